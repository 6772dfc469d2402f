// Stand-in for the native ads library's IUnityAdsListener interface (Java side). The library
// calls a listener through JavaVM.Call, which reaches a managed listener's connectors.
namespace com.unity3d.ads.android {

	public interface IUnityAdsListener {
	}
}
