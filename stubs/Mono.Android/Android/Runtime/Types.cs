// Stand-in for the small types of .NET for Android's Android.Runtime: the Register attribute,
// handle ownership, IJavaObject, JValue and JNINativeWrapper.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this ()
		{
			z = value;
		}

		public JValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JValue (IJavaObject value) : this ()
		{
			l = value == null ? IntPtr.Zero : value.Handle;
		}
	}

	public static class JNINativeWrapper {
		// A device wraps the delegate to pass exceptions on to Java; here it is called as it is.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}
