/*
 * Exposes a Java listener with the single no-argument callback onWebAppLoaded. Its attribute's
 * Java name and ()V signature must stay in step with the Java interface.
 */
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Webapp {
	[global::Android.Runtime.RegisterAttribute ("com/unity3d/ads/android/webapp/IUnityAdsWebViewListener", "", "Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebViewListenerInvoker")]
	public partial interface IUnityAdsWebViewListener : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.RegisterAttribute ("onWebAppLoaded", "()V", "GetOnWebAppLoadedHandler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebViewListenerInvoker, ClassLibrary1")]

		void OnWebAppLoaded ();

	}
}
