using dalleTia.Client.Model.DataSets.Lookups;
using dalleTia.Common.Common;
using dalleTia.Common.DataMapper;

namespace dalleTia.Client.Model.ModelContext;

/// <summary>
/// What the program has open: the signed-in user, the database, its lookups and the order.
/// </summary>
public static class ApplicationModelContext
{
	public static User User { get; set; }

	public static Database Database { get; set; }

	public static DatabaseContext DatabaseContext { get; set; }

	/// <summary>
	/// The open order; null when none is open.
	/// </summary>
	public static dalleTia.Client.Model.DataSets.Runsheets.Order Order { get; set; }

	public static bool IsLandman => User?.IsLandman == true;
}

public class User
{
	public string UserName { get; set; }
	public string FullName { get; set; }
	public UserRights Rights { get; set; }
	public bool IsLandman { get; set; }
	public bool IsLORRALIN => Rights.HasFlag(UserRights.UserRight_LORRALINAdministrator);
	public bool HasMasterRights(UserRights rights) => (Rights & rights) == rights;
}

[DataMapperTable("Database")]
public class Database
{
	[DataMapperColumn]
	public int DatabaseID { get; set; }

	[DataMapperColumn]
	public string Name { get; set; }

	[DataMapperColumn]
	public string Description { get; set; }

	[DataMapperColumn]
	public bool HasRates { get; set; }

	/// <summary>
	/// Keys of the database's own runsheet reports, comma separated; its DatabaseContext takes them
	/// and the hide flags below when it opens.
	/// </summary>
	[DataMapperColumn]
	public string DatabaseReports { get; set; }

	[DataMapperColumn]
	public bool HideSubdivisionProperties { get; set; }

	[DataMapperColumn]
	public bool HideSurveyProperties { get; set; }

	[DataMapperColumn]
	public bool HideTownshipProperties { get; set; }

	[DataMapperColumn]
	public bool HideLegals { get; set; }

	/// <summary>
	/// The signed-in user's rights in this database.
	/// </summary>
	public UserRights Rights { get; set; }

	public bool HasRights(UserRights rights) => (Rights & rights) == rights;

	public List<dalleTia.Client.Model.DataSets.Runsheets.InstrumentTypeGroup> InstrumentTypeGroups { get; set; }

	/// <summary>
	/// The group of an instrument type (by the type's GroupName); null when it has none.
	/// </summary>
	public dalleTia.Client.Model.DataSets.Runsheets.InstrumentTypeGroup GetInstrumentTypeGroup(string instrumentType)
	{
		var groupName = ApplicationModelContext.DatabaseContext?.InstrumentTypes.FirstOrDefault(t => string.Equals(t.Name, instrumentType, StringComparison.OrdinalIgnoreCase))?.GroupName;
		return InstrumentTypeGroups?.FirstOrDefault(g => g.Name == groupName);
	}
}

/// <summary>
/// The lookups of the open database, its runsheet report keys and the panels it hides.
/// </summary>
public class DatabaseContext
{
	public List<RecordType> RecordTypes { get; set; } = new List<RecordType>();
	public List<InstrumentType> InstrumentTypes { get; set; } = new List<InstrumentType>();
	public List<Volume> Volumes { get; set; } = new List<Volume>();
	public List<Subdivision> Subdivisions { get; set; } = new List<Subdivision>();
	public List<Survey> Surveys { get; set; } = new List<Survey>();
	public List<Township> Townships { get; set; } = new List<Township>();

	/// <summary>
	/// Keys of the database's own runsheet reports, comma separated (permian, watco, ecat, bcac, pbac, ut).
	/// </summary>
	public string DatabaseReports { get; set; }
	public bool HideSubdivisionProperties { get; set; }
	public bool HideSurveyProperties { get; set; }
	public bool HideTownshipProperties { get; set; }
	public bool HideLegals { get; set; }
}
