using dalleTia.Common.Communication;

namespace dalleTia.Common
{
	/// <summary>
	/// Application-wide parameters set at start-up.
	/// </summary>
	public static class Parameters
	{
		/// <summary>
		/// The application's identifier, carried in every request's context.
		/// </summary>
		public static Guid ApplicationID
		{
			get => Context.DefaultContext.ApplicationID;
			set => Context.DefaultContext.ApplicationID = value;
		}

		public static string ApplicationName { get; set; }

		public static bool FormatRunsheetHeaders { get; set; }

		/// <summary>
		/// Base address of the plant manager; ends with '/'.
		/// </summary>
		public static string PlantManagerEndpointAddress { get; set; }
	}
}
