/// <summary>
/// Texture loading progress: not loaded, loading, or loaded.
/// </summary>
public enum TextureState
{
	NotLoaded,
	Loading,
	Loaded
}
