/// <summary>
/// Says whether the camera is near no vertical border, the down one or the up one.
/// </summary>
public enum CameraNearVerticalBorder
{
	None,
	DownBorder,
	UpBorder
}
