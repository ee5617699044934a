/*
 * Runs raw SQL text against the database named by the ConnectionString setting. Each call opens a
 * new SqlConnection and disposes of it when the using block ends. GetDataTable fills a table from
 * a query, and Insert returns the statement's scalar as a nullable int. Update and Delete run a
 * statement without reading results. Exceptions from opening or executing are not caught here and
 * reach the caller.
 */
using System.Data;
using System.Data.SqlClient;
using System;

namespace ValviTo.Data
{
    class DataOperation
    {
        private static SqlConnection GetConnection()
        {
            return new SqlConnection(ValviTo.Data.Properties.Settings.Default.ConnectionString);
        }

        /// <summary>
        /// Returns a filled table, possibly with zero rows; a failure surfaces as an exception
        /// rather than as a null result.
        /// </summary>
        public static DataTable GetDataTable(string sqlString)
        {
            DataTable dataTable = null;

            using (SqlConnection connection = GetConnection())
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.CommandText = sqlString;
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                dataTable = new DataTable();
                adapter.Fill(dataTable);
            }

            return dataTable;
        }

        public static int? Insert(string sqlString)
        {
            int? id = null;
            using (SqlConnection connection = GetConnection())
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.CommandText = sqlString;

                object executeScalar = command.ExecuteScalar();
                // ExecuteScalar gives null for an empty result set and DBNull.Value for a SQL
                // NULL; both map to a null id.
                if (executeScalar != null && executeScalar != System.DBNull.Value)
                {
                    id = Convert.ToInt32(executeScalar);
                }
                connection.Close();
            }

            return id;
        }

        public static void Update(string sqlString)
        {
            using (SqlConnection connection = GetConnection())
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.CommandText = sqlString;

                command.ExecuteNonQuery();

                connection.Close();
            }
        }

        /// <summary>
        /// Same steps as Update; the two are kept as separate entry points.
        /// </summary>
        public static void Delete(string sqlString)
        {
            using (SqlConnection connection = GetConnection())
            {
                connection.Open();
                SqlCommand command = connection.CreateCommand();
                command.CommandText = sqlString;

                command.ExecuteNonQuery();

                connection.Close();
            }
        }
    }
}
