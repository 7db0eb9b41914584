// Stand-in for DevExpress.Utils and DevExpress.XtraEditors.Controls (DevExpress WinForms suite): caption locations and check-box styles that the instrument panels' designers set.
namespace DevExpress.Utils
{
	public enum Locations { Default, Top, Bottom, Left, Right }
}

namespace DevExpress.XtraEditors.Controls
{
	public enum CheckBoxStyle { Default, CheckBox, CheckBox1, CheckBox2, Radio, SvgCheckBox1, SvgToggle1, SvgFlag1, SvgStar1, SvgHeart1, SvgLock1, SvgThumb1, SvgRadio1, SvgRadio2, Custom }
}
