/*
 * On-screen test panel for LLVibrationManager. Start initializes the manager, then every OnGUI
 * pass draws fourteen buttons stacked down the screen, one for each VibrationType listed. A label
 * starts with "+" when IsVibrationAvailable reports that type as available and "-" otherwise, and
 * pressing a button plays that vibration. All sizes are fractions of the current screen size, so
 * the layout scales with resolution.
 */
using UnityEngine;

public class TestVibration : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		LLVibrationManager.Initialize();
	}

	/// <summary>
	/// The label is rebuilt on every call, so availability is queried again on each GUI pass.
	/// </summary>
	private void DrawVibrationButton(float rectX, float rectY, float rectWidth, float rectHeight, VibrationType vibrationType)
	{
		Rect rect = new Rect(rectX, rectY, rectWidth, rectHeight);
		bool isAvailableStandardVibration = LLVibrationManager.IsVibrationAvailable(vibrationType);
		string textStandardVibration = (isAvailableStandardVibration ? "+ " : "- ") + vibrationType.ToString();

		// GUI.Button returns true only on the pass where the click lands, so each press plays the
		// vibration once.
		if (GUI.Button(rect, textStandardVibration))
		{
			LLVibrationManager.PlayVibration(vibrationType);
		}
	}

	private void OnGUI()
	{
		int screenWidth = Screen.width;
		int screenHeight = Screen.height;

		// Buttons take 80% of the width with a 10% margin on each side. Rows are 5% of the height
		// tall and 6% apart, which leaves a 1% gap. For example, at 1080x1920 a button is 864 by
		// 96, the first starts at y 57.6, and each next one is 115.2 lower.
		float rectX = screenWidth * 0.1f;
		float rectY = screenHeight * 0.03f;
		float intervalY = screenHeight * 0.06f;
		float rectWidth = screenWidth * 0.8f;
		float rectHeight = screenHeight * 0.05f;

		// The font size is 3.5% of screen height, truncated to an int, so 67 at 1920 high. Setting
		// it on GUI.skin changes the shared skin's button style, not only these buttons.
		GUI.skin.button.fontSize = (int)(0.035f * Screen.height);

		DrawVibrationButton(rectX, rectY + intervalY * 0, rectWidth, rectHeight, VibrationType.Standard);
		DrawVibrationButton(rectX, rectY + intervalY * 1, rectWidth, rectHeight, VibrationType.Alert);
		DrawVibrationButton(rectX, rectY + intervalY * 2, rectWidth, rectHeight, VibrationType.Peek);
		DrawVibrationButton(rectX, rectY + intervalY * 3, rectWidth, rectHeight, VibrationType.Pop);
		DrawVibrationButton(rectX, rectY + intervalY * 4, rectWidth, rectHeight, VibrationType.Cancel);
		DrawVibrationButton(rectX, rectY + intervalY * 5, rectWidth, rectHeight, VibrationType.TryAgain);
		DrawVibrationButton(rectX, rectY + intervalY * 6, rectWidth, rectHeight, VibrationType.Failed);
		DrawVibrationButton(rectX, rectY + intervalY * 7, rectWidth, rectHeight, VibrationType.NotificationSuccess);
		DrawVibrationButton(rectX, rectY + intervalY * 8, rectWidth, rectHeight, VibrationType.NotificationWarning);
		DrawVibrationButton(rectX, rectY + intervalY * 9, rectWidth, rectHeight, VibrationType.NotificationError);
		DrawVibrationButton(rectX, rectY + intervalY * 10, rectWidth, rectHeight, VibrationType.ImpactLight);
		DrawVibrationButton(rectX, rectY + intervalY * 11, rectWidth, rectHeight, VibrationType.ImpactMedium);
		DrawVibrationButton(rectX, rectY + intervalY * 12, rectWidth, rectHeight, VibrationType.ImpactHeavy);
		// The last row, index 13, starts at 3% + 13 x 6% = 81% of the height and ends at 86%.
		DrawVibrationButton(rectX, rectY + intervalY * 13, rectWidth, rectHeight, VibrationType.Selection);
	}
}
