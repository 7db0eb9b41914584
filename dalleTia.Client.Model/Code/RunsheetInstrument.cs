namespace dalleTia.Client.Model.Code;

/// <summary>
/// An instrument as a runsheet lists it, to be picked among the instruments of several runsheets.
/// </summary>
public class RunsheetInstrument
{
	public Guid InstrumentUniqueID { get; set; }
	public int RunsheetID { get; set; }
	public string RunsheetName { get; set; }
	public string RecordType { get; set; }
	public string InstrumentType { get; set; }
	public string Volume { get; set; }
	public string StartPage { get; set; }
	public decimal Year { get; set; }
	public string FileNumber { get; set; }
	public DateTime? DateFiled { get; set; }
	public DateTime? DateInstrument { get; set; }
	public bool Selected { get; set; }
}
