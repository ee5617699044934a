namespace ValviTo.Data {
    using System;
    using ValviTo.Interface;

    /// <summary>
    /// Holds only an Id and a Name. Task's constructor reads the current user's Id for both
    /// CreatorId and ExecutorId.
    /// </summary>
    class User : IUser
    {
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
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private String _Name;
    }
}
