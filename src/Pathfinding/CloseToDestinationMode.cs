/*
 * Two modes: Stop is 0, the default; ContinueToExactDestination is 1.
 */
namespace Pathfinding
{
	public enum CloseToDestinationMode
	{
		Stop,
		ContinueToExactDestination
	}
}
