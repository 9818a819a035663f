/*
 * Exercises upgrades, items and gacha through the same Play sessions and static singletons as the
 * combat tests, mixing button commands with direct calls on UpgradeManager and GachaManager. Gold
 * and gems are set before each action and read after it, so each assertion is the net effect of
 * that action. Held buttons are driven by a Down command, a wait and an Up command, and the wait's
 * length decides how many repeats to expect. The last test reads the save file written under the
 * session's data path and splits it on '/'.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    public class ItemTests
    {
        static DataCtrl Data => DataCtrl.dataCtrl;
        static ItemData Items => ItemData.itemData;
        static UpgradeManager Upgrades => UpgradeManager.upgradeManager;

        [Fact]
        public void TheSixUpgradesBuyWithGoldOrGemsAndRepeatWhileHeld()
        {
            var play = new Play();
            Data.gold = 1000;
            Data.gem = 40;
            // Attack level 1 to 2 costs 100 gold (1000 → 900), and the next price shows 150, a
            // ×1.5 step.
            var lines = play.Run("PanelOnOffManager.UpgradePanelOnOff", "UpgradeManager.PurchaseAttackUpgrade", "wait 0.1");
            Assert.Equal("Attack Lv.2", Play.Text(lines, "UpgradeManager.NameText[0]"));
            Assert.Equal("150", Play.Text(lines, "UpgradeManager.BtnText[0]"));
            Assert.Equal("900", Play.Text(lines, "UIManager.GoldText"));
            Assert.Contains("♪ AudioManager.upgradeEffect", lines);

            // The five other upgrades each reach level 2. Together they use 30 of the 40 gems and
            // some of the gold.
            play.Run("UpgradeManager.PurchaseCriticalPowerUpgrade", "UpgradeManager.PurchaseCriticalProbabilityUpgrade",
                "UpgradeManager.PurchaseSuperAttackUpgrade", "UpgradeManager.PurchaseSuperCriticalPowerUpgrade", "UpgradeManager.PurchaseSuperCriticalProbabilityUpgrade");
            Assert.Equal(new[] { 2.0, 2, 2, 2, 2 }, new[] { Data.criticalPowerLv, Data.criticalProbabilityLv, Data.superAttackLv, Data.superCriticalPowerLv, Data.superCriticalProbabilityLv });
            Assert.Equal(10, Data.gem);
            Assert.True(Data.gold < 900);

            Data.gold = 100000;
            // Max upgrade keeps buying until the gold left is below the next attack price.
            play.Run("UpgradeManager.PurchaseMaxAttackUpgrade");
            Assert.True(Data.gold < Data.attackUpgradeCost);
            var level = Data.attackLv;

            // With ample gold, a 0.1 s hold buys nothing, so the press itself does not purchase
            // and repeats start only after a delay. A 0.5 s hold buys 15 to 20 levels, and none
            // are bought after release.
            Data.gold = 1e12;
            play.Run("UpgradeManager.IsUpgradeAttackBtnDown", "wait 0.1", "UpgradeManager.IsUpgradeAttackBtnUp");
            Assert.Equal(level, Data.attackLv);
            play.Run("UpgradeManager.IsUpgradeAttackBtnDown", "wait 0.5", "UpgradeManager.IsUpgradeAttackBtnUp");
            var held = Data.attackLv;
            Assert.InRange(held - level, 15, 20);
            play.Run("wait 0.5");
            Assert.Equal(held, Data.attackLv);
        }

        [Fact]
        public void UpgradesAreRefusedWithoutGoldOrGemsOrAtTheCap()
        {
            var play = new Play();
            // A fresh game has no gold or gems, so attack stays at level 1 and the gem upgrade is
            // refused.
            var lines = play.Run("UpgradeManager.PurchaseAttackUpgrade");
            Assert.Equal("Not enough gold", Play.Text(lines, "MessageManager.MessageText"));
            Assert.Equal(1, Data.attackLv);
            lines = play.Run("UpgradeManager.PurchaseSuperCriticalProbabilityUpgrade");
            Assert.Equal("Not enough gems", Play.Text(lines, "MessageManager.MessageText"));
            // With both probabilities at 1000, the upgrades are refused as maxed even with 1000
            // gems. This shows as message kind 3, and no gems are spent.
            Data.criticalProbability = 1000;
            Data.superCriticalProbability = 1000;
            Data.gem = 1000;
            lines = play.Run("UpgradeManager.PurchaseCriticalProbabilityUpgrade");
            Assert.Equal("Maxium Upgrade", Play.Text(lines, "MessageManager.MessageText"));
            play.Run("UpgradeManager.PurchaseSuperCriticalProbabilityUpgrade");
            Assert.Equal(3, MessageManager.messageManager.messageKind);
            Assert.Equal(1000, Data.gem);
        }

        [Fact]
        public void UpgradeCostsGrowByBand()
        {
            new Play();
            // Each pair is a starting price and the factor the next price is multiplied by, so an
            // attack price of 1e6 becomes 1.1e6. Gold is refilled each round so the purchase goes
            // through, and the exact comparison uses the double price times the float factor.
            foreach (var (cost, factor) in new[] { (10000.0, 1.5f), (1e6, 1.1f), (2e6, 1.05f), (1e8, 1.01f) })
            {
                Data.gold = 1e12;
                Data.attackUpgradeCost = cost;
                Data.criticalPowerUpgradeCost = cost;
                Upgrades.PurchaseAttackUpgrade();
                Upgrades.PurchaseCriticalPowerUpgrade();
                Assert.Equal(cost * factor, Data.attackUpgradeCost);
                Assert.Equal(cost * factor, Data.criticalPowerUpgradeCost);
            }
            // Critical probability has its own bands, for example 1e5 → 1.3e5 and 2e6 → 2.2e6.
            foreach (var (cost, factor) in new[] { (10000.0, 1.5f), (1e5, 1.3f), (2e5, 1.2f), (1e6, 1.05f), (2e6, 1.1f), (1e7, 1.05f) })
            {
                Data.gold = 1e12;
                Data.criticalProbabilityUpgradeCost = cost;
                Upgrades.PurchaseCriticalProbabilityUpgrade();
                Assert.Equal(cost * factor, Data.criticalProbabilityUpgradeCost);
            }
        }

        [Fact]
        public void ItemsSwitchTabsAndEquipAndUnequip()
        {
            var play = new Play();
            // A Check field marks a grade as found. The D sword and C costume are found but the C
            // sword is not, so equipping it is refused with the error sound.
            Items.swordSumD = 1;
            Items.swordCheckD = 1;
            Items.costumeSumC = 1;
            Items.costumeCheckC = 1;
            var lines = play.Run("PanelOnOffManager.ItemPanelOnOff");
            Assert.Contains("+PanelOnOffManager.ItemPanel", lines);
            // Equipping sets the grade's index (D = 1, C = 2), and equipping the same item again
            // unequips it back to 0.
            lines = play.Run("ItemManager.EquipSwordD");
            Assert.Equal(1, Items.currentSword);
            Assert.Contains("♪ AudioManager.equipEffect", lines);
            play.Run("ItemManager.EquipSwordD");
            Assert.Equal(0, Items.currentSword);
            lines = play.Run("ItemManager.EquipSwordC");
            Assert.Equal(0, Items.currentSword);
            Assert.Contains("♪ AudioManager.btnNo02", lines);

            // The next tab hides the sword panel and shows the costume panel.
            lines = play.Run("ItemManager.NextItemPanelBtn");
            Assert.Contains("-ItemManager.SwordPanel", lines);
            Assert.Contains("+ItemManager.CostumePanel", lines);
            Assert.Equal("COSTUME", Play.Text(lines, "ItemManager.ItemNameText"));
            play.Run("ItemManager.EquipCostumeC");
            Assert.Equal(2, Items.currentCostume);
            play.Run("ItemManager.EquipCostumeC");
            Assert.Equal(0, Items.currentCostume);
        }

        [Fact]
        public void ItemsCombineIntoTheNextGradeAndRepeatWhileHeld()
        {
            var play = new Play();
            Items.swordSumD = 12;
            // Combining turns five of a grade into one of the next: 12 D swords become 7 plus one
            // C, which also marks C as found.
            var lines = play.Run("PanelOnOffManager.ItemPanelOnOff", "ItemManager.RefineSwordD");
            Assert.Equal(7, Items.swordSumD);
            Assert.Equal(1, Items.swordSumC);
            Assert.Equal(1, Items.swordCheckC);
            Assert.Contains("♪ AudioManager.refineEffect", lines);

            Items.costumeSumD = 23;
            // Holding repeats the combine: 23 D costumes give four C, and 23 − 4 × 5 = 3 are left,
            // too few for another.
            play.Run("ItemManager.IsRefineCostumeDBtnDown", "wait 0.5", "ItemManager.IsRefineCostumeDBtnUp");
            Assert.Equal(3, Items.costumeSumD);
            Assert.Equal(4, Items.costumeSumC);

            Items.swordSumS = 3;
            Items.swordSumAAA = 4;
            // Three S swords make one SS, while a combine of AAA swords leaves their count at 4.
            play.Run("ItemManager.RefineSwordS", "ItemManager.RefineSwordAAA");
            Assert.Equal(0, Items.swordSumS);
            Assert.Equal(1, Items.swordSumSS);
            Assert.Equal(4, Items.swordSumAAA);
        }

        [Fact]
        public void ItemsLevelUpWithGoldByChanceOrWithGems()
        {
            var play = new Play();
            Data.gold = 1e9;
            Data.gem = 100;
            Items.swordCheckD = 1;
            Items.costumeCheckB = 1;
            // A gold level-up costs reward[1] × costumeBuff[0] × LvUpCostPow[1], paid whether it
            // succeeds or not. The message depends on whether swordLvD reached 2.
            var lines = play.Run("PanelOnOffManager.ItemPanelOnOff", "wait 0.1", "ItemManager.SwordDLvUp");
            var cost = MonsterData.monsterData.reward[1] * Items.costumeBuff[0] * Items.LvUpCostPow[1];
            Assert.True(cost > 0);
            Assert.Equal(1e9 - cost, Data.gold);
            Assert.Equal(Items.swordLvD == 2 ? "Reinforcement Success!" : "Reinforcement Failed...", Play.Text(lines, "MessageManager.MessageText"));

            // The gem level-up spends all 100 gems and raises costumeLvB from 1 to 2.
            lines = play.Run("ItemManager.CostumeBLvUpGem");
            Assert.Equal(0, Data.gem);
            Assert.Equal(2, Items.costumeLvB);

            // From level 9, gold tries continue until level 10, at most 100 of them, and at least
            // one failure must show along the way, so success is by chance.
            Items.swordLvD = 9;
            var fails = 0;
            for (int i = 0; i < 100 && Items.swordLvD == 9; i++)
            {
                lines = play.Run("ItemManager.SwordDLvUp");
                fails += lines.Contains("MessageManager.MessageText = \"Reinforcement Failed...\"") ? 1 : 0;
            }
            Assert.Equal(10, Items.swordLvD);
            Assert.True(fails > 0);
        }

        [Fact]
        public void LevelUpsAreRefusedAtLevel10AndForUndiscoveredGrades()
        {
            var play = new Play();
            Data.gold = 1e9;
            Data.gem = 1000;
            Items.swordCheckD = 1;
            Items.swordLvD = 10;
            // Four actions are refused, giving four error sounds: the level-10 cap blocks both D
            // sword level-ups, and the unfound C sword and D costume block theirs. Gold, gems and
            // levels are unchanged.
            var lines = play.Run("PanelOnOffManager.ItemPanelOnOff", "wait 0.1", "ItemManager.SwordDLvUp", "ItemManager.SwordDLvUpGem", "ItemManager.SwordCLvUp", "ItemManager.CostumeDLvUpGem");
            Assert.Equal(1e9, Data.gold);
            Assert.Equal(1000, Data.gem);
            Assert.Equal(10, Items.swordLvD);
            Assert.Equal(1, Items.swordLvC);
            Assert.Equal(4, lines.Count(l => l == "♪ AudioManager.btnNo02"));
        }

        [Fact]
        public void GachaDrawsShowTheirResultRetryAndClose()
        {
            var play = new Play();
            Data.gem = 1000;
            // A single draw costs 10 gems, and on a new game it gives a D sword named Training
            // Sword.
            var lines = play.Run("PanelOnOffManager.GachaPanelOnOff", "GachaManager.SwordGacha1Btn");
            Assert.Equal(990, Data.gem);
            Assert.Contains("+GachaManager.Gacha1ResultPanel", lines);
            Assert.Equal("Training Sword", Play.Text(lines, "GachaManager.SwordGacha1NameText"));
            Assert.Equal(1, Items.swordSumD);

            // Closing is refused until the info text shows 1 s later, and the panel stays up in
            // the meantime.
            lines = play.Run("GachaManager.CloseGachaResultBtn");
            Assert.Contains("♪ AudioManager.btnNo02", lines);
            Assert.True(GachaManager.gachaManager.Gacha1ResultPanel.activeSelf);
            lines = play.Run("wait 1");
            Assert.Contains("+GachaManager.Gacha1InfoText", lines);
            // Retry draws again for another 10 gems.
            play.Run("GachaManager.Gacha1ReBtn", "wait 1");
            Assert.Equal(980, Data.gem);
            lines = play.Run("GachaManager.CloseGachaResultBtn");
            Assert.Contains("-GachaManager.Gacha1ResultPanel", lines);

            // The 11-draw costs 100 gems and counts one draw per item (1 + 1 + 11 = 13). Its
            // results come out over time, so after 10 s the eleventh info text (index 10) is up.
            lines = play.Run("GachaManager.CostumeGacha11Btn", "wait 10");
            Assert.Equal(880, Data.gem);
            Assert.Equal(13, Data.gachaSum);
            Assert.Contains("+GachaManager.Gacha10InfoText[10]", lines);
            Assert.Equal(11, Items.costumeSumD + Items.costumeSumC + Items.costumeSumB + Items.costumeSumA);
            play.Run("GachaManager.Gacha11ReBtn", "wait 10");
            Assert.Equal(780, Data.gem);
            lines = play.Run("GachaManager.CloseGachaResultBtn");
            Assert.Contains("-GachaManager.Gacha11ResultPanel", lines);
        }

        [Fact]
        public void GachaGradesWidenWithTheDrawCount()
        {
            // gachaSum is reset before every draw, so the grade range depends on it alone. At 0
            // all 300 draws are D; at 5, C appears but B never does.
            new Play();
            Data.gem = 100000;
            for (int i = 0; i < 300; i++)
            {
                Data.gachaSum = 0;
                GachaManager.gachaManager.SwordGacha1Btn();
            }
            Assert.Equal(300, Items.swordSumD);
            for (int i = 0; i < 300; i++)
            {
                Data.gachaSum = 5;
                GachaManager.gachaManager.SwordGacha1Btn();
            }
            Assert.True(Items.swordSumC > 0);
            Assert.Equal(0, Items.swordSumB);
        }

        [Fact]
        public void ADrawIsRefusedWhileGemsAreShortAndEveryDrawSavesToTheCloud()
        {
            var play = new Play();
            Data.gem = 99;
            // 99 gems is short of an 11-draw. After 1.5 s of play and the refusal there is still
            // no save file, so the file read later is written by the draw.
            var lines = play.Run("wait 1.5", "GachaManager.SwordGacha11Btn");
            Assert.Equal("Not enough gems", Play.Text(lines, "MessageManager.MessageText"));
            Assert.DoesNotContain("+GachaManager.Gacha11ResultPanel", lines);
            var save = Path.Combine(play.DataPath, "SavedGames", "SaveData.bin");
            Assert.False(File.Exists(save));

            play.Run("GachaManager.SwordGacha1Btn");
            Assert.Equal(89, Data.gem);
            // The save is one '/'-separated text of 112 fields, with the gem count at index 12.
            var fields = File.ReadAllText(save).Split('/');
            Assert.Equal(112, fields.Length);
            Assert.Equal("89", fields[12]);
        }
    }
}
