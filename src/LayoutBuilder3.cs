/// <summary>
/// Builds one fixed report layout, with no parameters and no fields, so each call produces a new,
/// independent result. BuildLayout creates a Report and then a single locked two-column Section. It
/// fills the section with 51 Layer objects and attaches it to the report just before returning. The
/// first 15 layers are hidden and hold one cell each; the remaining 36 are marked not selectable
/// and hold three cells each. All text comes from StringTable by numeric key, so content changes
/// come from those keys, TimeoutLimits.Base and the literals written here.
/// </summary>
public sealed class LayoutBuilder3
{
	public Report BuildLayout()
	{
		// The same string table key serves as both the report's constructor text and, two lines
		// down, its title. Changing one key without the other makes them differ. The second
		// argument is the shared TimeoutLimits.Base value plus a fixed 56. For example, if TimeoutLimits.Base were
		// 1000, the report would receive 1056. It tracks any change to that constant.
		var result = new Report(StringTable.Get(916906973), TimeoutLimits.Base + 56);
		// Mode is set right after construction with the literal 1; nothing else in this method
		// reads or changes it.
		result.Mode = 1;
		result.SetTitle(StringTable.Get(916906973));
		// The section is constructed with an empty string, and its heading is assigned through the
		// Heading property on the next line. The heading text therefore comes from key 916912370,
		// not from the constructor argument.
		var sheet = new Section(string.Empty);
		sheet.Heading = StringTable.Get(916912370);
		sheet.Body = string.Empty;
		// Columns, IsLocked, Heading and Body are all set before the first AddLayer call, so the
		// section is fully configured before any layer reaches it.
		sheet.Columns = 2;
		sheet.IsLocked = true;
		// Start of 15 hidden layers, each built the same way: a new Layer, IsVisible set to false,
		// one primary cell, then AddLayer. The variable item is reused for every layer. Each layer
		// must therefore be added before item is reassigned; moving a reassignment above its
		// AddLayer would silently drop that layer.
		var item = new Layer();
		item.IsVisible = false;
		// Every Cell in this method is built the same way: the string table text as the first
		// argument and empty strings for the other two. Across the method that adds up to 15
		// single cells plus 36 × 3 = 108, giving 123 cells.
		item.AddPrimary(new Cell(StringTable.Get(916912237), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		sheet.AddLayer(item);
		// Keys in the hidden block are not in numeric order; for example, 916912290 comes third
		// and 916912276 fourth. Sorting the blocks by key value would change the order in which
		// layers are added.
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
		sheet.AddLayer(item);
		// Of the 15 hidden keys, 916912237, 916912946 and 916912953 appear only in this block. The
		// other 12 also appear inside the later three-cell layers, so changing one of those
		// StringTable entries affects both places.
		item = new Layer();
		item.IsVisible = false;
		item.AddPrimary(new Cell(StringTable.Get(916912953), string.Empty, string.Empty));
		sheet.AddLayer(item);
		// From here the pattern changes: IsSelectable is set to false and IsVisible is left
		// untouched. The visibility of these 36 layers is whatever a new Layer starts with. Each
		// one receives exactly three AddPrimary calls, made in source order.
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
		// Key 916912290 also labels the third hidden layer. The same key can be reused freely,
		// because each Cell is a new object built from the looked-up text.
		item.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		// This layer is built only from keys that also label hidden layers: 916912268, 916912276
		// and 916912283. Other three-cell layers mix shared keys with keys that never appear in
		// the hidden block.
		item.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		// Keys 916913250 and 916913256 each appear twice among the three-cell layers. Each is in
		// the middle position once and the last position once (here and further down), so position
		// within a layer is not tied to the key.
		item.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		// Key 916913198 appears only in this layer, so editing its StringTable entry affects just
		// this first cell.
		item.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		// Keys 916912677 and 916912690 appear only in this layer, as do 916913285 and 916912696
		// further down. Changing any of them touches no other layer.
		item.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		// This layer starts with the same key, 916912861, as the first three-cell layer but
		// differs in its other two cells. Nothing in this method checks for or merges repeated
		// keys across layers, so duplicate or near-duplicate layers are all added as written.
		item.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		// Like every three-cell block, this one only repeats the fixed sequence: new Layer,
		// IsSelectable false, three AddPrimary calls, AddLayer. Inserting a new layer anywhere
		// means copying all six lines, including the AddLayer call, or the layer is never
		// attached.
		item.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		sheet.AddLayer(item);
		// The third cell, key 916913285, is used nowhere else. The first two keys, 916912305 and
		// 916913001, are among the most reused in the three-cell layers.
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
		sheet.AddLayer(item);
		item = new Layer();
		item.IsSelectable = false;
		item.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
		item.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
		// Key 916912696 appears only in this last layer. After this AddLayer the section holds 51
		// layers: 15 hidden ones followed by 36 non-selectable ones, in the order written above.
		item.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));
		sheet.AddLayer(item);
		// The section is attached to result.Sections only after every layer has been added, so the
		// report receives it already filled. This is the only AddSection call in the method.
		result.Sections.AddSection(sheet);
		// A newly built Report is returned on each call. The class keeps no state between calls,
		// so a caller that modifies the result does not change what later calls build.
		return result;
	}
}
