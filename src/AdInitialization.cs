/*
 * Copies the inspector-set ad identifiers, trimmed, into static fields on AdsManager and the two
 * native ad classes, then asks the shared AdsManager instance to load and show ads, unless the
 * "Removeads" preference is set. It then waits and loads the next scene in build order. With ads,
 * the wait is loadingtime seconds, and a loading ad is shown 2 seconds before the scene changes;
 * without ads, the wait is 2 seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class AdInitialization : MonoBehaviour {

    [SerializeField] private string AdmobBannerIdTop;
    [SerializeField] private string AdmobBannerIdBottom;
    [SerializeField] private string AdmobBannerIdLeft;
    [SerializeField] private string AdmobBannerIdRight;
    [SerializeField] private string AdmobInterstitialId;
    [SerializeField] private string AdmobNativeExpressIdAtBottomLeft;
    [SerializeField] private string AdmobNativeExpressIdAtBottomRight;
    [SerializeField] private string AdmobrewardBasedVideoId;
    [SerializeField] private string UnityId;
    [SerializeField] private string HeyzapId;
	[SerializeField] private string FacebookBannerId;
	[SerializeField] private string FacebookInterstitialId;
    [SerializeField] private string FacebookNativeIdLeft;
    [SerializeField] private string FacebookNativeIdRight;
    [SerializeField] private float loadingtime = 6;

    private void Awake()
    {
        // Invoke delays run on scaled time, so a time scale left at 0 by an earlier scene would
        // stop the scheduled scene change.
        Time.timeScale = 1;
    }

    void Start()
    {
        // GetInt returns 0 for a missing key, so ads run until the preference is set to a nonzero
        // value.
        if (PlayerPrefs.GetInt("Removeads") == 0)
        {
            AdsManager.AdmobBannerIdTop = AdmobBannerIdTop.Trim();
            AdsManager.AdmobBannerIdLeft = AdmobBannerIdLeft.Trim();
            AdsManager.AdmobBannerIdRight = AdmobBannerIdRight.Trim();
            AdsManager.AdmobBannerIdBottom = AdmobBannerIdBottom.Trim();
            AdsManager.AdmobInterstitialId = AdmobInterstitialId.Trim();
            AdsManager.AdmobNativeExpressIdAtBottomLeft = AdmobNativeExpressIdAtBottomLeft.Trim();
            AdsManager.AdmobNativeExpressIdAtBottomRight = AdmobNativeExpressIdAtBottomRight.Trim();
            AdsManager.AdmobrewardBasedVideoId = AdmobrewardBasedVideoId.Trim();
			AdsManager.FacebookInterstitialId = FacebookInterstitialId.Trim();
			AdsManager.FacebookBannerId = FacebookBannerId.Trim();
            NativeAdTest_Left.FacebookNativeIdLeft = FacebookNativeIdLeft.Trim();
            NativeAdTest_Right.FacebookNativeIdRight = FacebookNativeIdRight.Trim();
            // The IDs above are copied even when no instance exists; only the load and show calls
            // are skipped.
            if (AdsManager.Instance)
            {
				AdsManager.Instance.LoadAdmobInterstitial();
				AdsManager.Instance.LoadAdmobRewardBasedVideo();
				AdsManager.Instance.ShowAdmobSmallBannerTopLeft();
                AdsManager.Instance.InitUnityadd(UnityId.Trim());
                AdsManager.Instance.InitHeyzapAds(HeyzapId.Trim());
                AdsManager.Instance.LoadVungleDefault();
				AdsManager.Instance.LoadFacebookInterstitial();
            }
            // With the default 6, the loading ad fires at 4 seconds and the next scene loads at 6.
            Invoke("ShowGameLoading", loadingtime - 2);
        }
        else
        {
            loadingtime = 2;
        }
        Invoke("ShowNextLevel", loadingtime);
        AdsTypeAndDefaultSetting.ClassDefaultSetting();
    }

	private void ShowBanner()
	{
	}

    void ShowNextLevel()
    {
        // This scene must not be the last in the build list, or the index will not exist.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }


    void ShowGameLoading()
    {
        if (AdsManager.Instance)
        {
            AdsManager.Instance.ShowGameLoadingAds();
        }
    }
}
