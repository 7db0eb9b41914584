// Stand-in for DevExpress.Utils.AnchorAlignment (DevExpress WinForms suite): where a tile element sits next to its anchor element.
namespace DevExpress.Utils
{
	public enum AnchorAlignment { Default, Left, Top, Right, Bottom }
}
