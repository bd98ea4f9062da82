/// <summary>
/// Builds the fixed field layouts. Each Build method returns a new Report on every call, so callers
/// can change a result without affecting later builds. The numbered tables take the ids TableIdBase
/// + 1 to + 11, and the two named tables take + 12 and + 13.
/// </summary>
public sealed class TableFactory
{
    public TableFactory()
    {
    }

    /// <summary>
    /// Every table id is read from this value when a Build method runs, not when the class loads.
    /// This field is public, static and writable, so a change shifts every id built after it. For
    /// example, a value of 11000 gives BuildTableOne the id 11001 and BuildNamedSubTable the id
    /// 11013.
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
        Report OrbisII_R_IV = new Report(StringTable.Get(916913060), TableIdBase + 1);
        // All thirteen builders set Mode to 1, so every layout from this factory has the same
        // map type.
        OrbisII_R_IV.Mode = 1;
        OrbisII_R_IV.SetTitle(StringTable.Get(916913060));
        // Every numbered table uses the same section key, background key, overlay key and depth of
        // 2. Only the layers differ between fields.
        Section OrbisCollision_1st_floor = new Section(StringTable.Get(916912355));
        OrbisCollision_1st_floor.Background = StringTable.Get(916913076);
        OrbisCollision_1st_floor.Overlay = StringTable.Get(916913227);
        OrbisCollision_1st_floor.Depth = 2;
        // A new Layer is created for each AddLayer call. Reusing one Layer object would put the
        // same instance into the section more than once, and later cells would then appear in
        // every earlier layer too.
        Layer layer = new Layer();
        // Cell's second and third arguments are always string.Empty in this file. Only the first
        // argument, a string table key, changes from cell to cell.
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        OrbisCollision_1st_floor.AddLayer(layer);
        // Here the second cell of one layer is often the first cell of the next layer. For
        // example, key 916912268 ends the first layer and starts the second, which links
        // neighbouring layers in a chain.
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912822), string.Empty, string.Empty));
        OrbisCollision_1st_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912741), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        OrbisCollision_1st_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        OrbisCollision_1st_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        OrbisCollision_1st_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        OrbisCollision_1st_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        OrbisCollision_1st_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        OrbisCollision_1st_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        OrbisCollision_1st_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        OrbisCollision_1st_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        OrbisCollision_1st_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        OrbisCollision_1st_floor.AddLayer(layer);
        // The section is appended only after all of its layers are added. The report therefore
        // holds a completed section, and each table has exactly this one section.
        OrbisII_R_IV.Sections.Append(OrbisCollision_1st_floor);
        return OrbisII_R_IV;
    }

    /// <summary>
    /// Field two gets the id TableIdBase + 2 and follows the same pattern as field one: a shared
    /// name and title key, and twelve two-cell layers. It pairs different cell keys, and its last
    /// two layers use keys that field one does not use.
    /// </summary>
    public Report BuildTableTwo()
    {
        Report OrbisII_R_IX = new Report(StringTable.Get(916913278), TableIdBase + 2);
        OrbisII_R_IX.Mode = 1;
        OrbisII_R_IX.SetTitle(StringTable.Get(916913278));
        Section OrbisCollision_2nd_floor = new Section(StringTable.Get(916912355));
        OrbisCollision_2nd_floor.Background = StringTable.Get(916913076);
        OrbisCollision_2nd_floor.Overlay = StringTable.Get(916913227);
        OrbisCollision_2nd_floor.Depth = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912741), string.Empty, string.Empty));
        OrbisCollision_2nd_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        OrbisCollision_2nd_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912822), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        OrbisCollision_2nd_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        OrbisCollision_2nd_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        OrbisCollision_2nd_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        OrbisCollision_2nd_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        OrbisCollision_2nd_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        OrbisCollision_2nd_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        OrbisCollision_2nd_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        OrbisCollision_2nd_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        OrbisCollision_2nd_floor.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        OrbisCollision_2nd_floor.AddLayer(layer);
        OrbisII_R_IX.Sections.Append(OrbisCollision_2nd_floor);
        return OrbisII_R_IX;
    }

    /// <summary>
    /// Field three gets the id TableIdBase + 3. It also has twelve two-cell layers. Its third layer
    /// starts with key 916912748 where fields one and two use other keys.
    /// </summary>
    public Report BuildTableThree()
    {
        Report OrbisIII_6 = new Report(StringTable.Get(916913166), TableIdBase + 3);
        OrbisIII_6.Mode = 1;
        OrbisIII_6.SetTitle(StringTable.Get(916913166));
        Section Shape_L3_1st = new Section(StringTable.Get(916912355));
        Shape_L3_1st.Background = StringTable.Get(916913076);
        Shape_L3_1st.Overlay = StringTable.Get(916913227);
        Shape_L3_1st.Depth = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        Shape_L3_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        Shape_L3_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        Shape_L3_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        Shape_L3_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        Shape_L3_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        Shape_L3_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        Shape_L3_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        Shape_L3_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        Shape_L3_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        Shape_L3_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        Shape_L3_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913001), string.Empty, string.Empty));
        Shape_L3_1st.AddLayer(layer);
        OrbisIII_6.Sections.Append(Shape_L3_1st);
        return OrbisIII_6;
    }

    /// <summary>
    /// Field four gets the id TableIdBase + 4. Its first layer starts with key 916913198 instead of
    /// 916912861, and that different key leads the first layer in fields four, six, seven, nine and
    /// eleven.
    /// </summary>
    public Report BuildTableFour()
    {
        Report OrbisIII_9 = new Report(StringTable.Get(916913182), TableIdBase + 4);
        OrbisIII_9.Mode = 1;
        OrbisIII_9.SetTitle(StringTable.Get(916913182));
        Section Shape_L4_1st = new Section(StringTable.Get(916912355));
        Shape_L4_1st.Background = StringTable.Get(916913076);
        Shape_L4_1st.Overlay = StringTable.Get(916913227);
        Shape_L4_1st.Depth = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        Shape_L4_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        Shape_L4_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        Shape_L4_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        Shape_L4_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        Shape_L4_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        Shape_L4_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        Shape_L4_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        Shape_L4_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        Shape_L4_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        Shape_L4_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        Shape_L4_1st.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        Shape_L4_1st.AddLayer(layer);
        OrbisIII_9.Sections.Append(Shape_L4_1st);
        return OrbisIII_9;
    }

    /// <summary>
    /// Field five gets the id TableIdBase + 5, with twelve two-cell layers under the same shared
    /// section settings.
    /// </summary>
    public Report BuildTableFive()
    {
        Report Orbis_M1_Tutorial = new Report(StringTable.Get(916913205), TableIdBase + 5);
        // The blank line after Mode has no effect. The title is still set from the same key
        // as the report name.
        Orbis_M1_Tutorial.Mode = 1;

        Orbis_M1_Tutorial.SetTitle(StringTable.Get(916913205));
        Section Shape_M1_10 = new Section(StringTable.Get(916912355));
        Shape_M1_10.Background = StringTable.Get(916913076);
        Shape_M1_10.Overlay = StringTable.Get(916913227);
        Shape_M1_10.Depth = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        Shape_M1_10.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        Shape_M1_10.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        Shape_M1_10.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        Shape_M1_10.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        Shape_M1_10.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        Shape_M1_10.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        Shape_M1_10.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        Shape_M1_10.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        Shape_M1_10.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912683), string.Empty, string.Empty));
        Shape_M1_10.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        Shape_M1_10.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        Shape_M1_10.AddLayer(layer);
        Orbis_M1_Tutorial.Sections.Append(Shape_M1_10);
        return Orbis_M1_Tutorial;
    }

    /// <summary>
    /// Field six gets the id TableIdBase + 6. Key 916913361 appears only in this field's layers.
    /// </summary>
    public Report BuildTableSix()
    {
        Report Orbis_P = new Report(StringTable.Get(916913347), TableIdBase + 6);
        Orbis_P.Mode = 1;

        Orbis_P.SetTitle(StringTable.Get(916913347));
        Section Shape_Pond = new Section(StringTable.Get(916912355));
        Shape_Pond.Background = StringTable.Get(916913076);
        Shape_Pond.Overlay = StringTable.Get(916913227);
        Shape_Pond.Depth = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        Shape_Pond.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        Shape_Pond.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        Shape_Pond.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913361), string.Empty, string.Empty));
        Shape_Pond.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        Shape_Pond.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        Shape_Pond.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        Shape_Pond.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        Shape_Pond.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        Shape_Pond.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        Shape_Pond.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        Shape_Pond.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        Shape_Pond.AddLayer(layer);
        Orbis_P.Sections.Append(Shape_Pond);
        return Orbis_P;
    }

    /// <summary>
    /// Field seven gets the id TableIdBase + 7, with twelve two-cell layers.
    /// </summary>
    public Report BuildTableSeven()
    {
        Report Orbis_X = new Report(StringTable.Get(916913383), TableIdBase + 7);
        Orbis_X.Mode = 1;

        Orbis_X.SetTitle(StringTable.Get(916913383));
        Section Shape_Forest_X = new Section(StringTable.Get(916912355));
        Shape_Forest_X.Background = StringTable.Get(916913076);
        Shape_Forest_X.Overlay = StringTable.Get(916913227);
        Shape_Forest_X.Depth = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        Shape_Forest_X.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        Shape_Forest_X.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        Shape_Forest_X.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        Shape_Forest_X.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        Shape_Forest_X.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        Shape_Forest_X.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        Shape_Forest_X.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912683), string.Empty, string.Empty));
        Shape_Forest_X.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        Shape_Forest_X.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        Shape_Forest_X.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        Shape_Forest_X.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        Shape_Forest_X.AddLayer(layer);
        Orbis_X.Sections.Append(Shape_Forest_X);
        return Orbis_X;
    }

    /// <summary>
    /// Field eight gets the id TableIdBase + 8, with twelve two-cell layers.
    /// </summary>
    public Report BuildTableEight()
    {
        Report Orbis_C = new Report(StringTable.Get(916913397), TableIdBase + 8);
        Orbis_C.Mode = 1;

        Orbis_C.SetTitle(StringTable.Get(916913397));
        Section Shape_Cemetery = new Section(StringTable.Get(916912355));
        Shape_Cemetery.Background = StringTable.Get(916913076);
        Shape_Cemetery.Overlay = StringTable.Get(916913227);
        Shape_Cemetery.Depth = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        Shape_Cemetery.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        Shape_Cemetery.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        Shape_Cemetery.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        Shape_Cemetery.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        Shape_Cemetery.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        Shape_Cemetery.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912683), string.Empty, string.Empty));
        Shape_Cemetery.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912762), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        Shape_Cemetery.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        Shape_Cemetery.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
        Shape_Cemetery.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        Shape_Cemetery.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));
        Shape_Cemetery.AddLayer(layer);
        Orbis_C.Sections.Append(Shape_Cemetery);
        return Orbis_C;
    }

    /// <summary>
    /// Field nine gets the id TableIdBase + 9, with twelve two-cell layers.
    /// </summary>
    public Report BuildTableNine()
    {
        Report Orbis_Ch = new Report(StringTable.Get(916913291), TableIdBase + 9);
        Orbis_Ch.Mode = 1;

        Orbis_Ch.SetTitle(StringTable.Get(916913291));
        Section Shape_In_The_Lake = new Section(StringTable.Get(916912355));
        Shape_In_The_Lake.Background = StringTable.Get(916913076);
        Shape_In_The_Lake.Overlay = StringTable.Get(916913227);
        Shape_In_The_Lake.Depth = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        Shape_In_The_Lake.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        Shape_In_The_Lake.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        Shape_In_The_Lake.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        Shape_In_The_Lake.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        Shape_In_The_Lake.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        Shape_In_The_Lake.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        Shape_In_The_Lake.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        Shape_In_The_Lake.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        Shape_In_The_Lake.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        Shape_In_The_Lake.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
        Shape_In_The_Lake.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        Shape_In_The_Lake.AddLayer(layer);
        Orbis_Ch.Sections.Append(Shape_In_The_Lake);
        return Orbis_Ch;
    }

    /// <summary>
    /// Field ten gets the id TableIdBase + 10, with twelve two-cell layers.
    /// </summary>
    public Report BuildTableTen()
    {
        Report Orbis_B = new Report(StringTable.Get(916913307), TableIdBase + 10);
        Orbis_B.Mode = 1;

        Orbis_B.SetTitle(StringTable.Get(916913307));
        Section Shape_Wild = new Section(StringTable.Get(916912355));
        Shape_Wild.Background = StringTable.Get(916913076);
        Shape_Wild.Overlay = StringTable.Get(916913227);
        Shape_Wild.Depth = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912861), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        Shape_Wild.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        Shape_Wild.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913256), string.Empty, string.Empty));
        Shape_Wild.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        Shape_Wild.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912683), string.Empty, string.Empty));
        Shape_Wild.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912756), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        Shape_Wild.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        Shape_Wild.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916913285), string.Empty, string.Empty));
        Shape_Wild.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        Shape_Wild.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912696), string.Empty, string.Empty));
        Shape_Wild.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912512), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        Shape_Wild.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
        Shape_Wild.AddLayer(layer);
        Orbis_B.Sections.Append(Shape_Wild);
        return Orbis_B;
    }

    /// <summary>
    /// Field eleven gets the id TableIdBase + 11. This is the last id from the numbered fields; the
    /// two named builders continue from + 12.
    /// </summary>
    public Report BuildTableEleven()
    {
        Report Orbis_E = new Report(StringTable.Get(916913323), TableIdBase + 11);
        Orbis_E.Mode = 1;

        Orbis_E.SetTitle(StringTable.Get(916913323));
        Section Shape_Exile = new Section(StringTable.Get(916912355));
        Shape_Exile.Background = StringTable.Get(916913076);
        Shape_Exile.Overlay = StringTable.Get(916913227);
        Shape_Exile.Depth = 2;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913198), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        Shape_Exile.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912312), string.Empty, string.Empty));
        Shape_Exile.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912748), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        Shape_Exile.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912677), string.Empty, string.Empty));
        Shape_Exile.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        Shape_Exile.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913244), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        Shape_Exile.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912201), string.Empty, string.Empty));
        Shape_Exile.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912640), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        Shape_Exile.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912690), string.Empty, string.Empty));
        Shape_Exile.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        Shape_Exile.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913250), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
        Shape_Exile.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        layer.AddPrimary(new Cell(StringTable.Get(916912195), string.Empty, string.Empty));
        Shape_Exile.AddLayer(layer);
        Orbis_E.Sections.Append(Shape_Exile);
        return Orbis_E;
    }

    /// <summary>
    /// Builds the layout whose report name comes from id_1 and whose title comes from id_2. The
    /// values are passed straight through without any check, so null or empty strings reach Report
    /// and SetTitle unchanged. Each call gets the id TableIdBase + 12, so two named tables
    /// built this way share one id.
    /// </summary>
    public Report BuildNamedTable(string id_1, string id_2)
    {
        Report Orbis_Ox = new Report(id_1, TableIdBase + 12);
        Orbis_Ox.Mode = 1;
        Orbis_Ox.SetTitle(id_2);
        // Unlike the numbered fields, this section has an empty name and an empty overlay, and it
        // sets IsLocked. It has seventeen layers with one cell each.
        Section Soccer_Shape = new Section(string.Empty);
        Soccer_Shape.Background = StringTable.Get(916913076);
        Soccer_Shape.Overlay = string.Empty;
        Soccer_Shape.Depth = 2;
        // Only the two named builders set IsLocked. The numbered fields leave it at whatever
        // Section sets by default.
        Soccer_Shape.IsLocked = true;
        // Each layer here holds a single cell. Several keys are the same ones the numbered fields
        // use in pairs, such as 916912268 and 916912290.
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912229), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912237), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912483), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912504), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912946), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912953), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916913023), string.Empty, string.Empty));
        Soccer_Shape.AddLayer(layer);
        // One section is appended after its seventeen layers are added.
        Orbis_Ox.Sections.Append(Soccer_Shape);
        return Orbis_Ox;
    }

    /// <summary>
    /// Works like BuildNamedTable but with the id TableIdBase + 13. Its ten single-cell layers use
    /// the same keys, in the same order, as the third through twelfth layers of BuildNamedTable.
    /// </summary>
    public Report BuildNamedSubTable(string id_1, string id_2)
    {
        Report Orbis_Kun = new Report(id_1, TableIdBase + 13);
        Orbis_Kun.Mode = 1;
        Orbis_Kun.SetTitle(id_2);
        // The section name and overlay are empty, and IsLocked is set, the same as in
        // BuildNamedTable.
        Section Shape_Kunitsu_Gami = new Section(string.Empty);
        Shape_Kunitsu_Gami.Background = StringTable.Get(916913076);
        Shape_Kunitsu_Gami.Overlay = string.Empty;
        Shape_Kunitsu_Gami.Depth = 2;
        Shape_Kunitsu_Gami.IsLocked = true;
        Layer layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912268), string.Empty, string.Empty));
        Shape_Kunitsu_Gami.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912290), string.Empty, string.Empty));
        Shape_Kunitsu_Gami.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912276), string.Empty, string.Empty));
        Shape_Kunitsu_Gami.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912298), string.Empty, string.Empty));
        Shape_Kunitsu_Gami.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912283), string.Empty, string.Empty));
        Shape_Kunitsu_Gami.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912305), string.Empty, string.Empty));
        Shape_Kunitsu_Gami.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912625), string.Empty, string.Empty));
        Shape_Kunitsu_Gami.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912462), string.Empty, string.Empty));
        Shape_Kunitsu_Gami.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912469), string.Empty, string.Empty));
        Shape_Kunitsu_Gami.AddLayer(layer);
        layer = new Layer();
        layer.AddPrimary(new Cell(StringTable.Get(916912476), string.Empty, string.Empty));
        Shape_Kunitsu_Gami.AddLayer(layer);
        // One section is appended after its ten layers are added.
        Orbis_Kun.Sections.Append(Shape_Kunitsu_Gami);
        return Orbis_Kun;
    }
}
