/*
 * Shows a modal checked-list dialog over the owner and returns the ticked items, or null on Cancel
 * or close; with multiSelect false, the ItemCheck handler keeps at most one item ticked.
 */
using dalleTia.Client.Model.Services;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Services;

/// <summary>
/// A pick list: the items with check boxes, OK and Cancel.
/// </summary>
public class SelectItemsService : ISelectItemsService
{
    private readonly IWin32Window _Owner;

    public SelectItemsService(IWin32Window owner)
    {
        _Owner = owner;
    }

    public List<string> SelectItems(string title, IEnumerable<string> items, IEnumerable<string> selected, bool multiSelect)
    {
        // Pre-ticking ignores case, so "deed" in selected ticks an item "Deed".
        var chosen = new HashSet<string>(selected, StringComparer.OrdinalIgnoreCase);
        using var form = new XtraForm { Text = title, Size = new Size(320, 420), StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false };
        var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        foreach (var item in items) list.Items.Add(item, chosen.Contains(item));
        // One item only: ticking one unticks the others.
        list.ItemCheck += (s, e) =>
        {
            // Unticks, and any tick in multi-select mode, need no follow-up.
            if (multiSelect || e.NewValue != CheckState.Checked) return;
            // The indices are copied with ToList first, because SetItemChecked changes
            // CheckedIndices while they are walked.
            foreach (int index in list.CheckedIndices.Cast<int>().Where(i => i != e.Index).ToList()) list.SetItemChecked(index, false);
        };
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
        var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
        var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
        // The right-to-left flow puts the first-added Cancel at the right edge, with OK to its
        // left.
        buttons.Controls.AddRange(new Control[] { cancel, ok });
        form.Controls.Add(list);
        form.Controls.Add(buttons);
        form.AcceptButton = ok;
        form.CancelButton = cancel;
        // The ticked items are read after ShowDialog returns but before the using statement
        // disposes the form and its list.
        return form.ShowDialog(_Owner) == DialogResult.OK ? list.CheckedItems.Cast<string>().ToList() : null;
    }
}
