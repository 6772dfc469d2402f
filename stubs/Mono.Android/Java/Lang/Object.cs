// Stand-in for .NET for Android's Java.Lang.Object, Enum and Boolean: managed peers of Java
// objects, each holding the handle of its Java side.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {

		// Makes the Java side of a managed object, as a device's generated wrapper class would.
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JavaVM.SetPeer (value, this);
		}

		// The managed peer of a Java object, else a new wrapper: the type registered for its Java
		// class where that fits T, else T or, for an interface, the invoker that T names.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JavaVM.Peer (JavaVM.Target (handle)) is T peer)
				return peer;
			Type type = TypeManager.GetJavaToManagedType (JavaVM.ClassOf (JavaVM.Target (handle)).Name);
			if (type == null || !typeof (T).IsAssignableFrom (type))
				type = typeof (T);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true);
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions;
			return (T) Activator.CreateInstance (type, flags, null, new object[] { handle, transfer }, null);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public override string ToString ()
		{
			return JavaVM.Target (Handle)?.ToString ();
		}

		// Nothing is freed: every Java object keeps its one handle and peer.
		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object {
		public Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Boolean (bool value) : base (JavaVM.Handle (value), JniHandleOwnership.TransferLocalRef)
		{
		}

		public bool BooleanValue ()
		{
			return (bool) JavaVM.Target (Handle);
		}
	}
}
