/*
 * Component carrying a style and a click event, which also stacks its Icon, Text and Button
 * children at fixed local offsets, top to bottom.
 */
using UnityEngine;
using UnityEngine.Events;

namespace NullStatusControl;

public class NullStatus : MonoBehaviour
{
    public enum NullStatusStyle
    {
        Information
    }

    public NullStatusStyle Style;
    public UnityEvent ButtonClickEvent = new UnityEvent();

    public void SetElementDefaultPosition()
    {
        // Find gives null for a missing child, and this line then throws.
        transform.Find("Icon").localPosition = new Vector3(0, 40, 0);
        transform.Find("Text").localPosition = new Vector3(0, -20, 0);
        transform.Find("Button").localPosition = new Vector3(0, -60, 0);
    }
}
