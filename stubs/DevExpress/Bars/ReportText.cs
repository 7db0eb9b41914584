// Stand-in for the text parts of DevExpress.XtraReports (DevExpress WinForms suite): labels in a report header, a page
// header and a detail band repeated for each row of the report's data source (fields bound by "[Field]" expressions),
// drawn as plain text pages that the print preview shows and the PDF export writes like the picture pages.
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace DevExpress.XtraReports.UI
{
	/// <summary>Binds a control's property to a field of the current row: expression "[Field]".</summary>
	public class ExpressionBinding
	{
		public ExpressionBinding(string eventName, string propertyName, string expression)
		{
			EventName = eventName;
			PropertyName = propertyName;
			Expression = expression;
		}

		public string EventName { get; }
		public string PropertyName { get; }
		public string Expression { get; }
	}

	public class XRLabel : XRControl
	{
		public string Text { get; set; }
		public Font Font { get; set; }
		public List<ExpressionBinding> ExpressionBindings { get; } = new List<ExpressionBinding>();
	}

	public class ReportHeaderBand : Band
	{
	}

	public class PageHeaderBand : Band
	{
	}

	public partial class XtraReport
	{
		private const int Scale = 2, Margin = 50;

		public object DataSource { get; set; }

		public bool Landscape { get; set; }

		/// <summary>The rows of the data source: a table's rows or the items of a list.</summary>
		private IEnumerable<object> Rows => DataSource switch
		{
			DataTable table => table.Rows.Cast<object>(),
			DataSet set => set.Tables.Count > 0 ? set.Tables[0].Rows.Cast<object>() : Enumerable.Empty<object>(),
			IEnumerable list => list.Cast<object>(),
			_ => Enumerable.Empty<object>(),
		};

		private static string Value(object row, string expression)
		{
			string field = expression.Trim().TrimStart('[').TrimEnd(']');
			object value = row is DataRow dataRow ? dataRow[field] : row == null ? null : TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
			return value is DateTime date ? date.ToShortDateString() : Convert.ToString(value);
		}

		private static string Text(XRLabel label, object row)
		{
			var binding = label.ExpressionBindings.FirstOrDefault(b => b.PropertyName == "Text");
			return binding == null || row == null ? label.Text : Value(row, binding.Expression);
		}

		/// <summary>
		/// The report's labels drawn on pages of its paper: the report header once, then the page header and a detail
		/// band per row on each page, as many pages as the rows need; none when the report has no labels.
		/// </summary>
		internal List<Image> TextPages()
		{
			var pages = new List<Image>();
			if (!Bands.SelectMany(b => b.Controls).OfType<XRLabel>().Any()) return pages;
			var size = new Size(PageWidth * Scale, PageHeight * Scale);
			Bitmap page = null;
			Graphics g = null;
			float y = 0;
			var font = new Font(FontFamily.GenericSansSerif, 10 * Scale, GraphicsUnit.Pixel);
			void NewPage()
			{
				g?.Dispose();
				page = new Bitmap(size.Width, size.Height);
				pages.Add(page);
				g = Graphics.FromImage(page);
				g.Clear(Color.White);
				y = Margin * Scale;
			}
			float Draw(Band band, object row, bool breakPage)
			{
				var labels = band.Controls.OfType<XRLabel>().Select(l => (Label: l, Text: Text(l, row), Font: l.Font == null ? font : new Font(l.Font.FontFamily, l.Font.SizeInPoints * 1.4f * Scale, l.Font.Style, GraphicsUnit.Pixel))).ToList();
				float height = Math.Max(band.HeightF * Scale, labels.Select(l => g.MeasureString(l.Text ?? string.Empty, l.Font, (int)(l.Label.BoundsF.Width * Scale)).Height + l.Label.BoundsF.Y * Scale).DefaultIfEmpty().Max());
				if (breakPage && y + height > size.Height - Margin * Scale)
				{
					NewPage();
					foreach (var header in Bands.OfType<PageHeaderBand>()) Draw(header, null, false);
				}
				foreach (var l in labels)
				{
					var bounds = new RectangleF((Margin + l.Label.BoundsF.X) * Scale, y + l.Label.BoundsF.Y * Scale, l.Label.BoundsF.Width * Scale, height);
					g.DrawString(l.Text ?? string.Empty, l.Font, Brushes.Black, bounds);
				}
				y += height;
				g.DrawLine(Pens.LightGray, Margin * Scale, y, size.Width - Margin * Scale, y);
				return height;
			}
			NewPage();
			foreach (var band in Bands.OfType<ReportHeaderBand>()) Draw(band, null, false);
			foreach (var band in Bands.OfType<PageHeaderBand>()) Draw(band, null, false);
			foreach (var row in Rows)
			{
				foreach (var band in Bands.OfType<DetailBand>()) Draw(band, row, true);
			}
			g.Dispose();
			return pages;
		}
	}
}
