public sealed class ContextMenuBuilder
{
	public ContextMenuBuilder()
	{
	}

	/// <summary>
	/// Only icType 0, 1 and 2 are handled. Any other value leaves report null, so the call below
	/// throws NullReferenceException.
	/// </summary>
	public Report BuildItemForIndex(int icType)
	{
		ToolbarBuilder toolbarBuilder = new ToolbarBuilder();
		Report tab = toolbarBuilder.CreateTab(icType);
		Cell[] array = new Cell[7];
		array[0] = new Cell(StringTable.aln(916912195), string.Empty, string.Empty);
		array[1] = new Cell(StringTable.aln(916912201), string.Empty, string.Empty);
		array[2] = new Cell(StringTable.aln(916912223), string.Empty, string.Empty);
		array[3] = new Cell(StringTable.aln(916912690), string.Empty, string.Empty);
		array[4] = new Cell(StringTable.aln(916912677), string.Empty, string.Empty);
		array[5] = new Cell(StringTable.aln(916911939), string.Empty, string.Empty);
		array[6] = new Cell(StringTable.aln(916911945), string.Empty, string.Empty);
		PanelFactory panelFactory = new PanelFactory();
		Report report = null;
		int loc = 1;
		int loc2 = 0;
		// The command code is MessageCodes.Base plus 16 + icType, so 0 gives +16 and 2 gives +18.
		if (icType == 0)
		{
			report = panelFactory.Build(tab, loc, loc2, array, icType);
			report.SetKey(MessageCodes.Base + 16);
		}
		else
		{
			if (icType == 1)
			{
				report = panelFactory.Build(tab, loc, loc2, array, icType);
				report.SetKey(MessageCodes.Base + 17);
			}
			else
			{
				if (icType == 2)
				{
					report = panelFactory.Build(tab, loc, loc2, array, icType);
					report.SetKey(MessageCodes.Base + 18);
				}
			}
		}
		// These calls run for every handled index, after the command code is set.
		report.SetKey(StringTable.aln(916906912));
		report.Mode = 1;
		report.SetTitle(StringTable.aln(916907079));
		return report;
	}
}
