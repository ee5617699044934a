/*
 * Saves a project and a task, then starts the application through Program.Main, invoked by
 * reflection because Main is not public. It checks that the main window docks the project panel to
 * fill and the task panel to the bottom, and that both grids list the saved rows.
 */
using System.Reflection;
using System.Windows.Forms;
using ValviTo.Interface;
using Xunit;

namespace ValviTo.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainWindowOpensWithTheProjectPanelAndMyTasks()
        {
            IProject project = DataTests.SaveProject("Start project");
            ITask task = Program.DataCenter.TaskManager.New();
            task.Name_Buffer = "Start task";
            Assert.True(Program.DataCenter.TaskManager.Save(task));

            Ui.Run(() =>
            {
                Ui.When<MainForm>(main =>
                {
                    ProjectUserControl projects = Ui.Field<ProjectUserControl>(main, "projectUserControl1");
                    TasksUserControl tasks = Ui.Field<TasksUserControl>(main, "currentTasksUserControl");
                    Assert.Equal(DockStyle.Fill, projects.Dock);
                    Assert.Equal(DockStyle.Bottom, tasks.Dock);
                    Assert.Contains(Ui.Rows(projects, "projectGridControl"), r => r.StartsWith("Start project|"));
                    Assert.Contains(Ui.Rows(tasks, "taskGridControl"), r => r.Contains("|Start task|"));
                    main.Close();
                });
                // Main takes no parameters, so it is invoked with a null argument array.
                typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            });
        }
    }
}
