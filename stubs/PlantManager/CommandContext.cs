// Stand-in part of the plant manager replacement: what a handler gets and how it answers.
using System.Data;

using dalleTia.Common.Communication;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PlantManager
{
	public class CommandContext
	{
		public CommandContext(RemoteRequest request, PlantStore store)
		{
			Request = request;
			Store = store;
			Parameter = string.IsNullOrWhiteSpace(request.ParameterObject) ? new JObject() : JObject.Parse(request.ParameterObject);
		}

		public RemoteRequest Request { get; }

		public PlantStore Store { get; }

		/// <summary>
		/// The request's JSON parameter.
		/// </summary>
		public JObject Parameter { get; }

		/// <summary>
		/// The user of the request's session; refuses a request without a signed-in session.
		/// </summary>
		public DataRow User
		{
			get
			{
				var sessionID = Request.Context?.SessionID;
				if (sessionID == null || !Store.Sessions.TryGetValue(sessionID.Value, out var userName))
				{
					throw new InvalidOperationException("The session is not signed in.");
				}
				return Store["Users"].Select($"UserName = '{userName.Replace("'", "''")}'").Single();
			}
		}

		/// <summary>
		/// The database the request's working set has open; refuses a request without one.
		/// </summary>
		public int DatabaseID
		{
			get
			{
				var workingSetID = Request.Context?.WorkingSetID;
				if (workingSetID == null || !Store.WorkingSets.TryGetValue(workingSetID.Value, out var databaseID))
				{
					throw new InvalidOperationException("No database is open.");
				}
				return databaseID;
			}
		}

		/// <summary>
		/// Refuses with the message unless the open database's permit column (PermitPrintRunsheets,
		/// PermitPrintImages) is true.
		/// </summary>
		public void RequirePermit(string column, string message)
		{
			if (Store["Database"].Select($"DatabaseID = {DatabaseID}").Single().Field<bool?>(column) != true) throw new InvalidOperationException(message);
		}

		/// <summary>
		/// The rows of a table that belong to the open database.
		/// </summary>
		public DataTable DatabaseRows(string tableName) => Rows(tableName, $"DatabaseID = {DatabaseID}");

		/// <summary>
		/// A copy of the rows of a table that match the filter (DataTable.Select syntax).
		/// </summary>
		public DataTable Rows(string tableName, string filter)
		{
			var table = Store[tableName];
			var copy = table.Clone();
			foreach (var row in table.Select(filter))
			{
				copy.ImportRow(row);
			}
			return copy;
		}

		/// <summary>
		/// Answers with a JSON parameter and, where given, tables as DataSet XML with its schema.
		/// </summary>
		public static RemoteResponse Reply(object parameter, params DataTable[] tables)
		{
			byte[] output = null;
			if (tables.Length > 0)
			{
				var dataSet = new DataSet("Data");
				foreach (var table in tables)
				{
					dataSet.Tables.Add(table.Copy());
				}
				using var stream = new MemoryStream();
				dataSet.WriteXml(stream, XmlWriteMode.WriteSchema);
				output = stream.ToArray();
			}
			return new RemoteResponse
			{
				ParameterObject = parameter == null ? null : JsonConvert.SerializeObject(parameter),
				OutputData = output,
			};
		}
	}
}
