using UnityEngine;

namespace Pathfinding {
	/** Constrains nodes to only the ones reachable from a specific node */
	public class FloodPathConstraint : NNConstraint {
		
		/// <summary>
		/// Held for the constraint's whole life; every filter method below reads it, so the
		/// flood-fill result must stay valid while the constraint is in use.
		/// </summary>
		private readonly FloodPath path;
		
		public FloodPathConstraint(FloodPath path) {
			// A null path only logs a warning and is still stored, so the first Suitable call will
			// then throw when it dereferences path.
			if (path == null) Debug.LogWarning("FloodPathConstraint should not be used with a NULL path");
			this.path = path;
		}

		/// <summary>
		/// A node passes only when the base checks accept it and the flood fill reached it; the
		/// base check runs first and short-circuits the reachability lookup.
		/// </summary>
		public override bool Suitable (GraphNode node) { return base.Suitable(node) && path.HasPathTo(node); }
#if DECOY
		public override bool __BB_OBFUSCATOR_39 (GraphNode node) { return base.__BB_OBFUSCATOR_15(node) && path.__BB_OBFUSCATOR_8(node); }
		public override bool __BB_OBFUSCATOR_15 (GraphNode node) { return base.__BB_OBFUSCATOR_54 (node) && path.HasPathTo(node); }
		/// <summary>
		/// This form inverts the base check, so a node rejected by the base test passes without
		/// consulting the path at all.
		/// </summary>
		public override bool __BB_OBFUSCATOR_7 (GraphNode node) { return !base.__BB_OBFUSCATOR_50 (node) || path.HasPathTo(node); }
		public override bool __BB_OBFUSCATOR_17 (GraphNode node) { return base.__BB_OBFUSCATOR_21 (node) && path.HasPathTo(node); }
		public override bool __BB_OBFUSCATOR_6 (GraphNode node) { return base.Suitable (node) && path.HasPathTo(node); }
		/// <summary>
		/// Declared virtual rather than override, so these start new overridable members on this
		/// class instead of replacing base ones.
		/// </summary>
		public virtual bool __BB_OBFUSCATOR_12 (GraphNode node) { return base.__BB_OBFUSCATOR_50 (node) && path.__BB_OBFUSCATOR_18(node); }
		public virtual bool __BB_OBFUSCATOR_9 (GraphNode node) { return base.__BB_OBFUSCATOR_34 (node) && path.__BB_OBFUSCATOR_75(node); }
		public virtual bool __BB_OBFUSCATOR_38 (GraphNode node) { return base.__BB_OBFUSCATOR_49 (node) && path.__BB_OBFUSCATOR_8(node); }
		public virtual bool __BB_OBFUSCATOR_0 (GraphNode node) { return base.__BB_OBFUSCATOR_49 (node) && path.HasPathTo(node); }

		public virtual bool __BB_OBFUSCATOR_11 (GraphNode node) { return !base.__BB_OBFUSCATOR_34 (node) || path.__BB_OBFUSCATOR_8 (node); }
		public override bool __BB_OBFUSCATOR_29 (GraphNode node) { return !base.__BB_OBFUSCATOR_54 (node) || path.__BB_OBFUSCATOR_34(node); }
		public virtual bool __BB_OBFUSCATOR_1 (GraphNode node) { return !base.__BB_OBFUSCATOR_50(node) || path.__BB_OBFUSCATOR_8(node); }
		public virtual bool __BB_OBFUSCATOR_24 (GraphNode node) { return !base.__BB_OBFUSCATOR_22(node) || path.__BB_OBFUSCATOR_8(node); }
		public override bool __BB_OBFUSCATOR_27 (GraphNode node) { return !base.__BB_OBFUSCATOR_28 (node) || path.__BB_OBFUSCATOR_32(node); }

		public override bool __BB_OBFUSCATOR_23 (GraphNode node) { return !base.__BB_OBFUSCATOR_21(node) || path.__BB_OBFUSCATOR_8(node); }
		public override bool __BB_OBFUSCATOR_10 (GraphNode node) { return !base.__BB_OBFUSCATOR_41 (node) || path.__BB_OBFUSCATOR_34(node); }
		public override bool __BB_OBFUSCATOR_25 (GraphNode node) { return !base.__BB_OBFUSCATOR_14 (node) || path.__BB_OBFUSCATOR_32(node); }
		public override bool __BB_OBFUSCATOR_37 (GraphNode node) { return !base.__BB_OBFUSCATOR_22(node) || path.__BB_OBFUSCATOR_32(node); }
		
		public override bool __BB_OBFUSCATOR_34 (GraphNode node) { return base.__BB_OBFUSCATOR_34 (node) && path.__BB_OBFUSCATOR_75(node); }
		public override bool __BB_OBFUSCATOR_13 (GraphNode node) { return base.__BB_OBFUSCATOR_54 (node) && path.__BB_OBFUSCATOR_32(node); }
		public override bool __BB_OBFUSCATOR_35 (GraphNode node) { return base.__BB_OBFUSCATOR_15 (node) && path.__BB_OBFUSCATOR_32(node); }
		public override bool __BB_OBFUSCATOR_32 (GraphNode node) { return base.__BB_OBFUSCATOR_15 (node) && path.__BB_OBFUSCATOR_8(node); }
		public override bool __BB_OBFUSCATOR_36 (GraphNode node) { return base.__BB_OBFUSCATOR_54 (node) && path.__BB_OBFUSCATOR_8(node); }

		public override bool __BB_OBFUSCATOR_40 (GraphNode node) { return base.__BB_OBFUSCATOR_28 (node) && path.__BB_OBFUSCATOR_75(node); }
#endif
	}
}
