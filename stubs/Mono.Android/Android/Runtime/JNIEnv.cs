// Stand-in for .NET for Android's JNIEnv: the JNI calls that the binding makes, run on the
// in-process Java VM stand-in (JavaVM.cs).
using System;

namespace Android.Runtime {

	public static class JNIEnv {

		public static IntPtr FindClass (string classname)
		{
			return JavaVM.Handle (JavaVM.FindClass (classname));
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.Member (kls, name, signature, false);
		}

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig)
		{
			// In this stub, static and instance methods are looked up alike, while JNI's
			// GetStaticMethodID finds only static methods.
			return JavaVM.Member (jclass, name, sig, false);
		}

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig)
		{
			return JavaVM.Member (jclass, name, sig, true);
		}

		public static IntPtr NewString (string text)
		{
			return JavaVM.Handle (text);
		}

		/// <summary>
		/// transfer is ignored here, while the real method releases the reference when ownership is
		/// transferred.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			return (string) JavaVM.Target (value);
		}

		// References are never freed here: every Java object keeps its one handle.
		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		/// <summary>
		/// This stub returns the same handle, while JNI's NewGlobalRef returns a new global
		/// reference.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return JavaVM.Handle (JavaVM.ClassOf (JavaVM.Target (jobject)));
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return JavaVM.IsInstanceOf (JavaVM.Target (obj), (JavaClass) JavaVM.Target (clazz));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JavaVM.ClassOf (JavaVM.Target (jobject)).Name.Replace ('/', '.');
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			return JavaVM.Handle (JavaVM.GetStatic (jfieldID));
		}

		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID)
		{
			return (bool) JavaVM.GetStatic (jfieldID);
		}

		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID)
		{
			return (int) JavaVM.GetStatic (jfieldID);
		}

		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID)
		{
			return (long) JavaVM.GetStatic (jfieldID);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val)
		{
			JavaVM.SetStatic (jfieldID, JavaVM.Target (val));
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val)
		{
			JavaVM.SetStatic (jfieldID, val);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val)
		{
			JavaVM.SetStatic (jfieldID, val);
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return JavaVM.Create (JavaVM.FindClass (jniClassName), jniCtorSignature, constructorParameters);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return JavaVM.Create (JavaVM.ClassFor (type), jniCtorSignature, constructorParameters);
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return StartCreateInstance (type, jniCtorSignature, JavaVM.Copy (constructorParameters, jniCtorSignature));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return JavaVM.Create (jclass, constructorId, constructorParameters);
		}

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return JavaVM.Create (jclass, constructorId, JavaVM.Copy (constructorParameters, constructorId));
		}

		// The Java constructor already ran in StartCreateInstance.
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			JavaVM.Call (jobject, jmethod, parms, false);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			CallVoidMethod (jobject, jmethod, JavaVM.Copy (parms, jmethod));
		}

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (bool) JavaVM.Call (jobject, jmethod, JavaVM.Copy (parms, jmethod), false);
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			JavaVM.Call (jobject, jmethod, parms, true);
		}

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			CallNonvirtualVoidMethod (jobject, jclass, jmethod, JavaVM.Copy (parms, jmethod));
		}

		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return (bool) JavaVM.Call (jobject, jmethod, JavaVM.Copy (parms, jmethod), true);
		}

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			JavaVM.Call (IntPtr.Zero, jmethod, parms, true);
		}

		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			CallStaticVoidMethod (jclass, jmethod, JavaVM.Copy (parms, jmethod));
		}

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return (bool) JavaVM.Call (IntPtr.Zero, jmethod, parms, true);
		}

		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return CallStaticBooleanMethod (jclass, jmethod, JavaVM.Copy (parms, jmethod));
		}

		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return (int) JavaVM.Call (IntPtr.Zero, jmethod, parms, true);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			return JavaVM.Handle (JavaVM.Call (IntPtr.Zero, jmethod, parms, true));
		}

		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return CallStaticObjectMethod (jclass, jmethod, JavaVM.Copy (parms, jmethod));
		}
	}
}
