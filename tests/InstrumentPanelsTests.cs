/*
 * Tests the instrument panels' view models without a full runsheet. A small Runsheet context
 * raises CurrentInstrumentChanged on every set, and Load builds an Instrument straight from the
 * fixture's Store rows for one ID. The first test gives panels that context as ParentViewModel and
 * checks that they follow focus changes. The next two drive the notes view model against the
 * server and then check the store. The last test checks the quarter editor on its own.
 */
using System.Data;

using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.Model.Services;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Tests;

[Collection(PlantManagerCollection.Name)]
public class InstrumentPanelsTests
{
	private static readonly Guid DeedOfTrust = new Guid("00000000-0000-0000-0000-000000001002");
	private readonly PlantManagerFixture _Fixture;

	public InstrumentPanelsTests(PlantManagerFixture fixture)
	{
		_Fixture = fixture;
		ApplicationSettings.Default.UserName = "jsmith";
		ApplicationSettings.Default.DatabaseName = "Harris County";
		new MainViewModel().InitializeBindings();
	}

	private class Runsheet : ViewModelBase, IRunsheetInstrumentsContext
	{
		private Instrument _Current;
		/// <summary>
		/// The event fires on every assignment, even when the same instrument is set again.
		/// </summary>
		public Instrument CurrentInstrument { get => _Current; set { _Current = value; CurrentInstrumentChanged?.Invoke(this, EventArgs.Empty); } }
		public event EventHandler CurrentInstrumentChanged;
	}

	private List<T> Rows<T>(string table, Guid instrument) where T : new()
	{
		// Clone copies only the columns, and ImportRow copies each matching row. The mapped
		// objects are therefore built from copies and not from the store's own rows.
		var copy = _Fixture.Store[table].Clone();
		foreach (var row in _Fixture.Store[table].Select($"InstrumentUniqueID = '{instrument}'")) copy.ImportRow(row);
		return copy.ToList<T>();
	}

	/// <summary>
	/// Reads the child rows directly from the store rather than through a server command; only the
	/// listed collections are filled.
	/// </summary>
	private Instrument Load(Guid id) => new Instrument
	{
		InstrumentUniqueID = id,
		Grantors = Rows<Grantor>("Grantor", id),
		Grantees = Rows<Grantee>("Grantee", id),
		SubdivisionProperties = Rows<SubdivisionProperty>("SubdivisionProperty", id),
		LegalProperties = Rows<LegalProperty>("LegalProperty", id),
		InstrumentNotes = Rows<InstrumentNote>("InstrumentNote", id),
	};

	[Fact]
	public void PanelsFollowTheRunsheetsFocusedInstrument()
	{
		var runsheet = new Runsheet { CurrentInstrument = Load(new Guid("00000000-0000-0000-0000-000000001001")) };
		var grantors = new GrantorsViewModel { ParentViewModel = runsheet };
		var notes = new InstrumentNotesViewModel { ParentViewModel = runsheet };
		var changed = new List<string>();
		grantors.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

		// Only the focus change after the panels are wired is measured: the grantors list, its
		// PropertyChanged event and the notes panel's instrument.
		runsheet.CurrentInstrument = Load(DeedOfTrust);

		Assert.Equal(new[] { "BRENNAN, SUSAN" }, grantors.Grantors.Select(g => g.Name));
		Assert.Contains(nameof(GrantorsViewModel.Grantors), changed);
		Assert.Equal("Unreleased lien", Assert.Single(notes.CurrentInstrument.InstrumentNotes).Subject);
	}

	[Fact]
	public async Task NotesAreAddedChangedAndDeletedOnThePlant()
	{
		var model = new InstrumentNotesViewModel();
		model.SetInstrument(Load(DeedOfTrust));
		var note = new InstrumentNote { InstrumentUniqueID = DeedOfTrust, Subject = "Title gap", Notes = "1971-1974 missing" };

		// The first save returns the new note's ID. Storing it on the note makes the second save
		// update that same row and lets DeleteNote find it.
		note.InstrumentNoteID = (await model.SaveNotes(note)).Value;
		note.Notes = "1971-1973 missing";
		await model.SaveNotes(note);
		// The saved row is read before the delete, so its values are still there for the assertion
		// below.
		var saved = Assert.Single(Rows<InstrumentNote>("InstrumentNote", DeedOfTrust), n => n.InstrumentNoteID == note.InstrumentNoteID);
		await model.DeleteNote(note);

		Assert.Equal(("jsmith", "Title gap", "1971-1973 missing"), (saved.UserName, saved.Subject, saved.Notes));
		Assert.DoesNotContain(Rows<InstrumentNote>("InstrumentNote", DeedOfTrust), n => n.InstrumentNoteID == note.InstrumentNoteID);
	}

	[Fact]
	public async Task ANoteOfAnUnknownInstrumentIsRefusedWithTheServersMessage()
	{
		// A fresh GUID is unknown to the server, which refuses the note with its own message.
		var note = new InstrumentNote { InstrumentUniqueID = Guid.NewGuid(), Subject = "x" };

		var error = await Assert.ThrowsAnyAsync<Exception>(() => new InstrumentNotesViewModel().SaveNotes(note));

		Assert.Contains("does not exist in the open database", error.Message);
	}

	[Fact]
	public void QuarterEditorDescribesTheClickedCells()
	{
		var editor = new QuarterEditorViewModel { DisplayedQuarters = "N/2;SW/4" };
		// The picture drawn for the first quarters is kept so the redraw can be told apart by
		// reference.
		var before = editor.Picture;

		editor.DisplayedQuarters = "NE/4";
		// Starting from NE/4, 64 clicks over the 8 by 8 grid with x and y below 160 are expected
		// to give N/2 and a new Picture object.
		for (int x = 0; x < 160; x += 20) for (int y = 0; y < 160; y += 20) editor.ClickPaintBox(x, y);

		Assert.Equal("N/2", editor.DisplayedQuarters);
		Assert.NotSame(before, editor.Picture);
	}
}
