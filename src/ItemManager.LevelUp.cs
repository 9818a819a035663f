/*
 * Spends the player's gold or gems to raise the level of sword and costume items, and tints sword
 * slot images by whether each item is held. Each raise method checks three values on shared
 * singletons: the currency in DataCtrl.dataCtrl, the item's level in ItemData.itemData, which must
 * be below 10, and that item's check flag, which must equal 1. If any check fails, the method only
 * plays BtnNo02EffectPlay and changes nothing. Gold raises read their price from SwordLvUpCost or
 * CostumeLvUpCost, pay up front, then roll LvUpLuckyNum against the current level, so success
 * grows rarer as the level rises. Gem raises cost a flat 100 gems and always succeed. After a
 * raise MessageManager's messageKind is set to 41, after a failed roll to 42, and then MessageOn
 * is called.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ItemManager : MonoBehaviour
{
    /// <summary>
    /// Gold raise for sword A, priced at SwordLvUpCost[4]. Across this class the cost index follows
    /// the grade order D=1, C=2, B=3, A=4, AA=5, AAA=6, S=7, SS=8, SSS=9, L=10, and the costume
    /// methods use that same order. This method shares swordLvA and its cap of 10 with
    /// SwordALvUpGem, so gold and gem raises add to the same level.
    /// </summary>
    public void SwordALvUp()
    {
        // All three conditions must hold together. Gold is checked against the same cost that is
        // then subtracted, so gold cannot fall below zero here as long as the cost itself is not
        // negative.
        if(DataCtrl.dataCtrl.gold >= SwordLvUpCost[4] && ItemData.itemData.swordLvA < 10 && ItemData.itemData.swordCheckA == 1){
            // Gold is taken before the roll, so a failed roll still costs the full price.
            DataCtrl.dataCtrl.gold -= SwordLvUpCost[4];
            
            // Random.Range with int arguments excludes its maximum, so the roll is 1 to 10
            // inclusive. LvUpLuckyNum is a class field that every gold raise overwrites, so it
            // only holds the most recent roll.
            LvUpLuckyNum = Random.Range(1,11);
            // Success needs a roll strictly above the current level, giving a chance of (10 -
            // level) in 10. At level 3, rolls 4 to 10 win, which is 7 in 10. At level 0 every roll
            // wins, and at level 9 only a 10 wins.
            if (LvUpLuckyNum > ItemData.itemData.swordLvA){
                // The guard's "below 10" test means this increment can take the level to 10 at
                // most.
                ItemData.itemData.swordLvA ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                // On a failed roll the level stays the same and the gold is already gone. Only the
                // kind differs from the success branch: 42 instead of 41.
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            // Reached when gold is short, the level is already 10, or the check flag is anything
            // but 1. No currency is taken and no message kind is set.
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for sword AA at index 5, with the same guard, up-front payment and roll as sword
    /// A. It shares swordLvAA with SwordAALvUpGem.
    /// </summary>
    public void SwordAALvUp()
    {
        if(DataCtrl.dataCtrl.gold >= SwordLvUpCost[5] && ItemData.itemData.swordLvAA < 10 && ItemData.itemData.swordCheckAA == 1){
            DataCtrl.dataCtrl.gold -= SwordLvUpCost[5];
            
            LvUpLuckyNum = Random.Range(1,11);
            // At level 5, rolls 6 to 10 win, so a raise succeeds half the time.
            if (LvUpLuckyNum > ItemData.itemData.swordLvAA){
                ItemData.itemData.swordLvAA ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for sword AAA at index 6, following the same pattern and sharing swordLvAAA with
    /// the gem method.
    /// </summary>
    public void SwordAAALvUp()
    {
        if(DataCtrl.dataCtrl.gold >= SwordLvUpCost[6] && ItemData.itemData.swordLvAAA < 10 && ItemData.itemData.swordCheckAAA == 1){
            DataCtrl.dataCtrl.gold -= SwordLvUpCost[6];
            
            LvUpLuckyNum = Random.Range(1,11);
            // At level 8 only rolls 9 and 10 win, 2 in 10, so on average five payments are needed
            // for one raise.
            if (LvUpLuckyNum > ItemData.itemData.swordLvAAA){
                ItemData.itemData.swordLvAAA ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for sword S at cost index 7. It shares swordLvS and the cap of 10 with
    /// SwordSLvUpGem.
    /// </summary>
    public void SwordSLvUp()
    {
        if(DataCtrl.dataCtrl.gold >= SwordLvUpCost[7] && ItemData.itemData.swordLvS < 10 && ItemData.itemData.swordCheckS == 1){
            DataCtrl.dataCtrl.gold -= SwordLvUpCost[7];
            
            LvUpLuckyNum = Random.Range(1,11);
            // At level 2, rolls 3 to 10 win, so 8 in 10 attempts raise the level.
            if (LvUpLuckyNum > ItemData.itemData.swordLvS){
                ItemData.itemData.swordLvS ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for sword SS at cost index 8. The roll and guard are the same as the other gold
    /// raises.
    /// </summary>
    public void SwordSSLvUp()
    {
        if(DataCtrl.dataCtrl.gold >= SwordLvUpCost[8] && ItemData.itemData.swordLvSS < 10 && ItemData.itemData.swordCheckSS == 1){
            DataCtrl.dataCtrl.gold -= SwordLvUpCost[8];
            
            LvUpLuckyNum = Random.Range(1,11);
            if (LvUpLuckyNum > ItemData.itemData.swordLvSS){
                ItemData.itemData.swordLvSS ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for sword SSS at cost index 9. It shares swordLvSSS with SwordSSSLvUpGem.
    /// </summary>
    public void SwordSSSLvUp()
    {
        if(DataCtrl.dataCtrl.gold >= SwordLvUpCost[9] && ItemData.itemData.swordLvSSS < 10 && ItemData.itemData.swordCheckSSS == 1){
            DataCtrl.dataCtrl.gold -= SwordLvUpCost[9];

            LvUpLuckyNum = Random.Range(1,11);
            // At level 7, rolls 8, 9 and 10 win, 3 in 10.
            if (LvUpLuckyNum > ItemData.itemData.swordLvSSS){
                ItemData.itemData.swordLvSSS ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for sword L at cost index 10. SwordLvUpCost must therefore have at least 11
    /// entries, or indexing it throws IndexOutOfRangeException.
    /// </summary>
    public void SwordLLvUp()
    {
        if(DataCtrl.dataCtrl.gold >= SwordLvUpCost[10] && ItemData.itemData.swordLvL < 10 && ItemData.itemData.swordCheckL == 1){
            DataCtrl.dataCtrl.gold -= SwordLvUpCost[10];
            
            LvUpLuckyNum = Random.Range(1,11);
            // At level 6, rolls 7 to 10 win, 4 in 10.
            if (LvUpLuckyNum > ItemData.itemData.swordLvL){
                ItemData.itemData.swordLvL ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for sword D: a flat 100 gems and no roll, so every accepted call adds exactly one
    /// level. From level 0, ten calls costing 1000 gems reach level 10, and the eleventh call is
    /// refused. With no failure branch, the message kind here is always 41.
    /// </summary>
    public void SwordDLvUpGem()
    {
        // The price is the literal 100 in every gem method, not a value from the cost arrays, so
        // changing it means editing each gem method. The gem check keeps gem from going below
        // zero.
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvD < 10 && ItemData.itemData.swordCheckD == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.swordLvD ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for sword C: 100 gems for a guaranteed level, capped at 10 and gated by
    /// swordCheckC.
    /// </summary>
    public void SwordCLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvC < 10 && ItemData.itemData.swordCheckC == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.swordLvC ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for sword B, with the same flat price, guaranteed increment and guard as the other
    /// gem methods.
    /// </summary>
    public void SwordBLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvB < 10 && ItemData.itemData.swordCheckB == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.swordLvB ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for sword A. It shares swordLvA with SwordALvUp, so a level bought here lowers the
    /// odds of the next gold roll. For example, going from 4 to 5 drops the gold chance from 6 in
    /// 10 to 5 in 10.
    /// </summary>
    public void SwordALvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvA < 10 && ItemData.itemData.swordCheckA == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.swordLvA ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for sword AA. It moves the same swordLvAA that SwordAALvUp rolls against.
    /// </summary>
    public void SwordAALvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvAA < 10 && ItemData.itemData.swordCheckAA == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.swordLvAA ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for sword AAA, guaranteed and capped at 10.
    /// </summary>
    public void SwordAAALvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvAAA < 10 && ItemData.itemData.swordCheckAAA == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.swordLvAAA ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for sword S, 100 gems per level with no chance of failure.
    /// </summary>
    public void SwordSLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvS < 10 && ItemData.itemData.swordCheckS == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.swordLvS ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for sword SS, gated by swordCheckSS equal to 1.
    /// </summary>
    public void SwordSSLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvSS < 10 && ItemData.itemData.swordCheckSS == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.swordLvSS ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for sword SSS. Payment and increment happen one after the other inside the guard,
    /// so they never happen apart.
    /// </summary>
    public void SwordSSSLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvSSS < 10 && ItemData.itemData.swordCheckSSS == 1){
            DataCtrl.dataCtrl.gem -= 100;
            ItemData.itemData.swordLvSSS ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for sword L. It shares swordLvL with SwordLLvUp and stops at 10.
    /// </summary>
    public void SwordLLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.swordLvL < 10 && ItemData.itemData.swordCheckL == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.swordLvL ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for costume D at CostumeLvUpCost[1]. Costume indices run from D=1 to L=10, and
    /// index 0 is not read in this class. The rules are the same as the sword gold raises: pay
    /// first, roll 1 to 10, and succeed only when the roll exceeds the current level.
    /// </summary>
    public void CostumeDLvUp()
    {
        if(DataCtrl.dataCtrl.gold >= CostumeLvUpCost[1] && ItemData.itemData.costumeLvD < 10 && ItemData.itemData.costumeCheckD == 1){
            DataCtrl.dataCtrl.gold -= CostumeLvUpCost[1];
            
            LvUpLuckyNum = Random.Range(1,11);
            // At level 1, rolls 2 to 10 win, so 9 in 10 attempts succeed.
            if (LvUpLuckyNum > ItemData.itemData.costumeLvD){
                ItemData.itemData.costumeLvD ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for costume C at cost index 2. It shares costumeLvC with CostumeCLvUpGem.
    /// </summary>
    public void CostumeCLvUp()
    {
        if(DataCtrl.dataCtrl.gold >= CostumeLvUpCost[2] && ItemData.itemData.costumeLvC < 10 && ItemData.itemData.costumeCheckC == 1){
            DataCtrl.dataCtrl.gold -= CostumeLvUpCost[2];
            
            LvUpLuckyNum = Random.Range(1,11);
            // At level 4, rolls 5 to 10 win, 6 in 10.
            if (LvUpLuckyNum > ItemData.itemData.costumeLvC){
                ItemData.itemData.costumeLvC ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for costume B at cost index 3, with the same guard and roll.
    /// </summary>
    public void CostumeBLvUp()
    {
        if(DataCtrl.dataCtrl.gold >= CostumeLvUpCost[3] && ItemData.itemData.costumeLvB < 10 && ItemData.itemData.costumeCheckB == 1){
            DataCtrl.dataCtrl.gold -= CostumeLvUpCost[3];
            
            LvUpLuckyNum = Random.Range(1,11);
            if (LvUpLuckyNum > ItemData.itemData.costumeLvB){
                ItemData.itemData.costumeLvB ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for costume A at cost index 4.
    /// </summary>
    public void CostumeALvUp()
    {
        if(DataCtrl.dataCtrl.gold >= CostumeLvUpCost[4] && ItemData.itemData.costumeLvA < 10 && ItemData.itemData.costumeCheckA == 1){
            DataCtrl.dataCtrl.gold -= CostumeLvUpCost[4];
            
            LvUpLuckyNum = Random.Range(1,11);
            if (LvUpLuckyNum > ItemData.itemData.costumeLvA){
                ItemData.itemData.costumeLvA ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for costume AA at cost index 5.
    /// </summary>
    public void CostumeAALvUp()
    {
        if(DataCtrl.dataCtrl.gold >= CostumeLvUpCost[5] && ItemData.itemData.costumeLvAA < 10 && ItemData.itemData.costumeCheckAA == 1){
            DataCtrl.dataCtrl.gold -= CostumeLvUpCost[5];
            
            LvUpLuckyNum = Random.Range(1,11);
            if (LvUpLuckyNum > ItemData.itemData.costumeLvAA){
                ItemData.itemData.costumeLvAA ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for costume AAA at cost index 6.
    /// </summary>
    public void CostumeAAALvUp()
    {
        if(DataCtrl.dataCtrl.gold >= CostumeLvUpCost[6] && ItemData.itemData.costumeLvAAA < 10 && ItemData.itemData.costumeCheckAAA == 1){
            DataCtrl.dataCtrl.gold -= CostumeLvUpCost[6];
            
            LvUpLuckyNum = Random.Range(1,11);
            if (LvUpLuckyNum > ItemData.itemData.costumeLvAAA){
                ItemData.itemData.costumeLvAAA ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for costume S at cost index 7.
    /// </summary>
    public void CostumeSLvUp()
    {
        if(DataCtrl.dataCtrl.gold >= CostumeLvUpCost[7] && ItemData.itemData.costumeLvS < 10 && ItemData.itemData.costumeCheckS == 1){
            DataCtrl.dataCtrl.gold -= CostumeLvUpCost[7];
            
            LvUpLuckyNum = Random.Range(1,11);
            if (LvUpLuckyNum > ItemData.itemData.costumeLvS){
                ItemData.itemData.costumeLvS ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for costume SS at cost index 8.
    /// </summary>
    public void CostumeSSLvUp()
    {
        if(DataCtrl.dataCtrl.gold >= CostumeLvUpCost[8] && ItemData.itemData.costumeLvSS < 10 && ItemData.itemData.costumeCheckSS == 1){
            DataCtrl.dataCtrl.gold -= CostumeLvUpCost[8];
            
            LvUpLuckyNum = Random.Range(1,11);
            if (LvUpLuckyNum > ItemData.itemData.costumeLvSS){
                ItemData.itemData.costumeLvSS ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for costume SSS at cost index 9.
    /// </summary>
    public void CostumeSSSLvUp()
    {
        if(DataCtrl.dataCtrl.gold >= CostumeLvUpCost[9] && ItemData.itemData.costumeLvSSS < 10 && ItemData.itemData.costumeCheckSSS == 1){
            DataCtrl.dataCtrl.gold -= CostumeLvUpCost[9];

            LvUpLuckyNum = Random.Range(1,11);
            // At level 9 only a roll of 10 wins, so nine in ten payments at this level leave it
            // unchanged.
            if (LvUpLuckyNum > ItemData.itemData.costumeLvSSS){
                ItemData.itemData.costumeLvSSS ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gold raise for costume L at cost index 10. CostumeLvUpCost must have at least 11 entries for
    /// this index to be valid.
    /// </summary>
    public void CostumeLLvUp()
    {
        if(DataCtrl.dataCtrl.gold >= CostumeLvUpCost[10] && ItemData.itemData.costumeLvL < 10 && ItemData.itemData.costumeCheckL == 1){
            DataCtrl.dataCtrl.gold -= CostumeLvUpCost[10];
            
            LvUpLuckyNum = Random.Range(1,11);
            if (LvUpLuckyNum > ItemData.itemData.costumeLvL){
                ItemData.itemData.costumeLvL ++;
                MessageManager.messageManager.messageKind = 41;
                MessageManager.messageManager.MessageOn();
            }else{
                MessageManager.messageManager.messageKind = 42;
                MessageManager.messageManager.MessageOn();
            }
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for costume D: 100 gems, guaranteed +1 level, capped at 10. It shares costumeLvD
    /// with CostumeDLvUp.
    /// </summary>
    public void CostumeDLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvD < 10 && ItemData.itemData.costumeCheckD == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.costumeLvD ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for costume C, with the same flat price and guard.
    /// </summary>
    public void CostumeCLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvC < 10 && ItemData.itemData.costumeCheckC == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.costumeLvC ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for costume B.
    /// </summary>
    public void CostumeBLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvB < 10 && ItemData.itemData.costumeCheckB == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.costumeLvB ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for costume A. It moves the level that CostumeALvUp rolls against.
    /// </summary>
    public void CostumeALvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvA < 10 && ItemData.itemData.costumeCheckA == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.costumeLvA ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for costume AA.
    /// </summary>
    public void CostumeAALvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvAA < 10 && ItemData.itemData.costumeCheckAA == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.costumeLvAA ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for costume AAA.
    /// </summary>
    public void CostumeAAALvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvAAA < 10 && ItemData.itemData.costumeCheckAAA == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.costumeLvAAA ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for costume S.
    /// </summary>
    public void CostumeSLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvS < 10 && ItemData.itemData.costumeCheckS == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.costumeLvS ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for costume SS.
    /// </summary>
    public void CostumeSSLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvSS < 10 && ItemData.itemData.costumeCheckSS == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.costumeLvSS ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for costume SSS.
    /// </summary>
    public void CostumeSSSLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvSSS < 10 && ItemData.itemData.costumeCheckSSS == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.costumeLvSSS ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }

    /// <summary>
    /// Gem raise for costume L, the last costume grade, stored at index 10 in the cost array.
    /// </summary>
    public void CostumeLLvUpGem()
    {
        if(DataCtrl.dataCtrl.gem >= 100 && ItemData.itemData.costumeLvL < 10 && ItemData.itemData.costumeCheckL == 1){
            DataCtrl.dataCtrl.gem -= 100;
            
            ItemData.itemData.costumeLvL ++;
            MessageManager.messageManager.messageKind = 41;
            MessageManager.messageManager.MessageOn();
        }else{
            AudioManager.audioManager.BtnNo02EffectPlay();
        }
    }
    /// <summary>
    /// Sets each sword slot image to black when that item's sum and check flag are both zero, and
    /// to white otherwise. Slots 1 to 10 follow the same grade order as the cost arrays, and slot 0
    /// is never touched. The method changes only colors, never levels or currency. Being private,
    /// it can only be called from inside ItemManager.
    /// </summary>
    private void UpdateSwordItemImage(){
        // Black needs both values at zero. A nonzero sum with check 0, or check 1 with sum 0,
        // leaves the slot white. Comparing a numeric sum against 0.0 or against 0 gives the same
        // result.
        if (ItemData.itemData.swordSumD == 0.0 && ItemData.itemData.swordCheckD == 0){
            // GetComponent<Image>() runs again for every slot on every call, so each
            // SwordItemImage entry needs an Image component for its color to be set.
            SwordItemImage[1].GetComponent<Image>().color = Color.black ;
        }else{
            SwordItemImage[1].GetComponent<Image>().color = Color.white ;
        }

        if (ItemData.itemData.swordSumC == 0.0 && ItemData.itemData.swordCheckC == 0){
            SwordItemImage[2].GetComponent<Image>().color = Color.black ;
        }else{
            SwordItemImage[2].GetComponent<Image>().color = Color.white ;
        }

        // Slot 3 is sword B and uses the same both-zero test as the other slots.
        if (ItemData.itemData.swordSumB == 0 && ItemData.itemData.swordCheckB == 0){
            SwordItemImage[3].GetComponent<Image>().color = Color.black ;
        }else{
            SwordItemImage[3].GetComponent<Image>().color = Color.white ;
        }

        if (ItemData.itemData.swordSumA == 0 && ItemData.itemData.swordCheckA == 0){
            SwordItemImage[4].GetComponent<Image>().color = Color.black ;
        }else{
            SwordItemImage[4].GetComponent<Image>().color = Color.white ;
        }

        if (ItemData.itemData.swordSumAA == 0 && ItemData.itemData.swordCheckAA == 0){
            SwordItemImage[5].GetComponent<Image>().color = Color.black ;
        }else{
            SwordItemImage[5].GetComponent<Image>().color = Color.white ;
        }

        if (ItemData.itemData.swordSumAAA == 0 && ItemData.itemData.swordCheckAAA == 0){
            SwordItemImage[6].GetComponent<Image>().color = Color.black ;
        }else{
            SwordItemImage[6].GetComponent<Image>().color = Color.white ;
        }

        // Slot 7 is sword S, matching cost index 7 in the gold raises.
        if (ItemData.itemData.swordSumS == 0 && ItemData.itemData.swordCheckS == 0){
            SwordItemImage[7].GetComponent<Image>().color = Color.black ;
        }else{
            SwordItemImage[7].GetComponent<Image>().color = Color.white ;
        }

        if (ItemData.itemData.swordSumSS == 0 && ItemData.itemData.swordCheckSS == 0){
            SwordItemImage[8].GetComponent<Image>().color = Color.black ;
        }else{
            SwordItemImage[8].GetComponent<Image>().color = Color.white ;
        }

        if (ItemData.itemData.swordSumSSS == 0 && ItemData.itemData.swordCheckSSS == 0){
            SwordItemImage[9].GetComponent<Image>().color = Color.black ;
        }else{
            SwordItemImage[9].GetComponent<Image>().color = Color.white ;
        }

        // Slot 10 is sword L, so SwordItemImage needs at least 11 entries for this index to be
        // valid.
        if (ItemData.itemData.swordSumL == 0 && ItemData.itemData.swordCheckL == 0){
            SwordItemImage[10].GetComponent<Image>().color = Color.black ;
        }else{
            SwordItemImage[10].GetComponent<Image>().color = Color.white ;
        }

    }

}
