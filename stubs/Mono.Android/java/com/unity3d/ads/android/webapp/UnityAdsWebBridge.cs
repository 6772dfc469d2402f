// Stand-in for the native ads library's UnityAdsWebBridge (Java side): hands an event of the web
// app, named by a UnityAdsWebEvent constant and carrying JSON data, to its listener.
using System;
using System.Text.Json;
using Android.Runtime;
using org.json;

namespace com.unity3d.ads.android.webapp {

	public class UnityAdsWebBridge {

		object listener;

		public UnityAdsWebBridge (object listener)
		{
			this.listener = listener;
		}

		public void setListener (object listener)
		{
			this.listener = listener;
		}

		public bool handleWebEvent (string type, string data)
		{
			var webEvent = Array.Find (UnityAdsWebEvent.values, e => e.ToString () == type);
			if (webEvent?.listenerMethod == null || listener == null)
				return false;
			JSONObject json;
			try {
				json = new JSONObject (data);
			} catch (JsonException) {
				return false;
			}
			JavaVM.Call (listener, webEvent.listenerMethod, "(Lorg/json/JSONObject;)V", json);
			return true;
		}

		public sealed class UnityAdsWebEvent {

			public static readonly UnityAdsWebEvent PlayVideo = new ("PlayVideo", "onPlayVideo");
			public static readonly UnityAdsWebEvent PauseVideo = new ("PauseVideo", "onPauseVideo");
			public static readonly UnityAdsWebEvent CloseView = new ("CloseView", "onCloseAdsView");
			public static readonly UnityAdsWebEvent LoadComplete = new ("LoadComplete", "onWebAppLoadComplete");
			public static readonly UnityAdsWebEvent InitComplete = new ("InitComplete", "onWebAppInitComplete");
			public static readonly UnityAdsWebEvent Orientation = new ("Orientation", "onOrientationRequest");
			public static readonly UnityAdsWebEvent PlayStore = new ("PlayStore", "onOpenPlayStore");
			public static readonly UnityAdsWebEvent LaunchIntent = new ("LaunchIntent", "onLaunchIntent");
			public static readonly UnityAdsWebEvent NavigateTo = new ("NavigateTo", null);

			internal static readonly UnityAdsWebEvent[] values = { PlayVideo, PauseVideo, CloseView, LoadComplete, InitComplete, Orientation, PlayStore, LaunchIntent, NavigateTo };

			readonly string name;
			// The listener method that the event goes to; NavigateTo has none.
			internal readonly string listenerMethod;

			UnityAdsWebEvent (string name, string listenerMethod)
			{
				this.name = name;
				this.listenerMethod = listenerMethod;
			}

			public override string ToString ()
			{
				return name;
			}
		}
	}
}
