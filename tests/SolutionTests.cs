/*
 * Tests a question's solutions, and the tasks and files tied to them, through the program's own
 * forms, driven by their private controls on Ui's thread. Each test saves its data through
 * Program.DataCenter or DataTests first. Every Ui.When handler is set up before the click or View
 * call that opens its form, because it only acts on a form that opens after it starts polling. The
 * first test then reads back from the store what the forms saved.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ValviTo.Interface;
using Xunit;

namespace ValviTo.Tests
{
    public class SolutionTests
    {
        /// <summary>
        /// The grids show the current user in each new solution or task, so it ends each expected
        /// row below.
        /// </summary>
        private static readonly string User = System.Environment.UserName;

        [Fact]
        public void SolutionsOfAQuestionAreManagedAndTheChosenOneListsItsTasks()
        {
            IQuestion question = DataTests.SaveQuestion(null, null, "Question with solutions panel");
            Ui.Run(() =>
            {
                Ui.When<QuestionForm>(form =>
                {
                    SolutionUserControl solutions = Ui.Field<SolutionUserControl>(form, "solutionUserControl");
                    GridView grid = Ui.Field<GridView>(solutions, "solutionGridView");
                    TasksUserControl tasks = Ui.Field<TasksUserControl>(solutions, "tasksUserControl");
                    // The first solution gets a serial, a status and a description as well as a
                    // name; the second gets only a name, so its row starts with an empty cell
                    // before the "|".
                    Ui.When<SolutionForm>(solution =>
                    {
                        Ui.Field<TextBox>(solution, "serialTextBox").Text = "S-1";
                        Ui.Field<ComboBox>(solution, "statusComboBox").SelectedValue = 1;
                        Ui.Field<RichTextBox>(solution, "descriptionRichTextBox").Text = "How it is done";
                        Ui.SaveAndClose(solution, "First solution");
                    });
                    Ui.Click(solutions, "addSolutionToolStripButton");
                    Ui.When<SolutionForm>(solution => Ui.SaveAndClose(solution, "Second solution"));
                    Ui.Click(solutions, "addSolutionToolStripButton");
                    Assert.Equal(new[] { "S-1|First solution|" + User, "|Second solution|" + User }, Ui.Rows(solutions, "solutionGridControl"));

                    // Focusing the first solution shows its tasks in the tasks panel. That panel
                    // carries the question's id, so a task made there is linked to both.
                    grid.FocusedRowHandle = 0;
                    Assert.Equal(question.Id, tasks.QuestionId);
                    Ui.When<TaskForm>(task => Ui.SaveAndClose(task, "Linked task"));
                    Ui.Click(tasks, "newToolStripButton");
                    Assert.Equal(new[] { "|Linked task|" + User }, Ui.Rows(tasks, "taskGridControl"));
                    // The second solution has no task: the panel lists only the focused solution's
                    // tasks.
                    grid.FocusedRowHandle = 1;
                    Assert.Empty(Ui.Rows(tasks, "taskGridControl"));

                    // Modify opens the focused second solution; its new name is not checked, since
                    // the solution is deleted next.
                    Ui.When<SolutionForm>(solution => Ui.SaveAndClose(solution, "Second, renamed"));
                    Ui.Click(solutions, "modifyToolStripButton");
                    // Set up before the click, so the delete confirmation's message box is
                    // answered Yes.
                    Ui.Answer("Yes");
                    Ui.Click(solutions, "deleteToolStripButton");
                    Assert.Equal(new[] { "S-1|First solution|" + User }, Ui.Rows(solutions, "solutionGridControl"));
                    // With the second solution gone, the tasks panel lists the first solution's
                    // task again.
                    Assert.Equal(new[] { "|Linked task|" + User }, Ui.Rows(tasks, "taskGridControl"));
                    // Closing the form lets the View call below return, so the UI thread can
                    // finish.
                    form.Close();
                });
                QuestionForm.View(question);
            });

            // Single holds only because the deleted solution is gone from the store; status 1 and
            // the description come from the first SolutionForm.
            ISolution first = Program.DataCenter.SolutionManager.GetByQuestionId(question.Id).Single();
            Assert.Equal(1, first.StatusId);
            Assert.Equal("How it is done", first.Description);
            // Looking up by both ids finds the task made in the tasks panel.
            ITask linked = Program.DataCenter.TaskManager.Get(question.Id, first.Id).Single();
            Assert.Equal("Linked task", linked.Name);
        }

        [Fact]
        public void SolutionFormListsItsOwnTasksAndFiles()
        {
            ISolution solution = DataTests.SaveSolution(null, "Solution with tabs");
            ISolution other = DataTests.SaveSolution(null, "Other solution");
            // Each solution gets one task and one file, so the form must filter its panels to show
            // only its own.
            foreach (ISolution each in new[] { solution, other })
            {
                ITask task = Program.DataCenter.TaskManager.New();
                task.SolutionId = each.Id;
                task.Name_Buffer = "Task of " + each.Name;
                Assert.True(Program.DataCenter.TaskManager.Save(task));
                IFile file = Program.DataCenter.FileManager.New(each.Id);
                file.Name_Buffer = "File of " + each.Name;
                Assert.True(Program.DataCenter.FileManager.Save(file));
            }
            Ui.Run(() =>
            {
                Ui.When<SolutionForm>(form =>
                {
                    Assert.Equal(new[] { "|Task of Solution with tabs|" + User }, Ui.Rows(Ui.Field<TasksUserControl>(form, "tasksUserControl"), "taskGridControl"));
                    Assert.Equal(new[] { "|File of Solution with tabs" }, Ui.Rows(Ui.Field<FilesUserControl>(form, "filesUserControl"), "fileGridControl"));
                    form.Close();
                });
                SolutionForm.View(solution);
            });
        }

        [Fact]
        public void TaskFormOpensItsQuestionAndSolutionReadOnly()
        {
            IQuestion question = DataTests.SaveQuestion(null, null, "Linked question");
            ISolution solution = DataTests.SaveSolution(question.Id, "Linked solution");
            ITask task = Program.DataCenter.TaskManager.New();
            task.QuestionId = question.Id;
            task.SolutionId = solution.Id;
            task.Name_Buffer = "Task with links";
            Assert.True(Program.DataCenter.TaskManager.Save(task));
            // Never saved and given no question or solution, so both of its view buttons are
            // expected to be disabled.
            ITask lone = Program.DataCenter.TaskManager.New();

            Ui.Run(() =>
            {
                Ui.When<TaskForm>(form =>
                {
                    // A linked form opens with the record's name as its title and a read-only name
                    // box.
                    Ui.When<QuestionForm>(opened =>
                    {
                        Assert.Equal("Linked question", opened.Text);
                        Assert.True(Ui.Field<TextBox>(opened, "nameTextBox").ReadOnly);
                        opened.Close();
                    });
                    Ui.Click(form, "viewQuestionToolStripButton");
                    Ui.When<SolutionForm>(opened =>
                    {
                        Assert.Equal("Linked solution", opened.Text);
                        Assert.True(Ui.Field<TextBox>(opened, "nameTextBox").ReadOnly);
                        opened.Close();
                    });
                    Ui.Click(form, "viewSolutionToolStripButton");
                    form.Close();
                });
                TaskForm.View(task);

                Ui.When<TaskForm>(form =>
                {
                    // Read through Field rather than Click, because Click asserts that the button
                    // is enabled.
                    Assert.False(Ui.Field<ToolStripItem>(form, "viewQuestionToolStripButton").Enabled);
                    Assert.False(Ui.Field<ToolStripItem>(form, "viewSolutionToolStripButton").Enabled);
                    form.Close();
                });
                TaskForm.View(lone);
            });
        }
    }
}
