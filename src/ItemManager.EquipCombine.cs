/*
 * Keeps a sword and a costume inventory, each in ten grades (D, C, B, A, AA, AAA, S, SS, SSS, L),
 * whose counts, equipped slot and unlock flags all live on the shared ItemData.itemData object.
 * Equip buttons toggle which grade is worn. Refine buttons trade several items of one grade for
 * one of the next, and each successful change asks PanelOnOffManager to refresh its icons. Holding
 * a refine button for the four lowest grades sets a flag after a short delay, and the update
 * helpers then refine once per call while that flag stays set. Sword level-ups spend DataCtrl gold
 * on a random roll whose odds fall as the level rises.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ItemManager : MonoBehaviour {

    /// <summary>
    /// Colours the ten sword count labels green for grades the player owns and gray for grades with
    /// none. Slots 1 to 10 follow the grade order D to L. Slot 0 is never touched here.
    /// </summary>
    private void UpdateSwordSumTextColor()
    {
        // For example, swordSumD = 0 turns label 1 gray, and swordSumD = 3 turns it green. The
        // colour shows only whether the count is non-zero, never how large it is.
        if (ItemData.itemData.swordSumD > 0)
        {
            SwordSumText[1].color = Color.green;
        } else
        {
            SwordSumText[1].color = Color.gray;
        }

        if (ItemData.itemData.swordSumC > 0)
        {
            SwordSumText[2].color = Color.green;
        } else
        {
            SwordSumText[2].color = Color.gray;
        }

        if (ItemData.itemData.swordSumB > 0)
        {
            SwordSumText[3].color = Color.green;
        }
        else
        {
            SwordSumText[3].color = Color.gray;
        }

        if (ItemData.itemData.swordSumA > 0)
        {
            SwordSumText[4].color = Color.green;
        }
        else
        {
            SwordSumText[4].color = Color.gray;
        }

        if (ItemData.itemData.swordSumAA > 0)
        {
            SwordSumText[5].color = Color.green;
        }
        else
        {
            SwordSumText[5].color = Color.gray;
        }
        if (ItemData.itemData.swordSumAAA > 0)
        {
            SwordSumText[6].color = Color.green;
        }
        else
        {
            SwordSumText[6].color = Color.gray;
        }

        if (ItemData.itemData.swordSumS > 0)
        {
            SwordSumText[7].color = Color.green;
        }
        else
        {
            SwordSumText[7].color = Color.gray;
        }
        if (ItemData.itemData.swordSumSS > 0)
        {
            SwordSumText[8].color = Color.green;
        }
        else
        {
            SwordSumText[8].color = Color.gray;
        }
        if (ItemData.itemData.swordSumSSS > 0)
        {
            SwordSumText[9].color = Color.green;
        }
        else
        {
            SwordSumText[9].color = Color.gray;
        }

        // The top grade L uses the last slot, 10, so SwordSumText needs at least eleven entries or
        // this line throws.
        if (ItemData.itemData.swordSumL > 0)
        {
            SwordSumText[10].color = Color.green;
        }
        else
        {
            SwordSumText[10].color = Color.gray;
        }
    }

    /// <summary>
    /// Same rule as the sword labels, read from the costume counts and written to CostumeSumText
    /// slots 1 to 10.
    /// </summary>
    private void UpdateCostumeSumTextColor()
    {
        if (ItemData.itemData.costumeSumD > 0)
        {
            CostumeSumText[1].color = Color.green;
        }
        else
        {
            CostumeSumText[1].color = Color.gray;
        }

        if (ItemData.itemData.costumeSumC > 0)
        {
            CostumeSumText[2].color = Color.green;
        }
        else
        {
            CostumeSumText[2].color = Color.gray;
        }

        if (ItemData.itemData.costumeSumB > 0)
        {
            CostumeSumText[3].color = Color.green;
        }
        else
        {
            CostumeSumText[3].color = Color.gray;
        }

        if (ItemData.itemData.costumeSumA > 0)
        {
            CostumeSumText[4].color = Color.green;
        }
        else
        {
            CostumeSumText[4].color = Color.gray;
        }

        if (ItemData.itemData.costumeSumAA > 0)
        {
            CostumeSumText[5].color = Color.green;
        }
        else
        {
            CostumeSumText[5].color = Color.gray;
        }
        if (ItemData.itemData.costumeSumAAA > 0)
        {
            CostumeSumText[6].color = Color.green;
        }
        else
        {
            CostumeSumText[6].color = Color.gray;
        }

        if (ItemData.itemData.costumeSumS > 0)
        {
            CostumeSumText[7].color = Color.green;
        }
        else
        {
            CostumeSumText[7].color = Color.gray;
        }
        if (ItemData.itemData.costumeSumSS > 0)
        {
            CostumeSumText[8].color = Color.green;
        }
        else
        {
            CostumeSumText[8].color = Color.gray;
        }
        if (ItemData.itemData.costumeSumSSS > 0)
        {
            CostumeSumText[9].color = Color.green;
        }
        else
        {
            CostumeSumText[9].color = Color.gray;
        }

        // As with swords, CostumeSumText must hold at least eleven entries for this write to
        // succeed.
        if (ItemData.itemData.costumeSumL > 0)
        {
            CostumeSumText[10].color = Color.green;
        }
        else
        {
            CostumeSumText[10].color = Color.gray;
        }
    }


    //==============△ Text color △=================



    //==============Button Click =================
    public void EquipSwordD()
    {
        // Works as a toggle on currentSword, where 1 stands for grade D and 0 means no sword is
        // worn. It needs at least one D sword; with none, the state stays as it is and only the
        // refusal sound plays.
        if (ItemData.itemData.swordSumD > 0) {

            // Pressing the button of the grade already worn takes the sword off instead of
            // equipping it again.
            if (ItemData.itemData.currentSword == 1) {
                ItemData.itemData.currentSword = 0;
            } else {
                ItemData.itemData.currentSword = 1;
                // The icon refresh runs only when a sword is put on, not when one is taken off.
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            // The equip sound plays for both putting on and taking off, so the player hears a
            // confirmation either way.
            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns five D swords into one C sword. The grades D through AAA all refine at this 5 to 1
    /// rate.
    /// </summary>
    public void RefineSwordD()
    {
        // With 12 D swords, the first press leaves 7 D and 1 C, the second leaves 2 D and 2 C, and
        // a third press fails because 2 is below 5.
        if (ItemData.itemData.swordSumD >= 5)
        {
            ItemData.itemData.swordSumD -= 5;
            ItemData.itemData.swordSumC += 1;
            // Marks grade C as unlocked. It writes 1 on every success, so refining again leaves
            // the flag unchanged.
            ItemData.itemData.swordCheckC =1;
            // Refreshes the icons only after the counts have changed, so the refresh sees the new
            // totals.
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Same toggle as EquipSwordD, using the value 2 for grade C.
    /// </summary>
    public void EquipSwordC()
    {
        if (ItemData.itemData.swordSumC > 0) {

            if (ItemData.itemData.currentSword == 2) {
                ItemData.itemData.currentSword = 0;
            } else {
                ItemData.itemData.currentSword = 2;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns five C swords into one B sword and unlocks B. On too few C swords it plays the refusal
    /// sound and changes nothing.
    /// </summary>
    public void RefineSwordC()
    {
        if (ItemData.itemData.swordSumC >= 5)
        {
            ItemData.itemData.swordSumC -= 5;
            ItemData.itemData.swordSumB += 1;
            ItemData.itemData.swordCheckB = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Toggle for grade B, value 3. It needs at least one B sword.
    /// </summary>
    public void EquipSwordB()
    {
        if (ItemData.itemData.swordSumB > 0) {

            if (ItemData.itemData.currentSword == 3)
            {
                ItemData.itemData.currentSword = 0;
            }
            else
            {
                ItemData.itemData.currentSword = 3;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns five B swords into one A sword and sets swordCheckA.
    /// </summary>
    public void RefineSwordB()
    {
        if (ItemData.itemData.swordSumB >= 5)
        {
            ItemData.itemData.swordSumB -= 5;
            ItemData.itemData.swordSumA += 1;
            ItemData.itemData.swordCheckA = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Toggle for grade A, value 4.
    /// </summary>
    public void EquipSwordA()
    {
        if (ItemData.itemData.swordSumA > 0) {
            if (ItemData.itemData.currentSword == 4)
            {
                ItemData.itemData.currentSword = 0;
            }
            else
            {
                ItemData.itemData.currentSword = 4;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns five A swords into one AA sword and sets swordCheckAA.
    /// </summary>
    public void RefineSwordA()
    {
        if (ItemData.itemData.swordSumA >= 5)
        {
            ItemData.itemData.swordSumA -= 5;
            ItemData.itemData.swordSumAA += 1;
            ItemData.itemData.swordCheckAA = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Toggle for grade AA, value 5.
    /// </summary>
    public void EquipSwordAA()
    {
        if (ItemData.itemData.swordSumAA > 0)
        {
            if (ItemData.itemData.currentSword == 5)
            {
                ItemData.itemData.currentSword = 0;
            }
            else
            {
                ItemData.itemData.currentSword = 5;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns five AA swords into one AAA sword and sets swordCheckAAA.
    /// </summary>
    public void RefineSwordAA()
    {
        if (ItemData.itemData.swordSumAA >= 5)
        {
            ItemData.itemData.swordSumAA -= 5;
            ItemData.itemData.swordSumAAA += 1;
            ItemData.itemData.swordCheckAAA = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Toggle for grade AAA, value 6.
    /// </summary>
    public void EquipSwordAAA()
    {
        if (ItemData.itemData.swordSumAAA > 0)
        {
            if (ItemData.itemData.currentSword == 6)
            {
                ItemData.itemData.currentSword = 0;
            }
            else
            {
                ItemData.itemData.currentSword = 6;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// This is the last 5 to 1 step. It produces an S sword, and from S upward the rate drops to 3
    /// to 1.
    /// </summary>
    public void RefineSwordAAA()
    {
        if (ItemData.itemData.swordSumAAA >= 5)
        {
            ItemData.itemData.swordSumAAA -= 5;
            ItemData.itemData.swordSumS += 1;
            ItemData.itemData.swordCheckS =1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Toggle for grade S, value 7.
    /// </summary>
    public void EquipSwordS()
    {
        if (ItemData.itemData.swordSumS > 0)
        {
            if (ItemData.itemData.currentSword == 7)
            {
                ItemData.itemData.currentSword = 0;
            }
            else
            {
                ItemData.itemData.currentSword = 7;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns three S swords into one SS sword and unlocks SS.
    /// </summary>
    public void RefineSwordS()
    {
        // With 7 S swords, two presses leave 1 S and 2 SS. A third press plays the refusal sound.
        if (ItemData.itemData.swordSumS >= 3)
        {
            ItemData.itemData.swordSumS -= 3;
            ItemData.itemData.swordSumSS += 1;
            ItemData.itemData.swordCheckSS =1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Toggle for grade SS, value 8.
    /// </summary>
    public void EquipSwordSS()
    {
        if (ItemData.itemData.swordSumSS > 0)
        {
            if (ItemData.itemData.currentSword == 8)
            {
                ItemData.itemData.currentSword = 0;
            }
            else
            {
                ItemData.itemData.currentSword = 8;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns three SS swords into one SSS sword and sets swordCheckSSS.
    /// </summary>
    public void RefineSwordSS()
    {
        if (ItemData.itemData.swordSumSS >= 3)
        {
            ItemData.itemData.swordSumSS -= 3;
            ItemData.itemData.swordSumSSS += 1;
            ItemData.itemData.swordCheckSSS =1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Toggle for grade SSS, value 9.
    /// </summary>
    public void EquipSwordSSS()
    {
        if (ItemData.itemData.swordSumSSS > 0)
        {
            if (ItemData.itemData.currentSword == 9)
            {
                ItemData.itemData.currentSword = 0;
            }
            else
            {
                ItemData.itemData.currentSword = 9;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns three SSS swords into one L sword, which is the top grade, and sets swordCheckL.
    /// </summary>
    public void RefineSwordSSS()
    {
        if (ItemData.itemData.swordSumSSS >= 3)
        {
            ItemData.itemData.swordSumSSS -= 3;
            ItemData.itemData.swordSumL += 1;
            ItemData.itemData.swordCheckL = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Toggle for grade L, value 10, the highest value currentSword takes in this code.
    /// </summary>
    public void EquipSwordL()
    {
        if (ItemData.itemData.swordSumL > 0)
        {
            if (ItemData.itemData.currentSword == 10)
            {
                ItemData.itemData.currentSword = 0;
            }
            else
            {
                ItemData.itemData.currentSword = 10;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Unlike the other refine methods, this one changes no counts. With enough L swords it only
    /// shows message kind 21 through MessageManager.
    /// </summary>
    public void RefineSwordL()
    {
        // The test is strictly greater than 3, so at least four L swords are needed. With exactly
        // 3, the refusal sound plays.
        if (ItemData.itemData.swordSumL > 3)
        {
            MessageManager.messageManager.messageKind = 21;
            MessageManager.messageManager.MessageOn();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }


    /// <summary>
    /// Costumes use the same toggle scheme on currentCostume, which is separate from currentSword,
    /// so one sword and one costume can be worn at once. Grade D is the value 1.
    /// </summary>
    public void EquipCostumeD()
    {
        if (ItemData.itemData.costumeSumD > 0) {

            if (ItemData.itemData.currentCostume == 1) {
                ItemData.itemData.currentCostume = 0;
            } else {
                ItemData.itemData.currentCostume = 1;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns five D costumes into one C costume and sets costumeCheckC. Like swords, the grades D
    /// through AAA refine at 5 to 1.
    /// </summary>
    public void RefineCostumeD()
    {
        if (ItemData.itemData.costumeSumD >= 5)
        {
            ItemData.itemData.costumeSumD -= 5;
            ItemData.itemData.costumeSumC += 1;
            ItemData.itemData.costumeCheckC =1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }


    /// <summary>
    /// Costume toggle for grade C, value 2.
    /// </summary>
    public void EquipCostumeC()
    {
        if (ItemData.itemData.costumeSumC > 0) {

            if (ItemData.itemData.currentCostume == 2) {
                ItemData.itemData.currentCostume = 0;
            } else {
                ItemData.itemData.currentCostume = 2;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns five C costumes into one B costume and sets costumeCheckB.
    /// </summary>
    public void RefineCostumeC()
    {
        if (ItemData.itemData.costumeSumC >= 5)
        {
            ItemData.itemData.costumeSumC -= 5;
            ItemData.itemData.costumeSumB += 1;
            ItemData.itemData.costumeCheckB = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }


    /// <summary>
    /// Costume toggle for grade B, value 3.
    /// </summary>
    public void EquipCostumeB()
    {
        if (ItemData.itemData.costumeSumB > 0) {

            if (ItemData.itemData.currentCostume == 3) {
                ItemData.itemData.currentCostume = 0;
            } else {
                ItemData.itemData.currentCostume = 3;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns five B costumes into one A costume and sets costumeCheckA.
    /// </summary>
    public void RefineCostumeB()
    {
        if (ItemData.itemData.costumeSumB >= 5)
        {
            ItemData.itemData.costumeSumB -= 5;
            ItemData.itemData.costumeSumA += 1;
            ItemData.itemData.costumeCheckA = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Costume toggle for grade A, value 4.
    /// </summary>
    public void EquipCostumeA()
    {
        if (ItemData.itemData.costumeSumA > 0) {

            if (ItemData.itemData.currentCostume == 4) {
                ItemData.itemData.currentCostume = 0;
            } else {
                ItemData.itemData.currentCostume = 4;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns five A costumes into one AA costume and sets costumeCheckAA.
    /// </summary>
    public void RefineCostumeA()
    {
        if (ItemData.itemData.costumeSumA >= 5)
        {
            ItemData.itemData.costumeSumA -= 5;
            ItemData.itemData.costumeSumAA += 1;
            ItemData.itemData.costumeCheckAA = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Costume toggle for grade AA, value 5.
    /// </summary>
    public void EquipCostumeAA()
    {
        if (ItemData.itemData.costumeSumAA > 0)
        {
            if (ItemData.itemData.currentCostume == 5)
            {
                ItemData.itemData.currentCostume = 0;
            }
            else
            {
                ItemData.itemData.currentCostume = 5;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns five AA costumes into one AAA costume and sets costumeCheckAAA.
    /// </summary>
    public void RefineCostumeAA()
    {
        if (ItemData.itemData.costumeSumAA >= 5)
        {
            ItemData.itemData.costumeSumAA -= 5;
            ItemData.itemData.costumeSumAAA += 1;
            ItemData.itemData.costumeCheckAAA = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Costume toggle for grade AAA, value 6.
    /// </summary>
    public void EquipCostumeAAA()
    {
        if (ItemData.itemData.costumeSumAAA > 0)
        {
            if (ItemData.itemData.currentCostume == 6)
            {
                ItemData.itemData.currentCostume = 0;
            }
            else
            {
                ItemData.itemData.currentCostume = 6;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// This is the last 5 to 1 costume step, producing an S costume. From S upward the rate is 3 to
    /// 1.
    /// </summary>
    public void RefineCostumeAAA()
    {
        if (ItemData.itemData.costumeSumAAA >= 5)
        {
            ItemData.itemData.costumeSumAAA -= 5;
            ItemData.itemData.costumeSumS += 1;
            ItemData.itemData.costumeCheckS = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Costume toggle for grade S, value 7.
    /// </summary>
    public void EquipCostumeS()
    {
        if (ItemData.itemData.costumeSumS > 0)
        {
            if (ItemData.itemData.currentCostume == 7)
            {
                ItemData.itemData.currentCostume = 0;
            }
            else
            {
                ItemData.itemData.currentCostume = 7;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns three S costumes into one SS costume. For example, 3 S costumes become 0 S and 1 SS.
    /// </summary>
    public void RefineCostumeS()
    {
        if (ItemData.itemData.costumeSumS >= 3)
        {
            ItemData.itemData.costumeSumS -= 3;
            ItemData.itemData.costumeSumSS += 1;
            ItemData.itemData.costumeCheckSS = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }


    /// <summary>
    /// Costume toggle for grade SS, value 8.
    /// </summary>
    public void EquipCostumeSS()
    {
        if (ItemData.itemData.costumeSumSS > 0)
        {
            if (ItemData.itemData.currentCostume == 8)
            {
                ItemData.itemData.currentCostume = 0;
            }
            else
            {
                ItemData.itemData.currentCostume = 8;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns three SS costumes into one SSS costume and sets costumeCheckSSS.
    /// </summary>
    public void RefineCostumeSS()
    {
        if (ItemData.itemData.costumeSumSS >= 3)
        {
            ItemData.itemData.costumeSumSS -= 3;
            ItemData.itemData.costumeSumSSS += 1;
            ItemData.itemData.costumeCheckSSS = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Costume toggle for grade SSS, value 9.
    /// </summary>
    public void EquipCostumeSSS()
    {
        if (ItemData.itemData.costumeSumSSS > 0)
        {
            if (ItemData.itemData.currentCostume == 9)
            {
                ItemData.itemData.currentCostume = 0;
            }
            else
            {
                ItemData.itemData.currentCostume = 9;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Turns three SSS costumes into one L costume, the top grade, and sets costumeCheckL.
    /// </summary>
    public void RefineCostumeSSS()
    {
        if (ItemData.itemData.costumeSumSSS >= 3)
        {
            ItemData.itemData.costumeSumSSS -= 3;
            ItemData.itemData.costumeSumL += 1;
            ItemData.itemData.costumeCheckL = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            AudioManager.audioManager.RefineEffectPlay();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Costume toggle for grade L, value 10.
    /// </summary>
    public void EquipCostumeL()
    {
        if (ItemData.itemData.costumeSumL > 0)
        {
            if (ItemData.itemData.currentCostume == 10)
            {
                ItemData.itemData.currentCostume = 0;
            }
            else
            {
                ItemData.itemData.currentCostume = 10;
                PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            }

            AudioManager.audioManager.EquipEffectPlay();
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Leaves the costume counts alone. With four or more L costumes it shows message kind 22;
    /// otherwise it plays the refusal sound.
    /// </summary>
    public void RefineCostumeL()
    {
        if (ItemData.itemData.costumeSumL > 3)
        {
            MessageManager.messageManager.messageKind = 22;
            MessageManager.messageManager.MessageOn();
        }
        else
        {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }


    //======== Upgrade Continue ==========

    public void IsRefineSwordDBtnDown()
    {
        // Cancels any pending timer first, so repeated press events never stack several delayed
        // calls. Unity's Invoke finds the method by this exact string, so renaming the target
        // method without updating the string silently stops the hold behaviour.
        CancelInvoke("IsRefineSwordDBtnDownTrue");
        // The 0.2 second delay means a quick tap refines only through the normal click. Repeating
        // starts only once the button has been held past the delay.
        Invoke("IsRefineSwordDBtnDownTrue", 0.2f);
    }
    private void IsRefineSwordDBtnDownTrue()
    {
        // Index 0 of isRefineSwordBtnDown stands for grade D. Indices 1 to 3 are C, B and A.
        isRefineSwordBtnDown[0] = true;
    }
    public void IsRefineSwordDBtnUp()
    {
        // Clears the flag and also cancels the pending timer. A release within 0.2 seconds
        // therefore never sets the flag, and no repeat begins after the button is let go.
        isRefineSwordBtnDown[0] = false;
        CancelInvoke("IsRefineSwordDBtnDownTrue");
    }


    /// <summary>
    /// Same hold pattern for sword grade C, using flag index 1.
    /// </summary>
    public void IsRefineSwordCBtnDown()
    {
        CancelInvoke("IsRefineSwordCBtnDownTrue");
        Invoke("IsRefineSwordCBtnDownTrue", 0.2f);
    }
    private void IsRefineSwordCBtnDownTrue()
    {
        isRefineSwordBtnDown[1] = true;
    }
    public void IsRefineSwordCBtnUp()
    {
        isRefineSwordBtnDown[1] = false;
        CancelInvoke("IsRefineSwordCBtnDownTrue");
    }

    /// <summary>
    /// Hold pattern for sword grade B, using flag index 2.
    /// </summary>
    public void IsRefineSwordBBtnDown()
    {
        CancelInvoke("IsRefineSwordBBtnDownTrue");
        Invoke("IsRefineSwordBBtnDownTrue", 0.2f);
    }
    private void IsRefineSwordBBtnDownTrue()
    {
        isRefineSwordBtnDown[2] = true;
    }
    public void IsRefineSwordBBtnUp()
    {
        isRefineSwordBtnDown[2] = false;
        CancelInvoke("IsRefineSwordBBtnDownTrue");
    }

    /// <summary>
    /// Hold pattern for sword grade A, using flag index 3. Grades above A have no hold-to-repeat
    /// here.
    /// </summary>
    public void IsRefineSwordABtnDown()
    {
        CancelInvoke("IsRefineSwordABtnDownTrue");
        Invoke("IsRefineSwordABtnDownTrue", 0.2f);
    }
    private void IsRefineSwordABtnDownTrue()
    {
        isRefineSwordBtnDown[3] = true;
    }
    public void IsRefineSwordABtnUp()
    {
        isRefineSwordBtnDown[3] = false;
        CancelInvoke("IsRefineSwordABtnDownTrue");
    }



    /// <summary>
    /// Costumes use their own array, isRefineCostumeBtnDown, with the same 0.2 second delay. Index
    /// 0 stands for grade D.
    /// </summary>
    public void IsRefineCostumeDBtnDown()
    {
        CancelInvoke("IsRefineCostumeDBtnDownTrue");
        Invoke("IsRefineCostumeDBtnDownTrue", 0.2f);
    }
    private void IsRefineCostumeDBtnDownTrue()
    {
        isRefineCostumeBtnDown[0] = true;
    }
    public void IsRefineCostumeDBtnUp()
    {
        isRefineCostumeBtnDown[0] = false;
        // As with swords, cancelling here stops a late timer from turning the flag back on after
        // release.
        CancelInvoke("IsRefineCostumeDBtnDownTrue");
    }

    /// <summary>
    /// Hold pattern for costume grade C, using flag index 1.
    /// </summary>
    public void IsRefineCostumeCBtnDown()
    {
        CancelInvoke("IsRefineCostumeCBtnDownTrue");
        Invoke("IsRefineCostumeCBtnDownTrue", 0.2f);
    }
    private void IsRefineCostumeCBtnDownTrue()
    {
        isRefineCostumeBtnDown[1] = true;
    }
    public void IsRefineCostumeCBtnUp()
    {
        isRefineCostumeBtnDown[1] = false;
        CancelInvoke("IsRefineCostumeCBtnDownTrue");
    }


    /// <summary>
    /// Hold pattern for costume grade B, using flag index 2.
    /// </summary>
    public void IsRefineCostumeBBtnDown()
    {
        CancelInvoke("IsRefineCostumeBBtnDownTrue");
        Invoke("IsRefineCostumeBBtnDownTrue", 0.2f);
    }
    private void IsRefineCostumeBBtnDownTrue()
    {
        isRefineCostumeBtnDown[2] = true;
    }
    public void IsRefineCostumeBBtnUp()
    {
        isRefineCostumeBtnDown[2] = false;
        CancelInvoke("IsRefineCostumeBBtnDownTrue");
    }

    /// <summary>
    /// Hold pattern for costume grade A, using flag index 3.
    /// </summary>
    public void IsRefineCostumeABtnDown()
    {
        CancelInvoke("IsRefineCostumeABtnDownTrue");
        Invoke("IsRefineCostumeABtnDownTrue", 0.2f);
    }
    private void IsRefineCostumeABtnDownTrue()
    {
        isRefineCostumeBtnDown[3] = true;
    }
    public void IsRefineCostumeABtnUp()
    {
        isRefineCostumeBtnDown[3] = false;
        CancelInvoke("IsRefineCostumeABtnDownTrue");
    }


    /// <summary>
    /// Makes one refine attempt for each held sword grade on every call. While a flag stays set,
    /// calling this repeatedly keeps refining, and every attempt with too few items plays the
    /// refusal sound again.
    /// </summary>
    private void UpdateRefineSwordUpgradeContinue()
    {
        // The checks run from D upward within one call. Holding D and C together lets C swords
        // made by the D refine count toward the C refine in the same call.
        if (isRefineSwordBtnDown[0])
        {
            RefineSwordD();
        }
        if (isRefineSwordBtnDown[1])
        {
            RefineSwordC();
        }
        if (isRefineSwordBtnDown[2])
        {
            RefineSwordB();
        }
        if (isRefineSwordBtnDown[3])
        {
            RefineSwordA();
        }
    }

    /// <summary>
    /// The costume counterpart of UpdateRefineSwordUpgradeContinue, reading isRefineCostumeBtnDown
    /// indices 0 to 3 for grades D, C, B and A.
    /// </summary>
    private void UpdateRefineCostumeUpgradeContinue()
    {
        if (isRefineCostumeBtnDown[0])
        {
            RefineCostumeD();
        }
        if (isRefineCostumeBtnDown[1])
        {
            RefineCostumeC();
        }
        if (isRefineCostumeBtnDown[2])
        {
            RefineCostumeB();
        }
        if (isRefineCostumeBtnDown[3])
        {
            RefineCostumeA();
        }
    }


    //====== Sword Lv Up ======
    public void SwordDLvUp()
    {
        // All three conditions must hold: enough gold, a level below the cap of 10, and grade D
        // unlocked. Grade D's cost is read from SwordLvUpCost slot 1, matching the grade numbering
        // used for currentSword.
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[1] && ItemData.itemData.swordLvD < 10 && ItemData.itemData.swordCheckD == 1) {
            // Gold is taken before the roll, so a failed attempt still costs the full amount.
            DataCtrl.dataCtrl.gold -= SwordLvUpCost[1];
            // The integer overload of Random.Range excludes its upper bound, so the roll is 1 to
            // 10, each value equally likely.
            LvUpLuckyNum = Random.Range(1, 11);
            // A roll above the current level succeeds, giving a (10 − level) in 10 chance. At
            // level 0 every roll succeeds, at level 3 rolls 4 to 10 succeed (7 in 10), and at
            // level 9 only a 10 succeeds.
            if (LvUpLuckyNum > ItemData.itemData.swordLvD) {
                ItemData.itemData.swordLvD += 1;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            } else {
                // On failure the level stays the same and message kind 42 is shown. Kind 41 is the
                // success message.
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        } else {
            // The refusal sound covers all three failed conditions alike, so the player gets no
            // hint about which one blocked the level-up.
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }


    /// <summary>
    /// Same roll as SwordDLvUp for grade C, with cost SwordLvUpCost[2], cap swordLvC &lt; 10, and
    /// unlock flag swordCheckC, which RefineSwordD sets.
    /// </summary>
    public void SwordCLvUp()
    {
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[2] && ItemData.itemData.swordLvC < 10 && ItemData.itemData.swordCheckC ==1) {
            DataCtrl.dataCtrl.gold -= SwordLvUpCost[2];
            // For example, at swordLvC = 5 a roll of 6 to 10 (5 in 10) raises the level to 6, and
            // a roll of 1 to 5 keeps it at 5 while the gold is still spent.
            LvUpLuckyNum = Random.Range(1, 11);
            if (LvUpLuckyNum > ItemData.itemData.swordLvC) {
                ItemData.itemData.swordLvC += 1;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            } else {
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Grade B version, with cost SwordLvUpCost[3]. It needs swordCheckB, which RefineSwordC sets,
    /// so B cannot level until at least one B sword has been refined.
    /// </summary>
    public void SwordBLvUp()
    {
        if (DataCtrl.dataCtrl.gold >= SwordLvUpCost[3] && ItemData.itemData.swordLvB < 10 && ItemData.itemData.swordCheckB ==1) {
            DataCtrl.dataCtrl.gold -= SwordLvUpCost[3];
            // The same 1 to 10 roll applies. At swordLvB = 9 only a roll of 10 brings it to the
            // cap of 10, after which the level check refuses further attempts.
            LvUpLuckyNum = Random.Range(1, 11);
            if (LvUpLuckyNum > ItemData.itemData.swordLvB) {
                ItemData.itemData.swordLvB += 1;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            } else {
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        } else {
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }


}
