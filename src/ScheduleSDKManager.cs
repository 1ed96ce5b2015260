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
    /// Always selects VMESDKManager. Until this runs, mSDKManager is null and DoQuit does nothing.
    /// </summary>
    public void Initialize()
    {
        _currentSDKManager = VMESDKManager.Instance;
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
