/*
 * Five threading modes; SeparateAndUnityInit is 3, SeparateThread 1 OR UnityInit 2.
 */
namespace Pathfinding
{
	public enum GraphUpdateThreading
	{
		UnityThread,
		SeparateThread,
		UnityInit,
		UnityPost = 4,
		SeparateAndUnityInit = 3
	}
}
