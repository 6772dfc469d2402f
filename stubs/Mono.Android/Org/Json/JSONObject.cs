// Stand-in for .NET for Android's Org.Json.JSONObject: the managed wrapper of a Java JSON
// object, whose ToString is its JSON text.
using System;
using Android.Runtime;

namespace Org.Json {

	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object {
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
