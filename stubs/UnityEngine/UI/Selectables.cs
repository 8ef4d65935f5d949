// Stand-in for Unity UI (uGUI): Selectable and the controls (Button, Toggle, Slider, Scrollbar, InputField,
// ScrollRect). They keep their values and fire their events as uGUI does; no pointer or keyboard is simulated.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public struct ColorBlock
	{
		public Color normalColor { get; set; }
		public Color highlightedColor { get; set; }
		public Color pressedColor { get; set; }
		public Color disabledColor { get; set; }
		public float colorMultiplier { get; set; }

		public static ColorBlock defaultColorBlock => new ColorBlock
		{
			normalColor = new Color32(255, 255, 255, 255), highlightedColor = new Color32(245, 245, 245, 255),
			pressedColor = new Color32(200, 200, 200, 255), disabledColor = new Color32(200, 200, 200, 128),
			colorMultiplier = 1f
		};
	}

	public struct SpriteState
	{
		public Sprite highlightedSprite { get; set; }
		public Sprite pressedSprite { get; set; }
	}

	[RequireComponent(typeof(RectTransform))]
	public class Selectable : UIBehaviour
	{
		Graphic m_TargetGraphic;

		public bool interactable { get; set; } = true;
		public ColorBlock colors { get; set; } = ColorBlock.defaultColorBlock;
		public SpriteState spriteState { get; set; }
		// scene data is absent: the target graphic is the control's own Image
		public Graphic targetGraphic { get => m_TargetGraphic ??= GetComponent<Image>(); set => m_TargetGraphic = value; }
		public Image image { get => targetGraphic as Image; set => m_TargetGraphic = value; }

		public virtual void Select()
		{
			if (EventSystem.current != null) EventSystem.current.SetSelectedGameObject(gameObject);
		}
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }

		public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

		// a click on the button: its listeners run (IPointerClickHandler)
		public virtual void OnPointerClick(PointerEventData eventData)
		{
			// eventData is ignored, so any mouse button, or null, clicks; uGUI's Button answers
			// only the left button.
			if (IsActive() && interactable) onClick.Invoke();
		}
	}

	public class Toggle : Selectable
	{
		public class ToggleEvent : UnityEvent<bool> { }

		bool m_IsOn = true;

		public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();

		public bool isOn
		{
			get => m_IsOn;
			set { if (m_IsOn == value) return; m_IsOn = value; onValueChanged.Invoke(value); }
		}
	}

	public class Slider : Selectable
	{
		public class SliderEvent : UnityEvent<float> { }

		float m_Value;

		/// <summary>
		/// Setting minValue or maxValue doesn't clamp value again here, unlike uGUI's Slider: value
		/// 0.8, then maxValue 0.5, stays 0.8.
		/// </summary>
		public float minValue { get; set; }
		public float maxValue { get; set; } = 1f;
		public SliderEvent onValueChanged { get; set; } = new SliderEvent();

		public float value
		{
			get => m_Value;
			set
			{
				float v = Mathf.Clamp(value, minValue, maxValue);
				if (m_Value == v) return;
				m_Value = v;
				onValueChanged.Invoke(v);
			}
		}
	}

	public class Scrollbar : Selectable
	{
		float m_Value;
		public float value { get => m_Value; set => m_Value = Mathf.Clamp01(value); }
	}

	public class ScrollRect : UIBehaviour
	{
		public class ScrollRectEvent : UnityEvent<Vector2> { }

		Vector2 position = new Vector2(0f, 1f);

		public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();

		public Vector2 normalizedPosition
		{
			get => position;
			// The event fires from the setter at once; uGUI's ScrollRect moves its content and
			// reports the change in LateUpdate.
			set { if (position == value) return; position = value; onValueChanged.Invoke(value); }
		}
		public float verticalNormalizedPosition { get => position.y; set => normalizedPosition = new Vector2(position.x, value); }

		// layout is not computed (nothing is drawn)
		public virtual void CalculateLayoutInputHorizontal() { }
		public virtual void CalculateLayoutInputVertical() { }
		public virtual void SetLayoutHorizontal() { }
		public virtual void SetLayoutVertical() { }
	}

	// Focus: ActivateInputField or Select gives this field the keyboard focus (the previously focused field loses
	// it); DeactivateInputField, or the event system selecting another object, takes it away and sends onEndEdit.
	public class InputField : Selectable
	{
		public class SubmitEvent : UnityEvent<string> { }
		public class OnChangeEvent : UnityEvent<string> { }

		static InputField focused;
		string m_Text = "";

		public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
		public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
		public bool readOnly { get; set; }
		public int caretPosition { get; set; }

		public string text
		{
			get => m_Text;
			set
			{
				value ??= "";
				if (m_Text == value) return;
				m_Text = value;
				if (caretPosition > m_Text.Length) caretPosition = m_Text.Length;
				onValueChanged.Invoke(m_Text);
			}
		}

		public bool isFocused => focused == this;

		public void ActivateInputField()
		{
			if (!IsActive() || !interactable || focused == this) return;
			if (focused != null) focused.DeactivateInputField();
			focused = this;
			if (EventSystem.current != null) EventSystem.current.SetSelectedGameObject(gameObject);
		}

		public void DeactivateInputField()
		{
			if (focused != this) return;
			focused = null;
			caretPosition = 0;
			onEndEdit.Invoke(m_Text);
		}

		public override void Select()
		{
			base.Select();
			ActivateInputField();
		}

		/// <summary>
		/// shift is ignored, as there is no selection; in uGUI shift extends the selection instead
		/// of moving both ends.
		/// </summary>
		public void MoveTextStart(bool shift) => caretPosition = 0;
		public void MoveTextEnd(bool shift) => caretPosition = m_Text.Length;

		void OnDisable() => DeactivateInputField();

		internal static void Deselected(GameObject go)
		{
			if (focused != null && focused.gameObject == go) focused.DeactivateInputField();
		}
	}
}
