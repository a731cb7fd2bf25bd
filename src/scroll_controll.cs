/*
 * Sets the scroll view's content to a fixed 100 by 10000 size at start, through its ScrollRect
 * component.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class scroll_controll : MonoBehaviour
{
    void Start()
    {
        scrollRect = GetComponent<ScrollRect>();

        SetContentSize();

    }
    void SetContentSize()
    {
        float width = 100f;
        float height = 10000f;
        scrollRect.content.sizeDelta = new Vector2(width, height);
    }
}
