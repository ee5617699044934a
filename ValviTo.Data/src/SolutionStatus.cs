/*
 * Holds one solution status as an Id and Name pair. The constructor requires an Id, but the
 * property is nullable and both values can be changed later.
 */
using ValviTo.Interface;

namespace ValviTo.Data
{
    class SolutionStatus : ISolutionStatus
    {
        public SolutionStatus(int id, string name)
        {
            _Id = id;
            _Name = name;
        }

        private int? _Id;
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

        private string _Name;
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
    }
}
