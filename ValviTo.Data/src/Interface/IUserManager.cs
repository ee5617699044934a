/*
 * Gives the current user and the list of all users.
 */
namespace ValviTo.Interface {
    using System.Collections.ObjectModel;

    public interface IUserManager
    {
        IUser Current { get; }
        Collection<IUser> GetAll();
    }
}
