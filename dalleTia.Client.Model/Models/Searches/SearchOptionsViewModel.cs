using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Searches;

/// <summary>
/// The options of the landman search: the property filter and the reference chain.
/// </summary>
public class SearchOptionsViewModel : ViewModelBase
{
	/// <summary>
	/// 0 all, 1 only instruments with a property, 2 only those without.
	/// </summary>
	public int PropertiesMode { get => GetValue<int>(); set => SetValue(value); }

	public bool IncludePriorReferences { get => GetValue<bool>(); set => SetValue(value); }

	public bool ApplySearchRestrictions { get => GetValue<bool>(); set => SetValue(value); }

	public int PriorRefLevel { get => GetValue<int>(); set => SetValue(value); }

	public int ForwardRefLevel { get => GetValue<int>(); set => SetValue(value); }

	public string DetailsWarning { get => GetValue<string>(); set => SetValue(value); }

	public SearchOptionsViewModel()
	{
		PriorRefLevel = ForwardRefLevel = -1;
	}

	public void InitializeBindings()
	{
	}
}
