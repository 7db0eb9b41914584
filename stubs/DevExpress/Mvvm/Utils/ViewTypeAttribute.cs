// Stand-in for DevExpress.Utils.MVVM.UI (DevExpress WinForms suite): ViewTypeAttribute, the name or view-model type services find a view by.
namespace DevExpress.Utils.MVVM.UI
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class ViewTypeAttribute : Attribute
	{
		public ViewTypeAttribute(string viewType) => ViewType = viewType;

		public ViewTypeAttribute(Type viewModelType)
		{
			ViewModelType = viewModelType;
			ViewType = viewModelType?.Name;
		}

		public string ViewType { get; }
		public Type ViewModelType { get; }
	}
}
