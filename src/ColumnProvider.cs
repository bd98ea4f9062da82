/// <summary>
/// Source reports: the responses of ResponseFactory.
/// </summary>
public sealed class ColumnProvider
{
    public Report GetPrimaryColumns() { return new ResponseFactory().CreateResponse(0); }
    public Report GetSecondaryColumns() { return new ResponseFactory().CreateResponse(1); }
    public Report GetTertiaryColumns() { return new ResponseFactory().CreateResponse(2); }
}
