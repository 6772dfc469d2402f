// Stand-in for the native ads library's UnityAdsCampaign (Java side): a campaign of the ad plan.
namespace com.unity3d.ads.android.campaign {

	public class UnityAdsCampaign {

		public string id;

		public override string ToString ()
		{
			return id;
		}
	}
}
