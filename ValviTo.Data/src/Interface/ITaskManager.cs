/*
 * Fetches tasks by question and solution Id, or all tasks, or only unfinished ones. Creates, saves
 * with a success flag, and deletes.
 */
namespace ValviTo.Interface {
    using System.Collections.ObjectModel;

    public interface ITaskManager
    {
        Collection<ITask> Get(int? questionId, int? solutionId);
        Collection<ITask> GetAll();
        Collection<ITask> GetUnfinished();
        ITask New();
        bool Save(ITask task);
        void Delete(ITask task);
    }
}
