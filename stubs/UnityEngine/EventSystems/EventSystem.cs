// Stand-in for Unity UI's event system: EventSystem (current, selected object), event data, input modules and
// raycaster bases, EventTrigger and the handler interfaces the code implements. No pointer is simulated:
// nothing is ever under the pointer.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
	public abstract class UIBehaviour : MonoBehaviour
	{
		public virtual bool IsActive() => isActiveAndEnabled;
	}

	public class EventSystem : UIBehaviour
	{
		public static EventSystem current { get; set; }

		public GameObject currentSelectedGameObject { get; private set; }

		void OnEnable() { if (current == null) current = this; }
		void OnDisable() { if (current == this) current = null; }

		// the object losing selection is deselected (a focused InputField on it loses focus)
		public void SetSelectedGameObject(GameObject selected)
		{
			// Unity also sends deselect and select events to the handlers on both objects, but
			// here only InputField.Deselected is told.
			GameObject old = currentSelectedGameObject;
			if (old == selected) return;
			currentSelectedGameObject = selected;
			if (old != null) UI.InputField.Deselected(old);
		}

		public bool IsPointerOverGameObject() => false;
		public bool IsPointerOverGameObject(int pointerId) => false;
	}

	public class BaseEventData
	{
		/// <summary>
		/// The event system argument is dropped, whereas Unity's event data keeps it for
		/// selectedObject and currentInputModule.
		/// </summary>
		public BaseEventData(EventSystem eventSystem) { }
	}

	public class PointerEventData : BaseEventData
	{
		public enum InputButton { Left, Right, Middle }

		public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }

		public InputButton button { get; set; }
		public Vector2 position { get; set; }
		public GameObject pointerEnter { get; set; }
		public GameObject pointerPress { get; set; }
		public Camera pressEventCamera { get; set; }
	}

	public abstract class BaseInputModule : UIBehaviour { }

	public abstract class PointerInputModule : BaseInputModule
	{
		protected Dictionary<int, PointerEventData> m_PointerData = new Dictionary<int, PointerEventData>();

		protected PointerEventData GetLastPointerEventData(int id) => m_PointerData.TryGetValue(id, out var data) ? data : null;
	}

	public class StandaloneInputModule : PointerInputModule { }

	public abstract class BaseRaycaster : UIBehaviour { }

	public interface IEventSystemHandler { }
	public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
	public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
	public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
	public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
	public interface IDropHandler : IEventSystemHandler { void OnDrop(PointerEventData eventData); }

	public enum EventTriggerType
	{
		PointerEnter, PointerExit, PointerDown, PointerUp, PointerClick, Drag, Drop, Scroll, UpdateSelected, Select,
		Deselect, Move, InitializePotentialDrag, BeginDrag, EndDrag, Submit, Cancel
	}

	// entries run their callbacks when the matching pointer event reaches the trigger
	public class EventTrigger : MonoBehaviour
	{
		public class TriggerEvent : UnityEvent<BaseEventData> { }

		public class Entry
		{
			public EventTriggerType eventID = EventTriggerType.PointerClick;
			public TriggerEvent callback = new TriggerEvent();
		}

		[SerializeField] List<Entry> m_Delegates = new List<Entry>();

		public List<Entry> triggers { get => m_Delegates; set => m_Delegates = value; }

		void Execute(EventTriggerType id, BaseEventData eventData)
		{
			foreach (Entry e in m_Delegates.ToArray())
				if (e.eventID == id) e.callback?.Invoke(eventData);
		}

		/// <summary>
		/// Unity's EventTrigger has one method for each EventTriggerType, but here only enter, exit
		/// and click run entries.
		/// </summary>
		public virtual void OnPointerEnter(PointerEventData eventData) => Execute(EventTriggerType.PointerEnter, eventData);
		public virtual void OnPointerExit(PointerEventData eventData) => Execute(EventTriggerType.PointerExit, eventData);
		public virtual void OnPointerClick(PointerEventData eventData) => Execute(EventTriggerType.PointerClick, eventData);
	}
}
