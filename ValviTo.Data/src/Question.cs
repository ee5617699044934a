/*
 * Represents one question as plain fields, plus a _Buffer twin for each editable value: Serial,
 * Name, StatusId, ExecutorId and Analysis. Editing code changes the buffers. Update copies them
 * into the stored fields, while Reset copies the stored fields back over the buffers and so
 * discards edits. Id, CreatorId, CreateDate, ParentId and ProjectId have no buffer and are left
 * alone by both methods.
 */
using System;
using ValviTo.Interface;

namespace ValviTo.Data
{
    class Question : IQuestion
    {
        public Question()
        {
            // A new question is stamped with the local time of construction, and its status is 0
            // in both the stored and buffered copies.
            _CreateDate = DateTime.Now;

            _StatusId = 0;
            _StatusId_Buffer = 0;

            // Reads the current user through the shared DataCenter; if no user has been set,
            // UserManager creates a default user whose Id is 0.
            _CreatorId = DataCenter.Default.UserManager.Current.Id;

            _ExecutorId = DataCenter.Default.UserManager.Current.Id;
            // The executor starts equal to the creator, and its buffer matches, so a later Update
            // keeps it unchanged unless the buffer is edited.
            _ExecutorId_Buffer = DataCenter.Default.UserManager.Current.Id;
        }

        // 数据字段
        private int? _Id;
        public int? Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _Serial;
        public string Serial
        {
            get { return _Serial; }
            set { _Serial = value; }
        }

        private string _Serial_Buffer;
        public string Serial_Buffer
        {
            get { return _Serial_Buffer; }
            set { _Serial_Buffer = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Name_Buffer;
        public string Name_Buffer
        {
            get { return _Name_Buffer; }
            set { _Name_Buffer = value; }
        }

        private int? _StatusId;
        public int? StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        private int? _StatusId_Buffer;
        public int? StatusId_Buffer
        {
            get { return _StatusId_Buffer; }
            set { _StatusId_Buffer = value; }
        }

        private int? _ExecutorId;
        public int? ExecutorId
        {
            get { return _ExecutorId; }
            set { _ExecutorId = value; }
        }

        private int? _ExecutorId_Buffer;
        public int? ExecutorId_Buffer
        {
            get { return _ExecutorId_Buffer; }
            set { _ExecutorId_Buffer = value; }
        }

        private int? _CreatorId;
        public int? CreatorId
        {
            get { return _CreatorId; }
            set { _CreatorId = value; }
        }

        private DateTime? _CreateDate;
        public DateTime? CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        private string _Analysis;
        public string Analysis
        {
            get { return _Analysis; }
            set { _Analysis = value; }
        }

        private string _Analysis_Buffer;
        public string Analysis_Buffer
        {
            get { return _Analysis_Buffer; }
            set { _Analysis_Buffer = value; }
        }

        private int? _ParentId;
        public int? ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; }
        }

        private int? _ProjectId;
        public int? ProjectId
        {
            get { return _ProjectId; }
            set { _ProjectId = value; }
        }


        // 函数

        public void Reset()
        {
            // Example: Name "A" with Name_Buffer "B" leaves both as "A" after Reset.
            _Serial_Buffer = _Serial;
            _Name_Buffer = _Name;
            _StatusId_Buffer = _StatusId;
            _ExecutorId_Buffer = _ExecutorId;
            _Analysis_Buffer = _Analysis;
        }

        /// <summary>
        /// Example: Name "A" with Name_Buffer "B" leaves both as "B" after Update. A value written
        /// straight into a stored field is replaced here by its buffer, so edits must go to the
        /// buffers to survive.
        /// </summary>
        public void Update()
        {
            _Serial = _Serial_Buffer;
            _Name = _Name_Buffer;
            _StatusId = _StatusId_Buffer;
            _ExecutorId = _ExecutorId_Buffer;
            _Analysis = _Analysis_Buffer;
        }



    }
}
