/*
 * Handles the player's attacks and what each attack yields. It fires attack animations on taps or
 * every frame in auto mode. It computes damage from DataCtrl and ItemData multipliers after
 * IsCritical has rolled the critical flags. It rolls stage-based sword and costume drops and
 * summarizes them in up to six text rows. It also sets ad and item buffs, counts play time and
 * handles Escape for the exit panel. Several buttons and key bindings let testers change gold,
 * stage, stats and save data directly.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ClickScreen : MonoBehaviour
{
    /// <summary>
    /// Set in Awake so other scripts can reach this instance as ClickScreen.clickScreen.
    /// </summary>
    public static ClickScreen clickScreen;

    public GameObject Player;
    public GameObject PlayerDisplay;

    public Text DebugText;

    /// <summary>
    /// Result of AttackSum, overwritten on each call. It is zero while the boss result screen is
    /// open.
    /// </summary>
    public double attackSum;

    /// <summary>
    /// While true, Update calls ScreenClick every frame.
    /// </summary>
    public bool isAuto;

    /// <summary>
    /// Picks the animation trigger in ScreenClick: 1 to 7 fire Attack01, 8 to 9 fire Attack02, 10
    /// fires Attack03, and other values fire none. Start sets it to 1.
    /// </summary>
    public int attackNum;
    public float attackValue;

    public int itemKind;
    public int itemGrade;

    /// <summary>
    /// Roll from 1 to 2500 made in each ItemFarming call.
    /// </summary>
    int farmingProbability;
    /// <summary>
    /// Drop counts since the last FarmingeTextReset, shown in the summary rows.
    /// </summary>
    int SwordD;
    int SwordC;
    int SwordB;

    int CostumeD;
    int CostumeC;
    int CostumeB;

    /// <summary>
    /// Each is set to 1 on the first drop of its kind. Their sum is how many distinct kinds
    /// dropped, and it decides how many summary rows are filled.
    /// </summary>
    int SwordDCheck;
    int SwordCCheck;
    int SwordBCheck;

    int CosDCheck;
    int CosCCheck;
    int CosBCheck;


    public Text[] FarmingInfoText = new Text[6];
    /// <summary>
    /// Code of the item each row shows: 1 costume D, 2 sword D, 3 costume C, 4 sword C, 5 costume
    /// B, 6 sword B, 0 empty. A row only takes an item whose code is higher than the row before it,
    /// so rows stay in this order without repeats.
    /// </summary>
    int[] farmingTextNum = new int[6];

    private void Awake()
    {
        clickScreen = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        // Starts the once-per-second play-time counter chain.
        StartCoroutine("UpdatePlayTime");

        // Auto attack starts on if the permanent item is owned or ad time remains.
        if (DataCtrl.dataCtrl.autoTouchItem == 1 || DataCtrl.dataCtrl.adsAutoTouchRemainTime > 0)
        {
            isAuto = true;
        }
        else
        {
            isAuto = false;
        }

        attackNum = 1;

        // Sets adsAttckBuff before any AttackSum call uses it.
        BuffCheck();

        // Replaces LanguageSetting on every start: Korean devices get 1, all others get 2.
        SystemLanguageSetting();
    }

    void SystemLanguageSetting()
    {
        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            DataCtrl.dataCtrl.LanguageSetting = 1;
        }
        else
        {
            DataCtrl.dataCtrl.LanguageSetting = 2;
        }
    }


    public void ScreenClick()
    {
        // No attack animation fires while the boss result screen is shown.
        if (!UIManager.uiManager.BossStageResultUI.activeSelf)
        {
            if (attackNum >= 1 && attackNum <= 7)
            {
                clickScreen.Player.GetComponent<Animator>().SetTrigger("Attack01");
            }
            if (attackNum >= 8 && attackNum <= 9)
            {
                clickScreen.Player.GetComponent<Animator>().SetTrigger("Attack02");
            }
            if (attackNum == 10)
            {
                clickScreen.Player.GetComponent<Animator>().SetTrigger("Attack03");
            }
        }

    }


    /// <summary>
    /// Same toggle as AutoBtn, but with a click sound.
    /// </summary>
    public void AutoTouchOnOff()
    {
        if (isAuto)
        {
            isAuto = false;
        }
        else if (!isAuto)
        {
            isAuto = true;
        }
        AudioManager.audioManager.AutoTouchOnOffEffectPlay();
    }


    /// <summary>
    /// Damage is attack × superAttack × (sword buff + sword level buff for the current sword) × ad
    /// attack buff. A critical multiplies by criticalPower, and a super critical also multiplies by
    /// superCriticalPower × 10. For example, 10 × 2 × (1.5 + 0.5) × 5 = 200, which becomes 600 with
    /// criticalPower 3 and 12000 with superCriticalPower 2. The flags come from IsCritical, which
    /// must run first. If isCritical is neither 0 nor 1, attackSum keeps its old value.
    /// </summary>
    public void AttackSum()
    {
        if (UIManager.uiManager.BossStageResultUI.activeSelf)
        {
            attackSum = 0;
        }
        else if (DataCtrl.dataCtrl.isCritical == 0)
        {
            attackSum =
                    (DataCtrl.dataCtrl.attack) *
                    DataCtrl.dataCtrl.superAttack *
                    (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) *
                    DataCtrl.dataCtrl.adsAttckBuff;
        }
        else if (DataCtrl.dataCtrl.isCritical == 1)
        {
            if (DataCtrl.dataCtrl.isSuperCritical == 0)
            {
                attackSum =
                        (DataCtrl.dataCtrl.attack) *
                        DataCtrl.dataCtrl.superAttack *
                        (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) *
                        DataCtrl.dataCtrl.adsAttckBuff *
                        DataCtrl.dataCtrl.criticalPower;

            }
            else if (DataCtrl.dataCtrl.isSuperCritical == 1)
            {
                attackSum =
                        (DataCtrl.dataCtrl.attack) *
                        DataCtrl.dataCtrl.superAttack *
                        (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) *
                        DataCtrl.dataCtrl.adsAttckBuff *
                        DataCtrl.dataCtrl.criticalPower *
                        (DataCtrl.dataCtrl.superCriticalPower * 10);
            }
        }
    }

    /// <summary>
    /// Rolls 1 to 1000, so the chances are per mille. Below maxCriticalNum, a roll at or under
    /// criticalProbability is critical: 150 gives 15%. Once the cap is reached, every hit is
    /// critical and superCriticalProbability decides super criticals the same way. The non-critical
    /// branch leaves isSuperCritical alone, which AttackSum ignores in that case.
    /// </summary>
    public void IsCritical()
    {
        int isCriticalRandom = Random.Range(1, 1001);

        //크리티컬
        if (DataCtrl.dataCtrl.criticalProbability < UpgradeManager.upgradeManager.maxCriticalNum)
        {
            if (isCriticalRandom > DataCtrl.dataCtrl.criticalProbability)
            {
                DataCtrl.dataCtrl.isCritical = 0;
            }
            else
            {
                DataCtrl.dataCtrl.isCritical = 1;
                DataCtrl.dataCtrl.isSuperCritical = 0;
            }
        }
        else
        {
            if (isCriticalRandom > DataCtrl.dataCtrl.superCriticalProbability)
            {
                DataCtrl.dataCtrl.isCritical = 1;
                DataCtrl.dataCtrl.isSuperCritical = 0;
            }
            else
            {
                DataCtrl.dataCtrl.isCritical = 1;
                DataCtrl.dataCtrl.isSuperCritical = 1;
            }
        }
    }

    /// <summary>
    /// Each run waits one second, adds one to playTime and starts a fresh copy, so it counts
    /// seconds for as long as coroutines run on this object.
    /// </summary>
    IEnumerator UpdatePlayTime()
    {
        //1초
        yield return new WaitForSeconds(1f);
        DataCtrl.dataCtrl.playTime++;
        StartCoroutine("UpdatePlayTime");

    }


    /// <summary>
    /// Grades come from fixed slices of a 1 to 2500 roll. Up to stage 10, grade 1 needs roll ≤
    /// stage, so stage 5 gives 5 in 2500. Stages 11 to 20 add grade 2 for the next 10 values. At
    /// stage 25, rolls 1 to 25 give grade 1, 26 to 45 grade 2, 46 to 55 grade 3, and anything
    /// higher gives 0. Above stage 30 no branch runs, so itemGrade keeps its previous value.
    /// </summary>
    public void ItemFarming()
    {
        farmingProbability = Random.Range(1, 2501);

        if (DataCtrl.dataCtrl.currentStage <= 10)
        {
            if (farmingProbability <= DataCtrl.dataCtrl.currentStage)
            {
                itemGrade = 1;
            }
            else
            {
                itemGrade = 0;
            }
        }
        else if (DataCtrl.dataCtrl.currentStage <= 20)
        {
            if (farmingProbability <= DataCtrl.dataCtrl.currentStage)
            {
                itemGrade = 1;
            }
            else if (farmingProbability <= DataCtrl.dataCtrl.currentStage + 10)
            {
                itemGrade = 2;
            }
            else
            {
                itemGrade = 0;
            }
        }
        else if (DataCtrl.dataCtrl.currentStage <= 30)
        {
            if (farmingProbability <= DataCtrl.dataCtrl.currentStage)
            {
                itemGrade = 1;
            }
            else if (farmingProbability <= DataCtrl.dataCtrl.currentStage + 20)
            {
                itemGrade = 2;
            }
            else if (farmingProbability <= DataCtrl.dataCtrl.currentStage + 30)
            {
                itemGrade = 3;
            }
            else
            {
                itemGrade = 0;
            }
        }

        // The upper bound is exclusive, so kind is 1 (sword) or 2 (costume) with even odds.
        itemKind = Random.Range(1, 3);

        if (itemKind == 1)
        {

            // Grade 0 matches no case, so nothing is recorded.
            switch (itemGrade)
            {
                case 1:
                    ItemData.itemData.swordCheckD = 1;
                    ItemData.itemData.swordSumD++;

                    SwordD++;
                    SwordDCheck = 1;
                    break;
                case 2:
                    ItemData.itemData.swordCheckC = 1;
                    ItemData.itemData.swordSumC++;

                    SwordC++;
                    SwordCCheck = 1;
                    break;
                case 3:
                    ItemData.itemData.swordCheckB = 1;
                    ItemData.itemData.swordSumB++;

                    SwordB++;
                    SwordBCheck = 1;
                    break;
            }
        }
        else if (itemKind == 2)
        {

            switch (itemGrade)
            {
                case 1:
                    ItemData.itemData.costumeCheckD = 1;
                    ItemData.itemData.costumeSumD++;

                    CostumeD++;
                    CosDCheck = 1;
                    break;
                case 2:
                    ItemData.itemData.costumeCheckC = 1;
                    ItemData.itemData.costumeSumC++;

                    CostumeC++;
                    CosCCheck = 1;
                    break;
                case 3:
                    ItemData.itemData.costumeCheckB = 1;
                    ItemData.itemData.costumeSumB++;

                    CostumeB++;
                    CosBCheck = 1;
                    break;
            }
        }

        // Any graded drop shows message 35 once per drop.
        if (itemGrade > 0)
        {
            MessageManager.messageManager.messageKind = 35;
            MessageManager.messageManager.MessageOn();
        }
    }

    /// <summary>
    /// Runs every frame from Update while any check flag is set. Counts are formatted with
    /// thousands separators, so 1234 shows as "1,234".
    /// </summary>
    void UpdateFarmingInfoText()
    {
        // Row 0 takes the first kind with a count above zero, in code order.
        if (SwordDCheck + SwordCCheck + SwordBCheck + CosDCheck + CosCCheck + CosBCheck >= 1)
        {
            if (CostumeD > 0)
            {
                FarmingInfoText[0].text = "훈련용 의복 +" + string.Format("{0:#,###0}", CostumeD);
                farmingTextNum[0] = 1;
            }
            else if (SwordD > 0)
            {
                FarmingInfoText[0].text = "훈련용 검 +" + string.Format("{0:#,###0}", SwordD);
                farmingTextNum[0] = 2;
            }
            else if (CostumeC > 0)
            {
                FarmingInfoText[0].text = "전투 의복 +" + string.Format("{0:#,###0}", CostumeC);
                farmingTextNum[0] = 3;
            }
            else if (SwordC > 0)
            {
                FarmingInfoText[0].text = "일반 검 +" + string.Format("{0:#,###0}", SwordC);
                farmingTextNum[0] = 4;
            }
            else if (CostumeB > 0)
            {
                FarmingInfoText[0].text = "고급 전투 의복 +" + string.Format("{0:#,###0}", CostumeB);
                farmingTextNum[0] = 5;
            }
            else if (SwordB > 0)
            {
                FarmingInfoText[0].text = "강철 검 +" + string.Format("{0:#,###0}", SwordB);
                farmingTextNum[0] = 6;
            }
            else
            {
                FarmingInfoText[0].text = string.Empty;
                farmingTextNum[0] = 0;
            }
        }

        // Row 1 skips kinds whose code is not above row 0's. With sword D and costume B dropped,
        // row 0 gets code 2 and row 1 gets code 5.
        if (SwordDCheck + SwordCCheck + SwordBCheck + CosDCheck + CosCCheck + CosBCheck >= 2)
        {
            if (SwordD > 0 && farmingTextNum[0] < 2)
            {
                FarmingInfoText[1].text = "훈련용 검 +" + string.Format("{0:#,###0}", SwordD);
                farmingTextNum[1] = 2;
            }
            else if (CostumeC > 0 && farmingTextNum[0] < 3)
            {
                FarmingInfoText[1].text = "전투 의복 +" + string.Format("{0:#,###0}", CostumeC);
                farmingTextNum[1] = 3;
            }
            else if (SwordC > 0 && farmingTextNum[0] < 4)
            {
                FarmingInfoText[1].text = "일반 검 +" + string.Format("{0:#,###0}", SwordC);
                farmingTextNum[1] = 4;
            }
            else if (CostumeB > 0 && farmingTextNum[0] < 5)
            {
                FarmingInfoText[1].text = "고급 전투 의복 +" + string.Format("{0:#,###0}", CostumeB);
                farmingTextNum[1] = 5;
            }
            else if (SwordB > 0 && farmingTextNum[0] < 6)
            {
                FarmingInfoText[1].text = "강철 검 +" + string.Format("{0:#,###0}", SwordB);
                farmingTextNum[1] = 6;
            }
            else
            {
                FarmingInfoText[1].text = string.Empty;
                farmingTextNum[1] = 0;
            }
        }

        // Rows 2 to 5 repeat the same rule against the row before them, each starting its search
        // at a higher code.
        if (SwordDCheck + SwordCCheck + SwordBCheck + CosDCheck + CosCCheck + CosBCheck >= 3)
        {
            if (CostumeC > 0 && farmingTextNum[1] < 3)
            {
                FarmingInfoText[2].text = "전투 의복 +" + string.Format("{0:#,###0}", CostumeC);
                farmingTextNum[2] = 3;
            }
            else if (SwordC > 0 && farmingTextNum[1] < 4)
            {
                FarmingInfoText[2].text = "일반 검 +" + string.Format("{0:#,###0}", SwordC);
                farmingTextNum[2] = 4;
            }
            else if (CostumeB > 0 && farmingTextNum[1] < 5)
            {
                FarmingInfoText[2].text = "고급 전투 의복 +" + string.Format("{0:#,###0}", CostumeB);
                farmingTextNum[2] = 5;
            }
            else if (SwordB > 0 && farmingTextNum[1] < 6)
            {
                FarmingInfoText[2].text = "강철 검 +" + string.Format("{0:#,###0}", SwordB);
                farmingTextNum[2] = 6;
            }
            else
            {
                FarmingInfoText[2].text = string.Empty;
                farmingTextNum[2] = 0;
            }
        }

        if (SwordDCheck + SwordCCheck + SwordBCheck + CosDCheck + CosCCheck + CosBCheck >= 4)
        {
            if (SwordC > 0 && farmingTextNum[2] < 4)
            {
                FarmingInfoText[3].text = "일반 검 +" + string.Format("{0:#,###0}", SwordC);
                farmingTextNum[3] = 4;
            }
            else if (CostumeB > 0 && farmingTextNum[2] < 5)
            {
                FarmingInfoText[3].text = "고급 전투 의복 +" + string.Format("{0:#,###0}", CostumeB);
                farmingTextNum[3] = 5;
            }
            else if (SwordB > 0 && farmingTextNum[2] < 6)
            {
                FarmingInfoText[3].text = "강철 검 +" + string.Format("{0:#,###0}", SwordB);
                farmingTextNum[3] = 6;
            }
            else
            {
                FarmingInfoText[3].text = string.Empty;
                farmingTextNum[3] = 0;
            }
        }

        if (SwordDCheck + SwordCCheck + SwordBCheck + CosDCheck + CosCCheck + CosBCheck >= 5)
        {
            if (CostumeB > 0 && farmingTextNum[3] < 5)
            {
                FarmingInfoText[4].text = "고급 전투 의복 +" + string.Format("{0:#,###0}", CostumeB);
                farmingTextNum[4] = 5;
            }
            else if (SwordB > 0 && farmingTextNum[3] < 6)
            {
                FarmingInfoText[4].text = "강철 검 +" + string.Format("{0:#,###0}", SwordB);
                farmingTextNum[4] = 6;
            }
            else
            {
                FarmingInfoText[4].text = string.Empty;
                farmingTextNum[4] = 0;
            }
        }

        if (SwordDCheck + SwordCCheck + SwordBCheck + CosDCheck + CosCCheck + CosBCheck == 6)
        {
            if (SwordB > 0 && farmingTextNum[4] < 6)
            {
                FarmingInfoText[5].text = "강철 검 +" + string.Format("{0:#,###0}", SwordB);
                farmingTextNum[5] = 6;
            }
            else
            {
                FarmingInfoText[5].text = string.Empty;
                farmingTextNum[5] = 0;
            }
        }
    }

    /// <summary>
    /// Counts are zeroed at once, but the flags are cleared 0.1 s later. During that gap Update
    /// runs the row logic with all counts zero, which blanks every filled row. Update then stops
    /// refreshing.
    /// </summary>
    public void FarmingeTextReset()
    {
        SwordD = 0;
        SwordC = 0;
        SwordB = 0;
        CostumeD = 0;
        CostumeC = 0;
        CostumeB = 0;

        Invoke("FarmingTextCheckReset", 0.1f);
    }

    void FarmingTextCheckReset()
    {
        SwordDCheck = 0;
        SwordCCheck = 0;
        SwordBCheck = 0;
        CosDCheck = 0;
        CosCCheck = 0;
        CosBCheck = 0;
    }

    /// <summary>
    /// Each multiplier is 5 if the permanent item flag is 1 or ad time remains, and 1 otherwise. An
    /// item flag other than 0 or 1 leaves the multiplier unchanged.
    /// </summary>
    public void BuffCheck()
    {
        if (DataCtrl.dataCtrl.attack5BuffItem == 1)
        {
            DataCtrl.dataCtrl.adsAttckBuff = 5;
        }
        else if (DataCtrl.dataCtrl.attack5BuffItem == 0)
        {
            if (DataCtrl.dataCtrl.adsAttackRemainTime > 0)
            {
                DataCtrl.dataCtrl.adsAttckBuff = 5;
            }
            else
            {
                DataCtrl.dataCtrl.adsAttckBuff = 1;
            }
        }

        if (DataCtrl.dataCtrl.gold5BuffItem == 1)
        {
            DataCtrl.dataCtrl.adsGoldBuff = 5;
        }
        else if (DataCtrl.dataCtrl.gold5BuffItem == 0)
        {
            if (DataCtrl.dataCtrl.adsGoldRemainTime > 0)
            {
                DataCtrl.dataCtrl.adsGoldBuff = 5;
            }
            else
            {
                DataCtrl.dataCtrl.adsGoldBuff = 1;
            }
        }
    }

    void UpdateDebugText()
    {
        DebugText.text = "공격력 버프" + DataCtrl.dataCtrl.attack5BuffItem + " / " + DataCtrl.dataCtrl.adsAttckBuff +
            "\n골드버프: " + DataCtrl.dataCtrl.gold5BuffItem + " / " + DataCtrl.dataCtrl.adsGoldBuff;


    }



    /// <summary>
    /// Deletes every PlayerPrefs key, rebuilds the stage monsters and clears the drop summary.
    /// </summary>
    public void ResetBtn()
    {
        PlayerPrefs.DeleteAll();
        MonsterData.monsterData.StageMonsterSetting();

        FarmingeTextReset();
    }

    public void GoldPlusBtn()
    {
        DataCtrl.dataCtrl.gold += 9999999d;

    }

    public void GemPlusBtn()
    {
        DataCtrl.dataCtrl.gem += 1400;
    }


    public void AutoBtn()
    {
        if (isAuto)
        {
            isAuto = false;
        }
        else if (!isAuto)
        {
            isAuto = true;
        }

    }


    public void PreMonsterLv()
    {
        // These change stageLv with no bounds check.
        DataCtrl.dataCtrl.stageLv--;
    }

    public void NextMonsterLv()
    {
        DataCtrl.dataCtrl.stageLv++;
    }


    void Keyboard()
    {

        if (Input.GetKey(KeyCode.Space))
        {
            ScreenClick();
        }

        if (Input.GetKey(KeyCode.K))
        {
            DataCtrl.dataCtrl.bossCoolTime = 0;
        }

        if (Input.GetKeyDown(KeyCode.F))
        {
            // Runs 7200 drop rolls at once to fill the counters and summary rows.
            for (int i = 0; i < 7200; i++)
            {
                ItemFarming();
            }
        }

        if (Input.GetKeyDown(KeyCode.S))
        {
            DataCtrl.dataCtrl.stageLv = 30;
            DataCtrl.dataCtrl.currentStage = 30;
        }

        if (Input.GetKeyDown(KeyCode.P))
        {
            DataCtrl.dataCtrl.attack *= 10;
        }

        if (Input.GetKey(KeyCode.G))
        {
            DataCtrl.dataCtrl.gold += 10000000000000000d;
            DataCtrl.dataCtrl.gem += 9999;
        }

        if (Input.GetKeyDown(KeyCode.R))
        {
            // The chained assignment sets all three values to 990, and gold gets 990 as a double.
            DataCtrl.dataCtrl.gold = DataCtrl.dataCtrl.criticalProbability = DataCtrl.dataCtrl.criticalProbabilityLv = 990;
        }

        if (Input.GetKeyDown(KeyCode.A))
        {
            if (isAuto)
            {
                isAuto = false;
            }
            else if (!isAuto)
            {
                isAuto = true;
            }
        }

        if (Input.GetKeyDown(KeyCode.L))
        {
            // Flips between 1 and 2, then refreshes monster names, item data and UI text so the
            // new language shows.
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                DataCtrl.dataCtrl.LanguageSetting = 2;
                DeongeonManager.deongeonManager.MonsterNameInfoSetting();
                ItemData.itemData.UpdateSwordData();
                ItemData.itemData.UpdateCostumeData();
                UIManager.uiManager.UpdateLanguageText();

            }
            else if (DataCtrl.dataCtrl.LanguageSetting == 2)
            {
                DataCtrl.dataCtrl.LanguageSetting = 1;
                DeongeonManager.deongeonManager.MonsterNameInfoSetting();
                ItemData.itemData.UpdateSwordData();
                ItemData.itemData.UpdateCostumeData();
                UIManager.uiManager.UpdateLanguageText();
            }


        }


        // The arrows move stageLv, copy it into currentStage and rebuild the monsters and player
        // layout for that stage.
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            DataCtrl.dataCtrl.stageLv++;
            DataCtrl.dataCtrl.currentStage = DataCtrl.dataCtrl.stageLv;
            MonsterData.monsterData.StageMonsterSetting();
            UIManager.uiManager.PlayerPosScaleSetting();
        }
        else if (Input.GetKeyDown(KeyCode.DownArrow))
        {
            DataCtrl.dataCtrl.stageLv--;
            DataCtrl.dataCtrl.currentStage = DataCtrl.dataCtrl.stageLv;
            MonsterData.monsterData.StageMonsterSetting();
            UIManager.uiManager.PlayerPosScaleSetting();
        }

        if (Input.GetKeyDown(KeyCode.M))
        {
            ItemData.itemData.currentCostume++;
            ItemData.itemData.currentSword++;
        }
        else if (Input.GetKeyDown(KeyCode.N))
        {
            ItemData.itemData.currentCostume--;
            ItemData.itemData.currentSword--;
        }
    }



    // Update is called once per frame
    void Update()
    {
        // Auto mode fires ScreenClick every frame, not once per tap.
        if (isAuto)
        {
            ScreenClick();
        }


        if (SwordDCheck + SwordCCheck + SwordBCheck + CosDCheck + CosCCheck + CosBCheck > 0)
        {
            UpdateFarmingInfoText();
        }


        // The first Escape opens the exit panel, and a second Escape while it is open confirms the
        // exit.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (!OptionManager.optionManager.ExitPanel.activeSelf)
            {
                OptionManager.optionManager.ExitBtn();
            }
            else if (OptionManager.optionManager.ExitPanel.activeSelf)
            {
                OptionManager.optionManager.ExitOKBtn();
            }
        }
    }
}
