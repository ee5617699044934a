/*
 * A task record whose editable values each come as a pair: the saved property and a _Buffer copy.
 * Reset copies saved values into the buffers, and Update copies buffers back. Id, CreatorId,
 * CreateDate, QuestionId and SolutionId have no _Buffer twin. Dates and numbers are nullable, so
 * null stands for a value not set.
 */
namespace ValviTo.Interface {
    using System;

    public interface ITask
    {
        int? Id { get; set; }
        string Serial { get; set; }
        string Serial_Buffer { get; set; }
        string Name { get; set; }
        string Name_Buffer { get; set; }
        int? ExecutorId { get; set; }
        int? ExecutorId_Buffer { get; set; }
        int? CreatorId { get; set; }
        DateTime? CreateDate { get; set; }
        DateTime? StartDate { get; set; }
        DateTime? StartDate_Buffer { get; set; }
        DateTime? PlanningDate { get; set; }
        DateTime? PlanningDate_Buffer { get; set; }
        DateTime? DeadLine { get; set; }
        DateTime? DeadLine_Buffer { get; set; }
        DateTime? FinishDate { get; set; }
        DateTime? FinishDate_Buffer { get; set; }
        int? ImportanceId { get; set; }
        int? ImportanceId_Buffer { get; set; }
        int? Level { get; set; }
        int? Level_Buffer { get; set; }
        int? Progress { get; set; }
        int? Progress_Buffer { get; set; }
        string Log { get; set; }
        string Log_Buffer { get; set; }
        string Description { get; set; }
        string Description_Buffer { get; set; }
        /// <summary>
        /// Both parent links are nullable, and ITaskManager.Get filters on the same pair.
        /// </summary>
        int? QuestionId { get; set; }
        int? SolutionId { get; set; }

        /// <summary>
        /// Copies the saved values back into the *_Buffer properties.
        /// </summary>
        void Reset();

        /// <summary>
        /// Copies the *_Buffer properties into the saved values.
        /// </summary>
        void Update();
    }
}
