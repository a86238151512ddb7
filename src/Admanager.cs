/*
 * Sets up three ad providers and offers static calls that show their banners and interstitials,
 * keeping the AdMob banner and interstitial in static fields shared by every instance. Start runs
 * InitializADS and then ShowBanner. The static AdMob methods read those fields, so InitializADS
 * must run before any of them is called. Each show call is followed by a load or fetch so that the
 * next call has an ad queued.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class Admanager : MonoBehaviour
{

    private static BannerView bannerView;

    private static InterstitialAd interstitial;

    void Start()
    {
        InitializADS();
        ShowBanner();
    }

    public static void InitializADS()
    {
        UnityEngine.Advertisements.Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
        Heyzap.HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        Heyzap.HZInterstitialAd.fetch();
        // Destroys the banner and interstitial from any earlier call before the fields are
        // replaced, so calling InitializADS again leaves only one of each.
        bannerView?.Destroy();
        interstitial?.Destroy();
        bannerView = new BannerView("YOUR_ADMOB_BANNER_UNIT_ID", AdSize.SmartBanner, AdPosition.Bottom);
        interstitial = new InterstitialAd("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        BannerLaod();
        AdmobLoad();
    }


    /// <summary>
    /// 播放Unity广告
    /// </summary>
    public static void showUnityAds()
    {
        if (UnityEngine.Advertisements.Advertisement.IsReady())
        {
            UnityEngine.Advertisements.Advertisement.Show();
        }
    }

    /// <summary>
    /// 显示hpz广告
    /// </summary>
    public void showHZpInterstitial()
    {
        Heyzap.HZInterstitialAd.show();
        // Fetches again right after showing so that a fresh Heyzap interstitial is queued for the
        // next call.
        Heyzap.HZInterstitialAd.fetch();
    }

    public void showStartApp()
    {
    }


    /// <summary>
    /// googleads 显示横幅图片
    /// </summary>
    public static void BannerLaod()
    {
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
        bannerView.Show();
    }
    /// <summary>
    /// admob横幅广告
    /// </summary>
    public static void ShowBanner()
    {
        bannerView.Show();
        BannerLaod();
    }

    /// <summary>
    /// 加载admob插页广告
    /// </summary>
    public static void AdmobLoad()
    {
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        interstitial.LoadAd(request);
    }

    public static void ShowAdmobFull()
    {
        interstitial.Show();
        AdmobLoad();
    }
}
