/*
 * Drives the game's combat through scripted Play sessions and checks both the static singleton
 * state and the lines each session prints. Every test builds a new Play, which the assertions
 * treat as a fresh game (gold 0, stage level 1), then sets fields on singletons such as
 * DataCtrl.dataCtrl before calling Run. Run takes commands, either a Class.Method button handler
 * or "wait" with seconds of game time, and returns the lines printed meanwhile. A leading + or -
 * marks an object shown or hidden, ♪ marks a sound played, and Play.Text reads the text assigned
 * to a named element. Because the state lives in statics, values set before Run are what the game
 * sees during it, and values read after Run are its results.
 */
using Xunit;

namespace Tests
{
    public class CombatTests
    {
        /// <summary>
        /// Shorthands for the static singletons, so the tests can set fields before a Run and read
        /// them back after it.
        /// </summary>
        static DataCtrl Data => DataCtrl.dataCtrl;
        static MonsterData Monster => MonsterData.monsterData;

        [Fact]
        public void TapsHitTheMonsterUntilItDiesAndANewOneComes()
        {
            var play = new Play();
            // These two settings are the costume and ads factors in the gold reward that is
            // asserted after the kill.
            ItemData.itemData.currentCostume = 2;
            Data.adsGoldBuff = 5;
            var before = Monster.monsterCurrentHp;
            var lines = play.Run("ClickScreen.ScreenClick", "wait 0.5");
            // One tap should remove attackSum × attackValue from the monster's HP, compared to six
            // decimals. The damage popup shows the same number in the "#,###0" format, so 1234
            // reads "1,234".
            var damage = ClickScreen.clickScreen.attackSum * ClickScreen.clickScreen.attackValue;
            Assert.True(damage > 0);
            Assert.Equal(before - damage, Monster.monsterCurrentHp, 6);
            Assert.Equal(string.Format("{0:#,###0}", damage), Play.Text(lines, "UIManager.DamageText(Clone)"));
            Assert.Contains(lines, l => l.StartsWith("UIManager.EnemyHpText = "));

            // Keeps tapping until the first kill. The cap of 100 rounds means a monster that never
            // dies ends the loop and fails the assertion below instead of hanging.
            for (int i = 0; i < 100 && Data.monsterKill == 0; i++)
            {
                lines = play.Run("ClickScreen.ScreenClick", "wait 0.5");
            }
            // The extra 0.1 s collects the lines that follow the kill, appended so that the death
            // and the reward can be checked together.
            lines.AddRange(play.Run("wait 0.1"));
            Assert.Equal(1, Data.monsterKill);
            Assert.Contains("-MonsterData.Monster", lines);
            var items = ItemData.itemData;
            // First-kill gold is 70 × (costume buff + costume level buff) × the ads buff of 5, so
            // a summed buff of 1.2 would pay 70 × 1.2 × 5 = 420, compared to three decimals.
            Assert.Equal(70 * (items.costumeBuff[2] + items.CostumeLvUpBuff[2]) * 5, Data.gold, 3);
            Assert.Equal(string.Format("{0:#,###0}", Data.gold), Play.Text(lines, "UIManager.GoldText"));
            Assert.Equal("+" + string.Format("{0:#,###0}", Data.gold), Play.Text(lines, "UIManager.RewardText(Clone)"));

            // The replacement monster appears after a further half second, at its full HP.
            lines = play.Run("wait 0.5");
            Assert.Contains("+MonsterData.Monster", lines);
            Assert.Equal(Monster.currentMonsterMaxHp, Monster.monsterCurrentHp);
        }

        [Fact]
        public void AutoTouchSwingsByItselfUntilSwitchedOff()
        {
            var play = new Play();
            // The ad reward turns auto-touch on and shows its on/off button.
            var lines = play.Run("AdsRewardManager.AdsAutoTouchBtn", "wait 0.1");
            Assert.Contains("+UIManager.AutoTouchBtn", lines);
            var hp = Monster.monsterCurrentHp;
            // Two seconds with no taps must still cost at least 2 HP, so auto-touch swings by
            // itself.
            play.Run("wait 2");
            Assert.True(Monster.monsterCurrentHp <= hp - 2);

            // Switched off, auto-touch does no damage over the next 2 s; switched back on, HP
            // falls again.
            lines = play.Run("ClickScreen.AutoTouchOnOff", "wait 1");
            Assert.Contains("♪ AudioManager.autoTouchOnOff", lines);
            hp = Monster.monsterCurrentHp;
            play.Run("wait 2");
            Assert.Equal(hp, Monster.monsterCurrentHp);

            play.Run("ClickScreen.AutoTouchOnOff", "wait 2");
            Assert.True(Monster.monsterCurrentHp < hp);
        }

        [Fact]
        public void KillsDropItemsWithTheFarmingTexts()
        {
            var play = new Play();
            // Stage 30 and an attack of 1e30 are meant to make each tap plus 1 s a kill with a
            // chance of a drop. The loop stops at the first message, which a drop shows.
            Data.stageLv = 30;
            Data.attack = 1e30;
            play.Run("DeongeonManager.SelectMonster30");
            // Run with no commands gives the loop a real starting list to test.
            var lines = play.Run();
            // The cap of 1000 rounds turns a run with no drop into a failing assertion rather than
            // an endless loop.
            for (int i = 0; i < 1000 && !lines.Contains("+MessageManager.Message"); i++)
            {
                lines = play.Run("ClickScreen.ScreenClick", "wait 1");
            }
            var items = ItemData.itemData;
            // Exactly one item of grade D, C or B has been collected across swords and costumes,
            // and the first farming text ends in +1.
            Assert.True(items.swordSumD + items.swordSumC + items.swordSumB + items.costumeSumD + items.costumeSumC + items.costumeSumB == 1);
            Assert.EndsWith("+1", Play.Text(lines, "ClickScreen.FarmingInfoText[0]"));
            Assert.NotNull(Play.Text(lines, "MessageManager.MessageText"));
        }

        [Fact]
        public void TheMonsterPanelPagesAndChoosesAnUnlockedStage()
        {
            var play = new Play();
            // With stageLv 12, stages 1 to 12 are open. Lock image 11 (stage 12, since indexes
            // start at 0) is hidden, and lock image 12 (stage 13) is not.
            Data.stageLv = 12;
            var lines = play.Run("PanelOnOffManager.MonsterPanelOnOff");
            Assert.Contains("+PanelOnOffManager.MonsterPanel", lines);
            Assert.Equal("Dismal Marsh", Play.Text(lines, "DeongeonManager.DeongeonNameText"));
            Assert.Contains("-DeongeonManager.LockImage[11]", lines);
            Assert.DoesNotContain("-DeongeonManager.LockImage[12]", lines);

            // Paging forward shows the next dungeon. Stage 12 is its second entry, as MonsterLv2
            // and the stage text below show, which puts ten stages on the first page.
            lines = play.Run("DeongeonManager.NextMonsterLvBtn");
            Assert.Equal("Evil Spirited Castle", Play.Text(lines, "DeongeonManager.DeongeonNameText"));
            Assert.Contains("+DeongeonManager.MonsterLv2", lines);

            lines = play.Run("DeongeonManager.SelectMonster12");
            Assert.Equal(12, Data.currentStage);
            Assert.Equal("Hunting", Play.Text(lines, "DeongeonManager.SelectBtnText[11]"));
            Assert.StartsWith("<Evil Spirited Castle 2>", Play.Text(lines, "UIManager.StageText"));
            // The chosen stage's HP bar starts full, with monsterMaxHp[11] holding stage 12,
            // formatted on both sides of the slash.
            Assert.Equal(string.Format("{0:#,###0}/{0:#,###0}", Monster.monsterMaxHp[11]), Play.Text(lines, "UIManager.EnemyHpText"));
        }

        /// <summary>
        /// Starts a fresh game at the given unlocked level and current stage and begins a boss
        /// fight with one-hit damage. It taps once and waits 1 s so the fight ends in a win, and
        /// the caller decides how the reward is collected.
        /// </summary>
        static Play WinBoss(int stageLv = 1, int stage = 1)
        {
            var play = new Play();
            Data.stageLv = stageLv;
            Data.currentStage = stage;
            Data.attack = 1e30;
            play.Run("DeongeonManager.BossBtn", "ClickScreen.ScreenClick", "wait 1");
            return play;
        }

        [Fact]
        public void ABossIsBeatenInTimeAndPaysAndUnlocksTheNextStage()
        {
            var play = new Play();
            Data.attack = 1e30;
            var lines = play.Run("DeongeonManager.BossBtn");
            Assert.Contains("+MonsterData.Boss", lines);
            Assert.Contains("+UIManager.BossStageUI", lines);
            // The stage-1 boss has 500 HP and a win pays 1,400 gold. The \n in the result text
            // stays as two literal characters.
            Assert.Equal("500/500", Play.Text(lines, "UIManager.BossHpText"));

            lines = play.Run("ClickScreen.ScreenClick", "wait 1");
            Assert.Contains("+UIManager.BossStageResultUI", lines);
            Assert.Equal("Hunting Success!\\n\\nReward: 1,400G", Play.Text(lines, "UIManager.BossStageResultText"));
            // The Success and ads buttons come up only after another half second, so those lines
            // are appended to the result lines.
            lines.AddRange(play.Run("wait 0.5"));
            Assert.Contains("+UIManager.SuccessBtn", lines);
            Assert.Contains("+UIManager.AdsRewardBtn", lines);

            // Collecting the reward pays the gold, raises stageLv from 1 to 2, brings back normal
            // monsters and starts the 60 s boss cooldown.
            lines = play.Run("UIManager.BossSuccessBtn");
            Assert.Equal(1400, Data.gold);
            Assert.Equal(2, Data.stageLv);
            Assert.Contains("-UIManager.BossStageResultUI", lines);
            Assert.Contains("+MonsterData.Monster", lines);
            Assert.Equal("60Sec", Play.Text(lines, "UIManager.BossCoolTimeText"));
        }

        [Fact]
        public void ABossNotBeatenIn20SecondsFailsAndTheCoolDownRefusesANewFight()
        {
            var play = new Play();
            // The boss timer is 20 s: nothing at 19.8 s, and the failure screen by 20.2 s.
            var lines = play.Run("DeongeonManager.BossBtn", "wait 19.8");
            Assert.DoesNotContain("+UIManager.BossStageResultUI", lines);
            lines = play.Run("wait 0.4");
            Assert.Contains("+UIManager.BossStageResultUI", lines);
            Assert.Equal("Hunting Failed!", Play.Text(lines, "UIManager.BossStageResultText"));
            lines = play.Run("wait 0.5");
            Assert.Contains("+UIManager.FailBtn", lines);

            // A failure pays nothing and unlocks nothing, but it starts the same 60 s cooldown.
            lines = play.Run("UIManager.BossFailBtn");
            Assert.Equal(0, Data.gold);
            Assert.Equal(1, Data.stageLv);
            Assert.Equal("60Sec", Play.Text(lines, "UIManager.BossCoolTimeText"));

            // During the cooldown BossBtn is refused with the error sound and isBoss stays 0.
            // After 60 s the label returns to BOSS and a fight can start again.
            lines = play.Run("DeongeonManager.BossBtn");
            Assert.Equal(0, Data.isBoss);
            Assert.Contains("♪ AudioManager.btnNo02", lines);
            lines = play.Run("wait 60");
            Assert.Equal("BOSS", Play.Text(lines, "UIManager.BossCoolTimeText"));
            play.Run("DeongeonManager.BossBtn");
            Assert.Equal(1, Data.isBoss);
        }

        [Fact]
        public void OnlyAWinOnTheHighestStageBelow30UnlocksAStage()
        {
            // A win on stage 3 below the unlocked level 5 leaves it at 5, and a win at level 30
            // stays at 30. Only the win on stage 29, the highest level and below 30, raises it, to
            // 30.
            WinBoss(5, 3).Run("UIManager.BossSuccessBtn");
            Assert.Equal(5, Data.stageLv);
            WinBoss(30, 30).Run("UIManager.BossSuccessBtn");
            Assert.Equal(30, Data.stageLv);
            WinBoss(29, 29).Run("UIManager.BossSuccessBtn");
            Assert.Equal(30, Data.stageLv);
        }

        [Fact]
        public void ARewardedVideoPaysTheBossRewardFiveFold()
        {
            // Each ad network's rewarded video pays 5 × 1,400 = 7,000 gold for the stage-1 boss
            // and still unlocks stage 2. A new game in between makes the second payout start from
            // zero.
            var play = WinBoss();
            var lines = play.Run("UIManager.BossAdsRewardBtn", "wait 0.1");
            Assert.Contains("AdMob: rewarded video shown", lines);
            Assert.Equal(7000, Data.gold);
            Assert.Equal(2, Data.stageLv);
            Assert.Contains("+MessageManager.Message", lines);

            play = WinBoss();
            lines = play.Run("UIManager.BossUnityAdsRewardBtn", "wait 0.1");
            Assert.Contains("Unity Ads: rewardedVideo shown", lines);
            Assert.Equal(7000, Data.gold);
            Assert.Equal(2, Data.stageLv);
        }

        [Fact]
        public void TheDragonStageShowsAndRunningAwayComesBack()
        {
            var play = new Play();
            // The dragon hunt swaps the regular monster for the dragon and offers a way to run
            // away. Running away clears isdragon and returns to stage 1.
            var lines = play.Run("DragonManager.DragonHunt");
            Assert.Contains("+DragonManager.Dragon", lines);
            Assert.Contains("-MonsterData.Monster", lines);
            Assert.Contains("+UIManager.RunAwayBtn", lines);

            lines = play.Run("DeongeonManager.RunAwayBtn");
            Assert.Equal(0, DragonManager.dragonManager.isdragon);
            Assert.Contains("+MonsterData.Monster", lines);
            Assert.Contains("-UIManager.RunAwayBtn", lines);
            Assert.StartsWith("<Dismal Marsh 1>", Play.Text(lines, "UIManager.StageText"));
        }

        [Fact]
        public void TheGoldSwordChargesToItsCapAndPaysPerHitFor10Seconds()
        {
            var play = new Play();
            // The touch count starts one short of 300, and two taps leave it at 300, so the charge
            // stops at its cap.
            Data.goldSwordTouchCount = 299;
            play.Run("ClickScreen.ScreenClick", "wait 0.8", "ClickScreen.ScreenClick", "wait 0.8");
            Assert.Equal(300, Data.goldSwordTouchCount);

            // At stage 15, each gold-sword hit adds reward[14] × 2 to the gold held before it
            // (stage 15 sits at index 14).
            Data.stageLv = 15;
            Data.currentStage = 15;
            var lines = play.Run("GoldSwordManager.GoldSwordMode", "wait 0.1");
            Assert.Equal(1, GoldSwordManager.goldSwordManager.isGoldsword);
            Assert.Contains("♪ AudioManager.BGMGoldSword", lines);
            var gold = Data.gold;
            lines = play.Run("ClickScreen.ScreenClick", "wait 0.8");
            var paid = Monster.reward[14] * 2;
            Assert.Equal(gold + paid, Data.gold);
            Assert.Equal("+" + string.Format("{0:#,###0}", paid), Play.Text(lines, "UIManager.RewardText(Clone)"));

            // Counting from activation, 0.1 + 0.8 + 8.5 = 9.4 s is still inside the 10 s mode, and
            // one more second (10.4 s) is past it. The charge is then spent back to 0.
            play.Run("wait 8.5");
            Assert.Equal(1, GoldSwordManager.goldSwordManager.isGoldsword);
            play.Run("wait 1");
            Assert.Equal(0, GoldSwordManager.goldSwordManager.isGoldsword);
            Assert.Equal(0, Data.goldSwordTouchCount);
        }

        [Fact]
        public void TheGoldSwordAndBossFightRefuseEachOther()
        {
            var play = new Play();
            // With no charge, gold sword mode is refused with a message. With a full charge it is
            // still refused once a boss fight is running.
            var lines = play.Run("GoldSwordManager.GoldSwordMode");
            Assert.Equal(0, GoldSwordManager.goldSwordManager.isGoldsword);
            Assert.Equal("Charging gold sword now", Play.Text(lines, "MessageManager.MessageText"));

            Data.goldSwordTouchCount = 300;
            play.Run("DeongeonManager.BossBtn");
            lines = play.Run("GoldSwordManager.GoldSwordMode");
            Assert.Equal(0, GoldSwordManager.goldSwordManager.isGoldsword);
            Assert.Equal("Not available during boss hunting", Play.Text(lines, "MessageManager.MessageText"));

            // In the reverse order, an active gold sword refuses the boss fight and isBoss stays
            // 0.
            play = new Play();
            Data.goldSwordTouchCount = 300;
            lines = play.Run("GoldSwordManager.GoldSwordMode", "DeongeonManager.BossBtn");
            Assert.Equal(0, Data.isBoss);
            Assert.Equal("Not available during using gold sword", Play.Text(lines, "MessageManager.MessageText"));
        }

        [Fact]
        public void CriticalsRollAgainstTheProbabilityAndSuperCriticalsOnlyPastTheCap()
        {
            // Only the constructor is needed here, to set up the singletons, since IsCritical is
            // called directly.
            new Play();
            Data.criticalProbability = 0;
            ClickScreen.clickScreen.IsCritical();
            Assert.Equal(0, Data.isCritical);
            // At 999, the critical roll must land in each of 20 tries. The super critical flag,
            // preset to 1, is cleared every time even though its own probability is 1000, so super
            // criticals need the critical probability at its cap.
            Data.criticalProbability = 999;
            Data.superCriticalProbability = 1000;
            for (int i = 0; i < 20; i++)
            {
                Data.isCritical = 0;
                Data.isSuperCritical = 1;
                ClickScreen.clickScreen.IsCritical();
                Assert.Equal((1, 0), (Data.isCritical, Data.isSuperCritical));
            }

            // At the 1000 cap the super critical flag is set. With the super critical probability
            // at 0, the result is a plain critical.
            Data.criticalProbability = 1000;
            ClickScreen.clickScreen.IsCritical();
            Assert.Equal(1, Data.isSuperCritical);
            Data.superCriticalProbability = 0;
            ClickScreen.clickScreen.IsCritical();
            Assert.Equal(1, Data.isCritical);
            Assert.Equal(0, Data.isSuperCritical);
        }

        [Fact]
        public void DropGradesFollowTheStageBand()
        {
            new Play();
            var items = ItemData.itemData;
            // At stage 10 only D drops, stage 20 adds C, and stage 30 adds B. The counters are
            // reset per stage so each band is judged alone, and 3000 rolls make a zero count for
            // an allowed grade unlikely.
            foreach (var stage in new[] { 10, 20, 30 })
            {
                Data.currentStage = stage;
                items.swordSumD = items.costumeSumD = items.swordSumC = items.costumeSumC = items.swordSumB = items.costumeSumB = 0;
                for (int i = 0; i < 3000; i++)
                {
                    ClickScreen.clickScreen.ItemFarming();
                }
                Assert.True(items.swordSumD + items.costumeSumD > 0);
                Assert.Equal(stage > 10, items.swordSumC + items.costumeSumC > 0);
                Assert.Equal(stage > 20, items.swordSumB + items.costumeSumB > 0);
            }
        }
    
        [Fact]
        public void TheHeroFollowsGearAndStageWithParticlesAndShake()
        {
            var play = new Play();
            var items = ItemData.itemData;
            // Costume 3 and sword 2 set the torso and sword sprite frames to those numbers. A
            // guaranteed plain critical (1000 and 0) brings the critical particle and shakes the
            // enemy.
            items.currentCostume = 3;
            items.currentSword = 2;
            Data.stageLv = 20;
            Data.criticalProbability = 1000;
            Data.superCriticalProbability = 0;
            var lines = play.Run("DeongeonManager.SelectMonster20", "ClickScreen.ScreenClick", "wait 0.3");
            var hero = PlayerManager.playerManager;
            Assert.Equal(3, hero.Torso.GetComponent<Anima2D.SpriteMeshAnimation>().frame);
            Assert.Equal(2, hero.Sword.GetComponent<Anima2D.SpriteMeshAnimation>().frame);
            Assert.Equal(2, hero.Head.GetComponent<Anima2D.SpriteMeshAnimation>().frame);
            Assert.Equal(new UnityEngine.Color(0.8980392f, 0.8f, 0.8f), UIManager.uiManager.PlayerParts[0].color);
            Assert.Contains("+ParticleManager.CriticalParticle(Clone)", lines);
            Assert.True(Monster.ShakingEnemy.GetComponent<CameraShake>().isShaking);

            // Costume 3 swings at 1.1x the 0.5 s clip: about 22 hits in 10 s of auto-touch (20 at 1x).
            var hits = Data.goldSwordTouchCount;
            play.Run("ClickScreen.AutoTouchOnOff", "wait 10", "ClickScreen.AutoTouchOnOff");
            Assert.InRange(Data.goldSwordTouchCount - hits, 21, 22);

            // A full charge turns gold sword on, which moves the sword to frame 11 and turns
            // player part 35 white.
            Data.goldSwordTouchCount = 300;
            play.Run("GoldSwordManager.GoldSwordMode", "wait 0.1");
            Assert.Equal(11, hero.Sword.GetComponent<Anima2D.SpriteMeshAnimation>().frame);
            Assert.Equal(UnityEngine.Color.white, UIManager.uiManager.PlayerParts[35].color);
        }
    }
}
