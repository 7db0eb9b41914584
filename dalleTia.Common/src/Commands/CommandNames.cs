/*
 * Holds the fixed command-name strings, one public const per remote operation, grouped by the
 * block comments into test, startup, session, lookup, search, image, runsheet, log, map, reporter
 * and Stripe commands. Each value follows the dotted shape belteVel.Plant.<Group>.<Action>, though
 * the group segment does not always match the heading of its block. The command classes in this
 * namespace copy their CommandName into RemoteRequest.CommandName, which is where a string of this
 * shape names the operation for the plant manager. Because these are const, their values are
 * copied into each assembly that reads them at compile time, so changing a string means rebuilding
 * those assemblies as well.
 */
namespace dalleTia.Common.Commands
{
	/// <summary>
	/// Static and holding only constants, so it is never instantiated and has no state to share.
	/// </summary>
	public static class CommandNames
	{
		/// <summary>
		/// The five Test names differ only in their last segment, which mirrors a command class in
		/// this namespace (SendMessage, PutResource) or a similar verb (PostMessage,
		/// ExecuteCommand, GetResource).
		/// </summary>
		public const string TestSendMessageCommandName = "belteVel.Plant.Test.SendMessage";
		public const string TestPostMessageCommandName = "belteVel.Plant.Test.PostMessage";
		public const string TestExecuteCommandCommandName = "belteVel.Plant.Test.ExecuteCommand";
		public const string TestGetResourceCommandName = "belteVel.Plant.Test.GetResource";
		public const string TestPutResourceCommandName = "belteVel.Plant.Test.PutResource";

		/* Login Commands */
		public const string StartupLoginCommandName = "belteVel.Plant.Startup.Login";
		/// <summary>
		/// Although the block is headed Login Commands, every name in it uses the Startup group
		/// segment, so anything matching on the prefix has to look for belteVel.Plant.Startup.
		/// </summary>
		public const string StartupSelectDatabaseCommandName = "belteVel.Plant.Startup.SelectDatabase";
		public const string StartupUpdateProjectsCommandName = "belteVel.Plant.Startup.UpdateProjects";
		public const string StartupDeleteProjectCommandName = "belteVel.Plant.Startup.DeleteProject";
		public const string StartupChangePasswordCommandName = "belteVel.Plant.Startup.ChangePassword";
		public const string StartupUpdateUserSharedSettingsCommandName = "belteVel.Plant.Startup.UpdateUserSharedSettings";
		public const string StartupRateNotificationCommandName = "belteVel.Plant.Startup.RateNotification";

		/* Session Commands*/
		public const string SessionsGetCurrentStateCommandName = "belteVel.Plant.Sessions.GetCurrentState";

		/* Lookup Commands*/
		public const string LookupRecordTypesCommandName = "belteVel.Plant.Lookups.RecordTypes";
		/// <summary>
		/// Lookup names use the plural group Lookups; reads carry only the table name
		/// (InstrumentTypes, Volumes, Parties), while writes put a Save or Delete prefix on the
		/// last segment, so the verb lives in the action and not in the group.
		/// </summary>
		public const string LookupInstrumentTypesCommandName = "belteVel.Plant.Lookups.InstrumentTypes";
		public const string LookupVolumesCommandName = "belteVel.Plant.Lookups.Volumes";
		public const string LookupPartiesCommandName = "belteVel.Plant.Lookups.Parties";
		/// <summary>
		/// PartiesByID is its own action rather than a variant of Parties, so the two requests are
		/// told apart by the string alone.
		/// </summary>
		public const string LookupPartiesByIDCommandName = "belteVel.Plant.Lookups.PartiesByID";
		public const string LookupSubdivisionsCommandName = "belteVel.Plant.Lookups.Subdivisions";
		public const string LookupSurveysCommandName = "belteVel.Plant.Lookups.Surveys";
		public const string LookupTownshipsCommandName = "belteVel.Plant.Lookups.Townships";
		public const string LookupReviewLookupCommandName = "belteVel.Plant.Lookups.ReviewLookup";
		public const string LookupSaveInstrumentTypesCommandName = "belteVel.Plant.Lookups.SaveInstrumentTypes";
		public const string LookupSaveRecordTypesCommandName = "belteVel.Plant.Lookups.SaveRecordTypes";
		public const string LookupSaveSubdivisionsCommandName = "belteVel.Plant.Lookups.SaveSubdivisions";
		public const string LookupSaveSurveysCommandName = "belteVel.Plant.Lookups.SaveSurveys";
		public const string LookupSaveTownshipsCommandName = "belteVel.Plant.Lookups.SaveTownships";
		public const string LookupSavePartiesCommandName = "belteVel.Plant.Lookups.SaveParties";
		public const string LookupDeleteInstrumentTypesCommandName = "belteVel.Plant.Lookups.DeleteInstrumentTypes";
		public const string LookupDeleteRecordTypesCommandName = "belteVel.Plant.Lookups.DeleteRecordTypes";
		public const string LookupDeleteSubdivisionsCommandName = "belteVel.Plant.Lookups.DeleteSubdivisions";
		public const string LookupDeleteSurveysCommandName = "belteVel.Plant.Lookups.DeleteSurveys";
		public const string LookupDeleteTownshipsCommandName = "belteVel.Plant.Lookups.DeleteTownships";

		/* Search Commands */
		public const string SearchesExecuteCommandName = "belteVel.Plant.Searches.Execute";
		/// <summary>
		/// The constant says FreeSearchData, but the value's action is UpdateFreeData, and the STR
		/// variant below is UpdateFreeSTRData; the string, not the constant's name, is what has to
		/// match on the receiving side.
		/// </summary>
		public const string SearchesUpdateFreeSearchDataCommandName = "belteVel.Plant.Searches.UpdateFreeData";
		public const string SearchesUpdateFreeSTRSearchDataCommandName = "belteVel.Plant.Searches.UpdateFreeSTRData";
		public const string SearchesListNewPartiesCommandName = "belteVel.Plant.Searches.ListNewParties";
		public const string SearchesSaveSearchesCommandName = "belteVel.Plant.Searches.SaveSearches";
		public const string SearchesDeleteRunsheetSearchesCommandName = "belteVel.Plant.Searches.DeleteRunsheetSearches";

		/* Image Commands */
		public const string GetSingleImageCommandName = "belteVel.Plant.Images.GetSingleImage";
		/// <summary>
		/// These constants start with Get instead of the group name, yet their values still sit in
		/// the Images group, GetSingleAttachment included.
		/// </summary>
		public const string GetImagesCommandName = "belteVel.Plant.Images.GetImages";
		public const string GetNeighborImagesCommandName = "belteVel.Plant.Images.GetNeighborImages";
		public const string GetSingleAttachmentCommandName = "belteVel.Plant.Images.GetSingleAttachment";

		/* Runsheets Commands */
		public const string RunsheetsListRunsheetsCommandName = "belteVel.Plant.Runsheets.ListRunsheets";
		public const string RunsheetsListOrdersCommandName = "belteVel.Plant.Runsheets.ListOrders";
		public const string RunsheetsRunsheetCommandName = "belteVel.Plant.Runsheets.Runsheet";
		/// <summary>
		/// SynchronizeRunsheet, RunsheetEditSummary, CopyInstrumentParts and
		/// RestoreRunsheetInstruments use the singular group Runsheet, unlike the Runsheets group
		/// of the names around them, so matching by group prefix treats them as a separate set.
		/// </summary>
		public const string SynchronizeRunsheetCommandName = "belteVel.Plant.Runsheet.SynchronizeRunsheet";
		public const string RunsheetEditSummaryCommandName = "belteVel.Plant.Runsheet.RunsheetEditSummary";
		public const string CopyInstrumentPartsCommandName = "belteVel.Plant.Runsheet.CopyInstrumentParts";
		public const string AddRunsheetCommandName = "belteVel.Plant.Runsheets.AddRunsheet";
		public const string AddOrderCommandName = "belteVel.Plant.Runsheets.AddOrder";
		public const string AddRunsheetFolderCommandName = "belteVel.Plant.Runsheets.AddRunsheetFolder";
		public const string AddRunsheetInstrumentsCommandName = "belteVel.Plant.Runsheets.AddRunsheetInstruments";
		public const string AddRunsheetFolderInstrumentsCommandName = "belteVel.Plant.Runsheets.AddRunsheetFolderInstruments";
		public const string DeleteRunsheetCommandName = "belteVel.Plant.Runsheets.DeleteRunsheet";
		/// <summary>
		/// The constant says DeleteMultipleRunsheets, but the value's action is DeleteRunsheets,
		/// which differs from DeleteRunsheet above only by its trailing s.
		/// </summary>
		public const string DeleteMultipleRunsheetsCommandName = "belteVel.Plant.Runsheets.DeleteRunsheets";
		public const string DeleteRunsheetFolderCommandName = "belteVel.Plant.Runsheets.DeleteRunsheetFolder";
		public const string DeleteRunsheetInstrumentsCommandName = "belteVel.Plant.Runsheets.DeleteRunsheetInstruments";
		public const string RestoreRunsheetInstrumentsCommandName = "belteVel.Plant.Runsheet.RestoreRunsheetInstruments";
		public const string DeleteRunsheetFolderInstrumentsCommandName = "belteVel.Plant.Runsheets.DeleteRunsheetFolderInstruments";
		public const string MergeRunsheetsCommandName = "belteVel.Plant.Runsheets.MergeRunsheets";
		public const string SaveRunsheetCommandName = "belteVel.Plant.Runsheets.SaveRunsheet";
		public const string SaveOrderCommandName = "belteVel.Plant.Runsheets.SaveOrder";
		public const string RecreateBasketCommandName = "belteVel.Plant.Runsheets.RecreateBasket";
		public const string CloseBasketRunsheetCommandName = "belteVel.Plant.Runsheets.CloseBasketRunsheet";
		public const string SaveRunsheetNotesCommandName = "belteVel.Plant.Runsheets.SaveRunsheetNotes";
		public const string DeleteOrderCommandName = "belteVel.Plant.Runsheets.DeleteOrder";
		public const string CloneRunsheetCommandName = "belteVel.Plant.Runsheets.CloneRunsheet";
		/// <summary>
		/// Unlike its neighbours, the last segment of this value is ReportErrorCommandName rather
		/// than a bare action, so building these strings by pattern from the action name would not
		/// produce it.
		/// </summary>
		public const string ReportErrorCommandName = "belteVel.Plant.Runsheets.ReportErrorCommandName";
		public const string SaveInstrumentNotesCommandName = "belteVel.Plant.Runsheets.SaveInstrumentNotes";
		public const string ListImageFoldersCommandName = "belteVel.Plant.Runsheets.ListImageFolders";
		public const string ShareRunsheetCommandName = "belteVel.Plant.Runsheets.ShareRunsheet";
		public const string RestoreRunsheetsCommandName = "belteVel.Plant.Runsheets.RestoreRunsheets";
		public const string RestoreOrdersCommandName = "belteVel.Plant.Runsheets.RestoreOrders";
		public const string IsOrderExistCommandName = "belteVel.Plant.Runsheets.IsOrderExist";
		/// <summary>
		/// Forced deletes have names of their own, separate from DeleteOrder and DeleteRunsheet, so
		/// the two kinds of delete are told apart by name and not by a parameter.
		/// </summary>
		public const string ForceDeleteOrderCommandName = "belteVel.Plant.Runsheets.ForceDeleteOrder";
		public const string ForceDeleteRunsheetCommandName = "belteVel.Plant.Runsheets.ForceDeleteRunsheet";
		public const string RunsheetsMultipleRunsheetsCommandName = "belteVel.Plant.Runsheets.MultipleRunsheets";
		public const string SaveInstrumentRemarksCommandName = "belteVel.Plant.Runsheets.SaveInstrumentRemarks";
		public const string EditPropertyNotesCommandName = "belteVel.Plant.Runsheets.EditPropertyNotes";
		public const string DeleteInstrumentNotesCommandName = "belteVel.Plant.Runsheets.DeleteInstrumentNotes";

		/* Log Commands */
		public const string LogInstrumentsCommandName = "belteVel.Plant.Log.LogInstruments";
		/// <summary>
		/// The Log group is singular, while most other groups (Lookups, Searches, Maps, Reporters)
		/// are plural; GetDatabaseUsage and GetBillingLog sit in this group too.
		/// </summary>
		public const string LogImagesCommandName = "belteVel.Plant.Log.LogImages";
		public const string GetDatabaseUsageCommandName = "belteVel.Plant.Log.GetDatabaseUsage";
		public const string GetBillingLogCommandName = "belteVel.Plant.Log.GetBillingLog";

		/* Map Commands */
		public const string MapTablesCommandName = "belteVel.Plant.Maps.MapTables";
		/// <summary>
		/// All three map names share the Maps group and differ only in their last segment.
		/// </summary>
		public const string MapAreasCommandName = "belteVel.Plant.Maps.MapAreas";
		public const string MapDataCommandName = "belteVel.Plant.Maps.MapData";

		/* Reporter Commands */
		public const string ListReportersCommandName = "belteVel.Plant.Reporters.ListReporters";
		/// <summary>
		/// GetReporter and ListReporters share the Reporters group, one reading a single entry and
		/// the other listing.
		/// </summary>
		public const string GetReporterCommandName = "belteVel.Plant.Reporters.GetReporter";

		/* Stripe Commands */
		public const string StripeGenerateInvoiceCommandName = "belteVel.Plant.Stripe.GenerateInvoice";
	}
}
