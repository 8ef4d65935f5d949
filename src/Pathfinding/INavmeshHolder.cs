/*
 * Transformed navmesh exposing Int3 vertices by index, plain and graph-space, plus tile
 * coordinates via out parameters.
 */
using Pathfinding.Util;
using UnityEngine;

namespace Pathfinding
{
	public interface INavmeshHolder : ITransformedGraph, INavmesh
	{
		Int3 GetVertex(int i);

		Int3 GetVertexInGraphSpace(int i);

		int GetVertexArrayIndex(int index);

		void GetTileCoordinates(int tileIndex, out int x, out int z);
	}
}
