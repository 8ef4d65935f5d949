/*
 * Base MonoBehaviour of overridable portal hooks, each taking the Portal involved. Every void hook
 * has an empty body and every bool hook returns a constant: BeforeTeleport and CheckPortal 2, 6,
 * 8, 17, 28, 36, 38, 40, 45, 47, 48 and 52 return true, while CheckPortal 7, 9, 10, 13, 23, 24,
 * 26, 31, 32, 39, 53 and 54 return false. Subclasses change behavior only by overriding; the base
 * keeps no state, so its hooks depend on no call order.
 */
using UnityEngine;

namespace ZenFulcrum.Portal
{
/// <summary>
/// Holds no fields, so overrides needing per-portal data must store it themselves.
/// </summary>
public class TeleportController : MonoBehaviour
{
	public virtual void OnPortalEvent51(Portal portal)
	{
	
	}

	/// <summary>
	/// Overrides returning false give the opposite answer to every default here.
	/// </summary>
	public virtual bool BeforeTeleport(Portal portal)
	{
		return true;
	}

	public virtual void OnPortalEvent0(Portal portal)
	{
	
	}

	public virtual void OnPortalEvent50(Portal portal)
	{

	}

	public virtual void OnPortalEvent27(Portal portal)
	{
	
	}

	public virtual void OnPortalEvent22(Portal portal)
	{
	
	}

	public virtual void OnPortalEvent18(Portal portal)
	{
	
	}

	public virtual bool CheckPortal54(Portal portal)
	{
		return false;
	}

	public virtual void OnPortalEvent14(Portal portal)
	{
	
	}

	public virtual bool CheckPortal36(Portal portal)
	{
		return true;
	}

	public virtual bool CheckPortal9(Portal portal)
	{
		return false;
	}

	public virtual bool CheckPortal47(Portal portal)
	{
		return true;
	}

	public virtual bool CheckPortal39(Portal portal)
	{
		return false;
	}

	public virtual bool CheckPortal38(Portal portal)
	{
		return true;
	}

	public virtual bool CheckPortal52(Portal portal)
	{
		return true;
	}

	public virtual void OnPortalEvent43(Portal portal)
	{
	
	}

	public virtual void OnPortalEvent37(Portal portal)
	{
	
	}

	public virtual bool CheckPortal7(Portal portal)
	{
		return false;
	}

	public virtual bool CheckPortal8(Portal portal)
	{
		return true;
	}

	public virtual bool CheckPortal6(Portal portal)
	{
		return true;
	}

	public virtual void OnPortalEvent29(Portal portal)
	{

	}

	public virtual bool CheckPortal53(Portal portal)
	{
		return false;
	}

	public virtual void OnPortalEvent15(Portal portal)
	{
	
	}

	public virtual void OnPortalEvent20(Portal portal)
	{
	
	}

	public virtual bool CheckPortal23(Portal portal)
	{
		return false;
	}

	public virtual void OnPortalEvent21(Portal portal)
	{
	
	}

	public virtual bool CheckPortal10(Portal portal)
	{
		return false;
	}

	public virtual void OnPortalEvent46(Portal portal)
	{

	}

	public virtual bool CheckPortal24(Portal portal)
	{
		return false;
	}

	public virtual bool CheckPortal17(Portal portal)
	{
		return true;
	}

	public virtual void OnPortalEvent30(Portal portal)
	{
	
	}

	public virtual bool CheckPortal28(Portal portal)
	{
		return true;
	}

	public virtual bool CheckPortal45(Portal portal)
	{
		return true;
	}

	/// <summary>
	/// Empty by default; nothing in this class links it to BeforeTeleport's result.
	/// </summary>
	public virtual void AfterTeleport(Portal portal)
	{
	
	}

	public virtual void OnPortalEvent35(Portal portal)
	{

	}

	public virtual bool CheckPortal2(Portal portal)
	{
		return true;
	}

	public virtual bool CheckPortal13(Portal portal)
	{
		return false;
	}

	public virtual bool CheckPortal48(Portal portal)
	{
		return true;
	}

	public virtual bool CheckPortal32(Portal portal)
	{
		return false;
	}

	public virtual bool CheckPortal31(Portal portal)
	{
		return false;
	}

	public virtual bool CheckPortal26(Portal portal)
	{
		return false;
	}

	public virtual bool CheckPortal40(Portal portal)
	{
		return true;
	}
}

}
