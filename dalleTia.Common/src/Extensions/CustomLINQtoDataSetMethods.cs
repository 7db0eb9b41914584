using System.Collections.Generic;
using System.Data;

namespace dalleTia.Common.Extensions
{
    /// <summary>
    /// Provides DataTable support extensions for LINQ to objects.
    /// </summary>
    public static class CustomLINQtoDataSetMethods
    {
        /// <summary>
        /// Converts an IEnumerable Generic object to a DataTable
        /// </summary>       
        /// <typeparam name="T">
        /// Custom type
        /// </typeparam>         
        /// <param name="source">
        /// The source.
        /// </param>     
        /// <param name="tableName">
        /// The name of the Table to assign
        /// </param>
        /// <returns>
        /// Returns a <see cref="DataTable"/>.
        /// </returns>
        public static DataTable ConvertToDataTable<T>(this IEnumerable<T> source, string tableName = null)
        {
            // now load the shredded items into a DataTable
            var dt = new ObjectShredder<T>().Shred(source, null, null);

            // A blank or whitespace name leaves the returned table's name unchanged; only a
            // non-blank name overrides it.
            if (!string.IsNullOrWhiteSpace(tableName))
                dt.TableName = tableName;

            return dt;
        }

        /// <summary>
        /// Converts an IEnumerable Generic object to a DataTable:
        /// Option to set LoadOption for DataTable as it's being
        /// created (not afterward as above)
        /// </summary>       
        /// <typeparam name="T">
        /// Custom type
        /// </typeparam>           
        /// <param name="source">
        /// The source.
        /// </param>      
        /// <param name="table">
        /// Table to assign.
        /// </param>
        /// <param name="options">
        /// The load options.
        /// </param>
        /// <returns>
        /// Returns a <see cref="DataTable"/>.
        /// </returns>
        public static DataTable CopyToDataTable<T>(this IEnumerable<T> source, DataTable table, LoadOption? options)
        {
            // The load option goes to the shredder while rows are loaded into the given table, not
            // applied afterwards as in ConvertToDataTable. Null passes no option.
            return new ObjectShredder<T>().Shred(source, table, options);
        }
    }
}
