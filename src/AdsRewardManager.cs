/*
 * Runs the reward-video buff panel. A button stores a reward kind in DataCtrl.adsKind and starts
 * an AdMob or Unity Ads video. AdsResultPanelOn later reads that kind to grant gems, a five-fold
 * damage or gold buff, or auto-attack. Each reward sets its DataCtrl remaining time to 300 seconds
 * and starts a named coroutine that counts down once per second. The buff ends at zero, and
 * re-watching is refused while the time is above zero. Owned permanent items (value 1) skip the
 * timers. Update redraws the countdown labels, icons and Korean/English text from the shared
 * DataCtrl fields.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AdsRewardManager : MonoBehaviour
{
    public static AdsRewardManager adsRewardManager;
    public GameObject AdsResultPanel;
    public Text AdsResultText;
    public Text AdsGemBtnText;
    public Text AdsAttack5BtnText;
    public Text AdsGold5BtnText;
    public Text AdsAutoTouchBtnText;
    public GameObject AttackBuffBtn;
    public GameObject GoldBuffBtn;
    public GameObject AttackBuffBtnImage;
    public GameObject GoldBuffBtnImage;
    public GameObject AutoTouchBtnImage;
    public Text AttackBuffBtnText;
    public Text GoldBuffBtnText;
    public Text AutoTouchBtnText;
    /// <summary>
    /// The gem amount is rolled when the video starts and kept here until AdsResultPanelOn grants
    /// it. CloseAdsResultPanel sets it back to zero.
    /// </summary>
    private int luckyNum;
    private int adsGemReward;
    //게임설정 언어 텍스트
    public Text RibbonNameText, InfoText;
    /// <summary>
    /// Indexed 0 gems, 1 damage, 2 gold, 3 auto-attack, in the order UpdateLanguageText fills them.
    /// </summary>
    public Text[] AdsText = new Text[4];
    public Text ResultBtnText;

    private void Awake()
    {
        adsRewardManager = this;
    }

    private void Start()
    {
        // Starts with no reward kind chosen; kind 0 matches no case in AdsResultPanelOn's switch
        // and makes SoundPlay do nothing.
        DataCtrl.dataCtrl.adsKind = 0;
        AdsCoroutineCheck();
    }

    private void AdsCoroutineCheck()
    {
        // The gem countdown is always started. With a saved time above zero it resumes; otherwise
        // it ends on its first check.
        StartCoroutine("AdsGemRemainTime");

        if (DataCtrl.dataCtrl.attack5BuffItem == 0)
        {
            StartCoroutine("AdsAttackBuffTime");
        }
        else if (DataCtrl.dataCtrl.attack5BuffItem == 1)
        {
            // An owned permanent damage item fixes the multiplier at 5 and zeroes the ad timer, so
            // no ad countdown runs that could reset the multiplier to 1.
            StopCoroutine("AdsAttackBuffTime");
            DataCtrl.dataCtrl.adsAttackRemainTime = 0;
            DataCtrl.dataCtrl.adsAttckBuff = 5;
        }

        if (DataCtrl.dataCtrl.gold5BuffItem == 0)
        {
            StartCoroutine("AdsGoldBuffTime");
        }
        else if (DataCtrl.dataCtrl.gold5BuffItem == 1)
        {
            // Same rule for gold: the permanent item holds the gold multiplier at 5 and clears its
            // ad timer.
            StopCoroutine("AdsGoldBuffTime");
            DataCtrl.dataCtrl.adsGoldRemainTime = 0;
            DataCtrl.dataCtrl.adsGoldBuff = 5;
        }

        if (DataCtrl.dataCtrl.autoTouchItem == 0)
        {
            StartCoroutine("AdsAutoTouchTime");
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 1)
        {
            // The permanent auto-attack item only clears the ad timer here; isAuto is not touched
            // in this method.
            StopCoroutine("AdsAutoTouchTime");
            DataCtrl.dataCtrl.adsAutoTouchRemainTime = 0;
        }
    }

    public void AdsGemBtn()
    {
        // While the event sword is equipped (isGoldsword 1), the video is refused with message 25,
        // as in the other AdMob buttons.
        if (GoldSwordManager.goldSwordManager.isGoldsword == 1)
        {
            //이벤트 전용 검일때는 잘못 입력 값 호출방지
            MessageManager.messageManager.messageKind = 25;
            MessageManager.messageManager.MessageOn();
        }
        else if (GoldSwordManager.goldSwordManager.isGoldsword == 0)
        {
            // The gem video is allowed only once the previous five-minute wait has reached zero.
            if (DataCtrl.dataCtrl.adsGemRemainTime <= 0)
            {
                // The kind must be stored before the video starts, because the result handler
                // reads it to choose the reward.
                DataCtrl.dataCtrl.adsKind = 1;
                // Music is paused and effect sounds are muted for the video; SoundPlay brings both
                // back after the reward is granted.
                AudioManager.audioManager.AudioMainPause();
                if (DataCtrl.dataCtrl.isEffectSoundOn == 1)
                {
                    DataCtrl.dataCtrl.isEffectSound = 0; //효과음 재생 일시 차단
                }

                //동영상 광고 실행
                AdmobScript_RewardVideo.admobScript_RewardVideo.OnBtnViewAdClicked();

                //보상 획득량 배정
                luckyNum = Random.Range(1, 101);
                // Random.Range with ints excludes its upper bound, so luckyNum is 1 to 100. The
                // chain gives 10 gems at 40%, 15 at 30%, 20 at 20%, 30 at 5%, 40 at 3% and 50 at
                // 2%. Example: a roll of 93 fails the tests for 40, 70 and 90 and lands on 30.
                if (luckyNum <= 40)
                {
                    adsGemReward = 10;
                }
                else if (luckyNum <= 70)
                {
                    adsGemReward = 15;
                }
                else if (luckyNum <= 90)
                {
                    adsGemReward = 20;
                }
                else if (luckyNum <= 95)
                {
                    adsGemReward = 30;
                }
                else if (luckyNum <= 98)
                {
                    adsGemReward = 40;
                }
                else
                {
                    adsGemReward = 50;
                }
            }
            else
            {
                // Pressed while the gem countdown is still running: only the refusal sound plays.
                AudioManager.audioManager.BtnNo02EffectPlay();
            }
        }
    }

    public void AdsGemUnity()
    {
        // Unity Ads path for gems. It skips the event-sword check and the audio pause that
        // AdsGemBtn does, and rolls from the same table.
        if (DataCtrl.dataCtrl.adsGemRemainTime <= 0)
        {
            DataCtrl.dataCtrl.adsKind = 1;
            UnityAdsManager.unityAdsManager.ShowRewardedAd();

            //보상 획득량 배정
            luckyNum = Random.Range(1, 101);
            if (luckyNum <= 40)
            {
                adsGemReward = 10;
            }
            else if (luckyNum <= 70)
            {
                adsGemReward = 15;
            }
            else if (luckyNum <= 90)
            {
                adsGemReward = 20;
            }
            else if (luckyNum <= 95)
            {
                adsGemReward = 30;
            }
            else if (luckyNum <= 98)
            {
                adsGemReward = 40;
            }
            else
            {
                adsGemReward = 50;
            }
        }
    }

    public void AdsAttack5Btn()
    {
        // Allowed only when the last ad buff has expired and no permanent damage item is owned.
        // Owning the item shows message 15; a running timer only plays the refusal sound.
        if (DataCtrl.dataCtrl.adsAttackRemainTime <= 0 && DataCtrl.dataCtrl.attack5BuffItem ==0)
        {
            if (GoldSwordManager.goldSwordManager.isGoldsword == 0)
            {
                DataCtrl.dataCtrl.adsKind = 2;
                AudioManager.audioManager.AudioMainPause();
                if (DataCtrl.dataCtrl.isEffectSoundOn == 1)
                {
                    DataCtrl.dataCtrl.isEffectSound = 0; //효과음 재생 일시 차단
                }

                //동영상 광고 실행
                AdmobScript_RewardVideo.admobScript_RewardVideo.OnBtnViewAdClicked();
            }
            else if (GoldSwordManager.goldSwordManager.isGoldsword == 1)
            {
                MessageManager.messageManager.messageKind = 25;
                MessageManager.messageManager.MessageOn();
            }
        }
        else if (DataCtrl.dataCtrl.attack5BuffItem == 1)
        {
            MessageManager.messageManager.messageKind = 15;
            MessageManager.messageManager.MessageOn();
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Unity Ads path for the damage buff, with the same timer and item checks but no event-sword
    /// check and no audio pause.
    /// </summary>
    public void AdsAttack5UnityAds()
    {
        if (DataCtrl.dataCtrl.adsAttackRemainTime <= 0 && DataCtrl.dataCtrl.attack5BuffItem == 0)
        {
            DataCtrl.dataCtrl.adsKind = 2;
            UnityAdsManager.unityAdsManager.ShowRewardedAd();
        }
        else if (DataCtrl.dataCtrl.attack5BuffItem == 1)
        {
            MessageManager.messageManager.messageKind = 15;
            MessageManager.messageManager.MessageOn();
        }
    }

    public void AdsGold5Btn()
    {
        // Same gate as the damage button, for gold: the timer must be at zero and gold5BuffItem
        // must be 0; the owned item shows message 16.
        if (DataCtrl.dataCtrl.adsGoldRemainTime <= 0 && DataCtrl.dataCtrl.gold5BuffItem == 0)
        {
            if (GoldSwordManager.goldSwordManager.isGoldsword == 0)
            {
                DataCtrl.dataCtrl.adsKind = 3;
                AudioManager.audioManager.AudioMainPause();
                if (DataCtrl.dataCtrl.isEffectSoundOn == 1)
                {
                    DataCtrl.dataCtrl.isEffectSound = 0; //효과음 재생 일시 차단
                }
                //동영상 광고 실행
                AdmobScript_RewardVideo.admobScript_RewardVideo.OnBtnViewAdClicked();
            }
            else if (GoldSwordManager.goldSwordManager.isGoldsword == 1)
            {
                MessageManager.messageManager.messageKind = 25;
                MessageManager.messageManager.MessageOn();
            }
        }
        else if (DataCtrl.dataCtrl.gold5BuffItem == 1)
        {
            MessageManager.messageManager.messageKind = 16;
            MessageManager.messageManager.MessageOn();
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Unity Ads path for the gold buff; as with damage, it does not pause audio or check the event
    /// sword.
    /// </summary>
    public void AdsGold5UnityAds()
    {
        if (DataCtrl.dataCtrl.adsGoldRemainTime <= 0 && DataCtrl.dataCtrl.gold5BuffItem == 0)
        {
            DataCtrl.dataCtrl.adsKind = 3;
            UnityAdsManager.unityAdsManager.ShowRewardedAd();
        }
        else if (DataCtrl.dataCtrl.gold5BuffItem == 1)
        {
            MessageManager.messageManager.messageKind = 16;
            MessageManager.messageManager.MessageOn();
        }
    }

    public void AdsAutoTouchBtn()
    {
        // Auto-attack follows the same gate; the owned autoTouchItem shows message 31.
        if (DataCtrl.dataCtrl.adsAutoTouchRemainTime <= 0 && DataCtrl.dataCtrl.autoTouchItem == 0)
        {
            if (GoldSwordManager.goldSwordManager.isGoldsword == 0)
            {
                 DataCtrl.dataCtrl.adsKind = 4;
                    AudioManager.audioManager.AudioMainPause();
                if (DataCtrl.dataCtrl.isEffectSoundOn == 1)
                {
                    DataCtrl.dataCtrl.isEffectSound = 0; //효과음 재생 일시 차단
                }

                //동영상 광고 실행
                AdmobScript_RewardVideo.admobScript_RewardVideo.OnBtnViewAdClicked();
            }
            else if (GoldSwordManager.goldSwordManager.isGoldsword == 1)
            {
                MessageManager.messageManager.messageKind = 25;
                MessageManager.messageManager.MessageOn();
            }
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 1)
        {
            MessageManager.messageManager.messageKind = 31;
            MessageManager.messageManager.MessageOn();
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Unity Ads path for auto-attack, with the same timer and item checks.
    /// </summary>
    public void AdsAutoTouchUnityAds()
    {
        if (DataCtrl.dataCtrl.adsAutoTouchRemainTime <= 0 && DataCtrl.dataCtrl.autoTouchItem == 0)
        {
            DataCtrl.dataCtrl.adsKind = 4;
            UnityAdsManager.unityAdsManager.ShowRewardedAd();
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 1)
        {
            MessageManager.messageManager.messageKind = 31;
            MessageManager.messageManager.MessageOn();
        }
    }

    public void AdsResultPanelOn()
    {
        // Kinds 1 to 4 are the timed panel rewards and add to adsSum. Kind 5 is the boss phase and
        // goes to UIManager without opening this panel or resetting adsKind.
        if (DataCtrl.dataCtrl.adsKind < 5)
        {
            DataCtrl.dataCtrl.adsSum++; //각 광고보상 획득할때마다 누적합 증가

            AdsResultPanel.SetActive(true);
            switch (DataCtrl.dataCtrl.adsKind)
            {
                case 1:
                    if (DataCtrl.dataCtrl.LanguageSetting == 1)
                    {
                        AdsResultText.text = "보석 " + adsGemReward + "개 획득!";
                    }
                    else
                    {
                        AdsResultText.text = "Obtain " + adsGemReward + " Gems!";
                    }
                    DataCtrl.dataCtrl.gem += adsGemReward;
                    // 300 seconds is five minutes; the restarted countdown blocks another gem
                    // video until it reaches zero.
                    DataCtrl.dataCtrl.adsGemRemainTime = 300;
                    StartCoroutine("AdsGemRemainTime");
                    break;
                case 2:
                    if (DataCtrl.dataCtrl.LanguageSetting == 1)
                    {
                        AdsResultText.text = "5분간 공격력 5배 적용!";
                    }
                    else
                    {
                        AdsResultText.text = "Apply 5times Damage for 5minutes.";
                    }
                    // The multiplier stays 5 until AdsAttackBuffTime reaches zero and sets it back
                    // to 1.
                    DataCtrl.dataCtrl.adsAttckBuff = 5;
                    DataCtrl.dataCtrl.adsAttackRemainTime = 300;
                    StartCoroutine("AdsAttackBuffTime");
                    break;
                case 3:
                    if (DataCtrl.dataCtrl.LanguageSetting == 1)
                    {
                        AdsResultText.text = "5분간 골드획득량 5배 적용!";
                    }
                    else
                    {
                        AdsResultText.text = "Apply 5times gold acquisition for 5minutes.";
                    }
                    // The gold multiplier likewise returns to 1 only when AdsGoldBuffTime runs
                    // out.
                    DataCtrl.dataCtrl.adsGoldBuff = 5;
                    DataCtrl.dataCtrl.adsGoldRemainTime = 300;
                    StartCoroutine("AdsGoldBuffTime");
                    break;
                case 4:
                    if (DataCtrl.dataCtrl.LanguageSetting == 1)
                    {
                        AdsResultText.text = "5분간 자동공격 적용!";
                    }
                    else
                    {
                        AdsResultText.text = "Apply auto-attack for 5minutes.";
                    }
                    DataCtrl.dataCtrl.adsAutoTouchRemainTime = 300;
                    // Auto-attack is switched on directly here and switched off again when the
                    // AdsAutoTouchTime countdown ends.
                    ClickScreen.clickScreen.isAuto = true;
                    StartCoroutine("AdsAutoTouchTime");
                    break;
            }
            // This must run before adsKind is reset, because SoundPlay only restores audio when
            // adsKind is above 0.
            SoundPlay();
            DataCtrl.dataCtrl.adsKind = 0; //보상 실행 완료되면 보상종류 기본값 0으로 초기화
        }
        else if (DataCtrl.dataCtrl.adsKind == 5)
        {
            //보스몬스터 페이즈 광고
            UIManager.uiManager.BossAdsRewardResult();
        }
    }

    /// <summary>
    /// Picks the Unity Ads call from the kind that is already stored: the panel rewards below 5,
    /// the boss reward at 5.
    /// </summary>
    public void UnityAdsSend()
    {
        if (DataCtrl.dataCtrl.adsKind < 5)
            UnityAdsManager.unityAdsManager.ShowRewardedAd();
        else if (DataCtrl.dataCtrl.adsKind == 5)
        {
            UnityAdsManager.unityAdsManager.ShowBossRewardedAd();
        }

    }

    private void SoundPlay()
    {
        if (DataCtrl.dataCtrl.adsKind > 0)
        {
            if (DataCtrl.dataCtrl.isBGM == 1)
            {
                // Both restores run 0.1 seconds later through Invoke by method name, so the
                // strings must match BGMOn and EffectOn. Each one depends on the player's setting
                // being on.
                Invoke("BGMOn", 0.1f);
            }
            if (DataCtrl.dataCtrl.isEffectSoundOn == 1)
            {
                Invoke("EffectOn", 0.1f);
            }
        }
    }

    private void BGMOn()
    {
        AudioManager.audioManager.AudioMainUnPause();
    }

    private void EffectOn()
    {
        DataCtrl.dataCtrl.isEffectSound = 1;
    }

    IEnumerator AdsGemRemainTime()
    {
        // Each pass waits one second, decrements the time, and starts a new copy of itself by name
        // instead of looping; reaching zero ends the chain. Example: from 300 the chain runs 300
        // times, about five minutes.
        if (DataCtrl.dataCtrl.adsGemRemainTime > 0)
        {
            yield return new WaitForSeconds(1.0f); //1.0f 초마다 실행
            DataCtrl.dataCtrl.adsGemRemainTime--;
            StartCoroutine("AdsGemRemainTime");
        }
        else
        {
            StopCoroutine("AdsGemRemainTime");
        }
    }

    IEnumerator AdsAttackBuffTime()
    {
        if (DataCtrl.dataCtrl.adsAttackRemainTime > 0)
        {
            yield return new WaitForSeconds(1.0f); //1.0f 초마다 실행
            DataCtrl.dataCtrl.adsAttackRemainTime--;
            StartCoroutine("AdsAttackBuffTime");
        }
        else
        {
            StopCoroutine("AdsAttackBuffTime");
            // When the buff expires, the normal damage multiplier of 1 is restored.
            DataCtrl.dataCtrl.adsAttckBuff = 1;
        }
    }

    IEnumerator AdsGoldBuffTime()
    {
        if (DataCtrl.dataCtrl.adsGoldRemainTime > 0)
        {
            yield return new WaitForSeconds(1.0f); //1.0f 초마다 실행
            DataCtrl.dataCtrl.adsGoldRemainTime--;
            StartCoroutine("AdsGoldBuffTime");
        }
        else
        {
            StopCoroutine("AdsGoldBuffTime");
            // When the buff expires, the normal gold multiplier of 1 is restored.
            DataCtrl.dataCtrl.adsGoldBuff = 1;
        }
    }

    IEnumerator AdsAutoTouchTime()
    {
        if (DataCtrl.dataCtrl.adsAutoTouchRemainTime > 0)
        {
            yield return new WaitForSeconds(1.0f); //1.0f 초마다 실행
            DataCtrl.dataCtrl.adsAutoTouchRemainTime--;
            StartCoroutine("AdsAutoTouchTime");
        }
        else
        {
            StopCoroutine("AdsAutoTouchTime");
            // When the countdown ends, automatic attacking stops.
            ClickScreen.clickScreen.isAuto = false;
        }
    }

    public void CloseAdsResultPanel()
    {
        AdsResultPanel.SetActive(false);
        // Clears the rolled gem amount once the result has been shown. The gem sound plays on
        // close for every reward kind.
        adsGemReward = 0;
        AudioManager.audioManager.GemReceivePlay();
        AudioManager.audioManager.PanelOnEffectPlay();
    }

    private void UpdateAdsBtnText()
    {
        if (DataCtrl.dataCtrl.adsGemRemainTime > 0)
        {
            // Remaining seconds are shown as minutes : two-digit seconds; for example, 125 gives "
            // 2 : 05". At zero the localized watch label comes back.
            AdsGemBtnText.text = " " + DataCtrl.dataCtrl.adsGemRemainTime / 60 + " : " + (DataCtrl.dataCtrl.adsGemRemainTime % 60).ToString("00");
        }
        else if(DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            AdsGemBtnText.text = "광고시청";
        }
        else
        {
            AdsGemBtnText.text = "Watch\nAds";
        }

        if (DataCtrl.dataCtrl.attack5BuffItem == 0)
        {
            if (DataCtrl.dataCtrl.adsAttackRemainTime > 0)
            {
                AdsAttack5BtnText.text = "       " + DataCtrl.dataCtrl.adsAttackRemainTime / 60 + " : " + (DataCtrl.dataCtrl.adsAttackRemainTime % 60).ToString("00");
            }
            else if(DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                AdsAttack5BtnText.text = "       광고시청";
            }
            else
            {
                AdsAttack5BtnText.text = "    Watch\nAds";
            }
            AttackBuffBtnImage.SetActive(true);
        }
        else if (DataCtrl.dataCtrl.attack5BuffItem == 1)
        {
            if(DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                AdsAttack5BtnText.text = "무제한 적용중";
            }
            else
            {
                AdsAttack5BtnText.text = "Applying Now";
            }
            // With the permanent item, the ad icon is hidden and the label reports the buff as
            // always applied.
            AttackBuffBtnImage.SetActive(false);
        }

        if (DataCtrl.dataCtrl.gold5BuffItem == 0)
        {
            if (DataCtrl.dataCtrl.adsGoldRemainTime > 0)
            {
                AdsGold5BtnText.text = "       " + DataCtrl.dataCtrl.adsGoldRemainTime / 60 + " : " + (DataCtrl.dataCtrl.adsGoldRemainTime % 60).ToString("00");
            }
            else if(DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                AdsGold5BtnText.text = "       광고시청";
            }
            else
            {
                AdsGold5BtnText.text = "    Watch\nAds";
            }
            GoldBuffBtnImage.SetActive(true);
        }
        else if (DataCtrl.dataCtrl.gold5BuffItem == 1)
        {
            if(DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                AdsGold5BtnText.text = "무제한 적용중";
            }
            else
            {
                AdsGold5BtnText.text = "Applying Now";
            }
            GoldBuffBtnImage.SetActive(false);
        }

        if (DataCtrl.dataCtrl.autoTouchItem == 0)
        {
            if (DataCtrl.dataCtrl.adsAutoTouchRemainTime > 0)
            {
                AdsAutoTouchBtnText.text = "       " + DataCtrl.dataCtrl.adsAutoTouchRemainTime / 60 + " : " + (DataCtrl.dataCtrl.adsAutoTouchRemainTime % 60).ToString("00");
            }
            else if(DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                AdsAutoTouchBtnText.text = "       광고시청";
            }
            else
            {
                AdsAutoTouchBtnText.text = "    Watch\nAds";
            }
            AutoTouchBtnImage.SetActive(true);
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 1)
        {
            if(DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                AdsAutoTouchBtnText.text = "무제한 적용중";
            }
            else
            {
                AdsAutoTouchBtnText.text = "Applying Now";
            }
            AutoTouchBtnImage.SetActive(false);
        }
    }

    private void UpdateBtnImageText()
    {
        if (DataCtrl.dataCtrl.attack5BuffItem == 0)
        {
            if (DataCtrl.dataCtrl.adsAttackRemainTime > 0)
            {
                AttackBuffBtnText.text = (DataCtrl.dataCtrl.adsAttackRemainTime / 60) + ":" + (DataCtrl.dataCtrl.adsAttackRemainTime % 60).ToString("00");
                // The plain sword sprite marks a running buff and the pressed sprite marks one
                // waiting for a video. The sprite is loaded from Resources on every call, which is
                // every frame from Update.
                AttackBuffBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("Color_ICON_Sword");
            }
            else
            {
                AttackBuffBtnText.text = "x5";
                AttackBuffBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("Color_ICON_Sword_Pressed");
            }
            AttackBuffBtn.SetActive(true);
        }
        else if (DataCtrl.dataCtrl.attack5BuffItem == 1)
        {
            AttackBuffBtn.SetActive(false);
        }

        if (DataCtrl.dataCtrl.gold5BuffItem == 0)
        {
            if (DataCtrl.dataCtrl.adsGoldRemainTime > 0)
            {
                GoldBuffBtnText.text = (DataCtrl.dataCtrl.adsGoldRemainTime / 60) + ":" + (DataCtrl.dataCtrl.adsGoldRemainTime % 60).ToString("00");
                GoldBuffBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("Color_ICON_Coin-Gold");
            }
            else
            {
                GoldBuffBtnText.text = "x5";
                GoldBuffBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("Color_ICON_Coin-Gold_Pressed");
            }
            GoldBuffBtn.SetActive(true);
        }
        else if (DataCtrl.dataCtrl.gold5BuffItem == 1)
        {
            GoldBuffBtn.SetActive(false);
        }

        // For auto-attack the label changes only while the countdown runs; at zero it keeps
        // whatever text it last had.
        if (DataCtrl.dataCtrl.autoTouchItem == 0)
        {
            if (DataCtrl.dataCtrl.adsAutoTouchRemainTime > 0)
            {
                AutoTouchBtnText.text = (DataCtrl.dataCtrl.adsAutoTouchRemainTime / 60) + ":" + (DataCtrl.dataCtrl.adsAutoTouchRemainTime % 60).ToString("00");
            }
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 1)
        {
            if(DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                AutoTouchBtnText.text = "자동";
            }
            else
            {
                AutoTouchBtnText.text = "Auto";
            }
        }

        if (DataCtrl.dataCtrl.gold5BuffItem == 0)
        {
            // When the damage icon is hidden by the permanent item, the gold icon moves up 100
            // units, from y 522.44 to 622.44.
            if (DataCtrl.dataCtrl.attack5BuffItem == 0)
            {
                GoldBuffBtn.transform.localPosition = new Vector3(-467.99f, 522.44f, 0);
            }
            else if (DataCtrl.dataCtrl.attack5BuffItem == 1)
            {
                GoldBuffBtn.transform.localPosition = new Vector3(-467.99f, 622.44f, 0);
            }
        }
    }

    private void UpdateLanguageText()
    {
        // LanguageSetting 1 selects Korean; any other value gives English.
        if(DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            RibbonNameText.text = "광고보상";
            InfoText.text = "*광고제거 아이템을 구입해도 동영상 광고는 제거되지 않습니다.";
            AdsText[0].text = "10개 ~ 50개\n랜덤획득";
            AdsText[1].text = "5분간\n공격력 x5배";
            AdsText[2].text = "5분간\n골드획득량 x5배";
            AdsText[3].text = "5분간 자동공격";
            ResultBtnText.text = "확인";
        }
        else
        {
            RibbonNameText.text = "ADS BUFF";
            InfoText.text = "*Though you buy a Remove Ads item, video ads will not removed";
            AdsText[0].text = "Receive 10 ~ 50\nrandomly ";
            AdsText[1].text = "Damage x5\nfor 5 min.";
            AdsText[2].text = "Gold x5\nfor 5 min.";
            AdsText[3].text = "Auto attack\nfor 5 min.";
            ResultBtnText.text = "OK";
        }
    }
    private void Update()
    {
        // Panel labels and language text refresh only while the ads panel is open; the icon
        // countdowns update every frame either way.
        if(PanelOnOffManager.panelOnOffManager.AdsPanel.activeSelf)
        {
            UpdateAdsBtnText();
            UpdateLanguageText();
        }
        UpdateBtnImageText();
    }
}
