/*
 * Colours the instrument rows and tiles and handles the view's mouse, flyout, context-menu,
 * tooltip and disposal events for the instruments grid. The tile view and the three grid views
 * (list, banded, small banded) colour each instrument by the same ranking. Deleted wins over
 * folder membership, which wins over existing in other runsheets or searches, which wins over
 * related; GetInstrumentColors supplies a back colour used in every case and a fore colour used
 * only when no ranked state applied. Right-clicks are passed up to the nearest RunsheetView
 * ancestor, and grid tooltips show the instrument's TooltipHtml.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Client.View.WinForms.Views.Runsheets;
namespace dalleTia.Client.View.WinForms.Views.Instruments;

public partial class InstrumentsView : XtraUserControl, ISupportViewModel
{
    #region TileView stuff


    /// <summary>
    /// Runs for each tile as it is laid out and builds the tile's appearance from scratch. Normal
    /// and Selected are both set so a tile keeps its status colour while selected. Example: a tile
    /// that is deleted and also related gets clDeleted, because the else branch holding the related
    /// check never runs.
    /// </summary>
    void ViewTiles_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
    {
        var item = e.Item as TileItem;
        item.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            
        if (e.Item == null) return;
            
        // Reset clears colours set on an earlier pass, because the branches below set ForeColor
        // and BackColor only conditionally; without it a tile that stopped being deleted could
        // keep clDeleted. BeginUpdate batches the changes until EndUpdate in the finally block.
        e.Item.AppearanceItem.Reset();
        e.Item.AppearanceItem.BeginUpdate();
        
        try
        {
            // With more than one row, the focused tile gets a bold black border and skips all
            // status colouring; the return still runs the finally block, so EndUpdate is not
            // skipped. With a single row the focus emphasis is left off and that tile is coloured
            // like any other.
            if (e.RowHandle == viewTiles.FocusedRowHandle && viewTiles.RowCount > 1)
            {
                e.Item.AppearanceItem.Normal.FontStyleDelta = FontStyle.Bold;
                e.Item.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Black;
                e.Item.AppearanceItem.Selected.FontStyleDelta = FontStyle.Bold;
                e.Item.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Black;
                e.Item.BorderVisibility = TileItemBorderVisibility.Always;
                return;
            }
                
            // Rows that are not Instrument objects keep the reset default appearance.
            if (viewTiles.GetRow(e.RowHandle) is not Instrument inst)
                return;
        
            // Priority system for instrument coloring:
            // 1. Deleted instruments - always show as deleted (highest priority)
            // 2. In folders - folder color (second highest)
            // 3. Exists in other runsheets/searches - show as exists (third)  
            // 4. Related instruments - show as related (fourth)
            // 5. Instrument colors - foreground only when none of the above applies
        
            bool hasPriorityFormatting = false;
        
            // Check deleted instruments first (highest priority)
            if (inst.IsDeleted || inst.IsDeletedInOtherRunsheets)
            {
                e.Item.AppearanceItem.Normal.ForeColor = clDeleted;
                e.Item.AppearanceItem.Selected.ForeColor = clDeleted;
                hasPriorityFormatting = true;
            }
            else
            {
                // Check folder membership (second highest priority)
                if (ViewModel is InstrumentsViewModel { } vm && vm.IsInstrumentInFolders(inst.InstrumentUniqueID))
                {
                    e.Item.AppearanceItem.Normal.ForeColor = clInFolder;
                    e.Item.AppearanceItem.Selected.ForeColor = clInFolder;
                    hasPriorityFormatting = true;
                }
                else if (inst.IsExistInOtherRunsheetsNonSearches)
                {
                    e.Item.AppearanceItem.Normal.ForeColor = clExistInOtherRunsheets;
                    // Both the non-search and search cases share clExistInOtherRunsheetsSelected
                    // for the selected state; only their Normal colours differ.
                    e.Item.AppearanceItem.Selected.ForeColor = clExistInOtherRunsheetsSelected;
                    hasPriorityFormatting = true;
                }
                else if (inst.IsExistInOtherRunsheetsSearches)
                {
                    e.Item.AppearanceItem.Normal.ForeColor = clExistInOtherSearches;
                    e.Item.AppearanceItem.Selected.ForeColor = clExistInOtherRunsheetsSelected;
                    hasPriorityFormatting = true;
                }
                else if (inst.IsRelated)
                {
                    e.Item.AppearanceItem.Normal.ForeColor = clRelatedInstrument;
                    e.Item.AppearanceItem.Selected.ForeColor = clRelatedInstrument;
                    hasPriorityFormatting = true;
                }
            }
        
            // Get instrument colors
            var (backColor, foreColor) = GetInstrumentColors(inst);
        
            // Apply background color if available
            if (backColor != System.Drawing.Color.Empty)
            {
                // The back colour is applied whatever rank matched, and only to the Normal state,
                // so a selected tile shows the Selected back colour instead.
                e.Item.AppearanceItem.Normal.BackColor = backColor;
            }
        
            // Apply foreground color only if no priority formatting was applied
            if (foreColor != System.Drawing.Color.Empty && !hasPriorityFormatting)
            {
                // Example: a related instrument with its own fore colour keeps
                // clRelatedInstrument, since hasPriorityFormatting is true; an unflagged
                // instrument shows its own fore colour.
                e.Item.AppearanceItem.Normal.ForeColor = foreColor;
            }
        }
        finally
        {
            e.Item.AppearanceItem.EndUpdate();
        }
    }
    #endregion

    #region GridView stuff

    /// <summary>
    /// Per-cell version of the tile colouring for the list view; it writes e.Appearance, which only
    /// affects the cell being drawn. Keep the ranking here in step with the tile handler and the
    /// two banded handlers so all layouts agree.
    /// </summary>
    void ViewList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
        // With more than one row, the focused row is left to the grid's own focus appearance and
        // gets no status colours; with one row it is coloured normally.
        if (e.RowHandle == viewList.FocusedRowHandle && viewList.RowCount > 1)
            return;

        var view = viewList;
            
        // Group rows and other non-Instrument rows are drawn with default appearance.
        if (view.GetRow(e.RowHandle) is not Instrument inst)
            return;
            
            // Priority system for instrument coloring:
            // 1. Deleted instruments - always show as deleted (highest priority)
            // 2. In folders - folder color (second highest)
            // 3. Exists in other runsheets/searches - show as exists (third)  
            // 4. Related instruments - show as related (fourth)
            // 5. Instrument colors - foreground only when none of the above applies
            
            bool hasPriorityFormatting = false;
            
            // Check deleted instruments first (highest priority)
            if (inst.IsDeleted || inst.IsDeletedInOtherRunsheets)
            {
                // Deleted here or in other runsheets outranks every other state, including folder
                // membership.
                e.Appearance.ForeColor = clDeleted;
                hasPriorityFormatting = true;
            }
            else
            {
                // Check folder membership (second highest priority)
                if (ViewModel is InstrumentsViewModel { } vm && vm.IsInstrumentInFolders(inst.InstrumentUniqueID))
                {
                    e.Appearance.ForeColor = clInFolder;
                    hasPriorityFormatting = true;
                }
                else if (inst.IsExistInOtherRunsheetsNonSearches)
                {
                    e.Appearance.ForeColor = clExistInOtherRunsheets;
                    hasPriorityFormatting = true;
                }
                else if (inst.IsExistInOtherRunsheetsSearches)
                {
                    e.Appearance.ForeColor = clExistInOtherSearches;
                    hasPriorityFormatting = true;
                }
                else if (inst.IsRelated)
                {
                    e.Appearance.ForeColor = clRelatedInstrument;
                    hasPriorityFormatting = true;
                }
            }
            
            // Get instrument colors
            var (backColor, foreColor) = GetInstrumentColors(inst);
            
            // Apply background color if available
            if (backColor != System.Drawing.Color.Empty)
            {
                // The back colour applies regardless of the rank chosen above.
                e.Appearance.BackColor = backColor;
            }
            
            // Apply foreground color only if no priority formatting was applied
            if (foreColor != System.Drawing.Color.Empty && !hasPriorityFormatting)
            {
                e.Appearance.ForeColor = foreColor;
            }
    }

    /// <summary>
    /// Same colouring as the list view, applied to the small banded view; its focused-row check
    /// uses viewBandSmall's own focus and row count.
    /// </summary>
    void ViewBandSmall_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
        if (e.RowHandle == viewBandSmall.FocusedRowHandle && viewBandSmall.RowCount > 1)
            return;

        var view = viewBandSmall;
            
        // Non-Instrument rows keep the default drawing.
        if (view.GetRow(e.RowHandle) is not Instrument inst)
            return;
            
            // Priority system for instrument coloring:
            // 1. Deleted instruments - always show as deleted (highest priority)
            // 2. In folders - folder color (second highest)
            // 3. Exists in other runsheets/searches - show as exists (third)  
            // 4. Related instruments - show as related (fourth)
            // 5. Instrument colors - foreground only when none of the above applies
            
            bool hasPriorityFormatting = false;
            
            // Check deleted instruments first (highest priority)
            if (inst.IsDeleted || inst.IsDeletedInOtherRunsheets)
            {
                e.Appearance.ForeColor = clDeleted;
                hasPriorityFormatting = true;
            }
            else
            {
                // Check folder membership (second highest priority)
                if (ViewModel is InstrumentsViewModel { } vm && vm.IsInstrumentInFolders(inst.InstrumentUniqueID))
                {
                    e.Appearance.ForeColor = clInFolder;
                    hasPriorityFormatting = true;
                }
                else if (inst.IsExistInOtherRunsheetsNonSearches)
                {
                    e.Appearance.ForeColor = clExistInOtherRunsheets;
                    hasPriorityFormatting = true;
                }
                else if (inst.IsExistInOtherRunsheetsSearches)
                {
                    e.Appearance.ForeColor = clExistInOtherSearches;
                    hasPriorityFormatting = true;
                }
                else if (inst.IsRelated)
                {
                    e.Appearance.ForeColor = clRelatedInstrument;
                    hasPriorityFormatting = true;
                }
            }
            
            // Get instrument colors
            var (backColor, foreColor) = GetInstrumentColors(inst);
            
            // Apply background color if available
            if (backColor != System.Drawing.Color.Empty)
            {
                // Back colour is applied even when a ranked fore colour was chosen.
                e.Appearance.BackColor = backColor;
            }
            
            // Apply foreground color only if no priority formatting was applied
            if (foreColor != System.Drawing.Color.Empty && !hasPriorityFormatting)
            {
                e.Appearance.ForeColor = foreColor;
            }
    }

    /// <summary>
    /// Same colouring again for the full banded view, using viewBand's focus and row count.
    /// </summary>
    void ViewBand_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
    {
        if (e.RowHandle == viewBand.FocusedRowHandle && viewBand.RowCount > 1)
            return;

        var view = viewBand;
            
        // Non-Instrument rows keep the default drawing.
        if (view.GetRow(e.RowHandle) is not Instrument inst)
            return;
            
            // Priority system for instrument coloring:
            // 1. Deleted instruments - always show as deleted (highest priority)
            // 2. In folders - folder color (second highest)
            // 3. Exists in other runsheets/searches - show as exists (third)  
            // 4. Related instruments - show as related (fourth)
            // 5. Instrument colors - foreground only when none of the above applies
            
            bool hasPriorityFormatting = false;
            
            // Check deleted instruments first (highest priority)
            if (inst.IsDeleted || inst.IsDeletedInOtherRunsheets)
            {
                e.Appearance.ForeColor = clDeleted;
                hasPriorityFormatting = true;
            }
            else
            {
                // Check folder membership (second highest priority)
                if (ViewModel is InstrumentsViewModel { } vm && vm.IsInstrumentInFolders(inst.InstrumentUniqueID))
                {
                    e.Appearance.ForeColor = clInFolder;
                    hasPriorityFormatting = true;
                }
                else if (inst.IsExistInOtherRunsheetsNonSearches)
                {
                    e.Appearance.ForeColor = clExistInOtherRunsheets;
                    hasPriorityFormatting = true;
                }
                else if (inst.IsExistInOtherRunsheetsSearches)
                {
                    e.Appearance.ForeColor = clExistInOtherSearches;
                    hasPriorityFormatting = true;
                }
                else if (inst.IsRelated)
                {
                    e.Appearance.ForeColor = clRelatedInstrument;
                    hasPriorityFormatting = true;
                }
            }
            
            // Get instrument colors
            var (backColor, foreColor) = GetInstrumentColors(inst);
            
            // Apply background color if available
            if (backColor != System.Drawing.Color.Empty)
            {
                // Back colour is applied even when a ranked fore colour was chosen.
                e.Appearance.BackColor = backColor;
            }
            
            // Apply foreground color only if no priority formatting was applied
            if (foreColor != System.Drawing.Color.Empty && !hasPriorityFormatting)
            {
                e.Appearance.ForeColor = foreColor;
            }
    }

    #endregion


    /// <summary>
    /// Only right-clicks are handled. The loop climbs the Parent chain and hands the screen point
    /// to the first RunsheetView found; with no such ancestor the click does nothing.
    /// </summary>
    private void GridInstruments_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            Control? parent = Parent;
            while (parent != null)
            {
                if (parent is RunsheetView rsv)
                {
                    // The point is converted to screen coordinates because ShowPopupMenu is called
                    // on a different control than the one that got the click.
                    rsv.ShowPopupMenu(this.PointToScreen(e.Location));
                    return;
                }
                parent = parent.Parent;
            }
        }
    }

    private void InstrumentsView_Resize(object sender, EventArgs e)
    {
        // Keeps the instrument flyout as tall as the whole view whenever the view is resized.
        flyoutPanelInstrument.Height = this.Height;
    }

    private void FlyoutPanelInstrument_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
    {
        // Buttons are told apart by the text of their Tag, so Tag values must match these case
        // labels exactly; any other tag falls through and does nothing.
        var btn = e.Button.Tag.ToString();
        switch (btn)
        {
            case "Previous":
                // Previous and Next move the grid's focused record through its embedded navigator,
                // just as the navigator's own buttons would.
                gridInstruments.EmbeddedNavigator.NavigatableControl.DoAction(DevExpress.XtraEditors.NavigatorButtonType.Prev);
                break;
            case "Next":
                gridInstruments.EmbeddedNavigator.NavigatableControl.DoAction(DevExpress.XtraEditors.NavigatorButtonType.Next);
                break;
            case "Stick":
                // Prevent FlyOut from closing when any point outside the FlyoutDialog is clicked.
                flyoutPanelInstrument.OptionsBeakPanel.CloseOnOuterClick = false;
                break;
            case "Hide":
                flyoutPanelInstrument.HideBeakForm();
                break;
        }
    }

    private void ViewBand_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        if (e.HitInfo is BandedGridHitInfo hitInfo && hitInfo.InBandPanel)
        {
            // Only right-clicks on the band panel add this item. _showHeaders is the opposite of
            // the current setting, worked out when the menu opens, so the caption and the click
            // agree. Example: headers visible gives false, captioned "Hide column headers", and
            // clicking hides them.
            var _showHeaders = !viewBand.OptionsView.ShowColumnHeaders;
            DevExpress.Utils.Menu.DXMenuItem miShowHeaders = new DevExpress.Utils.Menu.DXMenuItem((_showHeaders ? "Show" : "Hide") + " column headers", (object s, EventArgs args) =>
            {
                viewBand.OptionsView.ShowColumnHeaders = _showHeaders;
            });
            e.Menu.Items.Add(miShowHeaders);
        }
    }

    private void ViewBandSmall_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        if (e.HitInfo is BandedGridHitInfo hitInfo && hitInfo.InBandPanel)
        {
            // Same toggle as for viewBand, but reading and writing viewBandSmall's own header
            // setting.
            var _showHeaders = !viewBandSmall.OptionsView.ShowColumnHeaders;
            DevExpress.Utils.Menu.DXMenuItem miShowHeaders = new DevExpress.Utils.Menu.DXMenuItem((_showHeaders ? "Show" : "Hide") + " column headers", (object s, EventArgs args) =>
            {
                viewBandSmall.OptionsView.ShowColumnHeaders = _showHeaders;
            });
            e.Menu.Items.Add(miShowHeaders);
        }
    }

    private void RichEditInstrument_DocumentLoaded(object sender, EventArgs e)
    {
        // Runs after every document load, so each loaded instrument document gets a default
        // character size of 10 points.
        richEditInstrument.Document.DefaultCharacterProperties.FontSize = 10;
    }

    /// <summary>
    /// Supplies tooltips only for gridInstruments. The hit test runs on MainView, so the branch
    /// taken depends on which layout is active. Banded hit info derives from GridHitInfo and goes
    /// through the second branch.
    /// </summary>
    private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
        if (e.SelectedControl == gridInstruments)
        {
            DevExpress.XtraGrid.Views.Base.ViewInfo.BaseHitInfo hitInfo = gridInstruments.MainView.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo is TileViewHitInfo tviewHitInfo)
            {
                // A tooltip is shown only when the pointer is over a tile item that holds an
                // Instrument. The item info is passed as the tooltip's object so each item gets
                // its own tooltip.
                if (tviewHitInfo.View.GetRow(tviewHitInfo.RowHandle) is Instrument inst && tviewHitInfo.HitTest == TileControlHitTest.Item)
                {
                    // AllowHtmlText is turned on because TooltipHtml is shown as HTML markup.
                    DevExpress.Utils.ToolTipControlInfo info = new DevExpress.Utils.ToolTipControlInfo(tviewHitInfo.ItemInfo, inst.TooltipHtml);
                    info.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
                    info.IconType = ToolTipIconType.Hand;
                    info.Title = "Instrument";
                    e.Info = info;
                }
            }
            else if (hitInfo is GridHitInfo gridHitInfo)
            {
                // For grid layouts a tooltip appears only when the hit test reports Row, keyed on
                // that row's info. Hovering headers or empty space leaves e.Info unset, so no
                // tooltip appears.
                if (gridHitInfo.View.GetRow(gridHitInfo.RowHandle) is Instrument inst && gridHitInfo.HitTest == GridHitTest.Row)
                {
                    DevExpress.Utils.ToolTipControlInfo info = new DevExpress.Utils.ToolTipControlInfo(gridHitInfo.RowInfo, inst.TooltipHtml);
                    info.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
                    info.IconType = ToolTipIconType.Hand;
                    info.Title = "Instrument";
                    e.Info = info;
                }
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the container of designer components only during explicit disposal, not on
        // finalization, then lets the base control release its own resources.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
