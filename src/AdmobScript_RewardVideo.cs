/*
 * Keeps an AdMob rewarded video loaded. OnBtnViewAdClicked shows it; once the player has earned
 * the reward, AdsRewardManager pays it by DataCtrl.adsKind. With no video loaded the request goes
 * to the Unity Ads path instead. Each time a video closes, the next one is requested.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobScript_RewardVideo : MonoBehaviour
{
    public static AdmobScript_RewardVideo admobScript_RewardVideo;

    private RewardBasedVideoAd rewardBasedVideo;

    private void Awake()
    {
        admobScript_RewardVideo = this;
    }

    private void Start()
    {
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
        RequestRewardBasedVideo();
    }

    private void RequestRewardBasedVideo()
    {
        string androidRewardID = "YOUR_ADMOB_REWARD_UNIT_ID";

        AdRequest adRequest = new AdRequest.Builder()
            .AddTestDevice("SIMULATOR")
            .AddTestDevice("YOUR_TEST_DEVICE_ID")
            .Build();
        rewardBasedVideo.LoadAd(adRequest, androidRewardID);
    }

    public void OnBtnViewAdClicked()
    {
        if (rewardBasedVideo.IsLoaded())
        {
            rewardBasedVideo.Show();
        }
        else
        {
            AdsRewardManager.adsRewardManager.UnityAdsSend();
        }
    }

    public void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        AdsRewardManager.adsRewardManager.AdsResultPanelOn();
    }

    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        RequestRewardBasedVideo();
    }
}
