/// <summary>
/// Builds a three-column report from RequestBuilder data for a variant, the same way as
/// PrimaryViewFactory but with its own cells, numbers and message ids.
/// </summary>
public sealed class SecondaryViewFactory {
	public SecondaryViewFactory() {
	}

	public Report BuildSecondaryView(int variant) {
		RequestBuilder requests = new RequestBuilder();
		Report source = requests.Build(variant);
		Cell[] columns = new Cell[3];
		columns[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
		columns[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
		columns[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
		PanelFactory panels = new PanelFactory();
		Report report = null;
		int start = 3;
		int offset = 2;
		if (variant == 0) {
			report = panels.Build(source, start, offset, columns, variant);
			report.SetId(MessageCodes.Base + 112);
		} else if (variant == 1) {
			// Only variant 1 replaces the defaults 3 and 2 with -9 and -5 before building. A
			// variant other than 0, 1 or 2 leaves report null, and SetKey then throws.
			start = -9;
			offset = -5;
			report = panels.Build(source, start, offset, columns, variant);
			report.SetId(MessageCodes.Base + 113);
		} else if (variant == 2) {
			report = panels.Build(source, start, offset, columns, variant);
			report.SetId(MessageCodes.Base + 114);
		}
		report.SetKey(StringTable.Get(916908445));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916908469));
		return report;
	}
}
