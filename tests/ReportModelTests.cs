using Xunit;

public sealed class ReportModelTests
{
	private static Report NoteReport(params string[] notes)
	{
		Report report = new Report("source", 7);
		Section section = new Section("section");
		Layer layer = new Layer();
		foreach (string note in notes)
		{
			layer.AddPrimary(new Cell(note, string.Empty, string.Empty));
		}
		layer.AddSecondary(new Cell("f#4", string.Empty, string.Empty));
		section.AddLayer(layer);
		report.Sections.AddSection(section);
		return report;
	}

	private static string Text(Report report, int layer, int cell)
	{
		return report.Sections.GetSection(0).GetLayer(layer).GetPrimary(cell).GetText();
	}

	[Fact]
	public void EachReportBuilderCodeHasItsOwnLayout()
	{
		ReportBuilder builder = new ReportBuilder();
		Report first = builder.CreateReport(0);
		Report second = builder.CreateReport(1);
		Report third = builder.CreateReport(2);
		Assert.Equal(MessageCodes.Base + 20, second.GetId());
		string[] texts = new string[3];
		Report[] reports = { first, second, third };
		for (int i = 0; i < 3; i++)
		{
			for (int s = 0; s < reports[i].Sections.CountSections(); s++)
			{
				for (int l = 0; l < reports[i].Sections.GetSection(s).LayerCount(); l++)
				{
					texts[i] += reports[i].Sections.GetSection(s).GetLayer(l).GetPrimary(0).GetText() + ",";
				}
			}
		}
		Assert.NotEqual(texts[0], texts[1]);
		Assert.NotEqual(texts[0], texts[2]);
		Assert.NotEqual(texts[1], texts[2]);
		Assert.Equal(2, second.Sections.GetSection(0).GetLayer(0).SecondaryCount());
		Assert.Null(builder.CreateReport(3));
	}

	[Fact]
	public void PanelFactoryMovesNotesBySemitonesAndStepsAndSetsTheSecondaryCells()
	{
		Cell[] cells = { new Cell("key", string.Empty, string.Empty) };
		PanelFactory factory = new PanelFactory();
		Report source = NoteReport("c4", "f#4", "bb3", "rest");
		Report octave = factory.Build(source, 12, 7, cells);
		Assert.Equal(new[] { "c5", "f#5", "bb4", "rest" }, new[] { Text(octave, 0, 0), Text(octave, 0, 1), Text(octave, 0, 2), Text(octave, 0, 3) });
		Report third = factory.Build(source, 4, 2, cells, 0);
		Assert.Equal(new[] { "e4", "a#4", "d4" }, new[] { Text(third, 0, 0), Text(third, 0, 1), Text(third, 0, 2) });
		Report minor = factory.Build(source, 3, 2, cells);
		Assert.Equal("eb4", Text(minor, 0, 0));
		Report chained = factory.Build(factory.Build(source, 1, 1, cells), 3, 1, cells);
		Assert.Equal(Text(factory.Build(source, 4, 2, cells), 0, 1), Text(chained, 0, 1));
		Assert.Equal(1, octave.Sections.GetSection(0).GetLayer(0).SecondaryCount());
		Assert.Equal("key", octave.Sections.GetSection(0).GetLayer(0).GetSecondary(0).GetText());
		Assert.Equal("c4", Text(source, 0, 0));
		Assert.Equal(7, octave.GetId());
	}

	[Fact]
	public void DerivingALayerRespellsItsNotesAtTheSamePitch()
	{
		Layer original = NoteReport("c#4", "e4").Sections.GetSection(0).GetLayer(0);
		PanelFactory factory = new PanelFactory();
		Layer copy = factory.DeriveLayer(original, -1);
		Assert.Equal(0, copy.PrimaryCount());
		factory.MergeLayer(copy, original);
		Assert.Equal("b##3", copy.GetPrimary(0).GetText());
		Assert.Equal(original.GetPrimary(1).GetPitch(), copy.GetPrimary(1).GetPitch());
		Assert.Equal(original.SecondaryCount(), copy.SecondaryCount());
	}

	[Fact]
	public void NoteCellsReadStepPitchAccidentalAndOctaveFromTheirText()
	{
		Cell sharp = new Cell("f#4", "label", string.Empty);
		Assert.Equal(3, sharp.GetStep());
		Assert.Equal(66, sharp.GetPitch());
		Assert.True(sharp.IsSharp());
		Assert.Equal("label", sharp.GetLabel());
		Cell flat = new Cell("bb3", string.Empty, string.Empty);
		Assert.Equal(-1, flat.GetStep());
		Assert.Equal(58, flat.GetPitch());
		Assert.True(flat.IsFlat());
		Assert.Null(flat.GetLabel());
		Assert.Equal("b", flat.GetLetter());
		Assert.Equal(3, flat.GetOctave());
		Assert.True(new Cell("gx5", string.Empty, string.Empty).IsDoubleSharp());
		Assert.True(new Cell("ebb", string.Empty, string.Empty).IsDoubleFlat());
		Assert.Equal(64 - 2, new Cell("ebb", string.Empty, string.Empty).GetPitch());
		Assert.True(new Cell("916912861", string.Empty, string.Empty).IsNoNote);
		Assert.False(sharp.IsNoNote);
	}
}
