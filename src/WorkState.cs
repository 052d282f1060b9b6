/*
 * Holds items, a source, a target and a level that starts at 1.
 */
using System.Collections;

class WorkState
{
	// Fields
	public ArrayList Items;
	public object Source;
	public object Target;
	public int Level;

	// Methods
	public WorkState()
	{
		this.Level = 1;
	}
}
