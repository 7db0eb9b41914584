using System;

namespace dalleTia.Common.DataMapper
{
    /// <summary>
    /// Specifies mapping data for table
    /// <para>
    /// This attribute can be used on classes, structs and interfaces.
    /// </para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
    public class DataMapperTableAttribute : Attribute
    {
        /// <summary>
        /// Initialize <see cref="DataMapperTableAttribute"/> with specified parameters.
        /// </summary>
        /// <param name="tableName">The name of data table to map</param>
        public DataMapperTableAttribute(string tableName)
        {
            // MapCache.GetMapCache requires this attribute on the mapped type and throws without
            // it. When rows are written, this name also locates the child table.
            TableName = tableName;
        }

        /// <summary>
        /// The name of data table to map.
        /// </summary>
        public string TableName
        {
            get;
            set;
        }
    }
}
