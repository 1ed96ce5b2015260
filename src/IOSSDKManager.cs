/*
 * Declares a singleton component that holds four string key constants, three string callbacks, and
 * empty order number, account name, account ID and receipt fields. It defines no methods of its
 * own.
 */
using UnityEngine;
using System.Security.Cryptography;
using Assets.Script;
using Assets.Script.Common;

public class IOSSDKManager : MonoSingleton<IOSSDKManager>
{
	#region 从SDK的参数传递，不用修改
    const string LASTRECEIPT = "lastreceipt";
    const string LASTID = "lastid";
    const string LASTORDERNUM = "lastordernum";
    const string DAIMOND = "daimond_";

  
    

    /// <summary>
    /// Every callback declared here takes a single string argument.
    /// </summary>
    public delegate void SDKCallBack(string str);
    public SDKCallBack mPuchaseCallBack;
    public SDKCallBack mPayCallBack;
    public SDKCallBack mCloseWaitUICallBack;

   
    string _orderNum = string.Empty;
    string _accName = string.Empty;
    string _accID = string.Empty;
    string _receipt = string.Empty;
    #endregion
}
