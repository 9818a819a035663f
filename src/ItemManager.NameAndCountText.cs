/*
 * Fills the sword and costume inventory texts from ItemData.itemData, one slot per grade: index 0
 * has no grade check, and indexes 1 to 10 stand for D, C, B, A, AA, AAA, S, SS, SSS and L. The
 * name-and-info updates show a slot as "???" in gray while its check value is 0, and otherwise
 * show its name, its buff plus level-up buff, and its thumbnail and grade colors from shared color
 * arrays. Each slot picks Korean or English from DataCtrl.dataCtrl.LanguageSetting. The count
 * updates print each grade's sum value. Nothing is cached, and every write reads the current data.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ItemManager : MonoBehaviour
{
    /// <summary>
    /// Reads the static ItemData.itemData and DataCtrl.dataCtrl, so both must be set before the
    /// first call. SwordNameText, SwordInfoText, SwordThumnail and SwordGradeText need 11 entries,
    /// and swordName, swordBuff, SwordLvUpBuff, thumnailColor and gradeTextColor must reach index
    /// 10. Slots 0 to 2 print the buff sum with one decimal and slots 3 to 10 print it as a grouped
    /// whole number, and the costume update keeps the same split.
    /// </summary>
    private void UpdateSwordItemNameInfoText()
    {
        // Slot 0 is written only while currentSword is 0. For any other value its texts and colors
        // keep whatever they last showed, and it has no "???" branch.
        if (ItemData.itemData.currentSword == 0)
        {
            // The name comes straight from swordName[0] in either language, and only the info line
            // is localized.
            SwordNameText[0].text = ItemData.itemData.swordName[0];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                // LanguageSetting 1 picks the Korean label with 배 after the number, and any other
                // value falls to the English branch. "0.0" always shows one decimal in the current
                // culture's notation: a buff of 2 plus a level-up buff of 0.5 prints x2.5, and a
                // sum of 2 prints x2.0.
                SwordInfoText[0].text = "공격력 x" + (ItemData.itemData.swordBuff[0] + ItemData.itemData.SwordLvUpBuff[0]).ToString("0.0") + "배";
            }
            else
            {
                // Same number as the Korean line, with nothing after it.
                SwordInfoText[0].text = "Damage x" + (ItemData.itemData.swordBuff[0] + ItemData.itemData.SwordLvUpBuff[0]).ToString("0.0");
            }
            // Index 0 of thumnailColor and gradeTextColor also colors costume slot 0, so both
            // panels color their first slot alike.
            SwordThumnail[0].GetComponent<Image>().color = ItemData.itemData.thumnailColor[0];
            SwordGradeText[0].color = ItemData.itemData.gradeTextColor[0];
        }

        // A check value of 0 hides every part of the slot. Any nonzero value reveals it, not only
        // 1. Sword slots test only the check, while UpdateCostumeItemImage also accepts a nonzero
        // sum.
        if (ItemData.itemData.swordCheckD == 0)
        {
            // The info is blanked as well, so an unchecked grade shows neither its name nor its
            // multiplier.
            SwordNameText[1].text = "???";
            SwordInfoText[1].text = "???";
            // Gray overrides the grade colors, and once the check turns nonzero the else branch
            // restores them from thumnailColor and gradeTextColor.
            SwordThumnail[1].GetComponent<Image>().color = Color.gray;
            SwordGradeText[1].color = Color.gray;
        }
        else
        {
            // Index 1 in every array is grade D, paired with swordCheckD.
            SwordNameText[1].text = ItemData.itemData.swordName[1];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                // Same one-decimal format as slot 0: a buff sum of 3 with no level-up bonus prints
                // x3.0.
                SwordInfoText[1].text = "공격력 x" + (ItemData.itemData.swordBuff[1] + ItemData.itemData.SwordLvUpBuff[1]).ToString("0.0") + "배";
            }
            else
            {
                SwordInfoText[1].text = "Damage x" + (ItemData.itemData.swordBuff[1] + ItemData.itemData.SwordLvUpBuff[1]).ToString("0.0");
            }
            SwordThumnail[1].GetComponent<Image>().color = ItemData.itemData.thumnailColor[1];
            SwordGradeText[1].color = ItemData.itemData.gradeTextColor[1];
        }
        // Grade C at index 2 is the last slot printed with one decimal.
        if (ItemData.itemData.swordCheckC == 0)
        {
            SwordNameText[2].text = "???";
            SwordInfoText[2].text = "???";
            SwordThumnail[2].GetComponent<Image>().color = Color.gray;
            SwordGradeText[2].color = Color.gray;
        }
        else
        {
            SwordNameText[2].text = ItemData.itemData.swordName[2];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                // A sum of 7.26 shows as x7.3 here.
                SwordInfoText[2].text = "공격력 x" + (ItemData.itemData.swordBuff[2] + ItemData.itemData.SwordLvUpBuff[2]).ToString("0.0") + "배";
            }
            else
            {
                SwordInfoText[2].text = "Damage x" + (ItemData.itemData.swordBuff[2] + ItemData.itemData.SwordLvUpBuff[2]).ToString("0.0");
            }
            SwordThumnail[2].GetComponent<Image>().color = ItemData.itemData.thumnailColor[2];
            SwordGradeText[2].color = ItemData.itemData.gradeTextColor[2];
        }
        // From grade B onward the buff prints as a grouped whole number in both languages.
        if (ItemData.itemData.swordCheckB == 0)
        {
            SwordNameText[3].text = "???";
            SwordInfoText[3].text = "???";
            SwordThumnail[3].GetComponent<Image>().color = Color.gray;
            SwordGradeText[3].color = Color.gray;
        }
        else
        {
            SwordNameText[3].text = ItemData.itemData.swordName[3];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                // "{0:#,###0}" rounds to a whole number and inserts the current culture's group
                // separator, and the final 0 makes a zero sum print 0 instead of nothing. Under a
                // culture that groups thousands with commas, 12345.6 prints 12,346 and 2.4 prints
                // 2, so fractions no longer show from this slot on.
                SwordInfoText[3].text = "공격력 x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[3] + ItemData.itemData.SwordLvUpBuff[3])) + "배";
            }
            else
            {
                // English variant of the same formatted number, without the trailing unit.
                SwordInfoText[3].text = "Damage x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[3] + ItemData.itemData.SwordLvUpBuff[3]));
            }
            SwordThumnail[3].GetComponent<Image>().color = ItemData.itemData.thumnailColor[3];
            SwordGradeText[3].color = ItemData.itemData.gradeTextColor[3];
        }
        // Grade A, index 4.
        if (ItemData.itemData.swordCheckA == 0)
        {
            SwordNameText[4].text = "???";
            SwordInfoText[4].text = "???";
            SwordThumnail[4].GetComponent<Image>().color = Color.gray;
            SwordGradeText[4].color = Color.gray;
        }
        else
        {
            SwordNameText[4].text = ItemData.itemData.swordName[4];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                // Under comma grouping a sum of 25000 prints x25,000.
                SwordInfoText[4].text = "공격력 x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[4] + ItemData.itemData.SwordLvUpBuff[4])) + "배";
            }
            else
            {
                SwordInfoText[4].text = "Damage x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[4] + ItemData.itemData.SwordLvUpBuff[4]));
            }
            SwordThumnail[4].GetComponent<Image>().color = ItemData.itemData.thumnailColor[4];
            SwordGradeText[4].color = ItemData.itemData.gradeTextColor[4];
        }
        // Grade AA, index 5.
        if (ItemData.itemData.swordCheckAA == 0)
        {
            SwordNameText[5].text = "???";
            SwordInfoText[5].text = "???";
            SwordThumnail[5].GetComponent<Image>().color = Color.gray;
            SwordGradeText[5].color = Color.gray;
        }
        else
        {
            SwordNameText[5].text = ItemData.itemData.swordName[5];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordInfoText[5].text = "공격력 x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[5] + ItemData.itemData.SwordLvUpBuff[5])) + "배";
            }
            else
            {
                SwordInfoText[5].text = "Damage x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[5] + ItemData.itemData.SwordLvUpBuff[5]));
            }
            SwordThumnail[5].GetComponent<Image>().color = ItemData.itemData.thumnailColor[5];
            SwordGradeText[5].color = ItemData.itemData.gradeTextColor[5];
        }
        // Grade AAA, index 6.
        if (ItemData.itemData.swordCheckAAA == 0)
        {
            SwordNameText[6].text = "???";
            SwordInfoText[6].text = "???";
            SwordThumnail[6].GetComponent<Image>().color = Color.gray;
            SwordGradeText[6].color = Color.gray;
        }
        else
        {
            SwordNameText[6].text = ItemData.itemData.swordName[6];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordInfoText[6].text = "공격력 x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[6] + ItemData.itemData.SwordLvUpBuff[6])) + "배";
            }
            else
            {
                SwordInfoText[6].text = "Damage x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[6] + ItemData.itemData.SwordLvUpBuff[6]));
            }
            SwordThumnail[6].GetComponent<Image>().color = ItemData.itemData.thumnailColor[6];
            SwordGradeText[6].color = ItemData.itemData.gradeTextColor[6];
        }
        // Grade S, index 7.
        if (ItemData.itemData.swordCheckS == 0)
        {
            SwordNameText[7].text = "???";
            SwordInfoText[7].text = "???";
            SwordThumnail[7].GetComponent<Image>().color = Color.gray;
            SwordGradeText[7].color = Color.gray;
        }
        else
        {
            SwordNameText[7].text = ItemData.itemData.swordName[7];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordInfoText[7].text = "공격력 x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[7] + ItemData.itemData.SwordLvUpBuff[7])) + "배";
            }
            else
            {
                SwordInfoText[7].text = "Damage x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[7] + ItemData.itemData.SwordLvUpBuff[7]));
            }
            SwordThumnail[7].GetComponent<Image>().color = ItemData.itemData.thumnailColor[7];
            SwordGradeText[7].color = ItemData.itemData.gradeTextColor[7];
        }
        // Grade SS, index 8.
        if (ItemData.itemData.swordCheckSS == 0)
        {
            SwordNameText[8].text = "???";
            SwordInfoText[8].text = "???";
            SwordThumnail[8].GetComponent<Image>().color = Color.gray;
            SwordGradeText[8].color = Color.gray;
        }
        else
        {
            SwordNameText[8].text = ItemData.itemData.swordName[8];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordInfoText[8].text = "공격력 x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[8] + ItemData.itemData.SwordLvUpBuff[8])) + "배";
            }
            else
            {
                SwordInfoText[8].text = "Damage x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[8] + ItemData.itemData.SwordLvUpBuff[8]));
            }
            SwordThumnail[8].GetComponent<Image>().color = ItemData.itemData.thumnailColor[8];
            SwordGradeText[8].color = ItemData.itemData.gradeTextColor[8];
        }
        // Grade SSS, index 9.
        if (ItemData.itemData.swordCheckSSS == 0)
        {
            SwordNameText[9].text = "???";
            SwordInfoText[9].text = "???";
            SwordThumnail[9].GetComponent<Image>().color = Color.gray;
            SwordGradeText[9].color = Color.gray;
        }
        else
        {
            SwordNameText[9].text = ItemData.itemData.swordName[9];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordInfoText[9].text = "공격력 x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[9] + ItemData.itemData.SwordLvUpBuff[9])) + "배";
            }
            else
            {
                SwordInfoText[9].text = "Damage x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[9] + ItemData.itemData.SwordLvUpBuff[9]));
            }
            SwordThumnail[9].GetComponent<Image>().color = ItemData.itemData.thumnailColor[9];
            SwordGradeText[9].color = ItemData.itemData.gradeTextColor[9];
        }
        // Grade L, index 10, is the last slot, so every array read here must reach this index.
        if (ItemData.itemData.swordCheckL == 0)
        {
            SwordNameText[10].text = "???";
            SwordInfoText[10].text = "???";
            SwordThumnail[10].GetComponent<Image>().color = Color.gray;
            SwordGradeText[10].color = Color.gray;
        }
        else
        {
            SwordNameText[10].text = ItemData.itemData.swordName[10];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordInfoText[10].text = "공격력 x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[10] + ItemData.itemData.SwordLvUpBuff[10])) + "배";
            }
            else
            {
                SwordInfoText[10].text = "Damage x" + string.Format("{0:#,###0}", (ItemData.itemData.swordBuff[10] + ItemData.itemData.SwordLvUpBuff[10]));
            }
            SwordThumnail[10].GetComponent<Image>().color = ItemData.itemData.thumnailColor[10];
            SwordGradeText[10].color = ItemData.itemData.gradeTextColor[10];
        }
    }

    /// <summary>
    /// Mirrors the sword update for costumes, with the same gates, colors and number formats over
    /// CostumeNameText, CostumeInfoText, CostumeThumnail and CostumeGradeText. The info text has
    /// two lines: first the gold multiplier from costumeBuff plus CostumeLvUpBuff, then the
    /// attackSpeedString of the same index, used unchanged in both languages.
    /// </summary>
    private void UpdateCostumeItemNameInfoText()
    {
        // Costume slot 0 is written only while currentCostume is 0, and otherwise keeps its
        // previous content.
        if (ItemData.itemData.currentCostume == 0)
        {
            // The name is the same in both languages; only the info text is localized.
            CostumeNameText[0].text = ItemData.itemData.costumeName[0];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                // The Korean line puts 배 before the newline, and the English line has only the
                // newline. Example: costumeBuff 1.5 and CostumeLvUpBuff 0.2 give Gold x1.7 in
                // English, with attackSpeedString[0] on the next line.
                CostumeInfoText[0].text =
              "골드획득량 x" + (ItemData.itemData.costumeBuff[0] + ItemData.itemData.CostumeLvUpBuff[0]).ToString("0.0") + "배\n" +
              ItemData.itemData.attackSpeedString[0];
            }
            else
            {
                CostumeInfoText[0].text =
              "Gold x" + (ItemData.itemData.costumeBuff[0] + ItemData.itemData.CostumeLvUpBuff[0]).ToString("0.0") + "\n" +
              ItemData.itemData.attackSpeedString[0];
            }

            // Same color entries as sword slot 0.
            CostumeThumnail[0].GetComponent<Image>().color = ItemData.itemData.thumnailColor[0];
            CostumeGradeText[0].color = ItemData.itemData.gradeTextColor[0];
        }

        // Only the check value gates this text, whereas UpdateCostumeItemImage also looks at
        // costumeSumD.
        if (ItemData.itemData.costumeCheckD == 0)
        {
            CostumeNameText[1].text = "???";
            CostumeInfoText[1].text = "???";
            CostumeThumnail[1].GetComponent<Image>().color = Color.gray;
            CostumeGradeText[1].color = Color.gray;
        }
        else
        {
            CostumeNameText[1].text = ItemData.itemData.costumeName[1];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                CostumeInfoText[1].text =
             "골드획득량 x" + (ItemData.itemData.costumeBuff[1] + ItemData.itemData.CostumeLvUpBuff[1]).ToString("0.0") + "배\n" +
             ItemData.itemData.attackSpeedString[1];
            }
            else
            {
                CostumeInfoText[1].text =
             "Gold x" + (ItemData.itemData.costumeBuff[1] + ItemData.itemData.CostumeLvUpBuff[1]).ToString("0.0") + "\n" +
             ItemData.itemData.attackSpeedString[1];
            }
            CostumeThumnail[1].GetComponent<Image>().color = ItemData.itemData.thumnailColor[1];
            CostumeGradeText[1].color = ItemData.itemData.gradeTextColor[1];
        }

        if (ItemData.itemData.costumeCheckC == 0)
        {
            CostumeNameText[2].text = "???";
            CostumeInfoText[2].text = "???";
            CostumeThumnail[2].GetComponent<Image>().color = Color.gray;
            CostumeGradeText[2].color = Color.gray;
        }
        else
        {
            CostumeNameText[2].text = ItemData.itemData.costumeName[2];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                // Korean variant of the same two lines, with 배 before the newline.
                CostumeInfoText[2].text =
                "골드획득량 x" + (ItemData.itemData.costumeBuff[2] + ItemData.itemData.CostumeLvUpBuff[2]).ToString("0.0") + "배\n" +
                ItemData.itemData.attackSpeedString[2];
            }
            else
            {
                CostumeInfoText[2].text =
            "Gold x" + (ItemData.itemData.costumeBuff[2] + ItemData.itemData.CostumeLvUpBuff[2]).ToString("0.0") + "\n" +
            ItemData.itemData.attackSpeedString[2];
            }
            CostumeThumnail[2].GetComponent<Image>().color = ItemData.itemData.thumnailColor[2];
            CostumeGradeText[2].color = ItemData.itemData.gradeTextColor[2];
        }
        if (ItemData.itemData.costumeCheckB == 0)
        {
            CostumeNameText[3].text = "???";
            CostumeInfoText[3].text = "???";
            CostumeThumnail[3].GetComponent<Image>().color = Color.gray;
            CostumeGradeText[3].color = Color.gray;
        }
        else
        {
            CostumeNameText[3].text = ItemData.itemData.costumeName[3];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                // From grade B the gold multiplier switches to the grouped whole-number format, as
                // for swords: under comma grouping a sum of 40 prints x40 and 1234.6 prints
                // x1,235.
                CostumeInfoText[3].text =
             "골드획득량 x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[3] + ItemData.itemData.CostumeLvUpBuff[3])) + "배\n" +
             ItemData.itemData.attackSpeedString[3];
            }
            else
            {
                // English variant: Gold x, the whole number, a newline, then the attack speed
                // string.
                CostumeInfoText[3].text =
             "Gold x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[3] + ItemData.itemData.CostumeLvUpBuff[3])) + "\n" +
             ItemData.itemData.attackSpeedString[3];
            }
            CostumeThumnail[3].GetComponent<Image>().color = ItemData.itemData.thumnailColor[3];
            CostumeGradeText[3].color = ItemData.itemData.gradeTextColor[3];
        }
        if (ItemData.itemData.costumeCheckA == 0)
        {
            CostumeNameText[4].text = "???";
            CostumeInfoText[4].text = "???";
            CostumeThumnail[4].GetComponent<Image>().color = Color.gray;
            CostumeGradeText[4].color = Color.gray;
        }
        else
        {
            CostumeNameText[4].text = ItemData.itemData.costumeName[4];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                CostumeInfoText[4].text =
             "골드획득량 x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[4] + ItemData.itemData.CostumeLvUpBuff[4])) + "배\n" +
             ItemData.itemData.attackSpeedString[4];
            }
            else
            {
                CostumeInfoText[4].text =
             "Gold x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[4] + ItemData.itemData.CostumeLvUpBuff[4])) + "\n" +
             ItemData.itemData.attackSpeedString[4];
            }
            CostumeThumnail[4].GetComponent<Image>().color = ItemData.itemData.thumnailColor[4];
            CostumeGradeText[4].color = ItemData.itemData.gradeTextColor[4];
        }
        if (ItemData.itemData.costumeCheckAA == 0)
        {
            CostumeNameText[5].text = "???";
            CostumeInfoText[5].text = "???";
            CostumeThumnail[5].GetComponent<Image>().color = Color.gray;
            CostumeGradeText[5].color = Color.gray;
        }
        else
        {
            CostumeNameText[5].text = ItemData.itemData.costumeName[5];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                CostumeInfoText[5].text =
            "골드획득량 x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[5] + ItemData.itemData.CostumeLvUpBuff[5])) + "배\n" +
            ItemData.itemData.attackSpeedString[5];
            }
            else
            {
                CostumeInfoText[5].text =
            "Gold x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[5] + ItemData.itemData.CostumeLvUpBuff[5])) + "\n" +
            ItemData.itemData.attackSpeedString[5];
            }
            CostumeThumnail[5].GetComponent<Image>().color = ItemData.itemData.thumnailColor[5];
            CostumeGradeText[5].color = ItemData.itemData.gradeTextColor[5];
        }
        if (ItemData.itemData.costumeCheckAAA == 0)
        {
            CostumeNameText[6].text = "???";
            CostumeInfoText[6].text = "???";
            CostumeThumnail[6].GetComponent<Image>().color = Color.gray;
            CostumeGradeText[6].color = Color.gray;
        }
        else
        {
            CostumeNameText[6].text = ItemData.itemData.costumeName[6];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                CostumeInfoText[6].text =
            "골드획득량 x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[6] + ItemData.itemData.CostumeLvUpBuff[6])) + "배\n" +
            ItemData.itemData.attackSpeedString[6];
            }
            else
            {
                CostumeInfoText[6].text =
            "Gold x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[6] + ItemData.itemData.CostumeLvUpBuff[6])) + "\n" +
            ItemData.itemData.attackSpeedString[6];
            }
            CostumeThumnail[6].GetComponent<Image>().color = ItemData.itemData.thumnailColor[6];
            CostumeGradeText[6].color = ItemData.itemData.gradeTextColor[6];
        }
        if (ItemData.itemData.costumeCheckS == 0)
        {
            CostumeNameText[7].text = "???";
            CostumeInfoText[7].text = "???";
            CostumeThumnail[7].GetComponent<Image>().color = Color.gray;
            CostumeGradeText[7].color = Color.gray;
        }
        else
        {
            CostumeNameText[7].text = ItemData.itemData.costumeName[7];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                CostumeInfoText[7].text =
             "골드획득량 x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[7] + ItemData.itemData.CostumeLvUpBuff[7])) + "배\n" +
             ItemData.itemData.attackSpeedString[7];
            }
            else
            {
                CostumeInfoText[7].text =
             "Gold x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[7] + ItemData.itemData.CostumeLvUpBuff[7])) + "\n" +
             ItemData.itemData.attackSpeedString[7];
            }
            CostumeThumnail[7].GetComponent<Image>().color = ItemData.itemData.thumnailColor[7];
            CostumeGradeText[7].color = ItemData.itemData.gradeTextColor[7];
        }
        if (ItemData.itemData.costumeCheckSS == 0)
        {
            CostumeNameText[8].text = "???";
            CostumeInfoText[8].text = "???";
            CostumeThumnail[8].GetComponent<Image>().color = Color.gray;
            CostumeGradeText[8].color = Color.gray;
        }
        else
        {
            CostumeNameText[8].text = ItemData.itemData.costumeName[8];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                CostumeInfoText[8].text =
             "골드획득량 x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[8] + ItemData.itemData.CostumeLvUpBuff[8])) + "배\n" +
             ItemData.itemData.attackSpeedString[8];
            }
            else
            {
                CostumeInfoText[8].text =
             "Gold x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[8] + ItemData.itemData.CostumeLvUpBuff[8])) + "\n" +
             ItemData.itemData.attackSpeedString[8];
            }
            CostumeThumnail[8].GetComponent<Image>().color = ItemData.itemData.thumnailColor[8];
            CostumeGradeText[8].color = ItemData.itemData.gradeTextColor[8];
        }
        if (ItemData.itemData.costumeCheckSSS == 0)
        {
            CostumeNameText[9].text = "???";
            CostumeInfoText[9].text = "???";
            CostumeThumnail[9].GetComponent<Image>().color = Color.gray;
            CostumeGradeText[9].color = Color.gray;
        }
        else
        {
            CostumeNameText[9].text = ItemData.itemData.costumeName[9];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                CostumeInfoText[9].text =
             "골드획득량 x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[9] + ItemData.itemData.CostumeLvUpBuff[9])) + "배\n" +
             ItemData.itemData.attackSpeedString[9];
            }
            else
            {
                CostumeInfoText[9].text =
             "Gold x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[9] + ItemData.itemData.CostumeLvUpBuff[9])) + "\n" +
             ItemData.itemData.attackSpeedString[9];
            }
            CostumeThumnail[9].GetComponent<Image>().color = ItemData.itemData.thumnailColor[9];
            CostumeGradeText[9].color = ItemData.itemData.gradeTextColor[9];
        }
        // Grade L, index 10, closes the costume slots.
        if (ItemData.itemData.costumeCheckL == 0)
        {
            CostumeNameText[10].text = "???";
            CostumeInfoText[10].text = "???";
            CostumeThumnail[10].GetComponent<Image>().color = Color.gray;
            CostumeGradeText[10].color = Color.gray;
        }
        else
        {
            CostumeNameText[10].text = ItemData.itemData.costumeName[10];
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                CostumeInfoText[10].text =
             "골드획득량 x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[10] + ItemData.itemData.CostumeLvUpBuff[10])) + "배\n" +
              ItemData.itemData.attackSpeedString[10];
            }
            else
            {
                CostumeInfoText[10].text =
             "Gold x" + string.Format("{0:#,###0}", (ItemData.itemData.costumeBuff[10] + ItemData.itemData.CostumeLvUpBuff[10])) + "\n" +
              ItemData.itemData.attackSpeedString[10];
            }
            CostumeThumnail[10].GetComponent<Image>().color = ItemData.itemData.thumnailColor[10];
            CostumeGradeText[10].color = ItemData.itemData.gradeTextColor[10];
        }
    }

    /// <summary>
    /// Writes each sword grade's sum value into SwordSumText with an x prefix, using the same
    /// grouped whole-number format as the higher-grade buffs. No slot is hidden here, so an
    /// unchecked grade still shows its sum.
    /// </summary>
    private void UpdateSwordSumText()
    {
        // Slot 0 has no sum value and is fixed at x1.
        SwordSumText[0].text = "x1";
        // The trailing 0 in the format makes a sum of 0 print x0, and 1234 prints x1,234 under
        // comma grouping.
        SwordSumText[1].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.swordSumD);
        SwordSumText[2].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.swordSumC);
        SwordSumText[3].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.swordSumB);
        SwordSumText[4].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.swordSumA);
        SwordSumText[5].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.swordSumAA);
        SwordSumText[6].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.swordSumAAA);
        SwordSumText[7].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.swordSumS);
        SwordSumText[8].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.swordSumSS);
        SwordSumText[9].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.swordSumSSS);
        // swordSumL feeds the last slot, index 10.
        SwordSumText[10].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.swordSumL);
    }

    /// <summary>
    /// The costume counterpart reads the costumeSum values in the same grade order and also fixes
    /// slot 0 at x1.
    /// </summary>
    private void UpdateCostumeSumText()
    {
        CostumeSumText[0].text = "x1";
        // These are the same sums UpdateCostumeItemImage tests when it colors the costume images.
        CostumeSumText[1].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.costumeSumD);
        CostumeSumText[2].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.costumeSumC);
        CostumeSumText[3].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.costumeSumB);
        CostumeSumText[4].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.costumeSumA);
        CostumeSumText[5].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.costumeSumAA);
        CostumeSumText[6].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.costumeSumAAA);
        CostumeSumText[7].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.costumeSumS);
        CostumeSumText[8].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.costumeSumSS);
        CostumeSumText[9].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.costumeSumSSS);
        CostumeSumText[10].text = "x" + string.Format("{0:#,###0}", ItemData.itemData.costumeSumL);
    }
}
