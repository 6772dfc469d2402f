/*
 * Exposes the native listener callbacks as .NET events: each instance creates its Java peer and
 * stores a sender, and each callback invokes the matching handler field, if one is set, with that
 * sender and new event arguments. VideoCompletedEventArgs carries the two values of the
 * video-completed callback to its handlers unchanged. __IsEmpty reports whether any handler is
 * still attached.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android {
	[Register ("mono/com/unity3d/ads/android/IUnityAdsListenerImplementor")]
	internal sealed class IUnityAdsListenerImplementor : Java.Lang.Object, IUnityAdsListener {

		/// <summary>
		/// Passed as the sender to every handler; it is set once, after the Java peer has been
		/// constructed.
		/// </summary>
		object sender;

		public EventHandler OnFetchCompletedHandler;
		public EventHandler OnFetchFailedHandler;
		public EventHandler OnHideHandler;
		public EventHandler OnShowHandler;
		public EventHandler<VideoCompletedEventArgs> OnVideoCompletedHandler;
		public EventHandler OnVideoStartedHandler;

		/// <summary>
		/// The base constructor starts the Java-side instance and takes ownership of its local
		/// reference, and FinishCreateInstance completes it, so Handle is valid before the sender
		/// is stored.
		/// </summary>
		public IUnityAdsListenerImplementor (object sender)
			: base (JNIEnv.StartCreateInstance ("mono/com/unity3d/ads/android/IUnityAdsListenerImplementor", "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
			this.sender = sender;
		}

		public void OnFetchCompleted ()
		{
			// Copying the field to a local means the delegate that passed the null check is the
			// one invoked, even if the field is changed at the same moment.
			var handler = OnFetchCompletedHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		public void OnFetchFailed ()
		{
			var handler = OnFetchFailedHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		public void OnHide ()
		{
			var handler = OnHideHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		public void OnShow ()
		{
			var handler = OnShowHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		/// <summary>
		/// The string and bool from the native callback go into VideoCompletedEventArgs as
		/// received.
		/// </summary>
		public void OnVideoCompleted (string p0, bool p1)
		{
			var handler = OnVideoCompletedHandler;
			if (handler != null)
				handler (sender, new VideoCompletedEventArgs (p0, p1));
		}

		public void OnVideoStarted ()
		{
			var handler = OnVideoStartedHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		/// <summary>
		/// Returns true only when all six handler fields are null; value must not be null, since
		/// its fields are read without a check.
		/// </summary>
		internal static bool __IsEmpty (IUnityAdsListenerImplementor value)
		{
			return value.OnFetchCompletedHandler == null && value.OnFetchFailedHandler == null && value.OnHideHandler == null && value.OnShowHandler == null && value.OnVideoCompletedHandler == null && value.OnVideoStartedHandler == null;
		}
	}
}

namespace Com.Unity3d.Ads.Android
{
	/// <summary>
	/// Video completed event arguments
	/// </summary>
	public class VideoCompletedEventArgs : global::System.EventArgs {

		private string p0;
		private bool p1;
		
		/// <summary>
		/// Returns p0
		/// </summary>
		public string P0 {
			get { return this.p0; }
		}

		/// <summary>
		/// Returns p1
		/// </summary>
		public bool P1 {
			get { return this.p1; }
		}

		/// <summary>
		/// Constructs the video completed event arguments.
		/// </summary>
		/// <param name="p0">p0</param>
		/// <param name="p1">p1</param>
		public VideoCompletedEventArgs (string p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
	}
}
