/*
 * Reads each static device property of UnityAdsDevice and checks its value and its .NET type. A
 * second test checks that GetPackageDataJson turns a map of package names to versions into a JSON
 * object with the same entries.
 */
using System.Collections.Generic;
using System.Text.Json;
using Android.Runtime;
using Com.Unity3d.Ads.Android.Data;
using Xunit;

namespace ClassLibrary1.Tests {

	public class UnityAdsDeviceTests {

		[Fact]
		public void TheDevicesReadingsComeBackWithTheirTypes ()
		{
			Assert.Equal ("00000000-0000-0000-0000-000000000000", UnityAdsDevice.AdvertisingTrackingId);
			Assert.Equal ("wifi", UnityAdsDevice.ConnectionType);
			Assert.Equal ("stand-in device", UnityAdsDevice.HardwareVersion);
			Assert.Equal ("14", UnityAdsDevice.SoftwareVersion);
			Assert.Equal (1, UnityAdsDevice.DeviceType);
			Assert.Equal (0, UnityAdsDevice.NetworkType);
			Assert.Equal (320, UnityAdsDevice.ScreenDensity);
			Assert.Equal (2, UnityAdsDevice.ScreenSize);
			Assert.True (UnityAdsDevice.IsActiveNetworkConnected);
			Assert.False (UnityAdsDevice.IsLimitAdTrackingEnabled);
			Assert.True (UnityAdsDevice.IsUsingWifi);
			Assert.Equal ("0123456789abcdef", UnityAdsDevice.GetAndroidId (false));
			// With true the raw id is not returned; the result is 64 lowercase hex characters,
			// that is 32 bytes.
			Assert.Matches ("^[0-9a-f]{64}$", UnityAdsDevice.GetAndroidId (true));
			Assert.Equal ("com.unity3d.ads.android.data.UnityAdsDevice", JNIEnv.GetClassNameFromInstance (new UnityAdsDevice ().Handle));
		}

		[Fact]
		public void PackageDataJsonHoldsEveryEntryOfTheMap ()
		{
			string json = UnityAdsDevice.GetPackageDataJson (new Dictionary<string, string> { ["com.example.game"] = "1.2", ["com.example.other"] = "3" });
			// Deserializing and comparing as dictionaries makes the check independent of the key
			// order in the JSON text.
			var packages = JsonSerializer.Deserialize<Dictionary<string, string>> (json);
			Assert.Equal (new Dictionary<string, string> { ["com.example.game"] = "1.2", ["com.example.other"] = "3" }, packages);
		}
	}
}
