// Stand-in for Unity (UnityEngine.UI): Graphic, Text, Image, Selectable, Button, ScrollRect as plain values;
// nothing is drawn. A click is the host or a test calling Button.OnPointerClick (or onClick.Invoke).
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = Color.white;
        public virtual bool raycastTarget { get; set; } = true;
        public RectTransform rectTransform => transform as RectTransform;
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Text : MaskableGraphic
    {
        string m_Text = "";
        // As in Unity, setting null leaves an empty string.
        public virtual string text { get => m_Text; set => m_Text = value ?? ""; }
        public Font font { get; set; }
        public int fontSize { get; set; } = 14;
        public TextAnchor alignment { get; set; } = TextAnchor.UpperLeft;
        public bool resizeTextForBestFit { get; set; }
    }

    public class Image : MaskableGraphic
    {
        float m_FillAmount = 1f;
        public Sprite sprite { get; set; }
        // As in Unity, the fill amount is kept between 0 and 1.
        public float fillAmount { get => m_FillAmount; set => m_FillAmount = value < 0f ? 0f : value > 1f ? 1f : value; }

        // A blank sprite has no pixel size, so the rect keeps its size.
        public virtual void SetNativeSize() { }
    }

    public class Selectable : UIBehaviour, IPointerDownHandler
    {
        Image m_Image;
        public bool interactable { get; set; } = true;
        public virtual bool IsInteractable() => interactable;
        // As in Unity, the Image it shows: the one on its own object unless another was set.
        public Image image { get => m_Image != null ? m_Image : GetComponent<Image>(); set => m_Image = value; }

        // As in Unity, pressing a selectable makes it the EventSystem's selected object.
        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (IsInteractable() && EventSystem.current != null)
                EventSystem.current.SetSelectedGameObject(gameObject, eventData);
        }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }

        ButtonClickedEvent m_OnClick;
        Button m_OnClickOwner;

        public ButtonClickedEvent onClick
        {
            get
            {
                // A clone made by Instantiate gets its own event with the same listeners, not the original's.
                if (!ReferenceEquals(m_OnClickOwner, this))
                {
                    m_OnClick = m_OnClick == null ? new ButtonClickedEvent() : (ButtonClickedEvent)m_OnClick.CopyTo(new ButtonClickedEvent());
                    m_OnClickOwner = this;
                }
                return m_OnClick;
            }
            set { m_OnClick = value; m_OnClickOwner = this; }
        }

        // As in Unity, a click does nothing on an inactive, disabled or non-interactable button.
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (!IsActive() || !IsInteractable()) return;
            onClick.Invoke();
        }
    }

    public class ScrollRect : UIBehaviour
    {
        public RectTransform content { get; set; }
    }
}

namespace UnityEngine
{
    // Stand-in for Unity's Canvas: only found with FindObjectsOfType and searched for children here.
    public sealed class Canvas : Behaviour { }

    public enum TextAnchor
    {
        UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5,
        LowerLeft = 6, LowerCenter = 7, LowerRight = 8
    }
}
