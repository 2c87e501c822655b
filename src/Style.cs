/// <summary>
/// Playback styles: once, loop, or ping-pong back and forth.
/// </summary>
public enum Style
{
	Once,

	Loop,

	PingPong
}
