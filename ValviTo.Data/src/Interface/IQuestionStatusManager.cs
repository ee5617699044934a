/*
 * Read-only lookup of question statuses, as a full list or by Id.
 */
namespace ValviTo.Interface {
    using System.Collections.Generic;

    public interface IQuestionStatusManager
    {
        ICollection<IQuestionStatus> GetAll();
        IQuestionStatus GetById(int? id);
    }
}
