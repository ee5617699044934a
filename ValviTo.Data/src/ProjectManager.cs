/*
 * Loads and stores projects by building SQL text and running it through DataOperation. Get turns
 * each result row into a Project whose buffered fields start equal to the stored ones, so that
 * edits go into the buffers. Save first calls Update on the project, then chooses INSERT when Id
 * is null and UPDATE otherwise. Delete removes a row by Id. No cache is kept, so each GetAll
 * returns new objects.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using ValviTo.Interface;
using System.Data;

namespace ValviTo.Data
{
    class ProjectManager : DataManager, IProjectManager
    {
        private Collection<IProject> Get(string sqlString)
        {
            Collection<IProject> projects = new Collection<IProject>();
            DataTable table = DataOperation.GetDataTable(sqlString);
            // An empty result gives an empty collection, not null.
            if (table != null && table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    Project project = new Project();
                    project.Id = GetInt32(row, "Id");
                    project.Name = GetString(row, "Name");
                    // Name and ExecutorId are also copied into their buffers so a freshly loaded
                    // project has no pending edit; CreatorId and CreateDate have no buffer.
                    project.Name_Buffer = GetString(row, "Name");
                    project.CreatorId = GetInt32(row, "CreatorId");
                    project.CreateDate = GetDateTime(row, "CreateDate");
                    project.ExecutorId = GetInt32(row, "ExecutorId");
                    project.ExecutorId_Buffer = GetInt32(row, "ExecutorId");
                    projects.Add(project);
                }
            }

            return projects;
        }

        public System.Collections.Generic.ICollection<IProject> GetAll()
        {
            return Get("SELECT * FROM Project");
        }

        public IProject New()
        {
            return new Project();
        }

        public bool Save(IProject project)
        {
            bool success = false;
            // Update runs before the SQL is built, so the row receives the committed values. It
            // runs outside the try, so a later failure does not undo it.
            project.Update();
            try
            {
                StringBuilder sqlString = new StringBuilder();
                // A null Id marks a project that has no row yet.
                if (!project.Id.HasValue)
                {
                    sqlString.Append("INSERT INTO Project ");
                    sqlString.Append("(Name, CreatorId, CreateDate, ExecutorId) ");
                    sqlString.Append("VALUES ");
                    sqlString.Append("(");
                    sqlString.Append(GetStringValue(project.Name));
                    sqlString.Append(", ");
                    sqlString.Append(GetInt32Value(project.CreatorId));
                    sqlString.Append(", ");
                    sqlString.Append(GetDateTimeValue(project.CreateDate));
                    sqlString.Append(", ");
                    sqlString.Append(GetInt32Value(project.ExecutorId));
                    sqlString.Append("); ");
                    // The trailing SELECT @@Identity makes the batch's scalar the new identity
                    // value, which becomes the project's Id.
                    sqlString.Append("SELECT @@Identity;");

                    project.Id = DataOperation.Insert(sqlString.ToString());
                    // Success means an Id came back; when Insert throws, the assignment never
                    // happens and Id stays null.
                    success = project.Id.HasValue;
                }
                else
                {
                    sqlString.Append("UPDATE  Project ");
                    sqlString.Append("SET ");
                    sqlString.Append("Name = ");
                    sqlString.Append(GetStringValue(project.Name));
                    sqlString.Append(", CreatorId = ");
                    sqlString.Append(GetInt32Value(project.CreatorId));
                    sqlString.Append(", CreateDate = ");
                    sqlString.Append(GetDateTimeValue(project.CreateDate));
                    sqlString.Append(", ExecutorId = ");
                    sqlString.Append(GetInt32Value(project.ExecutorId));
                    sqlString.Append(" WHERE (Id = ");
                    sqlString.Append(GetInt32Value(project.Id));
                    sqlString.Append(") ");

                    DataOperation.Update(sqlString.ToString());
                    // Success here only means no exception occurred; the count of changed rows is
                    // not read.
                    success = true;
                }
            }
            catch
            {
                // Any exception from building or running the SQL is reported only as false.
                success = false;
            }

            return success;
        }

        public void Delete(IProject project)
        {
            // A project that was never saved has nothing to delete, so the call does nothing.
            if(!project.Id.HasValue)
            {
                return;
            }

            // The Id stays set on the object after the row is removed, so a later Save on it takes
            // the UPDATE path.
            string sqlString = "DELETE FROM Project WHERE Id = " + project.Id.ToString();
            DataOperation.Delete(sqlString);
        }
    }
}
