/*
 * Wrapping a Java string as IUnityAdsListener throws an InvalidCastException whose message names
 * both the Java class and the interface.
 */
using System;
using Android.Runtime;
using Com.Unity3d.Ads.Android;
using Xunit;

namespace ClassLibrary1.Tests {

	public class ListenerInvokerTests {

		[Fact]
		public void AJavaObjectThatIsNoListenerFailsWithTheInvokersCastError ()
		{
			IntPtr text = JNIEnv.NewString ("not a listener");
			// DoNotTransfer leaves the local reference with the caller.
			var error = Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IUnityAdsListener> (text, JniHandleOwnership.DoNotTransfer));
			Assert.Contains ("'java.lang.String'", error.Message);
			Assert.Contains ("com.unity3d.ads.android.IUnityAdsListener", error.Message);
		}
	}
}
