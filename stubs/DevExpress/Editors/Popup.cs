// Stand-in for the popup parts of DevExpress.XtraEditors (DevExpress WinForms suite): an editor's popup window and the drop-down of a checked combo box.
using DevExpress.XtraEditors;

namespace DevExpress.Utils.Win
{
	/// <summary>An editor with a popup window (null while closed).</summary>
	public interface IPopupControl
	{
		Control PopupWindow { get; }
	}
}

namespace DevExpress.XtraEditors.Popup
{
	/// <summary>The drop-down of a CheckedComboBoxEdit; ActiveControl is its checked list.</summary>
	public class CheckedPopupContainerForm : ToolStripDropDown
	{
		public CheckedPopupContainerForm(CheckedListBoxControl list)
		{
			Padding = Padding.Empty;
			ActiveControl = list;
			Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, Margin = Padding.Empty });
		}

		public Control ActiveControl { get; }
	}
}
