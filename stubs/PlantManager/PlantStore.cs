// Stand-in part of the plant manager replacement: its data, in DataSet tables.
using System.Data;

namespace PlantManager
{
	/// <summary>
	/// The replacement's data: the shipped data file (or the working copy once there is one) in a
	/// DataSet, and the open sessions.
	/// </summary>
	public class PlantStore
	{
		public PlantStore(string schemaFile, string dataFile, string workingCopy)
		{
			WorkingCopy = workingCopy;
			if (File.Exists(workingCopy))
			{
				Data.ReadXml(workingCopy, XmlReadMode.ReadSchema);
			}
			else
			{
				Data.ReadXmlSchema(schemaFile);
				Data.ReadXml(dataFile, XmlReadMode.InferSchema);
			}
			Data.AcceptChanges();
		}

		public DataSet Data { get; } = new DataSet("PlantData");

		public string WorkingCopy { get; }

		/// <summary>
		/// Signed-in sessions: session id to user name.
		/// </summary>
		public Dictionary<Guid, string> Sessions { get; } = new Dictionary<Guid, string>();

		/// <summary>
		/// Open databases: working set id to database id.
		/// </summary>
		public Dictionary<Guid, int> WorkingSets { get; } = new Dictionary<Guid, int>();

		public DataTable this[string tableName] => Data.Tables[tableName];

		/// <summary>
		/// Writes the data to the working copy.
		/// </summary>
		public void Save()
		{
			Data.AcceptChanges();
			Data.WriteXml(WorkingCopy, XmlWriteMode.WriteSchema);
		}
	}
}
