using System.Collections.Generic;
using Xunit;

public sealed class CatalogTests
{
	[Fact]
	public void ItemCatalogKindZeroLoadsTheBuilderOfTheChosenKeyAndVariant()
	{
		ItemCatalog catalog = new ItemCatalog();
		ItemCatalog.SetKind(0);
		ItemCatalog.SetVariantGroup(0);
		ItemCatalog.SetVariantIndex(1);
		ItemCatalog.LoadKeys();
		Assert.Equal(15, catalog.Count());
		Report report = catalog.LoadItem(5);
		Assert.Equal(MessageCodes.Base + 20, report.GetId());
		Assert.Equal(ItemCatalog.Keys[5], report.GetName());
		Assert.Same(report, catalog.LoadItem(5));
		ItemCatalog.SetVariantIndex(2);
		Assert.Null(ItemCatalog.Selected);
		Assert.Equal(MessageCodes.Base + 21, catalog.LoadItem(5).GetId());
	}

	[Fact]
	public void ItemCatalogKindOneLoadsTheTwinBuildersReport()
	{
		ItemCatalog catalog = new ItemCatalog();
		ItemCatalog.SetKind(1);
		ItemCatalog.SetVariantGroup(0);
		ItemCatalog.LoadKeys();
		Report expected = new ToolbarCommands().BuildPrimaryItem();
		Report report = catalog.LoadItem(0);
		Assert.Equal(expected.GetId(), report.GetId());
		Assert.Equal(expected.GetTitle(), report.GetTitle());
	}

	[Fact]
	public void ItemCatalogKindTwoLoadsANamedTableUnderItsOwnId()
	{
		ItemCatalog catalog = new ItemCatalog();
		ItemCatalog.SetKind(2);
		ItemCatalog.LoadKeys();
		Report report = catalog.LoadItem(0);
		Assert.Equal(TableFactory.TableIdBase + 1, report.GetId());
		Assert.Equal(StringTable.aln(916913658), report.GetName());
		ItemCatalog.SetKind(2);
		Assert.Null(ItemCatalog.Selected);
		Assert.Equal(-1, ItemCatalog.CachedKey);
	}

	[Fact]
	public void ABranchWithNoBuilderLeavesNothingLoadedAndIsCached()
	{
		ItemCatalog catalog = new ItemCatalog();
		ItemCatalog.SetKind(0);
		ItemCatalog.SetVariantGroup(0);
		Assert.Null(catalog.LoadItem(1));
		Assert.Equal(1, ItemCatalog.CachedKey);
		ItemCatalog.SetVariantIndex(0);
		Assert.NotNull(catalog.LoadItem(0));
		Assert.Null(catalog.LoadItem(1));
		CatalogBuilder.SetKind(0);
		Assert.Null(new CatalogBuilder().LoadItem(0));
		Config.Mode = -1;
		try
		{
			CatalogBuilder.SetKind(0);
			Assert.Null(new CatalogBuilder().LoadItem(0));
		}
		finally
		{
			Config.Mode = 0;
		}
		CatalogBuilder builder = new CatalogBuilder();
		CatalogBuilder.SetKind(2);
		CatalogBuilder.SetGroup(0);
		CatalogBuilder.SetVariant(0);
		Assert.NotNull(builder.LoadItem(1));
		Assert.Null(builder.LoadItem(0));
	}

	private static string Pair(Cell cell)
	{
		return cell.GetText() + "/" + cell.GetLabel();
	}

	private static List<string> Leading(Section section, bool selectable)
	{
		List<string> pairs = new List<string>();
		for (int i = 0; i < section.LayerCount(); i++)
		{
			if (section.GetLayer(i).IsSelectable == selectable)
			{
				pairs.Add(Pair(section.GetLayer(i).GetPrimary(0)));
			}
		}
		return pairs;
	}

	private static HashSet<string> AllCells(Report report, params int[] sections)
	{
		HashSet<string> pairs = new HashSet<string>();
		foreach (int index in sections)
		{
			Section section = report.GetSection(index);
			for (int i = 0; i < section.LayerCount(); i++)
			{
				for (int j = 0; j < section.GetLayer(i).PrimaryCount(); j++)
				{
					pairs.Add(Pair(section.GetLayer(i).GetPrimary(j)));
				}
			}
		}
		return pairs;
	}

	[Fact]
	public void RowsThatRepeatOtherRowsRepeatTheirCellsAndLabels()
	{
		for (int code = 0; code < 3; code++)
		{
			Report report = new ReportBuilder().CreateReport(code);
			HashSet<string> others = AllCells(report, 0, 1, 2);
			Section compact = report.GetSection(3);
			for (int i = 0; i < compact.LayerCount(); i++)
			{
				Assert.Contains(Pair(compact.GetLayer(i).GetPrimary(0)), others);
			}
		}
		for (int team = 0; team < 3; team++)
		{
			Report workbook = new LayoutBuilder().CreateWorkbook(team);
			HashSet<string> open = AllCells(workbook, 2);
			Assert.All(Leading(workbook.GetSection(3), false), pair => Assert.Contains(pair, open));
		}
		string mainTitle = new ToolbarBuilder().CreateTab(0).GetSection(0).GetKey();
		for (int index = 0; index < 3; index++)
		{
			Report tab = new ToolbarBuilder().CreateTab(index);
			Assert.Equal(mainTitle, tab.GetSection(0).GetKey());
			List<string> listed = Leading(tab.GetSection(1), true);
			Assert.Equal(Leading(tab.GetSection(0), true).GetRange(0, listed.Count), listed);
			Assert.Equal(listed, Leading(tab.GetSection(3), true));
		}
	}

	[Fact]
	public void CatalogBuilderLoadsTablesAndStagesAndEverySetterDropsTheCache()
	{
		CatalogBuilder builder = new CatalogBuilder();
		CatalogBuilder.SetKind(1);
		CatalogBuilder.SetVariant(0);
		CatalogBuilder.FillEntries();
		Assert.Equal(11, builder.ItemCount());
		Report table = builder.LoadItem(0);
		Assert.Equal(TableFactory.TableIdBase + 1, table.GetId());
		Assert.Same(table, builder.LoadItem(0));
		CatalogBuilder.SetStage(1);
		Assert.Null(CatalogBuilder.CachedItem);
		CatalogBuilder.SetKind(2);
		CatalogBuilder.SetGroup(0);
		CatalogBuilder.SetVariant(0);
		Report stage = builder.LoadItem(1);
		Assert.Equal(new ThirdStageBuilder().Create().GetId(), stage.GetId());
		CatalogBuilder.SetGroup(0);
		Assert.Equal(-1, CatalogBuilder.CachedIndex);
	}
}
