/*
 * Reads, inserts, updates and deletes rows of the [File] table by building SQL text and handing it
 * to DataOperation. Get turns each result row into a File whose committed and buffer properties
 * come from the same column, so a freshly loaded item has no pending edits. Save first calls
 * Update on the file to commit its buffers, then issues an INSERT when Id is null and an UPDATE
 * otherwise, with every value rendered by the DataManager literal helpers. A successful insert
 * writes the new identity back into Id, so saving the same object again updates the row instead of
 * inserting a second one.
 */
namespace ValviTo.Data {
    using System;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.Data;
    using ValviTo.Interface;

    /// <summary>
    /// Inherits the row readers and SQL literal helpers from DataManager and declares no fields, so
    /// every instance behaves the same.
    /// </summary>
    class FileManager : DataManager, IFileManager
    {
        /// <summary>
        /// Gets the specified SQL string.
        /// </summary>
        /// <param name="sqlString">The SQL string.</param>
        /// <returns></returns>
        private Collection<IFile> Get(String sqlString)
        {
            // Starts empty and is returned unchanged when the query yields no table or no rows, so
            // callers always get a collection, never null.
            Collection<IFile> result = new Collection<IFile>();
            //Execute.
            DataTable dataTable = DataOperation.GetDataTable(sqlString);

            //Refresh IDataCollection.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                File item;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    item = new File();
                    // The DataManager readers return null for a missing column or a DBNull value,
                    // so a row lacking a column still produces an item instead of throwing.
                    item.Id = GetInt32(dataRow, "Id");
                    item.Serial = GetString(dataRow, "Serial");
                    // Each buffer gets the same value as its committed property; File.Update
                    // copies the buffers over Serial, Name and FileName, so a buffer left null
                    // here would blank that field on the next Save.
                    item.Serial_Buffer = GetString(dataRow, "Serial");
                    item.Name = GetString(dataRow, "Name");
                    item.Name_Buffer = GetString(dataRow, "Name");
                    item.FileName = GetString(dataRow, "FileName");
                    item.FileName_Buffer = GetString(dataRow, "FileName");
                    // File keeps no buffer for SolutionId, so it is set only once.
                    item.SolutionId = GetInt32(dataRow, "SolutionId");
                    result.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the by solution id.
        /// </summary>
        /// <param name="solutionId">The solution id.</param>
        /// <returns></returns>
        public Collection<IFile> GetBySolutionId(Int32? solutionId)
        {
            if (solutionId.HasValue)
            {
                // The id is appended as the integer's ToString text; a null id skips the database
                // and returns an empty collection.
                return Get("SELECT * FROM [File] WHERE SolutionId = " + solutionId.Value.ToString());
            }
            return new Collection<IFile>();
        }

        /// <summary>
        /// Deletes the specified file.
        /// </summary>
        /// <param name="file">The file.</param>
        public void Delete(IFile file)
        {
            // A file with a null Id has never been inserted, so there is no row to delete and the
            // call returns without touching the database.
            if (!file.Id.HasValue) { return; }

            // For Id 7 this builds "DELETE FROM [File] WHERE Id = 7".
            String string_SQL = "DELETE FROM [File] WHERE Id = " + file.Id.Value.ToString();

            //Execute.
            DataOperation.Delete(string_SQL);
        }

        /// <summary>
        /// Saves the specified file.
        /// </summary>
        /// <param name="file">The file.</param>
        /// <returns></returns>
        public Boolean Save(IFile file)
        {
            Boolean result = false;

            // Runs before the try block, so the buffered Serial, Name and FileName are committed
            // even when the SQL below fails and Save returns false.
            file.Update();

            try
            {
                StringBuilder stringBuilder_SQL = new StringBuilder();
                //Add and get the inserted id.
                if (!file.Id.HasValue)
                {
                    stringBuilder_SQL.Append("INSERT INTO [File] ");
                    // The order of this column list must match the order in which the values are
                    // appended below.
                    stringBuilder_SQL.Append("(Serial, [Name], FileName, SolutionId) ");
                    stringBuilder_SQL.Append("VALUES   (");
                    // GetStringValue trims, doubles single quotes and wraps the text in N'...', so
                    // " a'b " becomes N'a''b'; a null becomes the keyword NULL.
                    stringBuilder_SQL.Append(GetStringValue(file.Serial));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetStringValue(file.Name));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetStringValue(file.FileName));
                    stringBuilder_SQL.Append(", ");
                    stringBuilder_SQL.Append(GetInt32Value(file.SolutionId));
                    stringBuilder_SQL.Append("); ");
                    // Sent in the same batch as the insert so the command returns the identity
                    // value generated for the new row.
                    stringBuilder_SQL.Append("SELECT @@Identity;");

                    // If Insert yields no value, Id stays null, Save returns false, and the next
                    // Save attempts an insert again.
                    file.Id = DataOperation.Insert(stringBuilder_SQL.ToString());

                    result = file.Id.HasValue;
                }
                //Update.
                else
                {
                    // Writes the same four columns as the insert; Id only selects the row and is
                    // never changed.
                    stringBuilder_SQL.Append("UPDATE [File] ");
                    stringBuilder_SQL.Append("SET Serial = ");
                    stringBuilder_SQL.Append(GetStringValue(file.Serial));
                    stringBuilder_SQL.Append(", [Name] = ");
                    stringBuilder_SQL.Append(GetStringValue(file.Name));
                    stringBuilder_SQL.Append(", FileName = ");
                    stringBuilder_SQL.Append(GetStringValue(file.FileName));
                    stringBuilder_SQL.Append(", SolutionId = ");
                    stringBuilder_SQL.Append(GetInt32Value(file.SolutionId));
                    stringBuilder_SQL.Append(" ");
                    stringBuilder_SQL.Append("WHERE (Id = ");
                    stringBuilder_SQL.Append(GetInt32Value(file.Id));
                    stringBuilder_SQL.Append(") ");

                    //Execute.
                    DataOperation.Update(stringBuilder_SQL.ToString());

                    // Set once Update returns without throwing; the number of rows affected is not
                    // checked, so an Id with no matching row still reports true.
                    result = true;
                }
            }
            catch
            {
                // Any exception from building or running the SQL is swallowed and reported only as
                // false.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Creates a new file for the specified solution.
        /// </summary>
        /// <param name="solutionId">The solution id.</param>
        /// <returns></returns>
        public IFile New(Int32? solutionId)
        {
            // The returned file is not stored yet: its Id is null, so the first Save inserts it,
            // and SolutionId is preset from the argument.
            return new File(solutionId);
        }
    }
}
