/*
 * Adds two boolean options to GraphUpdateObject, with recalculateNodes off and
 * preserveExistingNodes on by default.
 */
namespace Pathfinding {
	public class LayerGridGraphUpdate : GraphUpdateObject {
		public bool recalculateNodes;

		public bool preserveExistingNodes = true;
	}
}
