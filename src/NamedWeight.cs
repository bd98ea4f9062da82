/// <summary>
/// A name paired with an integer weight. Both values come only from the constructor arguments, and
/// neither is checked, so a null name or a negative weight is stored as given.
/// </summary>
public sealed class NamedWeight
{
    public NamedWeight ( string p1 , int p2 )
	{
        Name = p1;
        Weight = p2;
    }

    public string Name;
	public int Weight;
}
