/*
 * Builds a status view from bare objects: a root named after the control type, carrying
 * NullStatus, with Icon, Text and Button children that it lays out.
 */
using UnityEngine;
using UnityEngine.UI;

namespace NullStatusControl;

public class NullStatusCreator
{
    public GameObject Create()
    {
        GameObject root = new GameObject(NullStatusInfo.ControlType);
        NullStatus nullStatus = root.AddComponent<NullStatus>();
        foreach (string name in new[] { "Icon", "Text", "Button" })
        {
            new GameObject(name).transform.SetParent(root.transform);
        }
        // The listener is bound to the event object that exists now, so listeners added to it
        // later still fire.
        root.transform.Find("Button").gameObject.AddComponent<Button>().onClick.AddListener(nullStatus.ButtonClickEvent.Invoke);
        nullStatus.SetElementDefaultPosition();
        return root;
    }
}
