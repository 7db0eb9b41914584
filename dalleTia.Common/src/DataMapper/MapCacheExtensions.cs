using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace dalleTia.Common.DataMapper
{
    /// <summary>
    /// Provides table mapping functions
    /// </summary>
    public static class MapCacheExtensions
    {
        private static readonly ConcurrentDictionary<Type, Type> _ImplementingTypes = new ConcurrentDictionary<Type, Type>();

        #region Sequential List to table serialization
        /// <summary>
        /// Builds one object per row, in row order, on the calling thread. ToList uses this path
        /// for types that have relations.
        /// </summary>
        public static List<T> ToListSequential<T>(this DataTable table)
            where T : new()
        {
            var list = new List<T>();
            // Throws before any row is read if T lacks DataMapperTableAttribute.
            var mapCache = MapCache.GetMapCache(typeof(T));

            var rows = table.Rows;
            foreach (DataRow row in rows)
            {
                // RowToElement creates exactly typeof(T), so this cast matches.
                var item = (T)RowToElement(mapCache, row, typeof(T));
                list.Add(item);
            }

            return list;
        }

        public static Task<List<T>> ToListSequentialAsync<T>(this DataTable table,
            CancellationToken cancellationToken) where T : new()
        {
            // The token is checked only once, before the work is queued. It is not passed to
            // Task.Run, so cancelling afterwards does not stop the conversion.
            cancellationToken.ThrowIfCancellationRequested();
            return Task.Run(() =>
            {
                return table.ToListSequential<T>();
            });
        }
        #endregion

        #region Parallel List to table serialization
        /// <summary>
        /// Converts rows on several threads. AsOrdered keeps the result in row order, so item i
        /// still comes from row i.
        /// </summary>
        public static List<T> ToListParallel<T>(this DataTable table)
            where T : new()
        {
            var mapCache = MapCache.GetMapCache(typeof(T));

            // DataRowCollection is only a non-generic IEnumerable, hence the Cast before PLINQ.
            return table.Rows.Cast<DataRow>()
                .AsParallel()
                .AsOrdered()
                .Select(row => (T)RowToElement(mapCache, row, typeof(T)))
                .ToList();
        }

        public static Task<List<T>> ToListParallelAsync<T>(this DataTable table,
            CancellationToken cancellationToken) where T : new()
        {
            cancellationToken.ThrowIfCancellationRequested();
            return Task.Run(() =>
            {
                return table.ToListParallel<T>();
            });
        }
        #endregion

        #region List to table serialization
        /// <summary>
        /// Constructs a list of objects from the rows in the first table.
        /// </summary>
        /// <typeparam name="T"><see cref="System.Type"/> of the elements in the list.</typeparam>
        /// <param name="table">The original <see cref="DataTable"/>.</param>
        /// <returns>A list of items.</returns>
        public static List<T> ToList<T>(this DataTable table)
            where T : new()
        {
            var mapCache = MapCache.GetMapCache(typeof(T));
            // Relation-free types take the parallel path. Types with relations are read
            // sequentially, one row and its child rows at a time.
            if (mapCache.Relations.Count > 0) 
                return table.ToListSequential<T>();
            else
                return table.ToListParallel<T>();
        }

        /// <summary>
        /// Constructs a list of objects from the rows in the first table.
        /// </summary>
        /// <typeparam name="T"><see cref="System.Type"/> of the elements in the list.</typeparam>
        /// <param name="table">The original <see cref="DataTable"/>.</param>
        /// <returns>A list of items.</returns>
        public static Task<List<T>> ToListAsync<T>(this DataTable table,
            CancellationToken cancellationToken) where T : new()
        {
            // Only a cancellation already requested before the call is honoured.
            cancellationToken.ThrowIfCancellationRequested();

            return Task.Run(() =>
            {
                return table.ToList<T>();
            });
        }
        #endregion

        #region Observable collection from table serialization
        /// <summary>
        /// Constructs an observable collection of objects from the rows in the first table.
        /// </summary>
        /// <typeparam name="T"><see cref="System.Type"/> of the elements in the list.</typeparam>
        /// <param name="table">The original <see cref="DataTable"/>.</param>
        /// <returns>A collection of items.</returns>
        public static ObservableCollection<T> ToObservableCollection<T>(this DataTable table)
            where T : new()
        {
            var collection = new ObservableCollection<T>();
            // The list is built in full first, then copied in, so the collection raises one Add
            // notification per item.
            var objects = ToList<T>(table);

            foreach (var obj in objects)
            {
                collection.Add(obj);
            }

            return collection;
        }

        /// <summary>
        /// Constructs an observable collection of objects from the rows in the first table.
        /// </summary>
        /// <typeparam name="T"><see cref="System.Type"/> of the elements in the list.</typeparam>
        /// <param name="table">The original <see cref="DataTable"/>.</param>
        /// <returns>A collection of items.</returns>
        public static Task<ObservableCollection<T>> ToObservableCollectionAsync<T>(this DataTable table,
            CancellationToken cancellationToken) where T : new()
        {
            cancellationToken.ThrowIfCancellationRequested();

            return Task.Run(() =>
            {
                return table.ToObservableCollection<T>();
            });
        }
        #endregion

        #region Table from list serialization


        /// <summary>
        /// Fills a <see cref="DataTable"/> with values from given list of elements.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the list.</typeparam>
        /// <param name="table"><see cref="DataTable"/> to fill with values.</param>
        /// <param name="list">The list containing the desired values for the table.</param>
        public static void FromList<T>(this DataTable table, IList<T> list)
        {
            // Each element becomes one appended row, plus rows for its related children. Rows
            // already in the table are kept.
            var mapCache = MapCache.GetMapCache(typeof(T));

            // A null list throws; an empty list adds nothing.
            foreach (var element in list)
            {
                ElementToRow(mapCache, table, element);
            }
        }

        /// <summary>
        /// Fills a <see cref="DataTable"/> with values from given list of elements.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the list.</typeparam>
        /// <param name="table"><see cref="DataTable"/> to fill with values.</param>
        /// <param name="list">The list containing the desired values for the table.</param>
        public static Task FromListAsync<T>(this DataTable table, IList<T> list,
            CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            // Here the token also goes to Task.Run, so a cancellation between the check and the
            // task's start cancels it. Once the task is running, the fill is not interrupted.
            return Task.Run(() =>
            {
                table.FromList(list);
            }, cancellationToken);
        }
        #endregion

        #region Object from row serialization
        /// <summary>
        /// Constructs a new object from the specified <see cref="DataRow"/> values.
        /// </summary>
        /// <typeparam name="T"><see cref="System.Type"/> of the object.</typeparam>
        /// <param name="row">The <see cref="System.Data.DataRow"/> containting the values to fill the object.</param>
        /// <returns>Object containing the values from the data row.</returns>
        /// <remarks><typeparamref name="T"/> can be an interface as long as
        /// the underlying concrete type is decorated with the <see cref="DataMapperTableAttribute"/></remarks>
        public static T ToObject<T>(this DataRow row)
        {
            // An interface is mapped with the MapCache of the decorated class that implements it,
            // found once per interface.
            var type = typeof(T);
            if (type.IsInterface)
            {
                type = _ImplementingTypes.GetOrAdd(type, i => AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
                    .First(t => t.IsClass && !t.IsAbstract && i.IsAssignableFrom(t) && t.IsDefined(typeof(DataMapperTableAttribute), true)));
            }
            return (T)RowToElement(MapCache.GetMapCache(type), row, type);
        }

        /// <summary>
        /// Constructs a new object from the specified <see cref="DataRow"/> values.
        /// </summary>
        /// <typeparam name="T"><see cref="System.Type"/> of the object.</typeparam>
        /// <param name="row">The <see cref="System.Data.DataRow"/> containting the values to fill the object.</param>
        /// <returns>Object containing the values from the data row.</returns>
        /// <remarks><typeparamref name="T"/> can be an interface as long as
        /// the underlying concrete type is decorated with the <see cref="DataMapperTableAttribute"/></remarks>
        public static Task<T> ToObjectAsync<T>(this DataRow row, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            return Task.Run(() =>
            {
                return row.ToObject<T>();
            });
        }
        #endregion

        #region Row from table serialization
        /// <summary>
        /// Constructs a <see cref="DataRow"/> containing the values of the source
        /// <paramref name="element"/> object.
        /// </summary>
        /// <typeparam name="T"><see cref="System.Type"/> the specified <paramref name="element"/> object.</typeparam>
        /// <param name="table">Table in which to create the row.</param>
        /// <param name="element">The object containing the values to fill the row.</param>
        /// <returns>The newly added data row.</returns>
        /// <remarks><typeparamref name="T"/> can be an interface as long as
        /// the underlying concrete type is decorated with the <see cref="DataMapperTableAttribute"/></remarks>
        public static DataRow FromObject<T>(this DataTable table, T element)
        {
            // The mapping follows the static type T, not the element's run-time type, so members
            // declared only on a subclass are not written.
            return ElementToRow(MapCache.GetMapCache(typeof(T)), table, element);
        }

        /// <summary>
        /// Constructs a <see cref="DataRow"/> containing the values of the source
        /// <paramref name="element"/> object.
        /// </summary>
        /// <typeparam name="T"><see cref="System.Type"/> the specified <paramref name="element"/> object.</typeparam>
        /// <param name="table">Table in which to create the row.</param>
        /// <param name="element">The object containing the values to fill the row.</param>
        /// <returns>The newly added data row.</returns>
        /// <remarks><typeparamref name="T"/> can be an interface as long as
        /// the underlying concrete type is decorated with the <see cref="DataMapperTableAttribute"/></remarks>
        public static Task<DataRow> FromObjectAsync<T>(this DataTable table, T element,
            CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            return Task.Run(() =>
            {
                return table.FromObject(element);
            });
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Constructs a <see cref="System.Object"/> from <see cref="System.Data.DataRow"/>
        /// and <see cref="MapCache"/> values.
        /// </summary>
        /// <param name="mapCache">The <see cref="MapCache"/> representing the <paramref name="objectType"/>.</param>
        /// <param name="row">The <see cref="DataRow"/> to read data from.</param>
        /// <param name="objectType">The <see cref="System.Type"/> of the object to construct.</param>
        /// <returns>A newly constructed <see cref="System.Object"/> instance.</returns>
        private static object RowToElement(MapCache mapCache, DataRow row, Type objectType)
        {
            // Needs a public parameterless constructor. Any collection a relation fills must
            // already exist after construction, because the mapper adds to it but never assigns
            // it.
            var newObject = Activator.CreateInstance(objectType);

            foreach (KeyValuePair<MemberInfo, MapCache.ColumnData> column in mapCache.Columns)
            {
                var colData = column.Value;
                string columnName = colData.ColumnName;
                // A blank attribute name falls back to the member name, so a property named
                // Temperature reads the column "Temperature".
                if (String.IsNullOrWhiteSpace(columnName))
                {
                    columnName = column.Key.Name;
                }
                // The indexer throws if the table has no such column, so every mapped member needs
                // a matching column.
                object value = row[columnName];
                // DBNull is turned into null before the value is handed to Utils.ChangeType.
                if (value == DBNull.Value)
                {
                    value = null;
                }

                // Set value to the property or field
                colData = column.Value;
                MemberInfo member = colData.Member;
                PropertyInfo prop = member as PropertyInfo;
                if (prop != null)
                {
                    prop.SetValue(newObject, Utils.ChangeType(value, prop.PropertyType));
                    continue;
                }

                FieldInfo field = member as FieldInfo;
                if (field != null)
                {
                    field.SetValue(newObject, Utils.ChangeType(value, field.FieldType));
                    continue;
                }
            } // end foreach (KeyValuePair<MemberInfo, MapCache.ColumnData> column in mapCache.Columns)

            foreach (KeyValuePair<MemberInfo, MapCache.RelationData> relation in mapCache.Relations)
            {
                System.Collections.IList collection = null;

                var relData = relation.Value;
                // A relation missing from the table's ChildRelations is skipped silently, leaving
                // the collection as constructed.
                if (!row.Table.ChildRelations.Contains(relData.RelationName))
                {
                    continue; // No relation
                }

                MemberInfo member = relData.Member;
                PropertyInfo prop = member as PropertyInfo;
                if (prop != null)
                {
                    collection = prop.GetValue(newObject) as System.Collections.IList;
                }

                FieldInfo field = member as FieldInfo;
                if (field != null)
                {
                    collection = field.GetValue(newObject) as System.Collections.IList;
                }

                // A null or non-IList member fails the whole row, not just this relation.
                if (collection == null)
                {
                    throw new Exception("Mapper: relation does not support IList interface");
                }

                // Child types need their own table attribute; their maps come from the same cache.
                var childMapCache = MapCache.GetMapCache(relData.ChildType);
                // Recursion follows nested relations to any depth. Children are added after the
                // parent's columns are set, in the order GetChildRows returns them.
                var rows = row.GetChildRows(relData.RelationName);
                foreach (var childRow in rows)
                {
                    var obj = RowToElement(childMapCache, childRow, relData.ChildType);
                    collection.Add(obj);
                }
            } // end foreach (KeyValuePair<MemberInfo, MapCache.RelationData> relation in relations)

            return newObject;
        } // end private static object RowToElement(MapCache mapCache, DataRow row, Type objectType)

        /// <summary>
        /// Adds a new <see cref="System.Data.DataRow"/> with the specified element values.
        /// </summary>
        /// <param name="mapCache">The <see cref="MapCache"/> representing the <paramref name="element"/> object type.</param>
        /// <param name="table">The <see cref="System.Data.DataTable"/> in which to create the row.</param>
        /// <param name="element">The <see cref="System.Object"/> object containing the values of the <see cref="System.Data.DataRow"/>.</param>
        private static DataRow ElementToRow(MapCache mapCache, DataTable table, object element)
        {
            // The new row is detached until it is added to the table below.
            DataRow newRow = table.NewRow();

            foreach (KeyValuePair<MemberInfo, MapCache.ColumnData> column in mapCache.Columns)
            {
                var colData = column.Value;
                string columnName = colData.ColumnName;
                if (String.IsNullOrWhiteSpace(columnName))
                {
                    columnName = column.Key.Name;
                }

                // Get value from the property or field
                object value = null;
                colData = column.Value;
                MemberInfo member = colData.Member;
                PropertyInfo prop = member as PropertyInfo;
                if (prop != null)
                {
                    value = prop.GetValue(element);
                }

                FieldInfo field = member as FieldInfo;
                if (field != null)
                {
                    value = field.GetValue(element);
                }

                // Null members are written as DBNull. Non-null values must suit the column's
                // DataType, or the assignment throws.
                if (value == null)
                {
                    value = DBNull.Value;
                }
                // Throws if the table has no column by this name.
                newRow[columnName] = value;
            } // end foreach (KeyValuePair<MemberInfo, MapCache.ColumnData> column in mapCache.Columns)

            // The parent row goes into the table before any child rows, so constraints on the
            // child table find it already present.
            table.Rows.Add(newRow);

            foreach (KeyValuePair<MemberInfo, MapCache.RelationData> relation in mapCache.Relations)
            {
                System.Collections.IList collection = null;

                var relData = relation.Value;
                // Writing finds the child table by the child type's table name, not the relation
                // name. If the DataSet has no such table, the relation is skipped.
                var childMapCache = MapCache.GetMapCache(relData.ChildType);
                if (!table.DataSet.Tables.Contains(childMapCache.TableName))
                {
                    continue;
                }
                var childTable = table.DataSet.Tables[childMapCache.TableName];

                MemberInfo member = relData.Member;
                PropertyInfo prop = member as PropertyInfo;
                if (prop != null)
                {
                    collection = prop.GetValue(element) as System.Collections.IList;
                }

                FieldInfo field = member as FieldInfo;
                if (field != null)
                {
                    collection = field.GetValue(element) as System.Collections.IList;
                }

                if (collection == null)
                {
                    throw new Exception("Mapper: relation does not support IList interface");
                }

                // Each child is written recursively into the child table using its own map. Its
                // column values come only from its own members; nothing here links it to newRow.
                foreach (var childObject in collection)
                {
                    ElementToRow(childMapCache, childTable, childObject);
                }
            } // end foreach (KeyValuePair<MemberInfo, MapCache.RelationData> relation in relations)

            // Returns only the parent row; child rows are reachable through the child table.
            return newRow;
        } // end private static DataRow ElementToRow(MapCache mapCache, DataTable table, object element)
        #endregion
    }
}
