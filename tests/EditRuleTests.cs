/*
 * Opens ProjectForm through View, Modify and New and checks the editing rules on its toolbar and
 * fields. View mode stays read-only until Modify is clicked, and Save and Cancel Changes depend on
 * a changed, non-blank name. Cancel Changes restores the stored values, and what closing does with
 * unsaved edits depends on the answer given. Each test registers its checks with Ui.When before
 * the call that opens the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ValviTo.Interface;
using Xunit;

namespace ValviTo.Tests
{
    /// <summary>
    /// The edit rules that the editor forms share, through ProjectForm.
    /// </summary>
    public class EditRuleTests
    {
        /// <summary>
        /// Reads the Enabled flag of the toolbar item held in the form field named by button.
        /// </summary>
        private static bool Enabled(Form form, string button)
        {
            return Ui.Field<ToolStripItem>(form, button).Enabled;
        }

        [Fact]
        public void ViewIsReadOnlyUntilModifyAndOnlyANonBlankNameCanBeSaved()
        {
            IProject project = DataTests.SaveProject("Viewed project");
            Ui.Run(() =>
            {
                Ui.When<ProjectForm>(form =>
                {
                    TextBox name = Ui.Field<TextBox>(form, "nameTextBox");
                    Assert.True(name.ReadOnly);
                    Assert.False(Ui.Field<ComboBox>(form, "executorComboBox").Enabled);
                    Assert.False(Enabled(form, "saveToolStripButton") || Enabled(form, "cancelChangesToolStripButton"));

                    Ui.Click(form, "modifyToolStripButton");
                    Assert.False(name.ReadOnly);
                    // Clicking Modify hides its own button, and Save stays disabled until
                    // something is changed.
                    Assert.False(Ui.Field<ToolStripItem>(form, "modifyToolStripButton").Available);
                    Assert.False(Enabled(form, "saveToolStripButton"));

                    name.Text = "Viewed project, changed";
                    Assert.True(Enabled(form, "saveToolStripButton") && Enabled(form, "cancelChangesToolStripButton"));
                    // A blank name counts as invalid, so both Save and Cancel Changes are disabled
                    // again even though the text differs from the stored name.
                    name.Text = "   ";
                    Assert.False(Enabled(form, "saveToolStripButton") || Enabled(form, "cancelChangesToolStripButton"));
                    form.Close();
                });
                ProjectForm.View(project);
            });
        }

        [Fact]
        public void ReloadAndNoRestoreTheSavedValuesAndCancelKeepsTheFormOpen()
        {
            IProject project = DataTests.SaveProject("Saved name");
            Ui.Run(() =>
            {
                Ui.When<ProjectForm>(form =>
                {
                    TextBox name = Ui.Field<TextBox>(form, "nameTextBox");
                    name.Text = "Unsaved name";
                    // The text box writes straight into Name_Buffer, so Cancel Changes has to
                    // restore the buffer as well as the text box.
                    Assert.Equal("Unsaved name", project.Name_Buffer);
                    Ui.Click(form, "cancelChangesToolStripButton");
                    Assert.Equal("Saved name", name.Text);
                    Assert.Equal("Saved name", project.Name_Buffer);
                    Assert.False(Enabled(form, "saveToolStripButton"));

                    name.Text = "Unsaved again";
                    Ui.Answer("Cancel");
                    form.Close();
                    // With Cancel as the answer, closing must leave the form showing; with No, the
                    // form closes and the edits are dropped, as the checks after Ui.Run confirm.
                    Assert.True(form.Visible);

                    Ui.Answer("No");
                    form.Close();
                });
                ProjectForm.Modify(project);
            });
            Assert.Equal("Saved name", project.Name_Buffer);
            Assert.Equal("Saved name", Program.DataCenter.ProjectManager.GetAll().Single(p => p.Id == project.Id).Name);
        }

        [Fact]
        public void AFailedSaveSaysSoAndKeepsTheFormOpen()
        {
            IProject project = DataTests.SaveProject("Project the server refuses");
            // The project is already stored, so this date only makes the next Save fail, as in the
            // data tests.
            project.CreateDate = new DateTime(1700, 1, 1);
            Ui.Run(() =>
            {
                Ui.When<ProjectForm>(form =>
                {
                    Ui.Field<TextBox>(form, "nameTextBox").Text = "Refused";
                    var messages = Ui.Answer("OK");
                    Ui.Click(form, "saveToolStripButton");
                    // Exactly one message is expected, and Save stays enabled so the user can try
                    // again.
                    Assert.Equal(new[] { "Saving Failed!" }, messages);
                    Assert.True(Enabled(form, "saveToolStripButton"));

                    messages = Ui.Answer("Yes");
                    Ui.Answer("OK");
                    form.Close();
                    // With Yes and then OK as answers, the form still stays open, since the save
                    // keeps failing.
                    Assert.True(form.Visible);
                    Ui.Answer("No");
                    form.Close();
                });
                ProjectForm.Modify(project);
            });
        }

        [Fact]
        public void NewReturnsTheProjectOnlyWhenItWasSaved()
        {
            IProject created = null;
            Ui.Run(() =>
            {
                Ui.When<ProjectForm>(form =>
                {
                    Ui.Field<TextBox>(form, "nameTextBox").Text = "Never saved";
                    Ui.Answer("No");
                    form.Close();
                });
                created = ProjectForm.New();
            });
            // Closing a new form with No gives null and stores nothing.
            Assert.Null(created);
            Assert.DoesNotContain(Program.DataCenter.ProjectManager.GetAll(), p => p.Name == "Never saved");
        }
    }
}
