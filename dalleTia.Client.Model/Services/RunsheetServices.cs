namespace dalleTia.Client.Model.Services;

/// <summary>
/// What the user chose when stopping to edit a runsheet; Error when synchronizing failed.
/// </summary>
public enum StopEditRunsheetResult
{
	Cancelled,
	Exit,
	SyncRunsheet,
	SyncInstrument,
	Error,
}

public interface IStopEditRunsheetService
{
	/// <summary>
	/// The second item says whether the runsheet is to be reloaded.
	/// </summary>
	(StopEditRunsheetResult, bool) StopEditRunsheet();
}
