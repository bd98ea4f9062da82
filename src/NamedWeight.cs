/// <summary>
/// A name paired with an integer weight. Both values come only from the constructor arguments, and
/// neither is checked, so a null name or a negative weight is stored as given.
/// </summary>
public sealed class NamedWeight
{
    public NamedWeight ( string name , int weight )
	{
        Name = name;
        Weight = weight;
    }

    public string Name;
	public int Weight;
}
