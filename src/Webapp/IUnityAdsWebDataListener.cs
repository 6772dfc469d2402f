/*
 * Exposes a Java listener with two callbacks, one for web data completing and one for it failing.
 * Each callback takes no arguments and returns nothing, which is what the JNI signature ()V means.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Ads.Android.Webapp {
	[global::Android.Runtime.RegisterAttribute ("com/unity3d/ads/android/webapp/IUnityAdsWebDataListener", "", "Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListenerInvoker")]
	public partial interface IUnityAdsWebDataListener : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("onWebDataCompleted", "()V", "GetOnWebDataCompletedHandler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListenerInvoker, ClassLibrary1")]

		void OnWebDataCompleted ();

		/// <summary>
		/// Handler names follow the Get…Handler pattern, with no parameter suffix because the
		/// method takes no parameters.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onWebDataFailed", "()V", "GetOnWebDataFailedHandler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListenerInvoker, ClassLibrary1")]

		void OnWebDataFailed ();

	}
}
