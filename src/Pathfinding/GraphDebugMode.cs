/*
 * Seven graph debug display modes, with Areas at zero as default.
 */
namespace Pathfinding
{
	public enum GraphDebugMode
	{
		Areas,
		G,
		H,
		F,
		Penalty,
		Connections,
		Tags
	}
}
