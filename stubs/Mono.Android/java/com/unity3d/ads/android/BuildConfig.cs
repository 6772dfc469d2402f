// Stand-in for the native ads library's BuildConfig (Java side): a debug build.
namespace com.unity3d.ads.android {

	public sealed class BuildConfig {

		public static bool DEBUG = true;

		public BuildConfig ()
		{
		}
	}
}
