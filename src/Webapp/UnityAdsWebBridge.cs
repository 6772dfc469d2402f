/*
 * Wraps the Java class com.unity3d.ads.android.webapp.UnityAdsWebBridge so managed code can
 * construct it, call its handleWebEvent and setListener methods through JNI, and receive its
 * listener callbacks as .NET events. Each call looks up its JNI method ID once, caches it in a
 * static field, and then uses it for every later call. The eight events share one implementor
 * object, which is created and passed to SetListener when the first handler is added and cleared
 * when the last is removed. The nested UnityAdsWebEvent class exposes the Java enum's constants as
 * static properties.
 */
using System;
using System.Text;

namespace Com.Unity3d.Ads.Android.Webapp 
{
    using global::Android.Runtime;

    /// <summary>
    /// DoNotGenerateAcw=true binds to the existing Java class rather than generating a new Java
    /// wrapper class for this type.
    /// </summary>
    [global::Android.Runtime.Register ("com/unity3d/ads/android/webapp/UnityAdsWebBridge", DoNotGenerateAcw=true)]
	public class UnityAdsWebBridge : global::Java.Lang.Object
	{
        /// <summary>
        /// FindClass fills this by ref on first use, so later reads of class_ref reuse the same
        /// class handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Zero until the constructor first resolves the Java &lt;init&gt; method; after that it is
        /// reused.
        /// </summary>
        static IntPtr id_ctor_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_;
        /// <summary>
        /// Delegate that Java calls into for handleWebEvent, built once in
        /// GetHandleWebEvent_Ljava_lang_String_Ljava_lang_String_Handler.
        /// </summary>
        static Delegate cb_handleWebEvent_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_handleWebEvent_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_setListener_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_;
        static IntPtr id_setListener_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/unity3d/ads/android/webapp/UnityAdsWebBridge", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType together decide whether a call dispatches virtually or
        /// goes directly to this Java class's own implementation.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(UnityAdsWebBridge); }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a new Java object; transfer decides
        /// who owns the reference.
        /// </summary>
        protected UnityAdsWebBridge(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/unity3d/ads/android/webapp/IUnityAdsWebBridgeListener;)V", "")]
        public unsafe UnityAdsWebBridge(IUnityAdsWebBridgeListener p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java object exists, for example when the peer was
            // created from the Java side, so no second Java instance is built.
            if (Handle != IntPtr.Zero)
                return;

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            // A managed subclass needs a Java instance of its own wrapper type, so the instance is
            // created from GetType() and not from the bound class and its cached constructor ID.
            if (GetType() != typeof(UnityAdsWebBridge))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(Lcom/unity3d/ads/android/webapp/IUnityAdsWebBridgeListener;)V", args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Lcom/unity3d/ads/android/webapp/IUnityAdsWebBridgeListener;)V", args);
                return;
            }

            // The constructor ID is looked up once, then reused by every later construction of
            // this exact type.
            if (id_ctor_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_ == IntPtr.Zero)
                id_ctor_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/unity3d/ads/android/webapp/IUnityAdsWebBridgeListener;)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_, args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_, args);
        }

        /// <summary>
        /// The Register attribute on HandleWebEvent names this method, so the runtime can fetch the
        /// delegate when a managed subclass overrides handleWebEvent.
        /// </summary>
        static Delegate GetHandleWebEvent_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_handleWebEvent_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_handleWebEvent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_HandleWebEvent_Ljava_lang_String_Ljava_lang_String_);
            return cb_handleWebEvent_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point from Java: it finds the managed peer for the Java this and converts both
        /// Java strings without taking ownership of their references, then calls the virtual
        /// managed method.
        /// </summary>
        static bool n_HandleWebEvent_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            UnityAdsWebBridge __this = global::Java.Lang.Object.GetObject<UnityAdsWebBridge>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.HandleWebEvent(p0, p1);
        }

        /// <summary>
        /// Calls the Java method with two strings and returns its boolean result.
        /// </summary>
        [Register("handleWebEvent", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetHandleWebEvent_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool HandleWebEvent(string p0, string p1)
        {
            if (id_handleWebEvent_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_handleWebEvent_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "handleWebEvent", "(Ljava/lang/String;Ljava/lang/String;)Z");
            // NewString creates JNI local references, and the finally block releases them after
            // the call, whether it returns or throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JValue* args = stackalloc JValue[2];
                args[0] = new JValue(native_p0);
                args[1] = new JValue(native_p1);
                // When the object is exactly this type, a normal virtual call is made. For a
                // subclass, the call is nonvirtual to this class's Java method. Otherwise a
                // managed override calling base.HandleWebEvent would be sent back through Java
                // into the same override and repeat forever.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_handleWebEvent_Ljava_lang_String_Ljava_lang_String_, args);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "handleWebEvent", "(Ljava/lang/String;Ljava/lang/String;)Z"), args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        /// <summary>
        /// Same lazy caching as the handleWebEvent handler, here for setListener callbacks coming
        /// from Java.
        /// </summary>
        static Delegate GetSetListener_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_Handler()
        {
            if (cb_setListener_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_ == null)
                cb_setListener_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetListener_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_);
            return cb_setListener_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_;
        }

        /// <summary>
        /// Java-side setListener calls arrive here, get the managed wrappers for the bridge and the
        /// listener, and pass them on to SetListener.
        /// </summary>
        static void n_SetListener_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            UnityAdsWebBridge __this = global::Java.Lang.Object.GetObject<UnityAdsWebBridge>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IUnityAdsWebBridgeListener p0 = global::Java.Lang.Object.GetObject<IUnityAdsWebBridgeListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetListener(p0);
        }

        /// <summary>
        /// Passes the listener to Java. RemoveHandler passes null here to detach the listener once
        /// no handlers remain.
        /// </summary>
        [Register("setListener", "(Lcom/unity3d/ads/android/webapp/IUnityAdsWebBridgeListener;)V", "GetSetListener_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_Handler")]
        public virtual unsafe void SetListener(IUnityAdsWebBridgeListener p0)
        {
            if (id_setListener_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_ == IntPtr.Zero)
                id_setListener_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_ = JNIEnv.GetMethodID(class_ref, "setListener", "(Lcom/unity3d/ads/android/webapp/IUnityAdsWebBridgeListener;)V");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0);
            // Same virtual versus nonvirtual choice as HandleWebEvent, so subclass overrides that
            // call base do not recurse.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setListener_Lcom_unity3d_ads_android_webapp_IUnityAdsWebBridgeListener_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setListener", "(Lcom/unity3d/ads/android/webapp/IUnityAdsWebBridgeListener;)V"), args);
        }

        /// <summary>
        /// Creates the listener object that holds the managed event delegates, tied to this bridge
        /// instance.
        /// </summary>
        IUnityAdsWebBridgeListenerImplementor __CreateIUnityAdsWebBridgeListenerImplementor()
        {
            return new IUnityAdsWebBridgeListenerImplementor(this);
        }

        /// <summary>
        /// The implementor that the events share. The first handler creates it and hands it to
        /// SetListener; when the last handler goes, the Java side's listener is cleared.
        /// </summary>
        IUnityAdsWebBridgeListenerImplementor implementor;

        /// <summary>
        /// Takes a lambda that adds one delegate. The first call creates the implementor and
        /// registers it with Java before the delegate is added, so the Java side receives one
        /// listener for all events.
        /// </summary>
        void AddHandler(Action<IUnityAdsWebBridgeListenerImplementor> add)
        {
            if (implementor == null)
            {
                implementor = __CreateIUnityAdsWebBridgeListenerImplementor();
                SetListener(implementor);
            }
            add(implementor);
        }

        /// <summary>
        /// Does nothing if no handler was ever added. After each removal it checks whether the
        /// implementor still holds any delegates, and only then clears the Java listener and drops
        /// the implementor, so a later add starts over.
        /// </summary>
        void RemoveHandler(Action<IUnityAdsWebBridgeListenerImplementor> remove)
        {
            if (implementor == null)
                return;
            remove(implementor);
            if (IUnityAdsWebBridgeListenerImplementor.__IsEmpty(implementor))
            {
                SetListener(null);
                implementor = null;
            }
        }

        /// <summary>
        /// Every event here follows one pattern: add and remove go through the shared implementor,
        /// and only that implementor's matching delegate field changes.
        /// </summary>
        public event EventHandler<CloseAdsViewEventArgs> CloseAdsView
        {
            add { AddHandler(__h => __h.OnCloseAdsViewHandler += value); }
            remove { RemoveHandler(__h => __h.OnCloseAdsViewHandler -= value); }
        }

        public event EventHandler<LaunchIntentEventArgs> LaunchIntent
        {
            add { AddHandler(__h => __h.OnLaunchIntentHandler += value); }
            remove { RemoveHandler(__h => __h.OnLaunchIntentHandler -= value); }
        }

        public event EventHandler<OpenPlayStoreEventArgs> OpenPlayStore
        {
            add { AddHandler(__h => __h.OnOpenPlayStoreHandler += value); }
            remove { RemoveHandler(__h => __h.OnOpenPlayStoreHandler -= value); }
        }

        public event EventHandler<OrientationRequestEventArgs> OrientationRequest
        {
            add { AddHandler(__h => __h.OnOrientationRequestHandler += value); }
            remove { RemoveHandler(__h => __h.OnOrientationRequestHandler -= value); }
        }

        public event EventHandler<PauseVideoEventArgs> PauseVideo
        {
            add { AddHandler(__h => __h.OnPauseVideoHandler += value); }
            remove { RemoveHandler(__h => __h.OnPauseVideoHandler -= value); }
        }

        public event EventHandler<PlayVideoEventArgs> PlayVideo
        {
            add { AddHandler(__h => __h.OnPlayVideoHandler += value); }
            remove { RemoveHandler(__h => __h.OnPlayVideoHandler -= value); }
        }

        public event EventHandler<WebAppInitCompleteEventArgs> WebAppInitComplete
        {
            add { AddHandler(__h => __h.OnWebAppInitCompleteHandler += value); }
            remove { RemoveHandler(__h => __h.OnWebAppInitCompleteHandler -= value); }
        }

        public event EventHandler<WebAppLoadCompleteEventArgs> WebAppLoadComplete
        {
            add { AddHandler(__h => __h.OnWebAppLoadCompleteHandler += value); }
            remove { RemoveHandler(__h => __h.OnWebAppLoadCompleteHandler -= value); }
        }

        /// <summary>
        /// Binds the nested Java enum. Its instances are fetched from Java static fields rather
        /// than created in managed code.
        /// </summary>
        [Register("com/unity3d/ads/android/webapp/UnityAdsWebBridge$UnityAdsWebEvent", DoNotGenerateAcw = true)]
        public sealed class UnityAdsWebEvent : global::Java.Lang.Enum
        {
            /// <summary>
            /// JNI type signature for the static enum fields, used by GetStaticEvent for every
            /// constant.
            /// </summary>
            const string EventSignature = "Lcom/unity3d/ads/android/webapp/UnityAdsWebBridge$UnityAdsWebEvent;";

            /// <summary>
            /// Each field ID starts at zero and is filled the first time its property is read.
            /// </summary>
            static IntPtr CloseView_jfieldId;
            static IntPtr InitComplete_jfieldId;
            static IntPtr LaunchIntent_jfieldId;
            static IntPtr LoadComplete_jfieldId;
            static IntPtr NavigateTo_jfieldId;
            static IntPtr Orientation_jfieldId;
            static IntPtr PauseVideo_jfieldId;
            static IntPtr PlayStore_jfieldId;
            static IntPtr PlayVideo_jfieldId;
            internal static IntPtr java_class_handle;

            /// <summary>
            /// Looks up the static field ID once, then reads the field on every call.
            /// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to the
            /// returned wrapper.
            /// </summary>
            static UnityAdsWebEvent GetStaticEvent(ref IntPtr fieldId, string name)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID(class_ref, name, EventSignature);
                return global::Java.Lang.Object.GetObject<UnityAdsWebEvent>(JNIEnv.GetStaticObjectField(class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Each constant property reads the Java static field of the same name each time it is
            /// accessed; only the field ID is cached.
            /// </summary>
            [Register("CloseView")]
            public static UnityAdsWebEvent CloseView
            {
                get { return GetStaticEvent(ref CloseView_jfieldId, "CloseView"); }
            }

            [Register("InitComplete")]
            public static UnityAdsWebEvent InitComplete
            {
                get { return GetStaticEvent(ref InitComplete_jfieldId, "InitComplete"); }
            }

            [Register("LaunchIntent")]
            public static UnityAdsWebEvent LaunchIntent
            {
                get { return GetStaticEvent(ref LaunchIntent_jfieldId, "LaunchIntent"); }
            }

            [Register("LoadComplete")]
            public static UnityAdsWebEvent LoadComplete
            {
                get { return GetStaticEvent(ref LoadComplete_jfieldId, "LoadComplete"); }
            }

            [Register("NavigateTo")]
            public static UnityAdsWebEvent NavigateTo
            {
                get { return GetStaticEvent(ref NavigateTo_jfieldId, "NavigateTo"); }
            }

            [Register("Orientation")]
            public static UnityAdsWebEvent Orientation
            {
                get { return GetStaticEvent(ref Orientation_jfieldId, "Orientation"); }
            }

            [Register("PauseVideo")]
            public static UnityAdsWebEvent PauseVideo
            {
                get { return GetStaticEvent(ref PauseVideo_jfieldId, "PauseVideo"); }
            }

            [Register("PlayStore")]
            public static UnityAdsWebEvent PlayStore
            {
                get { return GetStaticEvent(ref PlayStore_jfieldId, "PlayStore"); }
            }

            [Register("PlayVideo")]
            public static UnityAdsWebEvent PlayVideo
            {
                get { return GetStaticEvent(ref PlayVideo_jfieldId, "PlayVideo"); }
            }

            /// <summary>
            /// Same lazy class lookup as the outer class, cached in this class's own
            /// java_class_handle.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/unity3d/ads/android/webapp/UnityAdsWebBridge$UnityAdsWebEvent", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(UnityAdsWebEvent); }
            }

            /// <summary>
            /// Used when wrapping a Java enum reference, for example by GetObject in
            /// GetStaticEvent.
            /// </summary>
            internal UnityAdsWebEvent(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }
	}
}
