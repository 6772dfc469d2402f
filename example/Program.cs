// The app's part, as an Android app written in C# plays it: an activity that listens to the ads
// library, shows an ad and sends two web events. Start it with an ad plan:
//   dotnet run --project example -- example/plan.json
using System;
using Android.App;
using Com.Unity3d.Ads.Android;
using Com.Unity3d.Ads.Android.Data;
using Com.Unity3d.Ads.Android.Properties;
using Com.Unity3d.Ads.Android.Webapp;
using Org.Json;

// The reward item members are deprecated, and still what a game picks its reward with.
#pragma warning disable 618

class MainActivity : Activity, IUnityAdsListener {
	/// <summary>
	/// The activity is also passed to UnityAds.Init as the listener, so each callback prints its
	/// name; OnVideoCompleted also prints the reward item key and the skip flag.
	/// </summary>
	public void OnFetchCompleted () => Console.WriteLine ("OnFetchCompleted");
	public void OnFetchFailed () => Console.WriteLine ("OnFetchFailed");
	public void OnShow () => Console.WriteLine ("OnShow");
	public void OnVideoStarted () => Console.WriteLine ("OnVideoStarted");
	public void OnVideoCompleted (string rewardItemKey, bool skipped) => Console.WriteLine ($"OnVideoCompleted ({rewardItemKey}, skipped: {skipped})");
	public void OnHide () => Console.WriteLine ("OnHide");
}

/// <summary>
/// Receives the web bridge's callbacks in the last two steps of Main and prints each one with its
/// JSON object.
/// </summary>
class WebListener : Java.Lang.Object, IUnityAdsWebBridgeListener {
	public void OnCloseAdsView (JSONObject p0) => Console.WriteLine ($"OnCloseAdsView {p0}");
	public void OnLaunchIntent (JSONObject p0) => Console.WriteLine ($"OnLaunchIntent {p0}");
	public void OnOpenPlayStore (JSONObject p0) => Console.WriteLine ($"OnOpenPlayStore {p0}");
	public void OnOrientationRequest (JSONObject p0) => Console.WriteLine ($"OnOrientationRequest {p0}");
	public void OnPauseVideo (JSONObject p0) => Console.WriteLine ($"OnPauseVideo {p0}");
	public void OnPlayVideo (JSONObject p0) => Console.WriteLine ($"OnPlayVideo {p0}");
	public void OnWebAppInitComplete (JSONObject p0) => Console.WriteLine ($"OnWebAppInitComplete {p0}");
	public void OnWebAppLoadComplete (JSONObject p0) => Console.WriteLine ($"OnWebAppLoadComplete {p0}");
}

static class Program {
	static void Main (string[] args)
	{
		var activity = new MainActivity ();
		UnityAds.SetDebugMode (true);
		UnityAds.SetTestMode (true);
		// With no command-line argument, the campaign data URL is set to null.
		UnityAds.SetCampaignDataURL (args.Length > 0 ? args [0] : null);
		// The activity serves as the Android context and as the listener at once.
		UnityAds.Init (activity, "example-game", activity);
		// If no ad can be shown, Main ends here, before the zone, the reward items, the ad and the
		// web events.
		if (!UnityAds.CanShow ())
			return;

		UnityAds.SetZone ("rewarded", "gems");
		Console.WriteLine ($"zone {UnityAds.Zone}, reward item {UnityAds.CurrentRewardItemKey}");
		// Each reward item key is looked up for its details map, and the name and picture entries
		// are read with the library's key constants.
		foreach (string key in UnityAds.RewardItemKeys) {
			var details = UnityAds.GetRewardItemDetailsWithKey (key);
			Console.WriteLine ($"  {key}: {details [UnityAds.UnityAdsRewarditemNameKey]} ({details [UnityAds.UnityAdsRewarditemPictureKey]})");
		}
		// Show and Hide run back to back, so both calls are made in one run.
		UnityAds.Show ();
		UnityAds.Hide ();

		Console.WriteLine ($"device: {UnityAdsDevice.HardwareVersion}, software {UnityAdsDevice.SoftwareVersion}, connection {UnityAdsDevice.ConnectionType}, screen density {UnityAdsDevice.ScreenDensity}");
		Console.WriteLine ($"campaign query URL: {UnityAdsProperties.CampaignQueryUrl}");

		// The event names given to HandleWebEvent differ from the listener's method names;
		// WebListener's printout shows which callback each event reaches.
		var bridge = new UnityAdsWebBridge (new WebListener ());
		bridge.HandleWebEvent ("PlayVideo", "{\"campaignId\": \"summer-sale\"}");
		bridge.HandleWebEvent ("CloseView", "{}");
	}
}
