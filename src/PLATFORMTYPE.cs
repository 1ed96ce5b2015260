/// <summary>
/// The platform builds; the name prefixes the asset list file.
/// </summary>
public enum PLATFORMTYPE
{
    Android_MELREZA
}
