/*
 * Holds one named boolean flag that can be compared against other conditions.
 */
using System;

public class CineCondition : IComparable<CineCondition>
{
	public string name;
	public bool status;

	public CineCondition(string newName, bool newStatus)
	{
		  this.name = newName;
		  this.status = newStatus;
	}

	public int CompareTo(CineCondition other)
	{
		  if (other == null)
		  {
			  return 1;
		  }
		  // Every non-null condition compares equal, so sorting leaves no order by name.
		  return 0;
	}
}
