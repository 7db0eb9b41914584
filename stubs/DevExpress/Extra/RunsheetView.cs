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
	}
}

namespace DevExpress.Utils
{
	public class PeekFormButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
	{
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
