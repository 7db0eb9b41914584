using System.Data;
using System.Reflection;

namespace dalleTia.Common.Extensions
{
	/// <summary>
	/// Loads a sequence of objects into a DataTable: one column per public property and field
	/// (a single Value column for a scalar type), one row per object.
	/// </summary>
	public class ObjectShredder<T>
	{
		private readonly MemberInfo[] _Members;

		public ObjectShredder()
		{
			var type = typeof(T);
			_Members = IsScalar(type) ? new MemberInfo[0] : type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).Cast<MemberInfo>()
				.Concat(type.GetFields(BindingFlags.Public | BindingFlags.Instance)).ToArray();
		}

		/// <summary>
		/// Adds the objects to the table (a new one when table is null), adding the columns it lacks.
		/// </summary>
		public DataTable Shred(IEnumerable<T> source, DataTable table, LoadOption? options)
		{
			table ??= new DataTable(typeof(T).Name);
			var ordinals = _Members.Length == 0
				? new[] { EnsureColumn(table, "Value", typeof(T)) }
				: _Members.Select(m => EnsureColumn(table, m.Name, m is PropertyInfo p ? p.PropertyType : ((FieldInfo)m).FieldType)).ToArray();

			table.BeginLoadData();
			foreach (var item in source)
			{
				var values = new object[table.Columns.Count];
				for (int i = 0; i < ordinals.Length; i++)
				{
					object value = _Members.Length == 0 ? item : _Members[i] is PropertyInfo p ? p.GetValue(item) : ((FieldInfo)_Members[i]).GetValue(item);
					values[ordinals[i]] = value ?? DBNull.Value;
				}
				if (options.HasValue)
					table.LoadDataRow(values, options.Value);
				else
					table.LoadDataRow(values, true);
			}
			table.EndLoadData();
			return table;
		}

		private static bool IsScalar(Type type)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid);
		}

		private static int EnsureColumn(DataTable table, string name, Type type)
		{
			if (!table.Columns.Contains(name))
			{
				table.Columns.Add(name, Nullable.GetUnderlyingType(type) ?? type);
			}
			return table.Columns[name].Ordinal;
		}
	}
}
