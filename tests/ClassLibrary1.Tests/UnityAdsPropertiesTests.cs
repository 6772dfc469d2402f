/*
 * Exercises the static fields of UnityAdsProperties through their properties. Reflection sets and
 * reads back each writable string, Java.Lang.Boolean and int property. The long, context, campaign
 * and ready-flag properties are then checked one by one. A second test builds the campaign query
 * URL from the data URL and the ids set before it is read.
 */
using System.Linq;
using Android.Runtime;
using Com.Unity3d.Ads.Android;
using Com.Unity3d.Ads.Android.Properties;
using Xunit;

namespace ClassLibrary1.Tests {

	public class UnityAdsPropertiesTests {

		// Every field property of a type, so that each one's Java field name is read and written.
		static System.Reflection.PropertyInfo[] Fields<T> () => typeof (UnityAdsProperties).GetProperties ()
			.Where (p => p.PropertyType == typeof (T) && p.CanWrite).ToArray ();

		[Fact]
		public void AValueOfEachFieldTypeReadsBack ()
		{
			// The counts pin the set of properties the loops cover, so adding or removing one
			// fails here until the count is updated.
			Assert.Equal (13, Fields<string> ().Length);
			foreach (var field in Fields<string> ()) {
				field.SetValue (null, field.Name + "-value");
				Assert.Equal (field.Name + "-value", field.GetValue (null));
			}
			Assert.Equal (5, Fields<Java.Lang.Boolean> ().Length);
			foreach (var field in Fields<Java.Lang.Boolean> ()) {
				field.SetValue (null, new Java.Lang.Boolean (true));
				Assert.True (((Java.Lang.Boolean) field.GetValue (null)).BooleanValue ());
				// Boolean properties are nullable Java objects, so null must round-trip as well as
				// true and false.
				field.SetValue (null, null);
				Assert.Null (field.GetValue (null));
				field.SetValue (null, new Java.Lang.Boolean (false));
				Assert.False (((Java.Lang.Boolean) field.GetValue (null)).BooleanValue ());
			}
			Assert.Equal (3, Fields<int> ().Length);
			foreach (var field in Fields<int> ()) {
				// Each name is non-empty, so the value is nonzero and the readback cannot pass on
				// a field's zero default.
				field.SetValue (null, field.Name.Length);
				Assert.Equal (field.Name.Length, field.GetValue (null));
			}
			// 2^40 does not fit in an int, so it reads back only if the full long reaches the
			// field.
			UnityAdsProperties.CachingSpeed = 1L << 40;
			Assert.Equal (1L << 40, UnityAdsProperties.CachingSpeed);

			var activity = new RecordingActivity ();
			UnityAdsProperties.ApplicationContext = activity;
			Assert.Same (activity, UnityAdsProperties.ApplicationContext);

			// Show then Hide leave a selected campaign; it is saved, cleared to check that null is
			// accepted, and then put back.
			AdsApp.Start ();
			UnityAds.Show ();
			UnityAds.Hide ();
			var campaign = UnityAdsProperties.SelectedCampaign;
			UnityAdsProperties.SelectedCampaign = null;
			Assert.Null (UnityAdsProperties.SelectedCampaign);
			UnityAdsProperties.SelectedCampaign = campaign;
			Assert.Equal ("c1", UnityAdsProperties.SelectedCampaign.ToString ());

			// AdsReadySent is a bool view of the UnityAdsReadySent Java Boolean, so setting one
			// shows in the other.
			UnityAdsProperties.AdsReadySent = false;
			Assert.False (UnityAdsProperties.AdsReadySent);
			Assert.False (UnityAdsProperties.UnityAdsReadySent.BooleanValue ());
			UnityAdsProperties.AdsReadySent = true;
			Assert.True (UnityAdsProperties.AdsReadySent);
		}

		[Fact]
		public void TheCampaignQueryUrlIsTheDataUrlWithTheIdsSetBeforeIt ()
		{
			// A null gamer id and a null options id are left out of the arguments, and the space
			// in the game id is percent-encoded as %20.
			UnityAds.SetCampaignDataURL ("file:///ads/plan.json");
			UnityAdsProperties.UnityAdsGameId = "game 1";
			UnityAdsProperties.UnityAdsGamerId = null;
			UnityAds.SetTestDeveloperId ("dev-1");
			UnityAds.SetTestOptionsId (null);
			UnityAds.SetTestMode (true);
			try {
				// Arguments are joined with & in the order gameId, testDeveloperId, test. The
				// test=true comes from SetTestMode(true), which the finally turns off again.
				Assert.Equal ("gameId=game%201&testDeveloperId=dev-1&test=true", UnityAdsProperties.CampaignQueryArguments);
				Assert.Equal ("file:///ads/plan.json?gameId=game%201&testDeveloperId=dev-1&test=true", UnityAdsProperties.CampaignQueryUrl);
			} finally {
				UnityAds.SetTestMode (false);
			}
			Assert.Equal ("com.unity3d.ads.android.properties.UnityAdsProperties", JNIEnv.GetClassNameFromInstance (new UnityAdsProperties ().Handle));
		}
	}
}
