// Stand-in for DevExpress.XtraVerticalGrid and DevExpress.XtraPdfViewer (DevExpress WinForms suite): a PropertyGrid and a PDF placeholder viewer.
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace DevExpress.XtraVerticalGrid
{
	/// <summary>A WinForms PropertyGrid; edits write straight into SelectedObject.</summary>
	public class PropertyGridControl : PropertyGrid, ISupportInitialize
	{
		public PropertyGridControl() { HelpVisible = false; ToolbarVisible = false; }
		/// <summary>
		/// Never read in this stub: the grid stays editable when this is false, unlike DevExpress,
		/// where false makes the rows read-only.
		/// </summary>
		public bool OptionsBehaviorEditable { get; set; } = true;
		public void BeginInit() { }
		public void EndInit() { }
		public void RetrieveFields() => Refresh();
		public void UpdateRows() => Refresh();
	}

	/// <summary>Shows the description of the property selected in PropertyGrid.</summary>
	public class PropertyDescriptionControl : Label
	{
		PropertyGridControl grid;
		public PropertyDescriptionControl() { AutoSize = false; BorderStyle = BorderStyle.FixedSingle; Padding = new Padding(4); }
		public PropertyGridControl PropertyGrid
		{
			get => grid;
			set
			{
				if (grid != null) grid.SelectedGridItemChanged -= OnSelected;
				grid = value;
				if (grid != null) grid.SelectedGridItemChanged += OnSelected;
			}
		}
		void OnSelected(object sender, SelectedGridItemChangedEventArgs e)
		{
			var d = e.NewSelection?.PropertyDescriptor;
			Text = d == null ? e.NewSelection?.Label : d.DisplayName + Environment.NewLine + d.Description;
		}
	}
}

namespace DevExpress.XtraPdfViewer
{
	/// <summary>
	/// Holds the loaded PDF bytes and shows its pages one under another as white sheets: a page's
	/// JPEG image where the document holds one per page (as its exports do), else the text its
	/// uncompressed content shows; above them the document's size and page count.
	/// </summary>
	public class PdfViewer : ScrollableControl
	{
		byte[] data;
		readonly List<Image> pictures = new List<Image>();
		readonly List<string> texts = new List<string>();
		public PdfViewer() { BackColor = SystemColors.AppWorkspace; ForeColor = Color.White; DoubleBuffered = true; AutoScroll = true; }
		public string DocumentFilePath { get; private set; }
		public bool IsDocumentOpened => data != null;
		public int PageCount { get; private set; }
		/// <summary>
		/// CurrentPageNumber, ZoomFactor and ReadOnly are only stored in this stub: setting them
		/// neither scrolls to a page nor scales the drawn sheets, unlike DevExpress, which
		/// navigates and zooms.
		/// </summary>
		public int CurrentPageNumber { get; set; }
		public float ZoomFactor { get; set; } = 100;
		public bool ReadOnly { get; set; }
		public event EventHandler DocumentChanged;
		public void LoadDocument(string path) { DocumentFilePath = path; using (var s = File.OpenRead(path)) Load(s); }
		public void LoadDocument(Stream stream) { DocumentFilePath = null; Load(stream); }
		void Load(Stream stream)
		{
			var pos = stream.CanSeek ? stream.Position : 0;
			using (var ms = new MemoryStream()) { stream.CopyTo(ms); data = ms.ToArray(); }
			if (stream.CanSeek) stream.Position = pos;
			var text = System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(data);
			PageCount = Regex.Matches(text, @"/Type\s*/Page(?!s)").Count;
			CurrentPageNumber = PageCount > 0 ? 1 : 0;
			pictures.Clear();
			texts.Clear();
			// Each stream: its dictionary and bytes (by /Length); JPEG images and text operators.
			foreach (Match m in Regex.Matches(text, @"<<((?:(?!<<|>>).)*)/Length\s+(\d+)((?:(?!<<|>>).)*)>>\s*stream\r?\n", RegexOptions.Singleline))
			{
				int start = m.Index + m.Length, length = int.Parse(m.Groups[2].Value);
				if (start + length > data.Length) continue;
				var dictionary = m.Groups[1].Value + m.Groups[3].Value;
				if (dictionary.Contains("/DCTDecode")) { try { pictures.Add(Image.FromStream(new MemoryStream(data, start, length))); } catch (ArgumentException) { } }
				else if (!dictionary.Contains("/Filter") && !dictionary.Contains("/Subtype"))
					texts.Add(string.Join("\n", Regex.Matches(text.Substring(start, length), @"\(((?:\\.|[^\\)])*)\)\s*Tj").Cast<Match>().Select(t => t.Groups[1].Value)));
			}
			AutoScrollMinSize = new Size(0, 40 + PageCount * (PageHeight + 16));
			Invalidate();
			DocumentChanged?.Invoke(this, EventArgs.Empty);
		}
		int PageWidth => Math.Max(100, ClientSize.Width - 60);
		int PageHeight => PageWidth * 11 / 8;
		public void CloseDocument() { data = null; PageCount = 0; DocumentFilePath = null; pictures.Clear(); texts.Clear(); AutoScrollMinSize = Size.Empty; Invalidate(); DocumentChanged?.Invoke(this, EventArgs.Empty); }
		public void SaveDocument(Stream stream) { if (data != null) stream.Write(data, 0, data.Length); }
		public void SaveDocument(string path) { if (data != null) File.WriteAllBytes(path, data); }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var summary = data == null ? "No document" : $"PDF document{(DocumentFilePath == null ? "" : " " + Path.GetFileName(DocumentFilePath))}: {data.Length:N0} bytes, {PageCount} page(s)";
			int y = AutoScrollPosition.Y + 10;
			TextRenderer.DrawText(e.Graphics, summary, Font, new Rectangle(0, y, ClientSize.Width, 20), ForeColor, TextFormatFlags.HorizontalCenter);
			for (int i = 0; i < PageCount; i++)
			{
				var page = new Rectangle(30, y + 30 + i * (PageHeight + 16), PageWidth, PageHeight);
				e.Graphics.FillRectangle(Brushes.White, page);
				if (pictures.Count == PageCount)
				{
					var p = pictures[i];
					float scale = Math.Min(page.Width / (float)p.Width, page.Height / (float)p.Height);
					e.Graphics.DrawImage(p, page.X + (page.Width - p.Width * scale) / 2, page.Y + (page.Height - p.Height * scale) / 2, p.Width * scale, p.Height * scale);
				}
				else if (i < texts.Count) TextRenderer.DrawText(e.Graphics, texts[i], Font, Rectangle.Inflate(page, -20, -20), Color.Black, TextFormatFlags.WordBreak);
			}
		}
		protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }
		protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); Invalidate(); }
		protected override void OnResize(EventArgs e) { base.OnResize(e); if (data != null) AutoScrollMinSize = new Size(0, 40 + PageCount * (PageHeight + 16)); Invalidate(); }
	}
}
