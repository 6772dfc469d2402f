// Stand-in for the native ads library's UnityAdsDevice (Java side): a stand-in device whose
// readings are the plain values kept below.
using System.Collections.Generic;
using System.Text.Json;

namespace com.unity3d.ads.android.data {

	public class UnityAdsDevice {

		// The stand-in device's readings.
		const string AdvertisingTrackingId = "00000000-0000-0000-0000-000000000000";
		const string AndroidId = "0123456789abcdef";
		const string ConnectionType = "wifi";
		const string HardwareVersion = "stand-in device";
		const string SoftwareVersion = "14";
		const int DeviceType = 1;
		const int NetworkType = 0;
		const int ScreenDensity = 320;
		const int ScreenSize = 2;
		const bool ActiveNetworkConnected = true;
		const bool LimitAdTrackingEnabled = false;
		const bool UsingWifi = true;

		public UnityAdsDevice ()
		{
		}

		public static string getAdvertisingTrackingId () => AdvertisingTrackingId;
		public static string getConnectionType () => ConnectionType;
		public static int getDeviceType () => DeviceType;
		public static string getHardwareVersion () => HardwareVersion;
		public static bool isActiveNetworkConnected () => ActiveNetworkConnected;
		public static bool isLimitAdTrackingEnabled () => LimitAdTrackingEnabled;
		public static bool isUsingWifi () => UsingWifi;
		public static int getNetworkType () => NetworkType;
		public static int getScreenDensity () => ScreenDensity;
		public static int getScreenSize () => ScreenSize;
		public static string getSoftwareVersion () => SoftwareVersion;

		// The id itself, or its SHA-256 in hex where a hashed id is asked for.
		public static string getAndroidId (bool hashed)
		{
			return hashed ? System.Convert.ToHexStringLower (System.Security.Cryptography.SHA256.HashData (System.Text.Encoding.UTF8.GetBytes (AndroidId))) : AndroidId;
		}

		// The map as a JSON object's text.
		public static string getPackageDataJson (IDictionary<string, object> packageData)
		{
			return JsonSerializer.Serialize (packageData);
		}
	}
}
