/*
 * Drives the ads library through the static UnityAds API and the RecordingActivity from AdsApp.
 * The tests cover init success and failure, showing the plan's campaigns in order, hiding, zones
 * and reward items, test and debug settings, and callbacks on the library's own instance. Most
 * tests start the library again with Start and assert the exact sequence of recorded callbacks.
 * Each Show moves on to the next campaign, so once c1 and c2 have both been shown, CanShow turns
 * false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using Com.Unity3d.Ads.Android;
using Com.Unity3d.Ads.Android.Properties;
using Xunit;

// The reward item members are deprecated, and still part of what the library offers.
#pragma warning disable 618

namespace ClassLibrary1.Tests {

	public class UnityAdsTests {

		[Fact]
		public void InitWithAPlanCompletesTheFetch ()
		{
			var app = AdsApp.Start ();
			Assert.Equal (new[] { "FetchCompleted" }, app.Calls);
			// Start passed the activity as the listener, so UnityAds.Listener wraps back to the
			// same managed object.
			Assert.Same (app, UnityAds.Listener);
			Assert.Equal ("video", UnityAds.Zone);
			Assert.True (UnityAdsProperties.AdsReadySent);
			Assert.True (UnityAds.IsSupported);
			Assert.False (string.IsNullOrEmpty (UnityAds.SDKVersion));
			var other = new RecordingActivity ();
			// ChangeActivity replaces only the current activity; the base activity stays the one
			// given to Init.
			UnityAds.ChangeActivity (other);
			Assert.Same (other, UnityAdsProperties.CurrentActivity);
			Assert.Same (app, UnityAdsProperties.BaseActivity);
			UnityAds.Listener = other;
			Assert.Same (other, UnityAds.Listener);
			// With the listener swapped, Show reports to other, while app keeps just its
			// FetchCompleted entry.
			UnityAds.Show ();
			UnityAds.Hide ();
			Assert.Equal ("Show", other.Calls [0]);
			Assert.Single (app.Calls);
		}

		[Theory]
		[InlineData ("", AdsApp.Plan)]
		[InlineData ("game-1", "{\"campaigns\": [")]
		[InlineData ("game-1", "{\"campaigns\": []}")]
		[InlineData ("game-1", null)]
		public void InitFailsTheFetchWithoutAGameIdOrAUsablePlan (string gameId, string plan)
		{
			string url = plan == null ? Path.Combine (Path.GetTempPath (), "no-such-plan.json") : "file://" + AdsApp.WritePlan (plan);
			var app = AdsApp.Start (gameId, url);
			Assert.Equal (new[] { "FetchFailed" }, app.Calls);
			Assert.False (UnityAds.CanShow ());
			Assert.False (UnityAds.Show ());
		}

		[Fact]
		public void ShowPlaysTheNextCampaignAndHideEndsIt ()
		{
			var app = AdsApp.Start ();
			Assert.True (UnityAds.CanShowAds ());
			// Show plays the whole video before returning. Show, VideoStarted and VideoCompleted
			// are recorded in turn, with key coins (the zone's default item) and skipped False.
			Assert.True (UnityAds.Show ());
			Assert.Equal (new[] { "FetchCompleted", "Show", "VideoStarted", "VideoCompleted coins False" }, app.Calls);
			Assert.True (UnityAdsProperties.IsShowingAds);
			Assert.Equal ("c1", UnityAdsProperties.SelectedCampaign.ToString ());
			// While an ad is showing, CanShow is false.
			Assert.False (UnityAds.CanShow ());
			Assert.True (UnityAds.Hide ());
			Assert.Equal ("Hide", app.Calls [^1]);
			Assert.False (UnityAdsProperties.IsShowingAds);
			// A second Hide returns false because nothing is showing.
			Assert.False (UnityAds.Hide ());
		}

		[Fact]
		public void HidingWhileTheVideoPlaysEndsItAsSkipped ()
		{
			var app = AdsApp.Start ();
			// Hiding from inside VideoStarted ends the video before it completes, so
			// VideoCompleted reports skipped True and Hide follows it.
			app.VideoStarted = () => UnityAds.Hide ();
			Assert.True (UnityAds.Show ());
			Assert.Equal (new[] { "FetchCompleted", "Show", "VideoStarted", "VideoCompleted coins True", "Hide" }, app.Calls);
		}

		[Fact]
		public void ShowOptionsSetTheGamerIdAndShowingEndsWithTheLastCampaign ()
		{
			AdsApp.Start ();
			// The options map takes Java objects, so the string is wrapped; TransferLocalRef gives
			// the new local reference to the wrapper.
			var gamer = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.NewString ("gamer-7"), JniHandleOwnership.TransferLocalRef);
			Assert.True (UnityAds.Show (new Dictionary<string, Java.Lang.Object> { [UnityAds.UnityAdsOptionGamersidKey] = gamer }));
			Assert.Equal ("gamer-7", UnityAdsProperties.UnityAdsGamerId);
			UnityAds.Hide ();
			// The second Show selects c2, the plan's last campaign; once it is hidden no campaign
			// is left, so CanShow and Show turn false.
			Assert.True (UnityAds.Show ());
			Assert.Equal ("c2", UnityAdsProperties.SelectedCampaign.ToString ());
			UnityAds.Hide ();
			Assert.False (UnityAds.CanShow ());
			Assert.False (UnityAds.Show ());
		}

		[Fact]
		public void SetZoneSelectsAZoneOfThePlanWithItsRewardItem ()
		{
			AdsApp.Start ();
			// SetZone with one argument also selects that zone's default reward item, life for
			// bonus.
			Assert.True (UnityAds.SetZone ("bonus"));
			Assert.Equal ("bonus", UnityAds.Zone);
			Assert.Equal ("life", UnityAds.CurrentRewardItemKey);
			// An unknown zone returns false and leaves the current zone unchanged.
			Assert.False (UnityAds.SetZone ("nowhere"));
			Assert.Equal ("bonus", UnityAds.Zone);
			Assert.True (UnityAds.SetZone ("video", "gems"));
			Assert.Equal ("video", UnityAds.Zone);
			Assert.Equal ("gems", UnityAds.CurrentRewardItemKey);
			// The reward item must belong to the zone given: gems is not in bonus, so the call
			// fails and video stays selected.
			Assert.False (UnityAds.SetZone ("bonus", "gems"));
			Assert.Equal ("video", UnityAds.Zone);
		}

		[Fact]
		public void RewardItemsFollowTheCurrentZone ()
		{
			AdsApp.Start ();
			// Keys come from the current zone, in plan order.
			Assert.Equal (new[] { "coins", "gems" }, UnityAds.RewardItemKeys);
			Assert.Equal ("coins", UnityAds.DefaultRewardItemKey);
			Assert.True (UnityAds.HasMultipleRewardItems);
			Assert.True (UnityAds.SetRewardItemKey ("gems"));
			Assert.Equal ("gems", UnityAds.CurrentRewardItemKey);
			// life belongs to bonus, not to the current zone video, so the call fails and gems
			// stays selected.
			Assert.False (UnityAds.SetRewardItemKey ("life"));
			Assert.Equal ("gems", UnityAds.CurrentRewardItemKey);
			UnityAds.SetDefaultRewardItemAsRewardItem ();
			Assert.Equal ("coins", UnityAds.CurrentRewardItemKey);
			var details = UnityAds.GetRewardItemDetailsWithKey ("gems");
			Assert.Equal ("Gems", details [UnityAds.UnityAdsRewarditemNameKey]);
			Assert.Equal ("gems.png", details [UnityAds.UnityAdsRewarditemPictureKey]);
			// Details of a key outside the current zone come back null.
			Assert.Null (UnityAds.GetRewardItemDetailsWithKey ("life"));
			UnityAds.SetZone ("bonus");
			Assert.Equal (new[] { "life" }, UnityAds.RewardItemKeys);
			Assert.False (UnityAds.HasMultipleRewardItems);
		}

		[Fact]
		public void TestAndDebugSettingsReachTheLibrary ()
		{
			// Each setter writes a UnityAdsProperties field that is read back below; test mode is
			// turned off again so later tests see it off.
			UnityAds.SetTestMode (true);
			UnityAds.SetTestDeveloperId ("dev-1");
			UnityAds.SetTestOptionsId ("options-1");
			UnityAds.SetCampaignDataURL ("file:///ads/plan.json");
			UnityAds.EnableUnityDeveloperInternalTestMode ();
			Assert.True (UnityAdsProperties.TestmodeEnabled.BooleanValue ());
			Assert.Equal ("dev-1", UnityAdsProperties.TestDeveloperId);
			Assert.Equal ("options-1", UnityAdsProperties.TestOptionsId);
			Assert.Equal ("file:///ads/plan.json", UnityAdsProperties.CampaignDataUrl);
			Assert.True (UnityAdsProperties.UnityDeveloperInternalTest.BooleanValue ());
			UnityAds.SetTestMode (false);
			Assert.False (UnityAdsProperties.TestmodeEnabled.BooleanValue ());

			// Captures console output to check debug logging. With debug on, setDebugMode and
			// canShow log one line each. After debug is turned off, neither SetDebugMode(false)
			// nor the second CanShow writes anything. The finally restores the console.
			var console = Console.Out;
			var output = new StringWriter ();
			Console.SetOut (output);
			try {
				UnityAds.SetDebugMode (true);
				UnityAds.CanShow ();
				UnityAds.SetDebugMode (false);
				UnityAds.CanShow ();
			} finally {
				Console.SetOut (console);
			}
			Assert.Equal ($"UnityAds: setDebugMode{Environment.NewLine}UnityAds: canShow{Environment.NewLine}", output.ToString ());
		}

		[Fact]
		public void WebDataCallbacksOnTheLibrarysInstanceReachTheListener ()
		{
			var app = AdsApp.Start ();
			// The callbacks are called on the library's own instance, and each one is passed on to
			// the listener given to Start.
			var ads = AdsApp.LibraryInstance ();
			ads.OnWebDataFailed ();
			ads.OnWebDataCompleted ();
			// Init's FetchCompleted comes first, then one entry per call, in call order.
			Assert.Equal (new[] { "FetchCompleted", "FetchFailed", "FetchCompleted" }, app.Calls);
		}

		[Fact]
		public void EventsOnTheLibrarysInstanceGetItsListenersCallbacks ()
		{
			AdsApp.Start ();
			var ads = AdsApp.LibraryInstance ();
			var calls = new List<string> ();
			// Events on the instance receive the instance itself as sender.
			EventHandler show = (s, e) => calls.Add (s == ads ? "Show" : "other sender");
			EventHandler started = (s, e) => calls.Add ("VideoStarted");
			EventHandler<VideoCompletedEventArgs> completed = (s, e) => calls.Add ($"VideoCompleted {e.P0} {e.P1}");
			EventHandler hide = (s, e) => calls.Add ("Hide");
			ads.ShowEvent += show;
			ads.VideoStarted += started;
			ads.VideoCompleted += completed;
			ads.HideEvent += hide;
			UnityAds.Show ();
			UnityAds.Hide ();
			Assert.Equal (new[] { "Show", "VideoStarted", "VideoCompleted coins False", "Hide" }, calls);
			ads.ShowEvent -= show;
			ads.VideoStarted -= started;
			ads.VideoCompleted -= completed;
			// The events are backed by the listener: it stays set while any handler remains, and
			// is cleared once the last one, HideEvent, is removed.
			Assert.NotNull (UnityAds.Listener);
			ads.HideEvent -= hide;
			Assert.Null (UnityAds.Listener);
		}
	}
}
