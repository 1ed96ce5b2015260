using UnityEngine;

public class RenderTextureManager : MonoSingleton<RenderTextureManager>
{
    public void Initialize()
    {
    }
}
