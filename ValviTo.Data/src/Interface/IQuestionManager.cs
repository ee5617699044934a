/*
 * Reads a project's questions, either all of them or only the unfixed ones. Also reads child
 * questions by parent Id, or one question by Id. Creates, saves with a success flag, and deletes.
 */
namespace ValviTo.Interface {
    using System.Collections.ObjectModel;

    public interface IQuestionManager
    {
        Collection<IQuestion> GetUnfixed(int? projectId);
        Collection<IQuestion> GetAll(int? projectId);
        Collection<IQuestion> GetByParentId(int? parentId);
        IQuestion GetById(int? id);
        IQuestion New();
        bool Save(IQuestion question);
        void Delete(IQuestion question);
    }
}
