/*
 * Declares the payload types of the runsheet synchronize message: a Request with the runsheet's ID
 * and one InstrumentFields per edited instrument, and a Response with a count. InstrumentFields
 * repeats the editable columns of Instrument, keyed by InstrumentUniqueID, along with its party
 * and property lists.
 */
using dalleTia.Client.Model.DataSets.Runsheets;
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
		/// <summary>
		/// Starts as an empty list, so callers can add instruments without creating the list first.
		/// </summary>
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
		public string GF_ { get; set; }

		/// <summary>
		/// The instrument's parts; each list sent replaces the plant's.
		/// </summary>
		public List<Grantor> Grantors { get; set; }
		/// <summary>
		/// Unlike Request.Instruments and the lists of Instrument, this list and those below it
		/// have no initializer and start as null.
		/// </summary>
		public List<Grantee> Grantees { get; set; }
		public List<SubdivisionProperty> SubdivisionProperties { get; set; }
		public List<SurveyProperty> SurveyProperties { get; set; }
		public List<TownshipProperty> TownshipProperties { get; set; }
		public List<LegalProperty> LegalProperties { get; set; }
	}

	public class Response
	{
		public int Count { get; set; }
	}
}
