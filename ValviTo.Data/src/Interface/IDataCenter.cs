/*
 * Exposes one manager for each kind of record: projects, questions, solutions, tasks, files,
 * users, importances and both status lists. Each is a read-only property.
 */
namespace ValviTo.Interface {
    public interface IDataCenter
    {
        IProjectManager ProjectManager { get; }
        IQuestionManager QuestionManager { get; }
        IQuestionStatusManager QuestionStatusManager { get; }
        ISolutionManager SolutionManager { get; }
        ISolutionStatusManager SolutionStatusManager { get; }
        ITaskManager TaskManager { get; }
        IFileManager FileManager { get; }
        IUserManager UserManager { get; }
        IImportanceManager ImportanceManager { get; }
    }
}
