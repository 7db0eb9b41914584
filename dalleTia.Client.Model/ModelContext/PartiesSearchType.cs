namespace dalleTia.Client.Model.ModelContext;

/// <summary>
/// How the party search reads the name typed: a part of the name, or "Last; First".
/// </summary>
public enum PartiesSearchType
{
	Regular,
	Advanced,
}
