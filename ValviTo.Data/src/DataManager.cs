namespace ValviTo.Data {
    using System;
    using System.Data;
    using ValviTo.Interface;

    class DataManager
    {
        /// <summary>
        /// Gets the date time value from data row.
        /// </summary>
        /// <param name="dataRow">The data row.</param>
        /// <param name="column">The column.</param>
        /// <returns></returns>
        protected DateTime? GetDateTime(DataRow dataRow, String column)
        {
            DateTime? value = null;

            if (dataRow != null && dataRow.Table != null &&
                dataRow.Table.Columns.Contains(column) &&
                dataRow[column] != null && dataRow[column] != DBNull.Value)
            {
                value = Convert.ToDateTime(dataRow[column]);
            }

            return value;
        }

        /// <summary>
        /// Gets the int32.
        /// </summary>
        /// <param name="dataRow">The data row.</param>
        /// <param name="column">The column.</param>
        /// <returns></returns>
        protected Int32? GetInt32(DataRow dataRow, String column)
        {
            Int32? value = null;

            if (dataRow != null && dataRow.Table != null &&
                dataRow.Table.Columns.Contains(column) &&
                dataRow[column] != null && dataRow[column] != DBNull.Value)
            {
                value = Convert.ToInt32(dataRow[column]);
            }

            return value;
        }

        /// <summary>
        /// Gets the string.
        /// </summary>
        /// <param name="dataRow">The data row.</param>
        /// <param name="column">The column.</param>
        /// <returns></returns>
        protected String GetString(DataRow dataRow, String column)
        {
            String value = null;

            if (dataRow != null && dataRow.Table != null &&
                dataRow.Table.Columns.Contains(column) &&
                dataRow[column] != null && dataRow[column] != DBNull.Value)
            {
                value = dataRow[column] as String;
            }

            return value;
        }

        /// <summary>
        /// Gets the string value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected String GetStringValue(String value)
        {
            String result = String.Empty;
            if (value == null)
            {
                result = "NULL";
            }
            else
            {
                result = "N'" + value.Trim().Replace("'", "''") + "'";
            }

            return result;
        }

        /// <summary>
        /// Gets the text value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected String GetTextValue(String value)
        {
            String result = String.Empty;
            if (value == null)
            {
                result = "NULL";
            }
            else
            {
                result = "'" + value.Trim().Replace("'", "''") + "'";
            }

            return result;
        }

        /// <summary>
        /// Gets the date time value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected String GetDateTimeValue(DateTime? value)
        {
            String result = String.Empty;
            if (!value.HasValue)
            {
                result = "NULL";
            }
            else
            {
                result = "CONVERT(DATETIME, '" +
                    value.Value.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', 102)";
            }

            return result;
        }

        /// <summary>
        /// Gets the int32 value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected String GetInt32Value(Int32? value)
        {
            String result = String.Empty;
            if (!value.HasValue)
            {
                result = "NULL";
            }
            else
            {
                result = value.ToString();
            }

            return result;
        }
    }
}
