// Stand-in for DevExpress.Utils (DevExpress WinForms suite): the shared enums.
namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }

	public enum HorzAlignment { Default, Near, Center, Far }

	public enum VertAlignment { Default, Top, Center, Bottom }

	public enum WordWrap { Default, Wrap, NoWrap }
}
