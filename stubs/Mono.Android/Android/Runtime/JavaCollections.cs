// Stand-in for .NET for Android's JavaList<T> and JavaDictionary<K,V>: the Java side of a list
// or map is a C# List or Dictionary, handed over as it is, so reads stay live.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {

	public class JavaList<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (IList<T>) JavaVM.Target (handle);
		}
	}

	public class JavaDictionary<K, V> {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return (IDictionary<K, V>) JavaVM.Target (handle);
		}

		// A new Java map, holding the Java side of each value.
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			return JavaVM.Handle (dictionary.ToDictionary (e => e.Key, e => e.Value is IJavaObject value ? JavaVM.Target (value.Handle) : e.Value));
		}
	}
}
