/// <summary>
/// Builds a one-cell panel report from a layout chosen by mode, with offsets and a message id set
/// per mode.
/// </summary>
public sealed class ModeItemFactory
{
	public Report CreateModeItem(int mode)
	{
		LayoutFactory layoutFactory = new LayoutFactory();
		Report layout = layoutFactory.CreateLayout(mode);
		Cell[] cells = new Cell[1];
		cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		PanelFactory panelFactory = new PanelFactory();
		Report report = null;
		// Kept for mode 0; modes 1 and 2 replace them with 4 and 2.
		int offsetX = -8;
		int offsetY = -5;
		if (mode == 0)
		{
			report = panelFactory.Build(layout, offsetX, offsetY, cells, mode);
			report.SetId(MessageCodes.Base + 37);
		}
		else if (mode == 1)
		{
			offsetX = 4;
			offsetY = 2;
			report = panelFactory.Build(layout, offsetX, offsetY, cells, mode);
			report.SetId(MessageCodes.Base + 38);
		}
		else if (mode == 2)
		{
			offsetX = 4;
			offsetY = 2;
			report = panelFactory.Build(layout, offsetX, offsetY, cells, mode);
			report.SetId(MessageCodes.Base + 39);
		}
		// For every mode, this key, Mode and title are applied after the per-mode key.
		report.SetKey(StringTable.Get(916896076));
		// Mode is 1 whatever value mode had; the parameter only picks layout, offsets, id and the
		// last Build argument.
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916896100));
		return report;
	}
}
