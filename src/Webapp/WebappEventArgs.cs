/*
 * Declares eight event-argument types, each carrying one JSON object supplied when the event is
 * raised. Each type stores its constructor argument and exposes it only through a get-only P0
 * property, so a handler reads the same reference the raiser passed in. The types hold no other
 * state and differ only by name.
 */
using System;

namespace Com.Unity3d.Ads.Android.Webapp
{
    public class CloseAdsViewEventArgs : System.EventArgs
    {
        /// <summary>
        /// Assigned only in the constructor, so the payload stays fixed for the life of the args
        /// object.
        /// </summary>
        Org.Json.JSONObject p0;

        /// <summary>
        /// There is no null check, so a null argument is stored and later returned from P0 as null.
        /// </summary>
        public CloseAdsViewEventArgs(Org.Json.JSONObject p0)
        {
            this.p0 = p0;
        }

        public Org.Json.JSONObject P0
        {
            // Returns the stored reference itself, not a copy, so a change one handler makes to
            // the JSON object is seen by every other holder.
            get { return p0; }
        }
    }

    public class LaunchIntentEventArgs : System.EventArgs
    {
        Org.Json.JSONObject p0;

        public LaunchIntentEventArgs(Org.Json.JSONObject p0)
        {
            this.p0 = p0;
        }

        public Org.Json.JSONObject P0
        {
            get { return p0; }
        }
    }

    public class OpenPlayStoreEventArgs : System.EventArgs
    {
        Org.Json.JSONObject p0;

        public OpenPlayStoreEventArgs(Org.Json.JSONObject p0)
        {
            this.p0 = p0;
        }

        public Org.Json.JSONObject P0
        {
            get { return p0; }
        }
    }

    public class OrientationRequestEventArgs : System.EventArgs
    {
        Org.Json.JSONObject p0;

        public OrientationRequestEventArgs(Org.Json.JSONObject p0)
        {
            this.p0 = p0;
        }

        public Org.Json.JSONObject P0
        {
            get { return p0; }
        }
    }

    public class PauseVideoEventArgs : System.EventArgs
    {
        Org.Json.JSONObject p0;

        public PauseVideoEventArgs(Org.Json.JSONObject p0)
        {
            this.p0 = p0;
        }

        public Org.Json.JSONObject P0
        {
            get { return p0; }
        }
    }

    public class PlayVideoEventArgs : System.EventArgs
    {
        Org.Json.JSONObject p0;

        public PlayVideoEventArgs(Org.Json.JSONObject p0)
        {
            this.p0 = p0;
        }

        public Org.Json.JSONObject P0
        {
            get { return p0; }
        }
    }

    public class WebAppInitCompleteEventArgs : System.EventArgs
    {
        Org.Json.JSONObject p0;

        public WebAppInitCompleteEventArgs(Org.Json.JSONObject p0)
        {
            this.p0 = p0;
        }

        public Org.Json.JSONObject P0
        {
            get { return p0; }
        }
    }

    public class WebAppLoadCompleteEventArgs : System.EventArgs
    {
        Org.Json.JSONObject p0;

        public WebAppLoadCompleteEventArgs(Org.Json.JSONObject p0)
        {
            this.p0 = p0;
        }

        public Org.Json.JSONObject P0
        {
            // As in every type here, this may be null if the raiser passed null.
            get { return p0; }
        }
    }
}
