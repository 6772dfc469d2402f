/*
 * Lets calls on the web bridge listener cross JNI in both directions. Managed code that holds a
 * Java listener gets this wrapper. Its constructor rejects a handle of any other Java type and
 * keeps a global reference to the object's class, and each On* method looks up its method ID once
 * and calls the Java method with the JSONObject as its one argument. Java code calling a managed
 * listener goes the other way: a Get*Handler method hands out a cached delegate over the matching
 * n_* method, which turns the handles back into objects and calls the interface method. Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android.Webapp {
	/// <summary>
	/// Wraps a Java object that implements IUnityAdsWebBridgeListener, so managed code can call it.
	/// The static n_* methods route Java-side calls back into a managed implementation.
	/// </summary>
	[Register ("com/unity3d/ads/android/webapp/IUnityAdsWebBridgeListener", DoNotGenerateAcw = true)]
	internal class IUnityAdsWebBridgeListenerInvoker : Java.Lang.Object, IUnityAdsWebBridgeListener {

		/// <summary>
		/// Holds the Java interface's class, looked up once when the type is first used and shared
		/// by all instances; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/unity3d/ads/android/webapp/IUnityAdsWebBridgeListener");

		/// <summary>
		/// Holds the concrete class of the wrapped object as a global reference, made in the
		/// constructor and deleted in Dispose. Method IDs are looked up on this class rather than
		/// on the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each callback has a static delegate, shared by every instance because it wraps a static
		/// method, and a per-instance method ID, because the ID comes from that instance's class.
		/// </summary>
		static Delegate cb_onCloseAdsView_Lorg_json_JSONObject_;
		IntPtr id_onCloseAdsView_Lorg_json_JSONObject_;
		static Delegate cb_onLaunchIntent_Lorg_json_JSONObject_;
		IntPtr id_onLaunchIntent_Lorg_json_JSONObject_;
		static Delegate cb_onOpenPlayStore_Lorg_json_JSONObject_;
		IntPtr id_onOpenPlayStore_Lorg_json_JSONObject_;
		static Delegate cb_onOrientationRequest_Lorg_json_JSONObject_;
		IntPtr id_onOrientationRequest_Lorg_json_JSONObject_;
		static Delegate cb_onPauseVideo_Lorg_json_JSONObject_;
		IntPtr id_onPauseVideo_Lorg_json_JSONObject_;
		static Delegate cb_onPlayVideo_Lorg_json_JSONObject_;
		IntPtr id_onPlayVideo_Lorg_json_JSONObject_;
		static Delegate cb_onWebAppInitComplete_Lorg_json_JSONObject_;
		IntPtr id_onWebAppInitComplete_Lorg_json_JSONObject_;
		static Delegate cb_onWebAppLoadComplete_Lorg_json_JSONObject_;
		IntPtr id_onWebAppLoadComplete_Lorg_json_JSONObject_;

		/// <summary>
		/// Reports the wrapped object's own class to the Java.Lang.Object base, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IUnityAdsWebBridgeListenerInvoker); }
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state is set. The message names the object's
		/// actual class and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.android.webapp.IUnityAdsWebBridgeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting it means a second Dispose skips the delete instead
			// of freeing the reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnityAdsWebBridgeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, valid only in the current JNI frame. It is
			// promoted to a global one for the method ID lookups made later, and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnCloseAdsView_Lorg_json_JSONObject_Handler ()
		{
			// The delegate is made on the first request and reused afterwards.
			// JNINativeWrapper.CreateDelegate wraps the static n_ method so it can be handed to
			// Java as a native method.
			if (cb_onCloseAdsView_Lorg_json_JSONObject_ == null)
				cb_onCloseAdsView_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCloseAdsView_Lorg_json_JSONObject_);
			return cb_onCloseAdsView_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// jnienv is the JNI environment, and native__this is the Java object whose onCloseAdsView
		/// ran. DoNotTransfer looks up the managed objects without taking over references that
		/// belong to the calling frame.
		/// </summary>
		static void n_OnCloseAdsView_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// For an IUnityAdsWebBridgeListenerImplementor this raises its close-view event; for
			// any other managed listener, that listener's own method runs.
			listener.OnCloseAdsView (p0);
		}

		public unsafe void OnCloseAdsView (global::Org.Json.JSONObject p0)
		{
			// The method ID is looked up on the first call only. "(Lorg/json/JSONObject;)V" means
			// one JSONObject parameter and no result.
			if (id_onCloseAdsView_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onCloseAdsView_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onCloseAdsView", "(Lorg/json/JSONObject;)V");
			// One JValue on the stack carries the argument, so the call allocates nothing on the
			// heap; it is valid only until this method returns.
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCloseAdsView_Lorg_json_JSONObject_, args);
		}

		static Delegate GetOnLaunchIntent_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onLaunchIntent_Lorg_json_JSONObject_ == null)
				cb_onLaunchIntent_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLaunchIntent_Lorg_json_JSONObject_);
			return cb_onLaunchIntent_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// A Java call to onLaunchIntent, on an object whose managed peer implements the interface,
		/// arrives here with the object's handle and the JSON object's handle. It ends in the
		/// peer's OnLaunchIntent.
		/// </summary>
		static void n_OnLaunchIntent_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnLaunchIntent (p0);
		}

		public unsafe void OnLaunchIntent (global::Org.Json.JSONObject p0)
		{
			if (id_onLaunchIntent_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onLaunchIntent_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onLaunchIntent", "(Lorg/json/JSONObject;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onLaunchIntent_Lorg_json_JSONObject_, args);
		}

		static Delegate GetOnOpenPlayStore_Lorg_json_JSONObject_Handler ()
		{
			// No lock guards this cache, so two threads racing here could each make a delegate.
			// Either one can be kept, since both wrap the same static method.
			if (cb_onOpenPlayStore_Lorg_json_JSONObject_ == null)
				cb_onOpenPlayStore_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOpenPlayStore_Lorg_json_JSONObject_);
			return cb_onOpenPlayStore_Lorg_json_JSONObject_;
		}

		static void n_OnOpenPlayStore_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnOpenPlayStore (p0);
		}

		public unsafe void OnOpenPlayStore (global::Org.Json.JSONObject p0)
		{
			// The name and signature must match the Java method exactly. Because the lookup waits
			// for the first call, a mismatch shows up only when this method is first used, not at
			// construction.
			if (id_onOpenPlayStore_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onOpenPlayStore_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onOpenPlayStore", "(Lorg/json/JSONObject;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onOpenPlayStore_Lorg_json_JSONObject_, args);
		}

		static Delegate GetOnOrientationRequest_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onOrientationRequest_Lorg_json_JSONObject_ == null)
				cb_onOrientationRequest_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnOrientationRequest_Lorg_json_JSONObject_);
			return cb_onOrientationRequest_Lorg_json_JSONObject_;
		}

		static void n_OnOrientationRequest_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnOrientationRequest (p0);
		}

		public unsafe void OnOrientationRequest (global::Org.Json.JSONObject p0)
		{
			// Two invokers over objects of different classes each look up their own ID here, since
			// the ID belongs to the class in class_ref.
			if (id_onOrientationRequest_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onOrientationRequest_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onOrientationRequest", "(Lorg/json/JSONObject;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onOrientationRequest_Lorg_json_JSONObject_, args);
		}

		static Delegate GetOnPauseVideo_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onPauseVideo_Lorg_json_JSONObject_ == null)
				cb_onPauseVideo_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPauseVideo_Lorg_json_JSONObject_);
			return cb_onPauseVideo_Lorg_json_JSONObject_;
		}

		static void n_OnPauseVideo_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Unlike the On* methods, this path does not make a Java call; it calls whatever
			// managed object GetObject finds for native__this.
			listener.OnPauseVideo (p0);
		}

		public unsafe void OnPauseVideo (global::Org.Json.JSONObject p0)
		{
			if (id_onPauseVideo_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onPauseVideo_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onPauseVideo", "(Lorg/json/JSONObject;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onPauseVideo_Lorg_json_JSONObject_, args);
		}

		static Delegate GetOnPlayVideo_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onPlayVideo_Lorg_json_JSONObject_ == null)
				cb_onPlayVideo_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPlayVideo_Lorg_json_JSONObject_);
			return cb_onPlayVideo_Lorg_json_JSONObject_;
		}

		static void n_OnPlayVideo_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnPlayVideo (p0);
		}

		public unsafe void OnPlayVideo (global::Org.Json.JSONObject p0)
		{
			// Each callback keeps its own ID field, so looking up onPlayVideo does not fill in the
			// IDs of the other seven.
			if (id_onPlayVideo_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onPlayVideo_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onPlayVideo", "(Lorg/json/JSONObject;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onPlayVideo_Lorg_json_JSONObject_, args);
		}

		static Delegate GetOnWebAppInitComplete_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onWebAppInitComplete_Lorg_json_JSONObject_ == null)
				cb_onWebAppInitComplete_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWebAppInitComplete_Lorg_json_JSONObject_);
			return cb_onWebAppInitComplete_Lorg_json_JSONObject_;
		}

		static void n_OnWebAppInitComplete_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			listener.OnWebAppInitComplete (p0);
		}

		public unsafe void OnWebAppInitComplete (global::Org.Json.JSONObject p0)
		{
			// The steps run in the same order as in the other callers: make sure of the ID, fill
			// the single argument slot, then call the void method on Handle.
			if (id_onWebAppInitComplete_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onWebAppInitComplete_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onWebAppInitComplete", "(Lorg/json/JSONObject;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onWebAppInitComplete_Lorg_json_JSONObject_, args);
		}

		static Delegate GetOnWebAppLoadComplete_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onWebAppLoadComplete_Lorg_json_JSONObject_ == null)
				cb_onWebAppLoadComplete_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWebAppLoadComplete_Lorg_json_JSONObject_);
			return cb_onWebAppLoadComplete_Lorg_json_JSONObject_;
		}

		static void n_OnWebAppLoadComplete_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var listener = Java.Lang.Object.GetObject<IUnityAdsWebBridgeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Each n_* method is reached only through the delegate that its Get*Handler method
			// makes.
			listener.OnWebAppLoadComplete (p0);
		}

		public unsafe void OnWebAppLoadComplete (global::Org.Json.JSONObject p0)
		{
			if (id_onWebAppLoadComplete_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_onWebAppLoadComplete_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "onWebAppLoadComplete", "(Lorg/json/JSONObject;)V");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onWebAppLoadComplete_Lorg_json_JSONObject_, args);
		}
	}
}
