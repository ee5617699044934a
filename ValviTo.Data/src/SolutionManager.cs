/*
 * Loads and stores rows of the Solution table by building SQL strings and running them through
 * DataOperation, mapping each row to a Solution. Each solution points to one question through
 * QuestionId; GetByQuestionId lists them and New presets that link. Save calls Update on the
 * solution first, then inserts when Id is null and reads back the new identity, or rewrites every
 * column of the row with that Id otherwise. Values are rendered by the DataManager helpers, which
 * turn nulls into NULL and double single quotes in text.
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
    class SolutionManager : DataManager, ISolutionManager
    {
        /// <summary>
        /// Gets the specified SQL string.
        /// </summary>
        /// <param name="sqlString">The SQL string.</param>
        /// <returns></returns>
        private Collection<ISolution> Get(String sqlString)
        {
            // Returned empty when the query yields no table or no rows, so callers never receive
            // null from this method.
            Collection<ISolution> result = new Collection<ISolution>();

            //Execute.
            DataTable dataTable = DataOperation.GetDataTable(sqlString);

            //Refresh IDataCollection.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                Solution item;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    item = new Solution();

                    // The DataManager readers give null for a missing column or DBNull, so a
                    // partial row still yields an item.
                    item.Id = GetInt32(dataRow, "Id");
                    item.Serial = GetString(dataRow, "Serial");
                    // The buffered fields (Serial, Name, Description, ExecutorId, StatusId) are
                    // read twice so each item starts with buffers equal to its committed values.
                    item.Serial_Buffer = GetString(dataRow, "Serial");
                    item.Name = GetString(dataRow, "Name");
                    item.Name_Buffer = GetString(dataRow, "Name");
                    item.Description = GetString(dataRow, "Description");
                    item.Description_Buffer = GetString(dataRow, "Description");
                    item.CreateDate = GetDateTime(dataRow, "CreateDate");
                    item.CreatorId = GetInt32(dataRow, "CreatorId");
                    item.ExecutorId = GetInt32(dataRow, "ExecutorId");
                    item.ExecutorId_Buffer = GetInt32(dataRow, "ExecutorId");
                    item.StatusId = GetInt32(dataRow, "StatusId");
                    item.StatusId_Buffer = GetInt32(dataRow, "StatusId");
                    // QuestionId is the link GetByQuestionId filters on.
                    item.QuestionId = GetInt32(dataRow, "QuestionId");
                    result.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Creates a new solution for the specified question.
        /// </summary>
        /// <param name="questionId">The question id.</param>
        /// <returns></returns>
        public ISolution New(Int32? questionId)
        {
            // The solution is not stored yet: Save inserts it while its Id is null, with
            // QuestionId taken from the argument.
            return new Solution(questionId);
        }

        /// <summary>
        /// Saves the specified solution.
        /// </summary>
        /// <param name="solution">The solution.</param>
        /// <returns></returns>
        public Boolean Save(ISolution solution)
        {
            Boolean result = false;

            // Runs before the try block, so whatever it commits stays in place even when the SQL
            // fails and Save returns false.
            solution.Update();

            try
            {
                StringBuilder stringBuilder_SQL = new StringBuilder();
                //Add and get the inserted id.
                if (!solution.Id.HasValue)
                {
                    stringBuilder_SQL.Append("INSERT INTO Solution ");
                    // The order of this column list must match the order of the values appended
                    // below; Serial is first in both, QuestionId last.
                    stringBuilder_SQL.Append("(Serial, Name, ExecutorId, StatusId, " +
                        "CreatorId, CreateDate, Description, QuestionId) ");
                    stringBuilder_SQL.Append("VALUES   (");
                    // GetStringValue trims, doubles single quotes and adds the N prefix, so " x'y
                    // " becomes N'x''y'.
                    stringBuilder_SQL.Append(GetStringValue(solution.Serial));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetStringValue(solution.Name));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetInt32Value(solution.ExecutorId));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetInt32Value(solution.StatusId));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetInt32Value(solution.CreatorId));
                    stringBuilder_SQL.Append(", ");
                    // Formatted as yyyy-MM-dd HH:mm:ss in the invariant culture inside
                    // CONVERT(DATETIME, ..., 102); fractional seconds are dropped and an unset
                    // date becomes NULL.
                    stringBuilder_SQL.Append(GetDateTimeValue(solution.CreateDate));
                    stringBuilder_SQL.Append(", ");
                    // Description goes through GetTextValue, which quotes without the N prefix.
                    stringBuilder_SQL.Append(GetTextValue(solution.Description));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetInt32Value(solution.QuestionId));
                    stringBuilder_SQL.Append("); ");
                    // Sent in the same batch as the insert so the command returns the identity
                    // value created for the new row.
                    stringBuilder_SQL.Append("SELECT @@Identity;");

                    // If Insert yields no value, Id stays null and Save returns false.
                    solution.Id = DataOperation.Insert(stringBuilder_SQL.ToString());

                    result = solution.Id.HasValue;
                }
                //Update.
                else
                {
                    // Every column, including CreateDate and CreatorId, is overwritten with the
                    // object's current values; Id only selects the row.
                    stringBuilder_SQL.Append("UPDATE Solution ");
                    stringBuilder_SQL.Append("SET Serial = ");
                    stringBuilder_SQL.Append(GetStringValue(solution.Serial));
                    stringBuilder_SQL.Append(", Name = ");
                    stringBuilder_SQL.Append(GetStringValue(solution.Name));
                    stringBuilder_SQL.Append(", ExecutorId = ");
                    stringBuilder_SQL.Append(GetInt32Value(solution.ExecutorId));
                    stringBuilder_SQL.Append(", StatusId = ");
                    stringBuilder_SQL.Append(GetInt32Value(solution.StatusId));
                    stringBuilder_SQL.Append(", CreatorId = ");
                    stringBuilder_SQL.Append(GetInt32Value(solution.CreatorId));
                    stringBuilder_SQL.Append(", CreateDate = ");
                    stringBuilder_SQL.Append(GetDateTimeValue(solution.CreateDate));
                    stringBuilder_SQL.Append(", Description = ");
                    stringBuilder_SQL.Append(GetTextValue(solution.Description));
                    stringBuilder_SQL.Append(", QuestionId = ");
                    stringBuilder_SQL.Append(GetInt32Value(solution.QuestionId));
                    stringBuilder_SQL.Append(" ");
                    stringBuilder_SQL.Append("WHERE (Id = ");
                    stringBuilder_SQL.Append(GetInt32Value(solution.Id));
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
        /// Gets the by question id.
        /// </summary>
        /// <param name="Id">The question id.</param>
        /// <returns></returns>
        public Collection<ISolution> GetByQuestionId(Int32? Id)
        {
            // Id must have a value: Nullable.Value throws InvalidOperationException for null, and
            // no try block surrounds this call.
            return Get("SELECT * FROM Solution WHERE QuestionId = " + Id.Value);
        }

        /// <summary>
        /// Deletes the specified solution.
        /// </summary>
        /// <param name="solution">The solution.</param>
        public void Delete(ISolution solution)
        {
            //Make sure the identity.
            if (!solution.Id.HasValue) { return; }

            // For Id 5 this builds "DELETE FROM Solution WHERE Id = 5".
            String string_SQL = "DELETE FROM Solution WHERE Id = " + 
                solution.Id.Value.ToString();

            //Execute.
            DataOperation.Delete(string_SQL);
        }

        /// <summary>
        /// Gets the by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns></returns>
        public ISolution GetById(Int32? id)
        {
            ISolution result = null;
            if (id.HasValue)
            {
                // If the query returns more than one row, only the first is used.
                Collection<ISolution> collection = Get("SELECT * FROM Solution WHERE Id = " + id.Value.ToString());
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
