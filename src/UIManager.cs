/*
 * Drives the main game screen every frame from shared game state: currency counters, enemy and
 * boss health bars, the boss timer and cooldown, stage titles, and the per-stage placement of the
 * hero, backgrounds, fire effects and the damage-text anchor. Nothing here stores stage or
 * currency itself; every Update re-reads DataCtrl, MonsterData, ItemData, DragonManager and other
 * singletons and rewrites the UI, so a change made elsewhere shows on the next frame. Start must
 * run once first: it caches the hero's scene position and scale and the auto-touch button's world
 * position, which later per-stage layouts restore. Boss fights end through the TimeAttack
 * countdown, which opens a result panel whose buttons pay the reward (optionally five-fold after a
 * rewarded ad), may unlock the next stage and hand control back to DeongeonManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Anima2D;
using UnityEngine;
using UnityEngine.UI;

public class UIManager : MonoBehaviour
{
    /// <summary>
    /// Static handle that other scripts use to reach this component; Awake overwrites it, so with
    /// more than one instance the last to wake wins.
    /// </summary>
    public static UIManager uiManager;

    /// <summary>
    /// Awake runs before any Start in the scene, so other objects' Start methods can already use
    /// uiManager.
    /// </summary>
    private void Awake()
    {
        uiManager = this;
    }

    public Text GoldText;
    public Text GemText;

    public GameObject EnemyHpSlider;
    public GameObject EnemyHpSliderPos;

    public GameObject BossHpSlider;
    public GameObject TimeAttackSlider;

    public GameObject RewardText;

    public GameObject RewardTextSpawnPos;
    public GameObject DamageTextSpawnPos;

    public GameObject DamageText;

    public Text EnemyHpText;
    public Text BossHpText;

    public Text StageText;

    public GameObject BossStageUI;
    public GameObject BossGoBtn;
    public GameObject RunAwayBtn;

    public GameObject DragonStageUI;
    public GameObject DragonHuntBtn;

    public GameObject BossStageResultUI;
    public GameObject FailBtn;
    public GameObject SuccessBtn;
    public GameObject AdsRewardBtn;
    public Text BossStageResultText;
    public Text BossCoolTimeText;

    public GameObject BottomBtns;
    public GameObject Panels;
    public GameObject FarmingTexts;

    public GameObject AutoTouchBtn;

    public GameObject AdsBtn;

    public GameObject PlayerPos;

    /// <summary>
    /// Seconds left on the boss time limit. TimeAttack lowers it in 0.1 steps, and
    /// UpdateTimeAttackSlider draws it against a fixed maximum of 20, so a larger value just shows
    /// a full bar.
    /// </summary>
    public float remainTime;

    public GameObject BG;
    public GameObject BGBook;
    public GameObject FireParticlePos;
    public GameObject BallockFire;

    /// <summary>
    /// Background sprites chosen by stage band in BGImageSetting; the Inspector can resize this
    /// array, and the stage-to-index mapping there is not in stage order.
    /// </summary>
    public Sprite[] BGImage = new Sprite[7];
    public Sprite[] BGBookImage = new Sprite[2];

    /// <summary>
    /// Every part of the hero's rig is tinted per stage band in PlayerMonsterColorToneSetting, and
    /// entry 35 is turned white when the gold sword is active, so the array needs at least 36
    /// entries filled.
    /// </summary>
    public SpriteMeshInstance[] PlayerParts = new SpriteMeshInstance[36];

    public Image Monster;
    public Image Boss;

    /// <summary>
    /// The hero's position and scale are cached before PlayerPosScaleSetting runs, because stages 1
    /// to 10 restore exactly those cached values; swapping the order would cache an already-moved
    /// transform. The auto-touch position is taken after BottomBtnsPos, and result buttons start
    /// hidden until a boss result appears.
    /// </summary>
    void Start()
    {
        StageUISetting();
        // Started by name so the coroutine's own StopCoroutine("BossCoolTime") call can refer to
        // it.
        StartCoroutine("BossCoolTime");

        PlayerOriginalPos = PlayerPos.transform.localPosition;
        PlayerOriginalScale = PlayerPos.transform.localScale;

        BottomBtnsPos();
        AutoTouchBtnOriginalPos = AutoTouchBtn.transform.position;

        ResultBtnAllOff();

        PlayerPosScaleSetting();

        BGBook.SetActive(false);

        UpdateLanguageText();
    }


    /// <summary>
    /// Stored as a world position, not a local one, and restored through transform.position when
    /// the player owns neither five-times buff item.
    /// </summary>
    private Vector3 AutoTouchBtnOriginalPos;


    /// <summary>
    /// Captured once in Start; PlayerPosScaleSetting puts the hero back to these values for stages
    /// 10 and below.
    /// </summary>
    private Vector3 PlayerOriginalPos;
    private Vector3 PlayerOriginalScale;

    /// <summary>
    /// Picks the hero's local position and scale from a stage table, with a separate, mostly
    /// smaller set for boss fights. For example, stage 25 gives (-256, -287) at 0.4 on a normal
    /// stage but (-256, -321) at 0.3 against a boss. The branches are tested in order, so stages 27
    /// and 28 reach the 0.9 branch before the later range checks. If isBoss is neither 0 nor 1, the
    /// transform is left unchanged. The z scale is set to 0 in every table entry.
    /// </summary>
    public void PlayerPosScaleSetting()
    {
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            if (DataCtrl.dataCtrl.currentStage <= 10)
            {
                PlayerPos.transform.localPosition = PlayerOriginalPos;
                PlayerPos.transform.localScale = PlayerOriginalScale;
            }
            else if (DataCtrl.dataCtrl.currentStage <= 17 || DataCtrl.dataCtrl.currentStage == 27 ||
                     DataCtrl.dataCtrl.currentStage == 28)
            {
                PlayerPos.transform.localPosition = new Vector3(-255, -132, 0);
                PlayerPos.transform.localScale = new Vector3(0.9f, 0.9f, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage <= 20)
            {
                PlayerPos.transform.localPosition = new Vector3(-258, -161, 0);
                PlayerPos.transform.localScale = new Vector3(0.8f, 0.8f, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage <= 22)
            {
                PlayerPos.transform.localPosition = new Vector3(-264, -223, 0);
                PlayerPos.transform.localScale = new Vector3(0.6f, 0.6f, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage <= 24)
            {
                PlayerPos.transform.localPosition = new Vector3(-264, -243, 0);
                PlayerPos.transform.localScale = new Vector3(0.6f, 0.6f, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage <= 26)
            {
                PlayerPos.transform.localPosition = new Vector3(-256, -287, 0);
                PlayerPos.transform.localScale = new Vector3(0.4f, 0.4f, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage == 29)
            {
                PlayerPos.transform.localPosition = new Vector3(-211, -368, 0);
                PlayerPos.transform.localScale = new Vector3(0.2f, 0.2f, 0);
            }
            else
            {
                PlayerPos.transform.localPosition = new Vector3(-145, -387, 0);
                PlayerPos.transform.localScale = new Vector3(0.1f, 0.1f, 0);
            }
        }
        else if (DataCtrl.dataCtrl.isBoss == 1)
        {
            // Boss layouts match the normal ones for stages 1 to 17, 27 and 28, and differ from
            // stage 18 upward.
            if (DataCtrl.dataCtrl.currentStage <= 10)
            {
                PlayerPos.transform.localPosition = PlayerOriginalPos;
                PlayerPos.transform.localScale = PlayerOriginalScale;
            }
            else if (DataCtrl.dataCtrl.currentStage <= 17 || DataCtrl.dataCtrl.currentStage == 27 ||
                     DataCtrl.dataCtrl.currentStage == 28)
            {
                PlayerPos.transform.localPosition = new Vector3(-255, -132, 0);
                PlayerPos.transform.localScale = new Vector3(0.9f, 0.9f, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage <= 20)
            {
                PlayerPos.transform.localPosition = new Vector3(-253, -188, 0);
                PlayerPos.transform.localScale = new Vector3(0.7f, 0.7f, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage <= 22)
            {
                PlayerPos.transform.localPosition = new Vector3(-264, -247, 0);
                PlayerPos.transform.localScale = new Vector3(0.5f, 0.5f, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage <= 24)
            {
                PlayerPos.transform.localPosition = new Vector3(-264, -272, 0);
                PlayerPos.transform.localScale = new Vector3(0.5f, 0.5f, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage <= 26)
            {
                PlayerPos.transform.localPosition = new Vector3(-256, -321, 0);
                PlayerPos.transform.localScale = new Vector3(0.3f, 0.3f, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage == 29)
            {
                PlayerPos.transform.localPosition = new Vector3(-256, -354, 0);
                PlayerPos.transform.localScale = new Vector3(0.15f, 0.15f, 0);
            }
            else
            {
                PlayerPos.transform.localPosition = new Vector3(-162, -407, 0);
                PlayerPos.transform.localScale = new Vector3(0.07f, 0.07f, 0);
            }
        }
    }

    /// <summary>
    /// Applies one tint per band of ten stages to all hero parts, the monster image and the boss
    /// image. For a stage above 30 no band matches, so the colours from the last frame stay. Update
    /// calls this every frame.
    /// </summary>
    private void PlayerMonsterColorToneSetting()
    {
        if (DataCtrl.dataCtrl.currentStage <= 10)
        {
            for (int i = 0; i < PlayerParts.Length; i++)
            {
                PlayerParts[i].color = new Color(0.8509804f, 0.9254902f, 0.91764706f);
            }

            Monster.color = new Color(0.8509804f, 0.9254902f, 0.91764706f);
            Boss.color = new Color(0.8509804f, 0.9254902f, 0.91764706f);
        }
        else if (DataCtrl.dataCtrl.currentStage <= 20)
        {
            for (int i = 0; i < PlayerParts.Length; i++)
            {
                PlayerParts[i].color = new Color(0.8980392f, 0.8f, 0.8f);
            }

            Monster.color = new Color(0.8980392f, 0.8f, 0.8f);
            Boss.color = new Color(0.8980392f, 0.8f, 0.8f);
        }
        else if (DataCtrl.dataCtrl.currentStage <= 30)
        {
            for (int i = 0; i < PlayerParts.Length; i++)
            {
                PlayerParts[i].color = new Color(0.8666667f, 0.9019608f, 0.91764706f);
            }

            Monster.color = new Color(0.8666667f, 0.9019608f, 0.91764706f);
            Boss.color = new Color(0.8666667f, 0.9019608f, 0.91764706f);
        }

        // Must come after the tint loop, which runs every frame and would otherwise paint part 35
        // back to the band colour on the next frame.
        if (GoldSwordManager.goldSwordManager.isGoldsword == 1)
        {
            PlayerParts[35].color = Color.white;
        }
    }

    /// <summary>
    /// Shown only on normal stages. Health values are cast to float for the slider, so very large
    /// numbers lose precision in the bar, while the text keeps the exact value. The "#,###0" format
    /// adds group separators and prints 0 for zero, so 12345 of 20000 reads "12,345/20,000".
    /// </summary>
    void UpdateEnemyHpSlider()
    {
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            EnemyHpSlider.GetComponent<Slider>().maxValue = (float) MonsterData.monsterData.currentMonsterMaxHp;
            EnemyHpSlider.GetComponent<Slider>().value = (float) MonsterData.monsterData.monsterCurrentHp;
            EnemyHpText.text = String.Format("{0:#,###0}", MonsterData.monsterData.monsterCurrentHp) + "/" +
                               String.Format("{0:#,###0}", MonsterData.monsterData.currentMonsterMaxHp);
        }
    }


    /// <summary>
    /// The boss flag is tested first, so the boss bar wins if both boss and dragon flags are set.
    /// In the dragon branch the slider maximum and value are both pinned to the same constant, so
    /// the bar always draws full whatever the dragon's health, while the text still shows the real
    /// current and maximum health.
    /// </summary>
    void UpdateBossHpSlider()
    {
        if (DataCtrl.dataCtrl.isBoss == 1)
        {
            BossHpSlider.GetComponent<Slider>().maxValue = (float) MonsterData.monsterData.currentMonsterMaxHp;
            BossHpSlider.GetComponent<Slider>().value = (float) MonsterData.monsterData.monsterCurrentHp;
            BossHpText.text = String.Format("{0:#,###0}", MonsterData.monsterData.monsterCurrentHp) + "/" +
                              String.Format("{0:#,###0}", MonsterData.monsterData.currentMonsterMaxHp);
        }
        else if (DragonManager.dragonManager.isdragon == 1)
        {
            BossHpSlider.GetComponent<Slider>().maxValue = 1000000000000;
            BossHpSlider.GetComponent<Slider>().value = 1000000000000;
            BossHpText.text = String.Format("{0:#,###0}", MonsterData.monsterData.monsterCurrentHp) + "/" +
                              String.Format("{0:#,###0}", MonsterData.monsterData.currentMonsterMaxHp);
        }
    }

    /// <summary>
    /// The slider widens by 10% per stage (stage 5 gives 1.5 times width) and moves to a hand-set
    /// spot for each stage. A stage of 0 or below falls into the first branch, and a stage above 30
    /// keeps the previous position. The damage-text anchor is derived afterwards from the slider's
    /// new position, so these two parts must stay in this order.
    /// </summary>
    void UpdateEnemyHpSliderScalePos()
    {
        EnemyHpSliderPos.transform.localScale = new Vector3(1 + DataCtrl.dataCtrl.currentStage * 0.1f, 1, 1);

        if (DataCtrl.dataCtrl.currentStage <= 2)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, -123, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 3)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, -47, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 4)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 160.5f, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 5)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 94.5f, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage <= 8)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 212, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 9)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 43, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 10)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 264, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 11)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 302, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 12)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 292, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 13)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 96, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage <= 17)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 290, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 18)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 252, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 19)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 345, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage <= 22)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 292, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 23)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(213, 355, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 24)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(145, 416, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 25)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(121, 400, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 26)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(155, 400, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage <= 28)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(172, 333, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 29)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(141, 410, 0);
        }
        else if (DataCtrl.dataCtrl.currentStage == 30)
        {
            EnemyHpSliderPos.transform.localPosition = new Vector3(119, 450, 0);
        }


        // On normal stages damage numbers spawn 50 units above the health bar.
        if (DataCtrl.dataCtrl.isBoss == 0)
        {
            DamageTextSpawnPos.transform.localPosition = new Vector3(EnemyHpSliderPos.transform.localPosition.x,
                EnemyHpSliderPos.transform.localPosition.y + 50, 0);
        }
        else if (DataCtrl.dataCtrl.isBoss == 1)
        {
            // Boss offsets depend on stage. For example, on stage 4 the slider sits at y 160.5 and
            // the -100 branch puts damage text at y 60.5. Stage 3 uses the slider's own height,
            // and unlisted stages sit 10 units below it.
            if (DataCtrl.dataCtrl.currentStage <= 2)
            {
                DamageTextSpawnPos.transform.localPosition = new Vector3(EnemyHpSliderPos.transform.localPosition.x,
                    EnemyHpSliderPos.transform.localPosition.y + 100, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage == 3)
            {
                DamageTextSpawnPos.transform.localPosition = new Vector3(EnemyHpSliderPos.transform.localPosition.x,
                    EnemyHpSliderPos.transform.localPosition.y, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage <= 5 || DataCtrl.dataCtrl.currentStage == 13 ||
                     DataCtrl.dataCtrl.currentStage == 26 || DataCtrl.dataCtrl.currentStage == 30)
            {
                DamageTextSpawnPos.transform.localPosition = new Vector3(EnemyHpSliderPos.transform.localPosition.x,
                    EnemyHpSliderPos.transform.localPosition.y - 100, 0);
            }
            else
            {
                DamageTextSpawnPos.transform.localPosition = new Vector3(EnemyHpSliderPos.transform.localPosition.x,
                    EnemyHpSliderPos.transform.localPosition.y - 10, 0);
            }
        }
    }

    /// <summary>
    /// The maximum is fixed at 20 seconds rather than taken from the time limit that was set, so
    /// the bar is a fraction of 20.
    /// </summary>
    void UpdateTimeAttackSlider()
    {
        if (DataCtrl.dataCtrl.isBoss == 1)
        {
            TimeAttackSlider.GetComponent<Slider>().maxValue = 20;
            TimeAttackSlider.GetComponent<Slider>().value = remainTime;
        }
    }

    /// <summary>
    /// Each run takes 0.1 s off remainTime, waits 0.1 s and then starts a fresh copy of itself by
    /// name instead of looping, so only the newest copy is ever waiting. When the time reaches zero
    /// or below, the chain ends and the result panel opens. An outside StopCoroutine("TimeAttack")
    /// ends the countdown, because the stopped copy never schedules the next one.
    /// </summary>
    IEnumerator TimeAttack()
    {
        if (remainTime > 0)
        {
            remainTime -= 0.1f;
            yield return new WaitForSeconds(0.1f);
            StartCoroutine("TimeAttack");
        }
        else
        {
            StopCoroutine("TimeAttack");

            BossResultPanelOn();
        }
    }

    /// <summary>
    /// Counts down DataCtrl.bossCoolTime once per second using the same self-restarting pattern as
    /// TimeAttack. It shows the pressed boss icon and the remaining seconds ("초" when
    /// LanguageSetting is 1, "Sec" otherwise). The decrement happens after the wait, so each value
    /// stays on screen a full second: starting at 3 shows 3, 2, 1 and then the "BOSS" label about
    /// three seconds later. Sprites load by name from a Resources folder, so those asset names must
    /// exist there.
    /// </summary>
    IEnumerator BossCoolTime()
    {
        if (DataCtrl.dataCtrl.bossCoolTime > 0)
        {
            BossGoBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("Color_ICON_Boss_pressed");

            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                BossCoolTimeText.text = DataCtrl.dataCtrl.bossCoolTime + "초";
            }
            else
            {
                BossCoolTimeText.text = DataCtrl.dataCtrl.bossCoolTime + "Sec";
            }


            yield return new WaitForSeconds(1f);
            DataCtrl.dataCtrl.bossCoolTime--;
            StartCoroutine("BossCoolTime");
        }
        else
        {
            StopCoroutine("BossCoolTime");

            BossGoBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("Color_ICON_Boss");


            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                BossCoolTimeText.text = "보스";
            }
            else
            {
                BossCoolTimeText.text = "BOSS";
            }
        }
    }

    /// <summary>
    /// Success or failure is decided by whether the boss's current health is still above zero at
    /// this moment. The reward shown is currentReward × (costumeBuff + CostumeLvUpBuff for the
    /// current costume) × adsGoldBuff, the same product BossSuccessBtn pays. For example, a reward
    /// of 1000, buffs of 1.5 and 0.5 and an ad multiplier of 2 display "4,000".
    /// </summary>
    public void BossResultPanelOn()
    {
        BossStageResultUI.SetActive(true);
        AudioManager.audioManager.BossResultEffectPlay();

        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            if (MonsterData.monsterData.monsterCurrentHp > 0)
            {
                BossStageResultText.text = "처치 실패!";
            }
            else
            {
                BossStageResultText.text = "처치 성공!\n\n현상금: " + string.Format("{0:#,###0}",
                    (MonsterData.monsterData.currentReward * (ItemData.itemData.costumeBuff[
                                                                  ItemData.itemData.currentCostume] +
                                                              ItemData.itemData.CostumeLvUpBuff[
                                                                  ItemData.itemData.currentCostume]) *
                     DataCtrl.dataCtrl.adsGoldBuff)) + "골드";
            }
        }
        else
        {
            if (MonsterData.monsterData.monsterCurrentHp > 0)
            {
                BossStageResultText.text = "Hunting Failed!";
            }
            else
            {
                BossStageResultText.text = "Hunting Success!\n\nReward: " + string.Format("{0:#,###0}",
                    (MonsterData.monsterData.currentReward * (ItemData.itemData.costumeBuff[
                                                                  ItemData.itemData.currentCostume] +
                                                              ItemData.itemData.CostumeLvUpBuff[
                                                                  ItemData.itemData.currentCostume]) *
                     DataCtrl.dataCtrl.adsGoldBuff)) + "G";
            }
        }


        // The buttons appear half a second after the panel. Invoke finds ResultBtnOn by its name
        // string, so renaming that method breaks this call without a compile error.
        Invoke("ResultBtnOn", 0.5f);
    }

    /// <summary>
    /// Re-reads boss health when it fires, 0.5 s after the panel opened, and shows either the fail
    /// button alone or the success and ad-reward buttons together.
    /// </summary>
    void ResultBtnOn()
    {
        if (MonsterData.monsterData.monsterCurrentHp > 0)
        {
            FailBtn.SetActive(true);
            SuccessBtn.SetActive(false);
            AdsRewardBtn.SetActive(false);
        }
        else
        {
            FailBtn.SetActive(false);
            SuccessBtn.SetActive(true);
            AdsRewardBtn.SetActive(true);
        }
    }

    public void ResultBtnAllOff()
    {
        FailBtn.SetActive(false);
        SuccessBtn.SetActive(false);
        AdsRewardBtn.SetActive(false);
    }

    /// <summary>
    /// Closes the result panel and hands the return to normal hunting to
    /// DeongeonManager.RunAwayBtn.
    /// </summary>
    public void BossFailBtn()
    {
        BossStageResultUI.SetActive(false);

        DeongeonManager.deongeonManager.RunAwayBtn();
    }

    /// <summary>
    /// Pays the same amount the panel showed. It unlocks the next stage only when the fight was at
    /// the highest unlocked stage and that stage is below the cap of 30. For example, stageLv 12
    /// with currentStage 12 becomes 13, while replaying stage 8 still pays but leaves stageLv at
    /// 12.
    /// </summary>
    public void BossSuccessBtn()
    {
        DataCtrl.dataCtrl.gold += MonsterData.monsterData.currentReward *
                                  (ItemData.itemData.costumeBuff[ItemData.itemData.currentCostume] +
                                   ItemData.itemData.CostumeLvUpBuff[ItemData.itemData.currentCostume]) *
                                  DataCtrl.dataCtrl.adsGoldBuff;

        AudioManager.audioManager.CoinManyEffectPlay();

        BossStageResultUI.SetActive(false);

        if (DataCtrl.dataCtrl.currentStage == DataCtrl.dataCtrl.stageLv &&
            DataCtrl.dataCtrl.stageLv < 30)
        {
            DataCtrl.dataCtrl.stageLv++;
        }

        DeongeonManager.deongeonManager.RunAwayBtn();
    }

    /// <summary>
    /// Marks the pending ad with adsKind 5, hides the panel, stops the boss music, and when effect
    /// sound is enabled sets isEffectSound to 0 before requesting the rewarded video. No gold is
    /// paid here; BossAdsRewardResult performs the boosted payout.
    /// </summary>
    public void BossAdsRewardBtn()
    {
        DataCtrl.dataCtrl.adsKind = 5;

        BossStageResultUI.SetActive(false);


        AudioManager.audioManager.AudioBossStop();

        if (DataCtrl.dataCtrl.isEffectSoundOn == 1)
        {
            DataCtrl.dataCtrl.isEffectSound = 0;
        }


        AdmobScript_RewardVideo.admobScript_RewardVideo.OnBtnViewAdClicked();
    }

    /// <summary>
    /// Second rewarded-ad path. adsKind is set before the ad is requested, so it is already in
    /// place whenever the ad result arrives.
    /// </summary>
    public void BossUnityAdsRewardBtn()
    {
        DataCtrl.dataCtrl.adsKind = 5;
        UnityAdsManager.unityAdsManager.ShowBossRewardedAd();

        BossStageResultUI.SetActive(false);
    }

    /// <summary>
    /// Counts the watched ad and pays five times the normal boss reward: the 4,000 example from
    /// BossResultPanelOn becomes 20,000. It applies the same stage-unlock rule as BossSuccessBtn,
    /// shows message 20 and returns to hunting.
    /// </summary>
    public void BossAdsRewardResult()
    {
        DataCtrl.dataCtrl.adsSum++;

        DataCtrl.dataCtrl.gold += MonsterData.monsterData.currentReward *
                                  (ItemData.itemData.costumeBuff[ItemData.itemData.currentCostume] +
                                   ItemData.itemData.CostumeLvUpBuff[ItemData.itemData.currentCostume]) *
                                  DataCtrl.dataCtrl.adsGoldBuff * 5;

        if (DataCtrl.dataCtrl.currentStage == DataCtrl.dataCtrl.stageLv &&
            DataCtrl.dataCtrl.stageLv < 30)
        {
            DataCtrl.dataCtrl.stageLv++;
        }

        MessageManager.messageManager.messageKind = 20;
        MessageManager.messageManager.MessageOn();

        DeongeonManager.deongeonManager.RunAwayBtn();
    }

    /// <summary>
    /// Shows the widgets for the current mode. isBoss is tested before the dragon flag, so boss
    /// mode wins if both are set, and when neither flag is 0 or 1 nothing changes. The dragon
    /// branch also fires the dragon Animator's "IsDragonOn" trigger, so each call replays that
    /// trigger. Start calls this once here; the mode widgets are not refreshed in Update.
    /// </summary>
    public void StageUISetting()
    {
        if (DataCtrl.dataCtrl.isBoss == 0 && DragonManager.dragonManager.isdragon == 0)
        {
            BossStageUI.SetActive(false);
            MonsterData.monsterData.Boss.SetActive(false);

            RunAwayBtn.SetActive(false);

            MonsterData.monsterData.Monster.SetActive(true);
            EnemyHpSlider.SetActive(true);
            BossGoBtn.SetActive(true);
        }
        else if (DataCtrl.dataCtrl.isBoss == 1)
        {
            BossStageUI.SetActive(true);
            MonsterData.monsterData.Boss.SetActive(true);

            RunAwayBtn.SetActive(true);

            MonsterData.monsterData.Monster.SetActive(false);
            EnemyHpSlider.SetActive(false);
            BossGoBtn.SetActive(false);
        }
        else if (DragonManager.dragonManager.isdragon == 1)
        {
            DragonManager.dragonManager.Dragon.SetActive(true);
            DragonManager.dragonManager.Dragon.GetComponent<Animator>().SetTrigger("IsDragonOn");

            RunAwayBtn.SetActive(true);

            MonsterData.monsterData.Monster.SetActive(false);
            EnemyHpSlider.SetActive(false);
            BossGoBtn.SetActive(false);

            DragonHuntBtn.SetActive(false);
        }
    }

    /// <summary>
    /// When RemoveAdsItem is 1, the bottom buttons, call icons, panels and farming texts move to
    /// fixed lower positions. Otherwise they keep their scene positions, because this method never
    /// moves them back.
    /// </summary>
    public void BottomBtnsPos()
    {
        if (DataCtrl.dataCtrl.RemoveAdsItem == 1)
        {
            BottomBtns.transform.localPosition = new Vector3(0, -854, 0);

            PanelOnOffManager.panelOnOffManager.CallIcons.transform.localPosition = new Vector3(0, -140, 0);


            Panels.transform.localPosition = new Vector3(0, -45, 0);

            FarmingTexts.transform.localPosition = new Vector3(-282, -642, 0);
        }
    }

    /// <summary>
    /// Each call clones a new reward-text object and attaches its mover. Parenting with
    /// worldPositionStays false and then snapping the world position puts the text exactly on the
    /// anchor, whatever offset the prefab had.
    /// </summary>
    public void SpawnRewardText()
    {
        var text = Instantiate(RewardText);
        text.AddComponent<RewardTextMove>();

        text.transform.SetParent(RewardTextSpawnPos.transform, false);
        text.transform.position = RewardTextSpawnPos.transform.position;
    }

    /// <summary>
    /// Works the same way at the damage anchor, whose position UpdateEnemyHpSliderScalePos
    /// recomputes every frame.
    /// </summary>
    public void SpawnDamageText()
    {
        var text = Instantiate(DamageText);
        text.AddComponent<DamageTextMove>();

        text.transform.SetParent(DamageTextSpawnPos.transform, false);
        text.transform.position = DamageTextSpawnPos.transform.position;
    }


    /// <summary>
    /// Uses the same grouping format as the health texts: 1234567 gold reads "1,234,567".
    /// </summary>
    void UpdateGoldGemText()
    {
        GoldText.text = String.Format("{0:#,###0}", DataCtrl.dataCtrl.gold);
        GemText.text = String.Format("{0:#,###0}", DataCtrl.dataCtrl.gem);
    }

    /// <summary>
    /// The area name comes from bands of ten stages. The number after it is currentStage % 10, with
    /// a remainder of 0 shown as 10. For example, stage 13 gives "&lt;Evil Spirited Castle 3&gt;"
    /// and stage 20 gives "&lt;Evil Spirited Castle 10&gt;". monsterName is indexed at currentStage
    /// - 1, so stages must start at 1 and the array must hold an entry for every stage.
    /// </summary>
    void UpdateStageText()
    {
        if (DataCtrl.dataCtrl.isBoss == 0 && DragonManager.dragonManager.isdragon == 0)
        {
            String areaName;
            if (DataCtrl.dataCtrl.currentStage <= 10)
            {
                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    areaName = "음침한 습지";
                }
                else
                {
                    areaName = "Dismal Marsh";
                }
            }
            else if (DataCtrl.dataCtrl.currentStage <= 20)
            {
                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    areaName = "악령이 깃든 성";
                }
                else
                {
                    areaName = "Evil Spirited Castle";
                }
            }
            else
            {
                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    areaName = "죽음의 던전";
                }
                else
                {
                    areaName = "Dungeon of Death";
                }
            }

            // Multiples of ten fall through to the else branch so they read 10 instead of 0.
            if (DataCtrl.dataCtrl.currentStage % 10 > 0)
            {
                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    StageText.text = "<" + areaName + " " + DataCtrl.dataCtrl.currentStage % 10 + ">" + "\n" +
                                     DeongeonManager.deongeonManager.monsterName[DataCtrl.dataCtrl.currentStage - 1] +
                                     " 사냥";
                }
                else
                {
                    StageText.text = "<" + areaName + " " + DataCtrl.dataCtrl.currentStage % 10 + ">" + "\n" + "Hunt " +
                                     DeongeonManager.deongeonManager.monsterName[DataCtrl.dataCtrl.currentStage - 1];
                }
            }
            else
            {
                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    StageText.text = "<" + areaName + " " + 10 + ">" + "\n" +
                                     DeongeonManager.deongeonManager.monsterName[DataCtrl.dataCtrl.currentStage - 1] +
                                     " 사냥";
                }
                else
                {
                    StageText.text = "<" + areaName + " " + 10 + ">" + "\n" + "Hunt " +
                                     DeongeonManager.deongeonManager.monsterName[DataCtrl.dataCtrl.currentStage - 1];
                }
            }
        }
        else if (DataCtrl.dataCtrl.isBoss == 1)
        {
            // The boss title ends with two line breaks.
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                StageText.text = DeongeonManager.deongeonManager.monsterName[DataCtrl.dataCtrl.currentStage - 1] +
                                 " 보스 사냥" + "\n\n";
            }
            else
            {
                StageText.text = "Hunt " +
                                 DeongeonManager.deongeonManager.monsterName[DataCtrl.dataCtrl.currentStage - 1] +
                                 " Boss" +
                                 "\n\n";
            }
        }
        else if (DragonManager.dragonManager.isdragon == 1)
        {
            StageText.text = "드래곤 사냥터";
        }
    }

    /// <summary>
    /// The button shows while the permanent auto-touch item is owned, or while ad-granted
    /// auto-touch time remains. It stacks below the buff icons: y 630 when both five-times buff
    /// items are owned, y 515 when one is, and the cached world position when neither is. The on or
    /// off sprite follows ClickScreen's isAuto flag and is loaded from Resources every frame.
    /// </summary>
    void UpdateAutoTouchBtn()
    {
        if (DataCtrl.dataCtrl.autoTouchItem == 0)
        {
            if (DataCtrl.dataCtrl.adsAutoTouchRemainTime <= 0)
            {
                AutoTouchBtn.SetActive(false);
            }
            else
            {
                AutoTouchBtn.SetActive(true);

                if (DataCtrl.dataCtrl.attack5BuffItem == 1 && DataCtrl.dataCtrl.gold5BuffItem == 1)
                {
                    AutoTouchBtn.transform.localPosition = new Vector3(-468, 630, 0);
                }
                else if (DataCtrl.dataCtrl.attack5BuffItem == 1 || DataCtrl.dataCtrl.gold5BuffItem == 1)
                {
                    AutoTouchBtn.transform.localPosition = new Vector3(-468, 515, 0);
                }
                else
                {
                    AutoTouchBtn.transform.position = AutoTouchBtnOriginalPos;
                }
            }
        }
        else if (DataCtrl.dataCtrl.autoTouchItem == 1)
        {
            AutoTouchBtn.SetActive(true);

            if (DataCtrl.dataCtrl.attack5BuffItem == 1 && DataCtrl.dataCtrl.gold5BuffItem == 1)
            {
                AutoTouchBtn.transform.localPosition = new Vector3(-468, 630, 0);
            }
            else if (DataCtrl.dataCtrl.attack5BuffItem == 1 || DataCtrl.dataCtrl.gold5BuffItem == 1)
            {
                AutoTouchBtn.transform.localPosition = new Vector3(-468, 515, 0);
            }
            else
            {
                AutoTouchBtn.transform.position = AutoTouchBtnOriginalPos;
            }
        }

        if (ClickScreen.clickScreen.isAuto)
        {
            AutoTouchBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("AutoTouchOn");
        }
        else if (!ClickScreen.clickScreen.isAuto)
        {
            AutoTouchBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("AutoTouchOff");
        }
    }

    /// <summary>
    /// Checked only while the extra option buttons are visible. The icon turns gray only when all
    /// three ad buffs (gem, attack, gold) still have time left, and yellow as soon as any one has
    /// run out.
    /// </summary>
    void UpdateAdsBtnColor()
    {
        if (PanelOnOffManager.panelOnOffManager.MoreOptionBtns.activeSelf)
        {
            if (DataCtrl.dataCtrl.adsGemRemainTime > 0 && DataCtrl.dataCtrl.adsAttackRemainTime > 0 &&
                DataCtrl.dataCtrl.adsGoldRemainTime > 0)
            {
                AdsBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("Simple_ICON_Play_Gray");
            }
            else
            {
                AdsBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("Simple_ICON_Play_Yellow");
            }
        }
    }

    /// <summary>
    /// Sets the background sprite and scale per stage. Stages 11 to 17 always use 1.1 scale, while
    /// 18 to 20 shrink further in boss fights. From stage 21 the sprite index does not follow stage
    /// order (27 and 28 use index 2). In a boss fight on stage 27 or 28 the scale set on earlier
    /// frames is kept. A stage above 30 leaves the background untouched.
    /// </summary>
    public void BGImageSetting()
    {
        if (DataCtrl.dataCtrl.currentStage <= 10)
        {
            BG.GetComponent<Image>().sprite = BGImage[0];
        }
        else if (DataCtrl.dataCtrl.currentStage <= 20)
        {
            BG.GetComponent<Image>().sprite = BGImage[1];

            if (DataCtrl.dataCtrl.currentStage <= 17)
            {
                BG.transform.localScale = new Vector3(1.1f, 1.1f, 0);
            }
            else if (DataCtrl.dataCtrl.isBoss == 0)
            {
                BG.transform.localScale = new Vector3(1.05f, 1.05f, 0);
            }
            else if (DataCtrl.dataCtrl.isBoss == 1)
            {
                BG.transform.localScale = new Vector3(1, 1, 0);
            }
        }
        else if (DataCtrl.dataCtrl.currentStage <= 30)
        {
            if (DataCtrl.dataCtrl.currentStage <= 24)
            {
                BG.GetComponent<Image>().sprite = BGImage[3];
            }
            else if (DataCtrl.dataCtrl.currentStage <= 26)
            {
                BG.GetComponent<Image>().sprite = BGImage[4];
            }
            else if (DataCtrl.dataCtrl.currentStage <= 28)
            {
                BG.GetComponent<Image>().sprite = BGImage[2];
            }
            else if (DataCtrl.dataCtrl.currentStage == 29)
            {
                BG.GetComponent<Image>().sprite = BGImage[5];
            }
            else if (DataCtrl.dataCtrl.currentStage == 30)
            {
                BG.GetComponent<Image>().sprite = BGImage[6];
            }

            if (DataCtrl.dataCtrl.isBoss == 0)
            {
                if (DataCtrl.dataCtrl.currentStage == 27 || DataCtrl.dataCtrl.currentStage == 28)
                {
                    BG.transform.localScale = new Vector3(1f, 1, 0);
                }
                else
                {
                    BG.transform.localScale = new Vector3(1.1f, 1.1f, 0);
                    BGBook.transform.localScale = new Vector3(1.1f, 1.1f, 0);
                }
            }
            else if (DataCtrl.dataCtrl.isBoss == 1)
            {
                if (DataCtrl.dataCtrl.currentStage == 27 || DataCtrl.dataCtrl.currentStage == 28)
                {
                }
                else
                {
                    BG.transform.localScale = new Vector3(1f, 1, 0);
                    BGBook.transform.localScale = new Vector3(1f, 1f, 0);
                }
            }
        }
    }

    /// <summary>
    /// Fire effects stay off through stage 20. For stages 27 and 28 the effect is placed by world
    /// position at the origin, while the other stages set local positions. The separate fire object
    /// appears only on stage 30, with a different size and spot in boss fights.
    /// </summary>
    private void FireParticleSetting()
    {
        if (DataCtrl.dataCtrl.currentStage <= 20)
        {
            FireParticlePos.SetActive(false);
        }
        else
        {
            FireParticlePos.SetActive(true);

            if (DataCtrl.dataCtrl.currentStage <= 24)
            {
                FireParticlePos.transform.localScale = new Vector3(0.8f, 0.8f, 0f);
                FireParticlePos.transform.localPosition = new Vector3(-22, 293, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage <= 26)
            {
                FireParticlePos.transform.localScale = new Vector3(0.62f, 0.62f, 0);
                FireParticlePos.transform.localPosition = new Vector3(13, 270, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage <= 28)
            {
                FireParticlePos.transform.localScale = new Vector3(1f, 1f, 0);
                FireParticlePos.transform.position = new Vector3(-0, 0, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage == 29)
            {
                FireParticlePos.transform.localScale = new Vector3(0.41f, 0.41f, 0);
                FireParticlePos.transform.localPosition = new Vector3(6, 152, 0);
            }
            else if (DataCtrl.dataCtrl.currentStage == 30)
            {
                FireParticlePos.transform.localScale = new Vector3(0.28f, 0.28f, 0);
                FireParticlePos.transform.localPosition = new Vector3(6, 100, 0);
            }
        }

        if (DataCtrl.dataCtrl.currentStage == 30)
        {
            BallockFire.SetActive(true);

            if (DataCtrl.dataCtrl.isBoss == 0)
            {
                BallockFire.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                BallockFire.transform.localPosition = new Vector3(-50, 350, 0);
            }
            else if (DataCtrl.dataCtrl.isBoss == 1)
            {
                BallockFire.transform.localScale = new Vector3(1.2f, 1f, 1f);
                BallockFire.transform.localPosition = new Vector3(-240, 370, 0);
            }
        }
        else
        {
            BallockFire.SetActive(false);
        }
    }

    /// <summary>
    /// The overlay shows from stage 29 up; above 30 it stays visible with whatever sprite it last
    /// had. Start hides it, and this call re-evaluates it every frame.
    /// </summary>
    private void BGBookUpdate()
    {
        if (DataCtrl.dataCtrl.currentStage >= 29)
        {
            BGBook.SetActive(true);

            if (DataCtrl.dataCtrl.currentStage == 29)
            {
                BGBook.GetComponent<Image>().sprite = BGBookImage[0];
            }
            else if (DataCtrl.dataCtrl.currentStage == 30)
            {
                BGBook.GetComponent<Image>().sprite = BGBookImage[1];
            }
        }
        else
        {
            BGBook.SetActive(false);
        }
    }


    public Text StatsText;
    public Text UpgradeText;
    public Text ItemText;
    public Text HuntText;
    public Text GachaText;
    public Text ShopText;
    public Text RunAwayBtnText;
    public Text FailBtnText;
    public Text SuccessBtnText;
    public Text AdsBtnText;

    /// <summary>
    /// Rewrites the fixed labels and their font sizes: 50 for every Korean tab label, 25 or 30 for
    /// English. Update never calls this, so it must be called again after LanguageSetting changes.
    /// The boss label set here is overwritten by BossCoolTime while a cooldown is running.
    /// </summary>
    public void UpdateLanguageText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            StatsText.text = "정보";
            StatsText.fontSize = 50;

            UpgradeText.text = "강화";
            UpgradeText.fontSize = 50;

            ItemText.text = "장비";
            ItemText.fontSize = 50;

            HuntText.text = "사냥";
            HuntText.fontSize = 50;

            GachaText.text = "뽑기";
            GachaText.fontSize = 50;

            ShopText.text = "상점";
            ShopText.fontSize = 50;

            BossCoolTimeText.text = "보스";

            RunAwayBtnText.text = "포기";
            FailBtnText.text = "돌아가기";
            SuccessBtnText.text = "현상금 얻기";

            AdsBtnText.text = "광고보고\n현상금 x5";
        }
        else
        {
            StatsText.text = "STATS";
            StatsText.fontSize = 30;

            UpgradeText.text = "UPGRADE";
            UpgradeText.fontSize = 25;

            ItemText.text = "ITEM";
            ItemText.fontSize = 30;

            HuntText.text = "HUNT";
            HuntText.fontSize = 30;

            GachaText.text = "RANDOM\nBOX";
            GachaText.fontSize = 25;

            ShopText.text = "SHOP";
            ShopText.fontSize = 30;

            BossCoolTimeText.text = "BOSS";

            RunAwayBtnText.text = "Give Up";
            FailBtnText.text = "OK...";
            SuccessBtnText.text = "Get Reward";

            AdsBtnText.text = "Watch Ads\nReward x5";
        }
    }

    /// <summary>
    /// Recomputes the whole display every frame from shared state, so these calls must stay cheap.
    /// The hero layout is updated only while the monster panel is open; otherwise the hero keeps
    /// its last layout. The health-bar layout runs before the background and effect updates, and
    /// the damage anchor is derived inside it from that frame's bar position.
    /// </summary>
    void Update()
    {
        UpdateGoldGemText();

        UpdateEnemyHpSlider();
        UpdateBossHpSlider();

        UpdateStageText();
        UpdateTimeAttackSlider();
        UpdateAutoTouchBtn();
        UpdateAdsBtnColor();

        if (PanelOnOffManager.panelOnOffManager.MonsterPanel.activeSelf)
        {
            // Goes through the static handle, which is this same component when only one UIManager
            // exists.
            uiManager.PlayerPosScaleSetting();
        }

        UpdateEnemyHpSliderScalePos();

        BGImageSetting();
        BGBookUpdate();


        PlayerMonsterColorToneSetting();

        FireParticleSetting();
    }
}
