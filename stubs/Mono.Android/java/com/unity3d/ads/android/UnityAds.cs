// Stand-in for the native ads library's UnityAds (Java side): a plain ad service whose ad server
// is a JSON file, the ad plan at the campaign data URL (a file: URL or a path):
// {"campaigns":[{"id":…}],"zones":[{"id":…,"default":true,"defaultRewardItem":…,
// "rewardItems":[{"key":…,"name":…,"picture":…}]}]}
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Runtime;
using com.unity3d.ads.android.campaign;
using com.unity3d.ads.android.properties;

namespace com.unity3d.ads.android {

	public class UnityAds {

		sealed class Plan {
			public List<UnityAdsCampaign> campaigns = new ();
			public List<Zone> zones = new ();
		}

		sealed class Zone {
			public string id { get; set; }
			public bool @default { get; set; }
			public string defaultRewardItem { get; set; }
			public List<RewardItem> rewardItems = new ();

			public RewardItem Item (string key) => rewardItems.Find (r => r.key == key);
		}

		sealed class RewardItem {
			public string key { get; set; }
			public string name { get; set; }
			public string picture { get; set; }
		}

		// The library's own instance, which gets the web data callbacks.
		public static UnityAds instance;

		static object listener;
		static Plan plan;
		static int shown;
		static Zone zone;
		static RewardItem rewardItem;
		static bool debug;
		static bool playing;

		static void Log (string call)
		{
			if (debug)
				Console.WriteLine ("UnityAds: " + call);
		}

		static void Notify (string method, string signature, params object[] args)
		{
			if (listener != null)
				JavaVM.Call (listener, method, signature, args);
		}

		static Plan Read (string url)
		{
			if (string.IsNullOrEmpty (url))
				return null;
			try {
				string path = url.StartsWith ("file:", StringComparison.Ordinal) ? new Uri (url).LocalPath : url;
				return JsonSerializer.Deserialize<Plan> (File.ReadAllText (path), new JsonSerializerOptions { IncludeFields = true });
			} catch (Exception e) when (e is IOException || e is JsonException || e is UriFormatException || e is UnauthorizedAccessException) {
				return null;
			}
		}

		public static void init (global::android.app.Activity activity, string gameId, object listener)
		{
			Log ("init");
			UnityAdsProperties.UNITY_ADS_GAME_ID = gameId;
			UnityAdsProperties.baseActivity = UnityAdsProperties.currentActivity = activity;
			UnityAds.listener = listener;
			instance = new UnityAds ();
			// Unlike the library, which fetches its campaigns over the network and reports the
			// result later, init reads the plan at once and calls onFetchCompleted or
			// onFetchFailed before it returns; an empty gameId, an unreadable or malformed file,
			// or a plan with no campaigns counts as a failed fetch.
			plan = string.IsNullOrEmpty (gameId) ? null : Read (UnityAdsProperties.CAMPAIGN_DATA_URL);
			shown = 0;
			if (plan?.campaigns?.Count > 0) {
				instance.onWebDataCompleted ();
			} else {
				plan = null;
				instance.onWebDataFailed ();
			}
		}

		public void onWebDataCompleted ()
		{
			Log ("onWebDataCompleted");
			zone = plan?.zones?.Find (z => z.@default);
			rewardItem = zone?.Item (zone.defaultRewardItem);
			UnityAdsProperties.setAdsReadySent (true);
			Notify ("onFetchCompleted", "()V");
		}

		public void onWebDataFailed ()
		{
			Log ("onWebDataFailed");
			Notify ("onFetchFailed", "()V");
		}

		// A plan is read, a campaign not yet shown is left and no ad is showing.
		static bool Showable ()
		{
			return plan != null && shown < plan.campaigns.Count && !UnityAdsProperties.showingAds;
		}

		public static bool canShow ()
		{
			Log ("canShow");
			return Showable ();
		}

		public static bool canShowAds ()
		{
			Log ("canShowAds");
			return Showable ();
		}

		public static bool show ()
		{
			return show (null);
		}

		/// <summary>
		/// Where the library opens an ad view and plays its video over time, every callback here
		/// fires inside show. onVideoCompleted follows at once with skipped false, unless a
		/// listener calls hide during onShow or onVideoStarted: that clears playing, so hide sends
		/// onVideoCompleted with skipped true instead.
		/// </summary>
		public static bool show (IDictionary<string, object> options)
		{
			Log ("show");
			if (!Showable ())
				return false;
			UnityAdsProperties.SELECTED_CAMPAIGN = plan.campaigns [shown++];
			if (options != null && options.TryGetValue ("sid", out object gamerId))
				UnityAdsProperties.UNITY_ADS_GAMER_ID = gamerId?.ToString ();
			UnityAdsProperties.showingAds = true;
			playing = true;
			Notify ("onShow", "()V");
			Notify ("onVideoStarted", "()V");
			if (playing) {
				playing = false;
				Notify ("onVideoCompleted", "(Ljava/lang/String;Z)V", rewardItem?.key, false);
			}
			return true;
		}

		public static bool hide ()
		{
			Log ("hide");
			if (!UnityAdsProperties.showingAds)
				return false;
			if (playing) {
				playing = false;
				Notify ("onVideoCompleted", "(Ljava/lang/String;Z)V", rewardItem?.key, true);
			}
			UnityAdsProperties.showingAds = false;
			Notify ("onHide", "()V");
			return true;
		}

		public static bool setZone (string zoneId)
		{
			Log ("setZone");
			var found = plan?.zones?.Find (z => z.id == zoneId);
			if (found == null)
				return false;
			zone = found;
			rewardItem = zone.Item (zone.defaultRewardItem);
			return true;
		}

		public static bool setZone (string zoneId, string rewardItemKey)
		{
			Log ("setZone");
			var found = plan?.zones?.Find (z => z.id == zoneId);
			var item = found?.Item (rewardItemKey);
			if (item == null)
				return false;
			zone = found;
			rewardItem = item;
			return true;
		}

		public static string getZone ()
		{
			Log ("getZone");
			return zone?.id;
		}

		public static List<string> getRewardItemKeys ()
		{
			Log ("getRewardItemKeys");
			return zone?.rewardItems.Select (r => r.key).ToList ();
		}

		public static string getDefaultRewardItemKey ()
		{
			Log ("getDefaultRewardItemKey");
			return zone?.defaultRewardItem;
		}

		public static string getCurrentRewardItemKey ()
		{
			Log ("getCurrentRewardItemKey");
			return rewardItem?.key;
		}

		public static bool hasMultipleRewardItems ()
		{
			Log ("hasMultipleRewardItems");
			return zone?.rewardItems.Count > 1;
		}

		public static bool setRewardItemKey (string key)
		{
			Log ("setRewardItemKey");
			var item = zone?.Item (key);
			if (item == null)
				return false;
			rewardItem = item;
			return true;
		}

		public static void setDefaultRewardItemAsRewardItem ()
		{
			Log ("setDefaultRewardItemAsRewardItem");
			rewardItem = zone?.Item (zone.defaultRewardItem);
		}

		public static Dictionary<string, string> getRewardItemDetailsWithKey (string key)
		{
			Log ("getRewardItemDetailsWithKey");
			var item = zone?.Item (key);
			if (item == null)
				return null;
			return new Dictionary<string, string> { ["name"] = item.name, ["picture"] = item.picture };
		}

		public static void setTestMode (bool testMode)
		{
			Log ("setTestMode");
			UnityAdsProperties.TESTMODE_ENABLED = testMode;
		}

		public static void setTestDeveloperId (string id)
		{
			Log ("setTestDeveloperId");
			UnityAdsProperties.TEST_DEVELOPER_ID = id;
		}

		public static void setTestOptionsId (string id)
		{
			Log ("setTestOptionsId");
			UnityAdsProperties.TEST_OPTIONS_ID = id;
		}

		public static void setCampaignDataURL (string url)
		{
			Log ("setCampaignDataURL");
			UnityAdsProperties.CAMPAIGN_DATA_URL = url;
		}

		public static void enableUnityDeveloperInternalTestMode ()
		{
			Log ("enableUnityDeveloperInternalTestMode");
			UnityAdsProperties.UNITY_DEVELOPER_INTERNAL_TEST = true;
		}

		public static void setDebugMode (bool debugMode)
		{
			debug = debugMode;
			Log ("setDebugMode");
		}

		public static void changeActivity (global::android.app.Activity activity)
		{
			Log ("changeActivity");
			UnityAdsProperties.currentActivity = activity;
		}

		public static object getListener ()
		{
			Log ("getListener");
			return listener;
		}

		public static void setListener (object listener)
		{
			Log ("setListener");
			UnityAds.listener = listener;
		}

		public static bool isSupported ()
		{
			Log ("isSupported");
			return true;
		}

		/// <summary>
		/// This gives fixed text, where the library gives its own version number.
		/// </summary>
		public static string getSDKVersion ()
		{
			Log ("getSDKVersion");
			return "stand-in 1.0";
		}
	}
}
