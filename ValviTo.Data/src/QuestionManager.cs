/*
 * Loads and stores rows of the Question table through SQL strings run by DataOperation, mapping
 * each row to a Question. Questions form a tree through ParentId: GetAll and GetUnfixed return
 * only the top-level questions of one project, and GetByParentId goes one level down. Save calls
 * Update on the question first, then inserts when Id is null, reading back the new identity, or
 * rewrites every column of the row with that Id otherwise. All values are rendered by the
 * DataManager helpers, which turn nulls into NULL and double single quotes in text.
 */
namespace ValviTo.Data {
    using System;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.Data;
    using ValviTo.Interface;

    /// <summary>
    /// Inherits the row readers and SQL literal helpers from DataManager and declares no fields of
    /// its own.
    /// </summary>
    class QuestionManager : DataManager, IQuestionManager
    {
        /// <summary>
        /// Gets the specified SQL string.
        /// </summary>
        /// <param name="sqlString">The SQL string.</param>
        /// <returns></returns>
        private Collection<IQuestion> Get(String sqlString)
        {
            // Returned empty when the query yields no table or no rows, so callers never receive
            // null from this method.
            Collection<IQuestion> result = new Collection<IQuestion>();

            //Execute.
            DataTable dataTable = DataOperation.GetDataTable(sqlString);

            //Refresh IDataCollection.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                Question item;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    item = new Question();

                    // Every column passes through GetInt32, GetString or GetDateTime, so a missing
                    // column or a DBNull value becomes null instead of raising an exception.
                    item.Id = GetInt32(dataRow, "Id");
                    item.Serial = GetString(dataRow, "Serial");
                    // The buffered fields (Serial, Name, Analysis, ExecutorId, StatusId) are read
                    // twice so the item starts with its buffers equal to its committed values; the
                    // other fields are read once.
                    item.Serial_Buffer = GetString(dataRow, "Serial");
                    item.Name = GetString(dataRow, "Name");
                    item.Name_Buffer = GetString(dataRow, "Name");
                    item.Analysis = GetString(dataRow, "Analysis");
                    item.Analysis_Buffer = GetString(dataRow, "Analysis");
                    // GetDateTime converts the cell with Convert.ToDateTime, so a non-date value
                    // that cannot be converted throws here.
                    item.CreateDate = GetDateTime(dataRow, "CreateDate");
                    item.CreatorId = GetInt32(dataRow, "CreatorId");
                    item.ExecutorId = GetInt32(dataRow, "ExecutorId");
                    item.ExecutorId_Buffer = GetInt32(dataRow, "ExecutorId");
                    item.StatusId = GetInt32(dataRow, "StatusId");
                    item.StatusId_Buffer = GetInt32(dataRow, "StatusId");
                    // A null ParentId marks a top-level question; GetAll and GetUnfixed filter on
                    // exactly that.
                    item.ParentId = GetInt32(dataRow, "ParentId");
                    item.ProjectId = GetInt32(dataRow, "ProjectId");
                    result.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Get the specified open questions.
        /// </summary>
        /// <returns></returns>
        public Collection<IQuestion> GetUnfixed(Int32? projectId)
        {
            if (projectId.HasValue)
            {
                // StatusId 0 is the id QuestionStatusManager labels "Unsolved"; the query also
                // limits results to top-level questions of the given project. A null project id
                // returns an empty collection without querying.
                return Get("SELECT * FROM Question WHERE StatusId = 0 AND ParentId IS NULL AND ProjectId = " + projectId.Value.ToString());
            }
            return new Collection<IQuestion>();
        }

        /// <summary>
        /// Gets all top-level questions of the specified project.
        /// </summary>
        /// <returns></returns>
        public Collection<IQuestion> GetAll(Int32? projectId)
        {
            if (projectId.HasValue)
            {
                // Same filter as GetUnfixed minus the status test, so top-level questions of every
                // status are returned.
                return Get("SELECT * FROM Question WHERE ParentId IS NULL AND ProjectId = " + projectId.Value.ToString());
            }
            return new Collection<IQuestion>();
        }

        /// <summary>
        /// Gets the child questions of the specified parent.
        /// </summary>
        /// <returns></returns>
        public Collection<IQuestion> GetByParentId(Int32? parentId)
        {
            Collection<IQuestion> result = null;
            if (parentId.HasValue)
            {
                // Returns direct children only; reaching deeper levels takes one more call per
                // child.
                result = Get("SELECT * FROM Question WHERE ParentId = " + parentId.Value.ToString());
            }
            else
            {
                // A null parent id gives an empty collection rather than the top-level questions,
                // which are fetched through GetAll.
                result = new Collection<IQuestion>();
            }

            return result;
        }

        /// <summary>
        /// Adds a new question.
        /// </summary>
        /// <returns></returns>
        public IQuestion New()
        {
            // The question is not stored; Save inserts it as long as its Id is null.
            return new Question();
        }

        /// <summary>
        /// Saves the specified question.
        /// </summary>
        /// <param name="question">The question.</param>
        /// <returns></returns>
        public Boolean Save(IQuestion question)
        {
            Boolean result = false;

            // Runs before the try block, so whatever it commits stays in place even when the SQL
            // fails and Save returns false.
            question.Update();

            try
            {
                StringBuilder stringBuilder_SQL = new StringBuilder();
                //Add and get the inserted id.
                if (!question.Id.HasValue)
                {
                    stringBuilder_SQL.Append("INSERT INTO Question ");
                    // The order of this column list must match the order of the values appended
                    // below; Analysis is first in both, ProjectId last.
                    stringBuilder_SQL.Append("(Analysis, CreateDate, CreatorId, ExecutorId, Name, " +
                        "Serial, StatusId, ParentId, ProjectId) ");
                    stringBuilder_SQL.Append("VALUES   (");
                    // Analysis goes through GetTextValue, which quotes without the N prefix, while
                    // Name and Serial below use GetStringValue and get N'...'.
                    stringBuilder_SQL.Append(GetTextValue(question.Analysis));
                    stringBuilder_SQL.Append(", ");
                    // GetDateTimeValue yields CONVERT(DATETIME, '...', 102) with the date
                    // formatted as yyyy-MM-dd HH:mm:ss in the invariant culture, so fractional
                    // seconds are dropped; an unset date becomes NULL.
                    stringBuilder_SQL.Append(GetDateTimeValue(question.CreateDate));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetInt32Value(question.CreatorId));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetInt32Value(question.ExecutorId));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetStringValue(question.Name));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetStringValue(question.Serial));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetInt32Value(question.StatusId));
                    stringBuilder_SQL.Append(", ");
                    // A null ParentId is written as NULL, making the new row a top-level question.
                    stringBuilder_SQL.Append(GetInt32Value(question.ParentId));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetInt32Value(question.ProjectId));
                    stringBuilder_SQL.Append("); ");
                    // Sent in the same batch as the insert so the command returns the identity
                    // value created for the new row.
                    stringBuilder_SQL.Append("SELECT @@Identity;");

                    // If Insert yields no value, Id stays null and Save returns false.
                    question.Id = DataOperation.Insert(stringBuilder_SQL.ToString());

                    result = question.Id.HasValue;
                }
                //Update.
                else
                {
                    // Every column, including CreateDate and CreatorId, is overwritten with the
                    // object's current values; Id only selects the row.
                    stringBuilder_SQL.Append("UPDATE Question ");
                    stringBuilder_SQL.Append("SET Analysis = ");
                    stringBuilder_SQL.Append(GetTextValue(question.Analysis));
                    stringBuilder_SQL.Append(", CreateDate = ");
                    stringBuilder_SQL.Append(GetDateTimeValue(question.CreateDate));
                    stringBuilder_SQL.Append(", CreatorId = ");
                    stringBuilder_SQL.Append(GetInt32Value(question.CreatorId));
                    stringBuilder_SQL.Append(", ExecutorId = ");
                    stringBuilder_SQL.Append(GetInt32Value(question.ExecutorId));
                    stringBuilder_SQL.Append(", Name = ");
                    stringBuilder_SQL.Append(GetStringValue(question.Name));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append("Serial = ");
                    stringBuilder_SQL.Append(GetStringValue(question.Serial));
                    stringBuilder_SQL.Append(", StatusId = ");
                    stringBuilder_SQL.Append(GetInt32Value(question.StatusId));
                    stringBuilder_SQL.Append(", ParentId = ");
                    stringBuilder_SQL.Append(GetInt32Value(question.ParentId));
                    stringBuilder_SQL.Append(", ProjectId = ");
                    stringBuilder_SQL.Append(GetInt32Value(question.ProjectId));
                    stringBuilder_SQL.Append(" ");
                    stringBuilder_SQL.Append("WHERE (Id = ");
                    stringBuilder_SQL.Append(GetInt32Value(question.Id));
                    stringBuilder_SQL.Append(") ");

                    //Execute.
                    DataOperation.Update(stringBuilder_SQL.ToString());

                    // Set once Update returns without throwing; the number of rows affected is not
                    // checked.
                    result = true;
                }
            }
            catch
            {
                // Any exception from building or executing the SQL is swallowed and reported only
                // as false.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Deletes the specified question.
        /// </summary>
        /// <param name="question">The question.</param>
        public void Delete(IQuestion question)
        {
            //Make sure the identity.
            if (!question.Id.HasValue) { return; }

            // For Id 12 this builds "DELETE FROM Question WHERE Id = 12".
            String string_SQL = "DELETE FROM Question WHERE Id = " + question.Id.Value.ToString();

            //Execute.
            DataOperation.Delete(string_SQL);
        }

        /// <summary>
        /// Gets the by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public IQuestion GetById(Int32? id)
        {
            IQuestion result = null;
            if (id.HasValue)
            {
                // If the query returns more than one row, only the first is used.
                Collection<IQuestion> collection = Get("SELECT * FROM Question WHERE Id = " + id.Value.ToString());
                if (collection != null && collection.Count > 0)
                {
                    result = collection[0];
                }
            }

            // Null when the id is null or no row matches.
            return result;
        }
    }
}
