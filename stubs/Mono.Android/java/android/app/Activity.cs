// Stand-in for the device's android.content.Context and android.app.Activity (Java side): an
// activity that the ads library is handed; the app's code lives in its managed peer.
namespace android.content {

	public class Context {
	}
}

namespace android.app {

	public class Activity : android.content.Context {
	}
}
