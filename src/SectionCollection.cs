/*
 * Holds sections in a list in insertion order, alongside a separate position integer that only
 * SetPosition and ResetPosition change. GetSection ignores position.
 */
using System.Collections.Generic;

public sealed class SectionCollection
{
	private int position;

	private List<Section> sections = new List<Section>();

	public SectionCollection()
	{
	}

	public void AddSection(Section section)
	{
		sections.Add(section);
	}

	public int CountSections()
	{
		return sections.Count;
	}

	public Section GetSection(int index)
	{
		// An index outside 0 to CountSections() - 1 makes the List indexer throw
		// ArgumentOutOfRangeException.
		return sections[index];
	}

	public void SetPosition(int value)
	{
		position = value;
	}

	public int GetPosition()
	{
		return position;
	}

	public void ResetPosition()
	{
		position = 0;
	}
}
