/*
 * Holds the instruments view's fixed colors as static readonly fields, shared by every instance
 * and set once when the type is initialized.
 */
#nullable disable
using System.Drawing;
using DevExpress.XtraEditors;
using dalleTia.Client.View.WinForms.Code;

namespace dalleTia.Client.View.WinForms.Views.Instruments;

public partial class InstrumentsView : XtraUserControl, ISupportViewModel
{
    private static readonly Color clDeleted = Color.Red;
    private static readonly Color clExistInOtherRunsheets = Color.SteelBlue;
    private static readonly Color clExistInOtherSearches = Color.Blue;
    /// <summary>
    /// White, unlike the other colors, which are all hues.
    /// </summary>
    private static readonly Color clExistInOtherRunsheetsSelected = Color.White;
    private static readonly Color clInFolder = Color.Green;
    private static readonly Color clRelatedInstrument = Color.Purple;
}
