/*
 * Wraps the Java class com/unity3d/ads/android/UnityAds so C# can call it through JNI. Each static
 * member looks up its Java method ID on first use and keeps it in a static IntPtr. It then packs
 * arguments into a JValue array and turns the Java result back into a .NET string, bool, list,
 * dictionary or listener wrapper. Java string and map arguments are created as local references
 * and released in a finally block. Instances also accept the two web-data callbacks from Java. The
 * C# events share one listener implementor, which is installed into the static Java Listener on
 * the first subscription and cleared once it is empty.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;


namespace Com.Unity3d.Ads.Android {
	/// <summary>
	/// DoNotGenerateAcw=true maps this type onto the existing Java class instead of generating a
	/// new Java class for it. The Register name must match the Java class path used by class_ref.
	/// </summary>
	[global::Android.Runtime.Register("com/unity3d/ads/android/UnityAds", DoNotGenerateAcw=true)]
	public class UnityAds : global::Java.Lang.Object, global::Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListener {
		/// <summary>
		/// These option and reward-item keys are compile-time string constants, so reading one
		/// makes no JNI call. Each Register name ties the constant to the Java static field of that
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("UNITY_ADS_OPTION_GAMERSID_KEY")]
		public const string UnityAdsOptionGamersidKey = "sid";
		[global::Android.Runtime.Register ("UNITY_ADS_OPTION_MUTE_VIDEO_SOUNDS")]
		public const string UnityAdsOptionMuteVideoSounds = "muteVideoSounds";
		[global::Android.Runtime.Register ("UNITY_ADS_OPTION_NOOFFERSCREEN_KEY")]
		public const string UnityAdsOptionNoofferscreenKey = "noOfferScreen";
		[global::Android.Runtime.Register ("UNITY_ADS_OPTION_OPENANIMATED_KEY")]
		public const string UnityAdsOptionOpenanimatedKey = "openAnimated";
		[global::Android.Runtime.Register ("UNITY_ADS_OPTION_VIDEO_USES_DEVICE_ORIENTATION")]
		public const string UnityAdsOptionVideoUsesDeviceOrientation = "useDeviceOrientationForVideo";
		[global::Android.Runtime.Register ("UNITY_ADS_REWARDITEM_NAME_KEY")]
		public const string UnityAdsRewarditemNameKey = "name";
		[global::Android.Runtime.Register ("UNITY_ADS_REWARDITEM_PICTURE_KEY")]
		public const string UnityAdsRewarditemPictureKey = "picture";
		/// <summary>
		/// Starts as IntPtr.Zero. FindClass, given this field by ref, fills it on the first lookup
		/// and reuses it on later calls, so every member shares one class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static call in this class goes through this property, so the Java class is
		/// resolved lazily on first use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/unity3d/ads/android/UnityAds", ref java_class_handle);
			}
		}
		/// <summary>
		/// OnWebDataCompleted and OnWebDataFailed compare GetType() with ThresholdType to choose
		/// normal or non-virtual dispatch on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (UnityAds); }
		}
		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference. The constructor is protected, so instances come from GetObject or
		/// from subclasses.
		/// </summary>
		protected UnityAds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Each id_ field caches one Java method ID. IntPtr.Zero means it has not been looked up
		/// yet, and the lookup by name and signature happens only then.
		/// </summary>
		static IntPtr id_getCurrentRewardItemKey;
		[global::System.Obsolete ("deprecated")]
		public static unsafe string CurrentRewardItemKey {
			[global::Android.Runtime.Register ("getCurrentRewardItemKey", "()Ljava/lang/String;", "GetGetCurrentRewardItemKeyHandler")]
			get {
				if (id_getCurrentRewardItemKey == IntPtr.Zero)
					id_getCurrentRewardItemKey = JNIEnv.GetStaticMethodID (class_ref, "getCurrentRewardItemKey", "()Ljava/lang/String;");
				try {
					// TransferLocalRef lets GetString convert the returned Java string and release
					// its local reference, so repeated reads do not pile up references. A Java
					// null comes back as null.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentRewardItemKey), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static IntPtr id_getDefaultRewardItemKey;
		[global::System.Obsolete ("deprecated")]
		public static unsafe string DefaultRewardItemKey {
			[global::Android.Runtime.Register ("getDefaultRewardItemKey", "()Ljava/lang/String;", "GetGetDefaultRewardItemKeyHandler")]
			get {
				if (id_getDefaultRewardItemKey == IntPtr.Zero)
					id_getDefaultRewardItemKey = JNIEnv.GetStaticMethodID (class_ref, "getDefaultRewardItemKey", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDefaultRewardItemKey), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static IntPtr id_hasMultipleRewardItems;
		[global::System.Obsolete ("deprecated")]
		public static unsafe bool HasMultipleRewardItems {
			[global::Android.Runtime.Register ("hasMultipleRewardItems", "()Z", "GetHasMultipleRewardItemsHandler")]
			get {
				if (id_hasMultipleRewardItems == IntPtr.Zero)
					id_hasMultipleRewardItems = JNIEnv.GetStaticMethodID (class_ref, "hasMultipleRewardItems", "()Z");
				try {
					// A Java boolean comes back as a plain value, so there is no reference to
					// release.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasMultipleRewardItems);
				} finally {
				}
			}
		}
		static IntPtr id_isSupported;
		public static unsafe bool IsSupported {
			[global::Android.Runtime.Register ("isSupported", "()Z", "GetIsSupportedHandler")]
			get {
				if (id_isSupported == IntPtr.Zero)
					id_isSupported = JNIEnv.GetStaticMethodID (class_ref, "isSupported", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isSupported);
				} finally {
				}
			}
		}
		static IntPtr id_getListener;
		static IntPtr id_setListener_Lcom_unity3d_ads_android_IUnityAdsListener_;
		/// <summary>
		/// The getter and setter cache separate method IDs because they are different Java methods,
		/// getListener and setListener.
		/// </summary>
		public static unsafe global::Com.Unity3d.Ads.Android.IUnityAdsListener Listener {
			[global::Android.Runtime.Register ("getListener", "()Lcom/unity3d/ads/android/IUnityAdsListener;", "GetGetListenerHandler")]
			get {
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetStaticMethodID (class_ref, "getListener", "()Lcom/unity3d/ads/android/IUnityAdsListener;");
				try {
					// GetObject wraps the returned Java listener as an IUnityAdsListener and takes
					// over its local reference. A Java null gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.IUnityAdsListener> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getListener), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setListener", "(Lcom/unity3d/ads/android/IUnityAdsListener;)V", "GetSetListener_Lcom_unity3d_ads_android_IUnityAdsListener_Handler")]
			set {
				if (id_setListener_Lcom_unity3d_ads_android_IUnityAdsListener_ == IntPtr.Zero)
					id_setListener_Lcom_unity3d_ads_android_IUnityAdsListener_ = JNIEnv.GetStaticMethodID (class_ref, "setListener", "(Lcom/unity3d/ads/android/IUnityAdsListener;)V");
				try {
				// One JValue on the stack carries the listener's handle. Passing null sends a Java
				// null, which RemoveHandler uses to detach the listener.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setListener_Lcom_unity3d_ads_android_IUnityAdsListener_, __args);
				} finally {
				}
			}
		}
		static IntPtr id_getRewardItemKeys;
		[global::System.Obsolete ("deprecated")]
		public static unsafe global::System.Collections.Generic.IList<string> RewardItemKeys {
			[global::Android.Runtime.Register ("getRewardItemKeys", "()Ljava/util/ArrayList;", "GetGetRewardItemKeysHandler")]
			get {
				if (id_getRewardItemKeys == IntPtr.Zero)
					id_getRewardItemKeys = JNIEnv.GetStaticMethodID (class_ref, "getRewardItemKeys", "()Ljava/util/ArrayList;");
				try {
					// FromJniHandle wraps the returned ArrayList as an IList of strings and takes
					// ownership of the local reference.
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRewardItemKeys), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static IntPtr id_getSDKVersion;
		public static unsafe string SDKVersion {
			[global::Android.Runtime.Register ("getSDKVersion", "()Ljava/lang/String;", "GetGetSDKVersionHandler")]
			get {
				if (id_getSDKVersion == IntPtr.Zero)
					id_getSDKVersion = JNIEnv.GetStaticMethodID (class_ref, "getSDKVersion", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSDKVersion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static IntPtr id_getZone;
		/// <summary>
		/// Only a getter exists here; the zone is changed through the SetZone overloads, which
		/// report a bool.
		/// </summary>
		public static unsafe string Zone {
			[global::Android.Runtime.Register ("getZone", "()Ljava/lang/String;", "GetGetZoneHandler")]
			get {
				if (id_getZone == IntPtr.Zero)
					id_getZone = JNIEnv.GetStaticMethodID (class_ref, "getZone", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getZone), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static IntPtr id_canShow;
		[global::Android.Runtime.Register ("canShow", "()Z", "")]
		public static unsafe bool CanShow ()
		{
			// Same lazy-ID pattern as the properties. With no arguments, the call passes no JValue
			// array.
			if (id_canShow == IntPtr.Zero)
				id_canShow = JNIEnv.GetStaticMethodID (class_ref, "canShow", "()Z");
			try {
				
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_canShow);
			} finally {
			}
		}
		static IntPtr id_canShowAds;
		[global::Android.Runtime.Register ("canShowAds", "()Z", "")]
		[global::System.Obsolete ("deprecated")]
		public static unsafe bool CanShowAds ()
		{
			if (id_canShowAds == IntPtr.Zero)
				id_canShowAds = JNIEnv.GetStaticMethodID (class_ref, "canShowAds", "()Z");
			try {
				
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_canShowAds);
			} finally {
			}
		}
		static IntPtr id_changeActivity_Landroid_app_Activity_;
		[global::Android.Runtime.Register ("changeActivity", "(Landroid/app/Activity;)V", "")]
		public static unsafe void ChangeActivity (global::Android.App.Activity p0)
		{
			if (id_changeActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_changeActivity_Landroid_app_Activity_ = JNIEnv.GetStaticMethodID (class_ref, "changeActivity", "(Landroid/app/Activity;)V");
			try {
				// The Activity is passed by its existing handle, so no local reference is created
				// here and none is freed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_changeActivity_Landroid_app_Activity_, __args);
			} finally {
			}
		}
		static IntPtr id_enableUnityDeveloperInternalTestMode;
		[global::Android.Runtime.Register ("enableUnityDeveloperInternalTestMode", "()V", "")]
		public static unsafe void EnableUnityDeveloperInternalTestMode ()
		{
			if (id_enableUnityDeveloperInternalTestMode == IntPtr.Zero)
				id_enableUnityDeveloperInternalTestMode = JNIEnv.GetStaticMethodID (class_ref, "enableUnityDeveloperInternalTestMode", "()V");
			try {
				
				JNIEnv.CallStaticVoidMethod (class_ref, id_enableUnityDeveloperInternalTestMode);
			} finally {
			}
		}
		static IntPtr id_getRewardItemDetailsWithKey_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getRewardItemDetailsWithKey", "(Ljava/lang/String;)Ljava/util/Map;", "")]
		[global::System.Obsolete ("deprecated")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> GetRewardItemDetailsWithKey (string p0)
		{
			if (id_getRewardItemDetailsWithKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getRewardItemDetailsWithKey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getRewardItemDetailsWithKey", "(Ljava/lang/String;)Ljava/util/Map;");
			// The Java string is created before the try, and the finally deletes it whether the
			// call returns or throws. The returned Map is wrapped as a string-to-string dictionary
			// that owns its local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallStaticObjectMethod (class_ref, id_getRewardItemDetailsWithKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static IntPtr id_hide;
		[global::Android.Runtime.Register ("hide", "()Z", "")]
		public static unsafe bool Hide ()
		{
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetStaticMethodID (class_ref, "hide", "()Z");
			try {
				
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_hide);
			} finally {
			}
		}
		/// <summary>
		/// The field name spells out the JNI signature so it cannot clash with the IDs of other
		/// overloads.
		/// </summary>
		static IntPtr id_init_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_android_IUnityAdsListener_;
		[global::Android.Runtime.Register ("init", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/ads/android/IUnityAdsListener;)V", "")]
		public static unsafe void Init (global::Android.App.Activity p0, string p1, global::Com.Unity3d.Ads.Android.IUnityAdsListener p2)
		{
			if (id_init_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_android_IUnityAdsListener_ == IntPtr.Zero)
				id_init_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_android_IUnityAdsListener_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/ads/android/IUnityAdsListener;)V");
			// Only the string needs a new local reference. The Activity and the listener go by
			// their own handles and stay owned by their wrappers.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument order in the array must follow the JNI signature: Activity, String,
				// then IUnityAdsListener.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod (class_ref, id_init_Landroid_app_Activity_Ljava_lang_String_Lcom_unity3d_ads_android_IUnityAdsListener_, __args);
			} finally {
				// Frees only the string this method created.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		/// <summary>
		/// Holds the delegate that the Register connector name on OnWebDataCompleted points to. It
		/// is created once and then reused.
		/// </summary>
		static Delegate cb_onWebDataCompleted;
#pragma warning disable 0169
		static Delegate GetOnWebDataCompletedHandler ()
		{
			if (cb_onWebDataCompleted == null)
				cb_onWebDataCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWebDataCompleted);
			return cb_onWebDataCompleted;
		}

		/// <summary>
		/// Entry point for Java's onWebDataCompleted call on an object with a managed peer. It
		/// finds that peer and calls the virtual method, so an override in a subclass runs.
		/// </summary>
		static void n_OnWebDataCompleted (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this belongs to the Java caller, not to the
			// wrapper.
			global::Com.Unity3d.Ads.Android.UnityAds __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.UnityAds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWebDataCompleted ();
		}
#pragma warning restore 0169

		static IntPtr id_onWebDataCompleted;
		[global::Android.Runtime.Register ("onWebDataCompleted", "()V", "GetOnWebDataCompletedHandler")]
		public virtual unsafe void OnWebDataCompleted ()
		{
			if (id_onWebDataCompleted == IntPtr.Zero)
				id_onWebDataCompleted = JNIEnv.GetMethodID (class_ref, "onWebDataCompleted", "()V");
			try {

				// For an exact UnityAds the call dispatches normally. For a subclass, the else
				// branch calls Java's own implementation non-virtually. For example, a subclass
				// override that calls base.OnWebDataCompleted gets the Java body instead of coming
				// back into itself through n_OnWebDataCompleted. That branch looks up the method
				// ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onWebDataCompleted);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWebDataCompleted", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Same callback plumbing as the completed case, for onWebDataFailed.
		/// </summary>
		static Delegate cb_onWebDataFailed;
#pragma warning disable 0169
		static Delegate GetOnWebDataFailedHandler ()
		{
			if (cb_onWebDataFailed == null)
				cb_onWebDataFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWebDataFailed);
			return cb_onWebDataFailed;
		}

		static void n_OnWebDataFailed (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps ownership of the this reference here as well.
			global::Com.Unity3d.Ads.Android.UnityAds __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.UnityAds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnWebDataFailed ();
		}
#pragma warning restore 0169

		static IntPtr id_onWebDataFailed;
		[global::Android.Runtime.Register ("onWebDataFailed", "()V", "GetOnWebDataFailedHandler")]
		public virtual unsafe void OnWebDataFailed ()
		{
			if (id_onWebDataFailed == IntPtr.Zero)
				id_onWebDataFailed = JNIEnv.GetMethodID (class_ref, "onWebDataFailed", "()V");
			try {

				// The same dispatch choice as OnWebDataCompleted: an exact UnityAds dispatches
				// normally, and a subclass calls Java's implementation non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onWebDataFailed);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onWebDataFailed", "()V"));
			} finally {
			}
		}

		static IntPtr id_setCampaignDataURL_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setCampaignDataURL", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetCampaignDataURL (string p0)
		{
			if (id_setCampaignDataURL_Ljava_lang_String_ == IntPtr.Zero)
				id_setCampaignDataURL_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setCampaignDataURL", "(Ljava/lang/String;)V");
			// The URL is passed as a Java string local reference that the finally always deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setCampaignDataURL_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static IntPtr id_setDebugMode_Z;
		[global::Android.Runtime.Register ("setDebugMode", "(Z)V", "")]
		public static unsafe void SetDebugMode (bool p0)
		{
			if (id_setDebugMode_Z == IntPtr.Zero)
				id_setDebugMode_Z = JNIEnv.GetStaticMethodID (class_ref, "setDebugMode", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A bool is packed directly as a Java boolean, so there is nothing to free.
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setDebugMode_Z, __args);
			} finally {
			}
		}
		static IntPtr id_setDefaultRewardItemAsRewardItem;
		[global::Android.Runtime.Register ("setDefaultRewardItemAsRewardItem", "()V", "")]
		[global::System.Obsolete ("deprecated")]
		public static unsafe void SetDefaultRewardItemAsRewardItem ()
		{
			if (id_setDefaultRewardItemAsRewardItem == IntPtr.Zero)
				id_setDefaultRewardItemAsRewardItem = JNIEnv.GetStaticMethodID (class_ref, "setDefaultRewardItemAsRewardItem", "()V");
			try {
				
				JNIEnv.CallStaticVoidMethod (class_ref, id_setDefaultRewardItemAsRewardItem);
			} finally {
			}
		}
		static IntPtr id_setRewardItemKey_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setRewardItemKey", "(Ljava/lang/String;)Z", "")]
		[global::System.Obsolete ("deprecated")]
		public static unsafe bool SetRewardItemKey (string p0)
		{
			if (id_setRewardItemKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setRewardItemKey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setRewardItemKey", "(Ljava/lang/String;)Z");
			// The key goes over as a local string reference. The Java boolean result is returned
			// after the finally has deleted that reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_setRewardItemKey_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static IntPtr id_setTestDeveloperId_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setTestDeveloperId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetTestDeveloperId (string p0)
		{
			if (id_setTestDeveloperId_Ljava_lang_String_ == IntPtr.Zero)
				id_setTestDeveloperId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setTestDeveloperId", "(Ljava/lang/String;)V");
			// Same create-pass-delete pattern for a single string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setTestDeveloperId_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static IntPtr id_setTestMode_Z;
		[global::Android.Runtime.Register ("setTestMode", "(Z)V", "")]
		public static unsafe void SetTestMode (bool p0)
		{
			if (id_setTestMode_Z == IntPtr.Zero)
				id_setTestMode_Z = JNIEnv.GetStaticMethodID (class_ref, "setTestMode", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setTestMode_Z, __args);
			} finally {
			}
		}
		static IntPtr id_setTestOptionsId_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setTestOptionsId", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetTestOptionsId (string p0)
		{
			if (id_setTestOptionsId_Ljava_lang_String_ == IntPtr.Zero)
				id_setTestOptionsId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setTestOptionsId", "(Ljava/lang/String;)V");
			// The id string follows the same lifetime: it is created before the try and deleted in
			// the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setTestOptionsId_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static IntPtr id_setZone_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setZone", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool SetZone (string p0)
		{
			if (id_setZone_Ljava_lang_String_ == IntPtr.Zero)
				id_setZone_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setZone", "(Ljava/lang/String;)Z");
			// The one-string overload returns Java's boolean result unchanged.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_setZone_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// This overload has its own cached ID because JNI tells the overloads apart by signature,
		/// not by name.
		/// </summary>
		static IntPtr id_setZone_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setZone", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool SetZone (string p0, string p1)
		{
			if (id_setZone_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setZone_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setZone", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Both strings are created before the try. The finally deletes both, in creation
			// order, after the boolean is read.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_setZone_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		static IntPtr id_show;
		[global::Android.Runtime.Register ("show", "()Z", "")]
		public static unsafe bool Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetStaticMethodID (class_ref, "show", "()Z");
			try {
				
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_show);
			} finally {
			}
		}
		static IntPtr id_show_Ljava_util_Map_;
		[global::Android.Runtime.Register ("show", "(Ljava/util/Map;)Z", "")]
		public static unsafe bool Show (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			if (id_show_Ljava_util_Map_ == IntPtr.Zero)
				id_show_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "show", "(Ljava/util/Map;)Z");
			// ToLocalJniHandle builds a Java Map local reference from the dictionary. That
			// reference is passed as the only argument and deleted in the finally.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_show_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Builds a listener implementor bound to this instance. Only AddHandler calls it, and only
		/// when no implementor exists yet.
		/// </summary>
		private global::Com.Unity3d.Ads.Android.IUnityAdsListenerImplementor __CreateIUnityAdsListenerImplementor ()
		{
			return new global::Com.Unity3d.Ads.Android.IUnityAdsListenerImplementor (this);
		}

		/// <summary>
		/// The implementor that the events share. The first handler creates it and hands it to
		/// Listener; when the last handler goes, Listener is cleared.
		/// </summary>
		global::Com.Unity3d.Ads.Android.IUnityAdsListenerImplementor implementor;

		/// <summary>
		/// On the first subscription it creates the implementor and sets the static Listener before
		/// adding the handler, so Java already holds the listener when the handler lands. For
		/// example, subscribing to VideoStarted and then FetchFailed creates one implementor, sets
		/// Listener once, and adds both handlers to it. Listener is static while implementor
		/// belongs to the instance, so subscribing on a second instance sets the Java listener to
		/// that instance's implementor.
		/// </summary>
		void AddHandler (Action<global::Com.Unity3d.Ads.Android.IUnityAdsListenerImplementor> add)
		{
			if (implementor == null) {
				implementor = __CreateIUnityAdsListenerImplementor ();
				Listener = implementor;
			}
			add (implementor);
		}

		/// <summary>
		/// Removing with no implementor does nothing. After each removal, __IsEmpty decides whether
		/// to clear Listener and drop the implementor. For example, with FetchCompleted and
		/// HideEvent subscribed, removing FetchCompleted keeps the listener, and then removing
		/// HideEvent clears both.
		/// </summary>
		void RemoveHandler (Action<global::Com.Unity3d.Ads.Android.IUnityAdsListenerImplementor> remove)
		{
			if (implementor == null)
				return;
			remove (implementor);
			if (global::Com.Unity3d.Ads.Android.IUnityAdsListenerImplementor.__IsEmpty (implementor)) {
				Listener = null;
				implementor = null;
			}
		}

		/// <summary>
		/// Each event routes through AddHandler and RemoveHandler with a lambda that changes its
		/// matching handler field on the shared implementor.
		/// </summary>
		public event EventHandler FetchCompleted {
			add { AddHandler (__h => __h.OnFetchCompletedHandler += value); }
			remove { RemoveHandler (__h => __h.OnFetchCompletedHandler -= value); }
		}

		public event EventHandler FetchFailed {
			add { AddHandler (__h => __h.OnFetchFailedHandler += value); }
			remove { RemoveHandler (__h => __h.OnFetchFailedHandler -= value); }
		}

		/// <summary>
		/// The names Hide and Show are already used by the static methods, so these two events
		/// carry an Event suffix.
		/// </summary>
		public event EventHandler HideEvent {
			add { AddHandler (__h => __h.OnHideHandler += value); }
			remove { RemoveHandler (__h => __h.OnHideHandler -= value); }
		}

		public event EventHandler ShowEvent {
			add { AddHandler (__h => __h.OnShowHandler += value); }
			remove { RemoveHandler (__h => __h.OnShowHandler -= value); }
		}

		/// <summary>
		/// Only this event carries arguments, as VideoCompletedEventArgs; the others use plain
		/// EventHandler.
		/// </summary>
		public event EventHandler<global::Com.Unity3d.Ads.Android.VideoCompletedEventArgs> VideoCompleted {
			add { AddHandler (__h => __h.OnVideoCompletedHandler += value); }
			remove { RemoveHandler (__h => __h.OnVideoCompletedHandler -= value); }
		}

		/// <summary>
		/// Follows the same shared-implementor path as the other events.
		/// </summary>
		public event EventHandler VideoStarted {
			add { AddHandler (__h => __h.OnVideoStartedHandler += value); }
			remove { RemoveHandler (__h => __h.OnVideoStartedHandler -= value); }
		}
	}
}
