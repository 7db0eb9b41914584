using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Runtime;

using Newtonsoft.Json;

namespace dalleTia.Common
{
	/// <summary>
	/// Helpers shared by the commands, the data mapper and the client.
	/// </summary>
	public static class Utils
	{
		/// <summary>
		/// Serializes a command parameter to the JSON text sent in a request.
		/// </summary>
		public static string SerializeObjectToText<T>(T obj)
		{
			return JsonConvert.SerializeObject(obj);
		}

		/// <summary>
		/// Deserializes the JSON text of a response parameter.
		/// </summary>
		public static T DeserializeObjectFromText<T>(string text)
		{
			return JsonConvert.DeserializeObject<T>(text);
		}

		/// <summary>
		/// Converts a value to the target type: null gives the type's default, Nullable targets take
		/// their underlying type, enums accept names and numbers.
		/// </summary>
		public static object ChangeType(object value, Type targetType)
		{
			if (value == null || value == DBNull.Value)
			{
				return targetType.IsValueType && Nullable.GetUnderlyingType(targetType) == null ? Activator.CreateInstance(targetType) : null;
			}

			var type = Nullable.GetUnderlyingType(targetType) ?? targetType;
			if (type.IsInstanceOfType(value))
			{
				return value;
			}

			if (type.IsEnum)
			{
				return value is string name ? Enum.Parse(type, name, true) : Enum.ToObject(type, Convert.ChangeType(value, Enum.GetUnderlyingType(type), CultureInfo.InvariantCulture));
			}

			if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
			{
				return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
			}

			return TypeDescriptor.GetConverter(type).ConvertFrom(null, CultureInfo.InvariantCulture, value);
		}

		/// <summary>
		/// Converts a value to T, or returns defaultValue when it cannot be converted.
		/// </summary>
		public static T ChangeType<T>(object value, T defaultValue)
		{
			try
			{
				return value == null || value == DBNull.Value ? defaultValue : (T)ChangeType(value, typeof(T));
			}
			catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException || ex is ArgumentException || ex is NotSupportedException)
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// The folder under the user's application data where the program keeps its files.
		/// </summary>
		public static string ApplicationDataFolder =>
			Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), string.IsNullOrWhiteSpace(Parameters.ApplicationName) ? "dalleTia" : Parameters.ApplicationName);

		/// <summary>
		/// Sets the folder where the JIT keeps its start-up profiles.
		/// </summary>
		public static void InitiateProfiling()
		{
			var folder = Path.Combine(ApplicationDataFolder, "Profiles");
			ForceDirectories(folder);
			ProfileOptimization.SetProfileRoot(folder);
		}

		/// <summary>
		/// Starts recording (or using) the JIT profile of the named part of the program.
		/// </summary>
		public static void StartProfiling(string name)
		{
			ProfileOptimization.StartProfile(RemoveInvalidFilenameCharacters(name) + ".profile");
		}

		/// <summary>
		/// Opens an embedded resource by its full name; null when the assembly has none such.
		/// </summary>
		public static Stream GetResource(Assembly assembly, string resourceName)
		{
			return assembly.GetManifestResourceStream(resourceName);
		}

		public static int ValueInRange(int value, int minValue, int maxValue)
		{
			return Math.Max(minValue, Math.Min(maxValue, value));
		}

		public static string NonNullString(string value)
		{
			return value ?? string.Empty;
		}

		public static void ForceDirectories(string path)
		{
			Directory.CreateDirectory(path);
		}

		public static string RemoveInvalidFilenameCharacters(string fileName)
		{
			var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
			return new string(NonNullString(fileName).Where(c => !invalid.Contains(c)).ToArray());
		}

		public static void OpenWithDefaultProgram(string path)
		{
			Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
		}
	}
}
