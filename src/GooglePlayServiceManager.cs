using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine;
#if UNITY_ANDROID
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi.SavedGame;
#endif

public class GooglePlayServiceManager : MonoBehaviour
{
    public static GooglePlayServiceManager googlePlayServiceManager;
    double attackSum;

    void Awake()
    {
        googlePlayServiceManager = this;
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
                .EnableSavedGames()
                .Build();

        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.DebugLogEnabled = false;
        PlayGamesPlatform.Activate();
    }

    void Start()
    {
        Invoke("Login", 1f);
    }

    public void Login()
    {
        Social.localUser.Authenticate((bool success) =>
        {
            if (!success)
            {
                MessageManager.messageManager.messageKind = 26;
                MessageManager.messageManager.MessageOn();
            }

            return;
        });
    }

    public bool isAuthenticated
    {
        get { return Social.localUser.authenticated; }
    }

    public void ShowAchivementUI()
    {
        if (!isAuthenticated)
        {
            Login();
        }
        else
        {
            Social.ShowAchievementsUI();
        }
    }

    public void ShowRankingUI()
    {
        if (!isAuthenticated)
        {
            Login();
        }
        else
        {

            if (DataCtrl.dataCtrl.attack5BuffItem == 0)
            {
                if (DataCtrl.dataCtrl.criticalProbability < UpgradeManager.upgradeManager.maxCriticalNum)
                {
                    attackSum = DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.superAttack;
                }
                else if (DataCtrl.dataCtrl.superCriticalProbability < UpgradeManager.upgradeManager.maxCriticalNum)
                {
                    attackSum = DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.superAttack * DataCtrl.dataCtrl.criticalPower;
                }
                else
                {
                    attackSum = DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.superAttack * DataCtrl.dataCtrl.criticalPower * (DataCtrl.dataCtrl.superCriticalPower * 10);
                }
            }
            else if (DataCtrl.dataCtrl.attack5BuffItem == 1)
            {
                if (DataCtrl.dataCtrl.criticalProbability < UpgradeManager.upgradeManager.maxCriticalNum)
                {
                    attackSum = DataCtrl.dataCtrl.attack *  (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack;
                }
                else if (DataCtrl.dataCtrl.superCriticalProbability < UpgradeManager.upgradeManager.maxCriticalNum)
                {
                    attackSum = DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack * DataCtrl.dataCtrl.criticalPower;
                }
                else
                {
                    attackSum = DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack * DataCtrl.dataCtrl.criticalPower * (DataCtrl.dataCtrl.superCriticalPower * 10);
                }
            }

            Social.ReportScore((long)attackSum, "YOUR_LEADERBOARD_ID", (bool success) =>
            {
                PlayGamesPlatform.Instance.ShowLeaderboardUI();
            });
        }
    }
}
