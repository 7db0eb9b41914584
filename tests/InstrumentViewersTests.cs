/*
 * Checks the images view's neighbor toggle and the saving of property notes. The panels read their
 * focused row from Grid<T>, a minimal grid helper, which is internal so that InstrumentEditTests
 * can register it too. Rows copies the store rows that match a filter into objects the tests can
 * change freely.
 */
using System.Data;

using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.Model.Services;
using dalleTia.Common.DataMapper;

namespace dalleTia.Tests;

[Collection(PlantManagerCollection.Name)]
public class InstrumentViewersTests
{
	private readonly PlantManagerFixture _Fixture;

	public InstrumentViewersTests(PlantManagerFixture fixture)
	{
		_Fixture = fixture;
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		new MainViewModel().InitializeBindings();
	}

	/// <summary>
	/// Only FocusedObject and SelectedObjects hold values. VisibleObjects is always a one-element
	/// array of the focused object, even when that is null, and every other member does nothing.
	/// </summary>
	internal class Grid<T> : IGridControlHelper<T> where T : class, new()
	{
		public T FocusedObject { get; set; }
		public bool IsDisposed => false;
		public IList<T> SelectedObjects { get; set; }
		public IList<T> VisibleObjects => new[] { FocusedObject };
		public string Sort { get; set; }
		public void FocusAutoFilterRow(string focusedColumnName) { }
		public void Refresh() { }
		public void RefreshDataSource() { }
		public void SelectAll() { }
		public void ClearSelection() { }
		public void BeginUpdate() { }
		public void EndUpdate() { }
	}

	private List<T> Rows<T>(string table, string filter) where T : new()
	{
		var copy = _Fixture.Store[table].Clone();
		foreach (var row in _Fixture.Store[table].Select(filter)) copy.ImportRow(row);
		return copy.ToList<T>();
	}

	[Fact]
	public void NeighborsAddThePagesOfTheNextInstrumentsInTheVolume()
	{
		var id = new Guid("00000000-0000-0000-0000-000000001001");
		var images = new ImagesViewModel();
		images.SetInstrument(new Instrument { InstrumentUniqueID = id, InstrumentImages = Rows<InstrumentImage>("InstrumentImage", $"InstrumentUniqueID = '{id}'") });

		// The first toggle adds the pages of the next instrument in the volume, giving four names.
		// The second toggle takes them away again, leaving the instrument's own two.
		images.IsNeighborsChanged();
		var shown = images.CurrentImages.Select(i => i.FileName).ToList();
		images.IsNeighborsChanged();

		Assert.Equal(new[] { "2020-0112.tif", "2020-0113.tif", "2020-0118.tif", "2020-0119.tif" }, shown);
		Assert.Equal(2, images.CurrentImages.Count);
	}

	[Fact]
	public async Task TownshipNotesAreSavedOnThePlant()
	{
		var row = Rows<TownshipProperty>("TownshipProperty", "InstrumentTownshipID = 2").Single();
		var panel = new PropertiesStrViewModel();
		panel.ServiceContainer.RegisterService(new Grid<TownshipProperty> { FocusedObject = row });
		// The notes are set on the focused row object, and SaveNotes reads them from there through
		// the grid.
		row.Notes = "Fence line disputed";

		await panel.SaveNotes();

		Assert.Equal("Fence line disputed", _Fixture.Store["TownshipProperty"].Select("InstrumentTownshipID = 2").Single()["Notes"]);
		// The second save writes the notes back as empty, leaving the shared store row that way
		// for later tests.
		row.Notes = string.Empty;
		await panel.SaveNotes();
	}

	[Fact]
	public async Task NotesOfAnUnknownSurveyAreRefusedWithTheServersMessage()
	{
		var panel = new PropertiesSvViewModel();
		// No property with ID 999 is expected to exist, so the server refuses the save with its
		// own message.
		panel.ServiceContainer.RegisterService(new Grid<SurveyProperty> { FocusedObject = new SurveyProperty { InstrumentSurveyID = 999, Notes = "x" } });

		var error = await Assert.ThrowsAnyAsync<Exception>(() => panel.SaveNotes());

		Assert.Contains("Property 999 does not exist", error.Message);
	}
}
