/*
 * Serves as one shared entry point to the data layer. Default creates a single DataCenter on first
 * read, and each manager property likewise builds its manager on first access and returns that
 * same instance on every later read. Because the managers live as long as the DataCenter, state
 * held inside a manager persists between calls, such as the task cache kept by TaskManager. Entity
 * constructors in this layer read DataCenter.Default.UserManager.Current, so Default may be read
 * while another object is still being built.
 */
using ValviTo.Interface;

namespace ValviTo.Data
{
    public class DataCenter : IDataCenter
    {
        /// <summary>
        /// The one instance returned by Default; it stays null until Default is first read.
        /// </summary>
        private static DataCenter _Default;
        /// <summary>
        /// Private so that outside code can only obtain the instance through Default.
        /// </summary>
        private DataCenter() { }
        public static DataCenter Default
        {
            get
            {
                if (_Default == null)
                {
                    _Default = new DataCenter();
                }

                return _Default;
            }
        }

        /// <summary>
        /// Each manager field below follows the same rule: it is null until its property is read,
        /// then set once and reused.
        /// </summary>
        private IQuestionManager _QuestionManager;
        public IQuestionManager QuestionManager
        {
            get
            {
                if (_QuestionManager == null)
                {
                    _QuestionManager = new QuestionManager();
                }

                return _QuestionManager;
            }
        }


        private IQuestionStatusManager _QuestionStatusManager;
        public IQuestionStatusManager QuestionStatusManager
        {
            get
            {
                if (_QuestionStatusManager == null)
                {
                    _QuestionStatusManager = new QuestionStatusManager();
                }

                return _QuestionStatusManager;
            }
        }

        /// <summary>
        /// The single UserManager also fixes the current user, which Question and Solution
        /// constructors read to fill creator and executor.
        /// </summary>
        private IUserManager _UserManager;
        public IUserManager UserManager
        {
            get
            {
                if (_UserManager == null)
                {
                    _UserManager = new UserManager();
                }

                return _UserManager;
            }
        }

        private ISolutionManager _SolutionManager;
        public ISolutionManager SolutionManager
        {
            get
            {
                if (_SolutionManager == null)
                {
                    _SolutionManager = new SolutionManager();
                }

                return _SolutionManager;
            }
        }

        private ISolutionStatusManager _SolutionStatusManager;
        public ISolutionStatusManager SolutionStatusManager
        {
            get
            {
                if (_SolutionStatusManager == null)
                {
                    _SolutionStatusManager = new SolutionStatusManager();
                }

                return _SolutionStatusManager;
            }
        }

        private IImportanceManager _ImportanceManager;
        public IImportanceManager ImportanceManager
        {
            get
            {
                if (_ImportanceManager == null)
                {
                    _ImportanceManager = new ImportanceManager();
                }

                return _ImportanceManager;
            }
        }

        /// <summary>
        /// Keeping a single TaskManager matters because it holds a cache keyed by task Id; a second
        /// instance would load separate objects for the same rows.
        /// </summary>
        private ITaskManager _TaskManager;
        public ITaskManager TaskManager
        {
            get
            {
                if (_TaskManager == null)
                {
                    _TaskManager = new TaskManager();
                }

                return _TaskManager;
            }
        }

        private IFileManager _FileManager;
        public IFileManager FileManager
        {
            get
            {
                if (_FileManager == null)
                {
                    _FileManager = new FileManager();
                }

                return _FileManager;
            }
        }

        private IProjectManager _ProjectManager;
        public IProjectManager ProjectManager
        {
            get
            {
                if (_ProjectManager == null)
                {
                    _ProjectManager = new ProjectManager();
                }

                return _ProjectManager;
            }

        }
    }
}
