/*
 * Queues hint texts and shows them one at a time on a single label, each for HintTime seconds,
 * driven by Update each frame; the loading object is switched directly by OpenLoad and CloseLoad.
 * Initialize must run first because it creates both objects under the UI system's parent. Until
 * then Update does nothing, while AddHintStr still queues.
 */
using System.Collections.Generic;
using UnityEngine;
using fogs.proto.msg;

/// <summary>
/// Short hints that show over every screen for a moment, one after another, and the loading
/// mark shown while a request is under way.
/// </summary>
public class HintManager : MonoSingleton<HintManager>
{
    public const float HintTime = 2.0f;

    private readonly Queue<string> _hints = new Queue<string>();
    private GameObject _hint;
    private UILabel _hintLabel;
    private GameObject _load;
    private float _hintEnd;

    public void Initialize()
    {
        Transform panel = Singleton<UISystem>.Instance.parentTran;
        _hint = CommonFunction.InstantiateObject(ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/HintUI"), panel);
        _hint.name = "HintUI";
        _hintLabel = _hint.transform.FindChild("Label").GetComponent<UILabel>();
        _hint.SetActive(false);
        _load = CommonFunction.InstantiateObject(ResourceLoadManager.Instance.LoadPrefab("Prefabs_UI/LoadUI"), panel);
        _load.name = "LoadUI";
        _load.SetActive(false);
    }

    public void AddHintStr(string str)
    {
        _hints.Enqueue(str);
    }

    /// <summary>
    /// The hint for an error code a server reply carries.
    /// </summary>
    public void ErrorCodeHint(int code)
    {
        // The code is cast to uint for the lookup; the uint overload casts back to int and lands
        // here.
        AddHintStr(ErrorCodeString((uint)code));
    }

    public void ErrorCodeHint(uint code)
    {
        ErrorCodeHint((int)code);
    }

    public void OpenLoad()
    {
        _load.SetActive(true);
    }

    public void CloseLoad()
    {
        _load.SetActive(false);
    }

    private static string ErrorCodeString(uint code)
    {
        switch ((ERROR_CODE)code)
        {
            case ERROR_CODE.DIAMOND_NOT_ENOUGH:
                return ConstString.DIAMONDNOTENOUGH;
            case ERROR_CODE.BEAN_NOT_ENOUGH:
                return ConstString.BEANNOTENOUGH;
        }
        // Any other code shows the fixed prefix followed by its number.
        return "Lỗi " + code;
    }

    void Update()
    {
        if (_hint == null)
        {
            return;
        }
        // Hiding before checking the queue lets the next hint appear in the same frame the last
        // one expires: a hint shown at 10.0 is replaced on the first frame at or after 12.0.
        if (_hint.activeSelf && Time.time >= _hintEnd)
        {
            _hint.SetActive(false);
        }
        if (!_hint.activeSelf && _hints.Count > 0)
        {
            _hintLabel.text = _hints.Dequeue();
            _hint.SetActive(true);
            _hintEnd = Time.time + HintTime;
        }
    }
}
