/*
 * Reads one question's solutions, or a single solution by Id. New takes the owning question's Id,
 * and Save returns success.
 */
namespace ValviTo.Interface {
    using System.Collections.ObjectModel;

    public interface ISolutionManager
    {
        Collection<ISolution> GetByQuestionId(int? Id);
        ISolution GetById(int? id);
        ISolution New(int? questionId);
        bool Save(ISolution solution);
        void Delete(ISolution solution);
    }
}
