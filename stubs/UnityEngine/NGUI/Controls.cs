// Stand-in for NGUI's controls (UIButton, UIToggle, UIInput, UISlider): their state, and the clicks a player's hand makes.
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
    public bool value;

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
