/// <summary>
/// Builds thirteen fixed Report layouts, each from a new Report, one Section and a series of Layer
/// objects filled with Cell entries whose text is looked up in StringTable by numeric key. Eleven
/// numbered builders share one shape: the id is TableIdBase plus the method's number, Mode is 1,
/// the title uses the same key as the name, the section has fixed name, heading and body keys, and
/// there are twelve layers of two cells. Two named builders take the name and title from the
/// caller, set IsLocked, and add one-cell layers under the ids TableIdBase + 12 and + 13. No
/// builder reads instance state or calls another, so they can run in any order, and each call
/// returns a new report. The only shared state is the static TableIdBase, which is read when a
/// builder runs.
/// </summary>
public sealed class TableFactory
{
    /// <summary>
    /// The constructor sets nothing. Every builder depends only on the static TableIdBase and on
    /// StringTable lookups, so any instance, or a new one per call, produces the same layouts.
    /// </summary>
    public TableFactory()
    {
    }

    /// <summary>
    /// Public, static and not readonly, so any code can reassign it. Each builder adds its offset
    /// when it runs, so a change affects only reports built afterwards. With 11000, the numbered
    /// builders get 11001 to 11011 and the named ones get 11012 and 11013.
    /// </summary>
    public static int TableIdBase = 11000;

    /// <summary>
    /// Field one gets the id TableIdBase + 1. Its report name and its title both come from the same
    /// string key. It has one section of twelve layers, and each layer holds two cells.
    /// </summary>
    public Report BuildTableOne()
    {
        // The same key is used for the report name here and for the title below. Changing one
        // without the other separates the map name from its track.
        Report report = new Report(StringTable.Get(916913060), TableIdBase + 1);
        // All thirteen builders set Mode to 1, so every layout from this factory has the same
        // map type.
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916913060));
        // The section name key 916912355, heading key 916913076 and body key 916913227 are the
        // same in all eleven numbered builders, so a change meant for every numbered layout has to
        // be made eleven times.
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916913076);
        section.Body = StringTable.Get(916913227);
        // Columns is 2 in all thirteen builders, including the named ones whose layers hold a
        // single cell, so it is not derived from the number of cells per layer.
        section.Columns = 2;
        // Each layer is a new Layer that gets its cells through AddPrimary and is then handed to
        // AddLayer. Every Cell passes string.Empty as its second and third arguments, so only the
        // first argument carries a key. Layers reach AddLayer in source order, so moving a block
        // changes the order in which the section receives them.
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        section.AddLayer(layer);
        // In this builder, a layer's second key often starts the very next layer: layer one ends
        // with 916912268 and layer two starts with it. Each later numbered builder widens that
        // step by one, so in the builder numbered N, the second key of layer k tends to reappear
        // as the first key of layer k + N.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912822), string.Empty, string.Empty));
        section.AddLayer(layer);
        // The step of one breaks here: layer two ends with 916912822, but this layer starts with
        // 916912741. Layer three starts with 916912822 in BuildTableTwo and with 916912748 in
        // every later numbered builder.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912741), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Layers two, four, five, seven, nine, ten and twelve start with the same key in every
        // numbered builder: 916912268, 916912290, 916912276, 916912298, 916912283, 916912305 and
        // 916912625, in that order. Both named builders list these seven keys in the same order,
        // so a change to one of them has to be matched there as well.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Layer six starts with 916912756 in most numbered builders; BuildTableFour, BuildTableSix
        // and BuildTableEleven use 916913244 instead.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Layer eight starts with 916912762 only here and in BuildTableEight; the other numbered
        // builders use 916912640.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Layer eleven starts with 916912512 except in BuildTableSix and BuildTableEleven, which
        // use 916913250.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        // The last layer's second key, 916913256, recurs in BuildTableThree, Five, Eight and Ten,
        // but in neither named builder.
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Each builder calls AddSection exactly once, after the last layer is added. All cells and
        // layers are created inside the call, so no two reports share a Layer or Cell built here.
        report.Sections.AddSection(section);
        // A second call returns a separate report built the same way. Unless TableIdBase changed
        // in between, it has the same id, 11001 at the default base.
        return report;
    }

    /// <summary>
    /// Field two gets the id TableIdBase + 2 and follows the same pattern as field one: a shared
    /// name and title key, and twelve two-cell layers. It pairs different cell keys, and its last
    /// two layers use keys that field one does not use.
    /// </summary>
    public Report BuildTableTwo()
    {
        // The id offset matches the method's number in each numbered builder, so this one gets
        // 11000 + 2 = 11002 at the default base.
        Report report = new Report(StringTable.Get(916913278), TableIdBase + 2);
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916913278));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916913076);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912741), string.Empty, string.Empty));
        section.AddLayer(layer);
        // With a step of two, layer two ends with 916912290, which starts layer four, and layer
        // three's 916912276 starts layer five. Layers one and six break the step: layers three and
        // eight start with 916912822 and 916912640, not with the second keys 916912741 and
        // 916912762.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // The first key here, 916912822, is the second key of layer two in BuildTableOne; no later
        // builder uses it.
        layer.AddPrimary(new Cell(StringTable.Get(916912822), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // 916912312, the second key here, recurs as a second key in BuildTableFour, Six, Seven,
        // Nine and Eleven.
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        // 916912462 is also the eighth layer of BuildNamedSubTable and the tenth of
        // BuildNamedTable, right after the seven keys that the numbered builders keep fixed.
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Builds the third numbered layout with id TableIdBase + 3. It uses the same section setup and
    /// fixed first keys as the other numbered builders, and pairs second keys with a step of three.
    /// </summary>
    public Report BuildTableThree()
    {
        Report report = new Report(StringTable.Get(916913166), TableIdBase + 3);
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916913166));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916913076);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Step three: layer one ends with 916912290, the key that starts layer four, and layer
        // two's 916912276 starts layer five. The step breaks after layers three and eight, whose
        // second keys 916913244 and 916913250 are not the first keys of layers six and eleven.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Every later numbered builder also starts layer three with 916912748.
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        // 916913001 ends this layout and appears in no other builder.
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Builds the fourth numbered layout, id 11004 at the default base. Its first-key column is
    /// unique among the numbered builders: 916913198 at layer one, 916913244 at layer six,
    /// 916912640 at layer eight and 916912512 at layer eleven.
    /// </summary>
    public Report BuildTableFour()
    {
        Report report = new Report(StringTable.Get(916913182), TableIdBase + 4);
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916913182));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916913076);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        Layer layer = new Layer();
        // Layer one starts with either 916912861 or 916913198. This builder, BuildTableSix, Seven,
        // Nine and Eleven use 916913198.
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        section.AddLayer(layer);
        // Step four: layer one ends with 916912276, which starts this layer, and layers three,
        // five, six, seven and eight each end with the first key of the layer four below. Layers
        // two and four break the step: they end with 916912756 and 916912762, while layers six and
        // eight start with 916913244 and 916912640.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        // 916912677 first appears here. BuildTableSix, Nine and Eleven also use it as a second
        // key, at layers nine, six and four.
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        // 916912469 ends this layout. It is the eleventh key of BuildNamedTable and the ninth of
        // BuildNamedSubTable.
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Builds the fifth numbered layout, id 11005 at the default base. Its first-key column matches
    /// BuildTableThree and BuildTableTen exactly.
    /// </summary>
    public Report BuildTableFive()
    {
        Report report = new Report(StringTable.Get(916913205), TableIdBase + 5);
        // The blank line after Mode has no effect. The title is still set from the same key
        // as the report name.
        report.Mode = 1;

        report.SetTitle(StringTable.Get(916913205));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916913076);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        Layer layer = new Layer();
        // Here the step of five has no exception: each of layers one to seven ends with the key
        // that starts the layer five below. For example, layer two ends with 916912298 and layer
        // seven starts with it. Changing a second key in these layers without its partner breaks
        // that pairing.
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        // 916912683 first appears here, as a second key. BuildTableSeven, Eight and Ten use it at
        // layers eight, seven and five.
        layer.AddPrimary(new Cell(StringTable.Get(916912683), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        // 916912476, the last second key of this layout, is layer twelve of BuildNamedTable and
        // layer ten, the last one, of BuildNamedSubTable.
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Builds the sixth numbered layout, id 11006 at the default base. Its first-key column is
    /// identical to that of BuildTableEleven.
    /// </summary>
    public Report BuildTableSix()
    {
        Report report = new Report(StringTable.Get(916913347), TableIdBase + 6);
        report.Mode = 1;

        report.SetTitle(StringTable.Get(916913347));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916913076);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        // Step six holds for layers one, three and six only: layer one ends with 916912298, which
        // starts layer seven; layer three's 916912283 starts layer nine; and layer six's 916912625
        // starts layer twelve.
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        // 916913361 appears in no other layer of any builder.
        layer.AddPrimary(new Cell(StringTable.Get(916913361), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Layer eleven starts with 916913250, a key that BuildTableOne, Three and Eight use only
        // as a second key.
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        // 916912201 first appears here. BuildTableSeven, Nine and Eleven place it at layers
        // eleven, nine and seven.
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Builds the seventh numbered layout, id 11007 at the default base. Its first-key column is
    /// the same as that of BuildTableNine.
    /// </summary>
    public Report BuildTableSeven()
    {
        Report report = new Report(StringTable.Get(916913383), TableIdBase + 7);
        report.Mode = 1;

        report.SetTitle(StringTable.Get(916913383));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916913076);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        Layer layer = new Layer();
        // Step seven holds for all five layers that have a partner, from layer one, which ends
        // with 916912640, the key that starts layer eight, through layer five, whose 916912625
        // starts layer twelve.
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912683), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        // 916912483 closes this layout. It recurs in BuildTableEight through Eleven and as layer
        // thirteen of BuildNamedTable, but BuildNamedSubTable does not use it.
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Builds the eighth numbered layout, id 11008 at the default base. Its first-key column is
    /// unique: 916912861 at layer one, combined with 916912748 at layer three and 916912762 at
    /// layer eight.
    /// </summary>
    public Report BuildTableEight()
    {
        Report report = new Report(StringTable.Get(916913397), TableIdBase + 8);
        report.Mode = 1;

        report.SetTitle(StringTable.Get(916913397));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916913076);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        // Step eight holds for layers one, two and four. Layer three breaks it: it ends with
        // 916913250, while layer eleven starts with 916912512.
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912683), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        // 916913285 appears only here and as the second key of layer eight in BuildTableTen.
        layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        // 916912696 closes this layout and appears elsewhere only in layer ten of BuildTableTen.
        layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Builds the ninth numbered layout, id 11009 at the default base.
    /// </summary>
    public Report BuildTableNine()
    {
        Report report = new Report(StringTable.Get(916913291), TableIdBase + 9);
        report.Mode = 1;

        report.SetTitle(StringTable.Get(916913291));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916913076);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        Layer layer = new Layer();
        // Step nine holds for all three layers that have a partner: layers one, two and three end
        // with 916912305, 916912512 and 916912625, the first keys of layers ten, eleven and
        // twelve.
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        // 916912690 appears only here and in layer nine of BuildTableEleven.
        layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        // 916912504 closes this layout. BuildTableTen and Eleven use it at layers eleven and ten,
        // and it is layer fourteen of BuildNamedTable.
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Builds the tenth numbered layout, id 11010 at the default base.
    /// </summary>
    public Report BuildTableTen()
    {
        Report report = new Report(StringTable.Get(916913307), TableIdBase + 10);
        report.Mode = 1;

        report.SetTitle(StringTable.Get(916913307));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916913076);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        Layer layer = new Layer();
        // Step ten: layer one ends with 916912512, which starts layer eleven, and layer two ends
        // with 916912625, which starts layer twelve. No other layer has a partner ten layers
        // below.
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912683), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        // 916912946 closes this layout. It is the second key of layer eleven in BuildTableEleven
        // and layer fifteen of BuildNamedTable.
        layer.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Builds the eleventh and last numbered layout, id 11011 at the default base. Offsets 12 and
    /// 13 are already taken by the named builders.
    /// </summary>
    public Report BuildTableEleven()
    {
        Report report = new Report(StringTable.Get(916913323), TableIdBase + 11);
        report.Mode = 1;

        report.SetTitle(StringTable.Get(916913323));
        Section section = new Section(StringTable.Get(916912355));
        section.Heading = StringTable.Get(916913076);
        section.Body = StringTable.Get(916913227);
        section.Columns = 2;
        Layer layer = new Layer();
        // With a step of eleven, only layer one has a partner: it ends with 916912625, the key
        // that starts layer twelve.
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Layers six and eleven use 916913244 and 916913250, the same alternate keys as
        // BuildTableSix.
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        // 916912195 appears in no other builder.
        layer.AddPrimary(new Cell(StringTable.Get(916912195), string.Empty, string.Empty));
        section.AddLayer(layer);
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Builds the layout with the given report name and title. The
    /// values are passed straight through without any check, so null or empty strings reach Report
    /// and SetTitle unchanged. Each call gets the id TableIdBase + 12, so two named tables
    /// built this way share one id.
    /// </summary>
    public Report BuildNamedTable(string name, string title)
    {
        // At the default base, this id is 11012. Name and title are separate parameters, so,
        // unlike in the numbered builders, the report name and the title can differ.
        Report report = new Report(name, TableIdBase + 12);
        report.Mode = 1;
        // The title is used as given and is not looked up in StringTable.
        report.SetTitle(title);
        // Unlike the numbered fields, this section has an empty name and an empty overlay, and it
        // sets IsLocked. It has seventeen layers with one cell each.
        Section section = new Section(string.Empty);
        // The heading key matches the one every numbered builder uses; the section name key and
        // body key of those builders are not used here.
        section.Heading = StringTable.Get(916913076);
        section.Body = string.Empty;
        section.Columns = 2;
        // Only the two named builders set IsLocked. The numbered fields leave it at whatever
        // Section sets by default.
        section.IsLocked = true;
        Layer layer = new Layer();
        // Layers one and two, with 916912229 and 916912237, and the last five layers hold keys
        // that BuildNamedSubTable lacks. Layers three to twelve are the ten keys of
        // BuildNamedSubTable in the same order.
        layer.AddPrimary(new Cell(StringTable.Get(916912229), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912237), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // Layers three to nine repeat, in order, the seven keys that every numbered builder places
        // first in its layers two, four, five, seven, nine, ten and twelve.
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // From this layer on, each key that the numbered builders also use appears there only as
        // the second key of a layer, never as the first.
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // 916912953 and 916913023, in the last two layers, appear in no other builder.
        layer.AddPrimary(new Cell(StringTable.Get(916912953), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913023), string.Empty, string.Empty));
        section.AddLayer(layer);
        // As in the numbered builders, the section is added once, after all seventeen layers.
        report.Sections.AddSection(section);
        return report;
    }

    /// <summary>
    /// Builds the second named layout with id TableIdBase + 13, which is 11013 at the default base.
    /// The name goes to Report and the title to SetTitle unchanged, and every call gets the same
    /// id.
    /// </summary>
    public Report BuildNamedSubTable(string name, string title)
    {
        Report report = new Report(name, TableIdBase + 13);
        report.Mode = 1;
        report.SetTitle(title);
        // The section name and overlay are empty, and IsLocked is set, the same as in
        // BuildNamedTable.
        Section section = new Section(string.Empty);
        section.Heading = StringTable.Get(916913076);
        section.Body = string.Empty;
        section.Columns = 2;
        section.IsLocked = true;
        // Its ten one-cell layers hold the same keys, in the same order, as layers three to twelve
        // of BuildNamedTable, so an edit made to one list but not the other makes the two named
        // layouts differ.
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        // This seventh key, 916912625, is the one that every numbered layout places first in its
        // last layer. The three keys after it appear in the numbered builders only as second keys.
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        section.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        section.AddLayer(layer);
        // The section goes into the report after its tenth and last layer; this is the only
        // AddSection call in the method.
        report.Sections.AddSection(section);
        return report;
    }
}
