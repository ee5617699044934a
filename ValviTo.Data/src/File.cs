namespace ValviTo.Data {
    using System;
    using ValviTo.Interface;

    /// <summary>
    /// Each editable value has a committed field and a matching _Buffer field. Reset copies
    /// committed values into the buffers and Update copies them back. Id and SolutionId have no
    /// buffer, so neither method touches them.
    /// </summary>
    class File : IFile
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="File"/> class.
        /// </summary>
        public File() : this(null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="File"/> class of solution.
        /// </summary>
        public File(Int32? solutionId)
        {
            // The parameterless constructor passes null here, so a File made that way has no
            // solution until SolutionId is set. Every buffer starts as null.
            _SolutionId = solutionId;
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            // Discards pending edits. After this call each buffer equals its committed value.
            _Serial_Buffer = _Serial;
            _Name_Buffer = _Name;
            _FileName_Buffer = _FileName;
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        public void Update()
        {
            // Commits pending edits. A value set directly on Serial, Name or FileName since the
            // last Reset is overwritten by its buffer here.
            _Serial = _Serial_Buffer;
            _Name = _Name_Buffer;
            _FileName = _FileName_Buffer;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public Int32? Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Gets or sets the serial.
        /// </summary>
        /// <value>The serial.</value>
        public String Serial
        {
            get { return _Serial; }
            set { _Serial = value; }
        }

        /// <summary>
        /// Gets or sets the serial_ buffer.
        /// </summary>
        /// <value>The serial_ buffer.</value>
        public String Serial_Buffer
        {
            get { return _Serial_Buffer; }
            set { _Serial_Buffer = value; }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Gets or sets the name_ buffer.
        /// </summary>
        /// <value>The name_ buffer.</value>
        public String Name_Buffer
        {
            get { return _Name_Buffer; }
            set { _Name_Buffer = value; }
        }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        public String FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// Gets or sets the file name_ buffer.
        /// </summary>
        /// <value>The file name_ buffer.</value>
        public String FileName_Buffer
        {
            get { return _FileName_Buffer; }
            set { _FileName_Buffer = value; }
        }

        /// <summary>
        /// Gets or sets the solution id.
        /// </summary>
        /// <value>The solution id.</value>
        public Int32? SolutionId
        {
            get { return _SolutionId; }
            set { _SolutionId = value; }
        }

        #endregion Properties

        #region Fields

        private Int32? _Id;
        private String _Serial;
        private String _Name;
        private String _FileName;
        private Int32? _SolutionId;
        private String _Serial_Buffer;
        private String _Name_Buffer;
        private String _FileName_Buffer;
        #endregion Fields
    }
}
