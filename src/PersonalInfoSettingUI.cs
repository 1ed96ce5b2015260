/*
 * Finds the personal-info screen's name and signature inputs and its two buttons by their paths.
 * PersonalInfoSettingUIControl fills and wires them, so Initialize must run before any field is
 * read.
 */
using UnityEngine;

public class PersonalInfoSettingUI
{
    public GameObject _uiRoot;
    public UIInput NameInput;
    public UIInput SignatureInput;
    public GameObject ConfirmBtn;
    public GameObject BackBtn;

    public void Initialize()
    {
        // The panel must be active in the scene, since GameObject.Find skips inactive objects.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/PersonalInfoSettingUI");
        NameInput = _uiRoot.transform.FindChild("Name/Input").GetComponent<UIInput>();
        SignatureInput = _uiRoot.transform.FindChild("Signature/Input").GetComponent<UIInput>();
        ConfirmBtn = _uiRoot.transform.FindChild("ConfirmBtn").gameObject;
        BackBtn = _uiRoot.transform.FindChild("BackBtn").gameObject;
    }

    public void Uninitialize()
    {
    }
}
