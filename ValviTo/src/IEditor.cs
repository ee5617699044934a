namespace ValviTo {
    /// <summary>
    /// Internal contract exposing one read-write ReadOnly flag; implementers decide its effect.
    /// </summary>
    internal interface IEditor {
        bool ReadOnly { get; set; }
    }
}
