using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android
{
	/// <summary>
	/// Build constants of the native Android library.
	/// </summary>
	[Register ("com/unity3d/ads/android/BuildConfig", DoNotGenerateAcw = true)]
	public sealed class BuildConfig : Java.Lang.Object
	{
		/// <summary>
		/// The application identifier of the native library.
		/// </summary>
		[Register ("APPLICATION_ID")]
		public const String ApplicationId = "com.unity3d.ads.android";

		/// <summary>
		/// The build type description. For example 'debug', or 'release'.
		/// </summary>
		[Register ("BUILD_TYPE")]
		public const String BuildType = "debug";

		/// <summary>
		/// Cached JNI field ID for the static DEBUG field. It is looked up on first read of Debug
		/// and then reused, because field IDs stay valid while the class is loaded.
		/// </summary>
		static IntPtr DEBUG_jfieldId;

		/// <summary>
		/// App flavor
		/// </summary>
		[Register ("FLAVOR")]
		public const String Flavor = "";

		/// <summary>
		/// Version code of the native library.
		/// </summary>
		[Register ("VERSION_CODE")]
		public const int VersionCode = 1;
		
		/// <summary>
		/// String representation of a version.
		/// </summary>
		[Register ("VERSION_NAME")]
		public const String VersionName = "";

		/// <summary>
		/// Filled in by JNIEnv.FindClass through class_ref on first use, so the class lookup
		/// happens only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		/// <summary>
		/// Reads the native DEBUG flag.
		/// </summary>
		[Register ("DEBUG")]
		public static bool Debug {
			get {
				// Unlike the constants above, DEBUG is read from the Java class at run time each
				// time it is accessed. Only the field ID is cached.
				if (DEBUG_jfieldId == IntPtr.Zero)
					DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, DEBUG_jfieldId);
			}
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/unity3d/ads/android/BuildConfig", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set during construction, so in that case no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own generated Java type, not
			// BuildConfig, so it is created from GetType() and the cached constructor ID is
			// skipped.
			if (GetType () != typeof (BuildConfig)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The constructor ID is cached after the first lookup and reused by every later direct
			// construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}
	}
    
}
