using UnityEngine;

/// <summary>
/// Keeps the name of the scene the game is in. Scenes hold no game objects of their own here, so
/// a change only records the name and reports back.
/// </summary>
public class SceneManager : MonoSingleton<SceneManager>
{
    public delegate void OnSceneLoaded();

    public string NowSceneName = string.Empty;

    public void ChangeScene(string sceneName, OnSceneLoaded onLoaded)
    {
        NowSceneName = sceneName;
        if (onLoaded != null)
        {
            onLoaded();
        }
    }
}
