/*
 * Looks up every part of the tutorial overlay under one root and keeps a reference to each. Most
 * parts go through Child, which hides them as they are found, so the overlay opens showing only
 * the parts a step turns on. A few widgets are looked up directly by a path beneath their parent
 * and are not hidden on their own: they show or hide with that parent. Initialize must run before
 * any field is read, because every field stays null until then.
 */
using UnityEngine;

/// <summary>
/// The tutorial overlay: a tip box, a mask for each step that points at a part of the screen
/// beneath, full-screen covers, and the panel of an item's properties. TipsBox takes a tap
/// anywhere on the overlay.
/// </summary>
public class ShadeUI
{
    /// <summary>
    /// Root of the overlay; every other path is relative to it.
    /// </summary>
    public GameObject _uiRoot;
    /// <summary>
    /// Not passed through Child, so it keeps the active state it has in the scene; it is the only
    /// top-level part left that way.
    /// </summary>
    public UISprite TipsBox;
    /// <summary>
    /// The tip panel; its text is ShadeTipslabel, which is found under it and shows or hides with
    /// it.
    /// </summary>
    public GameObject ShadeTips;
    public UILabel ShadeTipslabel;
    /// <summary>
    /// A UISprite rather than a GameObject, so Initialize hides it through its gameObject instead
    /// of through Child.
    /// </summary>
    public UISprite AllShadeBtn;
    public GameObject AllShade;
    /// <summary>
    /// One mask per tutorial step, each found by its own name directly under the root and hidden by
    /// Child until its step shows it.
    /// </summary>
    public GameObject NewGiftGivingShade;
    public GameObject EmailAndTaskShade;
    public GameObject HallGotoFriendShade;
    public GameObject AddFriendShade;
    public GameObject Renwu;
    public GameObject StrengthenskillShade;
    public GameObject Specialprop;
    public GameObject GoGetcardShade;
    public GameObject SetShade;
    public GameObject GetcardTypeShade;
    public GameObject ConfirmGetcardShade;
    public GameObject ChoosePropShade;
    public GameObject GoPropShade;
    public GameObject EquipPropShade;
    public GameObject GoStrengthShade;
    public GameObject ChooseSecondPropShade;
    public GameObject StrengthShade;
    public GameObject HallGotoChoosegametypeui;
    public GameObject Single;
    public GameObject AingleChuji;
    public GameObject Newgameguid;
    public GameObject NearFriend;
    public GameObject SendEmailShade;
    public GameObject GiftGivingShade;
    public GameObject SendMessageShade;
    public GameObject HallGotoPVEui;
    public GameObject PveNewguidShade;
    public GameObject NewguidPveOneShade;
    public GameObject Newguid2tipsShade;

    // The properties of an item, shown after strengthening it.
    public GameObject Property;
    public UISprite PropIcon;
    public UILabel PropLv;
    public UISprite PropQualiy;
    public UILabel PropName;
    public UILabel PropSr;
    /// <summary>
    /// The experience bar; Currentexp is the label inside it, at ExpLine/Exp.
    /// </summary>
    public UISlider PropExp_line;
    public UILabel Currentexp;
    /// <summary>
    /// The item's effect values, one label each, all under Property; they carry no hiding of their
    /// own.
    /// </summary>
    public UILabel _discountSpecialFee;
    public UILabel _escapeProb;
    public UILabel _rollPrecision;
    public UILabel _buildDiscount;
    public UILabel _goodcardsProb;
    public UILabel _buyDiscount;
    public UILabel _increaseHonor;

    public void Initialize()
    {
        // GameObject.Find finds active objects only, so the ShadeUI root must be active when this
        // runs; if it is not found, the next line throws.
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/ShadeUI");
        TipsBox = _uiRoot.transform.FindChild("TipsBox").GetComponent<UISprite>();
        ShadeTips = Child("ShadeTips");
        // Looked up by path rather than through Child, so the label itself is not hidden; it
        // follows ShadeTips.
        ShadeTipslabel = _uiRoot.transform.FindChild("ShadeTips/Label").GetComponent<UILabel>();
        AllShadeBtn = _uiRoot.transform.FindChild("AllShadeBtn").GetComponent<UISprite>();
        AllShadeBtn.gameObject.SetActive(false);
        AllShade = Child("AllShade");
        NewGiftGivingShade = Child("NewGiftGivingShade");
        EmailAndTaskShade = Child("EmailAndTaskShade");
        HallGotoFriendShade = Child("HallGotoFriendShade");
        AddFriendShade = Child("AddFriendShade");
        Renwu = Child("Renwu");
        StrengthenskillShade = Child("StrengthenskillShade");
        Specialprop = Child("Specialprop");
        GoGetcardShade = Child("GoGetcardShade");
        SetShade = Child("SetShade");
        GetcardTypeShade = Child("GetcardTypeShade");
        ConfirmGetcardShade = Child("ConfirmGetcardShade");
        ChoosePropShade = Child("ChoosePropShade");
        GoPropShade = Child("GoPropShade");
        EquipPropShade = Child("EquipPropShade");
        GoStrengthShade = Child("GoStrengthShade");
        ChooseSecondPropShade = Child("ChooseSecondPropShade");
        StrengthShade = Child("StrengthShade");
        HallGotoChoosegametypeui = Child("HallGotoChoosegametypeui");
        Single = Child("Single");
        AingleChuji = Child("AingleChuji");
        Newgameguid = Child("Newgameguid");
        NearFriend = Child("NearFriend");
        SendEmailShade = Child("SendEmailShade");
        GiftGivingShade = Child("GiftGivingShade");
        SendMessageShade = Child("SendMessageShade");
        HallGotoPVEui = Child("HallGotoPVEui");
        PveNewguidShade = Child("PveNewguidShade");
        NewguidPveOneShade = Child("NewguidPveOneShade");
        Newguid2tipsShade = Child("Newguid2tipsShade");
        Property = Child("Property");
        // The Property panel's children are found directly and left active, so they appear as soon
        // as Property is shown.
        PropIcon = _uiRoot.transform.FindChild("Property/Icon").GetComponent<UISprite>();
        PropLv = _uiRoot.transform.FindChild("Property/Lv").GetComponent<UILabel>();
        PropQualiy = _uiRoot.transform.FindChild("Property/Quality").GetComponent<UISprite>();
        PropName = _uiRoot.transform.FindChild("Property/Name").GetComponent<UILabel>();
        PropSr = _uiRoot.transform.FindChild("Property/Specification").GetComponent<UILabel>();
        PropExp_line = _uiRoot.transform.FindChild("Property/ExpLine").GetComponent<UISlider>();
        Currentexp = _uiRoot.transform.FindChild("Property/ExpLine/Exp").GetComponent<UILabel>();
        _discountSpecialFee = _uiRoot.transform.FindChild("Property/DiscountSpecialFee").GetComponent<UILabel>();
        _escapeProb = _uiRoot.transform.FindChild("Property/EscapeProb").GetComponent<UILabel>();
        _rollPrecision = _uiRoot.transform.FindChild("Property/RollPrecision").GetComponent<UILabel>();
        _buildDiscount = _uiRoot.transform.FindChild("Property/BuildDiscount").GetComponent<UILabel>();
        _goodcardsProb = _uiRoot.transform.FindChild("Property/GoodcardsProb").GetComponent<UILabel>();
        _buyDiscount = _uiRoot.transform.FindChild("Property/BuyDiscount").GetComponent<UILabel>();
        _increaseHonor = _uiRoot.transform.FindChild("Property/IncreaseHonor").GetComponent<UILabel>();
    }

    /// <summary>
    /// Nothing is released; the references stay set until the next Initialize finds them again.
    /// </summary>
    public void Uninitialize()
    {
    }

    // Every part but the tap box starts hidden; each step shows its own.
    private GameObject Child(string path)
    {
        // The path may run through several levels, as in Property/Icon. A name missing from the
        // scene makes FindChild return null, and reading gameObject on it throws, so Initialize
        // stops at the first missing part.
        GameObject child = _uiRoot.transform.FindChild(path).gameObject;
        child.SetActive(false);
        return child;
    }
}
