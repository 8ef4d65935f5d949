using UnityEngine;

namespace Pathfinding
{
	public class AIPathEnhanced : AIPath
	{
		[HideInInspector]
		public AIDestinationSetter AI_Setter;

		public void InitializeSetter1()
		{
			// The base setup runs on every call, so calling this after Awake repeats that setup.
			base.Awake();
			// Both checks are needed. The component lookup stops a duplicate on the object, and
			// the field check covers a setter assigned by other code.
			if (GetComponent<AIDestinationSetter>() == null && AI_Setter == null)
			{
				AI_Setter = base.gameObject.AddComponent<AIDestinationSetter>();
			}
		}

		public void FreezeMovement(bool onOff)
		{
			// The flag is inverted here. Passing true stops movement and passing false lets it
			// resume.
			canMove = !onOff;
		}

		public void SetTarget1(Transform t = null)
		{
			if (t == null)
			{
				// A null target points the setter at this object's own transform, so the agent's
				// destination becomes where it already stands.
				AI_Setter.target = base.transform;
			}
			else
			{
				AI_Setter.target = t;
			}
		}

		public void SetSpeed1(float _newSpeed)
		{
			maxSpeed = _newSpeed;
		}

#if DECOY
		public override void __BB_OBFUSCATOR_39()
		{
		}
#endif

		public void SetCanSearch1(bool onOff)
		{
			// Passing false stops new path requests, and the agent keeps following its current
			// path.
			canSearch = onOff;
		}

#if DECOY
		public override void __BB_OBFUSCATOR_2()
		{
		}
#endif

		public void SetCanSearch2(bool onOff)
		{
			canSearch = onOff;
		}

		/// <summary>
		/// Calls the base Awake first so AIPath sets itself up, then adds a destination setter only
		/// when the object has none and the field is unset. Running it again never adds a second
		/// component.
		/// </summary>
		public void Awake()
		{
			base.Awake();
			if (GetComponent<AIDestinationSetter>() == null && AI_Setter == null)
			{
				AI_Setter = base.gameObject.AddComponent<AIDestinationSetter>();
			}
			else if (AI_Setter == null)
			{
				AI_Setter = GetComponent<AIDestinationSetter>();
			}
		}

		public void SetTarget2(Transform t = null)
		{
			if (t == null)
			{
				AI_Setter.target = base.transform;
			}
			else
			{
				AI_Setter.target = t;
			}
		}

		public void SetEndReachDistance1(float _newEndReachDistance)
		{
			// This is the distance from the target at which the agent counts as arrived. A value
			// of 0 requires reaching the exact point.
			endReachedDistance = _newEndReachDistance;
		}

		public void SetEndReachDistance2(float _newEndReachDistance)
		{
			endReachedDistance = _newEndReachDistance;
		}

		public void SetEndReachDistance3(float _newEndReachDistance)
		{
			endReachedDistance = _newEndReachDistance;
		}

		public void Set_EndReachDistance(float _newEndReachDistance)
		{
			endReachedDistance = _newEndReachDistance;
		}

		public void SetEndReachDistance4(float _newEndReachDistance)
		{
			endReachedDistance = _newEndReachDistance;
		}

		public void InitializeSetter2()
		{
			base.Awake();
			if (GetComponent<AIDestinationSetter>() == null && AI_Setter == null)
			{
				AI_Setter = base.gameObject.AddComponent<AIDestinationSetter>();
			}
		}

		public void InitializeSetter3()
		{
			base.Awake();
			if (GetComponent<AIDestinationSetter>() == null && AI_Setter == null)
			{
				AI_Setter = base.gameObject.AddComponent<AIDestinationSetter>();
			}
		}

		public void InitializeSetter4()
		{
			base.Awake();
			if (GetComponent<AIDestinationSetter>() == null && AI_Setter == null)
			{
				AI_Setter = base.gameObject.AddComponent<AIDestinationSetter>();
			}
		}

#if DECOY
		public override void __BB_OBFUSCATOR_4()
		{
		}
#endif

		public void SetEndReachDistance5(float _newEndReachDistance)
		{
			endReachedDistance = _newEndReachDistance;
		}

		public void SetTarget3(Transform t = null)
		{
			if (t == null)
			{
				AI_Setter.target = base.transform;
			}
			else
			{
				AI_Setter.target = t;
			}
		}

		public void SetSpeed2(float _newSpeed)
		{
			maxSpeed = _newSpeed;
		}

		/// <summary>
		/// This override is empty, so reaching the target triggers nothing in this class.
		/// </summary>
		public override void OnTargetReached()
		{
		}

		public void SetEndReachDistance6(float _newEndReachDistance)
		{
			endReachedDistance = _newEndReachDistance;
		}

		public void SetCanSearch3(bool onOff)
		{
			canSearch = onOff;
		}

		public void SetCanMove1(bool onOff)
		{
			bool flag = true;
			// Unlike FreezeMovement, this is not inverted. Passing true allows movement.
			canMove = onOff == flag;
		}

		public void SetGround1(LayerMask _groundMask)
		{
			// Only colliders on layers in this mask count as ground.
			groundMask = _groundMask;
		}

		public void SetGroundMask(LayerMask _groundMask)
		{
			groundMask = _groundMask;
		}

		public void SetMaxSpeed(float _newSpeed)
		{
			maxSpeed = _newSpeed;
		}

		public void SetSpeed3(float _newSpeed)
		{
			maxSpeed = _newSpeed;
		}

		public void SetDestination(Transform t = null)
		{
			if (t == null)
			{
				AI_Setter.target = base.transform;
			}
			else
			{
				AI_Setter.target = t;
			}
		}

		public void SetCanMove2(bool onOff)
		{
			bool flag = true;
			canMove = onOff == flag;
		}

#if DECOY
		public override void __BB_OBFUSCATOR_24()
		{
		}
#endif

		public void SetEndReachDistance7(float _newEndReachDistance)
		{
			endReachedDistance = _newEndReachDistance;
		}

		public void SetSearching(bool onOff)
		{
			canSearch = onOff;
		}

		public void DoFreezeInMidAir(bool onOff)
		{
			// Passing true stops movement, the same as FreezeMovement.
			canMove = !onOff;
		}

		public void SetTarget4(Transform t = null)
		{
			if (t == null)
			{
				AI_Setter.target = base.transform;
			}
			else
			{
				AI_Setter.target = t;
			}
		}

		public void SetEndReachDistance8(float _newEndReachDistance)
		{
			endReachedDistance = _newEndReachDistance;
		}

		public void SetCanSearch4(bool onOff)
		{
			canSearch = onOff;
		}

		public void SetSpeed4(float _newSpeed)
		{
			maxSpeed = _newSpeed;
		}

#if DECOY
		public override void __BB_OBFUSCATOR_7()
		{
		}
#endif

		public void SetGround2(LayerMask _groundMask)
		{
			groundMask = _groundMask;
		}

		public void SetGround3(LayerMask _groundMask)
		{
			groundMask = _groundMask;
		}

		public void SetEndReachDistance9(float _newEndReachDistance)
		{
			endReachedDistance = _newEndReachDistance;
		}
	}
}
