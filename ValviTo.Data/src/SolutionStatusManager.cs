/*
 * Serves a fixed, in-memory set of three solution statuses keyed 0 to 2, built in the constructor,
 * with no database access. GetById and GetAll both read the same dictionary.
 */
namespace ValviTo.Data {
    using System;
    using System.Collections.Generic;
    using ValviTo.Interface;

    class SolutionStatusManager : DataManager, ISolutionStatusManager
    {
        /// <summary>
        /// Each key equals the id passed to the SolutionStatus stored under it.
        /// </summary>
        private Dictionary<Int32, ISolutionStatus> _SolutionStatusCollection;

        /// <summary>
        /// Initializes a new instance of the <see cref="SolutionStatusManager"/> class.
        /// </summary>
        public SolutionStatusManager()
        {
            _SolutionStatusCollection = new Dictionary<Int32, ISolutionStatus>();
            // The key and the status id are written separately, so both must be changed together
            // for GetById to return a status carrying the requested id.
            _SolutionStatusCollection.Add(0,new SolutionStatus(0, "No performing"));
            _SolutionStatusCollection.Add(1, new SolutionStatus(1, "Performing"));
            _SolutionStatusCollection.Add(2, new SolutionStatus(2, "Finished"));
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public ICollection<ISolutionStatus> GetAll()
        {
            // Returns the dictionary's live value collection rather than a copy.
            return _SolutionStatusCollection.Values;
        }

        /// <summary>
        /// Gets the by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public ISolutionStatus GetById(Int32? id)
        {
            ISolutionStatus result = null;

            // A null id, or one outside 0 to 2, yields null instead of a KeyNotFoundException.
            if (id.HasValue && _SolutionStatusCollection.ContainsKey(id.Value))
            {
                result = _SolutionStatusCollection[id.Value];
            }

            return result;
        }
    }
}
