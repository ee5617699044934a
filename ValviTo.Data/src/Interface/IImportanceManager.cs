/*
 * Read-only lookup of importance entries, as a full list or by Id.
 */
namespace ValviTo.Interface {
    using System.Collections.Generic;

    public interface IImportanceManager
    {
        ICollection<IImportance> GetAll();
        IImportance GetById(int? id);
    }
}
