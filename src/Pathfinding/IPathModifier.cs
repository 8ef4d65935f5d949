/*
 * Path modifier contract: an Order value, a PreProcess step, then Apply.
 */
namespace Pathfinding
{
	public interface IPathModifier
	{
		int Order { get; }

		void Apply(Path path);

		void PreProcess(Path path);
	}
}
