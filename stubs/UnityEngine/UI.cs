// Stand-in for Unity's UnityEngine.UI widgets: their state and the events they raise. A CanvasGroup
// that is not interactable makes the selectables under it not interactable, as in Unity.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Graphic : UIBehaviour
    {
    }

    public class MaskableGraphic : Graphic
    {
    }

    public class Text : MaskableGraphic
    {
        private string m_Text = "";

        public virtual string text { get => m_Text; set => m_Text = value ?? ""; }
    }

    public class Image : MaskableGraphic
    {
    }

    public class RawImage : MaskableGraphic
    {
    }

    public class GraphicRaycaster : BaseRaycaster
    {
    }

    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public bool interactable { get; set; } = true;

        public virtual bool IsInteractable()
        {
            for (var t = transform; interactable && t != null; t = t.parent)
            {
                var group = t.GetComponent<CanvasGroup>();
                if (group != null && group.enabled && !group.interactable)
                {
                    return false;
                }
            }
            return interactable;
        }

        /// <summary>
        /// Unity's Selectable updates its pressed state and transition here; this stub does
        /// nothing.
        /// </summary>
        public virtual void OnPointerDown(PointerEventData eventData)
        {
        }

        public virtual void OnPointerUp(PointerEventData eventData)
        {
        }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public UnityEvent onClick { get; } = new UnityEvent();

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && IsInteractable())
            {
                onClick.Invoke();
            }
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        private bool m_IsOn;

        public UnityEvent<bool> onValueChanged { get; } = new UnityEvent<bool>();

        /// <summary>onValueChanged is raised only when the value changes.</summary>
        public bool isOn
        {
            get => m_IsOn;
            set
            {
                if (m_IsOn != value)
                {
                    m_IsOn = value;
                    onValueChanged.Invoke(value);
                }
            }
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && IsInteractable())
            {
                isOn = !isOn;
            }
        }
    }

    public class InputField : Selectable
    {
        private string m_Text = "";

        public UnityEvent<string> onValueChanged { get; } = new UnityEvent<string>();

        /// <summary>Raised when editing ends; the host ends an edit after typing.</summary>
        public UnityEvent<string> onEndEdit { get; } = new UnityEvent<string>();

        public string text
        {
            get => m_Text;
            set
            {
                value = value ?? "";
                if (m_Text != value)
                {
                    m_Text = value;
                    onValueChanged.Invoke(value);
                }
            }
        }
    }

    public class Slider : Selectable
    {
        /// <summary>
        /// Unlike Unity's Slider, setting value raises no onValueChanged event and there is no
        /// wholeNumbers rounding.
        /// </summary>
        private float m_Value;

        public float minValue { get; set; }
        public float maxValue { get; set; } = 1;

        /// <summary>Clamped to minValue..maxValue.</summary>
        public float value { get => m_Value; set => m_Value = value < minValue ? minValue : value > maxValue ? maxValue : value; }
    }
}
