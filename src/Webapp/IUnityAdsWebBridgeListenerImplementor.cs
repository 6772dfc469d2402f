/*
 * Gives the web bridge's Java listener a C# event side. The constructor creates a Java instance of
 * the registered class with its no-argument constructor and keeps the sender. After that, each
 * Java callback wraps its JSONObject in the matching EventArgs type and calls the handler field of
 * the same name. A callback whose field is null does nothing.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Webapp {
	/// <summary>
	/// Java peer that receives the web bridge's listener callbacks and forwards each one to the
	/// matching managed handler field.
	/// </summary>
	[Register ("mono/com/unity3d/ads/android/webapp/IUnityAdsWebBridgeListenerImplementor")]
	internal sealed class IUnityAdsWebBridgeListenerImplementor : Java.Lang.Object, IUnityAdsWebBridgeListener {

		/// <summary>
		/// Passed as the sender argument of every raised event, so subscribers see the bridge and
		/// not the Java peer.
		/// </summary>
		object sender;

		/// <summary>
		/// These are public fields, so delegates are combined into them and removed from them
		/// directly; each stays null while nothing is subscribed.
		/// </summary>
		public EventHandler<CloseAdsViewEventArgs> OnCloseAdsViewHandler;
		public EventHandler<LaunchIntentEventArgs> OnLaunchIntentHandler;
		public EventHandler<OpenPlayStoreEventArgs> OnOpenPlayStoreHandler;
		public EventHandler<OrientationRequestEventArgs> OnOrientationRequestHandler;
		public EventHandler<PauseVideoEventArgs> OnPauseVideoHandler;
		public EventHandler<PlayVideoEventArgs> OnPlayVideoHandler;
		public EventHandler<WebAppInitCompleteEventArgs> OnWebAppInitCompleteHandler;
		public EventHandler<WebAppLoadCompleteEventArgs> OnWebAppLoadCompleteHandler;

		/// <summary>
		/// StartCreateInstance makes the Java object, and TransferLocalRef hands its local
		/// reference to the base, which owns it from then on. FinishCreateInstance then completes
		/// the Java construction for the same handle and signature.
		/// </summary>
		public IUnityAdsWebBridgeListenerImplementor (object sender)
			: base (JNIEnv.StartCreateInstance ("mono/com/unity3d/ads/android/webapp/IUnityAdsWebBridgeListenerImplementor", "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
			this.sender = sender;
		}

		public void OnCloseAdsView (global::Org.Json.JSONObject p0)
		{
			// The field is read once into a local, so if it is set to null between the check and
			// the call, the copied delegate is still the one called.
			var handler = OnCloseAdsViewHandler;
			if (handler != null)
				handler (sender, new CloseAdsViewEventArgs (p0));
		}

		public void OnLaunchIntent (global::Org.Json.JSONObject p0)
		{
			var handler = OnLaunchIntentHandler;
			if (handler != null)
				handler (sender, new LaunchIntentEventArgs (p0));
		}

		public void OnOpenPlayStore (global::Org.Json.JSONObject p0)
		{
			var handler = OnOpenPlayStoreHandler;
			if (handler != null)
				handler (sender, new OpenPlayStoreEventArgs (p0));
		}

		public void OnOrientationRequest (global::Org.Json.JSONObject p0)
		{
			var handler = OnOrientationRequestHandler;
			if (handler != null)
				handler (sender, new OrientationRequestEventArgs (p0));
		}

		public void OnPauseVideo (global::Org.Json.JSONObject p0)
		{
			var handler = OnPauseVideoHandler;
			if (handler != null)
				handler (sender, new PauseVideoEventArgs (p0));
		}

		public void OnPlayVideo (global::Org.Json.JSONObject p0)
		{
			var handler = OnPlayVideoHandler;
			if (handler != null)
				handler (sender, new PlayVideoEventArgs (p0));
		}

		public void OnWebAppInitComplete (global::Org.Json.JSONObject p0)
		{
			var handler = OnWebAppInitCompleteHandler;
			if (handler != null)
				handler (sender, new WebAppInitCompleteEventArgs (p0));
		}

		public void OnWebAppLoadComplete (global::Org.Json.JSONObject p0)
		{
			var handler = OnWebAppLoadCompleteHandler;
			if (handler != null)
				handler (sender, new WebAppLoadCompleteEventArgs (p0));
		}

		/// <summary>
		/// True only when all eight handler fields are null. Value must not be null.
		/// </summary>
		internal static bool __IsEmpty (IUnityAdsWebBridgeListenerImplementor value)
		{
			// A new callback needs its field added here too; otherwise a listener subscribed only
			// to that callback would count as empty.
			return value.OnCloseAdsViewHandler == null && value.OnLaunchIntentHandler == null && value.OnOpenPlayStoreHandler == null && value.OnOrientationRequestHandler == null && value.OnPauseVideoHandler == null && value.OnPlayVideoHandler == null && value.OnWebAppInitCompleteHandler == null && value.OnWebAppLoadCompleteHandler == null;
		}
	}
}
