using System;

namespace dalleTia.Common.Common
{
	/// <summary>
	/// Flags: rights combine by bitwise OR and are tested with HasFlag or a mask; e.g. edit plus
	/// delete is 1 | 2 = 3.
	/// </summary>
	[Flags]
	public enum UserRights : long
	{
		/// <summary>
		/// Each right is its own bit; values are stored as a long, so new rights can take bits up
		/// to 1 &lt;&lt; 62 without overflow.
		/// </summary>
		UserRight_EditInstrument = 1,
		UserRight_DeleteInstrument = 1 << 1,
		UserRight_Administrator = 1 << 2,
		UserRight_Synchronize = 1 << 3,
		UserRight_ModifyMasters = 1 << 4,
		UserRight_AdministerProjects = 1 << 5,
		UserRight_ExecuteSearch = 1 << 6,
		UserRight_PrintIndexes = 1 << 7,
		UserRight_PrintImages = 1 << 8,
		UserRight_Poster = 1 << 9,
		/// <summary>
		/// The Disable and DoNotEdit flags restrict rather than grant, so setting the bit takes
		/// something away.
		/// </summary>
		UserRight_DisableCleanupDatabase = 1 << 10,
		UserRight_DisableCleanupDatabaseApply = 1 << 11,
		UserRight_EditRunsheetsFromOtherCompanies = 1 << 12,
		UserRight_DoNotEditRunsheetsFromSameCompany = 1 << 13,
		UserRight_MinorEditInstrument = 1 << 14,
		/// <summary>
		/// Highest bit in use is 1 &lt;&lt; 15 = 32768; a new right should take the next free bit,
		/// never reuse one.
		/// </summary>
		UserRight_LORRALINAdministrator = 1 << 15,
		/// <summary>
		/// Edit the party names and their notes (the party search).
		/// </summary>
		AddModifyDeletePartyName = 1 << 16,
		/// <summary>
		/// Edit and add subdivisions (the subdivision search).
		/// </summary>
		UpdateRights = 1 << 17,
		/// <summary>
		/// Edit and add surveys (the survey search).
		/// </summary>
		IC_Update_Survey_Attributes = 1 << 18,
		/// <summary>
		/// Edit and add townships (the township search).
		/// </summary>
		SearchEdit = 1 << 19,
	}
}
