/*
 * Covers the menus around the fight: achievements, messages, the info and option panels, badges,
 * coupons, language and quitting, all driven through Play like the other tests. Some tests also
 * use "key" to press a key and "type" to fill an input field. Others use DataPath, Restart and
 * Host to end a session and start another on the same saved data. The language test changes the
 * LANG environment variable and restores it afterwards, because that variable is shared by the
 * whole process.
 */
using System;
using System.Linq;
using Xunit;

namespace Tests
{
    public class MenuTests
    {
        static DataCtrl Data => DataCtrl.dataCtrl;

        [Fact]
        public void AchievementsShowProgressAndAreClaimedByTapAndHold()
        {
            var play = new Play();
            // Attack level 12 passes its first target of 10 and 450 kills pass 100, so opening the
            // extra menu raises the achievement badges.
            Data.attackLv = 12;
            Data.monsterKill = 450;
            var lines = play.Run("PanelOnOffManager.MoreOptionBtnsOnOff");
            Assert.Contains("+AchieveManager.CallIconForAchieve", lines);
            Assert.Contains("+AchieveManager.CallIconForAchieveOnMenuBar", lines);

            // Opening the achievement panel clears the menu-bar badge. Lock image 0 hides because
            // that goal can be claimed, and lock image 1 stays because its goal is not met.
            lines = play.Run("PanelOnOffManager.MoreOptionBtnsOnOff", "PanelOnOffManager.AchievePanelOnOff");
            Assert.Contains("-AchieveManager.CallIconForAchieveOnMenuBar", lines);
            Assert.Equal("Lv.12 / Lv.10", Play.Text(lines, "AchieveManager.SliderText[0]"));
            Assert.Equal("450 / 100", Play.Text(lines, "AchieveManager.SliderText[6]"));
            Assert.Contains("-AchieveManager.AchieveLockImage[0]", lines);
            Assert.DoesNotContain("-AchieveManager.AchieveLockImage[1]", lines);

            // The first claim pays 3 gems and raises the target to Lv.20. The second claim is
            // refused because 12 is below 20, so the lock comes back.
            lines = play.Run("AchieveManager.GetRewardAchieveAttackLv", "AchieveManager.GetRewardAchieveAttackLv");
            Assert.Equal(3, Data.gem);
            Assert.Equal("Lv.12 / Lv.20", Play.Text(lines, "AchieveManager.SliderText[0]"));
            Assert.Contains("+AchieveManager.AchieveLockImage[0]", lines);

            // Holding the claim walks the target 100 → 200 → 300 → 400 → 500, four claims of 3
            // gems each, giving 3 + 12 = 15 gems. At 500 there is nothing left to claim and the
            // badge goes.
            lines = play.Run("AchieveManager.IsGetRewardAchieveMonsterKillBtnDown", "wait 0.5", "AchieveManager.IsGetRewardAchieveMonsterKillBtnUp");
            Assert.Equal(500, Data.achieveMonsterKill);
            Assert.Equal(3 + 4 * 3, Data.gem);
            Assert.Equal("450 / 500", Play.Text(lines, "AchieveManager.SliderText[6]"));
            Assert.Contains("-AchieveManager.CallIconForAchieve", lines);
        }

        [Fact]
        public void AchievementTargetsAndRewardsStepByKind()
        {
            new Play();
            var achieve = AchieveManager.achieveManager;
            // All three counts are far above their targets. Each claim moves its target to 20, and
            // the three pay 30 gems together.
            Data.superAttackLv = Data.gachaSum = Data.adsSum = 1e6;
            achieve.GetRewardAchieveSuperAttackLv();
            achieve.GetRewardAchieveGachaSum();
            achieve.GetRewardAchieveAdsSum();
            Assert.Equal((20, 20, 20, 30), (Data.achieveSuperAttackLv, Data.achieveGachaSum, Data.achieveAdsSum, Data.gem));

            Data.monsterKill = 1e6;
            // Kill targets grow by 100 below 1000, by 500 at 1000, and by 1000 at 10000.
            foreach (var (target, next) in new[] { (900.0, 1000.0), (1000, 1500), (10000, 11000) })
            {
                Data.achieveMonsterKill = target;
                achieve.GetRewardAchieveMonsterKill();
                Assert.Equal(next, Data.achieveMonsterKill);
            }

            Data.playTime = 1e6;
            // Each tuple is the target, the next target and the gems paid, counted from zero gems.
            foreach (var (target, next, gems) in new[] { (600.0, 1800.0, 10), (1800, 3600, 30), (3600, 7200, 50), (7200, 10800, 100) })
            {
                Data.gem = 0;
                Data.achievePlayTime = target;
                achieve.GetRewardAchievePlayTime();
                Assert.Equal((next, gems), (Data.achievePlayTime, Data.gem));
            }
            Data.gem = 0;
            // At 10799 s the 10800 target is not reached, so the target stays and nothing is paid.
            Data.playTime = 10799;
            achieve.GetRewardAchievePlayTime();
            Assert.Equal((10800.0, 0), (Data.achievePlayTime, Data.gem));
        }

        [Fact]
        public void AMessageShowsItsTextAndHidesAfterTwoSeconds()
        {
            var play = new Play();
            // A message hides 2 s after the latest one shown. The second message at 1.5 s restarts
            // that timer, so it is still up 1.8 s later and gone 0.3 s after that.
            var lines = play.Run("GoldSwordManager.GoldSwordMode");
            Assert.Contains("+MessageManager.Message", lines);
            Assert.Equal("Charging gold sword now", Play.Text(lines, "MessageManager.MessageText"));
            lines = play.Run("wait 1.5", "OptionManager.IDCheck");
            // The ID message joins the three ID parts with hyphens.
            Assert.Equal($"ID: {Data.ID01}-{Data.ID02}-{Data.ID03}", Play.Text(lines, "MessageManager.MessageText"));
            lines = play.Run("wait 1.8");
            Assert.DoesNotContain("-MessageManager.Message", lines);
            lines = play.Run("wait 0.3");
            Assert.Contains("-MessageManager.Message", lines);
        }

        [Fact]
        public void MyInfoShowsTheHeroStats()
        {
            var play = new Play();
            Data.monsterKill = 1234;
            // 3720 s is 62 minutes, shown as "1h 2m", and 1234 kills show as "1,234". The rest are
            // a new game's stats, with each \n kept as two literal characters.
            Data.playTime = 3720;
            var lines = play.Run("PanelOnOffManager.MyInfoPanelOnOff");
            Assert.Contains("+PanelOnOffManager.MyInfoPanel", lines);
            Assert.Equal("Attack Sum : 1\\nCritical Attack(1.0%) : 2\\nMonster Kill : 1,234\\nThe Strongest Monster : Mutant Rat\\nPlay Time : 1h 2m",
                Play.Text(lines, "MyInfoManager.MyInfoText"));
            lines = play.Run("PanelOnOffManager.MyInfoPanelOnOff");
            Assert.Contains("-PanelOnOffManager.MyInfoPanel", lines);
        }

        [Fact]
        public void PanelsOpenToggleCloseAndAreRefusedInABossFight()
        {
            var play = new Play();
            var panels = new[] { "MyInfo", "Upgrade", "Item", "Monster", "Gacha", "Shop", "Option", "Ads", "Achieve" };
            foreach (var panel in panels)
            {
                // Each of the nine panel buttons shows its panel with the panelOn sound.
                var lines = play.Run($"PanelOnOffManager.{panel}PanelOnOff");
                Assert.Contains($"+PanelOnOffManager.{panel}Panel", lines);
                Assert.Contains("♪ AudioManager.panelOn", lines);
            }
            // Toggling the open achievement panel closes it and hides the gray backdrop.
            var last = play.Run("PanelOnOffManager.AchievePanelOnOff");
            Assert.Contains("-PanelOnOffManager.AchievePanel", last);
            Assert.Contains("-PanelOnOffManager.GrayImage", last);
            last = play.Run("PanelOnOffManager.ShopPanelOnOff", "PanelOnOffManager.CloseBtn");
            Assert.False(PanelOnOffManager.panelOnOffManager.ShopPanel.activeSelf);
            Assert.Contains("♪ AudioManager.PanelOff", last);
            last = play.Run("PanelOnOffManager.GachaProbabilityPanelOn");
            Assert.Contains("+PanelOnOffManager.GachaProbabilityPanel", last);
            last = play.Run("PanelOnOffManager.GachaProbabilityPanelOff");
            Assert.Contains("-PanelOnOffManager.GachaProbabilityPanel", last);

            // Once a boss fight starts, every panel button is refused, and the refusal sound is
            // the only line it produces.
            last = play.Run("DeongeonManager.BossBtn", "PanelOnOffManager.MyInfoPanelOnOff");
            Assert.Equal("Not available during boss hunting", Play.Text(last, "MessageManager.MessageText"));
            foreach (var panel in panels)
            {
                var lines = play.Run($"PanelOnOffManager.{panel}PanelOnOff");
                Assert.DoesNotContain($"+PanelOnOffManager.{panel}Panel", lines);
                Assert.Equal(new[] { "♪ AudioManager.btnNo02" }, lines);
            }
        }

        [Fact]
        public void BadgesCallToWhatCanBeDone()
        {
            var play = new Play();
            // 100 gold and an unlocked stage 2 raise the upgrade and dungeon badges within 0.1 s.
            Data.gold = 100;
            Data.stageLv = 2;
            var lines = play.Run("wait 0.1");
            Assert.Contains("+PanelOnOffManager.CallIconForUpgrade", lines);
            Assert.Contains("+PanelOnOffManager.CallIconForDeongeon", lines);
            // 10 gems raise the gacha badge, and holding a C sword raises the item badge once
            // ItemCallIconCheck runs.
            Data.gem = 10;
            ItemData.itemData.swordSumC = 1;
            PanelOnOffManager.panelOnOffManager.ItemCallIconCheck();
            lines = play.Run("wait 0.1");
            Assert.Contains("+PanelOnOffManager.CallIconForGacha", lines);
            Assert.Contains("+PanelOnOffManager.CallIconForItem", lines);
            // Choosing stage 2 clears the dungeon badge, and equipping the C sword clears the item
            // badge.
            lines = play.Run("DeongeonManager.SelectMonster02", "ItemManager.EquipSwordC");
            Assert.Contains("-PanelOnOffManager.CallIconForDeongeon", lines);
            Assert.Contains("-PanelOnOffManager.CallIconForItem", lines);
        }

        [Fact]
        public void OptionsSwitchSoundLanguageAndScreens()
        {
            var play = new Play();
            var lines = play.Run("PanelOnOffManager.OptionPanelOnOff", "OptionManager.BGMOnOffBtn", "OptionManager.EffectSoundOnOffBtn");
            Assert.Equal("BGM OFF", Play.Text(lines, "OptionManager.BGMBtnText"));
            Assert.Equal("EFX Sound OFF", Play.Text(lines, "OptionManager.EffectSoundBtnText"));
            // With effect sound off, a tap and its second of combat play no hit sound. Turning BGM
            // back on plays the main theme.
            lines = play.Run("ClickScreen.ScreenClick", "wait 1");
            Assert.DoesNotContain(lines, l => l.StartsWith("♪ AudioManager.hit"));
            lines = play.Run("OptionManager.BGMOnOffBtn", "OptionManager.EffectSoundOnOffBtn");
            Assert.Contains("♪ AudioManager.BGMMain", lines);
            Assert.Equal("EFX Sound ON", Play.Text(lines, "OptionManager.EffectSoundBtnText"));

            // The language buttons retranslate texts already on screen, monster names included.
            lines = play.Run("OptionManager.KorBtn");
            Assert.Equal("게임설정", Play.Text(lines, "OptionManager.RibbonNameText"));
            Assert.Equal("정보", Play.Text(lines, "UIManager.StatsText"));
            Assert.Equal("변종 들쥐", Play.Text(lines, "DeongeonManager.MonsterNameText[0]"));
            lines = play.Run("OptionManager.EngBtn");
            Assert.Equal("OPTION", Play.Text(lines, "OptionManager.RibbonNameText"));
            Assert.Equal("STATS", Play.Text(lines, "UIManager.StatsText"));

            // The two link buttons each open one https URL, and nothing more is checked about
            // them.
            lines = play.Run("OptionManager.CafeBtn", "OptionManager.ReviewBtn");
            Assert.Equal(2, lines.Count(l => l.StartsWith("OpenURL https://")));
            // Gold 77 is written by the save button, and the restart further down reads it back.
            Data.gold = 77;
            lines = play.Run("OptionManager.SaveBtn");
            Assert.Equal("Game saved!", Play.Text(lines, "MessageManager.MessageText"));

            // The screen saver opens with the game title text and closes again on ScreenSaveOff.
            lines = play.Run("OptionManager.ScreenSaverBtn");
            Assert.Contains("+OptionManager.ScreenSaver", lines);
            Assert.StartsWith("<Monster Hunter Clicker>", Play.Text(lines, "OptionManager.ScreenSaverText"));
            lines = play.Run("OptionManager.ScreenSaveOff");
            Assert.Contains("-OptionManager.ScreenSaver", lines);

            // The game is killed without quitting: only what the save button wrote comes back.
            new Play(dataPath: play.DataPath);
            Assert.Equal(77, Data.gold);
        }

        [Fact]
        public void TheExitDialogAndTheBackKeyCloseTheGame()
        {
            var play = new Play();
            var lines = play.Run("PanelOnOffManager.OptionPanelOnOff", "OptionManager.ExitBtn");
            Assert.Contains("+OptionManager.ExitPanel", lines);
            // Cancelling the exit dialog closes both it and the option panel, then shows a
            // message.
            lines = play.Run("OptionManager.CancleBtn");
            Assert.Contains("-OptionManager.ExitPanel", lines);
            Assert.Contains("-PanelOnOffManager.OptionPanel", lines);
            Assert.Contains("+MessageManager.Message", lines);

            // Escape opens the exit dialog, and a second Escape quits and ends the host. No frames
            // run after that, so the message never hides. The 55 gold set just before quitting
            // survives the restart.
            lines = play.Run("key Escape");
            Assert.Contains("+OptionManager.ExitPanel", lines);
            Data.gold = 55;
            lines = play.Run("key Escape", "wait 1");
            Assert.Contains("Application.Quit", lines);
            Assert.True(play.Host.Ended);
            Assert.DoesNotContain("-MessageManager.Message", lines);
            play.Restart();
            Assert.Equal(55, Data.gold);
        }

        [Fact]
        public void CouponsApplyOnceAndRefuseTheRest()
        {
            var play = new Play();
            // "type" fills the coupon field. The first code gives 100 gems and clears the field.
            var lines = play.Run("type OptionManager.inputField monsaki100");
            Assert.Equal("monsaki100", Play.Text(lines, "OptionManager.InputText"));
            lines = play.Run("OptionManager.CuponApplyBtn");
            Assert.Equal(100, Data.gem);
            Assert.Equal("Coupon is applied", Play.Text(lines, "MessageManager.MessageText"));
            Assert.Equal("", Play.Text(lines, "OptionManager.InputText"));

            // Reusing the first code, a code whose condition is not met, unknown codes and an
            // empty field are all refused with the error sound and no gems, and no S sword is
            // given either.
            foreach (var code in new[] { "monsaki100", "happy555", "showmethes", "nocode", "" })
            {
                lines = play.Run("type OptionManager.inputField " + code, "OptionManager.CuponApplyBtn");
                Assert.Contains("♪ AudioManager.btnNo02", lines);
                Assert.Equal(100, Data.gem);
            }
            Assert.Equal(0, ItemData.itemData.swordSumS);

            // 18000 s (5 h) of play meets the second code's condition, adding 555 gems to make
            // 655. A second use is refused.
            Data.playTime = 18000;
            play.Run("type OptionManager.inputField happy555", "OptionManager.CuponApplyBtn");
            Assert.Equal(655, Data.gem);
            play.Run("type OptionManager.inputField happy555", "OptionManager.CuponApplyBtn");
            Assert.Equal(655, Data.gem);
        }

        [Fact]
        public void TheLanguageComesFromTheSystem()
        {
            // The old LANG value is kept so the finally block can restore it for the rest of the
            // process.
            var lang = Environment.GetEnvironmentVariable("LANG");
            try
            {
                Environment.SetEnvironmentVariable("LANG", "ko_KR.UTF-8");
                // Play("Title") starts on the title scene. After 3 s the touch text is Korean, and
                // touching to start carries LanguageSetting 1 into the game.
                var play = new Play("Title");
                var lines = play.Run("wait 3");
                Assert.Equal("시작하려면 터치하세요", Play.Text(lines, "TitleManager.TouchText"));
                lines = play.Run("TitleManager.TouchToStart", "wait 0.1", "GoldSwordManager.GoldSwordMode");
                Assert.Equal(1, Data.LanguageSetting);
                Assert.Equal("정보", Play.Text(lines, "UIManager.StatsText"));
                Assert.Equal("골드소드 충전중", Play.Text(lines, "MessageManager.MessageText"));

                // A fresh session with an English LANG gives LanguageSetting 2.
                Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8");
                new Play();
                Assert.Equal(2, Data.LanguageSetting);
            }
            finally
            {
                Environment.SetEnvironmentVariable("LANG", lang);
            }
        }
    }
}
