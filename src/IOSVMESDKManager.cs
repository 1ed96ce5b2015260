/*
 * SDKBase implementation that ScheduleSDKManager selects on an iPhone. Instance finds or creates
 * the single component. Init, login, account switch and pay are empty or read only their
 * arguments. payCallback and loginCallback pass their result string on to the delegates held by
 * SDKBase.
 */
using UnityEngine;

public class IOSVMESDKManager : SDKBase
{
    private static IOSVMESDKManager m_Instance = null;
    /// <summary>
    /// Looks for an existing component in the scene first. If there is none, it creates a
    /// GameObject named after the type and parents it under the object named Boot, which must exist
    /// at that point.
    /// </summary>
    public static IOSVMESDKManager Instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = GameObject.FindObjectOfType(typeof(IOSVMESDKManager)) as IOSVMESDKManager;
                if (m_Instance == null)
                {
                    m_Instance = new GameObject(typeof(IOSVMESDKManager).ToString(), typeof(IOSVMESDKManager)).GetComponent<IOSVMESDKManager>();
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

    public override void initSDK()
    {
     
    }

    public override void startLogin()
    {
    }
    public override void switchAccount()
    {
    }
    public override void startPay(object[] param)
    {
        // param must hold at least four elements, since indexes 1 to 3 are read.
        string money = param[1].ToString();
        string serverID = param[2].ToString();
        string gotype = param[3].ToString();
    }
    public override void startPay1(object[] param)
    {
    }
    public override void payCallback(string result)
    {
        Debug.Log("IOSVME payCallback:" + result);
        if (mPayCallBack != null)
        {
            mPayCallBack(result);
        }
    }
    public override void loginCallback(string result)
    {
        // Keeps at most the first 64 characters. For example, a 100-character result becomes its
        // first 64 characters, and a 20-character one is kept whole.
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
