/// <summary>
/// The base of the program's two catalogs of exercises.
/// </summary>
public abstract class CatalogBase
{
}
