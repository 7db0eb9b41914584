#nullable disable
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.Utils.Menu;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Export;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.Model.Services;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Client.View.WinForms.Services;
using dalleTia.Common.Services;
using InstrumentsTableAdapter = dalleTia.Client.Model.DataSets.Runsheets.InstrumentsTableAdapters.InstrumentsTableAdapter;

namespace dalleTia.Client.View.WinForms.Views.Instruments;

public partial class InstrumentsView : XtraUserControl, ISupportViewModel
{
    /// <summary>
    /// Row highlight colours for the instrument list, kept static so every grid shares one set.
    /// </summary>
    private static readonly Color clDeleted = Color.Red;
    private static readonly Color clExistInOtherRunsheets = Color.SteelBlue;
    private static readonly Color clExistInOtherSearches = Color.Blue;
    /// <summary>
    /// White text for instruments that exist in other runsheets, used when the row is selected so
    /// it stays readable on the selection background.
    /// </summary>
    private static readonly Color clExistInOtherRunsheetsSelected = Color.White;
    private static readonly Color clInFolder = Color.Green;
    private static readonly Color clRelatedInstrument = Color.Purple;
}
