namespace ValviTo.Data {
    using System;
    using System.Collections.Generic;
    using ValviTo.Interface;

    /// <summary>
    /// Question statuses come from a fixed two-entry table: 0 is Unsolved and 1 is Solved. They are
    /// not read from the database.
    /// </summary>
    class QuestionStatusManager : DataManager, IQuestionStatusManager
    {
        private Dictionary<Int32, IQuestionStatus> _QuestionStatusCollection;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuestionStatusManager"/> class.
        /// </summary>
        public QuestionStatusManager()
        {
            _QuestionStatusCollection = new Dictionary<Int32, IQuestionStatus>();
            _QuestionStatusCollection.Add(0, new QuestionStatus(0, "Unsolved"));
            _QuestionStatusCollection.Add(1, new QuestionStatus(1, "Solved"));
        }

        /// <summary>
        /// Gets the by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public IQuestionStatus GetById(Int32? id)
        {
            IQuestionStatus result = null;

            // A null or unknown id returns null instead of throwing KeyNotFoundException.
            if (id.HasValue && _QuestionStatusCollection.ContainsKey(id.Value))
            {
                result = _QuestionStatusCollection[id.Value];
            }

            return result;
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public ICollection<IQuestionStatus> GetAll()
        {
            // Returns a view over the dictionary's values, not a copy.
            return _QuestionStatusCollection.Values;
        }
    }
}
