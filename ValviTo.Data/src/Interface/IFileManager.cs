/*
 * Lists, creates, saves and deletes files. Each file belongs to one solution's Id. Save reports
 * success as a bool.
 */
namespace ValviTo.Interface {
    using System.Collections.ObjectModel;

    public interface IFileManager
    {
        Collection<IFile> GetBySolutionId(int? solutionId);
        IFile New(int? solutionId);
        bool Save(IFile file);
        void Delete(IFile file);
    }
}
