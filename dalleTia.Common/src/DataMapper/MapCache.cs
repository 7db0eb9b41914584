using System;
using System.Collections.Generic;
using System.Reflection;

namespace dalleTia.Common.DataMapper
{
    /// <summary>
    /// Mapping cache object that can be build from type definition.
    /// </summary>
    public class MapCache
    {
        #region Nested types

        /// <summary>
        /// Represents column mapping object
        /// </summary>
        public struct ColumnData
        {
            /// <summary>
            /// Column name in the data table
            /// </summary>
            public string ColumnName
            { get; set; }

            /// <summary>
            /// Property or field to get and set the data value
            /// </summary>
            public MemberInfo Member
            { get; set; }
        }

        /// <summary>
        /// Represents relation mapping object
        /// </summary>
        public struct RelationData
        {
            /// <summary>
            /// Relation name in the data set
            /// </summary>
            public string RelationName
            { get; set; }

            /// <summary>
            /// Child element type that can be added to 
            /// Property or field instance of <see cref="System.Collections.IList"/>
            /// </summary>
            public Type ChildType
            { get; set; }

            /// <summary>
            /// <see cref="System.Collections.IList"/> instance to add child elements
            /// </summary>
            public MemberInfo Member
            { get; set; }
        }

        #endregion

        #region Class data

        /// <summary>
        /// Data table name
        /// </summary>
        public string TableName
        {
            get; private set;
        }

        /// <summary>
        /// Mapping table that stores column mapping data
        /// </summary>
        public Dictionary<MemberInfo, ColumnData> Columns { get; } = new();

        /// <summary>
        /// Mapping table that stores relation mapping data
        /// </summary>
        public Dictionary<MemberInfo, RelationData> Relations { get; } = new();

        /// <summary>
        /// Static storage for cached mapping objects
        /// </summary>
        private readonly static Dictionary<Type, MapCache> _TypeCache
            = new Dictionary<Type, MapCache>();
        #endregion

        #region Public methods

        /// <summary>
        /// Gets or builds <see cref="MapCache"/> object from type definition.
        /// </summary>
        public static MapCache GetMapCache(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            // The whole lookup-and-build runs under one lock. A type is therefore built
            // successfully at most once, and no caller sees a half-filled entry.
            lock (_TypeCache)
            {
                if (_TypeCache.ContainsKey(type))
                    return _TypeCache[type];

                // The lookup passes inherit as true, so a derived class picks up its base class's
                // table mapping.
                var tableAttribute = type.GetCustomAttribute<DataMapperTableAttribute>(true);
                // Throwing here leaves nothing cached, so a type without the attribute fails again
                // on every call.
                if (tableAttribute == null)
                {
                    throw new Exception("Type has no " +
                        "DataMapperTable attribute.");
                }
            
                var mapCache = new MapCache();
                mapCache.TableName = tableAttribute.TableName;
                // Only public members are scanned; private or protected ones are ignored even when
                // decorated.
                foreach (var prop in type.GetProperties())
                {
                    var columnAttribute = prop.GetCustomAttribute<DataMapperColumnAttribute>(true);
                    // A member that carries both a column and a relation attribute is entered in
                    // both maps.
                    if (columnAttribute != null)
                    {
                        var colData = new ColumnData() {
                            ColumnName = columnAttribute.ColumnName,
                            Member = prop,
                        };
                        // The name may be null here. The fallback to the member name happens when
                        // rows are read or written.
                        mapCache.Columns.Add(prop, colData);
                    }

                    var relationAttribute = prop.GetCustomAttribute<DataMapperRelationAttribute>(true);
                    if (relationAttribute != null)
                    {
                        var relData = new RelationData() {
                            RelationName = relationAttribute.RelationName,
                            ChildType = relationAttribute.ChildType,
                            Member = prop,
                        };
                        mapCache.Relations.Add(prop, relData);
                    }
                }

                foreach (var field in type.GetFields())
                {
                    var columnAttribute = field.GetCustomAttribute<DataMapperColumnAttribute>(true);
                    if (columnAttribute != null)
                    {
                        var colData = new ColumnData() {
                            ColumnName = columnAttribute.ColumnName,
                            Member = field,
                        };
                        mapCache.Columns.Add(field, colData);
                    }

                    var relationAttribute = field.GetCustomAttribute<DataMapperRelationAttribute>(true);
                    if (relationAttribute != null)
                    {
                        var relData = new RelationData() { 
                            RelationName = relationAttribute.RelationName,
                            ChildType = relationAttribute.ChildType,
                            Member = field,
                        };
                        mapCache.Relations.Add(field, relData);
                    }
                }
                // Entries are never removed, so one MapCache per mapped type stays alive for the
                // life of the process.
                _TypeCache[type] = mapCache;
                return mapCache;
            }
        }
        #endregion
    }
}
