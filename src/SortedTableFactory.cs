using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

/// <summary>
/// Builds three tables from the marker sets and then rewrites some of their layers. Ids are CommandIds.Base
/// + 112 to + 114.
/// </summary>
public sealed class SortedTableFactory
{
    public SortedTableFactory()
    {
    }
    public Report CreateSortedPrimary()
    {
        ErrorMarker marker = new ErrorMarker();
        PanelFactory factory = new PanelFactory();
        Cell[] cells = new Cell[3];
        cells[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
        Report report = factory.Build(marker.GetFirstSet(), 3, 2, cells);
        // Any layer whose first primary cell starts, case-insensitively, with either of the two
        // compared strings is swapped for a layer derived with offset -1 and merged with the
        // original. The others are kept as built.
        for (int sectionIndex = 0; sectionIndex < report.Sections.CountSections(); sectionIndex++)
        {
            for (int layerIndex = 0; layerIndex < report.Sections.GetSection(sectionIndex).LayerCount(); layerIndex++)
            {
                // Substring(0, 1) needs at least one character in the first cell's text; an empty
                // text throws ArgumentOutOfRangeException. Only the first character is lowercased
                // and compared.
                if (report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912290)) || report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912268)))
                {
                    Layer original = report.Sections.GetSection(sectionIndex).GetLayer(layerIndex);
                    // The derived layer has to be built from the original before the merge.
                    // Merging writes into the shifted layer, and only then does it replace the
                    // original at the same index.
                    Layer shifted = factory.DeriveLayer(original, -1);
                    factory.MergeLayer(shifted, original);
                    // The layer is replaced in place, so the count stays the same and the loop
                    // bound holds.
                    report.Sections.GetSection(sectionIndex).SetLayer(shifted, layerIndex);
                }
            }
        }
        report.SetTitle(StringTable.Get(916908517));
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916908517));
        report.SetId(CommandIds.Base + 112);
        return report;
    }
    public Report CreateSortedSecondary()
    {
        ErrorMarker marker = new ErrorMarker();
        PanelFactory factory = new PanelFactory();
        Cell[] cells = new Cell[3];
        cells[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
        Report report = factory.Build(marker.GetSecondSet(), 3, 2, cells);
        for (int sectionIndex = 0; sectionIndex < report.Sections.CountSections(); sectionIndex++)
        {
            for (int layerIndex = 0; layerIndex < report.Sections.GetSection(sectionIndex).LayerCount(); layerIndex++)
            {
                if (report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912290)) || report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912268)))
                {
                    Layer original = report.Sections.GetSection(sectionIndex).GetLayer(layerIndex);
                    Layer shifted = factory.DeriveLayer(original, -1);
                    factory.MergeLayer(shifted, original);
                    report.Sections.GetSection(sectionIndex).SetLayer(shifted, layerIndex);
                }
            }
        }
        report.SetTitle(StringTable.Get(916908531));
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916908531));
        report.SetId(CommandIds.Base + 113);
        return report;
    }
    public Report CreateSortedTertiary()
    {
        ErrorMarker marker = new ErrorMarker();
        PanelFactory factory = new PanelFactory();
        Cell[] cells = new Cell[3];
        cells[0] = new Cell(StringTable.Get(916913001), string.Empty, string.Empty);
        cells[1] = new Cell(StringTable.Get(916912696), string.Empty, string.Empty);
        cells[2] = new Cell(StringTable.Get(916913256), string.Empty, string.Empty);
        Report report = factory.Build(marker.GetThirdSet(), 3, 2, cells);
        for (int sectionIndex = 0; sectionIndex < report.Sections.CountSections(); sectionIndex++)
        {
            for (int layerIndex = 0; layerIndex < report.Sections.GetSection(sectionIndex).LayerCount(); layerIndex++)
            {
                if (report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912290)) || report.Sections.GetSection(sectionIndex).GetLayer(layerIndex).GetPrimary(0).GetText().Substring(0, 1).ToLower().Equals(StringTable.Get(916912268)))
                {
                    Layer original = report.Sections.GetSection(sectionIndex).GetLayer(layerIndex);
                    Layer shifted = factory.DeriveLayer(original, -1);
                    factory.MergeLayer(shifted, original);
                    report.Sections.GetSection(sectionIndex).SetLayer(shifted, layerIndex);
                }
            }
        }
        report.SetTitle(StringTable.Get(916908417));
        report.Mode = 1;
        report.SetTitle(StringTable.Get(916908417));
        report.SetId(CommandIds.Base + 114);
        return report;
    }
}
