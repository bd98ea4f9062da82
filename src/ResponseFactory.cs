using System.Windows.Forms;

public sealed class ResponseFactory
{
	public ResponseFactory()
	{
	}

	/// <summary>
	/// Only modes 0, 1 and 2 are handled. Any other mode leaves gameData null, so the first SetKey
	/// call below throws NullReferenceException.
	/// </summary>
	public Report CreateResponse(int mode)
	{
		RequestBuilder requestBuilder = new RequestBuilder();
		Report dataFile = requestBuilder.Build(mode);
		// Each cell gets a label and two empty strings.
		Cell[] cells = new Cell[5];
		cells[0] = new Cell(StringTable.aln(916913001), string.Empty, string.Empty);
		cells[1] = new Cell(StringTable.aln(916912696), string.Empty, string.Empty);
		cells[2] = new Cell(StringTable.aln(916913256), string.Empty, string.Empty);
		cells[3] = new Cell(StringTable.aln(916913285), string.Empty, string.Empty);
		cells[4] = new Cell(StringTable.aln(916913250), string.Empty, string.Empty);
		PanelFactory panelFactory = new PanelFactory();
		Report gameData = null;
		int seqCount = 1;
		int variableSet = 1;
		if (mode == 0)
		{
			gameData = panelFactory.Build(dataFile, seqCount, variableSet, cells, mode);
			// The mode-specific code is added before the fixed texts below. It is Base plus 109
			// plus the mode, so mode 2 gives Base + 111.
			gameData.SetId(MessageCodes.Base + 109);
		}
		else if (mode == 1)
		{
			gameData = panelFactory.Build(dataFile, seqCount, variableSet, cells, mode);
			gameData.SetId(MessageCodes.Base + 110);
		}
		else if (mode == 2)
		{
			gameData = panelFactory.Build(dataFile, seqCount, variableSet, cells, mode);
			gameData.SetId(MessageCodes.Base + 111);
		}
		gameData.SetKey(StringTable.aln(916908212));
		gameData.Mode = 1;
		gameData.SetTitle(StringTable.aln(916908364));
		return gameData;

	}

}
