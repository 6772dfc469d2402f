// Stand-in for the native ads library's UnityAdsProperties (Java side): the library's settings
// and state, as static fields with the Java types of the binding's JNI signatures.
using System;
using System.Collections.Generic;
using com.unity3d.ads.android.campaign;

namespace com.unity3d.ads.android.properties {

	public class UnityAdsProperties {

		public static string ANALYTICS_BASE_URL;
		public static string APPFILTER_LIST;
		public static global::android.content.Context APPLICATION_CONTEXT;
		public static long CACHING_SPEED;
		public static string CAMPAIGN_DATA_URL;
		public static int CAMPAIGN_REFRESH_SECONDS;
		public static int CAMPAIGN_REFRESH_VIEWS_COUNT;
		public static int CAMPAIGN_REFRESH_VIEWS_MAX;
		public static string INSTALLED_APPS_URL;
		public const int MAX_BUFFERING_WAIT_SECONDS = 20;
		public const int MAX_NUMBER_OF_ANALYTICS_RETRIES = 5;
		public static bool? RUN_WEBVIEW_TESTS = false;
		public static UnityAdsCampaign SELECTED_CAMPAIGN;
		public static bool? SELECTED_CAMPAIGN_CACHED = false;
		public static bool? TESTMODE_ENABLED = false;
		public static string TEST_DATA;
		public static string TEST_DEVELOPER_ID;
		public static string TEST_JAVASCRIPT;
		public static string TEST_OPTIONS_ID;
		public static string UNITY_ADS_BASE_URL;
		public static string UNITY_ADS_GAMER_ID;
		public static string UNITY_ADS_GAME_ID;
		public static bool? UNITY_ADS_READY_SENT = false;
		public static bool? UNITY_DEVELOPER_INTERNAL_TEST = false;
		public static string UNITY_VERSION;
		public static string WEBVIEW_BASE_URL;

		internal static global::android.app.Activity baseActivity;
		internal static global::android.app.Activity currentActivity;
		internal static bool showingAds;

		public UnityAdsProperties ()
		{
		}

		public static bool isAdsReadySent ()
		{
			return UNITY_ADS_READY_SENT == true;
		}

		public static void setAdsReadySent (bool sent)
		{
			UNITY_ADS_READY_SENT = sent;
		}

		public static global::android.app.Activity getBaseActivity ()
		{
			return baseActivity;
		}

		public static global::android.app.Activity getCurrentActivity ()
		{
			return currentActivity;
		}

		public static bool isShowingAds ()
		{
			return showingAds;
		}

		/// <summary>
		/// Only the game id, gamer id, test ids and test flag go into the query here, while the
		/// library also adds device readings. Each value is escaped, and a null one is left out, so
		/// with only gameId set to "1" the result is "gameId=1".
		/// </summary>
		public static string getCampaignQueryArguments ()
		{
			var arguments = new List<string> ();
			void Add (string key, string value)
			{
				if (value != null)
					arguments.Add (key + "=" + Uri.EscapeDataString (value));
			}
			Add ("gameId", UNITY_ADS_GAME_ID);
			Add ("gamerId", UNITY_ADS_GAMER_ID);
			Add ("testDeveloperId", TEST_DEVELOPER_ID);
			Add ("testOptionsId", TEST_OPTIONS_ID);
			if (TESTMODE_ENABLED == true)
				arguments.Add ("test=true");
			return string.Join ("&", arguments);
		}

		public static string getCampaignQueryUrl ()
		{
			return CAMPAIGN_DATA_URL + "?" + getCampaignQueryArguments ();
		}
	}
}
