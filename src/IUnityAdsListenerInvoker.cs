/*
 * Lets managed code call a Java object that implements the listener, and routes Java calls into a
 * managed listener. Outgoing calls look up each Java method ID on first use against a per-instance
 * global class reference and then invoke it through JNI. Incoming calls go through a static stub:
 * each Get...Handler creates and caches one delegate for its stub, and the stub finds the managed
 * listener for the Java object and forwards the call. The class reference is created in the
 * constructor and released in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android {
	[Register ("com/unity3d/ads/android/IUnityAdsListener", DoNotGenerateAcw = true)]
	internal class IUnityAdsListenerInvoker : Java.Lang.Object, IUnityAdsListener {

		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/unity3d/ads/android/IUnityAdsListener");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; method IDs are resolved
		/// against it and it also serves as ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Callback delegates are static and shared by all instances, while the method IDs below
		/// are per instance because they come from class_ref.
		/// </summary>
		static Delegate cb_onFetchCompleted;
		IntPtr id_onFetchCompleted;
		static Delegate cb_onFetchFailed;
		IntPtr id_onFetchFailed;
		static Delegate cb_onHide;
		IntPtr id_onHide;
		static Delegate cb_onShow;
		IntPtr id_onShow;
		static Delegate cb_onVideoCompleted_Ljava_lang_String_Z;
		IntPtr id_onVideoCompleted_Ljava_lang_String_Z;
		static Delegate cb_onVideoStarted;
		IntPtr id_onVideoStarted;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IUnityAdsListenerInvoker); }
		}

		public static IUnityAdsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IUnityAdsListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException naming its actual class before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.android.IUnityAdsListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a second Dispose from deleting the same global
		/// reference again; the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnityAdsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference for later calls and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is created on first request and reused after that, so every registration of
		/// this callback gets the same wrapper.
		/// </summary>
		static Delegate GetOnFetchCompletedHandler ()
		{
			if (cb_onFetchCompleted == null)
				cb_onFetchCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFetchCompleted);
			return cb_onFetchCompleted;
		}

		/// <summary>
		/// DoNotTransfer because the Java object is only borrowed for the duration of the native
		/// call.
		/// </summary>
		static void n_OnFetchCompleted (IntPtr jnienv, IntPtr native__this)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			listener.OnFetchCompleted ();
		}

		public void OnFetchCompleted ()
		{
			// The ID is resolved on the first call and cached; "()V" is the JNI signature of a
			// method with no arguments and a void result.
			if (id_onFetchCompleted == IntPtr.Zero)
				id_onFetchCompleted = JNIEnv.GetMethodID (class_ref, "onFetchCompleted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onFetchCompleted);
		}

		static Delegate GetOnFetchFailedHandler ()
		{
			if (cb_onFetchFailed == null)
				cb_onFetchFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFetchFailed);
			return cb_onFetchFailed;
		}

		static void n_OnFetchFailed (IntPtr jnienv, IntPtr native__this)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			listener.OnFetchFailed ();
		}

		public void OnFetchFailed ()
		{
			if (id_onFetchFailed == IntPtr.Zero)
				id_onFetchFailed = JNIEnv.GetMethodID (class_ref, "onFetchFailed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onFetchFailed);
		}

		static Delegate GetOnHideHandler ()
		{
			if (cb_onHide == null)
				cb_onHide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnHide);
			return cb_onHide;
		}

		static void n_OnHide (IntPtr jnienv, IntPtr native__this)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			listener.OnHide ();
		}

		public void OnHide ()
		{
			if (id_onHide == IntPtr.Zero)
				id_onHide = JNIEnv.GetMethodID (class_ref, "onHide", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onHide);
		}

		static Delegate GetOnShowHandler ()
		{
			if (cb_onShow == null)
				cb_onShow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShow);
			return cb_onShow;
		}

		static void n_OnShow (IntPtr jnienv, IntPtr native__this)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			listener.OnShow ();
		}

		public void OnShow ()
		{
			if (id_onShow == IntPtr.Zero)
				id_onShow = JNIEnv.GetMethodID (class_ref, "onShow", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onShow);
		}

		static Delegate GetOnVideoCompleted_Ljava_lang_String_ZHandler ()
		{
			if (cb_onVideoCompleted_Ljava_lang_String_Z == null)
				cb_onVideoCompleted_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnVideoCompleted_Ljava_lang_String_Z);
			return cb_onVideoCompleted_Ljava_lang_String_Z;
		}

		/// <summary>
		/// native_p0 is also borrowed from the caller, so it is converted to a managed string
		/// without taking ownership.
		/// </summary>
		static void n_OnVideoCompleted_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnVideoCompleted (p0, p1);
		}

		/// <summary>
		/// Takes a string and a boolean and returns void, matching the signature
		/// "(Ljava/lang/String;Z)V" used below.
		/// </summary>
		public unsafe void OnVideoCompleted (string p0, bool p1)
		{
			if (id_onVideoCompleted_Ljava_lang_String_Z == IntPtr.Zero)
				id_onVideoCompleted_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onVideoCompleted", "(Ljava/lang/String;Z)V");
			// The string becomes a new local reference that is passed with p1 in a two-element
			// argument array on the stack, then deleted after the call so repeated calls do not
			// pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onVideoCompleted_Ljava_lang_String_Z, args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetOnVideoStartedHandler ()
		{
			if (cb_onVideoStarted == null)
				cb_onVideoStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoStarted);
			return cb_onVideoStarted;
		}

		static void n_OnVideoStarted (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern as the other stubs: find the managed listener for the Java object and
			// forward the call.
			var listener = Java.Lang.Object.GetObject<IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			listener.OnVideoStarted ();
		}

		public void OnVideoStarted ()
		{
			if (id_onVideoStarted == IntPtr.Zero)
				id_onVideoStarted = JNIEnv.GetMethodID (class_ref, "onVideoStarted", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onVideoStarted);
		}
	}
}
