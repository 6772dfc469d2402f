/*
 * Maps the ads library's Java listener interface to C#, turning the fetch, show, hide and video
 * callbacks into interface methods. Each RegisterAttribute names the Java method, its JNI
 * signature and a connector, which is a static method on IUnityAdsListenerInvoker in ClassLibrary1
 * that supplies the delegate Java calls reach.
 */
using Android.Runtime;

namespace Com.Unity3d.Ads.Android {
	[global::Android.Runtime.RegisterAttribute ("com/unity3d/ads/android/IUnityAdsListener", "", "Com.Unity3d.Ads.Android.IUnityAdsListenerInvoker")]
	public partial interface IUnityAdsListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// "()V" is the JNI signature for no parameters and no result. In the connector, the text
		/// before the colon is the handler method and the text after it is the type and assembly it
		/// lives in.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onFetchCompleted", "()V", "GetOnFetchCompletedHandler:Com.Unity3d.Ads.Android.IUnityAdsListenerInvoker, ClassLibrary1")]

		void OnFetchCompleted ();

		[global::Android.Runtime.RegisterAttribute ("onFetchFailed", "()V", "GetOnFetchFailedHandler:Com.Unity3d.Ads.Android.IUnityAdsListenerInvoker, ClassLibrary1")]

		void OnFetchFailed ();

		[global::Android.Runtime.RegisterAttribute ("onHide", "()V", "GetOnHideHandler:Com.Unity3d.Ads.Android.IUnityAdsListenerInvoker, ClassLibrary1")]

		void OnHide ();

		[global::Android.Runtime.RegisterAttribute ("onShow", "()V", "GetOnShowHandler:Com.Unity3d.Ads.Android.IUnityAdsListenerInvoker, ClassLibrary1")]

		void OnShow ();

		/// <summary>
		/// The string is the key of the reward item that the video was shown for, and the flag
		/// tells whether the video was skipped.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onVideoCompleted", "(Ljava/lang/String;Z)V", "GetOnVideoCompleted_Ljava_lang_String_ZHandler:Com.Unity3d.Ads.Android.IUnityAdsListenerInvoker, ClassLibrary1")]

		void OnVideoCompleted (string p0, bool p1);

		[global::Android.Runtime.RegisterAttribute ("onVideoStarted", "()V", "GetOnVideoStartedHandler:Com.Unity3d.Ads.Android.IUnityAdsListenerInvoker, ClassLibrary1")]

		void OnVideoStarted ();

	}
}
