namespace Pathfinding {
	/// <summary>
	/// Defines a part of a RichAI path.
	/// </summary>
	public abstract class RichPathPart : Pathfinding.Util.IAstarPooledObject {
		/// <summary>
		/// Subclasses must clear their state here so pooled parts reuse cleanly.
		/// </summary>
		public abstract void OnEnterPool();
	}
}
