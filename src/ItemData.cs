/*
 * Holds the per-grade item tables for swords and costumes (names, info text, multipliers, attack
 * speeds, colors and level-up figures) and exposes the player's equipped items, counts, flags and
 * levels as properties that read and write PlayerPrefs on every access. Every table is an 11-slot
 * array indexed by grade, from 0 for E up to 10 for L, in the order written into swordGrade and
 * costumeGrade. Awake publishes the instance through the static itemData field, and Start then
 * fills the tables in a fixed order. The level-buff step must come after the level-data step
 * because it multiplies the rates that step writes by the saved levels. Text follows
 * DataCtrl.dataCtrl.LanguageSetting as it stands when the fill methods run, so they must be called
 * again for a language change to show.
 */
using System.Globalization;
using UnityEngine;

public class ItemData : MonoBehaviour
{
    /// <summary>
    /// Set in Awake to the instance that most recently woke. Reading it before then gives null, and
    /// until this object's Start has run its arrays hold only their initial values.
    /// </summary>
    public static ItemData itemData;

    /// <summary>
    /// Unity serializes these public arrays, so a size saved in the Inspector replaces the 11 given
    /// here. Every fill method writes indices 0 to 10 and would throw IndexOutOfRangeException on a
    /// shorter array.
    /// </summary>
    public string[] swordName = new string[11];
    public string[] costumeName = new string[11];

    /// <summary>
    /// Built from the buff arrays inside UpdateSwordData and UpdateCostumeData. They change only
    /// when those methods run again, not when a buff value is edited.
    /// </summary>
    public string[] swordInfo = new string[11];
    public string[] costumeInfo = new string[11];

    /// <summary>
    /// Grade letters shared by both item kinds; index 0 is E and index 10 is L.
    /// </summary>
    public string[] swordGrade = new string[11];
    public string[] costumeGrade = new string[11];

    /// <summary>
    /// Multipliers per grade shown in the info text: swords reach 50000 at L, costumes 1000.
    /// </summary>
    public float[] swordBuff = new float[11];
    public float[] costumeBuff = new float[11];

    /// <summary>
    /// The percentages in attackSpeedString are typed in by hand rather than computed from
    /// attackSpeed, so the two arrays must be edited together.
    /// </summary>
    public float[] attackSpeed = new float[11];
    public string[] attackSpeedString = new string[11];
    
    /// <summary>
    /// Filled by UpdateGradeColor, with neighbouring grades sharing a color.
    /// </summary>
    public Color[] gradeTextColor = new Color[11];
    public Color[] thumnailColor = new Color[11];

    /// <summary>
    /// Per-level growth rates per grade, which UpdateLvBuffSetting multiplies by saved levels.
    /// </summary>
    public float[] swordLvUpPow = new float[11];
    public float[] costumeLvUpPow = new float[11];
    /// <summary>
    /// Filled by UpdateLvDataSetting. This class only stores these figures, so how they turn into a
    /// price depends on the code that reads them.
    /// </summary>
    public int[] LvUpCostPow = new int[11];
    public int[] LvUpGemCost = new int[11];
    /// <summary>
    /// Snapshots computed from saved levels by UpdateLvBuffSetting. They go stale when a level
    /// property changes until that method runs again.
    /// </summary>
    public double[] SwordLvUpBuff = new double[11];
    public double[] CostumeLvUpBuff = new double[11];

    private void Awake()
    {
        // Assigned in Awake so the reference exists before any Start runs. The tables, however,
        // are filled in this object's own Start, and this class does not fix when that runs
        // relative to other scripts' Start.
        itemData = this;
    }

    private void Start()
    {
        // Grade and buff arrays are written before their info strings, inside each of these two
        // calls, so the text shows the current multipliers.
        UpdateSwordData();
        UpdateCostumeData();
        UpdateGradeColor();
        // Must run before UpdateLvBuffSetting. Reversed, swordLvUpPow and costumeLvUpPow would
        // still be all zero, and every level buff would come out 0.
        UpdateLvDataSetting();
        UpdateLvBuffSetting();
    }

    public void UpdateGradeColor()
    {
        // Color32 converts to Color by dividing each channel by 255. D to B share one tint, A to
        // AAA another, S to SSS a third, while E and L each have their own.
        thumnailColor[0] = new Color32(221, 221, 221, 255); // E
        thumnailColor[1] = new Color32(191, 247, 255, 255); // D
        thumnailColor[2] = new Color32(191, 247, 255, 255); // C
        thumnailColor[3] = new Color32(191, 247, 255, 255); // B
        thumnailColor[4] = new Color32(204, 255, 107, 255); // A
        thumnailColor[5] = new Color32(204, 255, 107, 255); // AA
        thumnailColor[6] = new Color32(204, 255, 107, 255); // AAA
        thumnailColor[7] = new Color32(231, 163, 255, 255); // S
        thumnailColor[8] = new Color32(231, 163, 255, 255); // SS
        thumnailColor[9] = new Color32(231, 163, 255, 255); // SSS
        thumnailColor[10] = new Color32(255, 255, 255, 255); // L

        // Text colors use the same grouping as the thumbnails: D to B share one color, A to AAA
        // use red, S to SSS cyan, and L white.
        gradeTextColor[0] = new Color32(221, 221, 221, 255);
        gradeTextColor[1] = new Color32(255, 225, 0, 255);
        gradeTextColor[2] = new Color32(255, 225, 0, 255);
        gradeTextColor[3] = new Color32(255, 225, 0, 255);
        gradeTextColor[4] = Color.red;
        gradeTextColor[5] = Color.red;
        gradeTextColor[6] = Color.red;
        gradeTextColor[7] = Color.cyan;
        gradeTextColor[8] = Color.cyan;
        gradeTextColor[9] = Color.cyan;
        gradeTextColor[10] = Color.white;
    }

    public void UpdateSwordData()
    {
        // Maps index to letter; every other array in this class uses the same index for the same
        // grade.
        swordGrade[0] = "E"; swordGrade[1] = "D"; swordGrade[2] = "C"; swordGrade[3] = "B";
        swordGrade[4] = "A"; swordGrade[5] = "AA"; swordGrade[6] = "AAA"; swordGrade[7] = "S";
        swordGrade[8] = "SS"; swordGrade[9] = "SSS"; swordGrade[10] = "L";

        // Multipliers rise with each grade, for example 30 at A and 1000 at S.
        swordBuff[0] = 1f; swordBuff[1] = 2f; swordBuff[2] = 5f;
        swordBuff[3] = 10f; swordBuff[4] = 30f; swordBuff[5] = 100f;
        swordBuff[6] = 300f; swordBuff[7] = 1000f; swordBuff[8] = 3000f;
        swordBuff[9] = 10000f; swordBuff[10] = 50000f;

        // A value of 1 selects the Korean text; any other value falls through to English.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            swordName[0] = "녹슨 검"; swordName[1] = "훈련용 검"; swordName[2] = "일반 검"; swordName[3] = "강철 검";
            swordName[4] = "전투용 장검"; swordName[5] = "최고급 전투 검"; swordName[6] = "희귀 전투 검"; swordName[7] = "전사의 검";
            swordName[8] = "용병의 검"; swordName[9] = "영웅의 검"; swordName[10] = "전설의 검";

            // The format "{0:#,###0}" groups thousands and always prints at least one digit, so 1
            // gives "1" and 300 gives "300". The Korean text then adds a trailing suffix, which
            // the English branch omits.
            swordInfo[0] = "공격력 x" + string.Format("{0:#,###0}", swordBuff[0]) + "배"; swordInfo[1] = "공격력 x" + string.Format("{0:#,###0}", swordBuff[1]) + "배"; swordInfo[2] = "공격력 x" + string.Format("{0:#,###0}", swordBuff[2]) + "배"; swordInfo[3] = "공격력 x" + string.Format("{0:#,###0}", swordBuff[3]) + "배";
            swordInfo[4] = "공격력 x" + string.Format("{0:#,###0}", swordBuff[4]) + "배"; swordInfo[5] = "공격력 x" + string.Format("{0:#,###0}", swordBuff[5]) + "배"; swordInfo[6] = "공격력 x" + string.Format("{0:#,###0}", swordBuff[6]) + "배"; swordInfo[7] = "공격력 x" + string.Format("{0:#,###0}", swordBuff[7]) + "배";
            swordInfo[8] = "공격력 x" + string.Format("{0:#,###0}", swordBuff[8]) + "배"; swordInfo[9] = "공격력 x" + string.Format("{0:#,###0}", swordBuff[9]) + "배"; swordInfo[10] = "공격력 x" + string.Format("{0:#,###0}", swordBuff[10]) + "배";
        }
        else
        {
            swordName[0] = "Rusty Sword"; swordName[1] = "Training Sword"; swordName[2] = "General Sword"; swordName[3] = "Steel Sword";
            swordName[4] = "Battle Sword"; swordName[5] = "Advanced Battle Sword"; swordName[6] = "Rare Battle Sword"; swordName[7] = "Warrior's Sword";
            swordName[8] = "Mercenary Sword"; swordName[9] = "Hero's Sword"; swordName[10] = "Legendary Sword";

            // string.Format uses the current culture. 50000 becomes "Damage x50,000" where the
            // group separator is a comma, and "Damage x50.000" where it is a dot.
            swordInfo[0] = "Damage x" + string.Format("{0:#,###0}", swordBuff[0]); swordInfo[1] = "Damage x" + string.Format("{0:#,###0}", swordBuff[1]); swordInfo[2] = "Damage x" + string.Format("{0:#,###0}", swordBuff[2]); swordInfo[3] = "Damage x" + string.Format("{0:#,###0}", swordBuff[3]);
            swordInfo[4] = "Damage x" + string.Format("{0:#,###0}", swordBuff[4]); swordInfo[5] = "Damage x" + string.Format("{0:#,###0}", swordBuff[5]); swordInfo[6] = "Damage x" + string.Format("{0:#,###0}", swordBuff[6]); swordInfo[7] = "Damage x" + string.Format("{0:#,###0}", swordBuff[7]);
            swordInfo[8] = "Damage x" + string.Format("{0:#,###0}", swordBuff[8]); swordInfo[9] = "Damage x" + string.Format("{0:#,###0}", swordBuff[9]); swordInfo[10] = "Damage x" + string.Format("{0:#,###0}", swordBuff[10]);            
        }
    }

    public void UpdateCostumeData()
    {
        // Same grade letters as swords, kept in a separate array.
        costumeGrade[0] = "E"; costumeGrade[1] = "D"; costumeGrade[2] = "C"; costumeGrade[3] = "B";
        costumeGrade[4] = "A"; costumeGrade[5] = "AA"; costumeGrade[6] = "AAA"; costumeGrade[7] = "S";
        costumeGrade[8] = "SS"; costumeGrade[9] = "SSS"; costumeGrade[10] = "L";

        // Costume multipliers grow more slowly than sword ones, ending at 1000 for L against
        // 50000.
        costumeBuff[0] = 1f; costumeBuff[1] = 2f; costumeBuff[2] = 5f;
        costumeBuff[3] = 10f; costumeBuff[4] = 30f; costumeBuff[5] = 50f;
        costumeBuff[6] = 100f; costumeBuff[7] = 300f; costumeBuff[8] = 500f;
        costumeBuff[9] = 700f; costumeBuff[10] = 1000f;

        // Attack speed rises by 0.1 per grade, from 0.8 at E to 1.8 at L.
        attackSpeed[0] = 0.8f; attackSpeed[1] = 0.9f; attackSpeed[2] = 1f;
        attackSpeed[3] = 1.1f; attackSpeed[4] = 1.2f; attackSpeed[5] = 1.3f;
        attackSpeed[6] = 1.4f; attackSpeed[7] = 1.5f; attackSpeed[8] = 1.6f;
        attackSpeed[9] = 1.7f; attackSpeed[10] = 1.8f;

        // Same language switch as UpdateSwordData, read again at the moment of this call.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            costumeName[0] = "일상 의복"; costumeName[1] = "훈련용 의복"; costumeName[2] = "전투 의복"; costumeName[3] = "고급 전투 의복";
            costumeName[4] = "전투 갑옷"; costumeName[5] = "최고급 갑옷"; costumeName[6] = "희귀한 갑옷"; costumeName[7] = "전사의 갑옷";
            costumeName[8] = "용병의 갑옷"; costumeName[9] = "영웅의 갑옷"; costumeName[10] = "전설의 갑옷";

            // Indices 1 and 2 use "#,###0.0", so 2 prints as "2.0" and 5 as "5.0". Every other
            // index prints without decimals, for example 700 as "700".
            costumeInfo[0] = "골드획득량 x" + string.Format("{0:#,###0}", costumeBuff[0]) + "배"; costumeInfo[1] = "골드획득량 x" + string.Format("{0:#,###0.0}", costumeBuff[1]) + "배"; costumeInfo[2] = "골드획득량 x" + string.Format("{0:#,###0.0}", costumeBuff[2]) + "배"; costumeInfo[3] = "골드획득량 x" + string.Format("{0:#,###0}", costumeBuff[3]) + "배";
            costumeInfo[4] = "골드획득량 x" + string.Format("{0:#,###0}", costumeBuff[4]) + "배"; costumeInfo[5] = "골드획득량 x" + string.Format("{0:#,###0}", costumeBuff[5]) + "배"; costumeInfo[6] = "골드획득량 x" + string.Format("{0:#,###0}", costumeBuff[6]) + "배"; costumeInfo[7] = "골드획득량 x" + string.Format("{0:#,###0}", costumeBuff[7]) + "배";
            costumeInfo[8] = "골드획득량 x" + string.Format("{0:#,###0}", costumeBuff[8]) + "배"; costumeInfo[9] = "골드획득량 x" + string.Format("{0:#,###0}", costumeBuff[9]) + "배"; costumeInfo[10] = "골드획득량 x" + string.Format("{0:#,###0}", costumeBuff[10]) + "배";

            // Each percentage equals attackSpeed[i] divided by attackSpeed[0], rounded. For
            // example 0.9 / 0.8 = 1.125 gives 113%, 1.1 / 0.8 = 1.375 gives 138%, and 1.8 / 0.8 =
            // 2.25 gives 225%. Index 0 gets no speed line.
            costumeInfo[0] += ""; costumeInfo[1] += "\n공격속도 113%"; costumeInfo[2] += "\n공격속도 125%"; costumeInfo[3] += "\n공격속도 138%";
            costumeInfo[4] += "\n공격속도 150%"; costumeInfo[5] += "\n공격속도 163%"; costumeInfo[6] += "\n공격속도 175%"; costumeInfo[7] += "\n공격속도 188%";
            costumeInfo[8] += "\n공격속도 200%"; costumeInfo[9] += "\n공격속도 213%"; costumeInfo[10] += "\n공격속도 225%";

            // Holds the same speed text without the gold line, for use on its own; index 0 is
            // empty, matching the missing line above.
            attackSpeedString[0] = string.Empty; attackSpeedString[1] = "공격속도 113%"; attackSpeedString[2] = "공격속도 125%"; attackSpeedString[3] = "공격속도 138%";
            attackSpeedString[4] = "공격속도 150%"; attackSpeedString[5] = "공격속도 163%"; attackSpeedString[6] = "공격속도 175%"; attackSpeedString[7] = "공격속도 188%";
            attackSpeedString[8] = "공격속도 200%"; attackSpeedString[9] = "공격속도 213%"; attackSpeedString[10] = "공격속도 225%";
        }
        else
        {
            costumeName[0] = "Daily Apparel"; costumeName[1] = "Training Apparel"; costumeName[2] = "Battle Apparel"; costumeName[3] = "Advanced Battel Apparel";
            costumeName[4] = "Combat Armor"; costumeName[5] = "Exquisite Armor"; costumeName[6] = "Rare Armor"; costumeName[7] = "Warrior's Armor";
            costumeName[8] = "Mercenary Armor"; costumeName[9] = "Hero's Armor"; costumeName[10] = "Legendary Armor";

            // Uses the same per-index formats as the Korean branch, without the suffix, so index 1
            // reads "Gold x2.0".
            costumeInfo[0] = "Gold x" + string.Format("{0:#,###0}", costumeBuff[0]);
            costumeInfo[1] = "Gold x" + string.Format("{0:#,###0.0}", costumeBuff[1]);
            costumeInfo[2] = "Gold x" + string.Format("{0:#,###0.0}", costumeBuff[2]);
            costumeInfo[3] = "Gold x" + string.Format("{0:#,###0}", costumeBuff[3]);
            costumeInfo[4] = "Gold x" + string.Format("{0:#,###0}", costumeBuff[4]);
            costumeInfo[5] = "Gold x" + string.Format("{0:#,###0}", costumeBuff[5]);
            costumeInfo[6] = "Gold x" + string.Format("{0:#,###0}", costumeBuff[6]);
            costumeInfo[7] = "Gold x" + string.Format("{0:#,###0}", costumeBuff[7]);
            costumeInfo[8] = "Gold x" + string.Format("{0:#,###0}", costumeBuff[8]);
            costumeInfo[9] = "Gold x" + string.Format("{0:#,###0}", costumeBuff[9]);
            costumeInfo[10] = "Gold x" + string.Format("{0:#,###0}", costumeBuff[10]);

            // Same hand-typed percentages as the Korean branch, which must change along with
            // attackSpeed.
            costumeInfo[0] += ""; costumeInfo[1] += "\nAttack Speed 113%"; costumeInfo[2] += "\nAttack Speed 125%"; costumeInfo[3] += "\nAttack Speed 138%";
            costumeInfo[4] += "\nAttack Speed 150%"; costumeInfo[5] += "\nAttack Speed 163%"; costumeInfo[6] += "\nAttack Speed 175%"; costumeInfo[7] += "\nAttack Speed 188%";
            costumeInfo[8] += "\nAttack Speed 200%"; costumeInfo[9] += "\nAttack Speed 213%"; costumeInfo[10] += "\nAttack Speed 225%";

            // English form of the stand-alone speed text; index 0 is again empty.
            attackSpeedString[0] = string.Empty; attackSpeedString[1] = "Attack Speed 113%"; attackSpeedString[2] = "Attack Speed 125%"; attackSpeedString[3] = "Attack Speed 138%";
            attackSpeedString[4] = "Attack Speed 150%"; attackSpeedString[5] = "Attack Speed 163%"; attackSpeedString[6] = "Attack Speed 175%"; attackSpeedString[7] = "Attack Speed 188%";
            attackSpeedString[8] = "Attack Speed 200%"; attackSpeedString[9] = "Attack Speed 213%"; attackSpeedString[10] = "Attack Speed 225%";
        }
    }

    public void UpdateLvDataSetting()
    {
        // Index 0 is 0, so the E grade gains nothing from levels; the rate then climbs to 5000 at
        // L.
        swordLvUpPow[0] = 0; swordLvUpPow[1] = 0.2f; swordLvUpPow[2] = 0.5f; swordLvUpPow[3] = 2f;
        swordLvUpPow[4] = 5f; swordLvUpPow[5] = 20f; swordLvUpPow[6] = 50f; swordLvUpPow[7] = 200f;
        swordLvUpPow[8] = 500f; swordLvUpPow[9] = 2500f; swordLvUpPow[10] = 5000f;

        // Costume rates level off at 20 from AAA through SSS, then rise to 50 at L.
        costumeLvUpPow[0] = 0; costumeLvUpPow[1] = 0.2f; costumeLvUpPow[2] = 0.5f; costumeLvUpPow[3] = 2f;
        costumeLvUpPow[4] = 2f; costumeLvUpPow[5] = 3f; costumeLvUpPow[6] = 20f; costumeLvUpPow[7] = 20f;
        costumeLvUpPow[8] = 20f; costumeLvUpPow[9] = 20f; costumeLvUpPow[10] = 50f;

        // Per-grade figures from 100 at D to 10000 at L, with 0 for E.
        LvUpCostPow[0] = 0;
        LvUpCostPow[1] = 100; LvUpCostPow[2] = 300; LvUpCostPow[3] = 500; LvUpCostPow[4] = 800;
        LvUpCostPow[5] = 1000; LvUpCostPow[6] = 2000; LvUpCostPow[7] = 4000; LvUpCostPow[8] = 6000;
        LvUpCostPow[9] = 8000; LvUpCostPow[10] = 10000;

        // Gem figures rise by 10 per grade from 20 at D to 100 at SSS, and both E and L are 0.
        LvUpGemCost[0] = 0;
        LvUpGemCost[1] = 20; LvUpGemCost[2] = 30; LvUpGemCost[3] = 40; LvUpGemCost[4] = 50;
        LvUpGemCost[5] = 60; LvUpGemCost[6] = 70; LvUpGemCost[7] = 80; LvUpGemCost[8] = 90;
        LvUpGemCost[9] = 100; LvUpGemCost[10] = 0;
    }

    public void UpdateLvBuffSetting()
    {
        // Fixed at 0 because the class has no E level property to read.
        SwordLvUpBuff[0] = 0;
        // Each entry is rate × (level − 1). Levels default to 1, so a grade never saved gives 0;
        // swordLvS = 4 gives 200 × 3 = 600. The product is computed in float, then widened to
        // double.
        SwordLvUpBuff[1] = swordLvUpPow[1] * (swordLvD - 1);
        SwordLvUpBuff[2] = swordLvUpPow[2] * (swordLvC - 1);
        SwordLvUpBuff[3] = swordLvUpPow[3] * (swordLvB - 1);
        SwordLvUpBuff[4] = swordLvUpPow[4] * (swordLvA - 1);
        SwordLvUpBuff[5] = swordLvUpPow[5] * (swordLvAA - 1);
        SwordLvUpBuff[6] = swordLvUpPow[6] * (swordLvAAA - 1);
        SwordLvUpBuff[7] = swordLvUpPow[7] * (swordLvS - 1);
        SwordLvUpBuff[8] = swordLvUpPow[8] * (swordLvSS - 1);
        SwordLvUpBuff[9] = swordLvUpPow[9] * (swordLvSSS - 1);
        SwordLvUpBuff[10] = swordLvUpPow[10] * (swordLvL - 1);

        CostumeLvUpBuff[0] = 0;
        // Same formula for costumes, for example costumeLvA = 11 gives 2 × 10 = 20. Each level
        // read goes to PlayerPrefs, so this reflects levels saved at the moment of the call.
        CostumeLvUpBuff[1] = costumeLvUpPow[1] * (costumeLvD - 1);
        CostumeLvUpBuff[2] = costumeLvUpPow[2] * (costumeLvC - 1);
        CostumeLvUpBuff[3] = costumeLvUpPow[3] * (costumeLvB - 1);
        CostumeLvUpBuff[4] = costumeLvUpPow[4] * (costumeLvA - 1);
        CostumeLvUpBuff[5] = costumeLvUpPow[5] * (costumeLvAA - 1);
        CostumeLvUpBuff[6] = costumeLvUpPow[6] * (costumeLvAAA - 1);
        CostumeLvUpBuff[7] = costumeLvUpPow[7] * (costumeLvS - 1);
        CostumeLvUpBuff[8] = costumeLvUpPow[8] * (costumeLvSS - 1);
        CostumeLvUpBuff[9] = costumeLvUpPow[9] * (costumeLvSSS - 1);
        CostumeLvUpBuff[10] = costumeLvUpPow[10] * (costumeLvL - 1);
    }

    /// <summary>
    /// Both default to 0 when never saved, since GetInt is called without a default. The key string
    /// matches the property name, so renaming a key orphans existing saves. Nothing in this class
    /// calls PlayerPrefs.Save.
    /// </summary>
    public int currentSword { get { return PlayerPrefs.GetInt("currentSword"); } set { PlayerPrefs.SetInt("currentSword", value); } }
    public int currentCostume { get { return PlayerPrefs.GetInt("currentCostume"); } set { PlayerPrefs.SetInt("currentCostume", value); } }

    /// <summary>
    /// The D and C sums are doubles stored as invariant-culture strings, so the decimal separator
    /// is "." whatever the device locale, and they are read back through DataCtrl.ParseSaved. A
    /// missing key returns 0 without parsing.
    /// </summary>
    public double swordSumD { get { if (PlayerPrefs.HasKey("swordSumD")) { string curSword = PlayerPrefs.GetString("swordSumD"); return DataCtrl.ParseSaved(curSword); } else { return 0; } } set { PlayerPrefs.SetString("swordSumD", value.ToString(CultureInfo.InvariantCulture)); } }
    public double swordSumC { get { if (PlayerPrefs.HasKey("swordSumC")) { string curSword = PlayerPrefs.GetString("swordSumC"); return DataCtrl.ParseSaved(curSword); } else { return 0; } } set { PlayerPrefs.SetString("swordSumC", value.ToString(CultureInfo.InvariantCulture)); } }
    /// <summary>
    /// B through L sums are plain ints, defaulting to 0 when unsaved.
    /// </summary>
    public int swordSumB { get { return PlayerPrefs.GetInt("swordSumB"); } set { PlayerPrefs.SetInt("swordSumB", value); } }
    public int swordSumA { get { return PlayerPrefs.GetInt("swordSumA"); } set { PlayerPrefs.SetInt("swordSumA", value); } }
    public int swordSumAA { get { return PlayerPrefs.GetInt("swordSumAA"); } set { PlayerPrefs.SetInt("swordSumAA", value); } }
    public int swordSumAAA { get { return PlayerPrefs.GetInt("swordSumAAA"); } set { PlayerPrefs.SetInt("swordSumAAA", value); } }
    public int swordSumS { get { return PlayerPrefs.GetInt("swordSumS"); } set { PlayerPrefs.SetInt("swordSumS", value); } }
    public int swordSumSS { get { return PlayerPrefs.GetInt("swordSumSS"); } set { PlayerPrefs.SetInt("swordSumSS", value); } }
    public int swordSumSSS { get { return PlayerPrefs.GetInt("swordSumSSS"); } set { PlayerPrefs.SetInt("swordSumSSS", value); } }
    public int swordSumL { get { return PlayerPrefs.GetInt("swordSumL"); } set { PlayerPrefs.SetInt("swordSumL", value); } }

    /// <summary>
    /// Costume D and C sums follow the same string round trip as the sword ones, with 0 for a
    /// missing key.
    /// </summary>
    public double costumeSumD { get { if (PlayerPrefs.HasKey("costumeSumD")) { string curCostume = PlayerPrefs.GetString("costumeSumD"); return DataCtrl.ParseSaved(curCostume); } else { return 0; } } set { PlayerPrefs.SetString("costumeSumD", value.ToString(CultureInfo.InvariantCulture)); } }
    public double costumeSumC { get { if (PlayerPrefs.HasKey("costumeSumC")) { string curCostume = PlayerPrefs.GetString("costumeSumC"); return DataCtrl.ParseSaved(curCostume); } else { return 0; } } set { PlayerPrefs.SetString("costumeSumC", value.ToString(CultureInfo.InvariantCulture)); } }
    /// <summary>
    /// Costume B through L sums are ints with a default of 0.
    /// </summary>
    public int costumeSumB { get { return PlayerPrefs.GetInt("costumeSumB"); } set { PlayerPrefs.SetInt("costumeSumB", value); } }
    public int costumeSumA { get { return PlayerPrefs.GetInt("costumeSumA"); } set { PlayerPrefs.SetInt("costumeSumA", value); } }
    public int costumeSumAA { get { return PlayerPrefs.GetInt("costumeSumAA"); } set { PlayerPrefs.SetInt("costumeSumAA", value); } }
    public int costumeSumAAA { get { return PlayerPrefs.GetInt("costumeSumAAA"); } set { PlayerPrefs.SetInt("costumeSumAAA", value); } }
    public int costumeSumS { get { return PlayerPrefs.GetInt("costumeSumS"); } set { PlayerPrefs.SetInt("costumeSumS", value); } }
    public int costumeSumSS { get { return PlayerPrefs.GetInt("costumeSumSS"); } set { PlayerPrefs.SetInt("costumeSumSS", value); } }
    public int costumeSumSSS { get { return PlayerPrefs.GetInt("costumeSumSSS"); } set { PlayerPrefs.SetInt("costumeSumSSS", value); } }
    public int costumeSumL { get { return PlayerPrefs.GetInt("costumeSumL"); } set { PlayerPrefs.SetInt("costumeSumL", value); } }

    /// <summary>
    /// Ints defaulting to 0 when unsaved; nothing in this class reads them.
    /// </summary>
    public int swordCheckD { get { return PlayerPrefs.GetInt("swordCheckD"); } set { PlayerPrefs.SetInt("swordCheckD", value); } }
    public int swordCheckC { get { return PlayerPrefs.GetInt("swordCheckC"); } set { PlayerPrefs.SetInt("swordCheckC", value); } }
    public int swordCheckB { get { return PlayerPrefs.GetInt("swordCheckB"); } set { PlayerPrefs.SetInt("swordCheckB", value); } }
    public int swordCheckA { get { return PlayerPrefs.GetInt("swordCheckA"); } set { PlayerPrefs.SetInt("swordCheckA", value); } }
    public int swordCheckAA { get { return PlayerPrefs.GetInt("swordCheckAA"); } set { PlayerPrefs.SetInt("swordCheckAA", value); } }
    public int swordCheckAAA { get { return PlayerPrefs.GetInt("swordCheckAAA"); } set { PlayerPrefs.SetInt("swordCheckAAA", value); } }
    public int swordCheckS { get { return PlayerPrefs.GetInt("swordCheckS"); } set { PlayerPrefs.SetInt("swordCheckS", value); } }
    public int swordCheckSS { get { return PlayerPrefs.GetInt("swordCheckSS"); } set { PlayerPrefs.SetInt("swordCheckSS", value); } }
    public int swordCheckSSS { get { return PlayerPrefs.GetInt("swordCheckSSS"); } set { PlayerPrefs.SetInt("swordCheckSSS", value); } }
    public int swordCheckL { get { return PlayerPrefs.GetInt("swordCheckL"); } set { PlayerPrefs.SetInt("swordCheckL", value); } }

    /// <summary>
    /// Costume counterparts of the sword check values, also defaulting to 0.
    /// </summary>
    public int costumeCheckD { get { return PlayerPrefs.GetInt("costumeCheckD"); } set { PlayerPrefs.SetInt("costumeCheckD", value); } }
    public int costumeCheckC { get { return PlayerPrefs.GetInt("costumeCheckC"); } set { PlayerPrefs.SetInt("costumeCheckC", value); } }
    public int costumeCheckB { get { return PlayerPrefs.GetInt("costumeCheckB"); } set { PlayerPrefs.SetInt("costumeCheckB", value); } }
    public int costumeCheckA { get { return PlayerPrefs.GetInt("costumeCheckA"); } set { PlayerPrefs.SetInt("costumeCheckA", value); } }
    public int costumeCheckAA { get { return PlayerPrefs.GetInt("costumeCheckAA"); } set { PlayerPrefs.SetInt("costumeCheckAA", value); } }
    public int costumeCheckAAA { get { return PlayerPrefs.GetInt("costumeCheckAAA"); } set { PlayerPrefs.SetInt("costumeCheckAAA", value); } }
    public int costumeCheckS { get { return PlayerPrefs.GetInt("costumeCheckS"); } set { PlayerPrefs.SetInt("costumeCheckS", value); } }
    public int costumeCheckSS { get { return PlayerPrefs.GetInt("costumeCheckSS"); } set { PlayerPrefs.SetInt("costumeCheckSS", value); } }
    public int costumeCheckSSS { get { return PlayerPrefs.GetInt("costumeCheckSSS"); } set { PlayerPrefs.SetInt("costumeCheckSSS", value); } }
    public int costumeCheckL { get { return PlayerPrefs.GetInt("costumeCheckL"); } set { PlayerPrefs.SetInt("costumeCheckL", value); } }

    /// <summary>
    /// The default of 1 is why UpdateLvBuffSetting subtracts 1. There is no E level property, which
    /// matches the fixed 0 at index 0 of the buff arrays.
    /// </summary>
    public int swordLvD { get { return PlayerPrefs.GetInt("swordLvD", 1); } set { PlayerPrefs.SetInt("swordLvD", value); } }
    public int swordLvC { get { return PlayerPrefs.GetInt("swordLvC", 1); } set { PlayerPrefs.SetInt("swordLvC", value); } }
    public int swordLvB { get { return PlayerPrefs.GetInt("swordLvB", 1); } set { PlayerPrefs.SetInt("swordLvB", value); } }
    public int swordLvA { get { return PlayerPrefs.GetInt("swordLvA", 1); } set { PlayerPrefs.SetInt("swordLvA", value); } }
    public int swordLvAA { get { return PlayerPrefs.GetInt("swordLvAA", 1); } set { PlayerPrefs.SetInt("swordLvAA", value); } }
    public int swordLvAAA { get { return PlayerPrefs.GetInt("swordLvAAA", 1); } set { PlayerPrefs.SetInt("swordLvAAA", value); } }
    public int swordLvS { get { return PlayerPrefs.GetInt("swordLvS", 1); } set { PlayerPrefs.SetInt("swordLvS", value); } }
    public int swordLvSS { get { return PlayerPrefs.GetInt("swordLvSS", 1); } set { PlayerPrefs.SetInt("swordLvSS", value); } }
    public int swordLvSSS { get { return PlayerPrefs.GetInt("swordLvSSS", 1); } set { PlayerPrefs.SetInt("swordLvSSS", value); } }
    public int swordLvL { get { return PlayerPrefs.GetInt("swordLvL", 1); } set { PlayerPrefs.SetInt("swordLvL", value); } }

    /// <summary>
    /// Writing a costume level does not update CostumeLvUpBuff; UpdateLvBuffSetting must run again
    /// for the new level to count.
    /// </summary>
    public int costumeLvD { get { return PlayerPrefs.GetInt("costumeLvD", 1); } set { PlayerPrefs.SetInt("costumeLvD", value); } }
    public int costumeLvC { get { return PlayerPrefs.GetInt("costumeLvC", 1); } set { PlayerPrefs.SetInt("costumeLvC", value); } }
    public int costumeLvB { get { return PlayerPrefs.GetInt("costumeLvB", 1); } set { PlayerPrefs.SetInt("costumeLvB", value); } }
    public int costumeLvA { get { return PlayerPrefs.GetInt("costumeLvA", 1); } set { PlayerPrefs.SetInt("costumeLvA", value); } }
    public int costumeLvAA { get { return PlayerPrefs.GetInt("costumeLvAA", 1); } set { PlayerPrefs.SetInt("costumeLvAA", value); } }
    public int costumeLvAAA { get { return PlayerPrefs.GetInt("costumeLvAAA", 1); } set { PlayerPrefs.SetInt("costumeLvAAA", value); } }
    public int costumeLvS { get { return PlayerPrefs.GetInt("costumeLvS", 1); } set { PlayerPrefs.SetInt("costumeLvS", value); } }
    public int costumeLvSS { get { return PlayerPrefs.GetInt("costumeLvSS", 1); } set { PlayerPrefs.SetInt("costumeLvSS", value); } }
    public int costumeLvSSS { get { return PlayerPrefs.GetInt("costumeLvSSS", 1); } set { PlayerPrefs.SetInt("costumeLvSSS", value); } }
    public int costumeLvL { get { return PlayerPrefs.GetInt("costumeLvL", 1); } set { PlayerPrefs.SetInt("costumeLvL", value); } }
    
}
