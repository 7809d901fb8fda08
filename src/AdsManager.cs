/*
 * Forwards ad requests to AdNetwork.Call from one MonoBehaviour whose Awake publishes it as
 * Instance. Each method passes a fixed network and action plus one static id; nothing here assigns
 * those ids, so an unset one is passed as null.
 */
using UnityEngine;

public class AdsManager : MonoBehaviour {

    public static AdsManager Instance;
    public static string AdmobBannerIdTop, AdmobBannerIdBottom, AdmobBannerIdLeft, AdmobBannerIdRight, AdmobInterstitialId,
        AdmobNativeExpressIdAtBottomLeft, AdmobNativeExpressIdAtBottomRight, AdmobrewardBasedVideoId, FacebookBannerId, FacebookInterstitialId;

    private void Awake()
    {
        Instance = this;
    }

    public void LoadAdmobInterstitial() => AdNetwork.Call("AdMob", "load interstitial", AdmobInterstitialId);

    public void LoadAdmobRewardBasedVideo() => AdNetwork.Call("AdMob", "load rewarded video", AdmobrewardBasedVideoId);

    public void ShowAdmobSmallBannerTopLeft() => AdNetwork.Call("AdMob", "show small banner", AdmobBannerIdTop);

    public void InitUnityadd(string id) => AdNetwork.Call("Unity Ads", "start", id);

    public void InitHeyzapAds(string id) => AdNetwork.Call("Heyzap", "start", id);

    /// <summary>
    /// Vungle gets the fixed placement DEFAULT rather than an id field.
    /// </summary>
    public void LoadVungleDefault() => AdNetwork.Call("Vungle", "load", "DEFAULT");

    public void LoadFacebookInterstitial() => AdNetwork.Call("Facebook", "load interstitial", FacebookInterstitialId);

    public void ShowGameLoadingAds()
    {
        // GameLoadingAdsType starts as None, the enum's first member, so nothing is shown until
        // ClassDefaultSetting selects Admob.
        if (AdsTypeAndDefaultSetting.GameLoadingAdsType == AdsType.Admob)
        {
            AdNetwork.Call("AdMob", "show interstitial", AdmobInterstitialId);
        }
    }
}
