/*
 * Places one HP effect instance under a randomly chosen anchor, choosing only among the first
 * anchors up to the player's current Hp. CreatEffect runs on enable and then from Update whenever
 * the random 3–4 second interval has passed. The instance is created only while _hpEffect is still
 * null.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Script.Common;
using Assets.Script;

public class PlayerHPEffect : MonoBehaviour
{
    public GameObject hpeffectObj;
    GameObject _hpEffect;
	float currentTime;
    public List<Transform> _pos = new List<Transform>();
    private int anchorCount = -1;
    /// <summary>
    /// Starts at 1 second and is re-randomised to between 3 and 4 seconds on each CreatEffect call
    /// that gets past the Hp check.
    /// </summary>
    private float IntervalTime = 1f;

    void Start()
    {
        if (hpeffectObj == null)
        {
            hpeffectObj = ResourceLoadManager.Instance.LoadPrefab("Prefabs_Ui/ItemPrefabs/HPEffect");
        }
    }

    public void OnEnable()
    {
        if (hpeffectObj == null)
        {
            hpeffectObj = ResourceLoadManager.Instance.LoadPrefab("Prefabs_Ui/ItemPrefabs/HPEffect");
        }
        CreatEffect();
    }

	public void Update()
	{
		// currentTime is also set inside CreatEffect, so the interval counts from the last call
		// that passed the Hp check.
		if(Time.time - currentTime > IntervalTime)
		{
			CreatEffect();
			currentTime = Time.time;
		}
	}
    public void CreatEffect()
    {
        // Clamps Hp to the anchor count. Hp 0 or less gives -1 and no effect. With 5 anchors, Hp 2
        // gives 2 and Hp 9 gives 5.
        if (Singleton<MainPlayer>.Instance.Hp <= 0)
        {
            anchorCount = -1;
        } 
        else if (Singleton<MainPlayer>.Instance.Hp >= _pos.Count)
        {
            anchorCount = _pos.Count;
        } else
        {
            anchorCount = Singleton<MainPlayer>.Instance.Hp;
        }
        if (anchorCount < 0) return;

        currentTime = Time.time;
        // The integer Random.Range excludes its upper bound, so with anchorCount 2 the anchor is 0
        // or 1.
        int anchor = UnityEngine.Random.Range(0, anchorCount);
        IntervalTime = UnityEngine.Random.Range(3f, 4f);
        if (_hpEffect == null && hpeffectObj != null)
        {
            _hpEffect = CommonFunction.InstantiateObject(hpeffectObj, _pos[anchor]);
        }
    }
}
