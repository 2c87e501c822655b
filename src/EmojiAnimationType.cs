/// <summary>
/// Emoji animation kinds: None, plus Evil, Lol, Smile and Gloat.
/// </summary>
public enum EmojiAnimationType
{
	None,
	Evil,
	Lol,
	Smile,
	Gloat
}
