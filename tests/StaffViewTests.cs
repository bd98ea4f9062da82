using System.Collections.Generic;
using System.Drawing;
using Xunit;

public sealed class StaffViewTests
{
	private static Layer Bar(params string[] notes)
	{
		Layer layer = new Layer();
		foreach (string note in notes)
		{
			layer.AddPrimary(new Cell(note, string.Empty, string.Empty));
		}
		return layer;
	}

	[Fact]
	public void AnEntryChosenInTheWindowIsTheReportTheViewDraws()
	{
		Report drawn = null;
		Report loaded = null;
		Report afterFailedLoad = null;
		HostRun.Until(h =>
		{
			h.ChooseCatalog(1, 2, 0, 0);
			h.EntryBox.SelectedIndex = 1;
			drawn = h.StaffConfig.GetReport();
			loaded = CatalogBuilder.CachedItem;
			using (Bitmap bitmap = new Bitmap(800, 400))
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				h.TileRow.DrawRow(graphics, h.StaffConfig.GetSelected(), 800, 400);
			}
			h.ChooseCatalog(0, 0, 0, 0);
			h.EntryBox.SelectedIndex = 1;
			afterFailedLoad = h.StaffConfig.GetReport();
		}, h => true, 5000);
		Assert.NotNull(drawn);
		Assert.Same(loaded, drawn);
		Assert.Equal(new ThirdStageBuilder().Create().GetId(), drawn.GetId());
		Assert.Same(drawn, afterFailedLoad);
	}

	[Fact]
	public void TheKeySignatureGivesTheSignOfANotesLetter()
	{
		Layer bar = Bar("f4", "b4", "c5");
		bar.AddSecondary(new Cell("f#5", string.Empty, string.Empty));
		bar.AddSecondary(new Cell("bb4", string.Empty, string.Empty));
		Assert.Equal(1, PatternMatcher.GetLeadingSign(bar, bar.GetPrimary(0)));
		Assert.Equal(-1, PatternMatcher.GetLeadingSign(bar, bar.GetPrimary(1)));
		Assert.Equal(0, PatternMatcher.GetLeadingSign(bar, bar.GetPrimary(2)));
	}

	[Fact]
	public void AnAccidentalStaysInForceOnItsStepUntilANaturalCancelsIt()
	{
		Layer bar = Bar("g#4", "a4", "g4", "g4", "g4", "c5");
		bar.GetPrimary(3).IsMarked = true;
		Assert.Equal(1, PatternMatcher.GetAccidentalInForce(bar, 2));
		Assert.Equal(0, PatternMatcher.GetAccidentalInForce(bar, 4));
		Assert.Equal(-5, PatternMatcher.GetAccidentalInForce(bar, 5));
		Assert.Equal(-1, PatternMatcher.GetDirection(bar, 3, 0));
		Layer flatKey = Bar("e4");
		flatKey.AddSecondary(new Cell("eb5", string.Empty, string.Empty));
		Assert.Equal(1, PatternMatcher.GetDirection(flatKey, 0, 0));
	}

	[Fact]
	public void BarsMatchNoteForNoteAndReversingKeepsTheKeyAndWidth()
	{
		Assert.True(PatternMatcher.SameBar(Bar("c4", "f#4"), Bar("c4", "f#4")));
		Assert.False(PatternMatcher.SameBar(Bar("c4", "f#4"), Bar("c4", "gb4")));
		Assert.False(PatternMatcher.SameBar(Bar("c4"), Bar("c4", "e4")));
		Assert.True(PatternMatcher.SameSequences(new List<Layer> { Bar("c4"), Bar("d4") }, new List<Layer> { Bar("c4"), Bar("d4") }));
		Assert.False(PatternMatcher.SameSequences(new List<Layer> { Bar("c4"), Bar("d4") }, new List<Layer> { Bar("c4"), Bar("e4") }));
		Layer bar = Bar("c4", "e4", "g4");
		bar.AddSecondary(new Cell("f#5", string.Empty, string.Empty));
		bar.Right = 120;
		bar.IsPinned = true;
		Layer reversed = PatternMatcher.Reversed(bar);
		Assert.Equal("g4", reversed.GetPrimary(0).GetText());
		Assert.Equal(120, reversed.Right);
		Assert.True(reversed.IsPinned);
		Assert.Equal(1, reversed.SecondaryCount());
	}
}
