// Stand-in for .NET for Android's Android.Content.Context and Android.App.Activity: the managed
// side of an app's activity, which a caller subclasses.
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		protected Context ()
		{
		}
	}
}

namespace Android.App {

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context {
		public Activity ()
		{
		}
	}
}
