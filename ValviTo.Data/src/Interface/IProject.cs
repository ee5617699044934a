namespace ValviTo.Interface {
    using System;

    public interface IProject
    {
        int? Id { get; set; }
        string Name { get; set; }
        string Name_Buffer { get; set; }
        int? CreatorId { get; set; }
        DateTime? CreateDate { get; set; }
        int? ExecutorId { get; set; }
        int? ExecutorId_Buffer { get; set; }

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
