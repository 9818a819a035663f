/*
 * Walks the title screen through its timed reveal and the touch that loads Main.
 */
using System.Linq;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void TitleShowsItsTextsAndTheTouchLoadsMain()
        {
            var play = new Play("Title");
            // After one second the title text is hidden and the touch text has not printed at all.
            var lines = play.Run("wait 1", "TitleManager.TouchToStart");
            Assert.Contains("-TitleManager.TitleText", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("TitleManager.TouchText"));

            lines = play.Run("wait 2");
            Assert.Contains("+TitleManager.TitleText", lines);
            Assert.Contains("+TitleManager.TouchText", lines);
            Assert.Equal("TOUCH TO START", Play.Text(lines, "TitleManager.TouchText"));

            // A touch after the reveal loads Main: the loading text, then a fresh game with a full
            // 50 HP enemy and no gold.
            lines = play.Run("TitleManager.TouchToStart", "wait 0.5");
            Assert.Equal("Loading...", Play.Text(lines, "TitleManager.TouchText"));
            Assert.Equal("50/50", Play.Text(lines, "UIManager.EnemyHpText"));
            Assert.Equal("0", Play.Text(lines, "UIManager.GoldText"));
        }
    }
}
