// iPhone_4_s 	640x960(px)
// iPhone_5_s 	640x1136(px)
// iPhone_6_s 	750x1334(px)
// iPhone_6s_Plus 	1080x1920(px)
// iPhone_6s_Plus(alt) 	1242x2208(px)
// iPhone_X 		1125x2436(px)
// iPad 		768x1024(px)
// iPad_Retina 	1536x2048(px)

public class SplashScreenDimensions {

	/// <summary>
	/// All sizes are portrait and are compile-time constants, read without an instance as
	/// SplashScreenDimensions.iPhone4S.width.
	/// </summary>
	public class iPhone4S
	{
		public const int width = 640;
		public const int height = 960;
	}

	public class iPhone5S
	{
		public const int width = 640;
		public const int height = 1136;
	}

	public class iPhone6S
	{
		public const int width = 750;
		public const int height = 1334;
	}

	public class iPhone6SPlus
	{
		public const int width = 1080;
		public const int height = 1920;
	}

	/// <summary>
	/// 1242x2208 keeps the same 9:16 ratio as 1080x1920 at a higher resolution.
	/// </summary>
	public class iPhone6SPlusAlt
	{
		public const int width = 1242;
		public const int height = 2208;
	}

	/// <summary>
	/// With a height-to-width ratio of about 2.17, this is the tallest entry.
	/// </summary>
	public class iPhoneX
	{
		public const int width = 1125;
		public const int height = 2436;
	}

	/// <summary>
	/// Both iPad entries are 3:4, and Retina doubles each side of 768x1024.
	/// </summary>
	public class iPad
	{
		public const int width = 768;
		public const int height = 1024;
	}

	public class iPadRetina
	{
		public const int width = 1536;
		public const int height = 2048;
	}
}
