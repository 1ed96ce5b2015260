using System.Collections.Generic;
using UnityEngine;

public class RenderTextureManager : MonoSingleton<RenderTextureManager>
{
    private readonly Dictionary<string, Texture> _textures = new Dictionary<string, Texture>();

    public void Initialize()
    {
    }

    /// <summary>
    /// The picture a model is drawn into, one a key. Nothing is drawn on this runtime, so the
    /// picture only has its name and size.
    /// </summary>
    public Texture GetRenderTexture(string key, GameObject model, int width, int height, int depth, int antiAliasing)
    {
        Texture texture;
        if (!_textures.TryGetValue(key, out texture) || texture == null)
        {
            texture = new Texture2D(width, height);
            texture.name = key;
            _textures[key] = texture;
        }
        return texture;
    }
}
