using System.ComponentModel;
using System.Xml.Serialization;

using dalleTia.Common;

namespace dalleTia.Client.Model.ModelContext;

/// <summary>
/// The user's settings, kept in Settings.xml in the application data folder.
/// </summary>
public class ApplicationSettings
{
	public static ApplicationSettings Default { get; private set; } = new ApplicationSettings();

	public static string SettingsFile => Path.Combine(Utils.ApplicationDataFolder, "Settings.xml");

	[Category("Sign in"), Description("User signed in at start; blank for the system account.")]
	public string UserName { get; set; }

	[Category("Sign in"), Description("Database opened at start.")]
	public string DatabaseName { get; set; }

	[Category("Appearance")]
	public string SkinName { get; set; }

	[Category("Appearance")]
	public RibbonStyle RibbonStyle { get; set; } = RibbonStyle.Default;

	[Category("Appearance")]
	public bool MaximizeAtStartup { get; set; } = true;

	[Category("Appearance"), Description("Runsheet tab captions may hold HTML.")]
	public bool FormatRunsheetHeaders { get; set; } = true;

	[Category("Appearance")]
	public bool ForceGdiPlus { get; set; }

	[Category("Lists"), Description("How far back the runsheet list goes.")]
	public ListPeriod ListRunsheetsPeriod { get; set; }

	[Category("Lists"), Description("How far back the order list goes.")]
	public ListPeriod ListOrdersPeriod { get; set; }

	[Category("Searches"), Description("How the party search dialog opens: Regular (a part of the name) or Advanced (\"Last; First\").")]
	public PartiesSearchType PartiesSearchType { get; set; }

	[Category("Searches"), Description("The party search dialog opens with Soundex and Synonyms ticked.")]
	public bool ExtendedPartiesSearch { get; set; }

	[Category("Runsheets"), Description("Layout a runsheet opens with: Widgets, SingleMonitor or a saved layout name; blank for the built-in one.")]
	public string DefaultRunsheetViewName { get; set; }

	[Category("Runsheets")]
	public InstrumentsViewType DefaultInstrumentsViewType { get; set; } = InstrumentsViewType.List;

	[Category("Runsheets"), Description("Colour instruments by their instrument type group.")]
	public bool HighlightITGroups { get; set; }

	[Category("Runsheets")]
	public bool ShowSearchCredentials { get; set; }

	/// <summary>
	/// Loads the settings file; a missing file leaves the defaults.
	/// </summary>
	public static void LoadDefaultSettings()
	{
		lock (typeof(ApplicationSettings))
		{
			if (!File.Exists(SettingsFile)) return;
			using var stream = File.OpenRead(SettingsFile);
			Default = (ApplicationSettings)new XmlSerializer(typeof(ApplicationSettings)).Deserialize(stream);
		}
	}

	/// <summary>
	/// Saves the settings file; with ignoreErrors a failure to write is dropped.
	/// </summary>
	public static void SaveDefaultSettings(bool ignoreErrors = false)
	{
		try
		{
			// Written whole to a side file first, so a reader never meets half a file.
			lock (typeof(ApplicationSettings))
			{
				Utils.ForceDirectories(Utils.ApplicationDataFolder);
				string temp = SettingsFile + ".new";
				using (var stream = File.Create(temp))
				{
					new XmlSerializer(typeof(ApplicationSettings)).Serialize(stream, Default);
				}
				File.Copy(temp, SettingsFile, true);
				File.Delete(temp);
			}
		}
		catch (IOException) when (ignoreErrors)
		{
		}
	}
}

/// <summary>
/// Ribbon style; the values past Default equal the ribbon control's styles.
/// </summary>
public enum RibbonStyle
{
	Default = -1,
	Office2007 = 0,
	Office2010 = 1,
	Office2013 = 2,
	MacOffice = 3,
	TabletOffice = 5,
	OfficeUniversal = 6,
	Office2019 = 7,
	Office365 = 8,
}

/// <summary>
/// Styles of the instruments grid; the names are the Tags of its views.
/// </summary>
public enum InstrumentsViewType
{
	List,
	Tiles,
	Bands,
	SmallTiles,
	SmallBands,
}
