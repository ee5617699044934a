/*
 * Takes one task from creation to deletion through a tasks panel that Ui.Show hosts in a window.
 * The task is typed into a TaskForm and checked both in the grid and in TaskManager. It is then
 * edited to full progress, left out by refresh, listed again by show all, and deleted. Each
 * Ui.When or Ui.Answer is set up before the click that opens its form or message box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValviTo.Interface;
using Xunit;

namespace ValviTo.Tests
{
    public class TaskTests
    {
        private static readonly string User = Environment.UserName;

        [Fact]
        public void MyTasksListsUnfinishedTasksAndShowAllListsEveryTask()
        {
            // The start date is checked only in the stored task, while the deadline appears in the
            // grid as a short date in the current culture.
            DateTime start = new DateTime(2027, 1, 4), deadLine = new DateTime(2027, 2, 1);
            Ui.Run(() =>
            {
                TasksUserControl panel = Ui.Show(new TasksUserControl());
                Ui.When<TaskForm>(form =>
                {
                    // A new task defaults to normal importance, with the current user as executor.
                    Assert.Equal("Normal", Ui.Field<ComboBox>(form, "importanceComboBox").Text);
                    Assert.Equal(User, Ui.Field<ComboBox>(form, "executorComboBox").Text);
                    Ui.Field<TextBox>(form, "serialTextBox").Text = "T-9";
                    Ui.Field<TextBox>(form, "nameTextBox").Text = "Write report";
                    Ui.Field<DateEdit>(form, "startDateEdit").EditValue = start;
                    Ui.Field<DateEdit>(form, "deadLineDateEdit").EditValue = deadLine;
                    Ui.Field<ComboBox>(form, "importanceComboBox").SelectedValue = 3;
                    // Typed as a user does: into the focused box, taken when the focus moves on.
                    foreach (var typed in new[] { Tuple.Create("levelNumericUpDown", "2"), Tuple.Create("progressNumericUpDown", "50") })
                    {
                        NumericUpDown upDown = Ui.Field<NumericUpDown>(form, typed.Item1);
                        upDown.Select();
                        upDown.Text = typed.Item2;
                    }
                    // Moving focus to the log box commits the text typed into the progress
                    // up-down, just as the loop's second Select committed the level.
                    Ui.Field<RichTextBox>(form, "logRichTextBox").Select();
                    Ui.Field<RichTextBox>(form, "logRichTextBox").Text = "Started";
                    Ui.Field<RichTextBox>(form, "descriptionRichTextBox").Text = "Quarterly";
                    Ui.Click(form, "saveToolStripButton");
                    Ui.Click(form, "closeToolStripButton");
                });
                Ui.Click(panel, "newToolStripButton");
                // Cells, in order: importance 3 shown as "High", serial, name, executor, deadline,
                // an empty cell, progress and level.
                string row = "High|T-9|Write report|" + User + "|" + deadLine.ToString("d") + "||50%|2";
                Assert.Contains(row, Ui.Rows(panel, "taskGridControl"));

                // Single fails unless exactly one stored task has this name.
                ITask task = Program.DataCenter.TaskManager.GetAll().Single(t => t.Name == "Write report");
                Assert.Equal(start, task.StartDate);
                Assert.Null(task.PlanningDate);
                Assert.Equal("Started", task.Log);
                Assert.Equal("Quarterly", task.Description);

                // The row's index in Rows is used as its grid row handle.
                Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "taskGridView").FocusedRowHandle = Ui.Rows(panel, "taskGridControl").IndexOf(row);
                Ui.When<TaskForm>(form =>
                {
                    Assert.Equal("2", Ui.Field<NumericUpDown>(form, "levelNumericUpDown").Text);
                    Assert.Equal("50", Ui.Field<NumericUpDown>(form, "progressNumericUpDown").Text);
                    // Full progress makes the task finished, and clearing the start date checks
                    // that a null date is saved too.
                    Ui.Field<NumericUpDown>(form, "progressNumericUpDown").Value = 100;
                    Ui.Field<DateEdit>(form, "startDateEdit").EditValue = null;
                    Ui.Click(form, "saveToolStripButton");
                    Ui.Click(form, "closeToolStripButton");
                });
                Ui.Click(panel, "modifyToolStripButton");
                // The task object read before the edit already shows the cleared date.
                Assert.Null(task.StartDate);
                // Refresh reloads the list, which leaves out the finished task until show all is
                // clicked.
                Ui.Click(panel, "refreshToolStripButton");
                Assert.DoesNotContain(Ui.Rows(panel, "taskGridControl"), r => r.Contains("|Write report|"));

                Ui.Click(panel, "showAllToolStripButton");
                Assert.Contains(Ui.Rows(panel, "taskGridControl"), r => r.Contains("|Write report|") && r.EndsWith("|100%|2"));

                Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(panel, "taskGridView").FocusedRowHandle = Ui.Rows(panel, "taskGridControl").FindIndex(r => r.Contains("|Write report|"));
                Ui.Answer("Yes");
                Ui.Click(panel, "deleteToolStripButton");
                Assert.DoesNotContain(Ui.Rows(panel, "taskGridControl"), r => r.Contains("|Write report|"));
            });
            // Checked after Run, so that the deletion is seen in the store itself.
            Assert.DoesNotContain(Program.DataCenter.TaskManager.GetAll(), t => t.Name == "Write report");
        }
    }
}
