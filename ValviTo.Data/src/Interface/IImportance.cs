/*
 * An importance entry, with a nullable Id and a Name to display.
 */
namespace ValviTo.Interface {
    public interface IImportance
    {
        int? Id { get; set; }
        string Name { get; set; }
    }
}
