/*
 * SDKBase implementation that ScheduleSDKManager selects when not running on an iPhone.
 * Initialization, login, account switching and payment are forwarded as Java method calls on the
 * current Unity Android activity, which getAndroidClass fetches once and reuses. payCallback and
 * loginCallback pass their result string on to the delegates held by SDKBase.
 */
using UnityEngine;

public class VMESDKManager : SDKBase
{
    private static VMESDKManager m_Instance = null;
    /// <summary>
    /// Finds an existing component or creates one under the object named Boot, which must exist at
    /// that point.
    /// </summary>
    public static VMESDKManager Instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = GameObject.FindObjectOfType(typeof(VMESDKManager)) as VMESDKManager;
                if (m_Instance == null)
                {
                    m_Instance = new GameObject(typeof(VMESDKManager).ToString(), typeof(VMESDKManager)).GetComponent<VMESDKManager>();
                    m_Instance.transform.parent = GameObject.Find("Boot").transform;
                }
            }
            return m_Instance;
        }
    }

    public override void Initialize()
    {
        base.Initialize();
    }

    public void initCallback(string str)
    {
    }

    public override void initSDK()
    {
        getAndroidClass();
        // The activity receives this object's name as its single argument.
        jo.Call("initSDK", gameObject.name);   
    }

    /// <summary>
    /// Looks up com.unity3d.player.UnityPlayer.currentActivity on the first call only. Every Java
    /// call here runs this first, so jo is set before use.
    /// </summary>
    public override void getAndroidClass()
    {
        if (jo == null)
        {
            jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        }
    }

    public override void startLogin()
    {
        // Cleared before the login call so that no earlier code remains while the new login is
        // under way.
        AuthorizeCode = string.Empty;
        getAndroidClass();
        jo.Call("doLogin");
    }

    public override void switchAccount()
    {
        getAndroidClass();
        jo.Call("switchAccount");
    }

    public override void startPay(object[] param)
    {
        getAndroidClass();
        // The param array becomes the argument list of the Java startPay call.
        jo.Call("startPay", param);
    }
    public override void startPay1(object[] param)
    {
        getAndroidClass();
        // param is ignored, and the integer 1 is the only argument.
        jo.Call("payment", 1);
    }
    public override void payCallback(string result)
    {
        Debug.Log("payCallback:" + result);
        if (mPayCallBack != null)
        {
            mPayCallBack(result);
        }
    }
    public override void loginCallback(string result)
    {
        // Keeps at most the first 64 characters. A 70-character result passes on its first 64.
        if (result.Length > 64)
        {
            mCDKey = result.Substring(0, 64);
        }
        else
        {
            mCDKey = result;
        }
        if (mLoginCallBack != null)
        {
            mLoginCallBack(mCDKey);
        }
    }
}
