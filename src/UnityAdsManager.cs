using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class UnityAdsManager : MonoBehaviour
{   
    private string rewarded_video_id = "rewardedVideo";

    private const string android_game_id = "YOUR_ANDROID_GAME_ID";
    private const string ios_game_id = "YOUR_IOS_GAME_ID";

    public  static UnityAdsManager unityAdsManager;

    private void Awake()
    {
        unityAdsManager = this;
    }

    private void Start()
    {
        Initialize();
    }

    void Initialize()
    {
        #if UNITY_ANDROID
        Advertisement.Initialize(android_game_id);
        #elif UNITY_IOS
        Advertisement.Initialize(ios_game_id);
        #endif
    }

    public void ShowRewardedAd()
    {
        if (Advertisement.IsReady(rewarded_video_id))
        {
            var options = new ShowOptions { resultCallback = HandleShowRewardedAdResult };
            Advertisement.Show(rewarded_video_id, options);
        }
    }

    void HandleShowRewardedAdResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                AdsRewardManager.adsRewardManager.AdsResultPanelOn();
                break;

            case ShowResult.Skipped:
                break;

            case ShowResult.Failed:
                MessageManager.messageManager.messageKind = 19;
                MessageManager.messageManager.MessageOn();
                break;
        }
    }

    public void ShowBossRewardedAd()
    {
        if (Advertisement.IsReady(rewarded_video_id))
        {
            var options = new ShowOptions { resultCallback = HandleShowBossRewardedAdResult };
            Advertisement.Show(rewarded_video_id, options);
        }
    }

    void HandleShowBossRewardedAdResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                UIManager.uiManager.BossAdsRewardResult();
                break;

            case ShowResult.Skipped:
                break;

            case ShowResult.Failed:
                UIManager.uiManager.BossSuccessBtn();
                MessageManager.messageManager.messageKind = 19;
                MessageManager.messageManager.MessageOn();
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
