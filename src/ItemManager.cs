/*
 * Drives the item screen for two item kinds, swords and costumes, each laid out as eleven UI slots
 * indexed 0 to 10. Slots 1 to 10 map in order to the grades D, C, B, A, AA, AAA, S, SS, SSS and L.
 * The grade-matched methods read per-grade counts and the equipped slot index from the ItemData
 * singleton and the language choice from DataCtrl, then recolour button labels: gray for
 * unavailable, white for usable, green for the equipped slot. UpdateEquipCondition is the only
 * method that writes back to ItemData; it resets an equipped index to 0 when its grade's count
 * runs out. Running it before the equip-button updates keeps the green label off empty slots.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ItemManager : MonoBehaviour
{
    /// <summary>
    /// Static handle that other scripts use to reach this component; it holds whichever instance
    /// ran Awake last.
    /// </summary>
    public static ItemManager itemManager;

    /// <summary>
    /// Only one of these two panels is meant to be visible at a time; Start and NextItemPanelBtn
    /// keep them mutually exclusive, and UpdateLanguageText picks the header from whichever one is
    /// active.
    /// </summary>
    public GameObject SwordPanel;
    public GameObject CostumePanel;

    public Text ItemNameText;
    public Text NameText;
    public Text InfoText;

    /// <summary>
    /// Every per-slot array is indexed by slot number 0 to 10. The update methods write index 10
    /// directly, and UpdateItemPanelNameInfoText loops to a fixed 11, so arrays assigned in the
    /// Inspector need at least eleven entries or those calls throw.
    /// </summary>
    public Text[] SwordSumText = new Text[11];
    public Text[] CostumeSumText = new Text[11];

    public Text[] SwordNameText = new Text[11];
    public Text[] CostumeNameText = new Text[11];

    public Text[] SwordInfoText = new Text[11];
    public Text[] CostumeInfoText = new Text[11];

    public Text[] SwordGradeText = new Text[11];
    public Text[] CostumeGradeText = new Text[11];

    public Text[] SwordLvText = new Text[11];
    public Text[] CostumeLvText = new Text[11];

    public Text[] SwordLvUpCostText = new Text[11];
    public Text[] CostumeLvUpCostText = new Text[11];

    public Text[] SwordLvUpGoldBtnText = new Text[11];
    public Text[] SwordLvUpGemBtnText = new Text[11];
    public Text[] CostumeLvUpGoldBtnText = new Text[11];
    public Text[] CostumeLvUpGemBtnText = new Text[11];

    public GameObject[] SwordThumnail = new GameObject[11];
    public GameObject[] CostumeThumnail = new GameObject[11];

    public GameObject[] SwordItemImage = new GameObject[11];
    public GameObject[] CostumeItemImage = new GameObject[11];

    public Text[] SwordEquipBtnText = new Text[11];
    public Text[] SwordRefineBtnText = new Text[11];

    public Text[] CostumeEquipBtnText = new Text[11];
    public Text[] CostumeRefineBtnText = new Text[11];

    private int LvUpLuckyNum;
    private bool[] isRefineSwordBtnDown = new bool[4];
    private bool[] isRefineCostumeBtnDown = new bool[4];
    private double[] SwordLvUpCost = new double[11];
    private double[] CostumeLvUpCost = new double[11];

    public GameObject[] SwordLvUpGemImage = new GameObject[11];
    public GameObject[] CostumeLvUpGemImage = new GameObject[11];

    void Awake()
    {
        // Assigned in Awake rather than Start so the handle exists before any other object's Start
        // runs.
        itemManager = this;
    }

    void Start()
    {
        // Clears all four refine flags per kind so each scene load starts with no refine button
        // recorded as held.
        for (int i = 0; i < 4; i++)
        {
            isRefineSwordBtnDown[i] = false;
            isRefineCostumeBtnDown[i] = false;
        }

        // The sword panel opens first, which is why the header below is set to the weapon label.
        SwordPanel.SetActive(true);
        CostumePanel.SetActive(false);

        // LanguageSetting 1 selects the Korean strings; any other value falls through to English.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            ItemNameText.text = "무기";
        }
        else
        {
            ItemNameText.text = "WEAPON";
        }
    }

    public void NextItemPanelBtn()
    {
        // Works as a toggle: if swords are hidden, for example when both panels are off, swords
        // are shown. Otherwise the costume panel replaces them. The header text is not changed
        // here; UpdateLanguageText sets it from the active panel.
        if (!SwordPanel.activeSelf)
        {
            SwordPanel.SetActive(true);
            CostumePanel.SetActive(false);
        }
        else if (SwordPanel.activeSelf)
        {
            SwordPanel.SetActive(false);
            CostumePanel.SetActive(true);
        }

        // The arrow sound plays on every press, whichever branch ran.
        AudioManager.audioManager.ArrowEffectPlay();
    }

    /// <summary>
    /// Rewrites the static labels for the current language. If neither panel is active,
    /// ItemNameText keeps its previous text. The info line states the combine rule that the
    /// refine-button thresholds below enforce.
    /// </summary>
    void UpdateLanguageText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            NameText.text = "장비";
            InfoText.text = "*같은 등급의 장비 합성시 상위 등급의 아이템을 제작할 수 있습니다.\n(D~AAA: 5개 필요 / S~L: 3개 필요)";
            if (SwordPanel.activeSelf)
            {
                ItemNameText.text = "무기";
            }
            else if (CostumePanel.activeSelf)
            {
                ItemNameText.text = "의상";
            }
        }
        else
        {
            NameText.text = "ITEM";
            InfoText.text = "*If you combine items of the same class, you can make an upper class item.\n(D~AAA: Need 5 / S~L: Need 3)";
            if (SwordPanel.activeSelf)
            {
                ItemNameText.text = "WEAPON";
            }
            else if (CostumePanel.activeSelf)
            {
                ItemNameText.text = "COSTUME";
            }
        }
    }
    /// <summary>
    /// Builds the sword equip labels in three passes: reset every slot to gray with the localized
    /// label, whiten each grade slot the player owns, then mark the equipped slot. currentSword
    /// must lie in 0 to 10, or the final indexing throws.
    /// </summary>
    void UpdateSwordEquipBtn()
    {
        for (int i = 0; i < SwordEquipBtnText.Length; i++)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordEquipBtnText[i].text = "장착";
            }
            else
            {
                SwordEquipBtnText[i].text = "Equip";
            }
            
            SwordEquipBtnText[i].color = Color.gray;
        }
        
        // Slot 0 has no count check, so it stays gray unless it is the equipped slot. For example,
        // with swordSumD at 2 slot 1 turns white, and at 0 it stays gray.
        if (ItemData.itemData.swordSumD > 0)
        {
            SwordEquipBtnText[1].color = Color.white;
        }

        if (ItemData.itemData.swordSumC > 0)
        {
            SwordEquipBtnText[2].color = Color.white;
        }

        if (ItemData.itemData.swordSumB > 0)
        {
            SwordEquipBtnText[3].color = Color.white;
        }

        if (ItemData.itemData.swordSumA > 0)
        {
            SwordEquipBtnText[4].color = Color.white;
        }

        if (ItemData.itemData.swordSumAA > 0)
        {
            SwordEquipBtnText[5].color = Color.white;
        }

        if (ItemData.itemData.swordSumAAA > 0)
        {
            SwordEquipBtnText[6].color = Color.white;
        }

        if (ItemData.itemData.swordSumS > 0)
        {
            SwordEquipBtnText[7].color = Color.white;
        }

        if (ItemData.itemData.swordSumSS > 0)
        {
            SwordEquipBtnText[8].color = Color.white;
        }

        if (ItemData.itemData.swordSumSSS > 0)
        {
            SwordEquipBtnText[9].color = Color.white;
        }

        if (ItemData.itemData.swordSumL > 0)
        {
            SwordEquipBtnText[10].color = Color.white;
        }

        // Done last so the equipped mark overrides the white set above. With currentSword 3 and
        // swordSumB 2, slot 3 ends green with the equipping label.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            SwordEquipBtnText[ItemData.itemData.currentSword].text = "장착중";
        }
        else
        {
            SwordEquipBtnText[ItemData.itemData.currentSword].text = "Eauipping";
        }
        
        SwordEquipBtnText[ItemData.itemData.currentSword].color = Color.green;
    }

    /// <summary>
    /// Marks a sword grade as combinable when enough copies are owned. Slots 1 to 6 (D to AAA) need
    /// 5 and slots 7 to 10 (S to L) need 3, matching the info text. Slot 0 never turns white.
    /// </summary>
    void UpdateSwordRefineBtn()
    {
        for (int i = 0; i < SwordRefineBtnText.Length; i++)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordRefineBtnText[i].text = "합성";
            }
            else
            {
                SwordRefineBtnText[i].text = "Combine";
            }
            
            SwordRefineBtnText[i].color = Color.gray;
        }

        // Threshold example: swordSumD of 4 leaves slot 1 gray, while 5 turns it white.
        if (ItemData.itemData.swordSumD >= 5)
        {
            SwordRefineBtnText[1].color = Color.white;
        }

        if (ItemData.itemData.swordSumC >= 5)
        {
            SwordRefineBtnText[2].color = Color.white;
        }

        if (ItemData.itemData.swordSumB >= 5)
        {
            SwordRefineBtnText[3].color = Color.white;
        }

        if (ItemData.itemData.swordSumA >= 5)
        {
            SwordRefineBtnText[4].color = Color.white;
        }

        if (ItemData.itemData.swordSumAA >= 5)
        {
            SwordRefineBtnText[5].color = Color.white;
        }

        if (ItemData.itemData.swordSumAAA >= 5)
        {
            SwordRefineBtnText[6].color = Color.white;
        }

        // From S upward the requirement drops to 3. For example, swordSumS of 3 whitens slot 7.
        if (ItemData.itemData.swordSumS >= 3)
        {
            SwordRefineBtnText[7].color = Color.white;
        }

        if (ItemData.itemData.swordSumSS >= 3)
        {
            SwordRefineBtnText[8].color = Color.white;
        }

        if (ItemData.itemData.swordSumSSS >= 3)
        {
            SwordRefineBtnText[9].color = Color.white;
        }

        if (ItemData.itemData.swordSumL >= 3)
        {
            SwordRefineBtnText[10].color = Color.white;
        }
        else
        {
            SwordRefineBtnText[10].color = Color.gray;
        }
    }

    /// <summary>
    /// Costume version of the sword equip pass with the same three steps. currentCostume is used as
    /// the slot index, so it must lie in 0 to 10.
    /// </summary>
    void UpdateCostumeEquipBtn()
    {
        for (int i = 0; i < CostumeEquipBtnText.Length; i++)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                CostumeEquipBtnText[i].text = "착용";
            }
            else
            {
                CostumeEquipBtnText[i].text = "Wear"; 
            }
            
            CostumeEquipBtnText[i].color = Color.gray;
        }

        // Slot 0 is never whitened by count; it can only turn green as the equipped slot.
        if (ItemData.itemData.costumeSumD > 0)
        {
            CostumeEquipBtnText[1].color = Color.white;
        }

        if (ItemData.itemData.costumeSumC > 0)
        {
            CostumeEquipBtnText[2].color = Color.white;
        }

        if (ItemData.itemData.costumeSumB > 0)
        {
            CostumeEquipBtnText[3].color = Color.white;
        }

        if (ItemData.itemData.costumeSumA > 0)
        {
            CostumeEquipBtnText[4].color = Color.white;
        }

        if (ItemData.itemData.costumeSumAA > 0)
        {
            CostumeEquipBtnText[5].color = Color.white;
        }

        if (ItemData.itemData.costumeSumAAA > 0)
        {
            CostumeEquipBtnText[6].color = Color.white;
        }

        if (ItemData.itemData.costumeSumS > 0)
        {
            CostumeEquipBtnText[7].color = Color.white;
        }

        if (ItemData.itemData.costumeSumSS > 0)
        {
            CostumeEquipBtnText[8].color = Color.white;
        }

        if (ItemData.itemData.costumeSumSSS > 0)
        {
            CostumeEquipBtnText[9].color = Color.white;
        }

        if (ItemData.itemData.costumeSumL > 0)
        {
            CostumeEquipBtnText[10].color = Color.white;
        }

        // Applied after the ownership colours so the worn slot always ends green, even if its
        // count is zero, unless UpdateEquipCondition has already reset it.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            CostumeEquipBtnText[ItemData.itemData.currentCostume].text = "착용중";
        }
        else
        {
            CostumeEquipBtnText[ItemData.itemData.currentCostume].text = "Wearing";
        }
        
        CostumeEquipBtnText[ItemData.itemData.currentCostume].color = Color.green;
    }

    /// <summary>
    /// Costume version of the refine thresholds: 5 copies for slots 1 to 6, and 3 for slots 7 to
    /// 10.
    /// </summary>
    void UpdateCostumeRefineBtn()
    {
        for (int i = 0; i < CostumeRefineBtnText.Length; i++)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                CostumeRefineBtnText[i].text = "합성";
            }
            else
            {
                CostumeRefineBtnText[i].text = "Combine"; 
            }

            CostumeRefineBtnText[i].color = Color.gray;
        }

        // For example, costumeSumC of 5 whitens slot 2, while 4 leaves it gray from the reset
        // loop.
        if (ItemData.itemData.costumeSumD >= 5)
        {
            CostumeRefineBtnText[1].color = Color.white;
        }

        if (ItemData.itemData.costumeSumC >= 5)
        {
            CostumeRefineBtnText[2].color = Color.white;
        }

        if (ItemData.itemData.costumeSumB >= 5)
        {
            CostumeRefineBtnText[3].color = Color.white;
        }

        if (ItemData.itemData.costumeSumA >= 5)
        {
            CostumeRefineBtnText[4].color = Color.white;
        }

        if (ItemData.itemData.costumeSumAA >= 5)
        {
            CostumeRefineBtnText[5].color = Color.white;
        }

        if (ItemData.itemData.costumeSumAAA >= 5)
        {
            CostumeRefineBtnText[6].color = Color.white;
        }

        // S-tier costume grades need only 3 copies.
        if (ItemData.itemData.costumeSumS >= 3)
        {
            CostumeRefineBtnText[7].color = Color.white;
        }

        if (ItemData.itemData.costumeSumSS >= 3)
        {
            CostumeRefineBtnText[8].color = Color.white;
        }

        if (ItemData.itemData.costumeSumSSS >= 3)
        {
            CostumeRefineBtnText[9].color = Color.white;
        }

        if (ItemData.itemData.costumeSumL >= 3)
        {
            CostumeRefineBtnText[10].color = Color.white;
        }
        else
        {
            CostumeRefineBtnText[10].color = Color.gray;
        }
    }

    /// <summary>
    /// Falls back to slot 0 when the equipped grade's count is zero or below. Only the check that
    /// matches the current index can fire. For example, with currentSword 7 and swordSumS 0, the
    /// sword resets to 0, while an empty grade that is not equipped changes nothing. Slot 0 has no
    /// count, so it is never reset.
    /// </summary>
    void UpdateEquipCondition()
    {
        // Uses <= 0 rather than == 0, so a negative count is also treated as not owned.
        if (ItemData.itemData.swordSumD <= 0 && ItemData.itemData.currentSword == 1)
        {
            ItemData.itemData.currentSword = 0;
        }

        if (ItemData.itemData.swordSumC <= 0 && ItemData.itemData.currentSword == 2)
        {
            ItemData.itemData.currentSword = 0;
        }

        if (ItemData.itemData.swordSumB <= 0 && ItemData.itemData.currentSword == 3)
        {
            ItemData.itemData.currentSword = 0;
        }

        if (ItemData.itemData.swordSumA <= 0 && ItemData.itemData.currentSword == 4)
        {
            ItemData.itemData.currentSword = 0;
        }

        if (ItemData.itemData.swordSumAA <= 0 && ItemData.itemData.currentSword == 5)
        {
            ItemData.itemData.currentSword = 0;
        }

        if (ItemData.itemData.swordSumAAA <= 0 && ItemData.itemData.currentSword == 6)
        {
            ItemData.itemData.currentSword = 0;
        }

        if (ItemData.itemData.swordSumS <= 0 && ItemData.itemData.currentSword == 7)
        {
            ItemData.itemData.currentSword = 0;
        }

        if (ItemData.itemData.swordSumSS <= 0 && ItemData.itemData.currentSword == 8)
        {
            ItemData.itemData.currentSword = 0;
        }

        if (ItemData.itemData.swordSumSSS <= 0 && ItemData.itemData.currentSword == 9)
        {
            ItemData.itemData.currentSword = 0;
        }

        if (ItemData.itemData.swordSumL <= 0 && ItemData.itemData.currentSword == 10)
        {
            ItemData.itemData.currentSword = 0;
        }

        // The costume checks run independently of the sword checks, so each kind can fall back to
        // slot 0 on its own.
        if (ItemData.itemData.costumeSumD <= 0 && ItemData.itemData.currentCostume == 1)
        {
            ItemData.itemData.currentCostume = 0;
        }

        if (ItemData.itemData.costumeSumC <= 0 && ItemData.itemData.currentCostume == 2)
        {
            ItemData.itemData.currentCostume = 0;
        }

        if (ItemData.itemData.costumeSumB <= 0 && ItemData.itemData.currentCostume == 3)
        {
            ItemData.itemData.currentCostume = 0;
        }

        if (ItemData.itemData.costumeSumA <= 0 && ItemData.itemData.currentCostume == 4)
        {
            ItemData.itemData.currentCostume = 0;
        }

        if (ItemData.itemData.costumeSumAA <= 0 && ItemData.itemData.currentCostume == 5)
        {
            ItemData.itemData.currentCostume = 0;
        }

        if (ItemData.itemData.costumeSumAAA <= 0 && ItemData.itemData.currentCostume == 6)
        {
            ItemData.itemData.currentCostume = 0;
        }

        if (ItemData.itemData.costumeSumS <= 0 && ItemData.itemData.currentCostume == 7)
        {
            ItemData.itemData.currentCostume = 0;
        }

        if (ItemData.itemData.costumeSumSS <= 0 && ItemData.itemData.currentCostume == 8)
        {
            ItemData.itemData.currentCostume = 0;
        }

        if (ItemData.itemData.costumeSumSSS <= 0 && ItemData.itemData.currentCostume == 9)
        {
            ItemData.itemData.currentCostume = 0;
        }

        if (ItemData.itemData.costumeSumL <= 0 && ItemData.itemData.currentCostume == 10)
        {
            ItemData.itemData.currentCostume = 0;
        }
    }

    /// <summary>
    /// Copies names and descriptions slot by slot, matching UI index to data index. Both the four
    /// UI arrays and ItemData's swordName, costumeName, swordInfo and costumeInfo must have at
    /// least eleven entries.
    /// </summary>
    void UpdateItemPanelNameInfoText()
    {
        for (int i = 0; i < 11; i++)
        {
            SwordNameText[i].text = ItemData.itemData.swordName[i];
            CostumeNameText[i].text = ItemData.itemData.costumeName[i];
            SwordInfoText[i].text = ItemData.itemData.swordInfo[i];
            CostumeInfoText[i].text = ItemData.itemData.costumeInfo[i];
        }
    }
}
