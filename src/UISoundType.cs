/// <summary>
/// UI sound kinds. None is 1, so Button is 2, and zero matches no member.
/// </summary>
public enum UISoundType
{
	None = 1,
	Button,
	OkButton,
	CancelButton,
	ForwardButton,
	BackButton,
	MenuButton,
	PlayButton,
	PauseButton,
	SkipButton
}
