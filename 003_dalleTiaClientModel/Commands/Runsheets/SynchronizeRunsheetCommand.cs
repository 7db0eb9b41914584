using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Writes edited instruments of a runsheet to the plant database; Count tells how many changed.
/// </summary>
public class SynchronizeRunsheetCommand : SendMessageCommand<SynchronizeRunsheetCommand.Request, SynchronizeRunsheetCommand.Response>
{
	public override string CommandName => CommandNames.SynchronizeRunsheetCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public List<InstrumentFields> Instruments { get; set; } = new List<InstrumentFields>();
	}

	public class InstrumentFields
	{
		public Guid InstrumentUniqueID { get; set; }
		public string RecordType { get; set; }
		public string InstrumentType { get; set; }
		public string Volume { get; set; }
		public string StartPage { get; set; }
		public decimal Year { get; set; }
		public string FileNumber { get; set; }
		public DateTime? DateFiled { get; set; }
		public DateTime? DateInstrument { get; set; }
		public decimal? Amount { get; set; }
		public string Remarks { get; set; }
	}

	public class Response
	{
		public int Count { get; set; }
	}
}
