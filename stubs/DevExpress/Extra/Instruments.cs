// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms suite): the check-box styles and images that the instrument panels' designers set.
namespace DevExpress.XtraEditors.Controls
{
	public enum CheckBoxStyle { Default, CheckBox, CheckBox1, CheckBox2, Radio, SvgCheckBox1, SvgToggle1, SvgFlag1, SvgStar1, SvgHeart1, SvgLock1, SvgThumb1, SvgRadio1, SvgRadio2, Custom }

	public class CheckBoxOptions { public CheckBoxStyle Style { get; set; } public Size SvgImageSize { get; set; } }
	public class CheckEditImageOptions { public DevExpress.Utils.Svg.SvgImage SvgImageChecked { get; set; } public DevExpress.Utils.Svg.SvgImage SvgImageUnchecked { get; set; } }
}
