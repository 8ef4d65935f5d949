using UnityEngine;
using Pathfinding.Util;
using System.Collections.Generic;

namespace Pathfinding {
	/// <summary>Various graph utility functions</summary>
	public static class GraphUtilities {
		/// <summary>
		/// Returns the line segments that make up all outlines/contours of a graph.
		/// May return an empty list.
		///
		/// Every two consecutive elements form one line segment: (result[0], result[1]), (result[2], result[3]) and so on.
		/// Both inner outlines (holes in the graph) and outer outlines are included.
		///
		/// Currently, this only works for <see cref="GridGraph"/> and navmesh graphs
		/// (<see cref="RecastGraph"/> and <see cref="NavMeshGraph"/>).
		/// For any other graph type an empty list is returned.
		/// </summary>
		public static List<Vector3> GetContours (NavGraph graph) {
			// Pooled list handed to the caller.
			var result = ListPool<Vector3>.Claim();

			if (graph is INavmesh) {
				GetContours(graph as INavmesh, (vertices, cycle) => {
					// Closed cycles start j at the last vertex, so the closing segment back to the
					// first vertex is added.
					int j = cycle ? vertices.Count - 1 : 0;
					for (int i = 0; i < vertices.Count; j = i, i++) {
						result.Add((Vector3)vertices[j]);
						result.Add((Vector3)vertices[i]);
					}
				});
			} else if (graph is GridGraph) {
				GetContours(graph as GridGraph, vertices => {
					// Grid contours are always closed, so i starts at the last vertex to add the
					// closing segment.
					for (int i = vertices.Length - 1, j = 0; j < vertices.Length; i = j, j++) {
						result.Add(vertices[i]);
						result.Add(vertices[j]);
					}
				}, 0);
			}

			return result;
		}

		/// <summary>
		/// Generates contours for a NavmeshGraph and sends the vertices to the callback.
		/// This works for both a <see cref="NavMeshGraph"/> and a <see cref="RecastGraph"/>.
		///
		/// Only nodes of type <see cref="TriangleMeshNode"/> are taken into account.
		/// </summary>
		public static void GetContours (INavmesh navmesh, System.Action<List<Int3>, bool> results) {
			// Holds which edges of the current node are shared with a neighbour
			var uses = new bool[3];
			// Maps each contour vertex index to the next vertex index along the contour
			var outline = new Dictionary<int, int>();
			// Holds the position of each contour vertex
			var vertexPositions = new Dictionary<int, Int3>();
			var hasInEdge = new System.Collections.Generic.HashSet<int>();

			// Fill the outline dictionary
			navmesh.GetNodes((_node) => {
				var node = _node as TriangleMeshNode;
				// uses is shared across nodes and must be reset for each one.
				uses[0] = uses[1] = uses[2] = false;

				if (node != null) {
					for (int i = 0; i < node.connections.Length; i++) {
						var other = node.connections[i].node as TriangleMeshNode;
						if (other != null) {
							// Try to find a shared edge between the two nodes
							var sharedEdge = node.SharedEdge(other);
							if (sharedEdge != -1) {
								// Yay they are connected, no need for contour on that edge
								uses[sharedEdge] = true;
							}
						}
					}

					for (int i = 0; i < 3; i++) {
						if (!uses[i]) {
							// OK, indeed a border
							var first = i;
							// Wraps edge 2 back to vertex 0.
							var second = (i+1) % node.GetVertexCount();
							outline[node.GetVertexIndex(first)] = node.GetVertexIndex(second);
							hasInEdge.Add(node.GetVertexIndex(second));
							vertexPositions[node.GetVertexIndex(first)] = node.GetVertex(first);
							vertexPositions[node.GetVertexIndex(second)] = node.GetVertex(second);
						}
					}
				}
			});

			Polygon.TraceContours(
				outline,
				hasInEdge,
				(List<int> chain, bool cycle) => {
				// Claimed from the pool and handed to results without being released here.
				var verts = ListPool<Int3>.Claim();

				// Convert chains of vertex indices to vertex positions
				for (int i = 0; i < chain.Count; i++) {
					verts.Add(vertexPositions[chain[i]]);
				}

				results(verts, cycle);
			});
		}

		/// <summary>
		/// Generates contours for a GridGraph and sends the vertices to the callback.
		///
		/// The callback is invoked once per contour with an array of the contour's vertices in world space.
		///
		/// If nodes are not supplied, all nodes in the grid will be used
		/// </summary>
		public static void GetContours (GridGraph grid, System.Action<Vector3[]> callback, float yMergeThreshold, GridNodeBase[] nodes = null) {
			// Built before nodes gets its default, so it stays null when the caller passed no
			// nodes. When it is set, neighbours outside the given nodes count as border (see the
			// check below).
			var nodeSet = nodes == null ? null : new System.Collections.Generic.HashSet<GridNodeBase>(nodes);

			if (grid is LayerGridGraph) {
				nodes = nodes ?? (grid as LayerGridGraph).nodes;
			}
			nodes = nodes ?? grid.nodes;

			var neighbourXOffsets = grid.neighbourXOffsets;
			var neighbourZOffsets = grid.neighbourZOffsets;
			var neighbours = grid.neighbours != NumNeighbours.Six ? new int[] { 0, 1, 2, 3 } : GridGraph.hexagonNeighbourIndices;
			// Scales the sum of two adjacent direction offsets so that the point lands on the
			// corner between them, measured from the cell centre.
			float neighbourSqrt2Multiplier = grid.neighbours != NumNeighbours.Six ? 0.5f : (1f/3f);

			if (nodes != null) {
				// All edges which have been traversed and a part of any contour.
				// Each edge is identified by the node index and the direction.
				var traversedEdges = new HashSet<int>();

				var verts = ListPool<Vector3>.Claim();

				for (int i = 0; i < nodes.Length; i++) {
					var node = nodes[i];

					// Contour not interesting
					if (node == null || !node.Walkable || node.HasConnectionsToAllEightNeighbours) continue;

					for (int j = 0; j < neighbours.Length; j++) {
						// An edge is identified by an integer made from the node index shifted left by 4 bits combined with the direction.
						var edgeIndex = node.NodeIndex << 4 | j;

						// This edge is not at the border of the graph
						if (node.GetNeighbourAlongDirection(neighbours[j]) != null)
							continue;

						// Make sure this edge has not already been added to a contour
						if (traversedEdges.Contains(edgeIndex))
							continue;

						// This edge is not a part of a contour, but it is an edge on the border of the graph
						// We will track this contour, marking every edge as traversed until we get back to this one

						verts.ClearFast();
						var dir = j;
						var current = node;
						while (true) {
							var edgeIndex2 = current.NodeIndex << 4 | dir;

							// The first pass starts on the starting edge itself, so the count
							// check stops the loop from ending before any vertex is added.
							if (edgeIndex2 == edgeIndex && verts.Count > 0) {
								// We have come back to the first edge, trace is complete
								break;
							}

							// Mark this edge as used
							traversedEdges.Add(edgeIndex2);

							var neighbour = current.GetNeighbourAlongDirection(neighbours[dir]);

							if (neighbour == null || (nodeSet != null && !nodeSet.Contains(neighbour))) {
								var dir1 = neighbours[dir];
								// Blocked in this direction: rotate to the next direction and emit
								// the corner vertex between the old and new directions.
								dir = (dir + 1) % neighbours.Length;
								var dir2 = neighbours[dir];

								//Vertex in-between
								var point = new Vector3(current.XCoordinateInGrid + 0.5f, 0, current.ZCoordinateInGrid + 0.5f);

								// Add up the neighbour side vector offset to the grid position
								// to get the correct 3D position
								point.x += (neighbourXOffsets[dir1] + neighbourXOffsets[dir2])*neighbourSqrt2Multiplier;
								point.z += (neighbourZOffsets[dir1] + neighbourZOffsets[dir2])*neighbourSqrt2Multiplier;

								// set the y coordinate
								point.y = grid.transform.InverseTransform((Vector3)current.position).y;

								// Collinear in x or z within 0.01, and within the y threshold,
								// means the previous vertex can be replaced. A threshold of 0
								// merges only points at equal heights.
								if (verts.Count >= 2) {
									var p1 = verts[verts.Count - 2];
									var p2 = verts[verts.Count - 1];

									var d1 = p2 - p1;
									var d2 = point - p1;

									//Check if last line and this one goes in the same direction
									if (((Mathf.Abs(d1.x) <= 0.01f && Mathf.Abs(d2.x) <= 0.01f) ||
										 (Mathf.Abs(d1.z) <= 0.01f && Mathf.Abs(d2.z) <= 0.01f)) &&
										(Mathf.Abs(d1.y) <= yMergeThreshold && Mathf.Abs(d2.y) <= yMergeThreshold)) {
										//If the lines have the same direction
										//then the last point can be replaced since
										//the line (p1,point) is the same as (p1,p2) + (p2, point)
										verts[verts.Count - 1] = point;
									} else {
										//Add the point to the contour
										verts.Add(point);
									}
								} else {
									//Just add the point
									verts.Add(point);
								}
							} else {
								// Adjacent node in the direction of the edge
								current = neighbour;
								// Stepping into the neighbour turns back past the opposite
								// direction by one step, so the trace keeps hugging the border.
								// With 4 neighbours, dir 0 becomes (0 + 2 + 1) % 4 = 3; with 6,
								// dir 0 becomes 4.
								dir = (dir + (neighbours.Length >> 1) + 1) % neighbours.Length;
							}
						}

						// Convert from grid space (where everything has an integer coordinate)
						// to world space and then invoke the callback
						{
							// verts is reused for the next contour, so the callback gets its own
							// array.
							var result = verts.ToArray();
							grid.transform.Transform(result);
							callback(result);
						}
					}
				}

				ListPool<Vector3>.Release(ref verts);
			}
		}
	}
}
