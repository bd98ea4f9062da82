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
		CatalogBuilder.SetKind(0);
		Assert.Null(new CatalogBuilder().LoadItem(0));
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
