// Stand-in for DevExpress.XtraVerticalGrid and DevExpress.XtraPdfViewer (DevExpress WinForms suite): a PropertyGrid and a PDF placeholder viewer.
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace DevExpress.XtraVerticalGrid
{
	/// <summary>A WinForms PropertyGrid; edits write straight into SelectedObject.</summary>
	public class PropertyGridControl : PropertyGrid, ISupportInitialize
	{
		public PropertyGridControl() { HelpVisible = false; ToolbarVisible = false; }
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
	/// <summary>Holds the loaded PDF bytes and shows their size and page count as text.</summary>
	public class PdfViewer : Control
	{
		byte[] data;
		public PdfViewer() { BackColor = SystemColors.AppWorkspace; ForeColor = Color.White; DoubleBuffered = true; }
		public string DocumentFilePath { get; private set; }
		public bool IsDocumentOpened => data != null;
		public int PageCount { get; private set; }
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
			PageCount = Regex.Matches(System.Text.Encoding.ASCII.GetString(data), @"/Type\s*/Page(?!s)").Count;
			CurrentPageNumber = PageCount > 0 ? 1 : 0;
			Invalidate();
			DocumentChanged?.Invoke(this, EventArgs.Empty);
		}
		public void CloseDocument() { data = null; PageCount = 0; DocumentFilePath = null; Invalidate(); DocumentChanged?.Invoke(this, EventArgs.Empty); }
		public void SaveDocument(Stream stream) { if (data != null) stream.Write(data, 0, data.Length); }
		public void SaveDocument(string path) { if (data != null) File.WriteAllBytes(path, data); }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var text = data == null ? "No document" : $"PDF document{(DocumentFilePath == null ? "" : " " + Path.GetFileName(DocumentFilePath))}: {data.Length:N0} bytes, {PageCount} page(s)";
			TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
		}
		protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }
	}
}
