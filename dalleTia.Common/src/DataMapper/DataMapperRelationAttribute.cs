using System;

namespace dalleTia.Common.DataMapper
{
    /// <summary>
    /// Specifies mapping data for relation
    /// <para>
    /// This attribute can be used on properties and fields.
    /// </para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DataMapperRelationAttribute : Attribute
    {
        /// <summary>
        /// Initialize <see cref="DataMapperRelationAttribute"/> with default values.
        /// RelationName can be left empty. It will be taken from it's member name.
        /// </summary>
        public DataMapperRelationAttribute() { }

        /// <summary>
        /// Initialize <see cref="DataMapperRelationAttribute"/> with specified parameters
        /// </summary>
        /// <param name="relationName">The name of data relation to map</param>
        public DataMapperRelationAttribute(string relationName)
        {
            // Reading uses this name exactly as given to look up the row table's child relations.
            // Writing ignores it and uses the child type's table name instead.
            RelationName = relationName;
        }

        /// <summary>
        /// The name of data relation to map.
        /// </summary>
        public string RelationName
        {
            get; set;
        }

        /// <summary>
        /// Type of <see cref="System.Collections.IList"/> child element.
        /// </summary>
        public Type ChildType
        {
            // Must be set on every mapped relation, and the type must carry
            // DataMapperTableAttribute, because the mapper builds a MapCache for it.
            get; set;
        }
    }
}
