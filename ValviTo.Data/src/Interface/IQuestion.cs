namespace ValviTo.Interface {
    using System;

    public interface IQuestion
    {
        int? Id { get; set; }
        string Serial { get; set; }
        string Serial_Buffer { get; set; }
        string Name { get; set; }
        string Name_Buffer { get; set; }
        int? StatusId { get; set; }
        int? StatusId_Buffer { get; set; }
        int? ExecutorId { get; set; }
        int? ExecutorId_Buffer { get; set; }
        int? CreatorId { get; set; }
        DateTime? CreateDate { get; set; }
        string Analysis { get; set; }
        string Analysis_Buffer { get; set; }
        int? ParentId { get; set; }
        int? ProjectId { get; set; }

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
