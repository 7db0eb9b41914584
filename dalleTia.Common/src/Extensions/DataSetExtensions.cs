using System;
using System.Collections.Generic;
using System.Data;

namespace dalleTia.Common.Extensions
{
    public static class DataSetExtensions
    {

        /// <summary>
        /// Gets the first cell value in the data set.
        /// </summary>
        /// <typeparam name="T">Type to return the value.</typeparam>
        /// <param name="dataTable">Data set.</param>
        /// <param name="defaultValue">Default value to return if data set is empty.</param>
        ///
        /// <returns>Value.</returns>
        public static T GetFirstCell<T>(this DataTable dataTable, T defaultValue = default(T))
        {
            // An empty table, or one with rows but no columns, returns the caller's default
            // without touching Rows[0].
            if (dataTable.Rows.Count <= 0 || dataTable.Columns.Count <= 0) 
                return defaultValue;

            var retVal = dataTable.Rows[0][0];
            
            // A database NULL arrives as DBNull and is treated like a missing value, so it also
            // returns defaultValue instead of being converted.
            if (retVal == null || retVal == DBNull.Value)
                return defaultValue;
            
            return Utils.ChangeType<T>(retVal, default(T));
        }

        /// <summary>
        /// Gets the first cell value of the first table in the data set.
        /// </summary>
        /// <typeparam name="T">Type to return the value.</typeparam>
        /// <param name="dataSet">Data set.</param>
        /// <param name="defaultValue">Default value to return if data set is empty.</param>
        ///
        /// <returns>Value.</returns>
        public static T GetFirstCell<T>(this DataSet dataSet, T defaultValue = default(T))
        {
            // Only the first table is read; any later tables are ignored.
            if (dataSet.Tables.Count <= 0) 
                return defaultValue;
            
            return dataSet.Tables[0].GetFirstCell(defaultValue);
        }

        /// <summary>
        /// Gets the first row in the table.
        /// </summary>
        /// <param name="dataTable">Data Table.</param>
        /// <returns>A dictionary of the object values.</returns>
        public static Dictionary<string, object> GetFirstRow(this DataTable dataTable)
        {
            // Always returns a dictionary, never null. An empty table gives an empty one.
            var retVal = new Dictionary<string, object>();
            
            if (dataTable.Rows.Count <= 0 || dataTable.Columns.Count <= 0) 
                return retVal;

            var row = dataTable.Rows[0];
            
            foreach (DataColumn column in dataTable.Columns)
            {
                var value = row[column];

                // DBNull cells are kept as DBNull.Value, unlike GetFirstCell, which maps them to
                // the default. Keys use the dictionary's ordinal comparer, so lookups are
                // case-sensitive, unlike DataTable column lookups.
                retVal[column.ColumnName] = value;
            }

            return retVal;
        }

        /// <summary>
        /// Gets the first row of the first table in the data set.
        /// </summary>
        /// <param name="dataSet">Data set.</param>
        /// <returns>A dictionary of the object values.</returns>
        public static Dictionary<string, object> GetFirstRow(this DataSet dataSet)
        {
            if (dataSet.Tables.Count <= 0) 
                return new Dictionary<string, object>();
            
            return dataSet.Tables[0].GetFirstRow();
        }
    }
}
