using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Campaign {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads.android.campaign']/class[@name='UnityAdsCampaign']"
	[global::Android.Runtime.Register ("com/unity3d/ads/android/campaign/UnityAdsCampaign", DoNotGenerateAcw=true)]
	public class UnityAdsCampaign : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/unity3d/ads/android/campaign/UnityAdsCampaign", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UnityAdsCampaign); }
		}

		/// <summary>
		/// Used by the runtime to wrap a campaign that the Java side holds, such as
		/// UnityAdsProperties.SelectedCampaign.
		/// </summary>
		protected UnityAdsCampaign (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
