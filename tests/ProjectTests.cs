/*
 * Creates, renames and deletes a project through ProjectUserControl, with each ProjectForm handled
 * by Ui.SaveAndClose. Each step is checked in the panel's grid and, at the end, in storage.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValviTo.Tests
{
    public class ProjectTests
    {
        [Fact]
        public void ProjectIsCreatedChangedAndDeletedThroughThePanel()
        {
            Ui.Run(() =>
            {
                ProjectUserControl panel = Ui.Show(new ProjectUserControl());
                Ui.When<ProjectForm>(form => Ui.SaveAndClose(form, "Panel project"));
                Ui.Click(panel, "newProjectToolStripButton");
                // A new project's row shows its name followed by the current user name.
                Assert.Contains(Ui.Rows(panel, "projectGridControl"), r => r.StartsWith("Panel project|" + System.Environment.UserName + "|"));

                var grid = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "projectGridView");
                // Focusing the grid row picks which project Modify and Delete act on.
                grid.FocusedRowHandle = Ui.Rows(panel, "projectGridControl").FindIndex(r => r.StartsWith("Panel project|"));
                Ui.When<ProjectForm>(form => Ui.SaveAndClose(form, "Renamed project"));
                Ui.Click(panel, "modifyToolStripButton");
                Assert.Contains(Ui.Rows(panel, "projectGridControl"), r => r.StartsWith("Renamed project|"));

                var messages = Ui.Answer("Yes");
                Ui.Click(panel, "deleteToolStripButton");
                // The delete prompt must be the only message shown.
                Assert.Equal("Delete this project?", messages.Single());
                Assert.DoesNotContain(Ui.Rows(panel, "projectGridControl"), r => r.StartsWith("Renamed project|"));
                Assert.DoesNotContain(Program.DataCenter.ProjectManager.GetAll(), p => p.Name == "Renamed project");
            });
        }
    }
}
