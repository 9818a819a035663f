using System.Linq;
using Xunit;

namespace Tests
{
    public class CombatTests
    {
        [Fact]
        public void TapsHitTheMonsterUntilItDiesAndANewOneComes()
        {
            var play = new Play();
            var monster = MonsterData.monsterData;
            var before = monster.monsterCurrentHp;
            var lines = play.Run("ClickScreen.ScreenClick", "wait 0.5");
            var damage = ClickScreen.clickScreen.attackSum * ClickScreen.clickScreen.attackValue;
            Assert.True(damage > 0);
            Assert.Equal(before - damage, monster.monsterCurrentHp, 6);
            Assert.Equal(string.Format("{0:#,###0}", damage), Play.Text(lines, "UIManager.DamageText(Clone)"));
            Assert.Contains(lines, l => l.StartsWith("UIManager.EnemyHpText = "));

            for (int i = 0; i < 100 && DataCtrl.dataCtrl.monsterKill == 0; i++)
            {
                lines = play.Run("ClickScreen.ScreenClick", "wait 0.5");
            }
            lines.AddRange(play.Run("wait 0.1"));
            Assert.Equal(1, DataCtrl.dataCtrl.monsterKill);
            Assert.Contains("-MonsterData.Monster", lines);
            Assert.True(DataCtrl.dataCtrl.gold > 0);
            Assert.Equal(string.Format("{0:#,###0}", DataCtrl.dataCtrl.gold), Play.Text(lines, "UIManager.GoldText"));
            Assert.Equal("+" + string.Format("{0:#,###0}", DataCtrl.dataCtrl.gold), Play.Text(lines, "UIManager.RewardText(Clone)"));

            lines = play.Run("wait 0.5");
            Assert.Contains("+MonsterData.Monster", lines);
            Assert.Equal(monster.currentMonsterMaxHp, monster.monsterCurrentHp);
        }
    }
}
