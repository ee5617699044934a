/*
 * Serves a fixed, in-memory set of five importance levels keyed 0 to 4, built in the constructor,
 * with no database access. Lookups by id and the full list both read the same dictionary.
 */
namespace ValviTo.Data {
    using System;
    using System.Collections.Generic;
    using ValviTo.Interface;

    class ImportanceManager : DataManager, IImportanceManager
    {
        /// <summary>
        /// Each key equals the id passed to the Importance stored under it.
        /// </summary>
        private Dictionary<Int32, IImportance> _ImportanceCollection;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportanceManager"/> class.
        /// </summary>
        public ImportanceManager()
        {
            _ImportanceCollection = new Dictionary<Int32, IImportance>();
            _ImportanceCollection.Add(0, new Importance(0, "Lowest"));
            _ImportanceCollection.Add(1, new Importance(1, "Low"));
            _ImportanceCollection.Add(2, new Importance(2, "Normal"));
            _ImportanceCollection.Add(3, new Importance(3, "High"));
            // Task's constructor defaults ImportanceId to 2, which resolves here to "Normal".
            _ImportanceCollection.Add(4, new Importance(4, "Highest"));
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public ICollection<IImportance> GetAll()
        {
            // Returns the dictionary's live value collection rather than a copy.
            return _ImportanceCollection.Values;
        }

        /// <summary>
        /// Gets the by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public IImportance GetById(Int32? id)
        {
            IImportance result = null;

            // A null id, or one outside 0 to 4, yields null instead of a KeyNotFoundException.
            if (id.HasValue && _ImportanceCollection.ContainsKey(id.Value))
            {
                result = _ImportanceCollection[id.Value];
            }

            return result;
        }
    }
}
