/*
 * These tests drive the game through the Play harness with script commands, either a wait in
 * seconds or a Class.Method handler, and then check the output lines it returns, the shared
 * DataCtrl and ItemData fields and the cloud save file in the data folder. They cover a refused
 * and an accepted cloud save, the preview in the load panel and the 12-hour wait between loads.
 * They also cover a full restore including buffs, Google Play sign-in with leaderboard and
 * achievement reports, and progress and play time carried across a restart.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    public class CloudTests
    {
        static DataCtrl Data => DataCtrl.dataCtrl;
        static ItemData Items => ItemData.itemData;

        /// <summary>
        /// The file the cloud save writes; its text is a single line of '/'-separated fields.
        /// </summary>
        static string SavePath(Play play) => Path.Combine(play.DataPath, "SavedGames", "SaveData.bin");

        [Fact]
        public void CloudSaveIsRefusedWhileAnAchievementWaitsAndElseStoresTheGame()
        {
            var play = new Play();
            // At attack level 10 the save is refused with the achievement message and no file is
            // written; at level 5 it goes through.
            Data.attackLv = 10;
            var lines = play.Run("wait 1.5", "CloudSaveLoadManager.CloudSaveBtn");
            Assert.Equal("You can save after receiving achievement rewards", Play.Text(lines, "MessageManager.MessageText"));
            Assert.False(File.Exists(SavePath(play)));

            Data.attackLv = 5;
            Data.gold = 4321;
            lines = play.Run("wait 0.1", "CloudSaveLoadManager.CloudSaveBtn");
            Assert.Equal("Saving...", Play.Text(lines, "MessageManager.MessageText"));
            lines = play.Run("wait 1");
            Assert.Equal("Game saved!", Play.Text(lines, "MessageManager.MessageText"));
            // 112 fields, with gold 4321 at index 11 and attack level 5 at index 18.
            var fields = File.ReadAllText(SavePath(play)).Split('/');
            Assert.Equal(112, fields.Length);
            Assert.Equal(("4321", "5"), (fields[11], fields[18]));
        }

        [Fact]
        public void TheLoadPanelPreviewsTheSavedGame()
        {
            var play = new Play();
            // With no save yet the panel still opens, labelled LOAD, with no preview text at all.
            var lines = play.Run("CloudSaveLoadManager.CloudLoadPanelOpen", "wait 0.1");
            Assert.Contains("+CloudSaveLoadManager.CloudLoadPanel", lines);
            Assert.Equal("LOAD", Play.Text(lines, "CloudSaveLoadManager.LoadBtnText"));
            Assert.Null(Play.Text(lines, "CloudSaveLoadManager.DataInfoText"));
            play.Run("CloudSaveLoadManager.CloudLoadPanelOff");

            Data.gold = 1234567;
            Data.gem = 89;
            Data.stageLv = 3;
            Items.currentSword = 2;
            play.Run("wait 1.5", "CloudSaveLoadManager.CloudSaveBtn");
            Data.gold = 0;
            lines = play.Run("CloudSaveLoadManager.CloudLoadPanelOpen");
            Assert.Contains("+CloudSaveLoadManager.CloudLoadPanel", lines);
            var preview = Play.Text(lines, "CloudSaveLoadManager.DataInfoText");
            Assert.Contains("Equipped Sword: General Sword(C)", preview);
            // The expected text holds a backslash followed by n, not a line break, and gold is
            // grouped by thousands: 1234567 becomes 1,234,567.
            Assert.Contains("Gem: 89\\nGold: 1,234,567", preview);
            Assert.EndsWith("Strongest Monster : Gremlin", preview);
            lines = play.Run("CloudSaveLoadManager.CloudLoadPanelOff");
            Assert.Contains("-CloudSaveLoadManager.CloudLoadPanel", lines);
        }

        [Fact]
        public void ALoadWaits12HoursThenRestoresEveryFieldAndTheBuffs()
        {
            var play = new Play();
            // With no save file yet, a load shows "Loading..." but leaves loadTimeSave unchanged;
            // both sides are parsed so the string format plays no part.
            var noSave = DateTime.Now.AddHours(-13).ToString();
            Data.loadTimeSave = noSave;
            var lines = play.Run("CloudSaveLoadManager.CloudLoadBtn", "wait 1.5");
            Assert.Equal("Loading...", Play.Text(lines, "MessageManager.MessageText"));
            Assert.Equal(Convert.ToDateTime(noSave), Convert.ToDateTime(Data.loadTimeSave));

            Data.gold = 999.5;
            Data.gem = 77;
            Data.stageLv = 9;
            Data.gold5BuffItem = 1;
            Items.swordSumB = 4;
            // Gold 999.5 is saved under German culture, whose decimal separator is a comma, and
            // must still load back as 999.5 later.
            play.RunUnder("de-DE", "wait 1.5", "CloudSaveLoadManager.CloudSaveBtn");
            var saved = File.ReadAllText(SavePath(play));

            UnityEngine.PlayerPrefs.DeleteAll();
            Data.LanguageSetting = 2;
            // After DeleteAll gold reads 0, so these fields read through PlayerPrefs instead of
            // holding their own copies.
            Assert.Equal(0, Data.gold);
            // The wait is 12 hours from loadTimeSave: 11.5 hours ago leaves 12 − 11.5 = 0.5 h,
            // shown as 30 minutes, and 2 hours ago leaves 10 hours; gold stays 0 both times.
            Data.loadTimeSave = DateTime.Now.AddHours(-11.5).ToString();
            lines = play.Run("CloudSaveLoadManager.CloudLoadBtn");
            Assert.Equal("Available after 30minutes.", Play.Text(lines, "MessageManager.MessageText"));
            Data.loadTimeSave = DateTime.Now.AddHours(-2).ToString();
            lines = play.Run("CloudSaveLoadManager.CloudLoadBtn");
            Assert.Equal("Available after 10hours.", Play.Text(lines, "MessageManager.MessageText"));
            Assert.Equal(0, Data.gold);

            // One second past 12 hours is enough; the fields are restored in the same run, and
            // loadTimeSave moves to now, within 5 seconds.
            Data.loadTimeSave = DateTime.Now.AddHours(-12).AddSeconds(-1).ToString();
            lines = play.Run("CloudSaveLoadManager.CloudLoadBtn");
            Assert.Equal("Loading...", Play.Text(lines, "MessageManager.MessageText"));
            Assert.Equal((999.5, 77, 9, 4), (Data.gold, Data.gem, Data.stageLv, Items.swordSumB));
            Assert.True((DateTime.Now - Convert.ToDateTime(Data.loadTimeSave)).TotalSeconds < 5);
            // adsGoldBuff is set to 1 after the restore, so the value 5 it has after the "Game
            // Loaded!" step comes from that later step.
            Data.adsGoldBuff = 1;
            lines = play.Run("wait 1");
            Assert.Equal("Game Loaded!", Play.Text(lines, "MessageManager.MessageText"));
            Assert.Equal(5, Data.adsGoldBuff);

            // Saving again after the load must reproduce the first save except at index 13.
            play.Run("wait 1.5", "CloudSaveLoadManager.AutoSave");
            var again = File.ReadAllText(SavePath(play)).Split('/');
            var before = saved.Split('/');
            Assert.Equal(before.Length, again.Length);
            var differ = Enumerable.Range(0, before.Length).Where(i => before[i] != again[i]).ToList();
            Assert.Equal(new[] { 13 }, differ.ToArray());
        }

        [Fact]
        public void GooglePlaySignsInAndShowsTheLeaderboardAndAchievements()
        {
            var play = new Play();
            var lines = play.Run("wait 1");
            Assert.Contains("Google Play: signed in", lines);
            Data.attack = 500;
            lines = play.Run("GooglePlayServiceManager.ShowRankingUI");
            Assert.Contains("Google Play leaderboard: YOUR_LEADERBOARD_ID 500", lines);

            // Stage 21, a boss fight and running away must leave both achievements at 100%.
            Data.stageLv = 21;
            play.Run("DeongeonManager.BossBtn", "DeongeonManager.RunAwayBtn");
            lines = play.Run("GooglePlayServiceManager.ShowAchivementUI");
            Assert.Contains("Google Play achievements: ACHIEVEMENT_ID_1 100%, ACHIEVEMENT_ID_2 100%", lines);
        }

        [Fact]
        public void ProgressAndPlayTimeSurviveARestart()
        {
            var play = new Play();
            Data.gold = 5000.5;
            Data.stageLv = 4;
            Items.swordSumC = 2;
            // Under German culture the upgrade takes 100 gold (5000.5 to 4900.5) and raises
            // attackLv to 2, and monster 04 sets the stage to 4, while 3 seconds of waiting give 3
            // to 4 seconds of play time.
            play.RunUnder("de-DE", "UpgradeManager.PurchaseAttackUpgrade", "DeongeonManager.SelectMonster04", "wait 3");
            var time = Data.playTime;
            Assert.InRange(time, 3, 4);

            // Restart must keep every value and the play time as they were, and counting resumes:
            // 2 more seconds add exactly 2.
            play = play.Restart();
            Assert.Equal((4900.5, 2.0, 4, 4, 2), (Data.gold, Data.attackLv, Data.stageLv, Data.currentStage, Items.swordSumC));
            Assert.Equal(time, Data.playTime);
            play.Run("wait 2");
            Assert.Equal(time + 2, Data.playTime);
            Assert.StartsWith("<Dismal Marsh 4>", Play.Text(play.Output, "UIManager.StageText"));
        }
    }
}
