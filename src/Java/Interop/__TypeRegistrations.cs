/*
 * Registers with TypeManager a lookup function for one Java package, so a Java class name in that
 * package can be resolved to a managed Type. The mapping table is built on the first lookup and
 * kept in a static field.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {

		static string[] package_com_unity3d_ads_android_data_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {
						"com/unity3d/ads/android/data",
					},
					new Converter<string, Type>[] {
						lookup_com_unity3d_ads_android_data_package,
					});
		}

		/// <summary>
		/// Returns null when TypeManager has no mapping for javaType; Type.GetType can also return
		/// null if the managed name cannot be loaded.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		static Type lookup_com_unity3d_ads_android_data_package (string klass)
		{
			if (package_com_unity3d_ads_android_data_mappings == null) {
				// Each entry is a Java class name and a managed type name joined by a colon; "$"
				// in the Java name marks a nested class.
				package_com_unity3d_ads_android_data_mappings = new string[] {
					"com/unity3d/ads/android/data/UnityAdsAdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder:Com.Unity3d.Ads.Android.Data.UnityAdsAdvertisingId/GoogleAdvertisingInfoGoogleAdvertisingInfoBinder",
					"com/unity3d/ads/android/data/UnityAdsAdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder$GoogleAdvertisingInfoImplementation:Com.Unity3d.Ads.Android.Data.UnityAdsAdvertisingId/GoogleAdvertisingInfoGoogleAdvertisingInfoBinder/GoogleAdvertisingInfoImplementation",
				};
			}

			return Lookup (package_com_unity3d_ads_android_data_mappings, klass);
		}
	}
}
