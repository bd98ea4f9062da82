/// <summary>
/// Builds a seven-column report from the request data that RequestBuilder produces for a variant,
/// giving each variant its own message id. The key, title and mode are set the same way for every
/// variant.
/// </summary>
public sealed class PrimaryViewFactory {
	public PrimaryViewFactory() {
	}
	public Report BuildPrimaryView(int variant) {
		RequestBuilder requests = new RequestBuilder();
		Report source = requests.Build(variant);
		Cell[] columns = new Cell[7];
		columns[0] = new Cell(StringTable.Get(916912195), string.Empty, string.Empty);
		columns[1] = new Cell(StringTable.Get(916912201), string.Empty, string.Empty);
		columns[2] = new Cell(StringTable.Get(916912223), string.Empty, string.Empty);
		columns[3] = new Cell(StringTable.Get(916912690), string.Empty, string.Empty);
		columns[4] = new Cell(StringTable.Get(916912677), string.Empty, string.Empty);
		columns[5] = new Cell(StringTable.Get(916911939), string.Empty, string.Empty);
		columns[6] = new Cell(StringTable.Get(916911945), string.Empty, string.Empty);
		PanelFactory panels = new PanelFactory();
		Report report = null;
		int start = 1;
		int offset = 0;
		// All three branches make the same Build call, with 1 and 0, and differ only in the id,
		// from Base+103 to Base+105. The variant must be 0, 1 or 2. Any other value leaves report
		// null, so SetKey below throws NullReferenceException after requests.Build has already
		// run.
		if (variant == 0) {
			report = panels.Build(source, start, offset, columns, variant);
			report.SetId(MessageCodes.Base + 103);
		} else if (variant == 1) {
			report = panels.Build(source, start, offset, columns, variant);
			report.SetId(MessageCodes.Base + 104);
		} else if (variant == 2) {
			report = panels.Build(source, start, offset, columns, variant);
			report.SetId(MessageCodes.Base + 105);
		}
		// The key and the title come from two different entries here, unlike in the fixed views.
		report.SetKey(StringTable.Get(916911892));
		report.Mode = 1;
		report.SetTitle(StringTable.Get(916911915));
		return report;
	}
	
}
