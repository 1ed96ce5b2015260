/*
 * Looks up the game-type screen's objects under one fixed scene path and keeps them for
 * ChooseGameTypeUIControl, which hooks their clicks only after Initialize has filled these fields.
 */
using System.Collections.Generic;
using UnityEngine;

public class ChooseGameTypeUI
{
    /// <summary>
    /// The difficulties each kind of match offers, buttons Diffculty1.. and Single1...
    /// </summary>
    public const int DiffcultyCount = 3;

    public GameObject _uiRoot;
    public GameObject GameDiffculty;
    public GameObject SingleGameType;
    public GameObject PVPBtn;
    public GameObject SingleBtn;
    public GameObject BackBtn;
    public List<GameObject> DiffcultyBtns = new List<GameObject>();
    public List<GameObject> SingleBtns = new List<GameObject>();

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/ChooseGameTypeUI");
        GameDiffculty = _uiRoot.transform.FindChild("GameDiffculty").gameObject;
        SingleGameType = _uiRoot.transform.FindChild("SingleGameType").gameObject;
        PVPBtn = _uiRoot.transform.FindChild("PVPBtn").gameObject;
        SingleBtn = _uiRoot.transform.FindChild("SingleBtn").gameObject;
        BackBtn = _uiRoot.transform.FindChild("BackBtn").gameObject;
        // Cleared first so that a repeated Initialize does not append a second set of buttons
        // after the first.
        DiffcultyBtns.Clear();
        SingleBtns.Clear();
        // Index i holds button i+1, with Diffculty1 at 0, which is why the controller turns
        // IndexOf(go)+1 into the difficulty: Diffculty3 gives 3.
        for (int i = 1; i <= DiffcultyCount; i++)
        {
            DiffcultyBtns.Add(GameDiffculty.transform.FindChild("Diffculty" + i).gameObject);
            SingleBtns.Add(SingleGameType.transform.FindChild("Single" + i).gameObject);
        }
    }

    public void Uninitialize()
    {
    }
}
