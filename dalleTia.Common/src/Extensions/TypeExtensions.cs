using System;

namespace dalleTia.Common.Extensions
{
    /// <summary>
    /// Provides extension methods for the <see cref="Type"/> class.
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// Determines whether this type is nullable.
        /// </summary>
        /// <param name="t">The value.</param>
        /// <returns>
        /// True is the type is nullable, false othewise.
        /// </returns>
        public static bool IsNullable<T>(this T t)
        {
            // The overload is picked from the static type at compile time. A variable typed int?
            // binds to the T? overload below; reference types, plain value types, and a generic T
            // that is nullable only at run time land here and return false.
            return false;
        }

        /// <summary>
        /// Determines whether this type is nullable.
        /// </summary>
        /// <param name="t">The value.</param>
        /// <returns>
        /// True is the type is nullable, false othewise.
        /// </returns>
        public static bool IsNullable<T>(this T? t) where T : struct
        {
            return true;
        }

        /// <summary>
        /// True if type is a <see cref="Nullable{T}"/> type.
        /// </summary>
        public static bool IsNullable(this Type type)
        {
            // Only Nullable<T> counts; reference types such as string return false.
            if (!type.IsGenericType) return false;
            return type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }

        /// <summary>
        /// Gets the non-nullable type if the type is nullable, otherwise returns
        /// the same type.
        /// </summary>
        public static Type NonNullableType(this Type type)
        {
            if (!type.IsNullable()) return type;
            // typeof(int?) gives typeof(int); any other type comes back unchanged.
            return Nullable.GetUnderlyingType(type);
        }
    }
}
