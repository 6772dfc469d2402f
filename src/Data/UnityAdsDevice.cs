/*
 * Exposes a Java class's static device queries to C# through JNI. Each member looks up its Java
 * method ID on first use, keeps it in its own static field, calls the Java static method against
 * the shared class_ref, and converts the result. String results arrive as local references that
 * JNIEnv.GetString takes over, while int and bool results are returned directly. The one
 * constructor creates a new Java object and attaches it to the wrapper. It uses the bound Java
 * class, or the subclass's own Java type when a managed subclass is being built.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']"
	[global::Android.Runtime.Register ("com/unity3d/ads/android/data/UnityAdsDevice", DoNotGenerateAcw=true)]
	public class UnityAdsDevice : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the class handle and is passed by ref to JNIEnv.FindClass, so a lookup result is
		/// kept for later reads of class_ref; it starts as IntPtr.Zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The Java UnityAdsDevice class, which the JNI calls in this type resolve against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/unity3d/ads/android/data/UnityAdsDevice", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class of this binding, paired with
		/// ThresholdType below as the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UnityAdsDevice); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected UnityAdsDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID, looked up only when the exact type UnityAdsDevice is constructed; the
		/// subclass path below never reads it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/constructor[@name='UnityAdsDevice' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public UnityAdsDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so this constructor never
			// makes a second one for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the runtime type with
				// the "()V" signature instead of from class_ref, so the Java side matches the
				// subclass.
				if (GetType () != typeof (UnityAdsDevice)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here keeps the bound-class path below from creating a second
					// object.
					return;
				}

				// Looks up "<init>" with "()V" once; later constructions of this type reuse the
				// cached ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is split in two: StartCreateInstance makes the object, SetHandle
				// attaches it with ownership of the local reference, and only then does
				// FinishCreateInstance run the Java constructor with the handle already set.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getAdvertisingTrackingId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='getAdvertisingTrackingId' and count(parameter)=0]"
		public static unsafe string AdvertisingTrackingId {
			[global::Android.Runtime.Register ("getAdvertisingTrackingId", "()Ljava/lang/String;", "GetGetAdvertisingTrackingIdHandler")]
			get {
				// On first read, resolves the static method by name and exact JNI signature and
				// caches the ID; every later read skips this lookup.
				if (id_getAdvertisingTrackingId == IntPtr.Zero)
					id_getAdvertisingTrackingId = JNIEnv.GetStaticMethodID (class_ref, "getAdvertisingTrackingId", "()Ljava/lang/String;");
				try {

					// The call returns a local reference to a Java string; GetString with
					// TransferLocalRef turns it into a C# string and takes ownership of that
					// reference.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAdvertisingTrackingId), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getConnectionType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='getConnectionType' and count(parameter)=0]"
		public static unsafe string ConnectionType {
			[global::Android.Runtime.Register ("getConnectionType", "()Ljava/lang/String;", "GetGetConnectionTypeHandler")]
			get {
				// Same lazy lookup as the other properties; the field is only written while it is
				// still IntPtr.Zero.
				if (id_getConnectionType == IntPtr.Zero)
					id_getConnectionType = JNIEnv.GetStaticMethodID (class_ref, "getConnectionType", "()Ljava/lang/String;");
				try {

					// The Java string result is converted and its local reference handed to
					// GetString, as in AdvertisingTrackingId.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getConnectionType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getDeviceType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='getDeviceType' and count(parameter)=0]"
		public static unsafe int DeviceType {
			[global::Android.Runtime.Register ("getDeviceType", "()I", "GetGetDeviceTypeHandler")]
			get {
				// The "()I" signature must match the Java int return type, or the method lookup
				// fails.
				if (id_getDeviceType == IntPtr.Zero)
					id_getDeviceType = JNIEnv.GetStaticMethodID (class_ref, "getDeviceType", "()I");
				try {

					// An int result is a JNI primitive, so no reference is created and the value
					// is returned unchanged.
					return JNIEnv.CallStaticIntMethod  (class_ref, id_getDeviceType);
				} finally {
				}
			}
		}

		static IntPtr id_getHardwareVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='getHardwareVersion' and count(parameter)=0]"
		public static unsafe string HardwareVersion {
			[global::Android.Runtime.Register ("getHardwareVersion", "()Ljava/lang/String;", "GetGetHardwareVersionHandler")]
			get {
				if (id_getHardwareVersion == IntPtr.Zero)
					id_getHardwareVersion = JNIEnv.GetStaticMethodID (class_ref, "getHardwareVersion", "()Ljava/lang/String;");
				try {

					// Converted to a C# string the same way as the other string properties, with
					// GetString owning the returned local reference.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getHardwareVersion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_isActiveNetworkConnected;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='isActiveNetworkConnected' and count(parameter)=0]"
		public static unsafe bool IsActiveNetworkConnected {
			[global::Android.Runtime.Register ("isActiveNetworkConnected", "()Z", "GetIsActiveNetworkConnectedHandler")]
			get {
				if (id_isActiveNetworkConnected == IntPtr.Zero)
					id_isActiveNetworkConnected = JNIEnv.GetStaticMethodID (class_ref, "isActiveNetworkConnected", "()Z");
				try {

					// A JNI boolean is a primitive, so the value comes back directly with no
					// reference to release.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isActiveNetworkConnected);
				} finally {
				}
			}
		}

		static IntPtr id_isLimitAdTrackingEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='isLimitAdTrackingEnabled' and count(parameter)=0]"
		public static unsafe bool IsLimitAdTrackingEnabled {
			[global::Android.Runtime.Register ("isLimitAdTrackingEnabled", "()Z", "GetIsLimitAdTrackingEnabledHandler")]
			get {
				if (id_isLimitAdTrackingEnabled == IntPtr.Zero)
					id_isLimitAdTrackingEnabled = JNIEnv.GetStaticMethodID (class_ref, "isLimitAdTrackingEnabled", "()Z");
				try {

					// Read fresh from Java on each access; nothing here caches the result, only
					// the method ID.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isLimitAdTrackingEnabled);
				} finally {
				}
			}
		}

		static IntPtr id_isUsingWifi;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='isUsingWifi' and count(parameter)=0]"
		public static unsafe bool IsUsingWifi {
			[global::Android.Runtime.Register ("isUsingWifi", "()Z", "GetIsUsingWifiHandler")]
			get {
				if (id_isUsingWifi == IntPtr.Zero)
					id_isUsingWifi = JNIEnv.GetStaticMethodID (class_ref, "isUsingWifi", "()Z");
				try {

					// Each read makes its own JNI call, so two reads can differ if the Java side
					// changes in between.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isUsingWifi);
				} finally {
				}
			}
		}

		static IntPtr id_getNetworkType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='getNetworkType' and count(parameter)=0]"
		public static unsafe int NetworkType {
			[global::Android.Runtime.Register ("getNetworkType", "()I", "GetGetNetworkTypeHandler")]
			get {
				if (id_getNetworkType == IntPtr.Zero)
					id_getNetworkType = JNIEnv.GetStaticMethodID (class_ref, "getNetworkType", "()I");
				try {

					// Returns the Java int as is; this code attaches no meaning to particular
					// values.
					return JNIEnv.CallStaticIntMethod  (class_ref, id_getNetworkType);
				} finally {
				}
			}
		}

		static IntPtr id_getScreenDensity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='getScreenDensity' and count(parameter)=0]"
		public static unsafe int ScreenDensity {
			[global::Android.Runtime.Register ("getScreenDensity", "()I", "GetGetScreenDensityHandler")]
			get {
				if (id_getScreenDensity == IntPtr.Zero)
					id_getScreenDensity = JNIEnv.GetStaticMethodID (class_ref, "getScreenDensity", "()I");
				try {

					// Same primitive path as DeviceType and NetworkType: cached ID, static int
					// call, value returned directly.
					return JNIEnv.CallStaticIntMethod  (class_ref, id_getScreenDensity);
				} finally {
				}
			}
		}

		static IntPtr id_getScreenSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='getScreenSize' and count(parameter)=0]"
		public static unsafe int ScreenSize {
			[global::Android.Runtime.Register ("getScreenSize", "()I", "GetGetScreenSizeHandler")]
			get {
				if (id_getScreenSize == IntPtr.Zero)
					id_getScreenSize = JNIEnv.GetStaticMethodID (class_ref, "getScreenSize", "()I");
				try {

					// No conversion or range check is applied to the returned int.
					return JNIEnv.CallStaticIntMethod  (class_ref, id_getScreenSize);
				} finally {
				}
			}
		}

		static IntPtr id_getSoftwareVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='getSoftwareVersion' and count(parameter)=0]"
		public static unsafe string SoftwareVersion {
			[global::Android.Runtime.Register ("getSoftwareVersion", "()Ljava/lang/String;", "GetGetSoftwareVersionHandler")]
			get {
				if (id_getSoftwareVersion == IntPtr.Zero)
					id_getSoftwareVersion = JNIEnv.GetStaticMethodID (class_ref, "getSoftwareVersion", "()Ljava/lang/String;");
				try {

					// GetString takes over the returned local reference, so nothing needs to be
					// released here.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSoftwareVersion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The _Z suffix marks the overload that takes one boolean, matching the "(Z)" signature
		/// looked up below.
		/// </summary>
		static IntPtr id_getAndroidId_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='getAndroidId' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getAndroidId", "(Z)Ljava/lang/String;", "")]
		public static unsafe string GetAndroidId (bool p0)
		{
			if (id_getAndroidId_Z == IntPtr.Zero)
				id_getAndroidId_Z = JNIEnv.GetStaticMethodID (class_ref, "getAndroidId", "(Z)Ljava/lang/String;");
			try {
				// One stack slot holds the single JNI argument; it lasts only for this call, so no
				// cleanup is needed.
				JValue* __args = stackalloc JValue [1];
				// Packs the C# bool as a JNI boolean to match the "Z" parameter in the signature.
				__args [0] = new JValue (p0);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAndroidId_Z, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getPackageDataJson_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.data']/class[@name='UnityAdsDevice']/method[@name='getPackageDataJson' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("getPackageDataJson", "(Ljava/util/Map;)Ljava/lang/String;", "")]
		public static unsafe string GetPackageDataJson (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_getPackageDataJson_Ljava_util_Map_ == IntPtr.Zero)
				id_getPackageDataJson_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getPackageDataJson", "(Ljava/util/Map;)Ljava/lang/String;");
			// Converts the dictionary into a local JNI reference to a java.util.Map before the
			// try, so the finally block always has a handle to release.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The Map reference goes in as an object argument, matching "Ljava/util/Map;" in
				// the signature.
				__args [0] = new JValue (native_p0);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPackageDataJson_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the Map's local reference whether or not the call threw, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
