// Stand-in for the native ads library's IUnityAdsWebBridgeListener interface (Java side). The
// web bridge calls its listener through JavaVM.Call, which reaches a managed listener's connectors.
namespace com.unity3d.ads.android.webapp {

	public interface IUnityAdsWebBridgeListener {
	}
}
