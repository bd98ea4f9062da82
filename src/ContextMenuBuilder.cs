/// <summary>
/// Builds one panel Report for a variant: a tab from ToolbarBuilder, seven label cells with empty
/// second and third values, then PanelFactory.Build with semitones 1 and steps 0. The variant picks
/// the id offset, while the key, Mode 1 and title are set afterwards and are the same for every
/// handled variant.
/// </summary>
public sealed class ContextMenuBuilder
{
	public ContextMenuBuilder()
	{
	}

	/// <summary>
	/// Only variant 0, 1 and 2 are handled. Any other value leaves report null, so the call below
	/// throws NullReferenceException.
	/// </summary>
	public Report BuildItemForIndex(int variant)
	{
		ToolbarBuilder toolbarBuilder = new ToolbarBuilder();
		// The tab is created before the variant is checked, so CreateTab runs even for values that
		// end in the exception.
		Report tab = toolbarBuilder.CreateTab(variant);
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
		int semitones = 1;
		int steps = 0;
		// The command code is MessageCodes.Base plus 16 + variant, so 0 gives +16 and 2 gives +18.
		if (variant == 0)
		{
			// The variant reaches both CreateTab and Build, so the branches differ only in the id.
			report = panelFactory.Build(tab, semitones, steps, array, variant);
			report.SetId(MessageCodes.Base + 16);
		}
		else
		{
			if (variant == 1)
			{
				report = panelFactory.Build(tab, semitones, steps, array, variant);
				report.SetId(MessageCodes.Base + 17);
			}
			else
			{
				if (variant == 2)
				{
					report = panelFactory.Build(tab, semitones, steps, array, variant);
					report.SetId(MessageCodes.Base + 18);
				}
			}
		}
		// Unlike ToolbarCommands, the key and title use different strings.
		report.SetKey(StringTable.aln(916906912));
		report.Mode = 1;
		report.SetTitle(StringTable.aln(916907079));
		return report;
	}
}
