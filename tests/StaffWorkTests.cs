using System.Drawing;
using System.Windows.Forms;
using Xunit;

public sealed class StaffWorkTests
{
	private static Report Exercise()
	{
		Report report = new Report("exercise", 1);
		Section section = new Section("section");
		section.Columns = 2;
		foreach (string[] notes in new[] { new[] { "c4", "e4" }, new[] { "f4", "a4" }, new[] { "g4", "b4" } })
		{
			Layer bar = new Layer();
			foreach (string note in notes)
			{
				bar.AddPrimary(new Cell(note, string.Empty, string.Empty));
			}
			section.AddLayer(bar);
		}
		report.Sections.AddSection(section);
		return report;
	}

	private static Bitmap Draw(AppHost host)
	{
		Bitmap bitmap = new Bitmap(800, 400);
		using (Graphics graphics = Graphics.FromImage(bitmap))
		{
			host.TileRow.ResetLayout();
			host.TileRow.DrawRow(graphics, host.StaffConfig.GetSelected(), 800, 400);
		}
		return bitmap;
	}

	private static bool SameImage(Bitmap a, Bitmap b)
	{
		for (int x = 0; x < a.Width; x++)
		{
			for (int y = 0; y < a.Height; y++)
			{
				if (a.GetPixel(x, y) != b.GetPixel(x, y))
				{
					return false;
				}
			}
		}
		return true;
	}

	[Fact]
	public void AClickSelectsTheBarUnderItAndAnAlterationShowsOnIt()
	{
		int selected = -1;
		int alteration = 0;
		bool changed = false;
		HostRun.Until(h =>
		{
			h.ChooseCatalog(0, 0, 0, 0);
			h.ShowReport(Exercise());
			Draw(h).Dispose();
			Layer second = h.StaffConfig.GetReport().GetCurrentSection().GetLayer(1);
			h.StaffClick(second.Left + 5, second.Top + 5);
			selected = h.StaffConfig.GetSelected();
			Bitmap plain = Draw(h);
			h.GameKeyDown(Keys.Oemplus | Keys.Shift);
			h.GameKeyDown(Keys.Oemplus | Keys.Shift);
			h.GameKeyDown(Keys.Oemplus);
			alteration = h.StaffConfig.GetAlteration();
			changed = !SameImage(plain, Draw(h));
		}, h => true, 5000);
		Assert.Equal(1, selected);
		Assert.Equal(2, alteration);
		Assert.True(changed);
	}

	[Fact]
	public void ATallViewWrapsALongSectionIntoThreeRowsOnEveryDraw()
	{
		int[] lastRows = new int[2];
		HostRun.Until(h =>
		{
			h.ChooseCatalog(0, 0, 0, 0);
			Report report = Exercise();
			Section section = report.GetSection(0);
			for (int i = 0; i < 36; i++)
			{
				Layer bar = new Layer();
				bar.AddPrimary(new Cell("d4", string.Empty, string.Empty));
				section.AddLayer(bar);
			}
			h.ShowReport(report);
			using (Bitmap bitmap = new Bitmap(800, 600))
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				h.TileRow.ResetLayout();
				for (int draw = 0; draw < 2; draw++)
				{
					h.TileRow.DrawRow(graphics, h.StaffConfig.GetSelected(), 800, 600);
					lastRows[draw] = section.GetLayer(section.LayerCount() - 1).Bottom;
				}
			}
		}, h => true, 5000);
		Assert.Equal(new[] { 2, 2 }, lastRows);
	}

	[Fact]
	public void EnteredBarsAreMarkedRightOrWrongAgainstTheReference()
	{
		bool firstRight = false;
		bool secondWrong = false;
		bool summary = false;
		HostRun.Until(h =>
		{
			h.ChooseCatalog(0, 0, 0, 0);
			h.ShowReport(Exercise());
			Draw(h).Dispose();
			Layer first = h.StaffConfig.GetReport().GetCurrentSection().GetLayer(0);
			h.StaffClick(first.Left + 5, first.Top + 5);
			h.GameKeyDown(Keys.Enter);
			firstRight = h.TileRow.markedRight && !h.TileRow.markedWrong;
			Draw(h).Dispose();
			Layer second = h.StaffConfig.GetReport().GetCurrentSection().GetLayer(1);
			h.StaffClick(second.Left + 5, second.Top + 5);
			h.GameKeyDown(Keys.Oemplus);
			h.GameKeyDown(Keys.Enter);
			secondWrong = h.TileRow.markedWrong && !h.TileRow.markedRight;
			Draw(h).Dispose();
			foreach (ToolStripItem item in ((ToolStripMenuItem) h.MenuBar.Items[2]).DropDownItems)
			{
				if (item.Text == "&Check")
				{
					item.PerformClick();
				}
			}
			summary = h.TileRow.showSummary;
			Draw(h).Dispose();
		}, h => true, 5000);
		Assert.True(firstRight);
		Assert.True(secondWrong);
		Assert.True(summary);
	}
}
