/*
 * Drives FilesUserControl for one saved solution: a file is added, renamed and deleted through
 * FileForm and the panel's toolbar. The grid rows are checked after each step, and the stored
 * files at the end.
 */
using System.Windows.Forms;
using ValviTo.Interface;
using Xunit;

namespace ValviTo.Tests
{
    public class FileTests
    {
        [Fact]
        public void FilesOfASolutionAreAddedChangedAndDeleted()
        {
            ISolution solution = DataTests.SaveSolution(null, "Solution with file panel");
            Ui.Run(() =>
            {
                FilesUserControl panel = Ui.Show(new FilesUserControl { SolutionId = solution.Id });
                Ui.When<FileForm>(form =>
                {
                    Ui.Field<TextBox>(form, "serialTextBox").Text = "F-1";
                    Ui.Field<TextBox>(form, "nameTextBox").Text = "  ";
                    // A name made only of spaces keeps Save disabled.
                    Assert.False(Ui.Field<ToolStripItem>(form, "saveToolStripButton").Enabled);
                    Ui.Field<TextBox>(form, "nameTextBox").Text = "Spec";
                    Ui.Field<TextBox>(form, "fileNameTextBox").Text = "spec.doc";
                    Ui.Click(form, "saveToolStripButton");
                    Ui.Click(form, "closeToolStripButton");
                });
                Ui.Click(panel, "addFileToolStripButton");
                // Grid rows read as serial and name joined by a bar.
                Assert.Equal(new[] { "F-1|Spec" }, Ui.Rows(panel, "fileGridControl"));

                Ui.When<FileForm>(form =>
                {
                    // The form opened by Modify shows the stored file name before the file is
                    // renamed.
                    Assert.Equal("spec.doc", Ui.Field<TextBox>(form, "fileNameTextBox").Text);
                    Ui.SaveAndClose(form, "Spec v2");
                });
                Ui.Click(panel, "modifyToolStripButton");
                Ui.Click(panel, "refreshToolStripButton");
                Assert.Equal(new[] { "F-1|Spec v2" }, Ui.Rows(panel, "fileGridControl"));

                Ui.Answer("Yes");
                Ui.Click(panel, "deleteToolStripButton");
                Assert.Empty(Ui.Rows(panel, "fileGridControl"));
            });
            // Deleting from the panel must remove the file from storage too, not only from the
            // grid.
            Assert.Empty(Program.DataCenter.FileManager.GetBySolutionId(solution.Id));
        }
    }
}
