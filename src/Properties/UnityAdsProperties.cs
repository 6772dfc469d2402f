/*
 * Exposes the static state of a Java class to C# as static properties. Each field-backed property
 * looks up a JNI field id on first use, caches it, and then reads or writes the Java static field
 * directly. Each method-backed property does the same with a JNI method id and calls a static Java
 * method instead. No values are held on the managed side except these cached ids and the class
 * handle, so every read sees the current Java value and every write is visible to Java code at
 * once. All members resolve the Java class through class_ref, so no setup call is needed before
 * any of them.
 */
using System;
using Android.Runtime;
namespace Com.Unity3d.Ads.Android.Properties {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']"
	[global::Android.Runtime.Register ("com/unity3d/ads/android/properties/UnityAdsProperties", DoNotGenerateAcw=true)]
	public class UnityAdsProperties : global::Java.Lang.Object {

		/// <summary>
		/// Each of these handles holds the JNI id of one Java static field. It starts as
		/// IntPtr.Zero, is filled the first time its property is read or written, and is then
		/// reused. A JNI field id stays valid while its class is loaded, so one lookup per field is
		/// enough.
		/// </summary>
		static IntPtr ANALYTICS_BASE_URL_jfieldId;
		static IntPtr APPFILTER_LIST_jfieldId;
		static IntPtr APPLICATION_CONTEXT_jfieldId;
		static IntPtr CACHING_SPEED_jfieldId;
		static IntPtr CAMPAIGN_DATA_URL_jfieldId;
		static IntPtr CAMPAIGN_REFRESH_SECONDS_jfieldId;
		static IntPtr CAMPAIGN_REFRESH_VIEWS_COUNT_jfieldId;
		static IntPtr CAMPAIGN_REFRESH_VIEWS_MAX_jfieldId;
		static IntPtr INSTALLED_APPS_URL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='MAX_BUFFERING_WAIT_SECONDS']"
		[Register ("MAX_BUFFERING_WAIT_SECONDS")]
		public const int MaxBufferingWaitSeconds = 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='MAX_NUMBER_OF_ANALYTICS_RETRIES']"
		[Register ("MAX_NUMBER_OF_ANALYTICS_RETRIES")]
		public const int MaxNumberOfAnalyticsRetries = 5;
		/// <summary>
		/// These ids work like the ones above. The two constants just before them are different:
		/// they are compiled into this assembly and never fetched from Java, so a different value
		/// on the Java side would not show up through them.
		/// </summary>
		static IntPtr RUN_WEBVIEW_TESTS_jfieldId;
		static IntPtr SELECTED_CAMPAIGN_jfieldId;
		static IntPtr SELECTED_CAMPAIGN_CACHED_jfieldId;
		static IntPtr TESTMODE_ENABLED_jfieldId;
		static IntPtr TEST_DATA_jfieldId;
		static IntPtr TEST_DEVELOPER_ID_jfieldId;
		static IntPtr TEST_JAVASCRIPT_jfieldId;
		static IntPtr TEST_OPTIONS_ID_jfieldId;
		static IntPtr UNITY_ADS_BASE_URL_jfieldId;
		static IntPtr UNITY_ADS_GAMER_ID_jfieldId;
		static IntPtr UNITY_ADS_GAME_ID_jfieldId;
		static IntPtr UNITY_ADS_READY_SENT_jfieldId;
		static IntPtr UNITY_DEVELOPER_INTERNAL_TEST_jfieldId;
		static IntPtr UNITY_VERSION_jfieldId;
		static IntPtr WEBVIEW_BASE_URL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='ANALYTICS_BASE_URL']"
		[Register ("ANALYTICS_BASE_URL")]
		public static string AnalyticsBaseUrl {
			// The getter checks the cache, looks up the field by name and JNI descriptor, reads
			// the object reference, and converts it to a managed string. The descriptor must match
			// the Java field's declared type exactly, or the lookup fails.
			get {
				// Zero doubles as the "not looked up yet" marker. The same check appears in the
				// setter because either accessor may be the first one to run.
				if (ANALYTICS_BASE_URL_jfieldId == IntPtr.Zero)
					ANALYTICS_BASE_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANALYTICS_BASE_URL", "Ljava/lang/String;");
				// TransferLocalRef hands the field's local reference to GetString, which releases
				// it. Deleting it here as well would release it twice.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, ANALYTICS_BASE_URL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter turns the managed string into a new Java string, stores it in the static
			// field, and then releases the temporary reference.
			set {
				if (ANALYTICS_BASE_URL_jfieldId == IntPtr.Zero)
					ANALYTICS_BASE_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANALYTICS_BASE_URL", "Ljava/lang/String;");
				// NewString returns a local reference owned by this method. Local references count
				// against a limited per-thread table, so a thread that sets values repeatedly
				// without returning to Java could fill that table if the delete below were
				// removed.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// After this call the Java field holds its own reference to the string, so
					// freeing the local reference afterward does not clear the stored value.
					JNIEnv.SetStaticField (class_ref, ANALYTICS_BASE_URL_jfieldId, native_value);
				} finally {
					// This sits in finally so that it runs even when SetStaticField throws, and
					// the local reference is freed on the failure path too.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='APPFILTER_LIST']"
		[Register ("APPFILTER_LIST")]
		public static string AppfilterList {
			// Follows the same path as AnalyticsBaseUrl. Each read copies the Java string into a
			// new managed string, so reading in a loop costs one JNI call and one copy per read.
			get {
				if (APPFILTER_LIST_jfieldId == IntPtr.Zero)
					APPFILTER_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPFILTER_LIST", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, APPFILTER_LIST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (APPFILTER_LIST_jfieldId == IntPtr.Zero)
					APPFILTER_LIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPFILTER_LIST", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, APPFILTER_LIST_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='APPLICATION_CONTEXT']"
		[Register ("APPLICATION_CONTEXT")]
		public static global::Android.Content.Context ApplicationContext {
			// GetObject wraps the returned Java reference in a managed Context peer and takes
			// ownership of the local reference, which is why no delete follows here.
			get {
				if (APPLICATION_CONTEXT_jfieldId == IntPtr.Zero)
					APPLICATION_CONTEXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_CONTEXT", "Landroid/content/Context;");
				return Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_CONTEXT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (APPLICATION_CONTEXT_jfieldId == IntPtr.Zero)
					APPLICATION_CONTEXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_CONTEXT", "Landroid/content/Context;");
				// ToLocalJniHandle makes a new local reference to the Java object behind value.
				// That temporary is deleted after storing, while the peer's own handle stays with
				// value.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, APPLICATION_CONTEXT_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='CACHING_SPEED']"
		[Register ("CACHING_SPEED")]
		public static long CachingSpeed {
			// "J" is the JNI descriptor for a 64-bit Java long, which matches the C# long.
			// Primitive fields are read by value, so there is no reference to release.
			get {
				if (CACHING_SPEED_jfieldId == IntPtr.Zero)
					CACHING_SPEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHING_SPEED", "J");
				return JNIEnv.GetStaticLongField (class_ref, CACHING_SPEED_jfieldId);
			}
			set {
				if (CACHING_SPEED_jfieldId == IntPtr.Zero)
					CACHING_SPEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHING_SPEED", "J");
				// Primitive values go straight into SetStaticField with no temporary Java object,
				// which is why this setter has no try/finally.
				JNIEnv.SetStaticField (class_ref, CACHING_SPEED_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='CAMPAIGN_DATA_URL']"
		[Register ("CAMPAIGN_DATA_URL")]
		public static string CampaignDataUrl {
			get {
				if (CAMPAIGN_DATA_URL_jfieldId == IntPtr.Zero)
					CAMPAIGN_DATA_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAMPAIGN_DATA_URL", "Ljava/lang/String;");
				// Same string conversion as the other string fields. The local reference passes to
				// GetString rather than being deleted here.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, CAMPAIGN_DATA_URL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CAMPAIGN_DATA_URL_jfieldId == IntPtr.Zero)
					CAMPAIGN_DATA_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAMPAIGN_DATA_URL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, CAMPAIGN_DATA_URL_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='CAMPAIGN_REFRESH_SECONDS']"
		[Register ("CAMPAIGN_REFRESH_SECONDS")]
		public static int CampaignRefreshSeconds {
			// "I" is the JNI descriptor for a 32-bit Java int, which matches the C# int returned
			// by GetStaticIntField.
			get {
				if (CAMPAIGN_REFRESH_SECONDS_jfieldId == IntPtr.Zero)
					CAMPAIGN_REFRESH_SECONDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAMPAIGN_REFRESH_SECONDS", "I");
				return JNIEnv.GetStaticIntField (class_ref, CAMPAIGN_REFRESH_SECONDS_jfieldId);
			}
			set {
				if (CAMPAIGN_REFRESH_SECONDS_jfieldId == IntPtr.Zero)
					CAMPAIGN_REFRESH_SECONDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAMPAIGN_REFRESH_SECONDS", "I");
				// Any int is written as given, including zero and negative values. This wrapper
				// applies no range check.
				JNIEnv.SetStaticField (class_ref, CAMPAIGN_REFRESH_SECONDS_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='CAMPAIGN_REFRESH_VIEWS_COUNT']"
		[Register ("CAMPAIGN_REFRESH_VIEWS_COUNT")]
		public static int CampaignRefreshViewsCount {
			// Reads the Java int field directly on each access, so a value changed by Java code
			// between two reads shows up on the second one.
			get {
				if (CAMPAIGN_REFRESH_VIEWS_COUNT_jfieldId == IntPtr.Zero)
					CAMPAIGN_REFRESH_VIEWS_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAMPAIGN_REFRESH_VIEWS_COUNT", "I");
				return JNIEnv.GetStaticIntField (class_ref, CAMPAIGN_REFRESH_VIEWS_COUNT_jfieldId);
			}
			set {
				if (CAMPAIGN_REFRESH_VIEWS_COUNT_jfieldId == IntPtr.Zero)
					CAMPAIGN_REFRESH_VIEWS_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAMPAIGN_REFRESH_VIEWS_COUNT", "I");
				JNIEnv.SetStaticField (class_ref, CAMPAIGN_REFRESH_VIEWS_COUNT_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='CAMPAIGN_REFRESH_VIEWS_MAX']"
		[Register ("CAMPAIGN_REFRESH_VIEWS_MAX")]
		public static int CampaignRefreshViewsMax {
			// Read and written on its own. Nothing in this class keeps it in any relation to
			// CampaignRefreshViewsCount.
			get {
				if (CAMPAIGN_REFRESH_VIEWS_MAX_jfieldId == IntPtr.Zero)
					CAMPAIGN_REFRESH_VIEWS_MAX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAMPAIGN_REFRESH_VIEWS_MAX", "I");
				return JNIEnv.GetStaticIntField (class_ref, CAMPAIGN_REFRESH_VIEWS_MAX_jfieldId);
			}
			set {
				if (CAMPAIGN_REFRESH_VIEWS_MAX_jfieldId == IntPtr.Zero)
					CAMPAIGN_REFRESH_VIEWS_MAX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAMPAIGN_REFRESH_VIEWS_MAX", "I");
				JNIEnv.SetStaticField (class_ref, CAMPAIGN_REFRESH_VIEWS_MAX_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='INSTALLED_APPS_URL']"
		[Register ("INSTALLED_APPS_URL")]
		public static string InstalledAppsUrl {
			get {
				if (INSTALLED_APPS_URL_jfieldId == IntPtr.Zero)
					INSTALLED_APPS_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTALLED_APPS_URL", "Ljava/lang/String;");
				// Same as the other string getters: one field read and one string copy per access.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, INSTALLED_APPS_URL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (INSTALLED_APPS_URL_jfieldId == IntPtr.Zero)
					INSTALLED_APPS_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTALLED_APPS_URL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, INSTALLED_APPS_URL_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='RUN_WEBVIEW_TESTS']"
		[Register ("RUN_WEBVIEW_TESTS")]
		public static global::Java.Lang.Boolean RunWebviewTests {
			// The Java field is a boxed java.lang.Boolean, not a primitive boolean. The property
			// therefore has type Java.Lang.Boolean rather than bool, the Java field can hold null,
			// and callers use BooleanValue() to get a C# bool.
			get {
				if (RUN_WEBVIEW_TESTS_jfieldId == IntPtr.Zero)
					RUN_WEBVIEW_TESTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RUN_WEBVIEW_TESTS", "Ljava/lang/Boolean;");
				return Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.GetStaticObjectField (class_ref, RUN_WEBVIEW_TESTS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (RUN_WEBVIEW_TESTS_jfieldId == IntPtr.Zero)
					RUN_WEBVIEW_TESTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RUN_WEBVIEW_TESTS", "Ljava/lang/Boolean;");
				// To set it, pass a Java.Lang.Boolean instance, for example new
				// Java.Lang.Boolean(true). Its Java object is what gets stored.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, RUN_WEBVIEW_TESTS_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='SELECTED_CAMPAIGN']"
		[Register ("SELECTED_CAMPAIGN")]
		public static global::Com.Unity3d.Ads.Android.Campaign.UnityAdsCampaign SelectedCampaign {
			// The descriptor names the Java class with slashes and a trailing semicolon. The
			// getter wraps the stored object as the bound UnityAdsCampaign type.
			get {
				if (SELECTED_CAMPAIGN_jfieldId == IntPtr.Zero)
					SELECTED_CAMPAIGN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SELECTED_CAMPAIGN", "Lcom/unity3d/ads/android/campaign/UnityAdsCampaign;");
				return Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Android.Campaign.UnityAdsCampaign> (JNIEnv.GetStaticObjectField (class_ref, SELECTED_CAMPAIGN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SELECTED_CAMPAIGN_jfieldId == IntPtr.Zero)
					SELECTED_CAMPAIGN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SELECTED_CAMPAIGN", "Lcom/unity3d/ads/android/campaign/UnityAdsCampaign;");
				// The Java field and the managed wrapper end up pointing to the same Java object,
				// so later changes made through either one are seen by both.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, SELECTED_CAMPAIGN_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='SELECTED_CAMPAIGN_CACHED']"
		[Register ("SELECTED_CAMPAIGN_CACHED")]
		public static global::Java.Lang.Boolean SelectedCampaignCached {
			// A separate boxed Boolean field. This code does not update it when SelectedCampaign
			// changes.
			get {
				if (SELECTED_CAMPAIGN_CACHED_jfieldId == IntPtr.Zero)
					SELECTED_CAMPAIGN_CACHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SELECTED_CAMPAIGN_CACHED", "Ljava/lang/Boolean;");
				return Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.GetStaticObjectField (class_ref, SELECTED_CAMPAIGN_CACHED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SELECTED_CAMPAIGN_CACHED_jfieldId == IntPtr.Zero)
					SELECTED_CAMPAIGN_CACHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SELECTED_CAMPAIGN_CACHED", "Ljava/lang/Boolean;");
				// Uses the same temporary-reference pattern as the other object setters: create,
				// store, then delete in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, SELECTED_CAMPAIGN_CACHED_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='TESTMODE_ENABLED']"
		[Register ("TESTMODE_ENABLED")]
		public static global::Java.Lang.Boolean TestmodeEnabled {
			get {
				if (TESTMODE_ENABLED_jfieldId == IntPtr.Zero)
					TESTMODE_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TESTMODE_ENABLED", "Ljava/lang/Boolean;");
				// Returns a wrapper around the boxed value currently in the Java field, read fresh
				// on every access.
				return Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.GetStaticObjectField (class_ref, TESTMODE_ENABLED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TESTMODE_ENABLED_jfieldId == IntPtr.Zero)
					TESTMODE_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TESTMODE_ENABLED", "Ljava/lang/Boolean;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, TESTMODE_ENABLED_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='TEST_DATA']"
		[Register ("TEST_DATA")]
		public static string TestData {
			get {
				if (TEST_DATA_jfieldId == IntPtr.Zero)
					TEST_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_DATA", "Ljava/lang/String;");
				// TEST_DATA, TEST_DEVELOPER_ID, TEST_JAVASCRIPT and TEST_OPTIONS_ID are four
				// independent string fields. Each uses its own cached id and the same get/set
				// pattern.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, TEST_DATA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TEST_DATA_jfieldId == IntPtr.Zero)
					TEST_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_DATA", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, TEST_DATA_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='TEST_DEVELOPER_ID']"
		[Register ("TEST_DEVELOPER_ID")]
		public static string TestDeveloperId {
			get {
				if (TEST_DEVELOPER_ID_jfieldId == IntPtr.Zero)
					TEST_DEVELOPER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_DEVELOPER_ID", "Ljava/lang/String;");
				// The field name string passed to the lookup is what selects the Java field. The
				// managed property name plays no part in the lookup.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, TEST_DEVELOPER_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TEST_DEVELOPER_ID_jfieldId == IntPtr.Zero)
					TEST_DEVELOPER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_DEVELOPER_ID", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, TEST_DEVELOPER_ID_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='TEST_JAVASCRIPT']"
		[Register ("TEST_JAVASCRIPT")]
		public static string TestJavascript {
			get {
				if (TEST_JAVASCRIPT_jfieldId == IntPtr.Zero)
					TEST_JAVASCRIPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_JAVASCRIPT", "Ljava/lang/String;");
				// Reads TEST_JAVASCRIPT through its own cached id.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, TEST_JAVASCRIPT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TEST_JAVASCRIPT_jfieldId == IntPtr.Zero)
					TEST_JAVASCRIPT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_JAVASCRIPT", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, TEST_JAVASCRIPT_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='TEST_OPTIONS_ID']"
		[Register ("TEST_OPTIONS_ID")]
		public static string TestOptionsId {
			get {
				if (TEST_OPTIONS_ID_jfieldId == IntPtr.Zero)
					TEST_OPTIONS_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_OPTIONS_ID", "Ljava/lang/String;");
				// Reads TEST_OPTIONS_ID through its own cached id.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, TEST_OPTIONS_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TEST_OPTIONS_ID_jfieldId == IntPtr.Zero)
					TEST_OPTIONS_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TEST_OPTIONS_ID", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, TEST_OPTIONS_ID_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='UNITY_ADS_BASE_URL']"
		[Register ("UNITY_ADS_BASE_URL")]
		public static string UnityAdsBaseUrl {
			get {
				if (UNITY_ADS_BASE_URL_jfieldId == IntPtr.Zero)
					UNITY_ADS_BASE_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITY_ADS_BASE_URL", "Ljava/lang/String;");
				// Reads UNITY_ADS_BASE_URL. It is a separate field from ANALYTICS_BASE_URL and
				// WEBVIEW_BASE_URL, each with its own id.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, UNITY_ADS_BASE_URL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UNITY_ADS_BASE_URL_jfieldId == IntPtr.Zero)
					UNITY_ADS_BASE_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITY_ADS_BASE_URL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, UNITY_ADS_BASE_URL_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='UNITY_ADS_GAMER_ID']"
		[Register ("UNITY_ADS_GAMER_ID")]
		public static string UnityAdsGamerId {
			get {
				if (UNITY_ADS_GAMER_ID_jfieldId == IntPtr.Zero)
					UNITY_ADS_GAMER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITY_ADS_GAMER_ID", "Ljava/lang/String;");
				// The Java name is UNITY_ADS_GAMER_ID, which differs by one letter from
				// UNITY_ADS_GAME_ID below. The two are separate fields with separate cached ids.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, UNITY_ADS_GAMER_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UNITY_ADS_GAMER_ID_jfieldId == IntPtr.Zero)
					UNITY_ADS_GAMER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITY_ADS_GAMER_ID", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, UNITY_ADS_GAMER_ID_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='UNITY_ADS_GAME_ID']"
		[Register ("UNITY_ADS_GAME_ID")]
		public static string UnityAdsGameId {
			get {
				if (UNITY_ADS_GAME_ID_jfieldId == IntPtr.Zero)
					UNITY_ADS_GAME_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITY_ADS_GAME_ID", "Ljava/lang/String;");
				// Reads UNITY_ADS_GAME_ID, not the GAMER field above.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, UNITY_ADS_GAME_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UNITY_ADS_GAME_ID_jfieldId == IntPtr.Zero)
					UNITY_ADS_GAME_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITY_ADS_GAME_ID", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, UNITY_ADS_GAME_ID_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='UNITY_ADS_READY_SENT']"
		[Register ("UNITY_ADS_READY_SENT")]
		public static global::Java.Lang.Boolean UnityAdsReadySent {
			get {
				if (UNITY_ADS_READY_SENT_jfieldId == IntPtr.Zero)
					UNITY_ADS_READY_SENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITY_ADS_READY_SENT", "Ljava/lang/Boolean;");
				// Reads the Java field UNITY_ADS_READY_SENT directly. This is separate from
				// AdsReadySent further down, which goes through the Java methods isAdsReadySent
				// and setAdsReadySent instead.
				return Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.GetStaticObjectField (class_ref, UNITY_ADS_READY_SENT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UNITY_ADS_READY_SENT_jfieldId == IntPtr.Zero)
					UNITY_ADS_READY_SENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITY_ADS_READY_SENT", "Ljava/lang/Boolean;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, UNITY_ADS_READY_SENT_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='UNITY_DEVELOPER_INTERNAL_TEST']"
		[Register ("UNITY_DEVELOPER_INTERNAL_TEST")]
		public static global::Java.Lang.Boolean UnityDeveloperInternalTest {
			get {
				if (UNITY_DEVELOPER_INTERNAL_TEST_jfieldId == IntPtr.Zero)
					UNITY_DEVELOPER_INTERNAL_TEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITY_DEVELOPER_INTERNAL_TEST", "Ljava/lang/Boolean;");
				// Another boxed Boolean, so the result is a Java.Lang.Boolean wrapper, not a bool.
				return Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.GetStaticObjectField (class_ref, UNITY_DEVELOPER_INTERNAL_TEST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UNITY_DEVELOPER_INTERNAL_TEST_jfieldId == IntPtr.Zero)
					UNITY_DEVELOPER_INTERNAL_TEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITY_DEVELOPER_INTERNAL_TEST", "Ljava/lang/Boolean;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, UNITY_DEVELOPER_INTERNAL_TEST_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='UNITY_VERSION']"
		[Register ("UNITY_VERSION")]
		public static string UnityVersion {
			get {
				if (UNITY_VERSION_jfieldId == IntPtr.Zero)
					UNITY_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITY_VERSION", "Ljava/lang/String;");
				// A string field read in the same way as the others. The wrapper does not parse or
				// check its contents.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, UNITY_VERSION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UNITY_VERSION_jfieldId == IntPtr.Zero)
					UNITY_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNITY_VERSION", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, UNITY_VERSION_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/field[@name='WEBVIEW_BASE_URL']"
		[Register ("WEBVIEW_BASE_URL")]
		public static string WebviewBaseUrl {
			get {
				if (WEBVIEW_BASE_URL_jfieldId == IntPtr.Zero)
					WEBVIEW_BASE_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBVIEW_BASE_URL", "Ljava/lang/String;");
				// Reads WEBVIEW_BASE_URL through its own cached id.
				return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, WEBVIEW_BASE_URL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (WEBVIEW_BASE_URL_jfieldId == IntPtr.Zero)
					WEBVIEW_BASE_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEBVIEW_BASE_URL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, WEBVIEW_BASE_URL_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class handle. It starts as Zero and is filled by FindClass through the
		/// ref parameter on the first access to class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field lookup, field access and method call in this class passes through here. The
		/// Java class name uses slashes, as JNI expects.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass searches for the class only while java_class_handle is Zero. After
				// that it returns the stored handle, so later accesses cost no lookup.
				return JNIEnv.FindClass ("com/unity3d/ads/android/properties/UnityAdsProperties", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type that this
		/// binding maps. Java.Lang.Object reads them to tell a direct instance apart from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (UnityAdsProperties); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected UnityAdsProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached id of the Java no-argument constructor. It is filled on the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/constructor[@name='UnityAdsProperties' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public UnityAdsProperties () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, for instance when Java
			// created the object and the runtime is building its peer. Creating a second Java
			// object here would leave that one without a peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// When the runtime type is a managed subclass, the Java object must be an instance
				// of that subclass's own Java class, not this base class. That class differs per
				// subtype, so it is resolved from GetType() and the "()V" signature rather than
				// from the cached id.
				if (GetType () != typeof (UnityAdsProperties)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps. SetHandle registers the peer first, and
					// FinishCreateInstance then runs the Java constructor, so any Java code in
					// that constructor already finds the managed object bound.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the constructor id is looked up once by the JNI name
				// "<init>" and reused afterward.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation as above, this time against class_ref and the cached
				// constructor id.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ids for the two static Java methods behind AdsReadySent. Each is looked up the
		/// first time its own accessor runs.
		/// </summary>
		static IntPtr id_isAdsReadySent;
		static IntPtr id_setAdsReadySent_Z;
		/// <summary>
		/// This property is backed by Java methods rather than a field. It is marked unsafe only
		/// because the setter uses stackalloc for its argument array.
		/// </summary>
		public static unsafe bool AdsReadySent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/method[@name='isAdsReadySent' and count(parameter)=0]"
			[Register ("isAdsReadySent", "()Z", "GetIsAdsReadySentHandler")]
			get {
				// Cached in the same way as the field ids, but this one is a static method id
				// looked up with its descriptor "()Z".
				if (id_isAdsReadySent == IntPtr.Zero)
					id_isAdsReadySent = JNIEnv.GetStaticMethodID (class_ref, "isAdsReadySent", "()Z");
				try {
					// The Java boolean comes back directly as a C# bool, so there is no reference
					// to release.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isAdsReadySent);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/method[@name='setAdsReadySent' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAdsReadySent", "(Z)V", "GetSetAdsReadySent_ZHandler")]
			set {
				// The descriptor "(Z)V" means one boolean parameter and a void return. It must
				// match the Java method exactly or the lookup fails.
				if (id_setAdsReadySent_Z == IntPtr.Zero)
					id_setAdsReadySent_Z = JNIEnv.GetStaticMethodID (class_ref, "setAdsReadySent", "(Z)V");
				try {
					// Builds a one-element JValue array on the stack. It is freed when the setter
					// returns, so no heap object or JNI reference needs cleanup.
					JValue* __args = stackalloc JValue [1];
					// JValue(bool) packs the value as a jboolean, which matches the Z in the
					// method descriptor.
					__args [0] = new JValue (value);
					// The argument pointer is passed through JNI to the static Java method.
					// Nothing is returned.
					JNIEnv.CallStaticVoidMethod (class_ref, id_setAdsReadySent_Z, __args);
				} finally {
				}
			}
		}

		static IntPtr id_getBaseActivity;
		/// <summary>
		/// Read-only. Every read calls the Java method getBaseActivity and wraps whatever it
		/// returns; nothing is cached on the managed side.
		/// </summary>
		public static global::Android.App.Activity BaseActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/method[@name='getBaseActivity' and count(parameter)=0]"
			[Register ("getBaseActivity", "()Landroid/app/Activity;", "GetGetBaseActivityHandler")]
			get {
				if (id_getBaseActivity == IntPtr.Zero)
					id_getBaseActivity = JNIEnv.GetStaticMethodID (class_ref, "getBaseActivity", "()Landroid/app/Activity;");
				try {
					// Ownership of the returned local reference passes to GetObject, the same way
					// as in the field getters.
					return Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBaseActivity), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getCampaignQueryArguments;
		/// <summary>
		/// The value is produced by a Java method on each read, not stored in a field, so two reads
		/// can return different strings if the Java state changes in between.
		/// </summary>
		public static string CampaignQueryArguments {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/method[@name='getCampaignQueryArguments' and count(parameter)=0]"
			[Register ("getCampaignQueryArguments", "()Ljava/lang/String;", "GetGetCampaignQueryArgumentsHandler")]
			get {
				if (id_getCampaignQueryArguments == IntPtr.Zero)
					id_getCampaignQueryArguments = JNIEnv.GetStaticMethodID (class_ref, "getCampaignQueryArguments", "()Ljava/lang/String;");
				try {
					// GetString copies the Java result into a managed string and takes over the
					// local reference.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCampaignQueryArguments), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getCampaignQueryUrl;
		/// <summary>
		/// Also computed by Java on every read. This code does not combine it with
		/// CampaignQueryArguments.
		/// </summary>
		public static string CampaignQueryUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/method[@name='getCampaignQueryUrl' and count(parameter)=0]"
			[Register ("getCampaignQueryUrl", "()Ljava/lang/String;", "GetGetCampaignQueryUrlHandler")]
			get {
				if (id_getCampaignQueryUrl == IntPtr.Zero)
					id_getCampaignQueryUrl = JNIEnv.GetStaticMethodID (class_ref, "getCampaignQueryUrl", "()Ljava/lang/String;");
				try {
					// Converts the Java string result the same way as the property above.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCampaignQueryUrl), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getCurrentActivity;
		/// <summary>
		/// Calls getCurrentActivity, a different Java method from getBaseActivity. This code does
		/// not relate the two results.
		/// </summary>
		public static global::Android.App.Activity CurrentActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/method[@name='getCurrentActivity' and count(parameter)=0]"
			[Register ("getCurrentActivity", "()Landroid/app/Activity;", "GetGetCurrentActivityHandler")]
			get {
				if (id_getCurrentActivity == IntPtr.Zero)
					id_getCurrentActivity = JNIEnv.GetStaticMethodID (class_ref, "getCurrentActivity", "()Landroid/app/Activity;");
				try {
					// The returned reference is handed to GetObject, which wraps it as an Activity
					// peer.
					return Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentActivity), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_isShowingAds;
		/// <summary>
		/// A read-only status flag. No setter is bound, so it can only change on the Java side.
		/// </summary>
		public static bool IsShowingAds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.properties']/class[@name='UnityAdsProperties']/method[@name='isShowingAds' and count(parameter)=0]"
			[Register ("isShowingAds", "()Z", "GetIsShowingAdsHandler")]
			get {
				if (id_isShowingAds == IntPtr.Zero)
					id_isShowingAds = JNIEnv.GetStaticMethodID (class_ref, "isShowingAds", "()Z");
				try {
					// Each read makes one static JNI call and returns the result as a bool.
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isShowingAds);
				} finally {
				}
			}
		}
	}
}
