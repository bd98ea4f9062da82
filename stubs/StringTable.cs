// Stand-in for the program's string table. The real table holds the program's encoded strings,
// which are not part of these sources and are not decoded here: every key's text is the key's
// own decimal digits, so each string stays an opaque id. One key space for all three names.
internal static class StringTable
{
	public static string Get(int id)
	{
		return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
	}

	public static string GetString(int id)
	{
		return Get(id);
	}

	public static string aln(int id)
	{
		return Get(id);
	}
}
