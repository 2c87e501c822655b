/// <summary>
/// Vibration kinds grouped by platform: shared values below 10, Android-only values from 10, and
/// iOS-only values from 100.
/// </summary>
public enum VibrationType
{
	None = 0,
	Standard = 1,
	Alert = 2,
	
	// Android only:
	Peek = 10,
	Pop = 11,
	Cancel = 12,
	TryAgain = 13,
	Failed = 14,
	
	// iOS only:
	NotificationSuccess = 100,
	NotificationWarning = 101,
	NotificationError = 102,
	ImpactLight = 103,
	ImpactMedium = 104,
	ImpactHeavy = 105,
	Selection = 106
}
