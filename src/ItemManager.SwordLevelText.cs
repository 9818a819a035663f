/*
 * Rebuilds the ten sword rows of the reinforcement screen in one pass from shared game state. It
 * reads the singletons ItemData.itemData, MonsterData.monsterData and DataCtrl.dataCtrl, and
 * writes only SwordLvUpCost and the UI arrays of this partial ItemManager. The order is fixed: it
 * first fills SwordLvUpCost for slots 1 to 10, then sets level labels, cost lines and their
 * colors, then gold and gem button captions. Last, it colors both buttons by comparing gold
 * against the costs just computed and gems against a flat 100. Every array is used from index 1 to
 * 10, so index 0 is never touched here, and text is Korean when LanguageSetting is 1 and English
 * for any other value.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ItemManager : MonoBehaviour
{
    /// <summary>
    /// Takes no parameters and returns nothing. Each slot pairs one level field and one flag field
    /// in ItemData: slot 1 uses swordLvD and swordCheckD, slot 2 swordLvC and swordCheckC, and so
    /// on up to slot 10 with swordLvL and swordCheckL. Because slot 10 is addressed directly, every
    /// array written or read here needs at least 11 elements. Running it twice with unchanged state
    /// produces the same screen, so it can be re-run after any change to levels, flags, gold, gems
    /// or language.
    /// </summary>
    private void UpdateSwordLvText()
    {
        // The cost of slot k is the product of three factors: reward[3k-2] from MonsterData,
        // costumeBuff[k-1], and LvUpCostPow at the slot's current level. For slot 1 that is
        // reward[1] * costumeBuff[0] * LvUpCostPow[swordLvD]. The cost is computed even when the
        // flag is not 1 or the level is already 10, so LvUpCostPow must have an entry at index 10.
        SwordLvUpCost[1] = (MonsterData.monsterData.reward[1] * ItemData.itemData.costumeBuff[0] * ItemData.itemData.LvUpCostPow[ItemData.itemData.swordLvD]);
        // Slot 2 moves the reward index on by 3 and the buff index by 1. Checking 3k-2 with k = 2
        // gives reward[4], paired with costumeBuff[1].
        SwordLvUpCost[2] = (MonsterData.monsterData.reward[4] * ItemData.itemData.costumeBuff[1] * ItemData.itemData.LvUpCostPow[ItemData.itemData.swordLvC]);
        SwordLvUpCost[3] = (MonsterData.monsterData.reward[7] * ItemData.itemData.costumeBuff[2] * ItemData.itemData.LvUpCostPow[ItemData.itemData.swordLvB]);
        // Slot 4: 3*4-2 = 10, matching reward[10], with costumeBuff[3] and the level swordLvA.
        SwordLvUpCost[4] = (MonsterData.monsterData.reward[10] * ItemData.itemData.costumeBuff[3] * ItemData.itemData.LvUpCostPow[ItemData.itemData.swordLvA]);
        SwordLvUpCost[5] = (MonsterData.monsterData.reward[13] * ItemData.itemData.costumeBuff[4] * ItemData.itemData.LvUpCostPow[ItemData.itemData.swordLvAA]);
        // Slot 6: 3*6-2 = 16, matching reward[16], with costumeBuff[5] and the level swordLvAAA.
        SwordLvUpCost[6] = (MonsterData.monsterData.reward[16] * ItemData.itemData.costumeBuff[5] * ItemData.itemData.LvUpCostPow[ItemData.itemData.swordLvAAA]);
        SwordLvUpCost[7] = (MonsterData.monsterData.reward[19] * ItemData.itemData.costumeBuff[6] * ItemData.itemData.LvUpCostPow[ItemData.itemData.swordLvS]);
        // Slot 8: 3*8-2 = 22, matching reward[22], with costumeBuff[7].
        SwordLvUpCost[8] = (MonsterData.monsterData.reward[22] * ItemData.itemData.costumeBuff[7] * ItemData.itemData.LvUpCostPow[ItemData.itemData.swordLvSS]);
        SwordLvUpCost[9] = (MonsterData.monsterData.reward[25] * ItemData.itemData.costumeBuff[8] * ItemData.itemData.LvUpCostPow[ItemData.itemData.swordLvSSS]);
        // The last slot reaches reward[28], so the reward array must hold at least 29 entries and
        // costumeBuff at least 10.
        SwordLvUpCost[10] = (MonsterData.monsterData.reward[28] * ItemData.itemData.costumeBuff[9] * ItemData.itemData.LvUpCostPow[ItemData.itemData.swordLvL]);

        // Level labels are written for all ten slots whatever their flag; only their color, set
        // further down, depends on the flag. A level of 7 shows as "Lv.7".
        SwordLvText[1].text = "Lv." + ItemData.itemData.swordLvD;
        SwordLvText[2].text = "Lv." + ItemData.itemData.swordLvC;
        SwordLvText[3].text = "Lv." + ItemData.itemData.swordLvB;
        SwordLvText[4].text = "Lv." + ItemData.itemData.swordLvA;
        SwordLvText[5].text = "Lv." + ItemData.itemData.swordLvAA;
        SwordLvText[6].text = "Lv." + ItemData.itemData.swordLvAAA;
        SwordLvText[7].text = "Lv." + ItemData.itemData.swordLvS;
        SwordLvText[8].text = "Lv." + ItemData.itemData.swordLvSS;
        SwordLvText[9].text = "Lv." + ItemData.itemData.swordLvSSS;
        // Slot 10 label uses swordLvL, the same field that selects the LvUpCostPow entry for
        // SwordLvUpCost[10].
        SwordLvText[10].text = "Lv." + ItemData.itemData.swordLvL;


        // Cost line for slot 1. Only a flag of exactly 1 shows the real cost or the maximum
        // message. Any other value goes to the else branch, which hides the cost behind "???" and
        // grays both the cost line and the level label.
        if (ItemData.itemData.swordCheckD == 1)
        {
            // The language test is repeated inside each slot block: 1 selects the Korean strings
            // and every other value the English ones.
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                // Level 10 is the cap used throughout this method. Below it a success chance and a
                // cost are shown; at or above it the maximum message is shown.
                if (ItemData.itemData.swordLvD < 10)
                {
                    // The chance is (10 - level) * 10 percent, so level 0 shows 100%, level 3
                    // shows 70% and level 9 shows 10%. The format "{0:#,###0}" groups thousands
                    // with the current culture's separator: 1234567 prints as 1,234,567, and 0
                    // prints as 0 rather than an empty string.
                    SwordLvUpCostText[1].text = ItemData.itemData.swordName[1] + " 강화비용(성공확률 " + (10-ItemData.itemData.swordLvD)*10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[1]) + "골드";
                }
                else
                {
                    // The maximum message still reads swordName[1], so the name array is indexed
                    // by slot in the same way as the UI arrays.
                    SwordLvUpCostText[1].text = ItemData.itemData.swordName[1] + " 최대강화 달성!";
                }
            }
            else
            {
                // The English branch uses the same cap and chance formula. Its cost line leaves
                // out the sword name and ends with "G" instead of the Korean gold suffix.
                if (ItemData.itemData.swordLvD < 10)
                {
                    // Example: swordLvD = 2 with a cost of 15000 gives "Reinforce Cost(Probability
                    // of success 80%):" followed by a new line and "15,000G" in a culture that
                    // uses the comma separator.
                    SwordLvUpCostText[1].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.swordLvD) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[1]) + "G";
                }
                else
                {
                    // At the cap the English text names the sword instead of showing a cost, while
                    // the Korean text puts the name first.
                    SwordLvUpCostText[1].text = "Maximum Reinforcement of " + ItemData.itemData.swordName[1];
                }
            }
            // Unity's Color takes channels from 0 to 1, so each 0 to 255 value is divided by 255f.
            // This gives about (1, 0.82, 0), a yellow shared by every active cost line.
            SwordLvUpCostText[1].color = new Color(255 / 255f, 209 / 255f, 0 / 255f);
            // The level label takes its color from gradeTextColor at the slot's own index. This
            // replaces the gray that an earlier call may have set while the flag was not 1.
            SwordLvText[1].color = ItemData.itemData.gradeTextColor[1];
        }
        else
        {
            // Flag not 1: the text hides the cost even though SwordLvUpCost[1] was already
            // computed at the top, and no level or cap test is made.
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordLvUpCostText[1].text = "강화비용: ???";
            }
            else
            {
                SwordLvUpCostText[1].text = "Reinforce Cost: ???";
            }
            // Both branches set both colors, so a slot that switches state between calls never
            // keeps a color from the previous call.
            SwordLvUpCostText[1].color = Color.gray;

            SwordLvText[1].color = Color.gray;
        }

        // Slot 2 repeats the slot 1 block with swordCheckC, swordLvC, swordName[2] and
        // gradeTextColor[2]. A change to the text format has to be made in all ten blocks and in
        // both languages.
        if (ItemData.itemData.swordCheckC == 1)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                if (ItemData.itemData.swordLvC < 10)
                {
                    // Example: swordLvC = 4 gives (10 - 4) * 10 = 60% next to the formatted
                    // SwordLvUpCost[2].
                    SwordLvUpCostText[2].text = ItemData.itemData.swordName[2] + " 강화비용(성공확률 " + (10 - ItemData.itemData.swordLvC) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[2]) + "골드";
                }
                else
                {
                    SwordLvUpCostText[2].text = ItemData.itemData.swordName[2] + " 최대강화 달성!";
                }

            }
            else
            {
                if (ItemData.itemData.swordLvC < 10)
                {
                    SwordLvUpCostText[2].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.swordLvC) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[2]) + "G";
                }
                else
                {
                    SwordLvUpCostText[2].text = "Maximum Reinforcement of " + ItemData.itemData.swordName[2];
                }
            }
            // Same fixed yellow as slot 1; the color does not depend on whether the slot is at the
            // cap.
            SwordLvUpCostText[2].color = new Color(255 / 255f, 209 / 255f, 0 / 255f);
            SwordLvText[2].color = ItemData.itemData.gradeTextColor[2];
        }
        else
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordLvUpCostText[2].text = "강화비용: ???";
            }
            else
            {
                SwordLvUpCostText[2].text = "Reinforce Cost: ???";
            }
            SwordLvUpCostText[2].color = Color.gray;

            SwordLvText[2].color = Color.gray;
        }

        // Slot 3 block, driven by swordCheckB and swordLvB, with swordName[3] and
        // gradeTextColor[3].
        if (ItemData.itemData.swordCheckB == 1)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                if (ItemData.itemData.swordLvB < 10)
                {
                    // At swordLvB = 9 the chance is 10%, the lowest ever shown. One more level
                    // reaches the cap and switches the line to the maximum message.
                    SwordLvUpCostText[3].text = ItemData.itemData.swordName[3] + " 강화비용(성공확률 " + (10 - ItemData.itemData.swordLvB) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[3]) + "골드";
                }
                else
                {
                    SwordLvUpCostText[3].text = ItemData.itemData.swordName[3] + " 최대강화 달성!";
                }
            }
            else
            {
                if (ItemData.itemData.swordLvB < 10)
                {
                    SwordLvUpCostText[3].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.swordLvB) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[3]) + "G";
                }
                else
                {
                    SwordLvUpCostText[3].text = "Maximum Reinforcement of " + ItemData.itemData.swordName[3];
                }

            }
            SwordLvUpCostText[3].color = new Color(255 / 255f, 209 / 255f, 0 / 255f);
            SwordLvText[3].color = ItemData.itemData.gradeTextColor[3];
        }
        else
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordLvUpCostText[3].text = "강화비용: ???";
            }
            else
            {
                SwordLvUpCostText[3].text = "Reinforce Cost: ???";
            }
            SwordLvUpCostText[3].color = Color.gray;

            SwordLvText[3].color = Color.gray;
        }

        // Slot 4 block, driven by swordCheckA and swordLvA; it shows SwordLvUpCost[4], built from
        // reward[10].
        if (ItemData.itemData.swordCheckA == 1)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                if (ItemData.itemData.swordLvA < 10)
                {
                    SwordLvUpCostText[4].text = ItemData.itemData.swordName[4] + " 강화비용(성공확률 " + (10 - ItemData.itemData.swordLvA) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[4]) + "골드";
                }
                else
                {
                    SwordLvUpCostText[4].text = ItemData.itemData.swordName[4] + " 최대강화 달성!";
                }
            }
            else
            {
                if (ItemData.itemData.swordLvA < 10)
                {
                    SwordLvUpCostText[4].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.swordLvA) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[4]) + "G";
                }
                else
                {
                    SwordLvUpCostText[4].text = "Maximum Reinforcement of " + ItemData.itemData.swordName[4];
                }
            }
            SwordLvUpCostText[4].color = new Color(255 / 255f, 209 / 255f, 0 / 255f);
            SwordLvText[4].color = ItemData.itemData.gradeTextColor[4];
        }
        else
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordLvUpCostText[4].text = "강화비용: ???";
            }
            else
            {
                SwordLvUpCostText[4].text = "Reinforce Cost: ???";
            }
            SwordLvUpCostText[4].color = Color.gray;

            SwordLvText[4].color = Color.gray;
        }

        // Slot 5 block, driven by swordCheckAA and swordLvAA; it shows SwordLvUpCost[5], built
        // from reward[13].
        if (ItemData.itemData.swordCheckAA == 1)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                if (ItemData.itemData.swordLvAA < 10)
                {
                    SwordLvUpCostText[5].text = ItemData.itemData.swordName[5] + " 강화비용(성공확률 " + (10 - ItemData.itemData.swordLvAA) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[5]) + "골드";
                }
                else
                {
                    SwordLvUpCostText[5].text = ItemData.itemData.swordName[5] + " 최대강화 달성!";
                }
            }
            else
            {
                if (ItemData.itemData.swordLvAA < 10)
                {
                    SwordLvUpCostText[5].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.swordLvAA) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[5]) + "G";
                }
                else
                {
                    SwordLvUpCostText[5].text = "Maximum Reinforcement of " + ItemData.itemData.swordName[5];
                }
            }
            SwordLvUpCostText[5].color = new Color(255 / 255f, 209 / 255f, 0 / 255f);
            SwordLvText[5].color = ItemData.itemData.gradeTextColor[5];
        }
        else
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordLvUpCostText[5].text = "강화비용: ???";
            }
            else
            {
                SwordLvUpCostText[5].text = "Reinforce Cost: ???";
            }
            SwordLvUpCostText[5].color = Color.gray;

            SwordLvText[5].color = Color.gray;
        }

        // Slot 6 block, driven by swordCheckAAA and swordLvAAA; it shows SwordLvUpCost[6], built
        // from reward[16].
        if (ItemData.itemData.swordCheckAAA == 1)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                if (ItemData.itemData.swordLvAAA < 10)
                {
                    SwordLvUpCostText[6].text = ItemData.itemData.swordName[6] + " 강화비용(성공확률 " + (10 - ItemData.itemData.swordLvAAA) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[6]) + "골드";
                }
                else
                {
                    SwordLvUpCostText[6].text = ItemData.itemData.swordName[6] + " 최대강화 달성!";
                }
            }
            else
            {
                if (ItemData.itemData.swordLvAAA < 10)
                {
                    SwordLvUpCostText[6].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.swordLvAAA) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[6]) + "G";
                }
                else
                {
                    SwordLvUpCostText[6].text = "Maximum Reinforcement of " + ItemData.itemData.swordName[6];
                }
            }
            SwordLvUpCostText[6].color = new Color(255 / 255f, 209 / 255f, 0 / 255f);
            SwordLvText[6].color = ItemData.itemData.gradeTextColor[6];
        }
        else
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordLvUpCostText[6].text = "강화비용: ???";
            }
            else
            {
                SwordLvUpCostText[6].text = "Reinforce Cost: ???";
            }
            SwordLvUpCostText[6].color = Color.gray;

            SwordLvText[6].color = Color.gray;
        }

        // Slot 7 block, driven by swordCheckS and swordLvS; it shows SwordLvUpCost[7], built from
        // reward[19].
        if (ItemData.itemData.swordCheckS == 1)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                if (ItemData.itemData.swordLvS < 10)
                {
                    SwordLvUpCostText[7].text = ItemData.itemData.swordName[7] + " 강화비용(성공확률 " + (10 - ItemData.itemData.swordLvS) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[7]) + "골드";
                }
                else
                {
                    SwordLvUpCostText[7].text = ItemData.itemData.swordName[7] + " 최대강화 달성!";
                }

            }
            else
            {
                if (ItemData.itemData.swordLvS < 10)
                {
                    SwordLvUpCostText[7].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.swordLvS) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[7]) + "G";
                }
                else
                {
                    SwordLvUpCostText[7].text = "Maximum Reinforcement of " + ItemData.itemData.swordName[7];
                }
            }
            SwordLvUpCostText[7].color = new Color(255 / 255f, 209 / 255f, 0 / 255f);
            SwordLvText[7].color = ItemData.itemData.gradeTextColor[7];
        }
        else
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordLvUpCostText[7].text = "강화비용: ???";
            }
            else
            {
                SwordLvUpCostText[7].text = "Reinforce Cost: ???";
            }
            SwordLvUpCostText[7].color = Color.gray;

            SwordLvText[7].color = Color.gray;
        }

        // Slot 8 block, driven by swordCheckSS and swordLvSS; it shows SwordLvUpCost[8], built
        // from reward[22].
        if (ItemData.itemData.swordCheckSS == 1)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                if (ItemData.itemData.swordLvSS < 10)
                {
                    SwordLvUpCostText[8].text = ItemData.itemData.swordName[8] + " 강화비용(성공확률 " + (10 - ItemData.itemData.swordLvSS) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[8]) + "골드";
                }
                else
                {
                    SwordLvUpCostText[8].text = ItemData.itemData.swordName[8] + " 최대강화 달성!";
                }

            }
            else
            {
                if (ItemData.itemData.swordLvSS < 10)
                {
                    SwordLvUpCostText[8].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.swordLvSS) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[8]) + "G";
                }
                else
                {
                    SwordLvUpCostText[8].text = "Maximum Reinforcement of " + ItemData.itemData.swordName[8];
                }
            }
            SwordLvUpCostText[8].color = new Color(255 / 255f, 209 / 255f, 0 / 255f);
            SwordLvText[8].color = ItemData.itemData.gradeTextColor[8];
        }
        else
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordLvUpCostText[8].text = "강화비용: ???";
            }
            else
            {
                SwordLvUpCostText[8].text = "Reinforce Cost: ???";
            }
            SwordLvUpCostText[8].color = Color.gray;

            SwordLvText[8].color = Color.gray;
        }

        // Slot 9 block, driven by swordCheckSSS and swordLvSSS; it shows SwordLvUpCost[9], built
        // from reward[25].
        if (ItemData.itemData.swordCheckSSS == 1)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                if (ItemData.itemData.swordLvSSS < 10)
                {
                    SwordLvUpCostText[9].text = ItemData.itemData.swordName[9] + " 강화비용(성공확률 " + (10 - ItemData.itemData.swordLvSSS) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[9]) + "골드";
                }
                else
                {
                    SwordLvUpCostText[9].text = ItemData.itemData.swordName[9] + " 최대강화 달성!";
                }

            }
            else
            {
                if (ItemData.itemData.swordLvSSS < 10)
                {
                    SwordLvUpCostText[9].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.swordLvSSS) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[9]) + "G";
                }
                else
                {
                    SwordLvUpCostText[9].text = "Maximum Reinforcement of " + ItemData.itemData.swordName[9];
                }
            }
            SwordLvUpCostText[9].color = new Color(255 / 255f, 209 / 255f, 0 / 255f);
            SwordLvText[9].color = ItemData.itemData.gradeTextColor[9];
        }
        else
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordLvUpCostText[9].text = "강화비용: ???";
            }
            else
            {
                SwordLvUpCostText[9].text = "Reinforce Cost: ???";
            }
            SwordLvUpCostText[9].color = Color.gray;

            SwordLvText[9].color = Color.gray;
        }

        // Slot 10 block, driven by swordCheckL and swordLvL. It uses the highest index of every
        // slot-indexed array in this method.
        if (ItemData.itemData.swordCheckL == 1)
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                if (ItemData.itemData.swordLvL < 10)
                {
                    SwordLvUpCostText[10].text = ItemData.itemData.swordName[10] + " 강화비용(성공확률 " + (10 - ItemData.itemData.swordLvL) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[10]) + "골드";
                }
                else
                {
                    SwordLvUpCostText[10].text = ItemData.itemData.swordName[10] + " 최대강화 달성!";
                }
            }
            else
            {
                if (ItemData.itemData.swordLvL < 10)
                {
                    SwordLvUpCostText[10].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.swordLvL) * 10 + "%):\n" + string.Format("{0:#,###0}", SwordLvUpCost[10]) + "G";
                }
                else
                {
                    SwordLvUpCostText[10].text = "Maximum Reinforcement of " + ItemData.itemData.swordName[10];
                }
            }
            SwordLvUpCostText[10].color = new Color(255 / 255f, 209 / 255f, 0 / 255f);
            // gradeTextColor and swordName are both read at index 10 here, so each must hold at
            // least 11 entries.
            SwordLvText[10].color = ItemData.itemData.gradeTextColor[10];
        }
        else
        {
            if (DataCtrl.dataCtrl.LanguageSetting == 1)
            {
                SwordLvUpCostText[10].text = "강화비용: ???";
            }
            else
            {
                SwordLvUpCostText[10].text = "Reinforce Cost: ???";
            }
            SwordLvUpCostText[10].color = Color.gray;

            // Ends the cost-line section; every slot now has text and colors on its cost line and
            // level label.
            SwordLvText[10].color = Color.gray;
        }

        // Button captions. Here the language test is made once and wraps all ten slots, the
        // reverse of the nesting in the cost-line section. Within each slot the cap is tested
        // first, so a slot at the cap shows the maximum caption on both buttons whatever its flag
        // is.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Slot 1 gold and gem buttons. Their captions depend only on swordLvD and swordCheckD,
            // not on how much gold or how many gems are held.
            if (ItemData.itemData.swordLvD < 10)
            {
                // With flag 1 the gem button shows the price "x100" and its gem image is turned
                // on. Any other flag value gives a generic caption and turns the image off.
                if (ItemData.itemData.swordCheckD == 1)
                {
                    SwordLvUpGoldBtnText[1].text = "골드\n강화";
                    // The price caption is padded with leading spaces and appears only together
                    // with the gem image activated on the next line. The 100 matches the fixed gem
                    // threshold tested at the end of the method.
                    SwordLvUpGemBtnText[1].text = "      x100" + "\n강화";
                    SwordLvUpGemImage[1].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[1].text = "골드\n강화";
                    SwordLvUpGemBtnText[1].text = "보석\n강화";
                    // The image is switched off explicitly, so a slot whose flag drops from 1 no
                    // longer shows it after the next call.
                    SwordLvUpGemImage[1].SetActive(false);
                }
            }
            else
            {
                // At the cap both buttons read the same maximum caption and the image is hidden,
                // even if the flag is 1.
                SwordLvUpGoldBtnText[1].text = "최대\n강화";
                SwordLvUpGemBtnText[1].text = "최대\n강화";
                SwordLvUpGemImage[1].SetActive(false);
            }

            // Slot 2 captions from swordLvC and swordCheckC, following the same cap-then-flag
            // order as slot 1.
            if (ItemData.itemData.swordLvC < 10)
            {
                if (ItemData.itemData.swordCheckC == 1)
                {
                    SwordLvUpGoldBtnText[2].text = "골드\n강화";
                    SwordLvUpGemBtnText[2].text = "      x100" + "\n강화";
                    SwordLvUpGemImage[2].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[2].text = "골드\n강화";
                    SwordLvUpGemBtnText[2].text = "보석\n강화";
                    SwordLvUpGemImage[2].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[2].text = "최대\n강화";
                SwordLvUpGemBtnText[2].text = "최대\n강화";
                SwordLvUpGemImage[2].SetActive(false);
            }

            // Slot 3 captions from swordLvB and swordCheckB.
            if (ItemData.itemData.swordLvB < 10)
            {
                if (ItemData.itemData.swordCheckB == 1)
                {
                    SwordLvUpGoldBtnText[3].text = "골드\n강화";
                    SwordLvUpGemBtnText[3].text = "      x100" + "\n강화";
                    SwordLvUpGemImage[3].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[3].text = "골드\n강화";
                    SwordLvUpGemBtnText[3].text = "보석\n강화";
                    SwordLvUpGemImage[3].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[3].text = "최대\n강화";
                SwordLvUpGemBtnText[3].text = "최대\n강화";
                SwordLvUpGemImage[3].SetActive(false);
            }

            // Slot 4 captions from swordLvA and swordCheckA.
            if (ItemData.itemData.swordLvA < 10)
            {
                if (ItemData.itemData.swordCheckA == 1)
                {
                    SwordLvUpGoldBtnText[4].text = "골드\n강화";
                    SwordLvUpGemBtnText[4].text = "      x100" + "\n강화";
                    SwordLvUpGemImage[4].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[4].text = "골드\n강화";
                    SwordLvUpGemBtnText[4].text = "보석\n강화";
                    SwordLvUpGemImage[4].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[4].text = "최대\n강화";
                SwordLvUpGemBtnText[4].text = "최대\n강화";
                SwordLvUpGemImage[4].SetActive(false);
            }

            // Slot 5 captions from swordLvAA and swordCheckAA.
            if (ItemData.itemData.swordLvAA < 10)
            {
                if (ItemData.itemData.swordCheckAA == 1)
                {
                    SwordLvUpGoldBtnText[5].text = "골드\n강화";
                    SwordLvUpGemBtnText[5].text = "      x100" + "\n강화";
                    SwordLvUpGemImage[5].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[5].text = "골드\n강화";
                    SwordLvUpGemBtnText[5].text = "보석\n강화";
                    SwordLvUpGemImage[5].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[5].text = "최대\n강화";
                SwordLvUpGemBtnText[5].text = "최대\n강화";
                SwordLvUpGemImage[5].SetActive(false);
            }

            // Slot 6 captions from swordLvAAA and swordCheckAAA.
            if (ItemData.itemData.swordLvAAA < 10)
            {
                if (ItemData.itemData.swordCheckAAA == 1)
                {
                    SwordLvUpGoldBtnText[6].text = "골드\n강화";
                    SwordLvUpGemBtnText[6].text = "      x100" + "\n강화";
                    SwordLvUpGemImage[6].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[6].text = "골드\n강화";
                    SwordLvUpGemBtnText[6].text = "보석\n강화";
                    SwordLvUpGemImage[6].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[6].text = "최대\n강화";
                SwordLvUpGemBtnText[6].text = "최대\n강화";
                SwordLvUpGemImage[6].SetActive(false);
            }

            // Slot 7 captions from swordLvS and swordCheckS.
            if (ItemData.itemData.swordLvS < 10)
            {
                if (ItemData.itemData.swordCheckS == 1)
                {
                    SwordLvUpGoldBtnText[7].text = "골드\n강화";
                    SwordLvUpGemBtnText[7].text = "      x100" + "\n강화";
                    SwordLvUpGemImage[7].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[7].text = "골드\n강화";
                    SwordLvUpGemBtnText[7].text = "보석\n강화";
                    SwordLvUpGemImage[7].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[7].text = "최대\n강화";
                SwordLvUpGemBtnText[7].text = "최대\n강화";
                SwordLvUpGemImage[7].SetActive(false);
            }

            // Slot 8 captions from swordLvSS and swordCheckSS.
            if (ItemData.itemData.swordLvSS < 10)
            {
                if (ItemData.itemData.swordCheckSS == 1)
                {
                    SwordLvUpGoldBtnText[8].text = "골드\n강화";
                    SwordLvUpGemBtnText[8].text = "      x100" + "\n강화";
                    SwordLvUpGemImage[8].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[8].text = "골드\n강화";
                    SwordLvUpGemBtnText[8].text = "보석\n강화";
                    SwordLvUpGemImage[8].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[8].text = "최대\n강화";
                SwordLvUpGemBtnText[8].text = "최대\n강화";
                SwordLvUpGemImage[8].SetActive(false);
            }

            // Slot 9 captions from swordLvSSS and swordCheckSSS.
            if (ItemData.itemData.swordLvSSS < 10)
            {
                if (ItemData.itemData.swordCheckSSS == 1)
                {
                    SwordLvUpGoldBtnText[9].text = "골드\n강화";
                    SwordLvUpGemBtnText[9].text = "      x100" + "\n강화";
                    SwordLvUpGemImage[9].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[9].text = "골드\n강화";
                    SwordLvUpGemBtnText[9].text = "보석\n강화";
                    SwordLvUpGemImage[9].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[9].text = "최대\n강화";
                SwordLvUpGemBtnText[9].text = "최대\n강화";
                SwordLvUpGemImage[9].SetActive(false);
            }

            // Slot 10 captions, the last Korean slot, from swordLvL and swordCheckL.
            if (ItemData.itemData.swordLvL < 10)
            {
                if (ItemData.itemData.swordCheckL == 1)
                {
                    SwordLvUpGoldBtnText[10].text = "골드\n강화";
                    SwordLvUpGemBtnText[10].text = "      x100" + "\n강화";
                    SwordLvUpGemImage[10].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[10].text = "골드\n강화";
                    SwordLvUpGemBtnText[10].text = "보석\n강화";
                    SwordLvUpGemImage[10].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[10].text = "최대\n강화";
                SwordLvUpGemBtnText[10].text = "최대\n강화";
                SwordLvUpGemImage[10].SetActive(false);
            }
        }
        else
        {
            // English captions follow the same cap-then-flag order and toggle the same images as
            // the Korean branch. The two branches differ only in text, so they must be kept in
            // step.
            if (ItemData.itemData.swordLvD < 10)
            {
                if (ItemData.itemData.swordCheckD == 1)
                {
                    SwordLvUpGoldBtnText[1].text = "Gold\nReinforce";
                    // Same padded "x100" price caption with the gem image on; only the second
                    // line's word changes with the language.
                    SwordLvUpGemBtnText[1].text = "      x100" + "\nReinforce";
                    SwordLvUpGemImage[1].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[1].text = "Gold\nReinforce";
                    // Flag not 1 below the cap: both buttons get generic captions and the gem
                    // image is hidden.
                    SwordLvUpGemBtnText[1].text = "Gem\nReinforce";
                    SwordLvUpGemImage[1].SetActive(false);
                }
            }
            else
            {
                // At the cap both English buttons read "Max" over "Reinforce".
                SwordLvUpGoldBtnText[1].text = "Max\nReinforce";
                SwordLvUpGemBtnText[1].text = "Max\nReinforce";
                SwordLvUpGemImage[1].SetActive(false);
            }

            // Slot 2 English captions, keyed on swordLvC and swordCheckC.
            if (ItemData.itemData.swordLvC < 10)
            {
                if (ItemData.itemData.swordCheckC == 1)
                {
                    SwordLvUpGoldBtnText[2].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[2].text = "      x100" + "\nReinforce";
                    SwordLvUpGemImage[2].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[2].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[2].text = "Gem\nReinforce";
                    SwordLvUpGemImage[2].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[2].text = "Max\nReinforce";
                SwordLvUpGemBtnText[2].text = "Max\nReinforce";
                SwordLvUpGemImage[2].SetActive(false);
            }
            if (ItemData.itemData.swordLvB < 10)
            {
                if (ItemData.itemData.swordCheckB == 1)
                {
                    SwordLvUpGoldBtnText[3].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[3].text = "      x100" + "\nReinforce";
                    SwordLvUpGemImage[3].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[3].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[3].text = "Gem\nReinforce";
                    SwordLvUpGemImage[3].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[3].text = "Max\nReinforce";
                SwordLvUpGemBtnText[3].text = "Max\nReinforce";
                SwordLvUpGemImage[3].SetActive(false);
            }

            // Slot 4 English captions, keyed on swordLvA and swordCheckA.
            if (ItemData.itemData.swordLvA < 10)
            {
                if (ItemData.itemData.swordCheckA == 1)
                {
                    SwordLvUpGoldBtnText[4].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[4].text = "      x100" + "\nReinforce";
                    SwordLvUpGemImage[4].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[4].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[4].text = "Gem\nReinforce";
                    SwordLvUpGemImage[4].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[4].text = "Max\nReinforce";
                SwordLvUpGemBtnText[4].text = "Max\nReinforce";
                SwordLvUpGemImage[4].SetActive(false);
            }

            if (ItemData.itemData.swordLvAA < 10)
            {
                if (ItemData.itemData.swordCheckAA == 1)
                {
                    SwordLvUpGoldBtnText[5].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[5].text = "      x100" + "\nReinforce";
                    SwordLvUpGemImage[5].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[5].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[5].text = "Gem\nReinforce";
                    SwordLvUpGemImage[5].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[5].text = "Max\nReinforce";
                SwordLvUpGemBtnText[5].text = "Max\nReinforce";
                SwordLvUpGemImage[5].SetActive(false);
            }

            // Slot 6 English captions, keyed on swordLvAAA and swordCheckAAA.
            if (ItemData.itemData.swordLvAAA < 10)
            {
                if (ItemData.itemData.swordCheckAAA == 1)
                {
                    SwordLvUpGoldBtnText[6].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[6].text = "      x100" + "\nReinforce";
                    SwordLvUpGemImage[6].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[6].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[6].text = "Gem\nReinforce";
                    SwordLvUpGemImage[6].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[6].text = "Max\nReinforce";
                SwordLvUpGemBtnText[6].text = "Max\nReinforce";
                SwordLvUpGemImage[6].SetActive(false);
            }

            if (ItemData.itemData.swordLvS < 10)
            {
                if (ItemData.itemData.swordCheckS == 1)
                {
                    SwordLvUpGoldBtnText[7].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[7].text = "      x100" + "\nReinforce";
                    SwordLvUpGemImage[7].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[7].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[7].text = "Gem\nReinforce";
                    SwordLvUpGemImage[7].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[7].text = "Max\nReinforce";
                SwordLvUpGemBtnText[7].text = "Max\nReinforce";
                SwordLvUpGemImage[7].SetActive(false);
            }

            // Slot 8 English captions, keyed on swordLvSS and swordCheckSS.
            if (ItemData.itemData.swordLvSS < 10)
            {
                if (ItemData.itemData.swordCheckSS == 1)
                {
                    SwordLvUpGoldBtnText[8].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[8].text = "      x100" + "\nReinforce";
                    SwordLvUpGemImage[8].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[8].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[8].text = "Gem\nReinforce";
                    SwordLvUpGemImage[8].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[8].text = "Max\nReinforce";
                SwordLvUpGemBtnText[8].text = "Max\nReinforce";
                SwordLvUpGemImage[8].SetActive(false);
            }

            if (ItemData.itemData.swordLvSSS < 10)
            {
                if (ItemData.itemData.swordCheckSSS == 1)
                {
                    SwordLvUpGoldBtnText[9].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[9].text = "      x100" + "\nReinforce";
                    SwordLvUpGemImage[9].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[9].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[9].text = "Gem\nReinforce";
                    SwordLvUpGemImage[9].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[9].text = "Max\nReinforce";
                SwordLvUpGemBtnText[9].text = "Max\nReinforce";
                SwordLvUpGemImage[9].SetActive(false);
            }

            // Slot 10 English captions, keyed on swordLvL and swordCheckL; this closes the caption
            // section.
            if (ItemData.itemData.swordLvL < 10)
            {
                if (ItemData.itemData.swordCheckL == 1)
                {
                    SwordLvUpGoldBtnText[10].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[10].text = "      x100" + "\nReinforce";
                    SwordLvUpGemImage[10].SetActive(true);
                }
                else
                {
                    SwordLvUpGoldBtnText[10].text = "Gold\nReinforce";
                    SwordLvUpGemBtnText[10].text = "Gem\nReinforce";
                    SwordLvUpGemImage[10].SetActive(false);
                }
            }
            else
            {
                SwordLvUpGoldBtnText[10].text = "Max\nReinforce";
                SwordLvUpGemBtnText[10].text = "Max\nReinforce";
                SwordLvUpGemImage[10].SetActive(false);
            }
        }

        // The gold button color has three outcomes. It is white when gold covers SwordLvUpCost[1],
        // the level is below 10 and the flag is 1; gray when the level is exactly 10 or the flag
        // is exactly 0; and red in every other case, such as gold below the cost. Example: gold
        // 500, cost 800, level 3, flag 1 gives red, while gold 900 gives white.
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[1] && ItemData.itemData.swordLvD < 10 && ItemData.itemData.swordCheckD == 1)
        {
            SwordLvUpGoldBtnText[1].color = Color.white;
        }
        else if (ItemData.itemData.swordLvD == 10 || ItemData.itemData.swordCheckD == 0)
        {
            // The gray test compares exact values, so it relies on levels staying within 0 to 10
            // and the flag holding only 0 or 1. Any other values reach the red branch.
            SwordLvUpGoldBtnText[1].color = Color.gray;
        }
        else
        {
            // Red here with flag 1 and level below 10 means only that gold is below the cost.
            SwordLvUpGoldBtnText[1].color = Color.red;
        }

        // Slot 2 compares gold with SwordLvUpCost[2], computed at the top of this call. This
        // section reads the cost array, so it must stay after that computation.
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[2] && ItemData.itemData.swordLvC < 10 && ItemData.itemData.swordCheckC == 1)
        {
            SwordLvUpGoldBtnText[2].color = Color.white;
        }
        else if (ItemData.itemData.swordLvC == 10 || ItemData.itemData.swordCheckC == 0)
        {
            SwordLvUpGoldBtnText[2].color = Color.gray;
        }
        else
        {
            SwordLvUpGoldBtnText[2].color = Color.red;
        }

        // Slot 3 gold color from SwordLvUpCost[3], swordLvB and swordCheckB.
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[3] && ItemData.itemData.swordLvB < 10 && ItemData.itemData.swordCheckB == 1)
        {
            SwordLvUpGoldBtnText[3].color = Color.white;
        }
        else if (ItemData.itemData.swordLvB == 10 || ItemData.itemData.swordCheckB == 0)
        {
            SwordLvUpGoldBtnText[3].color = Color.gray;
        }
        else
        {
            SwordLvUpGoldBtnText[3].color = Color.red;
        }

        // Slot 4 gold color from SwordLvUpCost[4], swordLvA and swordCheckA.
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[4] && ItemData.itemData.swordLvA < 10 && ItemData.itemData.swordCheckA == 1)
        {
            SwordLvUpGoldBtnText[4].color = Color.white;
        }
        else if (ItemData.itemData.swordLvA == 10 || ItemData.itemData.swordCheckA == 0)
        {
            SwordLvUpGoldBtnText[4].color = Color.gray;
        }
        else
        {
            SwordLvUpGoldBtnText[4].color = Color.red;
        }

        // Slot 5 gold color from SwordLvUpCost[5], swordLvAA and swordCheckAA.
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[5] && ItemData.itemData.swordLvAA < 10 && ItemData.itemData.swordCheckAA == 1)
        {
            SwordLvUpGoldBtnText[5].color = Color.white;
        }
        else if (ItemData.itemData.swordLvAA == 10 || ItemData.itemData.swordCheckAA == 0)
        {
            SwordLvUpGoldBtnText[5].color = Color.gray;
        }
        else
        {
            SwordLvUpGoldBtnText[5].color = Color.red;
        }

        // Slot 6 gold color from SwordLvUpCost[6], swordLvAAA and swordCheckAAA.
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[6] && ItemData.itemData.swordLvAAA < 10 && ItemData.itemData.swordCheckAAA == 1)
        {
            SwordLvUpGoldBtnText[6].color = Color.white;
        }
        else if (ItemData.itemData.swordLvAAA == 10 || ItemData.itemData.swordCheckAAA == 0)
        {
            SwordLvUpGoldBtnText[6].color = Color.gray;
        }
        else
        {
            SwordLvUpGoldBtnText[6].color = Color.red;
        }

        // Slot 7 gold color from SwordLvUpCost[7], swordLvS and swordCheckS.
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[7] && ItemData.itemData.swordLvS < 10 && ItemData.itemData.swordCheckS == 1)
        {
            SwordLvUpGoldBtnText[7].color = Color.white;
        }
        else if (ItemData.itemData.swordLvS == 10 || ItemData.itemData.swordCheckS == 0)
        {
            SwordLvUpGoldBtnText[7].color = Color.gray;
        }
        else
        {
            SwordLvUpGoldBtnText[7].color = Color.red;
        }

        // Slot 8 gold color from SwordLvUpCost[8], swordLvSS and swordCheckSS.
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[8] && ItemData.itemData.swordLvSS < 10 && ItemData.itemData.swordCheckSS == 1)
        {
            SwordLvUpGoldBtnText[8].color = Color.white;
        }
        else if (ItemData.itemData.swordLvSS == 10 || ItemData.itemData.swordCheckSS == 0)
        {
            SwordLvUpGoldBtnText[8].color = Color.gray;
        }
        else
        {
            SwordLvUpGoldBtnText[8].color = Color.red;
        }

        // Slot 9 gold color from SwordLvUpCost[9], swordLvSSS and swordCheckSSS.
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[9] && ItemData.itemData.swordLvSSS < 10 && ItemData.itemData.swordCheckSSS == 1)
        {
            SwordLvUpGoldBtnText[9].color = Color.white;
        }
        else if (ItemData.itemData.swordLvSSS == 10 || ItemData.itemData.swordCheckSSS == 0)
        {
            SwordLvUpGoldBtnText[9].color = Color.gray;
        }
        else
        {
            SwordLvUpGoldBtnText[9].color = Color.red;
        }

        // Slot 10 gold color from SwordLvUpCost[10], swordLvL and swordCheckL. Gold exactly equal
        // to the cost counts as enough, because the test is >=.
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[10] && ItemData.itemData.swordLvL < 10 && ItemData.itemData.swordCheckL == 1)
        {
            SwordLvUpGoldBtnText[10].color = Color.white;
        }
        else if (ItemData.itemData.swordLvL == 10 || ItemData.itemData.swordCheckL == 0)
        {
            SwordLvUpGoldBtnText[10].color = Color.gray;
        }
        else
        {
            SwordLvUpGoldBtnText[10].color = Color.red;
        }

        // Gem buttons use the same three-way rule, but the price is a fixed 100 gems for every
        // slot and level instead of a computed cost. Example: 99 gems with level 2 and flag 1
        // gives red, and 100 gives white.
        if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvD < 10 && ItemData.itemData.swordCheckD == 1)
        {
            SwordLvUpGemBtnText[1].color = Color.white;
        }
        else if (ItemData.itemData.swordLvD == 10 || ItemData.itemData.swordCheckD == 0)
        {
            // Gray at the cap or with flag 0, matching the maximum or generic captions set above
            // for those states.
            SwordLvUpGemBtnText[1].color = Color.gray;
        }
        else
        {
            // Red with level below 10 and flag 1 means fewer than 100 gems.
            SwordLvUpGemBtnText[1].color = Color.red;
        }

        // Slot 2 gem color from swordLvC and swordCheckC against the same 100 threshold.
        if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvC < 10 && ItemData.itemData.swordCheckC == 1)
        {
            SwordLvUpGemBtnText[2].color = Color.white;
        }
        else if (ItemData.itemData.swordLvC == 10 || ItemData.itemData.swordCheckC == 0)
        {
            SwordLvUpGemBtnText[2].color = Color.gray;
        }
        else
        {
            SwordLvUpGemBtnText[2].color = Color.red;
        }

        if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvB < 10 && ItemData.itemData.swordCheckB == 1)
        {
            SwordLvUpGemBtnText[3].color = Color.white;
        }
        else if (ItemData.itemData.swordLvB == 10 || ItemData.itemData.swordCheckB == 0)
        {
            SwordLvUpGemBtnText[3].color = Color.gray;
        }
        else
        {
            SwordLvUpGemBtnText[3].color = Color.red;
        }

        // Slot 4 gem color from swordLvA and swordCheckA.
        if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvA < 10 && ItemData.itemData.swordCheckA == 1)
        {
            SwordLvUpGemBtnText[4].color = Color.white;
        }
        else if (ItemData.itemData.swordLvA == 10 || ItemData.itemData.swordCheckA == 0)
        {
            SwordLvUpGemBtnText[4].color = Color.gray;
        }
        else
        {
            SwordLvUpGemBtnText[4].color = Color.red;
        }

        if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvAA < 10 && ItemData.itemData.swordCheckAA == 1)
        {
            SwordLvUpGemBtnText[5].color = Color.white;
        }
        else if (ItemData.itemData.swordLvAA == 10 || ItemData.itemData.swordCheckAA == 0)
        {
            SwordLvUpGemBtnText[5].color = Color.gray;
        }
        else
        {
            SwordLvUpGemBtnText[5].color = Color.red;
        }

        // Slot 6 gem color from swordLvAAA and swordCheckAAA.
        if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvAAA < 10 && ItemData.itemData.swordCheckAAA == 1)
        {
            SwordLvUpGemBtnText[6].color = Color.white;
        }
        else if (ItemData.itemData.swordLvAAA == 10 || ItemData.itemData.swordCheckAAA == 0)
        {
            SwordLvUpGemBtnText[6].color = Color.gray;
        }
        else
        {
            SwordLvUpGemBtnText[6].color = Color.red;
        }

        if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvS < 10 && ItemData.itemData.swordCheckS == 1)
        {
            SwordLvUpGemBtnText[7].color = Color.white;
        }
        else if (ItemData.itemData.swordLvS == 10 || ItemData.itemData.swordCheckS == 0)
        {
            SwordLvUpGemBtnText[7].color = Color.gray;
        }
        else
        {
            SwordLvUpGemBtnText[7].color = Color.red;
        }

        // Slot 8 gem color from swordLvSS and swordCheckSS.
        if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvSS < 10 && ItemData.itemData.swordCheckSS == 1)
        {
            SwordLvUpGemBtnText[8].color = Color.white;
        }
        else if (ItemData.itemData.swordLvSS == 10 || ItemData.itemData.swordCheckSS == 0)
        {
            SwordLvUpGemBtnText[8].color = Color.gray;
        }
        else
        {
            SwordLvUpGemBtnText[8].color = Color.red;
        }

        if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvSSS < 10 && ItemData.itemData.swordCheckSSS == 1)
        {
            SwordLvUpGemBtnText[9].color = Color.white;
        }
        else if (ItemData.itemData.swordLvSSS == 10 || ItemData.itemData.swordCheckSSS == 0)
        {
            SwordLvUpGemBtnText[9].color = Color.gray;
        }
        else
        {
            SwordLvUpGemBtnText[9].color = Color.red;
        }

        // Slot 10 gem color from swordLvL and swordCheckL, the last button colored in this pass.
        if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvL < 10 && ItemData.itemData.swordCheckL == 1)
        {
            SwordLvUpGemBtnText[10].color = Color.white;
        }
        else if (ItemData.itemData.swordLvL == 10 || ItemData.itemData.swordCheckL == 0)
        {
            SwordLvUpGemBtnText[10].color = Color.gray;
        }
        else
        {
            // After this assignment every slot's labels, cost line, captions, gem image and button
            // colors reflect the current state.
            SwordLvUpGemBtnText[10].color = Color.red;
        }
    }
}
