/*
 * A user record; the project grid's executor lookup shows Name for Id.
 */
namespace ValviTo.Interface {
    public interface IUser
    {
        int? Id { get; set; }
        string Name { get; set; }
    }
}
