/*
 * Fills a Report with four sections for one of three fixed layouts, all text coming from
 * StringTable.Get with numeric keys. Each Build method repeats the same steps per section:
 * construct a Section from a key, set Columns, Heading and Body, build Layers by passing Cells to
 * AddPrimary, hand each Layer to AddLayer, then pass the finished section to
 * report.Sections.AddSection. CreateTab picks the Build method from an index. It constructs the
 * Report, lets that Build method add the sections, and only afterwards sets Mode and the title.
 * The class has no fields, so calls share no state beyond the Report object passed along.
 */
using System.Drawing.Imaging;
using System.Management;

using System.Windows.Forms;

/// <summary>
/// Holds no fields, so one instance can build any number of reports, and the three Build methods
/// may be called in any order. Each Build method is public and adds to whatever report it is given,
/// making exactly four AddSection calls per run. Calling one twice on the same report therefore
/// issues eight AddSection calls.
/// </summary>
public sealed class ToolbarBuilder
    {
        /// <summary>
        /// Adds four sections in a fixed order: a section with several cells per layer under key
        /// 916912355, a section with one cell per layer under 916912534, a section under 916912560
        /// that repeats the first section's eight layers and adds ten more, and a locked section
        /// under 916912662. If report is null, the first report.Sections access throws
        /// NullReferenceException. That happens after the first section has been built but before
        /// anything has been added.
        /// </summary>
        public void BuildFirstTab(Report report)
        {
            // The four section keys 916912355, 916912534, 916912560 and 916912662 open the first,
            // second, third and fourth section of every tab in that order. Sections at the same
            // position therefore share a key across all three layouts, and code that looks
            // sections up by key sees the same four names whichever tab was built.
            Section section = new Section(StringTable.Get(916912355));
            // Columns is set to 2 on all twelve sections in this class and is never given another
            // value, so a layout that needs a different value has to set it per section.
            section.Columns = 2;
            // Heading uses 916912411 for the first and third section of each tab and 916912549 for
            // the second and fourth. The sections whose layers carry several cells share one
            // heading key, and the one-cell-per-layer sections share the other.
            section.Heading = StringTable.Get(916912411);
            // Body is 916908308 for the first two sections of every tab and 916908312 for the last
            // two. So the Body key splits each tab into halves, while the Heading key alternates
            // section by section.
            section.Body = StringTable.Get(916908308);
            // The first section holds eight layers of two to four cells each, with the cells
            // passed to AddPrimary in the order written. Each layer is filled completely before
            // AddLayer is called and is not touched after that.
            Layer layer = new Layer();
            // Every Cell in this class gets two keys and string.Empty as its third argument. The
            // second key is always one of eight values: 916912441, 916912577, 916912585,
            // 916912593, 916912601, 916912609, 916912617 or 916912632. Within this method,
            // 916912276 always goes with 916912441, so moving or copying a cell means carrying
            // both keys together.
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            // The pair 916912625/916912577 is added twice in a row. Each call constructs its own
            // Cell, so the layer receives two separate objects with equal content. The eighth
            // layer repeats this doubled pair, and the fifth holds it twice with 916912476
            // between.
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            // AddLayer runs only once this layer's four cells are in place. The following line
            // starts a new Layer, so nothing is added to this one afterwards.
            section.AddLayer(layer);
            // Reassigning the local variable cannot change what was already passed to AddLayer. It
            // only gives the next AddPrimary calls a fresh layer to fill.
            layer = new Layer();
            // Layers two to four each open with a key absent from the layer before, then repeat
            // that layer's leading keys: 916912298 then 916912276; next 916912283, 916912298,
            // 916912276; then 916912305, 916912283. Editing one of these layers breaks that chain
            // unless the neighbouring layers are changed with it.
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // The fourth layer has two cells: 916912305 and then 916912283, the key that opened
            // the third layer.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            // The fifth layer holds the same four cells as the first layer, two of 916912625 plus
            // 916912476 and 916912276. It differs only in the order of the AddPrimary calls, so
            // reordering these calls changes the layer.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // The sixth layer holds 916912462, 916912469 and 916912476. The seventh layer below is
            // the same list without its first cell.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            // Two cells only: 916912469 then 916912476, the sixth layer with its opening cell
            // dropped.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            // The eighth layer lists the first layer's cells in reverse: 916912476, 916912625,
            // 916912625, 916912276 against 916912276, 916912625, 916912625, 916912476.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // The first section is handed over only after all eight layers are attached. No code
            // in this method touches it again once AddSection has run.
            report.Sections.AddSection(section);

            // The second section puts exactly one cell in each of its eight layers. Its keys are
            // the eight distinct keys used in the first section, each once: 916912276, 916912298,
            // 916912283, 916912305, 916912625, 916912462, 916912469, 916912476. Only the first and
            // the last of these are bold.
            section = new Section(StringTable.Get(916912534));
            section.Columns = 2;
            section.Heading = StringTable.Get(916912549);
            section.Body = StringTable.Get(916908308);
            layer = new Layer();
            // The cell is held in the local cell so that IsBold can be set on it before
            // AddPrimary. The six cells between the two bold ones are created inline and keep
            // whatever the constructor gives them.
            Cell cell = new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty);
            cell.IsBold = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            layer = new Layer();
            // Layers two to seven each hold one inline cell with no flags, keeping the same key
            // order as the keys in the first section's layers two to four and six to seven.
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912617), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // A new Cell is assigned to the local instead of reusing the earlier one. Setting
            // IsBold here therefore touches only this last cell, and the first bold cell, already
            // inside an earlier layer, stays as it was.
            cell = new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty);
            cell.IsBold = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            // The second section goes to the report after the first, so the report holds them in
            // that order.
            report.Sections.AddSection(section);

            // The third section's first eight layers repeat the first section's eight layers key
            // for key and in the same order, written out a second time. Changing one copy does not
            // change the other, so the two stay alike only if both are edited. Ten further layers
            // follow, bringing the section to eighteen.
            section = new Section(StringTable.Get(916912560));
            section.Columns = 2;
            section.Heading = StringTable.Get(916912411);
            section.Body = StringTable.Get(916908312);
            // From here to the AddLayer before the IsHidden layer, the code matches the first
            // section's layer code line for line.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // The ninth layer is the only one in this class with IsHidden set. It also takes Depth
            // 23 and a Title from key 916912734. The same title key appears on one layer in each
            // of the other two tabs, but there it is paired with Depth 18 and IsHidden is left
            // unset.
            layer = new Layer();
            layer.IsHidden = true;
            layer.Depth = 23;
            layer.Title = StringTable.Get(916912734);
            // This cell gets Span 4, and exactly four more cells follow it in the layer:
            // 916912298, 916912305, 916912625 and a marked 916912276. The same
            // span-then-four-cells shape, with the last cell marked, appears in all three tabs.
            cell = new Cell(StringTable.Get(916912756), StringTable.Get(916912441), string.Empty);
            cell.Span = 4;
            layer.AddPrimary(cell);
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            // A new Cell object goes into the local before IsMarked is set. The flag therefore
            // lands only on this last cell, and the span-4 cell created above keeps its Span with
            // no mark.
            cell = new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty);
            cell.IsMarked = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            // Every layer from here to the end of the section opens with a key that is absent from
            // the first eight layers. It is then followed only by keys that occur there: here
            // 916913244, then 916912276.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916913244), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // Three cells: the new key 916912762, then 916912283 and 916912276, both taken from
            // the section's first eight layers.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912762), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // The third of these four cells is marked, so it is built in the local before being
            // added. The fourth cell is created inline and has no flag.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912640), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            cell = new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty);
            cell.IsMarked = true;
            layer.AddPrimary(cell);
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // New key 916912512, paired with the same second key as 916912305, followed by
            // 916912625 and 916912276.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // New key 916913250, paired with the second key of 916912625, followed by 916912305
            // and 916912276.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916913250), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // Again the third of four cells is marked: 916912625 between 916912462 and 916912476.
            // The local cell is reassigned to a new object first, so the earlier marked cells are
            // unaffected.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912617), string.Empty));
            cell = new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty);
            cell.IsMarked = true;
            layer.AddPrimary(cell);
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            // New key 916913256, paired with the second key of 916912462, then 916912625,
            // 916912283 and 916912276.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916913256), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // New key 916912677 with the second key of 916912462, then 916912469, 916912625 and
            // 916912476.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912677), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            // The last layer of the section opens with new key 916912683, which takes the second
            // key of 916912469, then adds 916912462, 916912305 and 916912276.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912683), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // With this call the report holds three sections, in the order they were added.
            report.Sections.AddSection(section);

            // The fourth section is the only one in each tab with IsLocked set. Its first eight
            // layers repeat the second section's single cells in the same order, bold on the same
            // two. Five layers with IsSelectable false follow them.
            section = new Section(StringTable.Get(916912662));
            section.Columns = 2;
            section.IsLocked = true;
            section.Heading = StringTable.Get(916912549);
            section.Body = StringTable.Get(916908312);
            // Layers one to eight here match the second section's eight layers, including IsBold
            // on the first and last.
            layer = new Layer();
            cell = new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty);
            cell.IsBold = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912617), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            cell = new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty);
            cell.IsBold = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            // Each of these five layers sets IsSelectable to false before its one cell is added.
            // Their keys, 916912756, 916912762, 916912512, 916912312 and 916912677, are five of
            // the ten opening keys of the third section's extra layers, taken in the order they
            // appear there.
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912762), StringTable.Get(916912593), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912609), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912677), StringTable.Get(916912617), string.Empty));
            section.AddLayer(layer);
            // Fourth and last AddSection call, so after this method the report has four more
            // sections than before.
            report.Sections.AddSection(section);
        }

        /// <summary>
        /// Builds the same four sections in the same order and under the same section, Heading and
        /// Body keys as BuildFirstTab, but from a different set of cells. The first and third
        /// sections start from eight layers that include keys 916912237, 916912268 and 916912290.
        /// The third section's title layer takes Depth 18 without IsHidden. Exactly four AddSection
        /// calls are made, so the sections land in the same positions as the first tab's.
        /// </summary>
        public void BuildSecondTab(Report report)
        {
            Section section = new Section(StringTable.Get(916912355));
            section.Columns = 2;
            section.Heading = StringTable.Get(916912411);
            section.Body = StringTable.Get(916908308);
            Layer layer = new Layer();
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            // In this tab, key 916912276 appears with two different second keys: 916912585 here
            // and 916912441 in the fourth cell. The second key is written per cell and not derived
            // from the first, so when moving a cell, copy both keys as they stand.
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // The second layer holds 916912268, 916912290 and 916912276/916912585. The third layer
            // below is the same list without its first cell.
            layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // The fourth layer holds the first layer's four cells in another order:
            // 916912276/916912441, 916912625, 916912237, 916912276/916912585. The eighth layer
            // uses the same four cells in a third order.
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // Layers five to seven match the first tab's second to fourth layers cell for cell.
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // The eighth layer holds 916912625, 916912276/916912441, 916912237 and
            // 916912276/916912585: the same four cells as the first and fourth layers, in yet
            // another order.
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            // The first section is added before any part of the second is built.
            report.Sections.AddSection(section);

            // The second section has eight one-cell layers, one for each distinct first key in the
            // first section, in the order 916912237, 916912268, 916912290, 916912276, 916912298,
            // 916912283, 916912305, 916912625.
            section = new Section(StringTable.Get(916912534));
            section.Columns = 2;
            section.Heading = StringTable.Get(916912549);
            section.Body = StringTable.Get(916908308);
            layer = new Layer();
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912617), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // Only this cell is bold in this section, where the first tab's matching section has
            // two bold cells. It is built in the local cell so that IsBold can be set on it.
            Cell cell = new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty);
            cell.IsBold = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            // Second AddSection call of this method.
            report.Sections.AddSection(section);

            // The third section starts with the first section's eight layers, written out again.
            // It then adds a Depth 18 title layer and nine more layers, eighteen layers in all.
            section = new Section(StringTable.Get(916912560));
            section.Columns = 2;
            section.Heading = StringTable.Get(916912411);
            section.Body = StringTable.Get(916908312);
            layer = new Layer();
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            // Depth is 18 here and IsHidden is left as the Layer constructor sets it, where the
            // first tab uses Depth 23 and IsHidden true. The Title key 916912734 is the same in
            // every tab.
            layer = new Layer();
            layer.Depth = 18;
            layer.Title = StringTable.Get(916912734);
            layer.AddPrimary(new Cell(StringTable.Get(916912861), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912617), string.Empty));
            // The third of the four cells is marked. It is built in the local so the flag can be
            // set, and the fourth cell, added inline after it, is not marked.
            cell = new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty);
            cell.IsMarked = true;
            layer.AddPrimary(cell);
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            // The next three layers each open with a key not used earlier in the section:
            // 916913198, 916912741 and 916912748. Each then continues with three cells drawn from
            // the first eight layers.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916913198), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912741), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912748), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // From this span-4 layer to the end of the section, the layers match the first tab's
            // third-section layers cell for cell and flag for flag, from its span-4 layer through
            // the layer led by 916913250.
            layer = new Layer();
            cell = new Cell(StringTable.Get(916912756), StringTable.Get(916912441), string.Empty);
            cell.Span = 4;
            layer.AddPrimary(cell);
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            cell = new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty);
            cell.IsMarked = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            // New key 916913244 followed by 916912276/916912441, as in the first tab.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916913244), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912762), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // Three inline cells around one marked 916912283, which is built in the local so
            // IsMarked touches only that object.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912640), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            cell = new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty);
            cell.IsMarked = true;
            layer.AddPrimary(cell);
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // Opens with 916912512, then 916912625 and 916912276.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // Opens with 916913250, then 916912305 and 916912276; this is the section's last
            // layer.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916913250), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // Third section added, so the report now holds this tab's first three sections in
            // order.
            report.Sections.AddSection(section);

            // Locked like the fourth section of the other tabs, with the same Heading and Body
            // keys. Its first eight layers repeat this tab's second section keys, with only
            // 916912276 bold.
            section = new Section(StringTable.Get(916912662));
            section.Columns = 2;
            section.IsLocked = true;
            section.Heading = StringTable.Get(916912549);
            section.Body = StringTable.Get(916908312);
            layer = new Layer();
            cell = new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty);
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912617), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // The local is pointed at a new Cell before IsBold is set, so the bold flag lands on
            // this 916912276 cell alone.
            cell = new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty);
            cell.IsBold = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            // Each of these five trailing layers sets IsSelectable to false before its cells are
            // added. They are led by keys 916912861, 916912741, 916912756, 916912762 and
            // 916912512.
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912861), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912741), StringTable.Get(916912617), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912441), string.Empty));
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912762), StringTable.Get(916912593), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912609), string.Empty));
            section.AddLayer(layer);
            // Fourth AddSection call, which ends this tab's sections.
            report.Sections.AddSection(section);
        }

        /// <summary>
        /// Combines the other two layouts. The first and third sections open with the second tab's
        /// first seven layers, continue with the first tab's last four, then add four layers led by
        /// 916912483, 916912504, 916912946 and 916912953. The third section goes on to reuse the
        /// extra layers of both earlier tabs and then adds its own span-4 group. The same four
        /// section keys, headings and bodies are used, with IsLocked on the fourth section.
        /// </summary>
        public void BuildThirdTab(Report report)
        {
            Section section = new Section(StringTable.Get(916912355));
            section.Columns = 2;
            section.Heading = StringTable.Get(916912411);
            section.Body = StringTable.Get(916908308);
            Layer layer = new Layer();
            // These seven layers match the second tab's first seven layers cell for cell.
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // These four layers match the first tab's last four first-section layers, from the one
            // with 916912625 twice around 916912476 through the reversed one.
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // From here on, 916912476 pairs with second key 916912441, while the layers above pair
            // it with 916912585. Each cell's second key is written out separately, so check both
            // keys when copying a cell.
            layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // This layer opens with 916912504 and then repeats the previous layer's 916912483 and
            // 916912476. It has the same shape as the chain at the start of the first tab.
            layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // The last layer of this section holds 916912953, 916912476/916912441, 916912625 and
            // 916912476/916912585, ending the fifteen-layer section.
            layer.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912441), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            report.Sections.AddSection(section);

            // Fifteen one-cell layers follow, one for each distinct first key of the first
            // section. The 916912276 and 916912476 cells are the only bold ones.
            section = new Section(StringTable.Get(916912534));
            section.Columns = 2;
            section.Heading = StringTable.Get(916912549);
            section.Body = StringTable.Get(916908308);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912617), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // The first declaration of the local cell in this method; it is reassigned to a new
            // object before each later flag is set.
            Cell cell = new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty);
            cell.IsBold = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912617), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // The second bold cell gets a new Cell object, so the earlier bold cell is not
            // changed.
            cell = new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty);
            cell.IsBold = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912593), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912609), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            // Second section added after the first.
            report.Sections.AddSection(section);

            // The third section repeats the first section's fifteen layers, then adds a Depth 18
            // title layer. It continues with the second tab's nine following layers and the first
            // tab's last four third-section layers, and closes with six layers of its own.
            section = new Section(StringTable.Get(916912560));
            section.Columns = 2;
            section.Heading = StringTable.Get(916912411);
            section.Body = StringTable.Get(916908312);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912441), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            // This title layer is the same as the second tab's: Depth 18, Title 916912734,
            // IsHidden not set, and the third cell marked.
            layer = new Layer();
            layer.Depth = 18;
            layer.Title = StringTable.Get(916912734);
            layer.AddPrimary(new Cell(StringTable.Get(916912861), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912617), string.Empty));
            cell = new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty);
            cell.IsMarked = true;
            layer.AddPrimary(cell);
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // From here through the layer led by 916913250, the layers repeat, cell for cell, the
            // second tab's third-section layers that follow its title layer.
            layer.AddPrimary(new Cell(StringTable.Get(916913198), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912741), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912748), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // Span 4 is followed by exactly four cells, the last of which is marked, matching the
            // span-4 layer of the other two tabs.
            cell = new Cell(StringTable.Get(916912756), StringTable.Get(916912441), string.Empty);
            cell.Span = 4;
            layer.AddPrimary(cell);
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            cell = new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty);
            cell.IsMarked = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916913244), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912762), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912640), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            cell = new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty);
            cell.IsMarked = true;
            layer.AddPrimary(cell);
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916913250), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // These four layers repeat the first tab's last four third-section layers, led by
            // 916912312, 916913256, 916912677 and 916912683. This includes the marked 916912625 in
            // the first of them.
            layer.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912617), string.Empty));
            cell = new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty);
            cell.IsMarked = true;
            layer.AddPrimary(cell);
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916913256), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912677), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912683), StringTable.Get(916912632), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912617), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // A second span-4 layer, found only in this tab. 916912201 spans 4, and then come
            // 916912483, 916912946, 916912953 and a marked 916912476. It mirrors the 916912756
            // layer above, with this tab's added keys in the places of 916912298, 916912305,
            // 916912625 and 916912276.
            cell = new Cell(StringTable.Get(916912201), StringTable.Get(916912441), string.Empty);
            cell.Span = 4;
            layer.AddPrimary(cell);
            layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912577), string.Empty));
            cell = new Cell(StringTable.Get(916912476), StringTable.Get(916912441), string.Empty);
            cell.IsMarked = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            layer = new Layer();
            // The remaining layers follow the shape that comes after the first span-4 layer: a new
            // leading key, then cells that end in 916912476/916912441. In the four-cell layer the
            // third cell is marked.
            layer.AddPrimary(new Cell(StringTable.Get(916913285), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912690), StringTable.Get(916912593), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // The third cell, 916912504, is marked. The local is given a new object first, so the
            // marked 916912476 in the span-4 layer keeps its flag and gains no other.
            layer.AddPrimary(new Cell(StringTable.Get(916912696), StringTable.Get(916912601), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912593), string.Empty));
            cell = new Cell(StringTable.Get(916912504), StringTable.Get(916912601), string.Empty);
            cell.IsMarked = true;
            layer.AddPrimary(cell);
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912195), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            // This leading key comes from a different range than the others in this class,
            // 916908343 rather than 91691xxxx. It takes second key 916912577, and it is the
            // section's last layer.
            layer.AddPrimary(new Cell(StringTable.Get(916908343), StringTable.Get(916912577), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912609), string.Empty));
            layer.AddPrimary(new Cell(StringTable.Get(916912476), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            // Third section added; it is the longest section in this class.
            report.Sections.AddSection(section);

            // IsLocked is set before Columns here, the reverse of the other two tabs. Both are set
            // before any layer is added.
            section = new Section(StringTable.Get(916912662));
            section.IsLocked = true;
            section.Columns = 2;
            section.Heading = StringTable.Get(916912549);
            section.Body = StringTable.Get(916908312);
            // Fifteen one-cell layers in the same key order as this tab's second section, bold on
            // 916912276 and 916912476.
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912237), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912268), StringTable.Get(916912617), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912290), StringTable.Get(916912632), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            cell = new Cell(StringTable.Get(916912276), StringTable.Get(916912441), string.Empty);
            cell.IsBold = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912298), StringTable.Get(916912593), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912283), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912305), StringTable.Get(916912609), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912625), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912462), StringTable.Get(916912617), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912469), StringTable.Get(916912632), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            cell = new Cell(StringTable.Get(916912476), StringTable.Get(916912585), string.Empty);
            cell.IsBold = true;
            layer.AddPrimary(cell);
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912483), StringTable.Get(916912593), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912504), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912946), StringTable.Get(916912609), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.AddPrimary(new Cell(StringTable.Get(916912953), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            // Eleven layers with IsSelectable false follow, each holding one cell. Their keys are
            // 916912861, 916912741, 916912756, 916912762, 916912640, 916912512, 916912312,
            // 916912677, 916912201, 916912690 and 916912195, all opening keys of the third
            // section's later layers.
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912861), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912741), StringTable.Get(916912617), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912756), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912762), StringTable.Get(916912593), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912640), StringTable.Get(916912601), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912512), StringTable.Get(916912609), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912312), StringTable.Get(916912577), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912677), StringTable.Get(916912617), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912201), StringTable.Get(916912441), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912690), StringTable.Get(916912593), string.Empty));
            section.AddLayer(layer);
            layer = new Layer();
            layer.IsSelectable = false;
            layer.AddPrimary(new Cell(StringTable.Get(916912195), StringTable.Get(916912609), string.Empty));
            section.AddLayer(layer);
            // Fourth AddSection call, after which this method returns.
            report.Sections.AddSection(section);
        }

        /// <summary>
        /// Maps index 0, 1 or 2 to a Report filled by BuildFirstTab, BuildSecondTab or
        /// BuildThirdTab. Any other value returns null, including negative ones and 3. For example,
        /// index 1 constructs the report with key 916908349 and MessageCodes.Base + 11, lets
        /// BuildSecondTab add its four sections, and then sets Mode and the title.
        /// </summary>
        public Report CreateTab(int index)
        {
            // Every branch that reaches the Mode assignment assigns report first, so the null here
            // is never dereferenced.
            Report report = null;
            if (index == 0)
            {
                // The id is MessageCodes.Base plus 10 plus the index: 0 gives Base + 10, 1 gives
                // Base + 11 and 2 gives Base + 12. The first constructor argument uses key
                // 916908349 for all three.
                report = new Report(StringTable.Get(916908349), MessageCodes.Base + 10);
                // The sections are added before Mode and the title are set, so BuildFirstTab sees
                // the report with only what its constructor gave it.
                this.BuildFirstTab(report);
            }
            else if (index == 1)
            {
                report = new Report(StringTable.Get(916908349), MessageCodes.Base + 11);
                // Same order as the index 0 branch: construct the report with Base + 11, then add
                // the second tab's sections.
                this.BuildSecondTab(report);
            }
            else if (index == 2)
            {
                report = new Report(StringTable.Get(916908349), MessageCodes.Base + 12);
                // Third layout: construct with Base + 12, then let BuildThirdTab add its four
                // sections.
                this.BuildThirdTab(report);
            }
            else
            {
                // Returns before Mode and the title are set, so an unknown index never yields a
                // partly set report.
                return null;
            }
            // Mode is set to 1 for every report this method returns, and the Build methods neither
            // read nor set it.
            report.Mode = 1;
            // Title key 916908501 is shared by all three tabs; only the id passed to the
            // constructor tells them apart.
            report.SetTitle(StringTable.Get(916908501));
            // The caller receives a report that already holds four sections, with Mode and the
            // title set. A null result means the index was not 0, 1 or 2.
            return report;
        }
    }
