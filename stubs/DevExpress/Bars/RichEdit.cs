// Stand-in for DevExpress.XtraRichEdit (DevExpress WinForms suite): rich edit control shown as a read-only RichTextBox holding plain text (HTML tags stripped).
using System.Text.RegularExpressions;

namespace DevExpress.XtraRichEdit
{
	public enum RichEditViewType { PrintLayout, Draft, Simple }
	public enum DocumentLayoutUnit { Document, Twip, Pixel, Point, Millimeter, Inch, Centimeter }
	public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht, WordML, OpenDocument, Doc }
	public class DocumentSaveOptions { public DocumentFormat CurrentFormat { get; set; } }
	public class RichEditViewOptions { public bool AdjustColorsToSkins { get; set; } }
	public class RichEditControlOptions { public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions(); }

	public class RichEditViews
	{
		public RichEditViewOptions DraftView { get; } = new RichEditViewOptions();
		public RichEditViewOptions PrintLayoutView { get; } = new RichEditViewOptions();
		public RichEditViewOptions SimpleView { get; } = new RichEditViewOptions();
	}

	/// <summary>Document settings; stored only.</summary>
	public class RichEditDocument { public CharacterProperties DefaultCharacterProperties { get; } = new CharacterProperties(); }
	public class CharacterProperties { public float? FontSize { get; set; } }

	public class RichEditControl : RichTextBox
	{
		string _html = string.Empty;
		/// <summary>
		/// Read-only here, whereas the DevExpress RichEditControl lets the user edit by default.
		/// </summary>
		public RichEditControl() { ReadOnly = true; BorderStyle = BorderStyle.None; }
		public RichEditViewType ActiveViewType { get; set; }
		public DocumentLayoutUnit LayoutUnit { get; set; }
		public object MenuManager { get; set; }
		public RichEditViews Views { get; } = new RichEditViews();
		public RichEditControlOptions Options { get; } = new RichEditControlOptions();
		public bool AcceptsReturn { get; set; } = true;
		public RichEditDocument Document { get; } = new RichEditDocument();
		public event EventHandler DocumentLoaded;
		public void BeginUpdate() => SuspendLayout();
		public void EndUpdate() => ResumeLayout();
		/// <summary>Text formats are shown as text; binary documents (e.g. .docx) show a placeholder.</summary>
		public void LoadDocument(Stream stream)
		{
			if (stream == null) { Text = string.Empty; return; }
			var bytes = new MemoryStream(); stream.CopyTo(bytes);
			var data = bytes.ToArray();
			// Zip-based input such as a .docx only shows a placeholder, while DevExpress loads and
			// renders it.
			if (data.Length > 1 && data[0] == (byte)'P' && data[1] == (byte)'K') { Text = "(document)"; return; }
			var text = System.Text.Encoding.UTF8.GetString(data);
			if (text.TrimStart().StartsWith("<")) HtmlText = text; else Text = text;
			DocumentLoaded?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>HTML shown as plain text: &lt;br&gt; and paragraph ends become new lines, other tags are dropped.</summary>
		public string HtmlText
		{
			get => _html;
			// Formatting is lost, and the getter returns the stored string, not HTML exported from
			// the content as DevExpress does.
			set
			{
				_html = value ?? string.Empty;
				var text = Regex.Replace(_html, @"<\s*br\s*/?\s*>|</\s*(p|div|li|tr|h\d)\s*>", "\n", RegexOptions.IgnoreCase);
				text = Regex.Replace(text, "<[^>]*>", string.Empty);
				Text = System.Net.WebUtility.HtmlDecode(text);
			}
		}
	}
}
