namespace ValviTo.Data {
    using System;
    using ValviTo.Interface;

    /// <summary>
    /// Defines a task document.
    /// </summary>
    class Task : ITask
    {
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
        private Int32? _Id;

        /// <summary>
        /// Gets or sets the create date.
        /// </summary>
        /// <value>The create date.</value>
        public DateTime? CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        /// <summary>
        /// Gets or sets the creator id.
        /// </summary>
        /// <value>The creator id.</value>
        public Int32? CreatorId
        {
            get { return _CreatorId; }
            set { _CreatorId = value; }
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
        /// Gets the serial.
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
        /// Gets or sets the executor id.
        /// </summary>
        /// <value>The executor id.</value>
        public Int32? ExecutorId
        {
            get { return _ExecutorId; }
            set { _ExecutorId = value; }
        }

        /// <summary>
        /// Gets or sets the executor id_ buffer.
        /// </summary>
        /// <value>The executor id_ buffer.</value>
        public Int32? ExecutorId_Buffer
        {
            get { return _ExecutorId_Buffer; }
            set { _ExecutorId_Buffer = value; }
        }

        /// <summary>
        /// Gets or sets the progress.
        /// </summary>
        /// <value>The progress.</value>
        public Int32? Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }

        /// <summary>
        /// Gets or sets the progress_ buffer.
        /// </summary>
        /// <value>The progress_ buffer.</value>
        public Int32? Progress_Buffer
        {
            get { return _Progress_Buffer; }
            set { _Progress_Buffer = value; }
        }

        /// <summary>
        /// Gets or sets the level.
        /// </summary>
        /// <value>The level.</value>
        public Int32? Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        /// <summary>
        /// Gets or sets the level_ buffer.
        /// </summary>
        /// <value>The level_ buffer.</value>
        public Int32? Level_Buffer
        {
            get { return _Level_Buffer; }
            set { _Level_Buffer = value; }
        }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        public DateTime? StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; }
        }

        /// <summary>
        /// Gets or sets the start date_ buffer.
        /// </summary>
        /// <value>The start date_ buffer.</value>
        public DateTime? StartDate_Buffer
        {
            get { return _StartDate_Buffer; }
            set { _StartDate_Buffer = value; }
        }

        /// <summary>
        /// Gets or sets the planning date.
        /// </summary>
        /// <value>The planning date.</value>
        public DateTime? PlanningDate
        {
            get { return _PlanningDate; }
            set { _PlanningDate = value; }
        }

        /// <summary>
        /// Gets or sets the planning date_ buffer.
        /// </summary>
        /// <value>The planning date_ buffer.</value>
        public DateTime? PlanningDate_Buffer
        {
            get { return _PlanningDate_Buffer; }
            set { _PlanningDate_Buffer = value; }
        }

        /// <summary>
        /// Gets or sets the dead line.
        /// </summary>
        /// <value>The dead line.</value>
        public DateTime? DeadLine
        {
            get { return _DeadLine; }
            set { _DeadLine = value; }
        }

        /// <summary>
        /// Gets or sets the dead line_ buffer.
        /// </summary>
        /// <value>The dead line_ buffer.</value>
        public DateTime? DeadLine_Buffer
        {
            get { return _DeadLine_Buffer; }
            set { _DeadLine_Buffer = value; }
        }

        /// <summary>
        /// Gets or sets the finish date.
        /// </summary>
        /// <value>The finish date.</value>
        public DateTime? FinishDate
        {
            get { return _FinishDate; }
            set { _FinishDate = value; }
        }

        /// <summary>
        /// Gets or sets the finish date_ buffer.
        /// </summary>
        /// <value>The finish date_ buffer.</value>
        public DateTime? FinishDate_Buffer
        {
            get { return _FinishDate_Buffer; }
            set { _FinishDate_Buffer = value; }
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

        /// <summary>
        /// Gets or sets the questiona id.
        /// </summary>
        /// <value>The questiona id.</value>
        public Int32? QuestionId
        {
            get { return _QuestionId; }
            set { _QuestionId = value; }
        }

        /// <summary>
        /// Gets or sets the log.
        /// </summary>
        /// <value>The log.</value>
        public String Log
        {
            get { return _Log; }
            set { _Log = value; }
        }

        /// <summary>
        /// Gets or sets the importance id.
        /// </summary>
        /// <value>The importance id.</value>
        public Int32? ImportanceId
        {
            get { return _ImportanceId; }
            set { _ImportanceId = value; }
        }

        /// <summary>
        /// Gets or sets the importance_ buffer.
        /// </summary>
        /// <value>The importance_ buffer.</value>
        public Int32? ImportanceId_Buffer
        {
            get { return _ImportanceId_Buffer; }
            set { _ImportanceId_Buffer = value; }
        }
        private Int32? _ImportanceId_Buffer;

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public String Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Gets or sets the description_ buffer.
        /// </summary>
        /// <value>The description_ buffer.</value>
        public String Description_Buffer
        {
            get { return _Description_Buffer; }
            set { _Description_Buffer = value; }
        }

        /// <summary>
        /// Gets or sets the log_ buffer.
        /// </summary>
        /// <value>The log_ buffer.</value>
        public String Log_Buffer
        {
            get { return _Log_Buffer; }
            set { _Log_Buffer = value; }
        }

        #endregion Properties

        #region Fields

        /// <summary>
        /// Every editable value has a committed field and a _Buffer field. Reset and Update copy
        /// between the twelve pairs. Id, CreateDate, CreatorId, SolutionId and QuestionId have no
        /// buffer, so a new value takes effect as soon as it is set, and Reset and Update leave
        /// these fields alone.
        /// </summary>
        private DateTime? _CreateDate;
        private Int32? _CreatorId;
        private String _Name;
        private String _Name_Buffer;
        private String _Serial;
        private String _Serial_Buffer;
        private Int32? _ExecutorId;
        private Int32? _ExecutorId_Buffer;
        private Int32? _Progress;
        private Int32? _Progress_Buffer;
        private Int32? _Level;
        private Int32? _Level_Buffer;
        private DateTime? _StartDate;
        private DateTime? _StartDate_Buffer;
        private DateTime? _PlanningDate;
        private DateTime? _PlanningDate_Buffer;
        private DateTime? _DeadLine;
        private DateTime? _DeadLine_Buffer;
        private DateTime? _FinishDate;
        private DateTime? _FinishDate_Buffer;
        private Int32? _SolutionId;
        private Int32? _QuestionId;
        private String _Log;
        private String _Log_Buffer;
        private Int32? _ImportanceId;
        private String _Description;
        private String _Description_Buffer;

        #endregion Fields

        /// <summary>
        /// Initializes a new instance of the <see cref="Task"/> class.
        /// </summary>
        public Task()
        {
            // The local time when the object is constructed, not the time it is saved.
            _CreateDate = DateTime.Now;
            // Progress and Level start at 0 in both the committed field and the buffer. An Update
            // before any Reset therefore keeps 0 instead of writing null.
            _Progress = 0;
            _Progress_Buffer = 0;
            _Level = 0;
            _Level_Buffer = 0;
            // 2 is the "Normal" entry in ImportanceManager. The buffer is set to match so an early
            // Update keeps it.
            _ImportanceId = 2;
            _ImportanceId_Buffer = 2;
            // The current user's Id becomes both creator and executor. A Task can only be
            // constructed once UserManager.Current is available. The executor buffer is preset so
            // an early Update keeps the executor.
            _CreatorId = DataCenter.Default.UserManager.Current.Id;
            _ExecutorId = DataCenter.Default.UserManager.Current.Id;
            _ExecutorId_Buffer = DataCenter.Default.UserManager.Current.Id;
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            // Discards pending edits by copying each committed value into its buffer. Each
            // assignment is independent, so their order does not matter.
            _Name_Buffer = _Name;
            _Serial_Buffer = _Serial;
            _ExecutorId_Buffer = _ExecutorId;
            _Progress_Buffer = _Progress;
            _StartDate_Buffer = _StartDate;
            _PlanningDate_Buffer = _PlanningDate;
            _DeadLine_Buffer = _DeadLine;
            _FinishDate_Buffer = _FinishDate;
            _Log_Buffer = _Log;
            _ImportanceId_Buffer = _ImportanceId;
            _Description_Buffer = _Description;
            _Level_Buffer = _Level;
        }

        /// <summary>
        /// Updates this instance.
        /// </summary>
        public void Update()
        {
            // Commits pending edits by copying each buffer into its committed field. A value set
            // directly on a buffered property since the last Reset is lost here. On a fresh Task
            // the unset buffers are null, just like their committed fields, so Update changes
            // nothing.
            _Name = _Name_Buffer;
            _Serial = _Serial_Buffer;
            _ExecutorId = _ExecutorId_Buffer;
            _Progress = _Progress_Buffer;
            _StartDate = _StartDate_Buffer;
            _PlanningDate = _PlanningDate_Buffer;
            _DeadLine = _DeadLine_Buffer;
            _FinishDate = _FinishDate_Buffer;
            _Log = _Log_Buffer;
            _ImportanceId = _ImportanceId_Buffer;
            _Description = _Description_Buffer;
            _Level = _Level_Buffer;
        }
    }
}
