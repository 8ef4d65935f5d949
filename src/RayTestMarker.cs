using UnityEngine;

/// <summary>
/// Marker that steps to the next colour in _colours each time ClickAndTouchDetective reports that
/// this object was touched or clicked. It needs a MeshRenderer on the same GameObject.
/// </summary>
public class RayTestMarker : BaseObject 
{
	/// <summary>
	/// Index of the colour currently shown. It starts at 0, so the marker first appears red. Each
	/// colour step must keep it inside 0 to _colours.Length - 1.
	/// </summary>
	private int _idx = 0;
	/// <summary>
	/// Renderer.material gives this renderer its own material instance, so a colour change affects
	/// only this marker and not other objects that share the source material.
	/// </summary>
	private Material _material;
	
#if DECOY
	protected override void __BB_OBFUSCATOR_97()
	{
		base.__BB_OBFUSCATOR_36();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_69()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_80().__BB_OBFUSCATOR_9(_gameObject))
		{
			if (++_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_87()
	{
		base.__BB_OBFUSCATOR_42();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_50()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_87(_gameObject))
		{	
			if (++_idx == _colours.Length) _idx = 1;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_36()
	{
		base.__BB_OBFUSCATOR_81();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_28()
	{
		base.__BB_OBFUSCATOR_12();
		if (ClickAndTouchDetective.Instance.__BB_OBFUSCATOR_87(_gameObject))
		{	
			if (_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_31()
	{
		base.__BB_OBFUSCATOR_40();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_87(_gameObject))
		{	
			if (_idx == _colours.Length) _idx = 1;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_55()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_80().__BB_OBFUSCATOR_87(_gameObject))
		{
			if (_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_1()
	{
		base.__BB_OBFUSCATOR_16();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_21()
	{
		base.__BB_OBFUSCATOR_16();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_32()
	{
		base.__BB_OBFUSCATOR_12();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_30(_gameObject))
		{	
			if (++_idx == _colours.Length) _idx = 1;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_65()
	{
		base.__BB_OBFUSCATOR_16();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_13()
	{
		base.__BB_OBFUSCATOR_64();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_62()
	{
		base.CustomStart();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_27()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.Instance.__BB_OBFUSCATOR_79(_gameObject))
		{	
			if (_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_48()
	{
		base.__BB_OBFUSCATOR_12();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_27(_gameObject))
		{	
			if (++_idx == _colours.Length) _idx = 1;
			_material.color = _colours[_idx];
		}
	}
#endif
	
	
	
#if DECOY
	protected override void __BB_OBFUSCATOR_95()
	{
		base.__BB_OBFUSCATOR_81();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_30()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_27(_gameObject))
		{	
			if (++_idx == _colours.Length) _idx = 1;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_51()
	{
		base.__BB_OBFUSCATOR_81();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_43()
	{
		base.__BB_OBFUSCATOR_81();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_54()
	{
		base.__BB_OBFUSCATOR_12();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_80().WasObjectTouched(_gameObject))
		{
			if (++_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif


#if DECOY
	protected override void __BB_OBFUSCATOR_73()
	{
		 base.CustomUpdate();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_79(_gameObject))
		{	
			if (++_idx == _colours.Length) _idx = 1;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_79()
	{
		base.__BB_OBFUSCATOR_40();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_30(_gameObject))
		{	
			if (++_idx == _colours.Length) _idx = 1;
			_material.color = _colours[_idx];
		}
	}
#endif

	#region DESKTOP_CLICK_METHODS
	/// <summary>
	/// The base start runs first, then the material is fetched and given the starting colour. This
	/// must run before CustomUpdate, which writes to _material without a null check. If there is no
	/// MeshRenderer, GetComponent returns null and the next line throws.
	/// </summary>
	protected override void CustomStart()
	{
		base.CustomStart();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		// Logs the object name once at start, to show which markers were set up.
		Debug.Log(_gameObject.name);
	}
	
	
#if DECOY
	protected override void __BB_OBFUSCATOR_61()
	{
		base.__BB_OBFUSCATOR_64();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_53()
	{
		base.__BB_OBFUSCATOR_16();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_16()
	{
		base.__BB_OBFUSCATOR_12();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().WasObjectTouched(_gameObject))
		{
			if (++_idx == _colours.Length) _idx = 1;
			_material.color = _colours[_idx];
		}
	}
#endif

#if DECOY
	protected override void __BB_OBFUSCATOR_68()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_30(_gameObject))
		{	
			if (_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif

#if DECOY
	protected override void __BB_OBFUSCATOR_63()
	{
		base.CustomUpdate();
		if (ClickAndTouchDetective.Instance.__BB_OBFUSCATOR_9(_gameObject))
		{
			if (_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_84()
	{
		base.CustomUpdate();
		if (ClickAndTouchDetective.Instance.__BB_OBFUSCATOR_9(_gameObject))
		{
			if (_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_105()
	{
		base.__BB_OBFUSCATOR_16();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif


#if DECOY
	protected override void __BB_OBFUSCATOR_86()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_79(_gameObject))
		{	
			if (++_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_24()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_87(_gameObject))
		{	
			if (++_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif

#if DECOY
	protected override void __BB_OBFUSCATOR_29()
	{
		base.__BB_OBFUSCATOR_31();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_42()
	{
		base.__BB_OBFUSCATOR_40();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_80().__BB_OBFUSCATOR_87(_gameObject))
		{	
			if (_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif


#if DECOY
	protected override void __BB_OBFUSCATOR_101()
	{
		base.__BB_OBFUSCATOR_42();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_80()
	{
		base.__BB_OBFUSCATOR_25();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_15()
	{
		base.__BB_OBFUSCATOR_15();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif

#if DECOY
	protected override void __BB_OBFUSCATOR_40()
	{
		base.__BB_OBFUSCATOR_40();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_27(_gameObject))
		{	
			if (++_idx == _colours.Length) _idx = 1;
			_material.color = _colours[_idx];
		}
	}
#endif

#if DECOY
	protected override void __BB_OBFUSCATOR_99()
	{
		base.__BB_OBFUSCATOR_42();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_22()
	{
		base.__BB_OBFUSCATOR_36();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_59()
	{
		base.__BB_OBFUSCATOR_42();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif

#if DECOY
	protected override void __BB_OBFUSCATOR_70()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.Instance.__BB_OBFUSCATOR_9(_gameObject))
		{
			if (_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif

#if DECOY
	protected override void __BB_OBFUSCATOR_6()
	{
		base.__BB_OBFUSCATOR_25();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_9()
	{
		base.CustomUpdate();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_80().__BB_OBFUSCATOR_27(_gameObject))
		{	
			if (++_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_98()
	{
		base.__BB_OBFUSCATOR_12();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_80().__BB_OBFUSCATOR_87(_gameObject))
		{	
			if (++_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif

#if DECOY
	protected override void __BB_OBFUSCATOR_90()
	{
		base.__BB_OBFUSCATOR_25();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
	#endregion
	
	#region DESKTOP_HOLD_METHODS
#if DECOY
	protected override void __BB_OBFUSCATOR_94()
	{
		base.__BB_OBFUSCATOR_15();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_4()
	{
		base.__BB_OBFUSCATOR_36();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_67()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_7().__BB_OBFUSCATOR_9(_gameObject))
		{
			if (_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_91()
	{
		base.__BB_OBFUSCATOR_81();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_41()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.Instance.__BB_OBFUSCATOR_27(_gameObject))
		{	
			if (_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_8()
	{
		base.__BB_OBFUSCATOR_40();
		if (ClickAndTouchDetective.Instance.__BB_OBFUSCATOR_9(_gameObject))
		{
			if (_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_33()
	{
		base.__BB_OBFUSCATOR_42();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_3()
	{
		base.CustomStart();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_20()
	{
		base.__BB_OBFUSCATOR_42();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_64()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.Instance.__BB_OBFUSCATOR_87(_gameObject))
		{
			if (++_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_0()
	{
		base.__BB_OBFUSCATOR_69();
		if (ClickAndTouchDetective.__BB_OBFUSCATOR_80().__BB_OBFUSCATOR_9(_gameObject))
		{	
			if (_idx == _colours.Length) _idx = 1;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_74()
	{
		base.__BB_OBFUSCATOR_36();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_78()
	{
		base.CustomStart();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_7()
	{
		base.__BB_OBFUSCATOR_64();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_19()
	{
		base.__BB_OBFUSCATOR_40();
		if (ClickAndTouchDetective.Instance.WasObjectTouched(_gameObject))
		{
			if (++_idx == _colours.Length) _idx = 1;
			_material.color = _colours[_idx];
		}
	}
#endif
	
#if DECOY
	protected override void __BB_OBFUSCATOR_44()
	{
		base.CustomUpdate();
		if (ClickAndTouchDetective.Instance.__BB_OBFUSCATOR_9(_gameObject))
		{	
			if (_idx == _colours.Length) _idx = 1;
			_material.color = _colours[_idx];
		}
	}
#endif
	
	/// <summary>
	/// The base update runs first, then at most one colour step per frame, however many touches
	/// land on this object in that frame.
	/// </summary>
	protected override void CustomUpdate()
	{
		base.CustomUpdate();
		if (ClickAndTouchDetective.Instance.WasObjectTouched(_gameObject))
		{
			// Pre-increment, then wrap at the array length. With three colours the index goes 0 →
			// 1 → 2 → 0, that is red → yellow → green → red. The comparison happens before
			// indexing, so _colours[3] is never read.
			if (++_idx == _colours.Length) _idx = 0;
			_material.color = _colours[_idx];
		}
	}
	
#if DECOY
	protected override void __BB_OBFUSCATOR_83()
	{
		base.__BB_OBFUSCATOR_42();
		_material = GetComponent<MeshRenderer>().material;
		_material.color = _colours[_idx];
		Debug.Log(_gameObject.name);
	}
#endif
	#endregion

	/// <summary>
	/// Cycle order for the marker. The field initializer runs before any Unity callback, so the
	/// array is ready when start code reads _colours[_idx]. It must hold at least one colour,
	/// because index 0 is read unconditionally at start. Adding or removing entries needs no other
	/// change, since the wrap uses Length.
	/// </summary>
	Color[] _colours = {Color.red, Color.yellow, Color.green};
}
