/*
 * Base for a platform SDK bridge: most hooks are empty virtuals for a platform subclass to
 * override. antiAddictionCallback forwards the SDK's string to AntiAddictionCallBack when one is
 * set. doQuite asks getAndroidClass for the Java object and calls its doQuit.
 */
using UnityEngine;

/// <summary>
/// A platform SDK bridge. The SDK answers through methods of this object, found by its name.
/// </summary>
public class SDKBase : MonoBehaviour
{
    public delegate void SDKCallBack(string str);

    public SDKCallBack mLoginCallBack;
    public SDKCallBack mPayCallBack;
    public SDKCallBack AntiAddictionCallBack;

    public AndroidJavaClass jc;
    public AndroidJavaObject jo;
    public string AuthorizeCode = string.Empty;
    public string mCDKey = string.Empty;

    public virtual void Initialize()
    {
        // Initialize only forwards to initSDK, so a subclass puts its setup in initSDK.
        initSDK();
    }

    public virtual void initSDK()
    {
    }

    public virtual void getAndroidClass()
    {
    }

    public virtual void startLogin()
    {
    }

    public virtual void switchAccount()
    {
    }

    public virtual void startPay(object[] param)
    {
    }

    public virtual void startPay1(object[] param)
    {
    }

    public virtual void payCallback(string result)
    {
    }

    public virtual void loginCallback(string result)
    {
    }

    public virtual void antiAddictionCallback(string result)
    {
        if (AntiAddictionCallBack != null)
        {
            AntiAddictionCallBack(result);
        }
    }

    public virtual void doQuite()
    {
        // getAndroidClass runs first so a subclass can set jo; with the base version jo keeps
        // whatever it held, and a null jo skips the quit call.
        getAndroidClass();
        if (jo != null)
        {
            jo.Call("doQuit");
        }
    }
}
