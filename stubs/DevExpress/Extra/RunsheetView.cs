// Stand-in for DevExpress.Utils and DevExpress.XtraEditors (DevExpress WinForms suite): the instruments panel's flyout parts (content panel, peek buttons, button click).
using System.ComponentModel;

namespace DevExpress.XtraEditors.ButtonPanel
{
	public interface IBaseButton
	{
		string Caption { get; }
		object Tag { get; }
	}
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
	public class ButtonImageOptions
	{
		public Image Image { get; set; }
		public Size SvgImageSize { get; set; }
	}

	/// <summary>A button in a layout group's header; a check button keeps its Checked state.</summary>
	public class GroupBoxButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton, DevExpress.XtraBars.Docking2010.IButton, DevExpress.XtraBars.Docking2010.IButtonProperties
	{
		/// <summary>
		/// useCaption, width, superTip, isLeft and groupIndex are dropped in this stub, so those
		/// settings have no effect, unlike DevExpress, which keeps them on the button.
		/// </summary>
		public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, DevExpress.Utils.SuperToolTip superTip, bool visible, bool isChecked, bool isLeft, object tag, int groupIndex)
		{
			Caption = caption; ImageOptions = imageOptions; Style = style; ToolTip = toolTip; Enabled = enabled; Visible = visible; Checked = isChecked; Tag = tag;
		}
		public string Caption { get; set; }
		public object Tag { get; set; }
		public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
		public bool Checked { get; set; }
		public bool? IsChecked => Style == DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton ? Checked : (bool?)null;
		public bool Visible { get; set; }
		public bool Enabled { get; set; }
		public string ToolTip { get; set; }
		public ButtonImageOptions ImageOptions { get; }
		public Image Image => ImageOptions?.Image;
		public DevExpress.XtraBars.Docking2010.IButtonProperties Properties => this;
	}

	public class GroupBoxButtonCollection : List<GroupBoxButton>
	{
		public void AddRange(DevExpress.XtraEditors.ButtonPanel.IBaseButton[] buttons) => base.AddRange(buttons.Cast<GroupBoxButton>());
		public GroupBoxButton this[string caption] => this.FirstOrDefault(b => b.Caption == caption);
	}
}

namespace DevExpress.Utils
{
	public class PeekFormButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
	{
		/// <summary>
		/// Keeps only caption, toolTip and tag in this stub; every other argument is ignored,
		/// unlike DevExpress, which applies them to the button.
		/// </summary>
		public PeekFormButton(string caption, bool useCaption, DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, int width, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool isLeft, object tag, int groupIndex, bool useImage)
		{
			Caption = caption;
			ToolTip = toolTip;
			Tag = tag;
		}

		public string Caption { get; }
		public string ToolTip { get; }
		public object Tag { get; }
	}

	public class FlyoutPanelButtonClickEventArgs : EventArgs
	{
		public FlyoutPanelButtonClickEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) => Button = button;

		public DevExpress.XtraEditors.ButtonPanel.IBaseButton Button { get; }
	}

	public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);

	/// <summary>The content panel of a FlyoutPanel.</summary>
	public class FlyoutPanelControl : Panel, ISupportInitialize
	{
		public FlyoutPanel FlyoutPanel { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
}
