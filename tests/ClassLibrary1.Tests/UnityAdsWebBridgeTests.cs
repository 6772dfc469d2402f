/*
 * Checks UnityAdsWebBridge, which turns a named web event and a JSON string into a listener call
 * with the parsed JSONObject. It returns whether the event was handled. The tests cover routing to
 * the listener and to one set later by SetListener, and C# events that act as the listener until
 * their last handler is removed. They also cover a managed subclass calling the Java method
 * through base, and the enum constants.
 */
using System.Collections.Generic;
using Com.Unity3d.Ads.Android.Webapp;
using Org.Json;
using Xunit;

namespace ClassLibrary1.Tests {

	public class UnityAdsWebBridgeTests {

		// A web bridge listener of the caller's own, recording each call with its JSON.
		class RecordingListener : Java.Lang.Object, IUnityAdsWebBridgeListener {
			/// <summary>
			/// Each entry is the method name plus the JSONObject's ToString, which is compact JSON,
			/// e.g. PlayVideo {"campaignId":"c1"}.
			/// </summary>
			public readonly List<string> Calls = new ();
			public void OnCloseAdsView (JSONObject p0) => Calls.Add ("CloseAdsView " + p0);
			public void OnLaunchIntent (JSONObject p0) => Calls.Add ("LaunchIntent " + p0);
			public void OnOpenPlayStore (JSONObject p0) => Calls.Add ("OpenPlayStore " + p0);
			public void OnOrientationRequest (JSONObject p0) => Calls.Add ("OrientationRequest " + p0);
			public void OnPauseVideo (JSONObject p0) => Calls.Add ("PauseVideo " + p0);
			public void OnPlayVideo (JSONObject p0) => Calls.Add ("PlayVideo " + p0);
			public void OnWebAppInitComplete (JSONObject p0) => Calls.Add ("WebAppInitComplete " + p0);
			public void OnWebAppLoadComplete (JSONObject p0) => Calls.Add ("WebAppLoadComplete " + p0);
		}

		// A managed subclass that overrides HandleWebEvent and calls the Java method through base.
		class CountingBridge : UnityAdsWebBridge {
			/// <summary>
			/// Counts managed calls, so the test can see that base.HandleWebEvent runs the Java
			/// method without coming back through this override.
			/// </summary>
			public int Calls;

			public CountingBridge (IUnityAdsWebBridgeListener listener) : base (listener)
			{
			}

			public override bool HandleWebEvent (string p0, string p1)
			{
				Calls++;
				return base.HandleWebEvent (p0, p1);
			}
		}

		[Fact]
		public void WebEventsReachTheListenerAsJsonObjects ()
		{
			var listener = new RecordingListener ();
			var bridge = new UnityAdsWebBridge (listener);
			// Event names do not always match the listener method: CloseView reaches
			// OnCloseAdsView, and LoadComplete reaches OnWebAppLoadComplete.
			Assert.True (bridge.HandleWebEvent ("PlayVideo", "{\"campaignId\": \"c1\"}"));
			Assert.True (bridge.HandleWebEvent ("CloseView", "{}"));
			Assert.Equal (new[] { "PlayVideo {\"campaignId\":\"c1\"}", "CloseAdsView {}" }, listener.Calls);

			// Three cases return false without calling the listener: an unknown name, NavigateTo
			// (an enum constant with no listener method), and JSON that fails to parse.
			Assert.False (bridge.HandleWebEvent ("Dance", "{}"));
			Assert.False (bridge.HandleWebEvent ("NavigateTo", "{}"));
			Assert.False (bridge.HandleWebEvent ("PlayVideo", "{\"campaignId\":"));
			Assert.Equal (2, listener.Calls.Count);

			var other = new RecordingListener ();
			// SetListener replaces the listener, so the next event reaches other.
			bridge.SetListener (other);
			Assert.True (bridge.HandleWebEvent ("LoadComplete", "{\"ok\": true}"));
			Assert.Equal (new[] { "WebAppLoadComplete {\"ok\":true}" }, other.Calls);
		}

		[Fact]
		public void EventHandlersGetTheEventsUntilTheLastOneIsRemoved ()
		{
			// With no listener and no handlers, an event is not handled and returns false.
			var bridge = new UnityAdsWebBridge (null);
			Assert.False (bridge.HandleWebEvent ("PlayVideo", "{}"));
			var played = new List<string> ();
			object sender = null;
			System.EventHandler<PlayVideoEventArgs> onPlay = (s, e) => { sender = s; played.Add (e.P0.ToString ()); };
			System.EventHandler<CloseAdsViewEventArgs> onClose = (s, e) => played.Add ("closed");
			// Adding a handler gives the bridge a listener that raises the event with the bridge
			// as sender and the parsed JSON as P0.
			bridge.PlayVideo += onPlay;
			bridge.CloseAdsView += onClose;
			Assert.True (bridge.HandleWebEvent ("PlayVideo", "{\"at\": 3}"));
			Assert.Equal (new[] { "{\"at\":3}" }, played);
			Assert.Same (bridge, sender);

			// Removing one handler keeps the others working; once the last one is gone, events
			// return false again.
			bridge.PlayVideo -= onPlay;
			Assert.True (bridge.HandleWebEvent ("CloseView", "{}"));
			Assert.Equal (new[] { "{\"at\":3}", "closed" }, played);
			bridge.CloseAdsView -= onClose;
			Assert.False (bridge.HandleWebEvent ("CloseView", "{}"));
			Assert.Equal (2, played.Count);
		}

		[Fact]
		public void AManagedSubclassReachesTheJavaMethodWithoutReenteringItself ()
		{
			var listener = new RecordingListener ();
			var bridge = new CountingBridge (listener);
			// The override ran once, so base reached the Java method directly instead of
			// dispatching back into the override.
			Assert.True (bridge.HandleWebEvent ("PauseVideo", "{}"));
			Assert.Equal (1, bridge.Calls);
			Assert.Equal (new[] { "PauseVideo {}" }, listener.Calls);
		}

		[Fact]
		public void WebEventConstantsAreTheJavaEnumsConstants ()
		{
			// Two reads give the same object, so the wrapper for each Java enum constant is
			// reused.
			Assert.Same (UnityAdsWebBridge.UnityAdsWebEvent.PlayVideo, UnityAdsWebBridge.UnityAdsWebEvent.PlayVideo);
			// ToString gives the Java constant's name.
			Assert.Equal ("PlayVideo", UnityAdsWebBridge.UnityAdsWebEvent.PlayVideo.ToString ());
			Assert.Equal ("NavigateTo", UnityAdsWebBridge.UnityAdsWebEvent.NavigateTo.ToString ());
		}
	}
}
