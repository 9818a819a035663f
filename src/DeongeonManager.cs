/*
 * Drives the hunting-ground panel: it keeps which of three dungeon tiers the panel shows, fills
 * the thirty monster name and reward texts, and refreshes lock overlays, lock messages and hunt
 * button labels every frame while the monster panel is open. Button handlers write the chosen
 * stage into DataCtrl.dataCtrl.currentStage, or set or clear its isBoss flag, and then call
 * MonsterData and UIManager to rebuild the stage. A boss fight can start only when DataCtrl's
 * bossCoolTime is zero or less and isGoldsword is 0. Fleeing resets that cooldown and restarts
 * UIManager coroutines by name. Unlock state and achievements are derived from
 * DataCtrl.dataCtrl.stageLv.
 */
using UnityEngine;
using UnityEngine.UI;

public class DeongeonManager : MonoBehaviour
{
    /// <summary>
    /// Static handle set in Awake so other scripts can reach this component; only the most recently
    /// awoken instance is kept.
    /// </summary>
    public static DeongeonManager deongeonManager;

    [Header("몬스터 레벨")]
    public GameObject MonsterLv1;
    public GameObject MonsterLv2;
    public GameObject MonsterLv3;
    public Text DeongeonNameText;
    /// <summary>
    /// Dungeon tier shown on the monster panel, kept between 1 and 3 by the arrow buttons and read
    /// every frame by UpdateMonsterPanel.
    /// </summary>
    private int monsterLv;

    /// <summary>
    /// Cooldown value written to DataCtrl when fleeing a boss; set to 60 in Start.
    /// </summary>
    private int bossCoolTimeMax;

    [Header("몬스터")]
    public Text[] LockText = new Text[30];  //몬스터 정보 잠금해제
    /// <summary>
    /// Index i holds the display name of monster i+1, filled in the current language by
    /// MonsterNameInfoSetting and also read by UpdateLockImageMonsterName.
    /// </summary>
    public string[] monsterName = new string[30];
    /// <summary>
    /// Reward and drop-chance text per monster, indexed the same way as monsterName.
    /// </summary>
    private string[] monsterInfo = new string[30];
    public Text[] MonsterNameText = new Text[30];
    public Text[] MonsterInfoText = new Text[30];
    public Text[] SelectBtnText = new Text[30];

    [Header("잠금해제 이미지")]
    public GameObject[] LockImage = new GameObject[30];

    /// <summary>
    /// Name at index stageLv-1, cached each frame for the lock messages; it keeps its old value
    /// when stageLv is outside 1 to 30.
    /// </summary>
    private string monsterNameForLockImage;

    [Header("몬스터 사냥 Text")]
    public Text NameText;   //사냥터




    void Awake()
    {
        deongeonManager = this;
    }

    /// <summary>
    /// Order matters: the lock overlays are switched on before the names are written.
    /// MonsterNameInfoSetting reads MonsterData.monsterData.reward entries 0 to 29, so that array
    /// must hold at least 30 values by the time this Start runs.
    /// </summary>
    private void Start()
    {
        bossCoolTimeMax = 60;
        DataCtrl.dataCtrl.isBoss = 0;
        monsterLv = 1;
        AllLockImageOn();
        MonsterNameInfoSetting();
    }

    /// <summary>
    /// Steps the tier up, stopping at 3; the panel itself is redrawn by Update on the next frame,
    /// not here. The arrow sound plays even when the tier is already at its limit.
    /// </summary>
    public void NextMonsterLvBtn()
    {
        if (monsterLv < 3)
        {
            monsterLv += 1;
        }

        AudioManager.audioManager.ArrowEffectPlay();
    }

    /// <summary>
    /// Mirror of NextMonsterLvBtn that stops at 1; the sound also plays at the limit.
    /// </summary>
    public void PreMonsterLvBtn()
    {
        if (monsterLv > 1)
        {
            monsterLv -= 1;
        }

        AudioManager.audioManager.ArrowEffectPlay();
    }

    /// <summary>
    /// Each SelectMonsterNN handler sets the 1-based stage number NN before MonsterData rebuilds
    /// the stage, then plays the select sound. Once currentStage matches, UpdateSelectBtnText marks
    /// button index NN-1 as hunting. The handlers up to 30 follow the same pattern.
    /// </summary>
    public void SelectMonster01()
    {
        DataCtrl.dataCtrl.currentStage = 1;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster02()
    {
        DataCtrl.dataCtrl.currentStage = 2;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster03()
    {
        DataCtrl.dataCtrl.currentStage = 3;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster04()
    {
        DataCtrl.dataCtrl.currentStage = 4;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster05()
    {
        DataCtrl.dataCtrl.currentStage = 5;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster06()
    {
        DataCtrl.dataCtrl.currentStage = 6;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster07()
    {
        DataCtrl.dataCtrl.currentStage = 7;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster08()
    {
        DataCtrl.dataCtrl.currentStage = 8;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster09()
    {
        DataCtrl.dataCtrl.currentStage = 9;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster10()
    {
        DataCtrl.dataCtrl.currentStage = 10;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster11()
    {
        DataCtrl.dataCtrl.currentStage = 11;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster12()
    {
        DataCtrl.dataCtrl.currentStage = 12;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster13()
    {
        DataCtrl.dataCtrl.currentStage = 13;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster14()
    {
        DataCtrl.dataCtrl.currentStage = 14;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster15()
    {
        DataCtrl.dataCtrl.currentStage = 15;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster16()
    {
        DataCtrl.dataCtrl.currentStage = 16;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster17()
    {
        DataCtrl.dataCtrl.currentStage = 17;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster18()
    {
        DataCtrl.dataCtrl.currentStage = 18;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster19()
    {
        DataCtrl.dataCtrl.currentStage = 19;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster20()
    {
        DataCtrl.dataCtrl.currentStage = 20;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster21()
    {
        DataCtrl.dataCtrl.currentStage = 21;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster22()
    {
        DataCtrl.dataCtrl.currentStage = 22;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster23()
    {
        DataCtrl.dataCtrl.currentStage = 23;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster24()
    {
        DataCtrl.dataCtrl.currentStage = 24;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster25()
    {
        DataCtrl.dataCtrl.currentStage = 25;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster26()
    {
        DataCtrl.dataCtrl.currentStage = 26;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster27()
    {
        DataCtrl.dataCtrl.currentStage = 27;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster28()
    {
        DataCtrl.dataCtrl.currentStage = 28;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster29()
    {
        DataCtrl.dataCtrl.currentStage = 29;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    public void SelectMonster30()
    {
        DataCtrl.dataCtrl.currentStage = 30;
        MonsterData.monsterData.StageMonsterSetting();
        AudioManager.audioManager.MonsterSelectEffectPlay();
    }

    /// <summary>
    /// isBoss is set to 1 before the MonsterData and UIManager rebuild calls, so any of them that
    /// read it see the boss state.
    /// </summary>
    public void BossBtn()
    {
        // A cooldown of zero or below allows a boss; any positive value only plays the refusal
        // sound.
        if (DataCtrl.dataCtrl.bossCoolTime <= 0)
        {
            // With isGoldsword 1 a message is shown instead; any value other than 0 or 1 does
            // nothing.
            if (GoldSwordManager.goldSwordManager.isGoldsword == 0)
            {
                DataCtrl.dataCtrl.isBoss = 1;
                AudioManager.audioManager.BossGoEffectPlay();
                MonsterData.monsterData.StageMonsterSetting();
                UIManager.uiManager.StageUISetting();
                UIManager.uiManager.PlayerPosScaleSetting();
                // Set before TimeAttack is restarted, so the restarted coroutine finds the fresh
                // 20 rather than a value left over from an earlier fight.
                UIManager.uiManager.remainTime = 20f;
                // Coroutines are stopped and started by method name on UIManager. Stopping first
                // keeps a second TimeAttack from running alongside an old one. Renaming that
                // UIManager method would break both calls without any compile error.
                UIManager.uiManager.StopCoroutine("TimeAttack");
                UIManager.uiManager.StartCoroutine("TimeAttack");
                AudioManager.audioManager.AudioMainStop();
                AudioManager.audioManager.AudioBossPlay();
            }
            else if (GoldSwordManager.goldSwordManager.isGoldsword == 1)
            {
                MessageManager.messageManager.messageKind = 25;
                MessageManager.messageManager.MessageOn();
            }
        }
        else
        {
            //보스몬스터 쿨타임
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Leaves the boss fight, or the dragon hunt when no boss fight is active. The boss case wins
    /// when both flags are set, and the call does nothing when neither is.
    /// </summary>
    public void RunAwayBtn()
    {

        if (DataCtrl.dataCtrl.isBoss == 1)
        {
            DataCtrl.dataCtrl.isBoss = 0;
            MonsterData.monsterData.StageMonsterSetting();
            UIManager.uiManager.StageUISetting();
            UIManager.uiManager.StopCoroutine("TimeAttack");
            UIManager.uiManager.ResultBtnAllOff();
            // The cooldown restarts at bossCoolTimeMax (60). BossCoolTime is stopped by name
            // before it is started again, so repeated flights do not stack countdowns.
            DataCtrl.dataCtrl.bossCoolTime = bossCoolTimeMax;
            UIManager.uiManager.StopCoroutine("BossCoolTime");
            UIManager.uiManager.StartCoroutine("BossCoolTime");
            UIManager.uiManager.PlayerPosScaleSetting();
            
            // With adsKind 5, the interstitial is skipped and audio comes back after 0.2 seconds
            // via Invoke, only for the settings that are switched on. Any other value counts and
            // shows an interstitial and swaps boss music for main music at once.
            if (DataCtrl.dataCtrl.adsKind == 5)
            {
                // Invoke finds BGMOn and EffectOn by name, so renaming either method silently
                // stops these delayed calls.
                if (DataCtrl.dataCtrl.isBGM == 1)
                    Invoke("BGMOn", 0.2f);
                if (DataCtrl.dataCtrl.isEffectSoundOn == 1)
                    Invoke("EffectOn", 0.2f);

            }
            else
            {
                AdmobScript_Banner.adMobBanner.interstitialAdCount++;
                AdmobScript_Banner.adMobBanner.ShowInterstitialAd();
                AudioManager.audioManager.AudioBossStop();
                AudioManager.audioManager.AudioMainPlay();
                AudioManager.audioManager.MonsterSelectEffectPlay();
            }

            // Cleared after either branch, so the adsKind 5 path applies to one flight only.
            DataCtrl.dataCtrl.adsKind = 0;

            //업적
            if (DataCtrl.dataCtrl.stageLv > 10)
                Social.ReportProgress("ACHIEVEMENT_ID_1", 100, null);
            // The stageLv thresholds are checked independently, so stageLv 25 reports both the
            // first and second achievements at 100. The reports repeat on every flight above a
            // threshold.
            if (DataCtrl.dataCtrl.stageLv > 20)
                Social.ReportProgress("ACHIEVEMENT_ID_2", 100, null);
            if (DataCtrl.dataCtrl.stageLv > 30)
                Social.ReportProgress("ACHIEVEMENT_ID_3", 100, null);

        }
        else if(DragonManager.dragonManager.isdragon == 1)
        {
            // The dragon branch resets isdragon and rebuilds the stage the same way. It shows an
            // interstitial without any adsKind or audio handling.
            DragonManager.dragonManager.Dragon.GetComponent<Animator>().SetTrigger("IsDragonOff");
            DragonManager.dragonManager.isdragon = 0;
            MonsterData.monsterData.StageMonsterSetting();
            UIManager.uiManager.StageUISetting();
            UIManager.uiManager.PlayerPosScaleSetting();

            AdmobScript_Banner.adMobBanner.interstitialAdCount++;
            AdmobScript_Banner.adMobBanner.ShowInterstitialAd();
        }




    }

    /// <summary>
    /// Delayed target of Invoke in RunAwayBtn when background music is enabled.
    /// </summary>
    private void BGMOn()
    {
        AudioManager.audioManager.AudioMainPlay();
    }

    /// <summary>
    /// Delayed target of Invoke in RunAwayBtn. The call is gated by isEffectSoundOn, and this
    /// method writes isEffectSound.
    /// </summary>
    private void EffectOn()
    {
        DataCtrl.dataCtrl.isEffectSound = 1;
    }

    #region 몬스터 정보

    /// <summary>
    /// Locks every monster from index 1 up; index 0 is left untouched, because the first monster
    /// needs no unlock. UpdateLockImageOnOff later hides overlays according to stageLv.
    /// </summary>
    private void AllLockImageOn()
    {

        for (int i = 1; i < LockImage.Length; i++)
        {
            LockImage[i].SetActive(true);   //잠금 해제용 이미지
        }
    }

    /// <summary>
    /// Shows exactly one of the three tier panels and writes the dungeon title, in Korean when
    /// LanguageSetting is 1 and in English otherwise. A monsterLv outside 1 to 3 changes nothing.
    /// </summary>
    private void UpdateMonsterPanel()
    {
        if (monsterLv == 1)
        {
            MonsterLv1.SetActive(true);
            MonsterLv2.SetActive(false);
            MonsterLv3.SetActive(false);
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
                DeongeonNameText.text = "음침한 습지";
            else
                DeongeonNameText.text = "Dismal Marsh";

        }
        else if (monsterLv == 2)
        {
            MonsterLv1.SetActive(false);
            MonsterLv2.SetActive(true);
            MonsterLv3.SetActive(false);
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
                DeongeonNameText.text = "악령이 깃든 성";
            else
                DeongeonNameText.text = "Evil Spirited Castle";

        }
        else if (monsterLv == 3)
        {
            MonsterLv1.SetActive(false);
            MonsterLv2.SetActive(false);
            MonsterLv3.SetActive(true);
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
                DeongeonNameText.text = "죽음의 던전";
            else
                DeongeonNameText.text = "Dungeon of Death";
        }

    }

    /// <summary>
    /// Fills names and info texts in one language, then copies both into the UI for every index of
    /// MonsterNameText, so MonsterInfoText must be at least as long. Update does not call this, so
    /// these texts change only when it runs again.
    /// </summary>
    public void MonsterNameInfoSetting()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            monsterName[0] = "변종 들쥐";
            monsterName[1] = "슬라임";
            monsterName[2] = "그렘린";
            monsterName[3] = "임프";
            monsterName[4] = "고블린";
            monsterName[5] = "좀비";
            monsterName[6] = "스켈레톤";
            monsterName[7] = "하피";
            monsterName[8] = "구울";
            monsterName[9] = "놀";

            monsterName[10] = "가고일";
            monsterName[11] = "리자드맨";
            monsterName[12] = "케르베로스";
            monsterName[13] = "늑대인간";
            monsterName[14] = "오크";
            monsterName[15] = "메두사";
            monsterName[16] = "뱀파이어";
            monsterName[17] = "아울베어";
            monsterName[18] = "트롤";
            monsterName[19] = "미노타우르스";

            monsterName[20] = "그리폰";
            monsterName[21] = "만티코어";
            monsterName[22] = "오우거";
            monsterName[23] = "사이클롭스";
            monsterName[24] = "골렘";
            monsterName[25] = "바실리스크";
            monsterName[26] = "아크리치";
            monsterName[27] = "데스나이트";
            monsterName[28] = "히드라";
            monsterName[29] = "발록";


            // Drop chances grow by 0.05 per monster: D is (i+1)*0.05, C from index 10 is
            // (i-9)*0.05, and B from index 20 is (i-19)*0.05. For i=25 that gives D 1.30%, C 0.80%
            // and B 0.30%. Rewards get group separators, so 12345 shows as 12,345.
            for (int i = 0; i < monsterInfo.Length; i++)
            {
                if (i < 10)
                    monsterInfo[i] = "현상금: " + string.Format("{0:#,###0}", MonsterData.monsterData.reward[i]) + "골드\n(파밍확률 D: " + ((i + 1) * 0.05f).ToString("0.00") + "%)";
                else if (i < 20)
                    monsterInfo[i] = "현상금: " + string.Format("{0:#,###0}", MonsterData.monsterData.reward[i]) + "골드\n(파밍확률 D: " + ((i + 1) * 0.05f).ToString("0.00") + "%, C: " + ((i - 9) * 0.05f).ToString("0.00") + "%)";
                else if (i < 30)
                    monsterInfo[i] = "현상금: " + string.Format("{0:#,###0}", MonsterData.monsterData.reward[i]) + "골드\n(파밍확률 D: " + ((i + 1) * 0.05f).ToString("0.00") + "%, C: " + ((i - 9) * 0.05f).ToString("0.00") + "%, B: " + ((i - 19) * 0.05f).ToString("0.00") + "%)";
            }
        }
        else
        {
            monsterName[0] = "Mutant Rat";
            monsterName[1] = "Slime";
            monsterName[2] = "Gremlin";
            monsterName[3] = "Imp";
            monsterName[4] = "Goblin";
            monsterName[5] = "Zombie";
            monsterName[6] = "Skeleton";
            monsterName[7] = "Harpy";
            monsterName[8] = "Ghoul";
            monsterName[9] = "Gnole";

            monsterName[10] = "Gargoyle";
            monsterName[11] = "Lizardman";
            monsterName[12] = "Kerberos";
            monsterName[13] = "Werewolf";
            monsterName[14] = "Oak";
            monsterName[15] = "Medusa";
            monsterName[16] = "Vampire";
            monsterName[17] = "Owl Bear";
            monsterName[18] = "Troll";
            monsterName[19] = "Minotaurs";

            monsterName[20] = "Griffon";
            monsterName[21] = "Manticore";
            monsterName[22] = "Ogre";
            monsterName[23] = "Cyclops";
            monsterName[24] = "Golem";
            monsterName[25] = "Basilisk";
            monsterName[26] = "Acriche";
            monsterName[27] = "Death Knight";
            monsterName[28] = "Hydra";
            monsterName[29] = "Balrog";


            // Same formulas as the Korean branch; only the wording changes.
            for (int i = 0; i < monsterInfo.Length; i++)
            {
                if (i < 10)
                    monsterInfo[i] = "Rwards: " + string.Format("{0:#,###0}", MonsterData.monsterData.reward[i]) + "G\n(Farming D: " + ((i + 1) * 0.05f).ToString("0.00") + "%)";
                else if (i < 20)
                    monsterInfo[i] = "Rwards: " + string.Format("{0:#,###0}", MonsterData.monsterData.reward[i]) + "G\n(Farming D: " + ((i + 1) * 0.05f).ToString("0.00") + "%, C: " + ((i - 9) * 0.05f).ToString("0.00") + "%)";
                else if (i < 30)
                    monsterInfo[i] = "Rwards: " + string.Format("{0:#,###0}", MonsterData.monsterData.reward[i]) + "G\n(Farming D: " + ((i + 1) * 0.05f).ToString("0.00") + "%, C: " + ((i - 9) * 0.05f).ToString("0.00") + "%, B: " + ((i - 19) * 0.05f).ToString("0.00") + "%)";
            }
        }  
        //몬스터 정보Text
        for (int i = 0; i < MonsterNameText.Length; i++)
        {
            // monsterName and monsterInfo hold 30 entries, so MonsterNameText must not be longer
            // than 30.
            MonsterNameText[i].text = monsterName[i];                   //몬스터 이름
            MonsterInfoText[i].text = monsterInfo[i];                   //몬스터 바운티, 드랍률
        }

    }

    /// <summary>
    /// Button i is labelled as hunting in green when currentStage equals i+1, and every other
    /// button as available in white. With currentStage 4, only index 3 turns green.
    /// </summary>
    private void UpdateSelectBtnText()
    {
        for (int i = 0; i < SelectBtnText.Length; i++)
        {
            if (DataCtrl.dataCtrl.currentStage == i + 1)
            {
                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                    SelectBtnText[i].text = "사냥중";
                else
                    SelectBtnText[i].text = "Hunting";
                SelectBtnText[i].color = Color.green;
            }
            else
            {
                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                    SelectBtnText[i].text = "사냥하기";
                else
                    SelectBtnText[i].text = "To Hunt";
                SelectBtnText[i].color = Color.white;
            }
        }
    }

    /// <summary>
    /// Keeps the name at index stageLv-1, so stageLv 5 gives monsterName[4]. It must run before
    /// UpdateLockText, which reads the result.
    /// </summary>
    private void UpdateLockImageMonsterName()
    {
        //잠금 해제 이미지에 들어갈 몬스터 이름 
        for (int i = 0; i < monsterName.Length; i++)
        {
            if (DataCtrl.dataCtrl.stageLv == i + 1)
            {
                monsterNameForLockImage = monsterName[i];
            }
        }
    }
    /// <summary>
    /// Index 0 is skipped because the first monster has no lock. Every locked slot in a tier names
    /// the same boss, the monster at stageLv. Slots 10-19 and 20-29 instead name the previous
    /// dungeon until stageLv passes 10 or 20.
    /// </summary>
    private void UpdateLockText()
    {
        //몬스터 1 : 잠금해제 불필요
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            //2~10 : 해당 보스몬스터 선택
            for (int i = 1; i < 10; i++)
            {
                LockText[i].text = "[" + monsterNameForLockImage + " 보스]\n클리어시 잠금해제";
            }

            //11~20
            for (int i = 10; i < 20; i++)
            {
                if(DataCtrl.dataCtrl.stageLv > 10)
                    LockText[i].text = "[" + monsterNameForLockImage + " 보스]\n클리어시 잠금해제";
                else
                    LockText[i].text = "[음침한 습지]\n클리어시 잠금해제";
            }

            //21~30
            for (int i = 20; i < 30; i++)
            {
                if (DataCtrl.dataCtrl.stageLv > 20)
                    LockText[i].text = "[" + monsterNameForLockImage + " 보스]\n클리어시 잠금해제";
                else
                    LockText[i].text = "[악령이 깃든 성]\n클리어시 잠금해제";
            }
        }
        else
        {
            //2~10 : 해당 보스몬스터 선택
            for (int i = 1; i < 10; i++)
            {
                LockText[i].text = "Unlock when\n[" + monsterNameForLockImage + " Boss]\nis hunted";
            }

            //11~20
            for (int i = 10; i < 20; i++)
            {
                if (DataCtrl.dataCtrl.stageLv > 10)
                    LockText[i].text = "Unlock when\n[" + monsterNameForLockImage + " Boss]\nis hunted";
                else
                    LockText[i].text = "Unlock when\n[Dismal Marsh]\nis clear";
            }

            //21~30
            for (int i = 20; i < 30; i++)
            {
                if (DataCtrl.dataCtrl.stageLv > 20)
                    LockText[i].text = "Unlock when\n[" + monsterNameForLockImage + " Boss]\nis hunted";
                else
                    LockText[i].text = "Unlock when\n[Evil Spirited Castle]\nis clear";
            }
        }     
    }

    /// <summary>
    /// Overlay i is hidden once stageLv exceeds i. So stageLv 5 hides overlays 1 to 4, leaving
    /// monsters 1 to 5 open and index 5 onward locked. Overlay 0 is not touched.
    /// </summary>
    private void UpdateLockImageOnOff()
    {
        for (int i = 1; i < LockImage.Length; i++)
        {
            if(DataCtrl.dataCtrl.stageLv > i)
                LockImage[i].SetActive(false);   //잠금 해제용 이미지
            else
                LockImage[i].SetActive(true);
        }
    }

    #endregion



    /// <summary>
    /// Heading for the hunting panel, in Korean when LanguageSetting is 1 and in English otherwise.
    /// </summary>
    private void UpdateLanguageText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
            NameText.text = "사냥터";
        else
            NameText.text = "HUNT";
    }

    // Update is called once per frame
    void Update()
    {
        // Every refresh runs each frame, but only while the monster panel is active. Changes to
        // stageLv, currentStage, monsterLv or language appear on the next frame the panel is open.
        if(PanelOnOffManager.panelOnOffManager.MonsterPanel.activeSelf)
        {
            UpdateMonsterPanel();
            UpdateLockImageOnOff();
            UpdateLockImageMonsterName();
            UpdateLockText();
            UpdateSelectBtnText();
            UpdateLanguageText();
        }
    }
}
