/*
 * Holds one project's id, name, creator, creation time and executor, plus a pending copy of the
 * name and executor where edits are staged. Update copies the pending name and executor into the
 * live values. Reset copies the live values back into the pending copy, dropping staged edits. A
 * new instance sets creator and executor (live and pending) to the current user's id and stamps
 * creation with local time.
 */
using System;

namespace ValviTo.Data
{
    internal class Project: Interface.IProject
    {
        private int? _Id;
        private String _Name = null;
        private int? _CreatorId;
        private DateTime? _CreateDate;
        private int? _ExecutorId;

        public int? Id
        {
            get
            {
                return _Id;
            }

            set
            {
                _Id = value;
            }
        }

        public string Name
        {
            get
            {
                return _Name;
            }

            set
            {
                _Name = value;
            }
        }

        public int? CreatorId
        {
            get
            {
                return _CreatorId;
            }

            set
            {
                _CreatorId = value;
            }
        }

        public DateTime? CreateDate
        {
            get
            {
                return _CreateDate;
            }

            set
            {
                _CreateDate = value;
            }
        }

        public int? ExecutorId
        {
            get
            {
                return _ExecutorId;
            }

            set
            {
                _ExecutorId = value;
            }
        }

        /// <summary>
        /// Only name and executor are staged; Id, CreatorId and CreateDate are written directly.
        /// </summary>
        private String _Name_Buffer = null;
        private int? _ExecutorId_Buffer = null;

        public string Name_Buffer
        {
            get
            {
                return _Name_Buffer;
            }

            set
            {
                _Name_Buffer = value;
            }
        }

        public int? ExecutorId_Buffer
        {
            get
            {
                return _ExecutorId_Buffer;
            }

            set
            {
                _ExecutorId_Buffer = value;
            }
        }

        public Project()
        {
            _ExecutorId = DataCenter.Default.UserManager.Current.Id; 
            _ExecutorId_Buffer = DataCenter.Default.UserManager.Current.Id;
            _CreatorId = DataCenter.Default.UserManager.Current.Id;
            _CreateDate = DateTime.Now;
        }

        /// <summary>
        /// Name_Buffer starts null, so calling this on a new instance before setting it makes Name
        /// null.
        /// </summary>
        public void Update()
        {
            _Name = _Name_Buffer;
            _ExecutorId = _ExecutorId_Buffer;
        }

        /// <summary>
        /// Calling this after loading Name fills the pending copy, so a later Update keeps those
        /// values.
        /// </summary>
        public void Reset()
        {
            _Name_Buffer = _Name;
            _ExecutorId_Buffer = _ExecutorId;

        }
    }
}
