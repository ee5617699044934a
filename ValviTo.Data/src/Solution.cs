/*
 * Represents one solution to a question. It keeps stored fields for the record and a _Buffer twin
 * for each editable value: ExecutorId, Name, Serial, StatusId and Description. Editing code writes
 * to the buffers. Update commits them into the stored fields, and Reset throws edits away by
 * copying the stored fields back. Id, CreatorId, CreateDate and QuestionId have no buffer, so
 * neither method touches them. A new solution takes its creator and executor from the current user
 * held by the shared DataCenter.
 */
using System;
using ValviTo.Interface;

namespace ValviTo.Data
{
    class Solution : ISolution
    {
        #region 私有字段

        /// <summary>
        /// Neither constructor sets the Id, so it stays null until assigned from outside.
        /// </summary>
        private int? _Id;
        /// <summary>
        /// 标识列
        /// </summary>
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

        /// <summary>
        /// 序号
        /// </summary>
        private string _Serial;
        /// <summary>
        /// 序号
        /// </summary>
        public string Serial
        {
            get
            {
                return _Serial;
            }
            set
            {
                _Serial = value;
            }
        }

        private string _Name;
        /// <summary>
        /// 名称
        /// </summary>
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


        private int? _ExecutorId;
        /// <summary>
        /// 执行人ID，可为空
        /// </summary>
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

        private int? _StatusId;
        /// <summary>
        /// 解决方案状态
        /// </summary>
        public int? StatusId
        {
            get 
            { 
                return _StatusId; 
            }
            set
            {
                _StatusId = value;
            }
        }

        private int? _CreatorId;
        /// <summary>
        /// 创建人ID，可为空
        /// </summary>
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

        private DateTime? _CreateDate;
        /// <summary>
        /// 创建日期，可为空
        /// </summary>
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


        private string _Description;
        /// <summary>
        /// 解决方案描述
        /// </summary>
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
       


        private int? _ExecutorId_Buffer;
        /// <summary>
        /// 执行人ID，缓冲区
        /// </summary>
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

        /// <summary>
        /// The Name, Serial and Description buffers start null, so on a new solution Update leaves
        /// those fields null until the buffers are filled.
        /// </summary>
        private string _Name_Buffer;
        /// <summary>
        /// 名称,缓冲区
        /// </summary>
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

        private string _Serial_Buffer;
        /// <summary>
        /// 序号,缓冲区
        /// </summary>
        public string Serial_Buffer
        {
            get
            {
                return _Serial_Buffer;
            }
            set
            {
                _Serial_Buffer = value;
            }
        }

        private int? _StatusId_Buffer;
        /// <summary>
        /// 解决方案状态,缓冲区
        /// </summary>
        public int? StatusId_Buffer
        {
            get
            {
                return _StatusId_Buffer;
            }
            set
            {
                _StatusId_Buffer = value;
            }
        }

        private string _Description_Buffer;
        /// <summary>
        /// 解决方案描述,缓冲区
        /// </summary>
        public string Description_Buffer
        {
            get
            {
                return _Description_Buffer;
            }
            set
            {
                _Description_Buffer = value;
            }
        }


        /// <summary>
        /// Links the solution to its question; only the constructor sets it in this class, and
        /// Reset and Update leave it alone.
        /// </summary>
        private int? _QuestionId;
        /// <summary>
        /// 问题ID
        /// </summary>
        public int? QuestionId
        {
            get
            {
                return _QuestionId;
            }
            set
            {
                _QuestionId = value;
            }
        }
        #endregion

        /// <summary>
        /// Chains to the other constructor with null, so a solution built this way has no
        /// QuestionId.
        /// </summary>
        public Solution():this(null)
        {

        }

        public Solution(int? questionId)
        {
            // The creation time is the local clock at construction and is not part of the buffer
            // cycle.
            _CreateDate = DateTime.Now;
          
            // Status 0 goes into both copies, so an Update right after construction keeps it at 0.
            _StatusId = 0;
            _StatusId_Buffer = 0;

            // Current creates a default user with Id 0 when none exists, so creator and executor
            // are 0 in that case.
            _CreatorId = DataCenter.Default.UserManager.Current.Id;

            _ExecutorId = DataCenter.Default.UserManager.Current.Id;
            // The executor buffer matches the stored value, so no edit is pending.
            _ExecutorId_Buffer = DataCenter.Default.UserManager.Current.Id;

            _QuestionId = questionId;
        }

        /// <summary>
        /// Example: Description "old" with Description_Buffer "new" gives "old" in both after
        /// Reset.
        /// </summary>
        public void Reset()
        {
            _ExecutorId_Buffer = _ExecutorId;
            _Name_Buffer = _Name;
            _Serial_Buffer = _Serial;
            _StatusId_Buffer = _StatusId;
            _Description_Buffer = _Description;
        }

        /// <summary>
        /// Example: the same values give "new" in both after Update. A value written straight into
        /// a stored field, such as Name, is replaced here by its buffer.
        /// </summary>
        public void Update()
        {
            _ExecutorId = _ExecutorId_Buffer;
            _Name = _Name_Buffer;
            _Serial = _Serial_Buffer;
            _StatusId = _StatusId_Buffer;
            _Description = _Description_Buffer;
        }
    }
}
