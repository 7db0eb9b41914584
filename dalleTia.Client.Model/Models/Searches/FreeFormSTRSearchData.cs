namespace dalleTia.Client.Model.Models.Searches;

/// <summary>
/// The row type the search form's designer names for the STR free-search grid; the rows the form
/// binds are DataSets.Searches.FreeSTRSearchData, with the same fields.
/// </summary>
public class FreeFormSTRSearchData : DataSets.Searches.FreeSTRSearchData
{
}
