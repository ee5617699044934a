/*
 * Checks QuestionsUserControl on its own and as embedded in ProjectUserControl and QuestionForm.
 * Choosing a project fills the panel's ProjectId, new questions are saved through QuestionForm,
 * and the grid hides solved questions until Show All is clicked. A question form splits its
 * question into children through an embedded panel whose ParentId is that question's id. Grid rows
 * read as serial, name, status and user joined by bars.
 */
using System.Linq;
using System.Windows.Forms;
using ValviTo.Interface;
using Xunit;

namespace ValviTo.Tests
{
    public class QuestionTests
    {
        /// <summary>
        /// Expected in the last column of every question row.
        /// </summary>
        private static readonly string User = System.Environment.UserName;

        private static void SaveAndClose(QuestionForm form, string serial, string name)
        {
            Ui.Field<TextBox>(form, "serialTextBox").Text = serial;
            Ui.SaveAndClose(form, name);
        }

        [Fact]
        public void ChoosingAProjectListsItsUnsolvedQuestionsAndShowAllListsAll()
        {
            // A second project is saved, so the right row has to be found by name before it is
            // focused.
            DataTests.SaveProject("Other project");
            IProject project = DataTests.SaveProject("Project with questions");
            Ui.Run(() =>
            {
                ProjectUserControl projects = Ui.Show(new ProjectUserControl());
                QuestionsUserControl panel = Ui.Field<QuestionsUserControl>(projects, "questionsUserControl");
                Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(projects, "projectGridView").FocusedRowHandle =
                    Ui.Rows(projects, "projectGridControl").FindIndex(r => r.StartsWith("Project with questions|"));
                // Focusing a project row passes its id to the embedded questions panel.
                Assert.Equal(project.Id, panel.ProjectId);

                Ui.When<QuestionForm>(form => SaveAndClose(form, "Q-1", "Open question"));
                Ui.Click(panel, "newToolStripButton");
                // A new question starts as Unsolved and is shown with the current user.
                Assert.Equal(new[] { "Q-1|Open question|Unsolved|" + User }, Ui.Rows(panel, "questionGridControl"));
                Assert.Equal(project.Id, Program.DataCenter.QuestionManager.GetAll(project.Id).Single().ProjectId);

                Ui.When<QuestionForm>(form =>
                {
                    Assert.False(Ui.Field<TextBox>(form, "nameTextBox").ReadOnly);
                    // Status 1 shows as Solved, so after a refresh the default list, which holds
                    // only unsolved questions, is empty.
                    Ui.Field<ComboBox>(form, "statusComboBox").SelectedValue = 1;
                    Ui.Click(form, "saveToolStripButton");
                    Ui.Click(form, "closeToolStripButton");
                });
                Ui.Click(panel, "modifyToolStripButton");
                Ui.Click(panel, "refreshToolStripButton");
                Assert.Empty(Ui.Rows(panel, "questionGridControl"));

                Ui.Click(panel, "showAllToolStripButton");
                // Show All lists the question again, now as Solved.
                Assert.Equal(new[] { "Q-1|Open question|Solved|" + User }, Ui.Rows(panel, "questionGridControl"));

                Ui.Answer("Yes");
                Ui.Click(panel, "deleteToolStripButton");
                Assert.Empty(Ui.Rows(panel, "questionGridControl"));
            });
        }

        [Fact]
        public void ASavedQuestionIsSplitIntoSubQuestions()
        {
            IProject project = DataTests.SaveProject("Project with split question");
            IQuestion question = DataTests.SaveQuestion(project.Id, null, "Big question");
            Ui.Run(() =>
            {
                Ui.When<QuestionForm>(form =>
                {
                    QuestionsUserControl split = Ui.Field<QuestionsUserControl>(form, "questionsUserControl");
                    Assert.Equal(question.Id, split.ParentId);
                    // The split panel is bound to the edited question and offers no Show All.
                    Assert.False(Ui.Field<ToolStripItem>(split, "showAllToolStripButton").Available);
                    Ui.When<QuestionForm>(child => SaveAndClose(child, "Q-1.1", "Small question"));
                    Ui.Click(split, "newToolStripButton");
                    Assert.Equal(new[] { "Q-1.1|Small question|Unsolved|" + User }, Ui.Rows(split, "questionGridControl"));
                    form.Close();
                });
                QuestionForm.Modify(question);

                QuestionsUserControl panel = Ui.Show(new QuestionsUserControl { ProjectId = project.Id });
                // Only the big question is listed for the project, with an empty serial; its child
                // is not in this list.
                Assert.Equal(new[] { "|Big question|Unsolved|" + User }, Ui.Rows(panel, "questionGridControl"));
            });
            Assert.Equal("Small question", Program.DataCenter.QuestionManager.GetByParentId(question.Id).Single().Name);
        }

        [Fact]
        public void NewQuestionNeedsAProjectOrInSplitModeAParent()
        {
            Ui.Run(() =>
            {
                QuestionsUserControl panel = Ui.Show(new QuestionsUserControl());
                // With neither a project nor a parent, New is disabled.
                Assert.False(Ui.Field<ToolStripItem>(panel, "newToolStripButton").Enabled);
                panel.ProjectId = 1;
                Assert.True(Ui.Field<ToolStripItem>(panel, "newToolStripButton").Enabled);
                panel.SplitMode = true;
                // In split mode a project id is not enough: New also needs a parent id.
                Assert.False(Ui.Field<ToolStripItem>(panel, "newToolStripButton").Enabled);
                panel.ParentId = 1;
                Assert.True(Ui.Field<ToolStripItem>(panel, "newToolStripButton").Enabled);
            });
        }
    }
}
