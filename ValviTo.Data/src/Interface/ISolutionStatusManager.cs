/*
 * Read-only lookup of solution statuses, as a full list or by Id.
 */
namespace ValviTo.Interface {
    using System.Collections.Generic;

    public interface ISolutionStatusManager
    {
        ICollection<ISolutionStatus> GetAll();
        ISolutionStatus GetById(int? id);
    }
}
