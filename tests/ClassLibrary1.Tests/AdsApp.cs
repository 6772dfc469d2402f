/*
 * Shared setup for the tests. RecordingActivity turns each listener callback into a string, in
 * arrival order. Plan describes two campaigns and two zones. Start writes that plan to a temp
 * file, points the library's campaign data URL at it, and calls Init with one activity as both
 * context and listener. Tests then compare the recorded strings. LibraryInstance reaches the
 * library's static instance through JNI, so tests can call its instance members.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Runtime;
using Com.Unity3d.Ads.Android;

namespace ClassLibrary1.Tests {

	// The app's part in the tests: an activity that listens to the ads library and records
	// each callback.
	class RecordingActivity : Activity, IUnityAdsListener {

		/// <summary>
		/// Callback names in arrival order; VideoCompleted also carries its key and skipped flag,
		/// e.g. "VideoCompleted coins False".
		/// </summary>
		public readonly List<string> Calls = new ();
		/// <summary>
		/// Optional hook run after VideoStarted is recorded, so a test can act while the video
		/// plays, such as calling Hide.
		/// </summary>
		public Action VideoStarted;

		public void OnFetchCompleted () => Calls.Add ("FetchCompleted");
		public void OnFetchFailed () => Calls.Add ("FetchFailed");
		public void OnHide () => Calls.Add ("Hide");
		public void OnShow () => Calls.Add ("Show");
		public void OnVideoCompleted (string key, bool skipped) => Calls.Add ($"VideoCompleted {key} {skipped}");

		public void OnVideoStarted ()
		{
			Calls.Add ("VideoStarted");
			VideoStarted?.Invoke ();
		}
	}

	static class AdsApp {

		/// <summary>
		/// Campaigns c1 and c2 are shown in this order. Zone video is the default, with reward
		/// items coins (its default) and gems. Zone bonus holds only life. Doubled quotes are
		/// verbatim-string escapes.
		/// </summary>
		public const string Plan = @"{""campaigns"": [{""id"": ""c1""}, {""id"": ""c2""}],
			""zones"": [
				{""id"": ""video"", ""default"": true, ""defaultRewardItem"": ""coins"", ""rewardItems"": [
					{""key"": ""coins"", ""name"": ""Coins"", ""picture"": ""coins.png""},
					{""key"": ""gems"", ""name"": ""Gems"", ""picture"": ""gems.png""}]},
				{""id"": ""bonus"", ""defaultRewardItem"": ""life"", ""rewardItems"": [
					{""key"": ""life"", ""name"": ""Life"", ""picture"": ""life.png""}]}]}";

		public static string WritePlan (string json)
		{
			string path = Path.GetTempFileName ();
			File.WriteAllText (path, json);
			return path;
		}

		// Starts the ads library on a plan file, as an app does.
		public static RecordingActivity Start (string gameId = "game-1", string planUrl = null)
		{
			// The URL must be set before Init, whose fetch reports FetchCompleted or FetchFailed
			// before Start returns; a null planUrl writes the default Plan to a new file.
			UnityAds.SetCampaignDataURL (planUrl ?? WritePlan (Plan));
			var activity = new RecordingActivity ();
			UnityAds.Init (activity, gameId, activity);
			return activity;
		}

		// The library's own UnityAds instance (its Java field `instance`), wrapped.
		public static UnityAds LibraryInstance ()
		{
			IntPtr cls = JNIEnv.FindClass ("com/unity3d/ads/android/UnityAds");
			IntPtr instance = JNIEnv.GetStaticObjectField (cls, JNIEnv.GetStaticFieldID (cls, "instance", "Lcom/unity3d/ads/android/UnityAds;"));
			// TransferLocalRef hands the local reference from GetStaticObjectField to the wrapper,
			// so it is not released here.
			return Java.Lang.Object.GetObject<UnityAds> (instance, JniHandleOwnership.TransferLocalRef);
		}
	}
}
