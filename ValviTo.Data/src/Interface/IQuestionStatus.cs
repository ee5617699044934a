/*
 * A question status, with a nullable Id and a Name to display.
 */
namespace ValviTo.Interface {
    public interface IQuestionStatus
    {
        int? Id { get; set; }
        string Name { get; set; }
    }
}
