/*
 * Shows a bottom banner once per app run and, unless RemoveAdsItem is set, keeps a full-screen ad
 * loaded. Start creates the banner only if the static flag says none exists yet. It then either
 * hides the banner or requests the full-screen ad, depending on RemoveAdsItem. Each time the
 * full-screen ad closes, the handler destroys it and requests a new one, so another is loading for
 * the next ShowInterstitialAd call.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobScript_Banner : MonoBehaviour
{
    public static AdmobScript_Banner adMobBanner = null;
    /// <summary>
    /// Static, so it outlives this instance; once it is true, later instances skip creating a
    /// banner in Start.
    /// </summary>
    private static bool isAdsBannerSet = false;

    private static BannerView _banner;
    private InterstitialAd _interstitial_ad;
    public int interstitialAdCount;

    private void Awake()
    {
        adMobBanner = this;
    }

    private void Start()
    {
        if (!isAdsBannerSet)
        {
            _BannerShow();
        }

        if (DataCtrl.dataCtrl.RemoveAdsItem == 1)
        {
            BannerOff();
        }
        else if (DataCtrl.dataCtrl.RemoveAdsItem == 0)
        {
            RequestInterstitialAd();
        }

        interstitialAdCount = 0;
    }
    /// <summary>
    /// Builds the bottom banner, loads an ad request into it and shows it, then sets the static
    /// flag so Start does not build a second banner.
    /// </summary>
    private void _BannerShow()
    {
        string androidBannerID = "YOUR_ADMOB_BANNER_UNIT_ID";

        // 배너를 생성 및 로드하는 기본 코드
        _banner = new BannerView(androidBannerID, AdSize.Banner, AdPosition.Bottom);
        AdRequest adRequest = new AdRequest.Builder()
            .AddTestDevice("SIMULATOR")
            .AddTestDevice("YOUR_TEST_DEVICE_ID")
            .Build();

        _banner.LoadAd(adRequest);
        _banner.Show();

        isAdsBannerSet = true;
    }

    // 배너 숨김
    public void BannerOff()
    {
        _banner.Hide();
    }

    /// <summary>
    ///       인터 스티셜 광고 코드
    /// </summary>

    public void ShowInterstitialAd()
    {
        // Shows the ad only when the count is a multiple of five: 0, 5 and 10 pass, 3 does not.
        // The count is read through the static instance, not this one.
        if(DataCtrl.dataCtrl.RemoveAdsItem == 0 && (adMobBanner.interstitialAdCount % 5) == 0)
        {
            _interstitial_ad.Show();
        }
    }
    // 인터 스티셜 광고 로드
    private void RequestInterstitialAd()
    {
        string androidID = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
        _interstitial_ad = new InterstitialAd(androidID);

        // 인터 스티셜 광고를 생성및 Show 가능한 상태까지 Load하는 코드
        AdRequest adRequest = new AdRequest.Builder()
            .AddTestDevice("SIMULATOR")
            .AddTestDevice("YOUR_TEST_DEVICE_ID")
            .Build();
        _interstitial_ad.LoadAd(adRequest);
        _interstitial_ad.OnAdClosed += HandleAdClosed;
    }
    
    //광고 닫힐 경우 광고를 다시 로드

    public void HandleAdClosed(object sender, System.EventArgs e)
    {
        _interstitial_ad.Destroy();
        RequestInterstitialAd();
    }
}
