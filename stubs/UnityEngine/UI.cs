// Stand-in for UnityEngine.UI and UnityEngine.EventSystems: the UI components keep their state in
// serialized fields (so views set them and Instantiate copies them) and draw nothing. A Button
// press or a Toggle flip comes from the host (stubs/Player) or a test, and fires the wired handlers.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }

    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IDragHandler : IEventSystemHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public class BaseEventData { }

    public class PointerEventData : BaseEventData
    {
        public Vector2 delta { get; set; }
    }

    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
    }
}

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        [SerializeField] Color m_Color = Color.white;

        public virtual Color color { get => m_Color; set => m_Color = value; }

        public RectTransform rectTransform => transform as RectTransform;
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        [SerializeField] Sprite m_Sprite;
        [SerializeField] float m_FillAmount = 1;
        [SerializeField] bool m_PreserveAspect;

        public Sprite sprite { get => m_Sprite; set => m_Sprite = value; }
        public float fillAmount { get => m_FillAmount; set => m_FillAmount = Mathf.Clamp01(value); }
        public bool preserveAspect { get => m_PreserveAspect; set => m_PreserveAspect = value; }
    }

    public class Text : MaskableGraphic
    {
        [SerializeField] string m_Text = "";
        [SerializeField] int m_FontSize = 14;

        public virtual string text { get => m_Text; set => m_Text = value ?? ""; }
        public int fontSize { get => m_FontSize; set => m_FontSize = value; }
    }

    public class Selectable : UIBehaviour
    {
        [SerializeField] bool m_Interactable = true;
        [SerializeField] Graphic m_TargetGraphic;

        public bool interactable { get => m_Interactable; set => m_Interactable = value; }

        public Image image
        {
            // Unity returns only the target graphic as an Image; the fallback to the object's own
            // Image exists only in this stub.
            get => (m_TargetGraphic as Image) ?? GetComponent<Image>();
            set => m_TargetGraphic = value;
        }

        /// <summary>Whether a press reaches it: active, enabled and interactable.</summary>
        internal bool Pressable => this && enabled && gameObject.activeInHierarchy && interactable;
    }

    public class Button : Selectable
    {
        [SerializeField] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick { get => m_OnClick; set => m_OnClick = value; }

        /// <summary>A click from the host or a test.</summary>
        internal bool Press()
        {
            if (!Pressable) return false;
            m_OnClick.Invoke();
            return true;
        }

        [System.Serializable]
        public class ButtonClickedEvent : UnityEvent { }
    }

    public class Toggle : Selectable
    {
        [SerializeField] bool m_IsOn;

        public ToggleEvent onValueChanged = new ToggleEvent();

        public bool isOn
        {
            get => m_IsOn;
            set
            {
                if (m_IsOn == value) return;
                m_IsOn = value;
                onValueChanged.Invoke(value);
            }
        }

        /// <summary>A click from the host or a test flips it.</summary>
        internal bool Press()
        {
            if (!Pressable) return false;
            isOn = !isOn;
            return true;
        }

        [System.Serializable]
        public class ToggleEvent : UnityEvent<bool> { }
    }

    public class Slider : Selectable
    {
        [SerializeField] float m_Value;
        [SerializeField] float m_MinValue;
        [SerializeField] float m_MaxValue = 1;

        public float maxValue { get => m_MaxValue; set => m_MaxValue = value; }
        /// <summary>
        /// Setting the value fires no event here, whereas Unity's Slider invokes onValueChanged
        /// when the value changes; there is also no wholeNumbers rounding.
        /// </summary>
        public virtual float value { get => m_Value; set => m_Value = System.Math.Clamp(value, m_MinValue, System.Math.Max(m_MinValue, m_MaxValue)); }
    }

    public class InputField : Selectable
    {
        [SerializeField] string m_Text = "";

        /// <summary>
        /// Unity's InputField text setter also fires onValueChanged; here nothing fires.
        /// </summary>
        public string text { get => m_Text; set => m_Text = value ?? ""; }
    }

    public class Scrollbar : Selectable
    {
        [SerializeField] float m_Size = 0.2f;

        public float size { get => m_Size; set => m_Size = Mathf.Clamp01(value); }
    }

    public class ScrollRect : UIBehaviour
    {
        [SerializeField] RectTransform m_Content;

        public RectTransform content { get => m_Content; set => m_Content = value; }
    }

    public abstract class BaseMeshEffect : UIBehaviour { }

    public class Shadow : BaseMeshEffect
    {
        [SerializeField] Color m_EffectColor = new Color(0, 0, 0, 0.5f);

        public Color effectColor { get => m_EffectColor; set => m_EffectColor = value; }
    }

    public class Outline : Shadow { }
}
