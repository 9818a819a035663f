/*
 * Drives the shop, store and ad flows through Play and checks the game's data after each step.
 * Paid purchases skip the store by calling ProcessPurchase directly, while button presses reach
 * the store, which declines them. Each Play resets the statics and uses a new data folder, so no
 * currency, item or timer carries over between tests; only the restart test reuses its folder.
 */
using System.Linq;
using CompleteProject;
using UnityEngine.Purchasing;
using Xunit;

namespace Tests
{
    public class ShopTests
    {
        /// <summary>
        /// Read through the singletons on every use, so after a new Play or Restart these point at
        /// the new game's objects.
        /// </summary>
        static DataCtrl Data => DataCtrl.dataCtrl;
        static ItemData Items => ItemData.itemData;

        /// <summary>The store's answer for a paid purchase: only a test may give it.</summary>
        static System.Collections.Generic.List<string> Paid(Play play, string productId)
        {
            // Taken before ProcessPurchase so the returned lines include what the purchase itself
            // prints, not only what the following wait prints.
            var start = play.Output.Count;
            IAPManager.iapManager.ProcessPurchase(new PurchaseEventArgs(new Product(productId, ProductType.Consumable)));
            play.Run("wait 0.1");
            return play.Output.Skip(start).ToList();
        }

        [Fact]
        public void TheShopPagesAndTradesGemsForGold()
        {
            var play = new Play();
            var lines = play.Run("PanelOnOffManager.ShopPanelOnOff");
            Assert.Contains("+PanelOnOffManager.ShopPanel", lines);
            Assert.Equal("Package Item", Play.Text(lines, "ShopManager.ShopNameText"));
            lines = play.Run("ShopManager.PreShopBtn");
            Assert.Equal("Gold", Play.Text(lines, "ShopManager.ShopNameText"));
            Assert.Contains("+ShopManager.ShopPanel[3]", lines);
            lines = play.Run("ShopManager.NextShopBtn", "ShopManager.NextShopBtn");
            Assert.Equal("One-Time Purchase Item", Play.Text(lines, "ShopManager.ShopNameText"));

            // 1110 gems is exactly 10 + 100 + 1000, so the three trades spend them all; at this
            // stage they pay 28000, 15 × 28000 and 200 × 28000 gold, 6,048,000 in all.
            Data.gem = 1110;
            lines = play.Run("ShopManager.GemToGold10", "ShopManager.GemToGold100", "ShopManager.GemToGold1000");
            Assert.Equal(0, Data.gem);
            Assert.Equal(28000 * (1 + 15 + 200), Data.gold);
            Assert.Equal("Purchased gold", Play.Text(lines, "MessageManager.MessageText"));
            // With 0 gems left the trade is refused and gold stays at 28000 × 216.
            lines = play.Run("ShopManager.GemToGold10");
            Assert.Equal("Not enough gems", Play.Text(lines, "MessageManager.MessageText"));
            Assert.Equal(28000 * 216, Data.gold);

            // Changing stage and language redraws the trade label after a frame, in the game's
            // formatting for that language.
            Data.stageLv = 11;
            Data.LanguageSetting = 1;
            lines = play.Run("wait 0.1");
            Assert.Equal("1조 3,934억 5,920만 골드", Play.Text(lines, "ShopManager.GemToGold500Text"));
        }

        [Fact]
        public void EveryBuyButtonReachesTheStoreWhichAnswersUnpaid()
        {
            var play = new Play();
            // Collects every public method whose name starts with Buy, so adding or renaming a buy
            // button changes the count of 14 and fails here first.
            var buttons = typeof(IAPManager).GetMethods().Where(m => m.Name.StartsWith("Buy")).Select(m => "IAPManager." + m.Name).ToList();
            Assert.Equal(14, buttons.Count);
            var lines = play.Run(buttons.ToArray());
            // Each button goes through the store, which declines it; nothing may be granted, as
            // the zero totals below check.
            Assert.Equal(14, lines.Count(l => l.StartsWith("OnPurchaseFailed: FAIL.") && l.EndsWith("PaymentDeclined")));
            lines = play.Run("IAPManager.RestorePurchases");
            Assert.Contains("RestorePurchases FAIL. Not supported on this platform. Current = Android", lines);
            Assert.Equal(0, Data.gem);
            Assert.Equal(0, Data.autoTouchItem + Data.attack5BuffItem + Data.gold5BuffItem + Data.RemoveAdsItem + Data.AllInOneItem);
        }

        [Fact]
        public void APaidPackageAndPaidGemsAreGranted()
        {
            var play = new Play();
            // Starting from 0 gems, this package gives 2000 gems, sets sword and costume to 5 and
            // their sums to 1.
            var lines = Paid(play, "consumablepackage02");
            Assert.Equal(2000, Data.gem);
            Assert.Equal((5, 5, 1, 1), (Items.currentSword, Items.currentCostume, Items.swordSumAA, Items.costumeSumAA));
            Assert.Contains("+MessageManager.Message", lines);
            lines = Paid(play, "consumablegem1000");
            // 2000 + 1400 = 3400: this product pays 1,400 gems, as the message says.
            Assert.Equal(3400, Data.gem);
            Assert.Equal("Purchased 1,400 gems", Play.Text(lines, "MessageManager.MessageText"));
        }

        [Fact]
        public void PaidOneTimeItemsAreGrantedAndThenRefused()
        {
            var play = new Play();
            var lines = Paid(play, "consumablegold5buff");
            Assert.Equal(1, Data.gold5BuffItem);
            Assert.Equal(5, Data.adsGoldBuff);
            Assert.Equal("Purchased 5 times gold acquisition", Play.Text(lines, "MessageManager.MessageText"));
            // Once the item is owned, both buttons stop before the store: no purchase line, one
            // refusal sound each.
            lines = play.Run("IAPManager.BuyConsumableGold5Buff", "IAPManager.BuyConsumableAllInOne");
            Assert.DoesNotContain(lines, l => l.StartsWith("Purchasing product"));
            Assert.Equal(2, lines.Count(l => l == "♪ AudioManager.btnNo02"));
            // Owning the item also blocks the gold ad: no video plays and no timer starts.
            lines = play.Run("AdsRewardManager.AdsGold5Btn", "wait 0.1");
            Assert.DoesNotContain("AdMob: rewarded video shown", lines);
            Assert.Equal(0, Data.adsGoldRemainTime);

            lines = Paid(play, "consumableremoveads");
            Assert.Contains("AdMob: banner hidden", lines);
            Assert.Equal("Purchased remove ads", Play.Text(lines, "MessageManager.MessageText"));
            // Five hunt-and-run-away rounds would reach an interstitial without the item, as the
            // banner test shows; here none may play.
            for (int i = 0; i < 5; i++)
            {
                lines = play.Run("DragonManager.DragonHunt", "DeongeonManager.RunAwayBtn");
                Assert.DoesNotContain("AdMob: interstitial shown", lines);
            }

            // A new Play with its own data folder, so this purchase starts from 0 gems and none of
            // the items above.
            play = new Play();
            lines = Paid(play, "consumableallinone");
            Assert.Equal(700, Data.gem);
            Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { Data.AllInOneItem, Data.autoTouchItem, Data.attack5BuffItem, Data.gold5BuffItem, Data.RemoveAdsItem });
            Assert.Contains("+UIManager.AutoTouchBtn", lines);
        }

        [Fact]
        public void AdRewardsPayByAdMobAndUnityAdsAndTimeOut()
        {
            var play = new Play();
            // AdMob path: the gem reward is random in 10 to 50, the result text repeats it, and
            // the button shows a five-minute cooldown.
            var lines = play.Run("PanelOnOffManager.AdsPanelOnOff", "AdsRewardManager.AdsGemBtn", "wait 0.1");
            Assert.Contains("AdMob: rewarded video shown", lines);
            Assert.Contains("+AdsRewardManager.AdsResultPanel", lines);
            Assert.InRange(Data.gem, 10, 50);
            Assert.Equal($"Obtain {Data.gem} Gems!", Play.Text(lines, "AdsRewardManager.AdsResultText"));
            Assert.Equal(" 5 : 00", Play.Text(lines, "AdsRewardManager.AdsGemBtnText"));
            // The Unity Ads gem button and a second AdMob press during the cooldown must show no
            // ad.
            lines = play.Run("AdsRewardManager.CloseAdsResultPanel", "AdsRewardManager.AdsGemUnity", "AdsRewardManager.AdsGemBtn", "wait 0.1");
            Assert.Contains("-AdsRewardManager.AdsResultPanel", lines);
            Assert.DoesNotContain(lines, l => l.EndsWith("shown"));

            lines = play.Run("AdsRewardManager.AdsAttack5Btn", "wait 0.1", "AdsRewardManager.CloseAdsResultPanel");
            Assert.Equal(5, Data.adsAttckBuff);
            Assert.Equal("5:00", Play.Text(lines, "AdsRewardManager.AttackBuffBtnText"));
            lines = play.Run("AdsRewardManager.AdsGold5UnityAds", "wait 0.1", "AdsRewardManager.CloseAdsResultPanel");
            Assert.Contains("Unity Ads: rewardedVideo shown", lines);
            Assert.Equal(5, Data.adsGoldBuff);
            play.Run("AdsRewardManager.AdsAutoTouchUnityAds", "wait 0.1", "AdsRewardManager.CloseAdsResultPanel");
            Assert.True(ClickScreen.clickScreen.isAuto);
            // Four paid-out ads: gems, attack, gold and auto touch; the refused gem presses do not
            // count.
            Assert.Equal(4, Data.adsSum);

            // Five minutes run out every timer: both buffs fall back to 1, auto touch turns off
            // and the gem button label returns.
            lines = play.Run("wait 300");
            Assert.Equal(1, Data.adsAttckBuff);
            Assert.Equal(1, Data.adsGoldBuff);
            Assert.False(ClickScreen.clickScreen.isAuto);
            Assert.Equal("Watch\\nAds", Play.Text(lines, "AdsRewardManager.AdsGemBtnText"));
            Assert.Contains("-UIManager.AutoTouchBtn", lines);
        }

        [Fact]
        public void TheGoldBuffOfARunningAdComesBackAfterARestart()
        {
            var play = new Play();
            // About ten seconds of the 300-second buff pass before the restart on the same folder,
            // so 280 to 290 seconds should remain, with margin for frame timing.
            play.Run("AdsRewardManager.AdsGold5Btn", "wait 0.1", "AdsRewardManager.CloseAdsResultPanel", "wait 10");
            play = play.Restart();
            Assert.Equal(5, Data.adsGoldBuff);
            Assert.InRange(Data.adsGoldRemainTime, 280, 290);
        }

        [Fact]
        public void TheBannerShowsAndEveryFifthReturnShowsAnInterstitial()
        {
            // Starts on Title so the banner is seen coming up when Main loads after the touch.
            var play = new Play("Title");
            var lines = play.Run("wait 3", "TitleManager.TouchToStart", "wait 0.1");
            Assert.Contains("AdMob: banner shown", lines);
            for (int i = 1; i <= 10; i++)
            {
                lines = play.Run("DragonManager.DragonHunt", "DeongeonManager.RunAwayBtn", "wait 0.1");
                // Only the 5th and 10th returns show an interstitial.
                Assert.Equal(i % 5 == 0, lines.Contains("AdMob: interstitial shown"));
            }
        }
    }
}
