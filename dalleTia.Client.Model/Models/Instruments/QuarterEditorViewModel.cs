using System.Collections;

using dalleTia.Common;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Instruments;

/// <summary>
/// The quarter-section picker: a 16×16 grid of cells (20 px each in a 320×320 picture) and its
/// text such as "N/2;SW/4" (the north half of the south-west quarter).
/// </summary>
public class QuarterEditorViewModel : ViewModelBase
{
	private const int Cells = 16, CellSize = 20;
	private static readonly string[] Parts = { "N/2", "S/2", "E/2", "W/2", "NE/4", "NW/4", "SE/4", "SW/4" };
	private BitArray _Bits = new BitArray(Cells * Cells);

	public Image Picture { get => GetValue<Image>(); private set => SetValue(value); }

	public string DisplayedQuarters
	{
		get => GetValue<string>();
		set
		{
			if (!SetValue(value)) return;
			var bitmap = Quarters.GenerateQuartersBitmap(value, false);
			_Bits = bitmap == null ? new BitArray(Cells * Cells) : new BitArray(bitmap);
			Picture = Draw();
		}
	}

	public void InitializeBindings() => Picture ??= Draw();

	/// <summary>
	/// Toggles the clicked cell; the text becomes the shortest description of the cells, or
	/// empty when no description fits them.
	/// </summary>
	public void ClickPaintBox(int x, int y)
	{
		int column = x / CellSize, row = y / CellSize;
		if (column < 0 || row < 0 || column >= Cells || row >= Cells) return;
		_Bits[column * Cells + row] = !_Bits[column * Cells + row];
		var bits = new byte[Cells * Cells / 8];
		_Bits.CopyTo(bits, 0);
		SetValue(Describe(bits), nameof(DisplayedQuarters));
		Picture = Draw();
	}

	private static string Describe(byte[] bits)
	{
		if (bits.All(b => b == 0)) return string.Empty;
		if (bits.All(b => b == 0xFF)) return "ALL";
		IEnumerable<string> level = new[] { string.Empty };
		for (int depth = 1; depth <= 4; depth++)
		{
			level = level.SelectMany(path => Parts.Select(p => path.Length == 0 ? p : p + ";" + path)).ToList();
			var found = level.FirstOrDefault(path => Quarters.GenerateQuartersBitmap(path, false)?.SequenceEqual(bits) == true);
			if (found != null) return found;
		}
		return string.Empty;
	}

	private Image Draw()
	{
		var picture = new Bitmap(Cells * CellSize, Cells * CellSize);
		using var g = Graphics.FromImage(picture);
		g.Clear(Color.White);
		for (int column = 0; column < Cells; column++)
		{
			for (int row = 0; row < Cells; row++)
			{
				var cell = new Rectangle(column * CellSize, row * CellSize, CellSize, CellSize);
				if (_Bits[column * Cells + row]) g.FillRectangle(Brushes.SteelBlue, cell);
				g.DrawRectangle(column % 4 == 0 && row % 4 == 0 ? Pens.Gray : Pens.LightGray, cell);
			}
		}
		return picture;
	}
}
