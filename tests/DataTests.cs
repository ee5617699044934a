/*
 * Exercises the project, question, solution, task and file managers of DataCenter.Default end to
 * end: each test creates rows with New and Save, reads them back through the Get methods and
 * checks ids, names and filters. SaveProject, SaveQuestion and SaveSolution assert that Save
 * succeeded, and the form tests also call them to set up stored rows. All tests write to one
 * shared store and none clears it, so most checks pick out rows by the ids the test just created.
 * The empty-result checks use a fresh id or a null one.
 */
using System;
using System.Globalization;
using System.Linq;
using ValviTo.Data;
using ValviTo.Interface;
using Xunit;

namespace ValviTo.Tests
{
    /// <summary>
    /// The data jobs through DataCenter.Default, against the SQL Server stand-in.
    /// </summary>
    public class DataTests
    {
        /// <summary>
        /// Every test and helper goes through this one data center, so rows saved by one test stay
        /// visible to the tests that run after it.
        /// </summary>
        private static readonly IDataCenter Data = DataCenter.Default;

        /// <summary>
        /// Save must return true; callers then read project.Id, which the successful save is
        /// expected to fill in.
        /// </summary>
        internal static IProject SaveProject(string name)
        {
            IProject project = Data.ProjectManager.New();
            project.Name_Buffer = name;
            Assert.True(Data.ProjectManager.Save(project));
            return project;
        }

        /// <summary>
        /// Either id may be null, giving a question with no project or no parent; callers pass null
        /// for both where they only need an id to hang solutions or tasks on.
        /// </summary>
        internal static IQuestion SaveQuestion(int? projectId, int? parentId, string name)
        {
            IQuestion question = Data.QuestionManager.New();
            question.ProjectId = projectId;
            question.ParentId = parentId;
            question.Name_Buffer = name;
            Assert.True(Data.QuestionManager.Save(question));
            return question;
        }

        /// <summary>
        /// The question id goes to New itself, unlike questions and tasks, whose ids are set after
        /// New.
        /// </summary>
        internal static ISolution SaveSolution(int? questionId, string name)
        {
            ISolution solution = Data.SolutionManager.New(questionId);
            solution.Name_Buffer = name;
            Assert.True(Data.SolutionManager.Save(solution));
            return solution;
        }

        [Fact]
        public void ProjectIsSavedListedChangedAndDeleted()
        {
            IProject project = SaveProject("Data project");
            // The name is written through Name_Buffer but read back through Name on the listed
            // copy, so the test expects Save to carry the buffer into the stored value.
            Assert.Equal("Data project", Data.ProjectManager.GetAll().Single(p => p.Id == project.Id).Name);

            project.Name_Buffer = "Renamed project";
            Assert.True(Data.ProjectManager.Save(project));
            Assert.Equal("Renamed project", Data.ProjectManager.GetAll().Single(p => p.Id == project.Id).Name);

            Data.ProjectManager.Delete(project);
            Assert.DoesNotContain(Data.ProjectManager.GetAll(), p => p.Id == project.Id);
        }

        [Fact]
        public void QuestionsOfAProjectAndSubQuestionsAreListed()
        {
            IProject project = SaveProject("Questions project");
            IQuestion question = SaveQuestion(project.Id, null, "Open question");
            IQuestion child = SaveQuestion(project.Id, question.Id, "Sub question");

            // The child was saved with the same project id, yet only the top question is expected
            // here. GetAll of a project therefore lists only questions without a parent, and the
            // child is found through GetByParentId instead.
            Assert.Equal(new[] { question.Id }, Data.QuestionManager.GetAll(project.Id).Select(q => q.Id));
            Assert.Equal(new[] { question.Id }, Data.QuestionManager.GetUnfixed(project.Id).Select(q => q.Id));
            Assert.Equal(new[] { child.Id }, Data.QuestionManager.GetByParentId(question.Id).Select(q => q.Id));
            Assert.Equal("Sub question", Data.QuestionManager.GetById(child.Id).Name);

            // Status 1 takes the question out of GetUnfixed, while GetAll still lists it.
            question.StatusId_Buffer = 1;
            Assert.True(Data.QuestionManager.Save(question));
            Assert.Empty(Data.QuestionManager.GetUnfixed(project.Id));
            Assert.Single(Data.QuestionManager.GetAll(project.Id));
            // No project lists nothing, as GetUnfixed does.
            Assert.Empty(Data.QuestionManager.GetAll(null));
        }

        [Fact]
        public void SolutionOfAQuestionIsSavedListedChangedAndDeleted()
        {
            IQuestion question = SaveQuestion(null, null, "Question with solutions");
            ISolution solution = SaveSolution(question.Id, "First solution");
            Assert.Equal("First solution", Data.SolutionManager.GetByQuestionId(question.Id).Single().Name);

            solution.StatusId_Buffer = 2;
            solution.Description_Buffer = "Done";
            Assert.True(Data.SolutionManager.Save(solution));
            ISolution saved = Data.SolutionManager.GetById(solution.Id);
            Assert.Equal(2, saved.StatusId);
            Assert.Equal("Done", saved.Description);

            Data.SolutionManager.Delete(solution);
            Assert.Empty(Data.SolutionManager.GetByQuestionId(question.Id));
        }

        [Fact]
        public void TaskIsSavedWithItsDatesAndLeavesTheUnfinishedListWhenDone()
        {
            IQuestion question = SaveQuestion(null, null, "Question with tasks");
            ISolution solution = SaveSolution(question.Id, "Solution with tasks");
            ITask task = Data.TaskManager.New();
            task.QuestionId = question.Id;
            task.SolutionId = solution.Id;
            task.Name_Buffer = "Task";
            task.DeadLine_Buffer = new DateTime(2027, 3, 4, 5, 6, 7);
            task.Progress_Buffer = 50;
            Assert.True(Data.TaskManager.Save(task));

            // The task is found by question and solution together here, and later by solution
            // alone with a null question id.
            Assert.Equal(new[] { task.Id }, Data.TaskManager.Get(question.Id, solution.Id).Select(t => t.Id));
            Assert.Contains(Data.TaskManager.GetAll(), t => t.Id == task.Id);
            // Progress 50 counts as unfinished; once progress 100 is saved, the task must drop out
            // of GetUnfinished.
            Assert.Contains(Data.TaskManager.GetUnfinished(), t => t.Id == task.Id);

            task.Progress_Buffer = 100;
            Assert.True(Data.TaskManager.Save(task));
            Assert.DoesNotContain(Data.TaskManager.GetUnfinished(), t => t.Id == task.Id);
            // The deadline carries seconds, so this checks that the time of day survives the round
            // trip, not only the date.
            Assert.Equal(new DateTime(2027, 3, 4, 5, 6, 7), Data.TaskManager.Get(null, solution.Id).Single().DeadLine);
        }

        [Fact]
        public void FileOfASolutionIsSavedListedAndDeleted()
        {
            ISolution solution = SaveSolution(null, "Solution with files");
            IFile file = Data.FileManager.New(solution.Id);
            file.Name_Buffer = "Spec";
            file.FileName_Buffer = "spec.doc";
            Assert.True(Data.FileManager.Save(file));
            Assert.Equal("spec.doc", Data.FileManager.GetBySolutionId(solution.Id).Single().FileName);

            Data.FileManager.Delete(file);
            Assert.Empty(Data.FileManager.GetBySolutionId(solution.Id));
            // A null solution id lists no files.
            Assert.Empty(Data.FileManager.GetBySolutionId(null));
        }

        [Fact]
        public void ValuesComeBackAsSaved()
        {
            // Quotes and non-ASCII text, a date to the second (saved under a culture with a
            // calendar of its own), and nulls.
            IQuestion question = Data.QuestionManager.New();
            question.Name_Buffer = "O'Brien's Größe 问题";
            question.Analysis_Buffer = "It's fine";
            question.CreateDate = new DateTime(2026, 12, 13, 23, 59, 58);
            CultureInfo culture = CultureInfo.CurrentCulture;
            // CurrentCulture is restored in finally, so a failing Save or assertion does not leave
            // later tests running under th-TH.
            CultureInfo.CurrentCulture = new CultureInfo("th-TH");
            try { Assert.True(Data.QuestionManager.Save(question)); }
            finally { CultureInfo.CurrentCulture = culture; }

            IQuestion saved = Data.QuestionManager.GetById(question.Id);
            Assert.Equal("O'Brien's Größe 问题", saved.Name);
            Assert.Equal("It's fine", saved.Analysis);
            Assert.Equal(new DateTime(2026, 12, 13, 23, 59, 58), saved.CreateDate);
            // Fields that were never set must come back null, not as 0 or an empty string.
            Assert.Null(saved.ProjectId);
            Assert.Null(saved.Serial);

            ITask task = Data.TaskManager.New();
            task.Name_Buffer = "No dates";
            Assert.True(Data.TaskManager.Save(task));
            ITask loaded = Data.TaskManager.GetAll().Single(t => t.Id == task.Id);
            Assert.Null(loaded.StartDate);
            Assert.Null(loaded.SolutionId);
        }

        [Fact]
        public void SaveFailsWhenTheServerRefusesTheRow()
        {
            IProject project = Data.ProjectManager.New();
            project.Name_Buffer = "Too old";
            project.CreateDate = new DateTime(1700, 1, 1);
            Assert.False(Data.ProjectManager.Save(project));
            Assert.Null(project.Id);
            Assert.DoesNotContain(Data.ProjectManager.GetAll(), p => p.Name == "Too old");
        }

        [Fact]
        public void TaskManagerHandsBackTheSameTaskForTheSameId()
        {
            ITask task = Data.TaskManager.New();
            task.Name_Buffer = "Shared";
            Assert.True(Data.TaskManager.Save(task));
            // Assert.Same demands the very object that was saved, not an equal copy, from both
            // GetAll and GetUnfinished.
            Assert.Same(task, Data.TaskManager.GetAll().Single(t => t.Id == task.Id));
            Assert.Same(task, Data.TaskManager.GetUnfinished().Single(t => t.Id == task.Id));
        }
    }
}
