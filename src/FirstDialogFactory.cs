/*
 * Builds a fixed report layout on each call: one Report with a title, holding a single Section of
 * twelve Layer rows with four Cell entries each, and all text looked up from StringTable by
 * numeric ID. The factory keeps no state, so every CreateDialog call constructs and returns a new,
 * independent Report. The steps run in a set order: create the report, fill the section row by
 * row, and attach the section to the report only at the end.
 */
using System;


/// <summary>
/// Sealed and without fields, so every instance produces the same layout.
/// </summary>
public sealed class FirstDialogFactory
{
#region Fields (1) 


#endregion Fields 

#region Constructors (1) 

	/// <summary>
	/// Does nothing, so CreateDialog can be called right after construction with no setup.
	/// </summary>
	public FirstDialogFactory()
	{
	}


#endregion Constructors 

#region Methods (1) 

// Public Methods (1) 

    public Report CreateDialog()
    {
        // The locals are assigned below, and layer is reused as the handle for each of the twelve
        // rows in turn.
        Report report;
        Section section;
        Layer layer;
        // The second argument is TimeoutLimits.Base plus 26; the other two factories use 27
        // and 28, so each report gets its own value.
        report = new Report(StringTable.GetString(916906228), TimeoutLimits.Base + 26);
        // Mode is fixed at 1, the same value the other two factories set.
        report.Mode = 1;
        report.SetTitle(StringTable.GetString(916906132));
        // The section name and heading IDs match those used by the other two factories; only the
        // report title and the rows differ.
        section = new Section(StringTable.GetString(916912355));
        section.Heading = StringTable.GetString(916912370);
        section.Heading = StringTable.GetString(916913227);
        // Columns is 2 while each row below gets four cells; nothing here links the two numbers,
        // so changing one leaves the other as it is.
        section.Columns = 2;
        // Each Cell takes a looked-up string as its first argument and string.Empty for the other
        // two; no cell in this method fills those two.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.GetString(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912512), string.Empty, string.Empty));
        // The row is added only after its four cells are in place, and layer is then pointed at a
        // fresh Layer so the next row starts empty instead of growing this one.
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.GetString(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.GetString(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912043), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916913256), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // This row reuses two IDs from the first row; each Cell is still a new object, so one ID
        // can appear in several rows.
        layer.AddPrimary(new Cell(StringTable.GetString(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.GetString(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916913250), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916913001), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.GetString(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.GetString(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916913256), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.GetString(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912201), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.GetString(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916913001), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.GetString(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916913256), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912037), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912696), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.GetString(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912462), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912476), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912504), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Twelfth and last row, which brings the section to 12 × 4 = 48 cells.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.GetString(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916913001), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916913285), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.GetString(916912946), string.Empty, string.Empty));
        section.AddLayer(layer);
        // The section is attached once all twelve rows are in, and it is the report's only
        // section.
        report.Sections.AddSection(section);
        // The factory keeps no reference to the report, so repeated calls never share one.
        return report;
    }


#endregion Methods 
}
