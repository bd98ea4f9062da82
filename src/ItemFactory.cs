/// <summary>
/// Turns a page from PageBuilder into a report through PanelFactory and picks the id from the
/// index. The title and Mode are applied after the branch, so they are the same for every index.
/// </summary>
public sealed class ItemFactory
{
	public ItemFactory()
	{
	}

	public Report CreateItem(int index)
	{
		PageBuilder pageBuilder = new PageBuilder();
		Report page = pageBuilder.CreatePage(index);
		Cell[] cells = new Cell[3];
		cells[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
		cells[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
		PanelFactory panelFactory = new PanelFactory();
		Report result = null;
		int i = 2;
		int j = 1;
		// index must be 0, 1 or 2, giving MessageCodes.Base + 133, 134 or 135. Any other value
		// leaves result null, so the SetTitle call after the branch throws NullReferenceException.
		if (index == 0)
		{
			result = panelFactory.Build(page, i, j, cells, index);
			result.SetId(MessageCodes.Base + 133);
		}
		else if (index == 1)
		{
			result = panelFactory.Build(page, i, j, cells, index);
			result.SetId(MessageCodes.Base + 134);
		}
		else if (index == 2)
		{
			result = panelFactory.Build(page, i, j, cells, index);
			result.SetId(MessageCodes.Base + 135);
		}
		result.SetTitle(StringTable.Get(916904508));
		result.Mode = 1;
		result.SetTitle(StringTable.Get(916904659));
		return result;
	}
}
