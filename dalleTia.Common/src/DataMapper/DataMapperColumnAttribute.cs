using System;

namespace dalleTia.Common.DataMapper
{
    /// <summary>
    /// Specifies mapping data for column
    /// <para>
    /// This attribute can be used on properties and fields.
    /// </para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DataMapperColumnAttribute : Attribute
    {
        /// <summary>
        /// Initialize <see cref="DataMapperColumnAttribute"/> with default values.
        /// ColumnName can be left empty. It will be taken from it's member name
        /// </summary>
        public DataMapperColumnAttribute()
        {
        }

        /// <summary>
        /// Initialize <see cref="DataMapperColumnAttribute"/> with specified
        /// parameters
        /// </summary>
        /// <param name="columnName">The name of data column to map</param>
        public DataMapperColumnAttribute(string columnName)
        {
            // A null or whitespace name makes the mapper fall back to the member's own name, when
            // reading and when writing. The resulting name must exist as a column in the table, or
            // the row access throws.
            ColumnName = columnName;
        }


        /// <summary>
        /// The name of data column to map
        /// </summary>
        public string ColumnName
        {
            get;
            set;
        }
    }
}
