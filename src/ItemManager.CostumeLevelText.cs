/*
 * Refreshes the costume reinforcement panel for ten costume grades, D through L, kept in slots 1
 * to 10 of several parallel UI arrays. UpdateCostumeLvText first recomputes each slot's gold cost
 * into CostumeLvUpCost from MonsterData reward values and ItemData buff and level-scaling tables.
 * It then writes level labels, cost or max-level messages, button captions, gem icon visibility
 * and text colors. All state is read from the shared instances ItemData.itemData,
 * MonsterData.monsterData and DataCtrl.dataCtrl, which must exist before the call. Captions follow
 * LanguageSetting, where 1 gives Korean text and any other value gives English, and the cost pass
 * has to run first because later messages and color checks read the array it fills.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ItemManager : MonoBehaviour {
  /// <summary>
  /// Takes no parameters and returns nothing, and it rewrites every slot on each call. Calling it
  /// again after any change to levels, ownership flags, gold, gems or language brings the whole
  /// panel back in step. Work runs in fixed passes over the same slot indexes: costs, level labels,
  /// per-slot cost messages and label colors, button captions by language, gold button colors, then
  /// gem button colors.
  /// </summary>
  void UpdateCostumeLvText() { //코스튬 강화
    // Slot 1's cost is a base reward times a per-grade buff times a factor picked by the current
    // level. For example, reward[1]=50, costumeBuff[0]=2 and LvUpCostPow[3]=4 at level 3 give
    // 50*2*4 = 400. The factor is read even at level 10 and for costumes that are not owned, so
    // LvUpCostPow needs an entry at every index a level can reach.
    CostumeLvUpCost[1] = MonsterData.monsterData.reward[1] * ItemData.itemData.costumeBuff[0] * ItemData.itemData.LvUpCostPow[ItemData.itemData.costumeLvD]; //코스튬 강화 골드소모량 (D등급 기준)
    // reward indexes step by three (1, 4, 7 ... 28) while costumeBuff runs 0 to 9, so slot n reads
    // reward[3n-2] and costumeBuff[n-1]. Slot 2 therefore uses reward[4] and costumeBuff[1].
    CostumeLvUpCost[2] = MonsterData.monsterData.reward[4] * ItemData.itemData.costumeBuff[1] * ItemData.itemData.LvUpCostPow[ItemData.itemData.costumeLvC]; //코스튬 강화 골드소모량 (C등급 기준)
    CostumeLvUpCost[3] = MonsterData.monsterData.reward[7] * ItemData.itemData.costumeBuff[2] * ItemData.itemData.LvUpCostPow[ItemData.itemData.costumeLvB]; //코스튬 강화 골드소모량 (B등급 기준)
    // Slot 4 follows the same pattern: reward[3*4-2] = reward[10], costumeBuff[3], and the factor
    // at costumeLvA.
    CostumeLvUpCost[4] = MonsterData.monsterData.reward[10] * ItemData.itemData.costumeBuff[3] * ItemData.itemData.LvUpCostPow[ItemData.itemData.costumeLvA]; //코스튬 강화 골드소모량 (A등급 기준)
    CostumeLvUpCost[5] = MonsterData.monsterData.reward[13] * ItemData.itemData.costumeBuff[4] * ItemData.itemData.LvUpCostPow[ItemData.itemData.costumeLvAA]; //코스튬 강화 골드소모량 (AA등급 기준)
    CostumeLvUpCost[6] = MonsterData.monsterData.reward[16] * ItemData.itemData.costumeBuff[5] * ItemData.itemData.LvUpCostPow[ItemData.itemData.costumeLvAAA]; //코스튬 강화 골드소모량 (AAA등급 기준)
    // Each slot reads only its own level field, so a change to costumeLvS alters
    // CostumeLvUpCost[7] and no other cost.
    CostumeLvUpCost[7] = MonsterData.monsterData.reward[19] * ItemData.itemData.costumeBuff[6] * ItemData.itemData.LvUpCostPow[ItemData.itemData.costumeLvS]; //코스튬 강화 골드소모량 (S등급 기준)
    CostumeLvUpCost[8] = MonsterData.monsterData.reward[22] * ItemData.itemData.costumeBuff[7] * ItemData.itemData.LvUpCostPow[ItemData.itemData.costumeLvSS]; //코스튬 강화 골드소모량 (SS등급 기준)
    CostumeLvUpCost[9] = MonsterData.monsterData.reward[25] * ItemData.itemData.costumeBuff[8] * ItemData.itemData.LvUpCostPow[ItemData.itemData.costumeLvSSS]; //코스튬 강화 골드소모량 (SSS등급 기준)
    // Slot 10 reads reward[28], so reward needs at least 29 entries and costumeBuff at least 10.
    // Index 0 of CostumeLvUpCost is never written here.
    CostumeLvUpCost[10] = MonsterData.monsterData.reward[28] * ItemData.itemData.costumeBuff[9] * ItemData.itemData.LvUpCostPow[ItemData.itemData.costumeLvL]; //코스튬 강화 골드소모량 (L등급 기준)

    // Level labels are written for every slot whether or not the costume is owned; level 3 shows
    // as Lv.3.
    CostumeLvText[1].text = "Lv." + ItemData.itemData.costumeLvD; //코스튬레벨 텍스트 (D등급 기준)
    CostumeLvText[2].text = "Lv." + ItemData.itemData.costumeLvC; //코스튬레벨 텍스트 (C등급 기준)
    CostumeLvText[3].text = "Lv." + ItemData.itemData.costumeLvB; //코스튬레벨 텍스트 (B등급 기준)
    CostumeLvText[4].text = "Lv." + ItemData.itemData.costumeLvA; //코스튬레벨 텍스트 (A등급 기준)
    CostumeLvText[5].text = "Lv." + ItemData.itemData.costumeLvAA; //코스튬레벨 텍스트 (AA등급 기준)
    CostumeLvText[6].text = "Lv." + ItemData.itemData.costumeLvAAA; //코스튬레벨 텍스트 (AAA등급 기준)
    CostumeLvText[7].text = "Lv." + ItemData.itemData.costumeLvS; //코스튬레벨 텍스트 (S등급 기준)
    CostumeLvText[8].text = "Lv." + ItemData.itemData.costumeLvSS; //코스튬레벨 텍스트 (SS등급 기준)
    CostumeLvText[9].text = "Lv." + ItemData.itemData.costumeLvSSS; //코스튬레벨 텍스트 (SSS등급 기준)
    // These lines set only label text; the per-slot blocks below set the color, using the grade
    // color when the costume is owned and gray when it is not.
    CostumeLvText[10].text = "Lv." + ItemData.itemData.costumeLvL; //코스튬레벨 텍스트 (L등급 기준)

    // Ownership is tested as exactly 1, so any other value, not only 0, takes the hidden-cost
    // branch below. The block writes slot 1's cost message and the colors of both its labels.
    if (ItemData.itemData.costumeCheckD == 1) { //D등급 코스튬 보유중 조건
      // Korean text is chosen only when LanguageSetting is exactly 1; every other value takes the
      // English branch.
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        // Below level 10 the message shows a success chance of (10 - level) * 10 percent, so level
        // 0 gives 100%, level 3 gives 70% and level 9 gives 10%. The cost uses the format
        // "{0:#,###0}", which groups thousands with the current culture's separator and still
        // prints a lone zero, so 1234567 shows as 1,234,567 and 0 shows as 0.
        if (ItemData.itemData.costumeLvD < 10)
          CostumeLvUpCostText[1].text = ItemData.itemData.costumeName[1] + " 강화비용(성공확률 " + (10 - ItemData.itemData.costumeLvD) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[1]) + "골드"; //코스튬 강화에 필요한 재화량 (D등급 기준)
        else
          CostumeLvUpCostText[1].text = ItemData.itemData.costumeName[1] + " 최대강화 달성!";
      }
      else {
        // The English cost line uses the same chance and number format. Unlike the Korean one, it
        // leaves the costume name out of the cost line and uses it only in the max-level line.
        if (ItemData.itemData.costumeLvD < 10)
          CostumeLvUpCostText[1].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.costumeLvD) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[1]) + "G"; //코스튬 강화에 필요한 재화량 (D등급 기준)
        else
          CostumeLvUpCostText[1].text = "Maximum Reinforcement of " + ItemData.itemData.costumeName[1];
      }
      // Owned slots get one fixed opaque cost-text color (full red, partial green, no blue)
      // whatever the level, so the max-level message uses it too.
      CostumeLvUpCostText[1].color = new Color(1f, 0.81960785f, 0f, 1f);
      // The level label takes its color from gradeTextColor at the slot's own index, so that table
      // is read at indexes 1 to 10.
      CostumeLvText[1].color = ItemData.itemData.gradeTextColor[1];
    }
    else { //D등급 코스튬 보유여부 조건 (미보유시)
      // Unowned slots hide the amount behind ??? and never read CostumeLvUpCost, even though the
      // cost was computed above.
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        // The Korean and English placeholders differ only in language; neither shows an amount or
        // a success chance.
        CostumeLvUpCostText[1].text = "강화비용: ???"; //D등급 코스튬 비공개 텍스트 (한글지원)
      }
      else {
        CostumeLvUpCostText[1].text = "Reinforce Cost: ???"; //D등급 코스튬 비공개 텍스트 (영어지원)
      }
      // Graying both labels marks the slot as not owned; the buttons are grayed separately in the
      // color passes at the end.
      CostumeLvUpCostText[1].color = Color.gray;
      CostumeLvText[1].color = Color.gray;
    }

    // The C block repeats slot 1's logic on index 2 with costumeCheckC, costumeLvC and
    // costumeName[2]. A change to the message format has to be made in all ten blocks and in both
    // languages.
    if (ItemData.itemData.costumeCheckC == 1) { //C등급 코스튬 보유중 조건
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        // Levels of 10 or more take the max-level message, so the percentage is only computed for
        // levels that leave a positive chance.
        if (ItemData.itemData.costumeLvC < 10)
          CostumeLvUpCostText[2].text = ItemData.itemData.costumeName[2] + " 강화비용(성공확률 " + (10 - ItemData.itemData.costumeLvC) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[2]) + "골드"; //코스튬 강화에 필요한 재화량 (C등급 기준)
        else
          CostumeLvUpCostText[2].text = ItemData.itemData.costumeName[2] + " 최대강화 달성!";
      }
      else {
        if (ItemData.itemData.costumeLvC < 10)
          CostumeLvUpCostText[2].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.costumeLvC) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[2]) + "G"; //코스튬 강화에 필요한 재화량 (C등급 기준)
        else
          CostumeLvUpCostText[2].text = "Maximum Reinforcement of " + ItemData.itemData.costumeName[2];
      }
      // The cost color is set on every owned pass. A slot shown gray while unowned therefore gets
      // its color back once its flag becomes 1.
      CostumeLvUpCostText[2].color = new Color(1f, 0.81960785f, 0f, 1f);
      CostumeLvText[2].color = ItemData.itemData.gradeTextColor[2];
    }
    else { //C등급 코스튬 보유여부 조건 (미보유시)
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        CostumeLvUpCostText[2].text = "강화비용: ???"; //C등급 코스튬 비공개 텍스트 (한글지원)
      }
      else {
        CostumeLvUpCostText[2].text = "Reinforce Cost: ???"; //C등급 코스튬 비공개 텍스트 (영어지원)
      }
      // Both colors are set here as well, so a slot that loses ownership turns gray again on the
      // next call.
      CostumeLvUpCostText[2].color = Color.gray;
      CostumeLvText[2].color = Color.gray;
    }

    // Slot 3 (B) reads costumeCheckB, costumeLvB, costumeName[3] and CostumeLvUpCost[3], all at
    // the same index as its UI entries.
    if (ItemData.itemData.costumeCheckB == 1) { //B등급 코스튬 보유중 조건
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        if (ItemData.itemData.costumeLvB < 10)
          CostumeLvUpCostText[3].text = ItemData.itemData.costumeName[3] + " 강화비용(성공확률 " + (10 - ItemData.itemData.costumeLvB) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[3]) + "골드"; //코스튬 강화에 필요한 재화량 (B등급 기준)
        else
          CostumeLvUpCostText[3].text = ItemData.itemData.costumeName[3] + " 최대강화 달성!";
      }
      else {
        // The English B message ends the amount with G in place of the Korean currency word;
        // otherwise it matches the other English blocks.
        if (ItemData.itemData.costumeLvB < 10)
          CostumeLvUpCostText[3].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.costumeLvB) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[3]) + "G"; //코스튬 강화에 필요한 재화량 (B등급 기준)
        else
          CostumeLvUpCostText[3].text = "Maximum Reinforcement of " + ItemData.itemData.costumeName[3];
      }
      CostumeLvUpCostText[3].color = new Color(1f, 0.81960785f, 0f, 1f);
      CostumeLvText[3].color = ItemData.itemData.gradeTextColor[3];
    }
    else { //B등급 코스튬 보유여부 조건 (미보유시)
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        CostumeLvUpCostText[3].text = "강화비용: ???"; //B등급 코스튬 비공개 텍스트 (한글지원)
      }
      else {
        CostumeLvUpCostText[3].text = "Reinforce Cost: ???"; //B등급 코스튬 비공개 텍스트 (영어지원)
      }
      CostumeLvUpCostText[3].color = Color.gray;
      CostumeLvText[3].color = Color.gray;
    }

    // Slot 4 (A) has the same four outcomes as every slot: Korean or English text, each with a
    // cost line or a max-level line. When the costume is not owned, a hidden-cost placeholder is
    // shown instead.
    if (ItemData.itemData.costumeCheckA == 1) { //A등급 코스튬 보유중 조건
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        // costumeLvA is read twice in this branch, once for the level-10 gate and once for the
        // chance, so both reads must name the same field.
        if (ItemData.itemData.costumeLvA < 10)
          CostumeLvUpCostText[4].text = ItemData.itemData.costumeName[4] + " 강화비용(성공확률 " + (10 - ItemData.itemData.costumeLvA) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[4]) + "골드"; //코스튬 강화에 필요한 재화량 (A등급 기준)
        else
          CostumeLvUpCostText[4].text = ItemData.itemData.costumeName[4] + " 최대강화 달성!";
      }
      else {
        if (ItemData.itemData.costumeLvA < 10)
          CostumeLvUpCostText[4].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.costumeLvA) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[4]) + "G"; //코스튬 강화에 필요한 재화량 (A등급 기준)
        else
          CostumeLvUpCostText[4].text = "Maximum Reinforcement of " + ItemData.itemData.costumeName[4];
      }
      CostumeLvUpCostText[4].color = new Color(1f, 0.81960785f, 0f, 1f);
      CostumeLvText[4].color = ItemData.itemData.gradeTextColor[4];
    }
    else { //A등급 코스튬 보유여부 조건 (미보유시)
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        CostumeLvUpCostText[4].text = "강화비용: ???"; //A등급 코스튬 비공개 텍스트 (한글지원)
      }
      else {
        CostumeLvUpCostText[4].text = "Reinforce Cost: ???"; //A등급 코스튬 비공개 텍스트 (영어지원)
      }
      CostumeLvUpCostText[4].color = Color.gray;
      CostumeLvText[4].color = Color.gray;
    }

    // AA is slot 5. The code order fixes the mapping from grade letter to index, D=1 up to L=10,
    // and that mapping must stay the same across the cost, label, message and button passes.
    if (ItemData.itemData.costumeCheckAA == 1) { //AA등급 코스튬 보유중 조건
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        if (ItemData.itemData.costumeLvAA < 10)
          CostumeLvUpCostText[5].text = ItemData.itemData.costumeName[5] + " 강화비용(성공확률 " + (10 - ItemData.itemData.costumeLvAA) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[5]) + "골드"; //코스튬 강화에 필요한 재화량 (AA등급 기준)
        else
          CostumeLvUpCostText[5].text = ItemData.itemData.costumeName[5] + " 최대강화 달성!";
      }
      else {
        if (ItemData.itemData.costumeLvAA < 10)
          CostumeLvUpCostText[5].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.costumeLvAA) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[5]) + "G"; //코스튬 강화에 필요한 재화량 (AA등급 기준)
        else
          CostumeLvUpCostText[5].text = "Maximum Reinforcement of " + ItemData.itemData.costumeName[5];
      }
      CostumeLvUpCostText[5].color = new Color(1f, 0.81960785f, 0f, 1f);
      CostumeLvText[5].color = ItemData.itemData.gradeTextColor[5];
    }
    else { //AA등급 코스튬 보유여부 조건 (미보유시)
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        CostumeLvUpCostText[5].text = "강화비용: ???"; //AA등급 코스튬 비공개 텍스트 (한글지원)
      }
      else {
        CostumeLvUpCostText[5].text = "Reinforce Cost: ???"; //AA등급 코스튬 비공개 텍스트 (영어지원)
      }
      CostumeLvUpCostText[5].color = Color.gray;
      CostumeLvText[5].color = Color.gray;
    }

    // AAA is slot 6 and uses costumeName[6] for both its cost line and its max-level line.
    if (ItemData.itemData.costumeCheckAAA == 1) { //AAA등급 코스튬 보유중 조건
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        if (ItemData.itemData.costumeLvAAA < 10)
          CostumeLvUpCostText[6].text = ItemData.itemData.costumeName[6] + " 강화비용(성공확률 " + (10 - ItemData.itemData.costumeLvAAA) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[6]) + "골드"; //코스튬 강화에 필요한 재화량 (AAA등급 기준)
        else
          CostumeLvUpCostText[6].text = ItemData.itemData.costumeName[6] + " 최대강화 달성!";
      }
      else {
        if (ItemData.itemData.costumeLvAAA < 10)
          CostumeLvUpCostText[6].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.costumeLvAAA) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[6]) + "G"; //코스튬 강화에 필요한 재화량 (AAA등급 기준)
        else
          CostumeLvUpCostText[6].text = "Maximum Reinforcement of " + ItemData.itemData.costumeName[6];
      }
      CostumeLvUpCostText[6].color = new Color(1f, 0.81960785f, 0f, 1f);
      CostumeLvText[6].color = ItemData.itemData.gradeTextColor[6];
    }
    else { //AAA등급 코스튬 보유여부 조건 (미보유시)
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        CostumeLvUpCostText[6].text = "강화비용: ???"; //AAA등급 코스튬 비공개 텍스트 (한글지원)
      }
      else {
        CostumeLvUpCostText[6].text = "Reinforce Cost: ???"; //AAA등급 코스튬 비공개 텍스트 (영어지원)
      }
      CostumeLvUpCostText[6].color = Color.gray;
      CostumeLvText[6].color = Color.gray;
    }

    // S is slot 7. Like every slot, its message depends only on its own flag, level and cost,
    // never on another slot.
    if (ItemData.itemData.costumeCheckS == 1) { //S등급 코스튬 보유중 조건
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        if (ItemData.itemData.costumeLvS < 10)
          CostumeLvUpCostText[7].text = ItemData.itemData.costumeName[7] + " 강화비용(성공확률 " + (10 - ItemData.itemData.costumeLvS) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[7]) + "골드"; //코스튬 강화에 필요한 재화량 (S등급 기준)
        else
          CostumeLvUpCostText[7].text = ItemData.itemData.costumeName[7] + " 최대강화 달성!";
      }
      else {
        if (ItemData.itemData.costumeLvS < 10)
          CostumeLvUpCostText[7].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.costumeLvS) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[7]) + "G"; //코스튬 강화에 필요한 재화량 (S등급 기준)
        else
          CostumeLvUpCostText[7].text = "Maximum Reinforcement of " + ItemData.itemData.costumeName[7];
      }
      CostumeLvUpCostText[7].color = new Color(1f, 0.81960785f, 0f, 1f);
      CostumeLvText[7].color = ItemData.itemData.gradeTextColor[7];
    }
    else { //S등급 코스튬 보유여부 조건 (미보유시)
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        CostumeLvUpCostText[7].text = "강화비용: ???"; //S등급 코스튬 비공개 텍스트 (한글지원)
      }
      else {
        CostumeLvUpCostText[7].text = "Reinforce Cost: ???"; //S등급 코스튬 비공개 텍스트 (영어지원)
      }
      CostumeLvUpCostText[7].color = Color.gray;
      CostumeLvText[7].color = Color.gray;
    }

    if (ItemData.itemData.costumeCheckSS == 1) { //SS등급 코스튬 보유중 조건
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        // The newline in the cost text splits it into a heading with the chance and a second line
        // with the formatted amount and currency.
        if (ItemData.itemData.costumeLvSS < 10)
          CostumeLvUpCostText[8].text = ItemData.itemData.costumeName[8] + " 강화비용(성공확률 " + (10 - ItemData.itemData.costumeLvSS) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[8]) + "골드"; //코스튬 강화에 필요한 재화량 (SS등급 기준)
        else
          CostumeLvUpCostText[8].text = ItemData.itemData.costumeName[8] + " 최대강화 달성!";
      }
      else {
        if (ItemData.itemData.costumeLvSS < 10)
          CostumeLvUpCostText[8].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.costumeLvSS) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[8]) + "G"; //코스튬 강화에 필요한 재화량 (SS등급 기준)
        else
          CostumeLvUpCostText[8].text = "Maximum Reinforcement of " + ItemData.itemData.costumeName[8];
      }
      CostumeLvUpCostText[8].color = new Color(1f, 0.81960785f, 0f, 1f);
      CostumeLvText[8].color = ItemData.itemData.gradeTextColor[8];
    }
    else { //SS등급 코스튬 보유여부 조건 (미보유시)
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        CostumeLvUpCostText[8].text = "강화비용: ???"; //SS등급 코스튬 비공개 텍스트 (한글지원)
      }
      else {
        CostumeLvUpCostText[8].text = "Reinforce Cost: ???"; //SS등급 코스튬 비공개 텍스트 (영어지원)
      }
      CostumeLvUpCostText[8].color = Color.gray;
      CostumeLvText[8].color = Color.gray;
    }

    // SSS is slot 9; its cost came from reward[25] and costumeBuff[8] above.
    if (ItemData.itemData.costumeCheckSSS == 1) { //SSS등급 코스튬 보유중 조건
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        if (ItemData.itemData.costumeLvSSS < 10)
          CostumeLvUpCostText[9].text = ItemData.itemData.costumeName[9] + " 강화비용(성공확률 " + (10 - ItemData.itemData.costumeLvSSS) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[9]) + "골드"; //코스튬 강화에 필요한 재화량 (SSS등급 기준)
        else
          CostumeLvUpCostText[9].text = ItemData.itemData.costumeName[9] + " 최대강화 달성!";
      }
      else {
        if (ItemData.itemData.costumeLvSSS < 10)
          CostumeLvUpCostText[9].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.costumeLvSSS) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[9]) + "G"; //코스튬 강화에 필요한 재화량 (SSS등급 기준)
        else
          CostumeLvUpCostText[9].text = "Maximum Reinforcement of " + ItemData.itemData.costumeName[9];
      }
      CostumeLvUpCostText[9].color = new Color(1f, 0.81960785f, 0f, 1f);
      CostumeLvText[9].color = ItemData.itemData.gradeTextColor[9];
    }
    else { //SSS등급 코스튬 보유여부 조건 (미보유시)
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        CostumeLvUpCostText[9].text = "강화비용: ???"; //SSS등급 코스튬 비공개 텍스트 (한글지원)
      }
      else {
        CostumeLvUpCostText[9].text = "Reinforce Cost: ???"; //SSS등급 코스튬 비공개 텍스트 (영어지원)
      }
      CostumeLvUpCostText[9].color = Color.gray;
      CostumeLvText[9].color = Color.gray;
    }

    // L is slot 10, the last one. After this block every cost message and label color has been
    // written.
    if (ItemData.itemData.costumeCheckL == 1) { //L등급 코스튬 보유중 조건
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        if (ItemData.itemData.costumeLvL < 10)
          CostumeLvUpCostText[10].text = ItemData.itemData.costumeName[10] + " 강화비용(성공확률 " + (10 - ItemData.itemData.costumeLvL) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[10]) + "골드"; //코스튬 강화에 필요한 재화량 (L등급 기준)
        else
          CostumeLvUpCostText[10].text = ItemData.itemData.costumeName[10] + " 최대강화 달성!";
      }
      else {
        if (ItemData.itemData.costumeLvL < 10)
          CostumeLvUpCostText[10].text = "Reinforce Cost(Probability of success " + (10 - ItemData.itemData.costumeLvL) * 10 + "%):\n" + string.Format("{0:#,###0}", CostumeLvUpCost[10]) + "G"; //코스튬 강화에 필요한 재화량 (L등급 기준)
        else
          CostumeLvUpCostText[10].text = "Maximum Reinforcement of " + ItemData.itemData.costumeName[10];
      }
      CostumeLvUpCostText[10].color = new Color(1f, 0.81960785f, 0f, 1f);
      CostumeLvText[10].color = ItemData.itemData.gradeTextColor[10];
    }
    else { //L등급 코스튬 보유여부 조건 (미보유시)
      if (DataCtrl.dataCtrl.LanguageSetting == 1) {
        CostumeLvUpCostText[10].text = "강화비용: ???"; //L등급 코스튬 비공개 텍스트 (한글지원)
      }
      else {
        CostumeLvUpCostText[10].text = "Reinforce Cost: ???"; //L등급 코스튬 비공개 텍스트 (영어지원)
      }
      CostumeLvUpCostText[10].color = Color.gray;
      CostumeLvText[10].color = Color.gray;
    }

    // Button captions are set in a separate pass, split first by language and then per slot by
    // level and ownership. LanguageSetting is read again here.
    if (DataCtrl.dataCtrl.LanguageSetting == 1) {
      // The level test comes before the ownership test, so a slot at level 10 shows the max
      // captions whatever its ownership flag holds.
      if (ItemData.itemData.costumeLvD < 10) {
        if (ItemData.itemData.costumeCheckD == 1) { //D등급 코스튬 보유중 조건
          // An owned slot below max shows the gem price caption and turns on its gem image. The
          // spaces before x100 are part of the caption string shown next to that image.
          CostumeLvUpGoldBtnText[1].text = "골드\n강화";
          CostumeLvUpGemBtnText[1].text = "      x100\n강화";
          CostumeLvUpGemImage[1].SetActive(true);
        }
        else { //D등급 코스튬 보유여부 조건 (미보유시)
          // Unowned slots below max keep plain gold and gem captions with the gem image hidden.
          // The color passes below gray these buttons.
          CostumeLvUpGoldBtnText[1].text = "골드\n강화";
          CostumeLvUpGemBtnText[1].text = "보석\n강화";
          CostumeLvUpGemImage[1].SetActive(false);
        }
      }
      else {
        // At max level both buttons read as max and the gem image is hidden, whatever the
        // ownership flag holds.
        CostumeLvUpGoldBtnText[1].text = "최대\n강화";
        CostumeLvUpGemBtnText[1].text = "최대\n강화";
        CostumeLvUpGemImage[1].SetActive(false);
      }

      // Slots 2 to 10 repeat the same three-way choice using their own level and ownership fields
      // at matching indexes.
      if (ItemData.itemData.costumeLvC < 10) {
        if (ItemData.itemData.costumeCheckC == 1) { //C등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[2].text = "골드\n강화";
          CostumeLvUpGemBtnText[2].text = "      x100\n강화";
          CostumeLvUpGemImage[2].SetActive(true);
        }
        else { //C등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[2].text = "골드\n강화";
          CostumeLvUpGemBtnText[2].text = "보석\n강화";
          CostumeLvUpGemImage[2].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[2].text = "최대\n강화";
        CostumeLvUpGemBtnText[2].text = "최대\n강화";
        CostumeLvUpGemImage[2].SetActive(false);
      }

      if (ItemData.itemData.costumeLvB < 10) {
        if (ItemData.itemData.costumeCheckB == 1) { //B등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[3].text = "골드\n강화";
          CostumeLvUpGemBtnText[3].text = "      x100\n강화";
          CostumeLvUpGemImage[3].SetActive(true);
        }
        else { //B등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[3].text = "골드\n강화";
          CostumeLvUpGemBtnText[3].text = "보석\n강화";
          CostumeLvUpGemImage[3].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[3].text = "최대\n강화";
        CostumeLvUpGemBtnText[3].text = "최대\n강화";
        CostumeLvUpGemImage[3].SetActive(false);
      }

      if (ItemData.itemData.costumeLvA < 10) {
        if (ItemData.itemData.costumeCheckA == 1) { //A등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[4].text = "골드\n강화";
          CostumeLvUpGemBtnText[4].text = "      x100\n강화";
          CostumeLvUpGemImage[4].SetActive(true);
        }
        else { //A등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[4].text = "골드\n강화";
          CostumeLvUpGemBtnText[4].text = "보석\n강화";
          CostumeLvUpGemImage[4].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[4].text = "최대\n강화";
        CostumeLvUpGemBtnText[4].text = "최대\n강화";
        CostumeLvUpGemImage[4].SetActive(false);
      }

      // Slot 5 reads costumeLvAA and costumeCheckAA; its gem image is only active in the owned,
      // below-max case.
      if (ItemData.itemData.costumeLvAA < 10) {
        if (ItemData.itemData.costumeCheckAA == 1) { //AA등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[5].text = "골드\n강화";
          CostumeLvUpGemBtnText[5].text = "      x100\n강화";
          CostumeLvUpGemImage[5].SetActive(true);
        }
        else { //AA등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[5].text = "골드\n강화";
          CostumeLvUpGemBtnText[5].text = "보석\n강화";
          CostumeLvUpGemImage[5].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[5].text = "최대\n강화";
        CostumeLvUpGemBtnText[5].text = "최대\n강화";
        CostumeLvUpGemImage[5].SetActive(false);
      }

      if (ItemData.itemData.costumeLvAAA < 10) {
        if (ItemData.itemData.costumeCheckAAA == 1) { //AAA등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[6].text = "골드\n강화";
          CostumeLvUpGemBtnText[6].text = "      x100\n강화";
          CostumeLvUpGemImage[6].SetActive(true);
        }
        else { //AAA등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[6].text = "골드\n강화";
          CostumeLvUpGemBtnText[6].text = "보석\n강화";
          CostumeLvUpGemImage[6].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[6].text = "최대\n강화";
        CostumeLvUpGemBtnText[6].text = "최대\n강화";
        CostumeLvUpGemImage[6].SetActive(false);
      }

      if (ItemData.itemData.costumeLvS < 10) {
        if (ItemData.itemData.costumeCheckS == 1) { //S등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[7].text = "골드\n강화";
          CostumeLvUpGemBtnText[7].text = "      x100\n강화";
          CostumeLvUpGemImage[7].SetActive(true);
        }
        else { //S등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[7].text = "골드\n강화";
          CostumeLvUpGemBtnText[7].text = "보석\n강화";
          CostumeLvUpGemImage[7].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[7].text = "최대\n강화";
        CostumeLvUpGemBtnText[7].text = "최대\n강화";
        CostumeLvUpGemImage[7].SetActive(false);
      }

      if (ItemData.itemData.costumeLvSS < 10) {
        if (ItemData.itemData.costumeCheckSS == 1) { //SS등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[8].text = "골드\n강화";
          CostumeLvUpGemBtnText[8].text = "      x100\n강화";
          CostumeLvUpGemImage[8].SetActive(true);
        }
        else { //SS등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[8].text = "골드\n강화";
          CostumeLvUpGemBtnText[8].text = "보석\n강화";
          CostumeLvUpGemImage[8].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[8].text = "최대\n강화";
        CostumeLvUpGemBtnText[8].text = "최대\n강화";
        CostumeLvUpGemImage[8].SetActive(false);
      }

      // Slot 9 uses costumeLvSSS and costumeCheckSSS, matching the index used for its cost and
      // message above.
      if (ItemData.itemData.costumeLvSSS < 10) {
        if (ItemData.itemData.costumeCheckSSS == 1) { //SSS등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[9].text = "골드\n강화";
          CostumeLvUpGemBtnText[9].text = "      x100\n강화";
          CostumeLvUpGemImage[9].SetActive(true);
        }
        else { //SSS등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[9].text = "골드\n강화";
          CostumeLvUpGemBtnText[9].text = "보석\n강화";
          CostumeLvUpGemImage[9].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[9].text = "최대\n강화";
        CostumeLvUpGemBtnText[9].text = "최대\n강화";
        CostumeLvUpGemImage[9].SetActive(false);
      }

      // Slot 10 closes the Korean caption pass; the English branch below is skipped entirely when
      // Korean is selected.
      if (ItemData.itemData.costumeLvL < 10) {
        if (ItemData.itemData.costumeCheckL == 1) { //L등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[10].text = "골드\n강화";
          CostumeLvUpGemBtnText[10].text = "      x100\n강화";
          CostumeLvUpGemImage[10].SetActive(true);
        }
        else { //L등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[10].text = "골드\n강화";
          CostumeLvUpGemBtnText[10].text = "보석\n강화";
          CostumeLvUpGemImage[10].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[10].text = "최대\n강화";
        CostumeLvUpGemBtnText[10].text = "최대\n강화";
        CostumeLvUpGemImage[10].SetActive(false);
      }
    }
    else { //영어일때
      // The English pass mirrors the Korean one slot for slot and changes only the caption
      // strings. Both passes need the same edits to keep the three cases aligned.
      if (ItemData.itemData.costumeLvD < 10) {
        if (ItemData.itemData.costumeCheckD == 1) { //D등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[1].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[1].text = "      x100\nReinforce";
          CostumeLvUpGemImage[1].SetActive(true);
        }
        else { //D등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[1].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[1].text = "Gem\nReinforce";
          CostumeLvUpGemImage[1].SetActive(false);
        }
      }
      else {
        // English max-level captions also hide the gem image, so the image is visible only for an
        // owned slot below level 10.
        CostumeLvUpGoldBtnText[1].text = "Max\nReinforce";
        CostumeLvUpGemBtnText[1].text = "Max\nReinforce";
        CostumeLvUpGemImage[1].SetActive(false);
      }

      if (ItemData.itemData.costumeLvC < 10) {
        if (ItemData.itemData.costumeCheckC == 1) { //C등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[2].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[2].text = "      x100\nReinforce";
          CostumeLvUpGemImage[2].SetActive(true);
        }
        else { //C등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[2].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[2].text = "Gem\nReinforce";
          CostumeLvUpGemImage[2].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[2].text = "Max\nReinforce";
        CostumeLvUpGemBtnText[2].text = "Max\nReinforce";
        CostumeLvUpGemImage[2].SetActive(false);
      }

      if (ItemData.itemData.costumeLvB < 10) {
        if (ItemData.itemData.costumeCheckB == 1) { //B등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[3].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[3].text = "      x100\nReinforce";
          CostumeLvUpGemImage[3].SetActive(true);
        }
        else { //B등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[3].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[3].text = "Gem\nReinforce";
          CostumeLvUpGemImage[3].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[3].text = "Max\nReinforce";
        CostumeLvUpGemBtnText[3].text = "Max\nReinforce";
        CostumeLvUpGemImage[3].SetActive(false);
      }

      // Slot 4 in English follows the same level-then-ownership order as its Korean counterpart.
      if (ItemData.itemData.costumeLvA < 10) {
        if (ItemData.itemData.costumeCheckA == 1) { //A등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[4].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[4].text = "      x100\nReinforce";
          CostumeLvUpGemImage[4].SetActive(true);
        }
        else { //A등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[4].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[4].text = "Gem\nReinforce";
          CostumeLvUpGemImage[4].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[4].text = "Max\nReinforce";
        CostumeLvUpGemBtnText[4].text = "Max\nReinforce";
        CostumeLvUpGemImage[4].SetActive(false);
      }

      if (ItemData.itemData.costumeLvAA < 10) {
        if (ItemData.itemData.costumeCheckAA == 1) { //AA등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[5].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[5].text = "      x100\nReinforce";
          CostumeLvUpGemImage[5].SetActive(true);
        }
        else { //AA등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[5].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[5].text = "Gem\nReinforce";
          CostumeLvUpGemImage[5].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[5].text = "Max\nReinforce";
        CostumeLvUpGemBtnText[5].text = "Max\nReinforce";
        CostumeLvUpGemImage[5].SetActive(false);
      }

      if (ItemData.itemData.costumeLvAAA < 10) {
        if (ItemData.itemData.costumeCheckAAA == 1) { //AAA등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[6].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[6].text = "      x100\nReinforce";
          CostumeLvUpGemImage[6].SetActive(true);
        }
        else { //AAA등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[6].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[6].text = "Gem\nReinforce";
          CostumeLvUpGemImage[6].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[6].text = "Max\nReinforce";
        CostumeLvUpGemBtnText[6].text = "Max\nReinforce";
        CostumeLvUpGemImage[6].SetActive(false);
      }

      // Slot 7 in English: an owned S costume below level 10 gets the x100 caption and its gem
      // image.
      if (ItemData.itemData.costumeLvS < 10) {
        if (ItemData.itemData.costumeCheckS == 1) { //S등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[7].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[7].text = "      x100\nReinforce";
          CostumeLvUpGemImage[7].SetActive(true);
        }
        else { //S등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[7].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[7].text = "Gem\nReinforce";
          CostumeLvUpGemImage[7].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[7].text = "Max\nReinforce";
        CostumeLvUpGemBtnText[7].text = "Max\nReinforce";
        CostumeLvUpGemImage[7].SetActive(false);
      }

      if (ItemData.itemData.costumeLvSS < 10) {
        if (ItemData.itemData.costumeCheckSS == 1) { //SS등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[8].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[8].text = "      x100\nReinforce";
          CostumeLvUpGemImage[8].SetActive(true);
        }
        else { //SS등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[8].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[8].text = "Gem\nReinforce";
          CostumeLvUpGemImage[8].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[8].text = "Max\nReinforce";
        CostumeLvUpGemBtnText[8].text = "Max\nReinforce";
        CostumeLvUpGemImage[8].SetActive(false);
      }

      if (ItemData.itemData.costumeLvSSS < 10) {
        if (ItemData.itemData.costumeCheckSSS == 1) { //SSS등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[9].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[9].text = "      x100\nReinforce";
          CostumeLvUpGemImage[9].SetActive(true);
        }
        else { //SSS등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[9].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[9].text = "Gem\nReinforce";
          CostumeLvUpGemImage[9].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[9].text = "Max\nReinforce";
        CostumeLvUpGemBtnText[9].text = "Max\nReinforce";
        CostumeLvUpGemImage[9].SetActive(false);
      }

      // Slot 10 ends the English caption pass; the caption text is settled for every slot before
      // any button colors are set.
      if (ItemData.itemData.costumeLvL < 10) {
        if (ItemData.itemData.costumeCheckL == 1) { //L등급 코스튬 보유중 조건
          CostumeLvUpGoldBtnText[10].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[10].text = "      x100\nReinforce";
          CostumeLvUpGemImage[10].SetActive(true);
        }
        else { //L등급 코스튬 보유여부 조건 (미보유시)
          CostumeLvUpGoldBtnText[10].text = "Gold\nReinforce";
          CostumeLvUpGemBtnText[10].text = "Gem\nReinforce";
          CostumeLvUpGemImage[10].SetActive(false);
        }
      }
      else {
        CostumeLvUpGoldBtnText[10].text = "Max\nReinforce";
        CostumeLvUpGemBtnText[10].text = "Max\nReinforce";
        CostumeLvUpGemImage[10].SetActive(false);
      }
    }

    // Gold button color is white when gold covers the cost, the level is below 10 and the flag is
    // 1. It is gray when the level is exactly 10 or the flag is exactly 0, and red otherwise. For
    // example, gold 300 against a cost of 400 on an owned level-3 costume fails both tests and
    // shows red, while gold 400 shows white.
    if (DataCtrl.dataCtrl.gold >= CostumeLvUpCost[1] && ItemData.itemData.costumeLvD < 10 && ItemData.itemData.costumeCheckD == 1)
      CostumeLvUpGoldBtnText[1].color = Color.white;
    else if (ItemData.itemData.costumeLvD == 10 || ItemData.itemData.costumeCheckD == 0)
      CostumeLvUpGoldBtnText[1].color = Color.gray;
    else
      CostumeLvUpGoldBtnText[1].color = Color.red;

    // Each slot compares gold with its own cost entry, which is why the cost pass at the top must
    // run before these checks.
    if (DataCtrl.dataCtrl.gold >= CostumeLvUpCost[2] && ItemData.itemData.costumeLvC < 10 && ItemData.itemData.costumeCheckC == 1)
      CostumeLvUpGoldBtnText[2].color = Color.white;
    else if (ItemData.itemData.costumeLvC == 10 || ItemData.itemData.costumeCheckC == 0)
      CostumeLvUpGoldBtnText[2].color = Color.gray;
    else
      CostumeLvUpGoldBtnText[2].color = Color.red;

    if (DataCtrl.dataCtrl.gold >= CostumeLvUpCost[3] && ItemData.itemData.costumeLvB < 10 && ItemData.itemData.costumeCheckB == 1)
      CostumeLvUpGoldBtnText[3].color = Color.white;
    else if (ItemData.itemData.costumeLvB == 10 || ItemData.itemData.costumeCheckB == 0)
      CostumeLvUpGoldBtnText[3].color = Color.gray;
    else
      CostumeLvUpGoldBtnText[3].color = Color.red;

    if (DataCtrl.dataCtrl.gold >= CostumeLvUpCost[4] && ItemData.itemData.costumeLvA < 10 && ItemData.itemData.costumeCheckA == 1)
      CostumeLvUpGoldBtnText[4].color = Color.white;
    else if (ItemData.itemData.costumeLvA == 10 || ItemData.itemData.costumeCheckA == 0)
      CostumeLvUpGoldBtnText[4].color = Color.gray;
    else
      CostumeLvUpGoldBtnText[4].color = Color.red;

    if (DataCtrl.dataCtrl.gold >= CostumeLvUpCost[5] && ItemData.itemData.costumeLvAA < 10 && ItemData.itemData.costumeCheckAA == 1)
      CostumeLvUpGoldBtnText[5].color = Color.white;
    else if (ItemData.itemData.costumeLvAA == 10 || ItemData.itemData.costumeCheckAA == 0)
      CostumeLvUpGoldBtnText[5].color = Color.gray;
    else
      CostumeLvUpGoldBtnText[5].color = Color.red;

    if (DataCtrl.dataCtrl.gold >= CostumeLvUpCost[6] && ItemData.itemData.costumeLvAAA < 10 && ItemData.itemData.costumeCheckAAA == 1)
      CostumeLvUpGoldBtnText[6].color = Color.white;
    else if (ItemData.itemData.costumeLvAAA == 10 || ItemData.itemData.costumeCheckAAA == 0)
      CostumeLvUpGoldBtnText[6].color = Color.gray;
    else
      CostumeLvUpGoldBtnText[6].color = Color.red;

    // The gray test uses equality, so only a level of exactly 10 or a flag of exactly 0 grays the
    // button; every other case that fails the white test is red.
    if (DataCtrl.dataCtrl.gold >= CostumeLvUpCost[7] && ItemData.itemData.costumeLvS < 10 && ItemData.itemData.costumeCheckS == 1)
      CostumeLvUpGoldBtnText[7].color = Color.white;
    else if (ItemData.itemData.costumeLvS == 10 || ItemData.itemData.costumeCheckS == 0)
      CostumeLvUpGoldBtnText[7].color = Color.gray;
    else
      CostumeLvUpGoldBtnText[7].color = Color.red;

    if (DataCtrl.dataCtrl.gold >= CostumeLvUpCost[8] && ItemData.itemData.costumeLvSS < 10 && ItemData.itemData.costumeCheckSS == 1)
      CostumeLvUpGoldBtnText[8].color = Color.white;
    else if (ItemData.itemData.costumeLvSS == 10 || ItemData.itemData.costumeCheckSS == 0)
      CostumeLvUpGoldBtnText[8].color = Color.gray;
    else
      CostumeLvUpGoldBtnText[8].color = Color.red;

    if (DataCtrl.dataCtrl.gold >= CostumeLvUpCost[9] && ItemData.itemData.costumeLvSSS < 10 && ItemData.itemData.costumeCheckSSS == 1)
      CostumeLvUpGoldBtnText[9].color = Color.white;
    else if (ItemData.itemData.costumeLvSSS == 10 || ItemData.itemData.costumeCheckSSS == 0)
      CostumeLvUpGoldBtnText[9].color = Color.gray;
    else
      CostumeLvUpGoldBtnText[9].color = Color.red;

    // Slot 10 ends the gold color pass; gold is only read here, never changed.
    if (DataCtrl.dataCtrl.gold >= CostumeLvUpCost[10] && ItemData.itemData.costumeLvL < 10 && ItemData.itemData.costumeCheckL == 1)
      CostumeLvUpGoldBtnText[10].color = Color.white;
    else if (ItemData.itemData.costumeLvL == 10 || ItemData.itemData.costumeCheckL == 0)
      CostumeLvUpGoldBtnText[10].color = Color.gray;
    else
      CostumeLvUpGoldBtnText[10].color = Color.red;

    // Gem buttons use a fixed price of 100 gems for every slot and level, the same figure as the
    // x100 caption. The white, gray and red rules are otherwise the same as for gold, so 99 gems
    // on an owned level-5 costume shows red and 100 shows white.
    if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvD < 10 && ItemData.itemData.costumeCheckD == 1)
      CostumeLvUpGemBtnText[1].color = Color.white;
    else if (ItemData.itemData.costumeLvD == 10 || ItemData.itemData.costumeCheckD == 0)
      CostumeLvUpGemBtnText[1].color = Color.gray;
    else
      CostumeLvUpGemBtnText[1].color = Color.red;

    // Slot 2's gem color uses costumeLvC and costumeCheckC, the same fields as its gold color
    // above.
    if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvC < 10 && ItemData.itemData.costumeCheckC == 1)
      CostumeLvUpGemBtnText[2].color = Color.white;
    else if (ItemData.itemData.costumeLvC == 10 || ItemData.itemData.costumeCheckC == 0)
      CostumeLvUpGemBtnText[2].color = Color.gray;
    else
      CostumeLvUpGemBtnText[2].color = Color.red;

    if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvB < 10 && ItemData.itemData.costumeCheckB == 1)
      CostumeLvUpGemBtnText[3].color = Color.white;
    else if (ItemData.itemData.costumeLvB == 10 || ItemData.itemData.costumeCheckB == 0)
      CostumeLvUpGemBtnText[3].color = Color.gray;
    else
      CostumeLvUpGemBtnText[3].color = Color.red;

    if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvA < 10 && ItemData.itemData.costumeCheckA == 1)
      CostumeLvUpGemBtnText[4].color = Color.white;
    else if (ItemData.itemData.costumeLvA == 10 || ItemData.itemData.costumeCheckA == 0)
      CostumeLvUpGemBtnText[4].color = Color.gray;
    else
      CostumeLvUpGemBtnText[4].color = Color.red;

    if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvAA < 10 && ItemData.itemData.costumeCheckAA == 1)
      CostumeLvUpGemBtnText[5].color = Color.white;
    else if (ItemData.itemData.costumeLvAA == 10 || ItemData.itemData.costumeCheckAA == 0)
      CostumeLvUpGemBtnText[5].color = Color.gray;
    else
      CostumeLvUpGemBtnText[5].color = Color.red;

    // Slot 6 compares against the same 100-gem threshold; no per-grade gem price is read.
    if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvAAA < 10 && ItemData.itemData.costumeCheckAAA == 1)
      CostumeLvUpGemBtnText[6].color = Color.white;
    else if (ItemData.itemData.costumeLvAAA == 10 || ItemData.itemData.costumeCheckAAA == 0)
      CostumeLvUpGemBtnText[6].color = Color.gray;
    else
      CostumeLvUpGemBtnText[6].color = Color.red;

    if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvS < 10 && ItemData.itemData.costumeCheckS == 1)
      CostumeLvUpGemBtnText[7].color = Color.white;
    else if (ItemData.itemData.costumeLvS == 10 || ItemData.itemData.costumeCheckS == 0)
      CostumeLvUpGemBtnText[7].color = Color.gray;
    else
      CostumeLvUpGemBtnText[7].color = Color.red;

    if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvSS < 10 && ItemData.itemData.costumeCheckSS == 1)
      CostumeLvUpGemBtnText[8].color = Color.white;
    else if (ItemData.itemData.costumeLvSS == 10 || ItemData.itemData.costumeCheckSS == 0)
      CostumeLvUpGemBtnText[8].color = Color.gray;
    else
      CostumeLvUpGemBtnText[8].color = Color.red;

    if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvSSS < 10 && ItemData.itemData.costumeCheckSSS == 1)
      CostumeLvUpGemBtnText[9].color = Color.white;
    else if (ItemData.itemData.costumeLvSSS == 10 || ItemData.itemData.costumeCheckSSS == 0)
      CostumeLvUpGemBtnText[9].color = Color.gray;
    else
      CostumeLvUpGemBtnText[9].color = Color.red;

    // This is the last gem check; the method reads gems but never changes them, and it changes
    // nothing outside these UI elements and CostumeLvUpCost.
    if (DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvL < 10 && ItemData.itemData.costumeCheckL == 1)
      CostumeLvUpGemBtnText[10].color = Color.white;
    else if (ItemData.itemData.costumeLvL == 10 || ItemData.itemData.costumeCheckL == 0)
      CostumeLvUpGemBtnText[10].color = Color.gray;
    else
      CostumeLvUpGemBtnText[10].color = Color.red;
  }
}
