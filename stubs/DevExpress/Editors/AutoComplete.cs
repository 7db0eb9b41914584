// Stand-in for the auto-complete of DevExpress.XtraEditors.TextEdit (DevExpress WinForms suite): the options and the event that gives the suggestions.
namespace DevExpress.XtraEditors
{
	public enum TextEditAutoCompleteMode { None, Default, SuggestSingleWord, SuggestMultipleWords, AutoComplete, AutoSuggest }

	public class TextEditAdvancedModeOptions
	{
		public TextEditAutoCompleteMode AutoCompleteMode { get; set; }
		public AutoCompleteSource AutoCompleteSource { get; set; } = AutoCompleteSource.None;
	}

	public class TextEditCustomizeAutoCompleteSourceEventArgs : EventArgs
	{
		public TextEditCustomizeAutoCompleteSourceEventArgs(string editingWord) => EditingWord = editingWord;
		public string EditingWord { get; }
		public string[] CustomSource { get; set; }
		public bool Handled { get; set; }
	}
}
