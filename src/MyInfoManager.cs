/*
 * Fills the player stats panel from shared singleton data: equipped sword and costume cards, level
 * labels, total and critical damage, kill count, strongest monster, play time and active ad buffs.
 * Start fills most of it once, and Update refills every part each frame while the stats panel is
 * shown, so the panel follows changes made elsewhere. Nothing is kept between frames except the
 * hours and minutes from UpdatePlayTime, which UpdateMyInfoText reads, so the play time must be
 * computed before the text is built. LanguageSetting 1 picks the Korean strings; any other value
 * picks English.
 */
using UnityEngine;
using UnityEngine.UI;

public class MyInfoManager : MonoBehaviour {

    public GameObject SwordThumnailBg; 
    public GameObject CostumeThumnailBg;
    public GameObject SwordItemThumnail;  
    public GameObject CostumeItemThumnail;  

    public Text MyInfoText;
    public Text SwordGradeText;
    public Text CostumeGradeText;
    public Text SwordNameText; 
    public Text CostumeNameText; 
    public Text SwordInfoText; 
    public Text CostumeInfoText; 
    public GameObject AttackBuff; 
    public GameObject GoldBuff; 
    public Text AttackBuffText; 
    public Text GoldBuffText;
    
    public Text SwordLvText;
    public Text CostumeLvText;

    public Text NameText;

    /// <summary>
    /// Whole hours and leftover minutes of play time, written only by UpdatePlayTime and read when
    /// MyInfoText is built.
    /// </summary>
    int hrs, min;


    /// <summary>
    /// Fills the panel once when the object starts. The level labels and the panel title are not
    /// set here; they are first written by Update while the panel is open.
    /// </summary>
    private void Start()
    {
        UpdateMyItem();
        // Must run before UpdateMyInfoText, or the play time line would show the previous values
        // of hrs and min (zero on the first call).
        UpdatePlayTime();
        UpdateMyInfoText();
        UpdateAttackGoldBuff();
    }

    /// <summary>
    /// Sets the panel title from the language setting; it is called only from Update.
    /// </summary>
    void UpdateLanguageText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            NameText.text = "내정보";

        }
        else
        {
            NameText.text = "STATS";
        }
    }

    /// <summary>
    /// Shows the equipped sword and costume. Their grade indexes pick entries from parallel arrays
    /// in ItemData and GachaManager, so each of those arrays needs an entry for every grade index
    /// in use.
    /// </summary>
    void UpdateMyItem()
    {
        //ActiveSword

        SwordThumnailBg.GetComponent<Image>().color = ItemData.itemData.thumnailColor[ItemData.itemData.currentSword];
        SwordItemThumnail.GetComponent<Image>().sprite = GachaManager.gachaManager.SwordThumnail[ItemData.itemData.currentSword];
        SwordGradeText.text = ItemData.itemData.swordGrade[ItemData.itemData.currentSword];
        SwordGradeText.color = ItemData.itemData.gradeTextColor[ItemData.itemData.currentSword];
        SwordNameText.text = ItemData.itemData.swordName[ItemData.itemData.currentSword];
        // Grades 1 and 2 show the multiplier with one decimal. Every other grade, including 0, is
        // rounded to a whole number with thousands separators. For example, 1.5 + 0.2 gives
        // "x1.7", while 1200 + 34 gives "x1,234".
        if (ItemData.itemData.currentSword == 1 || ItemData.itemData.currentSword == 2)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                // The shown multiplier is the base sword buff plus the level-up bonus for the same
                // grade index.
                SwordInfoText.text = "공격력 x" + (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]).ToString("0.0") + "배";
            }
            else
            {
                SwordInfoText.text = "Damage x" + (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]).ToString("0.0");
            }

        }
        else
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordInfoText.text = "공격력 x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword])) + "배";
            }
            else
            {
                SwordInfoText.text = "Damage x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]));
            }
        }

        // Same steps as for the sword, using the costume index and costume arrays.
        CostumeThumnailBg.GetComponent<Image>().color = ItemData.itemData.thumnailColor[ItemData.itemData.currentCostume];
        CostumeItemThumnail.GetComponent<Image>().sprite = GachaManager.gachaManager.CostumeThumnail[ItemData.itemData.currentCostume];
        CostumeGradeText.text = ItemData.itemData.costumeGrade[ItemData.itemData.currentCostume];
        CostumeGradeText.color = ItemData.itemData.gradeTextColor[ItemData.itemData.currentCostume];
        CostumeNameText.text = ItemData.itemData.costumeName[ItemData.itemData.currentCostume];
        CostumeInfoText.text = ItemData.itemData.costumeInfo[ItemData.itemData.currentCostume];
        // Uses the same grade split as the sword text: one decimal for grades 1 and 2, and a
        // rounded whole number for the rest. The attack speed string for the grade is added on a
        // second line.
        if (ItemData.itemData.currentCostume == 1 || ItemData.itemData.currentCostume == 2)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                CostumeInfoText.text = "골드획득량 x" + (ItemData.itemData.costumeBuff[ItemData.itemData.currentCostume] + ItemData.itemData.CostumeLvUpBuff[ItemData.itemData.currentCostume]).ToString("0.0") + "배" + "\n" + ItemData.itemData.attackSpeedString[ItemData.itemData.currentCostume];
            }
            else
            {
                CostumeInfoText.text = "Gold x" + (ItemData.itemData.costumeBuff[ItemData.itemData.currentCostume] + ItemData.itemData.CostumeLvUpBuff[ItemData.itemData.currentCostume]).ToString("0.0") + "\n" + ItemData.itemData.attackSpeedString[ItemData.itemData.currentCostume];
            }

        }
        else
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                CostumeInfoText.text = "골드획득량 x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[ItemData.itemData.currentCostume] + ItemData.itemData.CostumeLvUpBuff[ItemData.itemData.currentCostume])) + "배" + "\n" + ItemData.itemData.attackSpeedString[ItemData.itemData.currentCostume];
            }
            else
            {
                CostumeInfoText.text = "Gold x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[ItemData.itemData.currentCostume] + ItemData.itemData.CostumeLvUpBuff[ItemData.itemData.currentCostume])) + "\n" + ItemData.itemData.attackSpeedString[ItemData.itemData.currentCostume];
            }

        }
    }

    /// <summary>
    /// Writes each item's level as "Lv." plus the level field for its grade, colored with that
    /// grade's text color.
    /// </summary>
    void UpdateLvText()
    {
        switch (ItemData.itemData.currentSword)
        {
            // Grade 0 clears the label and keeps its color as it was.
            case 0:
                SwordLvText.text = string.Empty;
                break;
            case 1:
                SwordLvText.text = "Lv." + ItemData.itemData.swordLvD;
                SwordLvText.color = ItemData.itemData.gradeTextColor[1];
                break;
            case 2:
                SwordLvText.text = "Lv." + ItemData.itemData.swordLvC;
                SwordLvText.color = ItemData.itemData.gradeTextColor[2];
                break;
            case 3:
                SwordLvText.text = "Lv." + ItemData.itemData.swordLvB;
                SwordLvText.color = ItemData.itemData.gradeTextColor[3];
                break;
            case 4:
                SwordLvText.text = "Lv." + ItemData.itemData.swordLvA;
                SwordLvText.color = ItemData.itemData.gradeTextColor[4];
                break;
            case 5:
                SwordLvText.text = "Lv." + ItemData.itemData.swordLvAA;
                SwordLvText.color = ItemData.itemData.gradeTextColor[5];
                break;
            case 6:
                SwordLvText.text = "Lv." + ItemData.itemData.swordLvAAA;
                SwordLvText.color = ItemData.itemData.gradeTextColor[6];
                break;
            case 7:
                SwordLvText.text = "Lv." + ItemData.itemData.swordLvS;
                SwordLvText.color = ItemData.itemData.gradeTextColor[7];
                break;
            case 8:
                SwordLvText.text = "Lv." + ItemData.itemData.swordLvSS;
                SwordLvText.color = ItemData.itemData.gradeTextColor[8];
                break;
            case 9:
                SwordLvText.text = "Lv." + ItemData.itemData.swordLvSSS;
                SwordLvText.color = ItemData.itemData.gradeTextColor[9];
                break;
            case 10:
                SwordLvText.text = "Lv." + ItemData.itemData.swordLvL;
                SwordLvText.color = ItemData.itemData.gradeTextColor[10];
                // An index outside 0 to 10 matches no case, so the label keeps its previous text
                // and color.
                break;
        }

        // Uses the same mapping as the sword switch, reading the costume level fields.
        switch (ItemData.itemData.currentCostume)
        {
            case 0:
                CostumeLvText.text = string.Empty; 
                break;
            case 1:
                CostumeLvText.text = "Lv." + ItemData.itemData.costumeLvD;
                CostumeLvText.color = ItemData.itemData.gradeTextColor[1];
                break;
            case 2:
                CostumeLvText.text = "Lv." + ItemData.itemData.costumeLvC;
                CostumeLvText.color = ItemData.itemData.gradeTextColor[2];
                break;
            case 3:
                CostumeLvText.text = "Lv." + ItemData.itemData.costumeLvB;
                CostumeLvText.color = ItemData.itemData.gradeTextColor[3];
                break;
            case 4:
                CostumeLvText.text = "Lv." + ItemData.itemData.costumeLvA;
                CostumeLvText.color = ItemData.itemData.gradeTextColor[4];
                break;
            case 5:
                CostumeLvText.text = "Lv." + ItemData.itemData.costumeLvAA;
                CostumeLvText.color = ItemData.itemData.gradeTextColor[5];
                break;
            case 6:
                CostumeLvText.text = "Lv." + ItemData.itemData.costumeLvAAA;
                CostumeLvText.color = ItemData.itemData.gradeTextColor[6];
                break;
            case 7:
                CostumeLvText.text = "Lv." + ItemData.itemData.costumeLvS;
                CostumeLvText.color = ItemData.itemData.gradeTextColor[7];
                break;
            case 8:
                CostumeLvText.text = "Lv." + ItemData.itemData.costumeLvSS;
                CostumeLvText.color = ItemData.itemData.gradeTextColor[8];
                break;
            case 9:
                CostumeLvText.text = "Lv." + ItemData.itemData.costumeLvSSS;
                CostumeLvText.color = ItemData.itemData.gradeTextColor[9];
                break;
            case 10:
                CostumeLvText.text = "Lv." + ItemData.itemData.costumeLvL;
                CostumeLvText.color = ItemData.itemData.gradeTextColor[10];
                break;
        }
    }

    /// <summary>
    /// Builds the stats text. Damage is attack × (sword buff + level-up buff) × adsAttckBuff ×
    /// superAttack. The three branches depend on how far the critical chances have reached
    /// maxCriticalNum.
    /// </summary>
    void UpdateMyInfoText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // While the critical chance is below its cap, the text shows plain damage and critical
            // damage (× criticalPower).
            if (DataCtrl.dataCtrl.criticalProbability < UpgradeManager.upgradeManager.maxCriticalNum)
            {
                MyInfoText.text = "총 공격력 : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack)) + "\n" +
                "치명타(" + string.Format("{0:#,###0.0}", ((DataCtrl.dataCtrl.criticalProbability) * 0.1f)) + "%) : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack * DataCtrl.dataCtrl.criticalPower)) + "\n" +
                "사냥한 몬스터 수 : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.monsterKill)) + "마리" + "\n" + "사냥한 최강 몬스터 : " + DeongeonManager.deongeonManager.monsterName[DataCtrl.dataCtrl.stageLv - 1] + "\n" +
                "플레이 시간 : " + hrs + "시간 " + min + "분";
            }
            else if (DataCtrl.dataCtrl.superCriticalProbability < UpgradeManager.upgradeManager.maxCriticalNum)
            {
                MyInfoText.text = "총 공격력(치명타100%) : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack * DataCtrl.dataCtrl.criticalPower)) + "\n" +
                "슈퍼치명타(" + string.Format("{0:#,###0}", ((DataCtrl.dataCtrl.superCriticalProbability) * 0.1f)) + "%) : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack * DataCtrl.dataCtrl.criticalPower * (DataCtrl.dataCtrl.superCriticalPower * 10))) + "\n" +
                "사냥한 몬스터 수 : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.monsterKill)) + "마리" + "\n" + "사냥한 최강 몬스터 : " + DeongeonManager.deongeonManager.monsterName[DataCtrl.dataCtrl.stageLv - 1] + "\n" +
                "플레이 시간 : " + hrs + "시간 " + min + "분";
            }
            else
            {
                MyInfoText.text = "총 공격력(슈퍼치명타100%) :\n" + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack * DataCtrl.dataCtrl.criticalPower * (DataCtrl.dataCtrl.superCriticalPower * 10))) + "\n" +
                "사냥한 몬스터 수 : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.monsterKill)) + "마리" + "\n" + "사냥한 최강 몬스터 : " + DeongeonManager.deongeonManager.monsterName[DataCtrl.dataCtrl.stageLv - 1] + "\n" +
                "플레이 시간 : " + hrs + "시간 " + min + "분";
            }
        }
        else
        {
            // English version of the same three branches, with the same formulas. It has no units
            // after the kill count, and play time is shown as "h"/"m".
            if (DataCtrl.dataCtrl.criticalProbability < UpgradeManager.upgradeManager.maxCriticalNum)
            {
                MyInfoText.text = "Attack Sum : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack)) + "\n" +
                "Critical Attack(" + string.Format("{0:#,###0.0}", ((DataCtrl.dataCtrl.criticalProbability) * 0.1f)) + "%) : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack * DataCtrl.dataCtrl.criticalPower)) + "\n" +
                "Monster Kill : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.monsterKill)) + "\n" + "The Strongest Monster : " + DeongeonManager.deongeonManager.monsterName[DataCtrl.dataCtrl.stageLv - 1] + "\n" +
                "Play Time : " + hrs + "h " + min + "m";
            }
            else if (DataCtrl.dataCtrl.superCriticalProbability < UpgradeManager.upgradeManager.maxCriticalNum)
            {
                MyInfoText.text = "Attack Sum(Critical Attack100%) : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack * DataCtrl.dataCtrl.criticalPower)) + "\n" +
                "Super Critical Attack(" + string.Format("{0:#,###0}", ((DataCtrl.dataCtrl.superCriticalProbability) * 0.1f)) + "%) : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack * DataCtrl.dataCtrl.criticalPower * (DataCtrl.dataCtrl.superCriticalPower * 10))) + "\n" +
                "Monster Kill : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.monsterKill)) + "\n" + "The Strongest Monster : " + DeongeonManager.deongeonManager.monsterName[DataCtrl.dataCtrl.stageLv - 1] + "\n" +
                "Play Time : " + hrs + "h " + min + "m";
            }
            else
            {
                MyInfoText.text = "Attack Sum(Super Critical Attack100%) :\n" + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.attack * (ItemData.itemData.swordBuff[ItemData.itemData.currentSword] + ItemData.itemData.SwordLvUpBuff[ItemData.itemData.currentSword]) * DataCtrl.dataCtrl.adsAttckBuff * DataCtrl.dataCtrl.superAttack * DataCtrl.dataCtrl.criticalPower * (DataCtrl.dataCtrl.superCriticalPower * 10))) + "\n" +
                "Monster Kill : " + string.Format("{0:#,###0}", (DataCtrl.dataCtrl.monsterKill)) + "\n" + "The Strongest Monster : " + DeongeonManager.deongeonManager.monsterName[DataCtrl.dataCtrl.stageLv - 1] + "\n" +
                "Play Time : " + hrs + "h " + min + "m";
            }
        }
    }

    /// <summary>
    /// Splits playTime, counted in seconds, into whole hours and leftover minutes. Leftover seconds
    /// are dropped: 3725 gives 1 hour, and 3725 % 3600 = 125, so 125 / 60 = 2 minutes.
    /// </summary>
    void UpdatePlayTime()
    {
        hrs = (int)(DataCtrl.dataCtrl.playTime / 3600);
        min = (int)(DataCtrl.dataCtrl.playTime % 3600 / 60);
    }

    /// <summary>
    /// Shows or hides the attack and gold buff badges. A multiplier above 1 counts as active.
    /// </summary>
    void UpdateAttackGoldBuff()
    {
        if (DataCtrl.dataCtrl.adsAttckBuff > 1)
        {
            AttackBuff.SetActive(true);
            // A buff item value of 0 adds a countdown as minutes:two-digit seconds. For an integer
            // remaining time of 125, this shows "2:05". A value of 1 shows the label without a
            // timer. Any other value leaves the old text in place while the badge is shown.
            if (DataCtrl.dataCtrl.attack5BuffItem == 0)
            {
                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    AttackBuffText.text = "공격력 x5배\n(" + DataCtrl.dataCtrl.adsAttackRemainTime / 60 + ":" + (DataCtrl.dataCtrl.adsAttackRemainTime % 60).ToString("00") + ")";
                }
                else
                {
                    AttackBuffText.text = "Damage x5\n(" + DataCtrl.dataCtrl.adsAttackRemainTime / 60 + ":" + (DataCtrl.dataCtrl.adsAttackRemainTime % 60).ToString("00") + ")";
                }
            }
            else if (DataCtrl.dataCtrl.attack5BuffItem == 1)
            {
                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    AttackBuffText.text = "공격력 x5배";
                }
                else
                {
                    AttackBuffText.text = "Damage x5";
                }
            }
        }
        else
        {
            // At a multiplier of 1 or less, the badge is hidden and its text is left as it was.
            AttackBuff.SetActive(false);
        }

        // The gold badge follows the same rules, using adsGoldBuff, gold5BuffItem and
        // adsGoldRemainTime.
        if (DataCtrl.dataCtrl.adsGoldBuff > 1)
        {
            GoldBuff.SetActive(true);
            if (DataCtrl.dataCtrl.gold5BuffItem == 0)
            {
                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    GoldBuffText.text = "골드획득 x5배\n(" + DataCtrl.dataCtrl.adsGoldRemainTime / 60 + ":" + (DataCtrl.dataCtrl.adsGoldRemainTime % 60).ToString("00") + ")";
                }
                else
                {
                    GoldBuffText.text = "Gold x5\n(" + DataCtrl.dataCtrl.adsGoldRemainTime / 60 + ":" + (DataCtrl.dataCtrl.adsGoldRemainTime % 60).ToString("00") + ")";
                }
            }
            else if (DataCtrl.dataCtrl.gold5BuffItem == 1)
            {
                if (DataCtrl.dataCtrl.LanguageSetting == 1)
                {
                    GoldBuffText.text = "골드획득 x5배";
                }
                else
                {
                    GoldBuffText.text = "Gold x5";
                }
            }
        }
        else
        {
            GoldBuff.SetActive(false);
        }
    }


    /// <summary>
    /// Refreshes every part of the panel each frame, but only while the stats panel held by
    /// PanelOnOffManager is active. When it is hidden, the panel shows the values from the last
    /// frame it was open.
    /// </summary>
    private void Update()
    {
        if (PanelOnOffManager.panelOnOffManager.MyInfoPanel.activeSelf == true)
        {
            UpdateMyItem();
            // Runs before UpdateMyInfoText so the play time line uses this frame's hours and
            // minutes.
            UpdatePlayTime();
            UpdateMyInfoText();
            UpdateAttackGoldBuff();
            UpdateLvText();
            UpdateLanguageText();
        }
    }

}
