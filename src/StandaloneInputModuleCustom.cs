/*
 * Makes the pointer data that StandaloneInputModule keeps for each pointer readable from outside
 * the module, because the base class only offers it to subclasses through the protected
 * GetLastPointerEventData. Every public method here takes a pointer id and passes it unchanged to
 * that base call, so for the same id they all return the same object and can be used
 * interchangeably. The result is whatever the event system recorded when it last processed that
 * pointer, because the module keeps no state of its own.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class StandaloneInputModuleCustom : StandaloneInputModule
{
	/// <summary>
	/// This forwards exactly like GetLastPointerEventDataPublic, so its result depends only on the
	/// id and on what the base module last stored for it.
	/// </summary>
	public PointerEventData __BB_OBFUSCATOR_69(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_50(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_70(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_56(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_17(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_45(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_8(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_20(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_77(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_76(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_61(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_63(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_40(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_74(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_4(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_18(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_36(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	/// <summary>
	/// The base module gives mouse buttons negative ids (left -1, right -2, middle -3) and touches
	/// their finger id from 0 upward, so a caller asking about a left click passes -1. If nothing
	/// has been stored for the id yet, for example before the first event, the base lookup returns
	/// null, so callers must check for null.
	/// </summary>
	public PointerEventData GetLastPointerEventDataPublic (int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_53(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_28(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_57(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_14(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_10(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_82(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_48(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_38(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_60(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_42(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_29(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_6(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_30(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_55(int id)
	{	
		return base.GetLastPointerEventData(id);
	}
	/// <summary>
	/// Does no work beyond the implicit base constructor call, so all state the methods read comes
	/// from the base module's own event processing.
	/// </summary>
	public StandaloneInputModuleCustom()

	{

	}

	public PointerEventData __BB_OBFUSCATOR_72(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_46(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_5(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_64(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_15(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_62(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_9(int id)
	{	
		return base.GetLastPointerEventData(id);
	}

	public PointerEventData __BB_OBFUSCATOR_27(int id)
	{	
		return base.GetLastPointerEventData(id);
	}
}
