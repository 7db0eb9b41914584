using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace dalleTia.Common.Extensions
{
    /// <summary>
    /// <see cref="ObservableCollection{T}"/> extension methods.
    /// </summary>
    public static class ObservableCollectionExtensions
    {
        /// <summary>
        /// Adds a range of values to the <see cref="ObservableCollection{T}"/>.
        /// </summary>
        /// <typeparam name="T">Type of item in the collection.</typeparam>
        /// <param name="collection">Collection.</param>
        /// <param name="values">Values to add.</param>
        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> values)
        {
            // A null range is a no-op rather than an error.
            if (values == null) return;

            // Items are added one at a time, so an ObservableCollection raises one
            // CollectionChanged per item, not a single batch notification.
            foreach (var val in values)
            {
                collection.Add(val);
            }
        }

        /// <summary>
        /// Adds a range of values to the <see cref="IList{T}"/>.
        /// </summary>
        /// <typeparam name="T">Type of item in the collection.</typeparam>
        /// <param name="collection">Collection.</param>
        /// <param name="values">Values to add.</param>
        public static void AddRange<T>(this IList<T> collection, IEnumerable<T> values)
        {
            if (values == null) return;

            foreach (var val in values)
            {
                collection.Add(val);
            }
        }

        /// <summary>
        /// Fills a <see cref="ObservableCollection{T}"/> from an IEnumerable instance.
        /// </summary>
        /// <typeparam name="T">Type of item in the collection.</typeparam>
        /// <param name="collection">Collection.</param>
        /// <param name="values">Values.</param>
        public static void FromEnumerable<T>(this ObservableCollection<T> collection, IEnumerable<T> values)
        {
            // Clearing first means null or empty values leave the collection empty. Observers see
            // a Reset followed by one Add per item.
            collection.Clear();

            // Binds to the ObservableCollection overload above, because it is more specific than
            // the IList one.
            collection.AddRange(values);
        }
    }
}
