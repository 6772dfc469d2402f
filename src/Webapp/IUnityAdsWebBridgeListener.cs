/*
 * Exposes a Java listener interface to .NET so that managed code can receive callbacks from a web
 * bridge, each callback carrying one org.json.JSONObject. The attribute on the interface links it
 * to its Java type name and to an invoker type that wraps Java-side instances. Each method's
 * attribute links it to a Java method name, a JNI signature and a connector handler.
 */
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Unity3d.Ads.Android.Webapp {
	[global::Android.Runtime.RegisterAttribute ("com/unity3d/ads/android/webapp/IUnityAdsWebBridgeListener", "", "Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebBridgeListenerInvoker")]
	public partial interface IUnityAdsWebBridgeListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The signature (Lorg/json/JSONObject;)V means one JSONObject parameter and no return
		/// value. The text after the colon names the handler and the assembly-qualified type
		/// (assembly ClassLibrary1) used to route Java calls to this member, so renaming either one
		/// without updating this string breaks the link.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onCloseAdsView", "(Lorg/json/JSONObject;)V", "GetOnCloseAdsView_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebBridgeListenerInvoker, ClassLibrary1")]

		void OnCloseAdsView (global::Org.Json.JSONObject p0);

		[global::Android.Runtime.RegisterAttribute ("onLaunchIntent", "(Lorg/json/JSONObject;)V", "GetOnLaunchIntent_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebBridgeListenerInvoker, ClassLibrary1")]

		void OnLaunchIntent (global::Org.Json.JSONObject p0);

		[global::Android.Runtime.RegisterAttribute ("onOpenPlayStore", "(Lorg/json/JSONObject;)V", "GetOnOpenPlayStore_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebBridgeListenerInvoker, ClassLibrary1")]

		void OnOpenPlayStore (global::Org.Json.JSONObject p0);

		/// <summary>
		/// The Java name onOrientationRequest must match the Java method exactly, including case,
		/// or Java calls will not reach this member.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onOrientationRequest", "(Lorg/json/JSONObject;)V", "GetOnOrientationRequest_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebBridgeListenerInvoker, ClassLibrary1")]

		void OnOrientationRequest (global::Org.Json.JSONObject p0);

		[global::Android.Runtime.RegisterAttribute ("onPauseVideo", "(Lorg/json/JSONObject;)V", "GetOnPauseVideo_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebBridgeListenerInvoker, ClassLibrary1")]

		void OnPauseVideo (global::Org.Json.JSONObject p0);

		[global::Android.Runtime.RegisterAttribute ("onPlayVideo", "(Lorg/json/JSONObject;)V", "GetOnPlayVideo_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebBridgeListenerInvoker, ClassLibrary1")]

		void OnPlayVideo (global::Org.Json.JSONObject p0);

		/// <summary>
		/// Like every method here, this one receives its data only through the JSONObject, so its
		/// contents depend on the Java caller.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onWebAppInitComplete", "(Lorg/json/JSONObject;)V", "GetOnWebAppInitComplete_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebBridgeListenerInvoker, ClassLibrary1")]

		void OnWebAppInitComplete (global::Org.Json.JSONObject p0);

		[global::Android.Runtime.RegisterAttribute ("onWebAppLoadComplete", "(Lorg/json/JSONObject;)V", "GetOnWebAppLoadComplete_Lorg_json_JSONObject_Handler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebBridgeListenerInvoker, ClassLibrary1")]

		void OnWebAppLoadComplete (global::Org.Json.JSONObject p0);

	}
}
