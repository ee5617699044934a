/*
 * Loads, saves and deletes tasks by building SQL text and passing it to DataOperation, while
 * keeping a cache that maps each task Id to one ITask object. Every query goes through the private
 * Get, which reuses the cached object for an Id already seen. Repeated reads of the same row
 * therefore give callers the same instance with refreshed values. Save first calls Update on the
 * task, then inserts when Id is null and updates by Id otherwise. A successful insert adds the
 * task to the cache, and Delete removes it. Because DataCenter keeps one TaskManager, the cache
 * lasts as long as that instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Text;
using ValviTo.Interface;

namespace ValviTo.Data
{
    class TaskManager : DataManager, ITaskManager
    {
        /// <summary>
        /// Identity cache keyed by task Id. Entries are added when a row is first read or a new
        /// task is inserted, and are removed only by Delete.
        /// </summary>
        private Dictionary<int?, ITask> _Buffer = new Dictionary<int?, ITask>();
        private Collection<ITask> Get(string sqlString)
        {
            Collection<ITask> tasks = new Collection<ITask>();
            DataTable table = DataOperation.GetDataTable(sqlString);
            // No rows yields an empty collection.
            if (table != null && table.Rows.Count > 0)
            {
                ITask task = null;
                int? id = null;
                foreach (DataRow row in table.Rows)
                {
                    task = null;
                    id = GetInt32(row, "Id");

                    // An Id already cached reuses its object, so every field below, buffers
                    // included, is overwritten with the row. Any unsaved buffer edits on that
                    // object are lost.
                    if(_Buffer.ContainsKey(id))
                    {
                        task = _Buffer[id];
                    }
                    else
                    {
                        // The first time an Id is seen, a Task is created and cached before its
                        // fields are filled.
                        task = new Task();
                         _Buffer.Add(id, task);
                    }

                    // Each editable column is written to both the stored field and its buffer, so
                    // the task starts with no pending edit. CreateDate, CreatorId, Id, QuestionId
                    // and SolutionId have no buffer.
                    task.CreateDate = GetDateTime(row, "CreateDate");
                    task.CreatorId = GetInt32(row, "CreatorId");
                    task.DeadLine = GetDateTime(row, "DeadLine");
                    task.DeadLine_Buffer = GetDateTime(row, "DeadLine");
                    task.Description = GetString(row, "Description");
                    task.Description_Buffer =   GetString(row, "Description");
                    task.ExecutorId = GetInt32(row, "ExecutorId");
                    task.ExecutorId_Buffer = GetInt32(row, "ExecutorId"); 
                    task.FinishDate = GetDateTime(row, "FinishDate");
                    task.FinishDate_Buffer = GetDateTime(row, "FinishDate");
                    task.Id = GetInt32(row, "Id");
                    task.ImportanceId = GetInt32(row, "ImportanceId");
                    task.ImportanceId_Buffer = GetInt32(row, "ImportanceId");
                    task.Level = GetInt32(row, "Level");
                    task.Level_Buffer = GetInt32(row, "Level");
                    task.Log = GetString(row, "Log");
                    task.Log_Buffer = GetString(row, "Log");
                    task.Name = GetString(row, "Name");
                    task.Name_Buffer = GetString(row, "Name");
                    task.PlanningDate = GetDateTime(row, "PlanningDate");
                    task.PlanningDate_Buffer = GetDateTime(row, "PlanningDate");
                    task.Progress = GetInt32(row, "Progress");
                    task.Progress_Buffer = GetInt32(row, "Progress");
                    task.QuestionId = GetInt32(row, "QuestionId");
                    task.Serial = GetString(row, "Serial");
                    task.Serial_Buffer = GetString(row, "Serial");
                    task.SolutionId = GetInt32(row, "SolutionId");
                    task.StartDate = GetDateTime(row, "StartDate");
                    task.StartDate_Buffer = GetDateTime(row, "StartDate");
                    tasks.Add(task);
                }
            }

            return tasks;
        }

        /// <summary>
        /// Builds the filter from whichever ids are given, joining both with AND. Example: (5,
        /// null) gives "SELECT * FROM Task WHERE QuestionId = 5"; (5, 7) gives "... WHERE
        /// QuestionId = 5 AND SolutionId = 7"; (null, null) adds no WHERE.
        /// </summary>
        public Collection<ITask> Get(int? questionId, int? solutionId)
        {
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append("SELECT * FROM Task");
            if(questionId.HasValue || solutionId.HasValue)
            {
                sqlString.Append(" WHERE");
                if (questionId.HasValue)
                {
                    sqlString.Append(" QuestionId = ");
                    // The ids are integers appended as digits, so no quoting is involved.
                    sqlString.Append(questionId.Value);
                }

                if (questionId.HasValue && solutionId.HasValue)
                {
                    sqlString.Append(" AND");
                }

                if (solutionId.HasValue)
                {
                    sqlString.Append(" SolutionId = ");
                    sqlString.Append(solutionId.Value);
                }
            }

            return Get(sqlString.ToString());
        }

        public Collection<ITask> GetAll()
        {
            // With both filters null, the query is the bare SELECT over the whole table.
            return Get(null, null);
        }

        public Collection<ITask> GetUnfinished()
        {
            // Rows whose Progress is NULL do not satisfy the comparison in SQL, so they are left
            // out along with rows at 100 or above.
            return Get("SELECT * FROM Task WHERE Progress < 100");
        }

        public void Delete(ITask task)
        {
            // A task that was never saved has no row, so nothing happens and the cache is
            // untouched.
            if (!task.Id.HasValue)
            {
                return;
            }

            DataOperation.Delete("DELETE FROM Task WHERE Id = " + task.Id.Value.ToString());

            // The cache entry is removed only when this exact object is cached, and ContainsValue
            // scans every entry to find out. The task keeps its Id afterwards.
            if (_Buffer.ContainsValue(task))
            {
                _Buffer.Remove(task.Id);
            }
        }

        public bool Save(ITask task)
        {
            bool success = false;
            // Commits the buffers into the stored fields before the SQL is built, so the database
            // gets the committed values. This runs outside the try and stays in effect if saving
            // fails.
            task.Update();
            try
            {
                StringBuilder sqlString = new StringBuilder();
                if (!task.Id.HasValue)
                {
                    sqlString.Append("INSERT INTO Task ");
                    // The column list and the values appended below must stay in the same order.
                    // [Level] and [Log] are bracketed so SQL Server reads them as column names.
                    // Description and Log go through GetTextValue, while Name and Serial use
                    // GetStringValue.
                    sqlString.Append("(CreateDate, CreatorId, DeadLine, Description, ExecutorId, FinishDate, ImportanceId, [Level], [Log], Name, PlanningDate, Progress, QuestionId, Serial, SolutionId, StartDate) ");
                    sqlString.Append("VALUES ( ");
                    sqlString.Append(GetDateTimeValue(task.CreateDate));
                    sqlString.Append(", ");
                    sqlString.Append(GetInt32Value(task.CreatorId));
                    sqlString.Append(", ");
                    sqlString.Append(GetDateTimeValue(task.DeadLine));
                    sqlString.Append(", ");
                    sqlString.Append(GetTextValue(task.Description));
                    sqlString.Append(", ");
                    sqlString.Append(GetInt32Value(task.ExecutorId));
                    sqlString.Append(", ");
                    sqlString.Append(GetDateTimeValue(task.FinishDate));
                    sqlString.Append(", ");
                    sqlString.Append(GetInt32Value(task.ImportanceId));
                    sqlString.Append(", ");
                    sqlString.Append(GetInt32Value(task.Level));
                    sqlString.Append(", ");
                    sqlString.Append(GetTextValue(task.Log));
                    sqlString.Append(", ");
                    sqlString.Append(GetStringValue(task.Name));
                    sqlString.Append(", ");
                    sqlString.Append(GetDateTimeValue(task.PlanningDate));
                    sqlString.Append(", ");
                    sqlString.Append(GetInt32Value(task.Progress));
                    sqlString.Append(", ");
                    sqlString.Append(GetInt32Value(task.QuestionId));
                    sqlString.Append(", ");
                    sqlString.Append(GetStringValue(task.Serial));
                    sqlString.Append(", ");
                    sqlString.Append(GetInt32Value(task.SolutionId));
                    sqlString.Append(", ");
                    sqlString.Append(GetDateTimeValue(task.StartDate));
                    sqlString.Append("); ");
                    // Makes the batch's scalar the new identity, which DataOperation.Insert
                    // returns as the task's Id.
                    sqlString.Append("SELECT @@Identity;");

                    task.Id = DataOperation.Insert(sqlString.ToString());
                    success = task.Id.HasValue;
                    // Caches the newly inserted task under its new Id, so later reads of the row
                    // return this same object.
                    _Buffer.Add(task.Id, task);
                }
                else
                {
                    // Every column is rewritten from the object's current values, including
                    // CreateDate and CreatorId.
                    sqlString.Append("UPDATE Task SET ");

                    sqlString.Append("CreateDate = ");
                    sqlString.Append(GetDateTimeValue(task.CreateDate));
                    sqlString.Append(", CreatorId = ");
                    sqlString.Append(GetInt32Value(task.CreatorId));
                    sqlString.Append(", DeadLine = ");
                    sqlString.Append(GetDateTimeValue(task.DeadLine));
                    sqlString.Append(", Description = ");
                    sqlString.Append(GetTextValue(task.Description));
                    sqlString.Append(", ExecutorId = ");
                    sqlString.Append(GetInt32Value(task.ExecutorId));
                    sqlString.Append(", FinishDate = ");
                    sqlString.Append(GetDateTimeValue(task.FinishDate));
                    sqlString.Append(", ImportanceId = ");
                    sqlString.Append(GetInt32Value(task.ImportanceId));
                    sqlString.Append(", [Level] = ");
                    sqlString.Append(GetInt32Value(task.Level));
                    sqlString.Append(", [Log] = ");
                    sqlString.Append(GetTextValue(task.Log));
                    sqlString.Append(", Name = ");
                    sqlString.Append(GetStringValue(task.Name));
                    sqlString.Append(", PlanningDate = ");
                    sqlString.Append(GetDateTimeValue(task.PlanningDate));
                    sqlString.Append(", Progress = ");
                    sqlString.Append(GetInt32Value(task.Progress));
                    sqlString.Append(", QuestionId = ");
                    sqlString.Append(GetInt32Value(task.QuestionId));
                    sqlString.Append(", Serial = ");
                    sqlString.Append(GetStringValue(task.Serial));
                    sqlString.Append(", SolutionId = ");
                    sqlString.Append(GetInt32Value(task.SolutionId));
                    sqlString.Append(", StartDate = ");
                    sqlString.Append(GetDateTimeValue(task.StartDate));

                    sqlString.Append(" WHERE (Id = ");
                    sqlString.Append(GetInt32Value(task.Id));
                    sqlString.Append(")");

                    DataOperation.Update(sqlString.ToString());
                    // True means the statement ran without an exception; the number of rows
                    // affected is not checked.
                    success = true;
                }

            }
            catch
            {
                // Any exception while building or running the SQL, or while caching, is reported
                // only as false.
                success = false;
            }

            return success;
        }
        
        public ITask New()
        {
            // The new task is not cached until Save inserts it.
            return new Task();
        }
    }
}
