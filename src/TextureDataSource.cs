/// <summary>
/// Texture sources: WWW, Resources or StreamingAssets, with values starting at one.
/// </summary>
public enum TextureDataSource
{
	WWW = 1,
	Resources = 2,
    StreamingAssets = 3,
}
