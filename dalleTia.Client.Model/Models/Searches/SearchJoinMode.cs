namespace dalleTia.Client.Model.Models.Searches;

/// <summary>
/// How two groups of criteria are joined: both must match (And, "Narrow the search") or either
/// (Or, "Broaden the search").
/// </summary>
public enum SearchJoinMode { And, Or }
