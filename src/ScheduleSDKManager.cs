using UnityEngine;

public class ScheduleSDKManager : MonoSingleton<ScheduleSDKManager>
{
    private SDKBase _currentSDKManager;

    public SDKBase mSDKManager
    {
        get
        {
            return _currentSDKManager;
        }
    }

    /// <summary>
    /// Selects the iOS bridge on an iPhone and VMESDKManager elsewhere. Until this runs,
    /// mSDKManager is null and DoQuit does nothing.
    /// </summary>
    public void Initialize()
    {
        _currentSDKManager = Application.platform == RuntimePlatform.IPhonePlayer ? (SDKBase)IOSVMESDKManager.Instance : VMESDKManager.Instance;
        _currentSDKManager.Initialize();
    }

    public void DoQuit()
    {
        if (mSDKManager != null)
        {
            mSDKManager.doQuite();
        }
    }
}
