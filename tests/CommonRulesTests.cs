using System.Data;

using dalleTia.Common;
using dalleTia.Common.DataMapper;

namespace dalleTia.Tests;

public class CommonRulesTests
{
	[Fact]
	public void DataMapperMapsRowsColumnsAndChildRelation()
	{
		var data = new DataSet();
		var parents = data.Tables.Add("Sample");
		parents.Columns.Add("SampleID", typeof(int));
		parents.Columns.Add("Kind", typeof(int));
		parents.Columns.Add("Recorded", typeof(DateTime));
		var children = data.Tables.Add("SampleNote");
		children.Columns.Add("SampleID", typeof(int));
		children.Columns.Add("Text", typeof(string));
		data.Relations.Add("Sample_Notes", parents.Columns["SampleID"], children.Columns["SampleID"]);
		parents.Rows.Add(1, 2, DBNull.Value);
		parents.Rows.Add(2, 1, new DateTime(2001, 1, 2));
		children.Rows.Add(1, "first");
		children.Rows.Add(1, "second");

		var samples = parents.ToList<Sample>();

		Assert.Equal(new[] { 1, 2 }, samples.Select(s => s.ID));
		Assert.Equal(SampleKind.Lease, samples[0].Kind);
		Assert.Null(samples[0].Recorded);
		Assert.Equal(new[] { "first", "second" }, samples[0].Notes.Select(n => n.Text));
		Assert.Empty(samples[1].Notes);
		Assert.Equal("second", children.Rows[1].ToObject<ISampleNote>().Text);
	}

	[Theory]
	[InlineData("NW/4", "SE/4", false)]
	[InlineData("N/2", "NW/4", true)]
	[InlineData("E/2 of NW/4", "NE/4", false)]
	[InlineData("ALL", "S/2 of SW/4", true)]
	public void QuartersIntersectWhereTheyOverlap(string a, string b, bool expected)
	{
		var first = Quarters.GenerateQuartersBitmap(a.Replace(" of ", ";"), false);
		var second = Quarters.GenerateQuartersBitmap(b.Replace(" of ", ";"), false);

		Assert.Equal(expected, Quarters.BytesHaveIntersection(first, second));
	}

	[Fact]
	public void QuartersRejectUnknownParts()
	{
		Assert.Null(Quarters.GenerateQuartersBitmap("NNW/4", false));
		Assert.Null(Quarters.BytesHaveIntersection(null, Quarters.GenerateQuartersBitmap("N/2", false)));
	}

	public enum SampleKind { None, Deed, Lease }

	[DataMapperTable("Sample")]
	public class Sample
	{
		[DataMapperColumn("SampleID")]
		public int ID { get; set; }

		[DataMapperColumn]
		public SampleKind Kind;

		[DataMapperColumn]
		public DateTime? Recorded { get; set; }

		[DataMapperRelation("Sample_Notes", ChildType = typeof(SampleNote))]
		public List<SampleNote> Notes { get; } = new List<SampleNote>();
	}

	public interface ISampleNote
	{
		string Text { get; set; }
	}

	[DataMapperTable("SampleNote")]
	public class SampleNote : ISampleNote
	{
		[DataMapperColumn]
		public string Text { get; set; }
	}
}
