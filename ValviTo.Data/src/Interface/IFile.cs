namespace ValviTo.Interface {
    public interface IFile
    {
        int? Id { get; set; }
        string Serial { get; set; }
        string Serial_Buffer { get; set; }
        string Name { get; set; }
        string Name_Buffer { get; set; }
        string FileName { get; set; }
        string FileName_Buffer { get; set; }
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
