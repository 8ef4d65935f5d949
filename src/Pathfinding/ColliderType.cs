/*
 * Three collider shapes: Sphere 0 as default, Capsule 1, Ray 2.
 */
namespace Pathfinding
{
	public enum ColliderType
	{
		Sphere,
		Capsule,
		Ray
	}
}
