/// <summary>
/// Builds a two-cell panel report from a page chosen by mode, with offsets and a message id set per
/// mode.
/// </summary>
public sealed class RangeModeFactory
{
	public Report CreateRangeMode(int mode)
	{
		PageBuilder pageBuilder = new PageBuilder();
		Report page = pageBuilder.CreatePage(mode);
		Cell[] cells = new Cell[2];
		cells[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
		PanelFactory panelFactory = new PanelFactory();
		Report report = null;
		// Used as is for mode 0; modes 1 and 2 replace them with 3 and 2.
		int offsetX = -9;
		int offsetY = -5;
		if (mode == 0)
		{
			report = panelFactory.Build(page, offsetX, offsetY, cells, mode);
			report.SetId(MessageCodes.Base + 136);
		}
		else if (mode == 1)
		{
			offsetX = 3;
			offsetY = 2;
			report = panelFactory.Build(page, offsetX, offsetY, cells, mode);
			report.SetId(MessageCodes.Base + 137);
		}
		else if (mode == 2)
		{
			offsetX = 3;
			offsetY = 2;
			report = panelFactory.Build(page, offsetX, offsetY, cells, mode);
			report.SetId(MessageCodes.Base + 138);
		}
		// A mode other than 0, 1 or 2 reaches here with report null, so this call throws.
		report.SetKey(StringTable.Get(916896044));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916896196));
		return report;
	}
}
