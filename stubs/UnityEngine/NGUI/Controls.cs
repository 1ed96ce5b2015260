// Stand-in for NGUI's controls (UIButton, UIToggle with its EventDelegate, UIInput, UISlider): their state, and the clicks a player's hand makes.
using System.Collections.Generic;
using UnityEngine;

public class UIButton : MonoBehaviour
{
    // As in NGUI, a button is disabled through its collider when it has one.
    public bool isEnabled
    {
        get
        {
            Collider[] colliders = gameObject.GetComponents<Collider>();
            return enabled && (colliders.Length == 0 || colliders[0].enabled);
        }
        set
        {
            Collider[] colliders = gameObject.GetComponents<Collider>();
            if (colliders.Length > 0)
            {
                colliders[0].enabled = value;
            }
            else
            {
                enabled = value;
            }
        }
    }
}

public class UIToggle : MonoBehaviour
{
    public List<EventDelegate> onChange = new List<EventDelegate>();
    private bool _value;

    // As in NGUI, a change of state, by a tap or by code, runs onChange.
    public bool value
    {
        get { return _value; }
        set
        {
            if (_value != value)
            {
                _value = value;
                EventDelegate.Execute(onChange);
            }
        }
    }

    // As in NGUI, a disabled toggle ignores the tap.
    private void OnClick()
    {
        if (enabled)
        {
            value = !value;
        }
    }
}

public class UIInput : MonoBehaviour
{
    public string value = string.Empty;
}

public class UISlider : MonoBehaviour
{
    public float value;
}

public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback _callback;

    private EventDelegate(Callback callback)
    {
        _callback = callback;
    }

    public static void Add(List<EventDelegate> list, Callback callback)
    {
        list.Add(new EventDelegate(callback));
    }

    public static void Execute(List<EventDelegate> list)
    {
        foreach (EventDelegate item in list.ToArray())
        {
            item._callback();
        }
    }
}
