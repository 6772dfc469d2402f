/*
 * Checks that BuildConfig.Debug follows the Java DEBUG field on every read, and that new
 * BuildConfig() makes a Java object of that class.
 */
using Android.Runtime;
using Com.Unity3d.Ads.Android;
using Xunit;

// The native side is static state: tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace ClassLibrary1.Tests {

	public class BuildConfigTests {

		[Fact]
		public void DebugIsReadFromTheJavaFieldEachTimeAndTheConstructorMakesAJavaInstance ()
		{
			Assert.True (BuildConfig.Debug);
			com.unity3d.ads.android.BuildConfig.DEBUG = false;
			try {
				Assert.False (BuildConfig.Debug);
			} finally {
				// Restored in finally, so a failed assertion still leaves DEBUG true for later
				// tests.
				com.unity3d.ads.android.BuildConfig.DEBUG = true;
			}
			var config = new BuildConfig ();
			Assert.Equal ("com.unity3d.ads.android.BuildConfig", JNIEnv.GetClassNameFromInstance (config.Handle));
		}
	}
}
