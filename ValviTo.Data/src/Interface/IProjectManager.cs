/*
 * Lists all projects, and creates, saves and deletes single ones. Save reports success.
 */
namespace ValviTo.Interface {
    using System.Collections.Generic;

    public interface IProjectManager
    {
        ICollection<IProject> GetAll();
        IProject New();
        bool Save(IProject project);
        void Delete(IProject project);
    }
}
