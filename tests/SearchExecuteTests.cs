using System.Data;

using dalleTia.Client.Model.Commands.Runsheets;
using dalleTia.Client.Model.Commands.Searches;
using dalleTia.Client.Model.DataSets.Searches;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using Newtonsoft.Json;

namespace dalleTia.Tests;

/// <summary>
/// The search commands against the replacement, on Harris County's instruments (InstrumentID
/// 1-16: 14 a refinance of Oak Meadows lot 14, 15 its release without properties, 16 an easement
/// in section 13).
/// </summary>
[Collection(PlantManagerCollection.Name)]
public class SearchExecuteTests
{
	private readonly PlantManagerFixture _Fixture;

	public SearchExecuteTests(PlantManagerFixture fixture)
	{
		_Fixture = fixture;
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		new MainViewModel().InitializeBindings();
	}

	private static (SearchCommand.Response Counts, int[] IDs) Search(SearchCriteria criteria)
	{
		var (counts, data) = new SearchCommand().ExecuteCommandWaitDataSet(new SearchCommand.Request { Criteria = criteria });
		return (counts, data.Tables["Instrument"].AsEnumerable().Select(r => r.Field<int>("InstrumentID")).OrderBy(i => i).ToArray());
	}

	private static int[] Find(string criteria) => Search(JsonConvert.DeserializeObject<SearchCriteria>(criteria)).IDs;

	private static int NewRunsheet()
	{
		var (_, data) = new AddRunsheetCommand().ExecuteCommandWaitDataSet(new AddRunsheetCommand.Request { RunsheetName = "S-" + Guid.NewGuid().ToString("N").Substring(0, 8), Description = "search" });
		return data.Tables["Runsheet"].Rows[0].Field<int>("RunsheetID");
	}

	[Theory]
	[InlineData("{RecordTypes:['opr'],Volumes:'2020',StartPages:'112-120,350'}", new[] { 1, 2, 14 })]
	[InlineData("{Years:'2019',FileNumbers:'100-110'}", new[] { 8, 9 })]
	[InlineData("{FileNumbers:'\"0554\"'}", new[] { 3 })]
	[InlineData("{FileDates:'9/1/2020-10/31/20',InstrumentTypes:['WD','DT']}", new[] { 6, 7, 12 })]
	[InlineData("{InstrumentDates:'6/18/2019',Amounts:''}", new[] { 4 })]
	[InlineData("{Amounts:'150000-200000'}", new[] { 7, 14 })]
	[InlineData("{GF:'gf-2020',GFGroup_ReturnTo:'lone star'}", new[] { 14 })]
	[InlineData("{Notes:'release'}", new[] { 2, 3 })]
	[InlineData("{AddressCity:'houston',AddressZip:'77064'}", new[] { 1, 14 })]
	[InlineData("{FreeSearch:true,Volumes:'2019',FreeSearchData:[{RecordType:'DR',Volume:'1432',PageFrom:'200',PageTo:'210'},{InstrumentType:'REL',Year:2020,FileNumberFrom:'2300',FileNumberTo:'2500'},{}]}", new[] { 5, 11, 15 })]
	[InlineData("{Parties:[{Name:'lone star'}]}", new[] { 7, 11, 14, 15 })]
	[InlineData("{GrantorGrantee:true,Parties:[{Name:'x'}],Grantors:[{PartyNameID:21}],Grantees:[{Name:'LONE STAR'}]}", new int[0])]
	[InlineData("{Subdivisions:[{SubdivisionID:2}],SdLots:'3'}", new[] { 6, 7, 11 })]
	[InlineData("{Subdivisions:[{SubdivisionID:2}],SdLots:'5'}", new int[0])]
	[InlineData("{Surveys:[{SurveyID:1}],SvQuarters:'NE/4'}", new[] { 8, 9 })]
	[InlineData("{Surveys:[{SurveyID:1}],SvQuarters:'S/2'}", new int[0])]
	[InlineData("{Townships:[{TownshipID:1}],StrAcres:'100-200'}", new[] { 12 })]
	[InlineData("{Townships:[{TownshipID:2}],StrQuarters:'NW/4'}", new int[0])]
	[InlineData("{Townships:[{TownshipID:2}],StrQuarters:'NW/4',StrIncludeEmpty:true}", new[] { 16 })]
	[InlineData("{Legals:'section 13',FreeSTRSearchData:[{Section:'12',TownShip:'4n',Range:'6W'}]}", new[] { 10, 12, 16 })]
	[InlineData("{Volumes:'2020',HasProperties:false}", new[] { 15 })]
	[InlineData("{Volumes:'2020',HasProperties:true}", new[] { 1, 2, 6, 7, 11, 12, 14 })]
	[InlineData("{Parties:[{Name:'lone star'}],Subdivisions:[{SubdivisionID:1}]}", new[] { 14 })]
	[InlineData("{Parties:[{Name:'lone star'}],Subdivisions:[{SubdivisionID:1}],JoinDetails:1}", new[] { 1, 2, 3, 4, 5, 7, 11, 14, 15 })]
	[InlineData("{Volumes:'2019',Parties:[{Name:'centerpoint'}]}", new[] { 4, 16 })]
	[InlineData("{Volumes:'1432',Parties:[{Name:'centerpoint'}],JoinMain:1}", new[] { 4, 5, 10, 16 })]
	public void EachCriterionFindsItsInstrumentsOnly(string criteria, int[] expected)
	{
		Assert.Equal(expected, Find(criteria));
	}

	[Theory]
	[InlineData("{Volumes:'2020',StartPages:'360',IncludePriorRef:true,PriorRefLevel:1,ForwardRefLevel:0}", new[] { 14, 15 })]
	[InlineData("{Volumes:'2020',StartPages:'360',IncludePriorRef:true}", new[] { 1, 5, 9, 14, 15 })]
	[InlineData("{Volumes:'1432',StartPages:'201',IncludePriorRef:true,PriorRefLevel:0,ForwardRefLevel:1}", new[] { 1, 5 })]
	[InlineData("{Subdivisions:[{SubdivisionID:1}],IncludePriorRef:true}", new[] { 1, 2, 3, 4, 5, 9, 14, 15 })]
	[InlineData("{Subdivisions:[{SubdivisionID:1}],IncludePriorRef:true,ApplyPriorRefRestrictions:true}", new[] { 1, 2, 3, 4, 5, 14 })]
	public void ReferencesAddPriorAndForwardInstrumentsToTheirLevels(string criteria, int[] expected)
	{
		Assert.Equal(expected, Find(criteria));
	}

	[Fact]
	public void AnswerCountsInstrumentsAndImagesAndRefusesWhatCannotBeSearched()
	{
		var (counts, ids) = Search(new SearchCriteria { Volumes = "2020", StartPages = "112,118,350" });
		Assert.Equal((3, 5), (counts.InstrumentCount, counts.ImageCount));
		Assert.Equal(new[] { 1, 2, 14 }, ids);

		Assert.Equal("The search has no criteria: enter at least one.", Assert.ThrowsAny<Exception>(() => Find("{HasProperties:true,JoinMain:1}")).Message);
		Assert.Contains("'30-3' is not a valid range of pages", Assert.ThrowsAny<Exception>(() => Find("{StartPages:'30-3'}")).Message);
		Assert.Contains("'13/45/2020' is not a date", Assert.ThrowsAny<Exception>(() => Find("{FileDates:'13/45/2020'}")).Message);
		Assert.Contains("Row 1: Unknown record type 'XX'.", Assert.ThrowsAny<Exception>(() => Find("{FreeSearch:true,FreeSearchData:[{RecordType:'XX',Volume:'1'}]}")).Message);
	}

	[Fact]
	public void VerifyFillsCountsOrErrorsOfFreeRows()
	{
		var rows = new UpdateFreeSearchDataCommand().ExecuteCommand(new UpdateFreeSearchDataCommand.Request
		{
			Rows = new List<FreeSearchData>
			{
				new FreeSearchData { RecordType = "OPR", Volume = "2020", PageFrom = "100", PageTo = "120" },
				new FreeSearchData { RecordType = "ZZ", Volume = "2020" },
				new FreeSearchData { InstrumentType = "WD" },
				new FreeSearchData { Volume = "2020", PageFrom = "120", PageTo = "100" },
				new FreeSearchData { Year = 2020, PageFrom = "1" },
				new FreeSearchData(),
			},
		}).Rows;
		Assert.Equal(new (int?, int?, string)[]
		{
			(2, 4, null),
			(null, null, "Unknown record type 'ZZ'."),
			(null, null, "A volume or a year is needed."),
			(null, null, "The pages 120-100 end before they start."),
			(null, null, "Pages need a volume."),
			(null, null, null),
		}, rows.Select(r => (r.InstrumentCount, r.ImageCount, r.ErrorMessage)));

		var str = new UpdateFreeSTRSearchDataCommand().ExecuteCommand(new UpdateFreeSTRSearchDataCommand.Request
		{
			Rows = new List<FreeSTRSearchData>
			{
				new FreeSTRSearchData { Section = "12", TownShip = "4N", Range = "6W", Quarters = "N/2" },
				new FreeSTRSearchData { Section = "12", TownShip = "4N" },
			},
		}).Rows;
		Assert.Equal(new (int?, int?, string)[] { (2, 2, null), (null, null, "A section, township and range are needed.") }, str.Select(r => (r.InstrumentCount, r.PropertyCount, r.ErrorMessage)));
	}

	[Fact]
	public void SearchesAreSavedNumberedUpdatedAndDeleted()
	{
		int runsheetID = NewRunsheet();
		var save = new SaveSearchesCommand();
		var first = save.ExecuteCommand(new SaveSearchesCommand.Request { RunsheetID = runsheetID, SearchDescription = "Volume: 2020", SearchData = "{\"Volumes\":\"2020\"}" });
		var second = save.ExecuteCommand(new SaveSearchesCommand.Request { RunsheetID = runsheetID, SearchDescription = "Volume: 2019", SearchData = "{\"Volumes\":\"2019\"}" });
		var updated = save.ExecuteCommand(new SaveSearchesCommand.Request { RunsheetID = runsheetID, SearchID = first.SearchID, SearchDescription = "Volume: 1432", SearchData = "{\"Volumes\":\"1432\"}" });

		Assert.Equal((1, 2, first.SearchID, 1), (first.SearchNumber, second.SearchNumber, updated.SearchID, updated.SearchNumber));
		var row = _Fixture.Store["RunsheetSearch"].Select($"SearchID = {first.SearchID}").Single();
		Assert.Equal(("Volume: 1432", "{\"Volumes\":\"1432\"}", "jsmith"), (row["SearchDescription"], row["SearchData"], row["UserName"]));
		Assert.NotEqual(DBNull.Value, row["DateUpdated"]);

		new DeleteRunsheetSearchesCommand().ExecuteCommand(new DeleteRunsheetSearchesCommand.Request { RunsheetID = runsheetID, SearchIDs = new List<int> { first.SearchID } });
		var (_, runsheet) = new RunsheetCommand().ExecuteCommandWaitDataSet(new RunsheetCommand.Request { RunsheetID = runsheetID });
		Assert.Equal(new[] { "Volume: 2019" }, runsheet.Tables["RunsheetSearch"].AsEnumerable().Select(r => r.Field<string>("SearchDescription")));
	}

	[Fact]
	public void FoundInstrumentsAreAddedOnceAndKeepTheirSearchNumbers()
	{
		int runsheetID = NewRunsheet();
		Guid Id(string hex) => new Guid("00000000-0000-0000-0000-00000000" + hex);
		var add = new AddRunsheetInstrumentsCommand();

		Assert.Equal(2, add.ExecuteCommand(new AddRunsheetInstrumentsCommand.Request { RunsheetID = runsheetID, InstrumentUniqueIDs = new List<Guid> { Id("1001"), Id("1002") }, SearchNumber = 1 }).AddedCount);
		Assert.Equal(1, add.ExecuteCommand(new AddRunsheetInstrumentsCommand.Request { RunsheetID = runsheetID, InstrumentUniqueIDs = new List<Guid> { Id("1002"), Id("100e") }, SearchNumber = 2 }).AddedCount);

		var joins = _Fixture.Store["RunsheetInstrument"].Select($"RunsheetID = {runsheetID}").ToDictionary(j => j.Field<Guid>("InstrumentUniqueID"), j => (j.Field<int?>("FirstSearchNum"), j.Field<string>("SearchNums")));
		Assert.Equal(new Dictionary<Guid, (int?, string)> { [Id("1001")] = (1, "1"), [Id("1002")] = (1, "1,2"), [Id("100e")] = (2, "2") }, joins);
		Assert.ThrowsAny<Exception>(() => add.ExecuteCommand(new AddRunsheetInstrumentsCommand.Request { RunsheetID = runsheetID, InstrumentUniqueIDs = new List<Guid> { Id("100d") } }));
	}
}
