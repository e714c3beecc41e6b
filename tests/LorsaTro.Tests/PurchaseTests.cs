/*
 * Checks BuyProduct against the billing answer. A paid answer grants the product's gems and coins
 * plus their bonuses, skip-ads and charged entries. It then saves, refreshes the panels, closes
 * the loading and shop tabs and shows the done message. An unpaid answer grants and saves nothing.
 */
using System.IO;
using LorsaTro;
using VoxelBusters.NativePlugins;
using Xunit;

namespace LorsaTro.Tests
{
    public class PurchaseTests : GameTest
    {
        [Fact]
        public void PaidBundle_GrantsEverythingOnce()
        {
            game.billingMember["full_pack"] = new Bm
            {
                gem_count = 100, b_gem = 20, coin_count = 500, b_coin = 50,
                pets = new[] { "unicorn", "cat" }, skip_ads = 3, r_ads = true
            };
            // GameTest's constructor sets the answer to unpaid, so only this test buys with a paid
            // answer.
            Billing.AnswerPurchasedInTests(true);

            game.BuyProduct("full_pack");

            var saved = SavedGame;
            // Base plus bonus: 100 + 20 = 120 gems, and below, 500 + 50 = 550 coins.
            Assert.Equal(120, saved.gem);
            Assert.Equal(550, saved.coin);
            Assert.Equal(3, saved.skip_ads);
            // Only cat and the ads removal get charged entries, in that order, and unicorn gets
            // none.
            Assert.Equal(new[] { "cat", "ads" }, saved.charged.Keys);
            Assert.Equal("pet", saved.charged["cat"].type);
            Assert.Equal("ads", saved.charged["ads"].type);
            Assert.True(game.FindPet("cat").is_charged);
            Assert.Equal("cat charged", TextOf(Ui("pet").transform.Find("cat").gameObject));
            Assert.Equal("gem 120", TextOf(Ui("gem")));
            Assert.Equal("coin 550", TextOf(Ui("coin")));
            Assert.Equal("skip_ads 3", TextOf(Ui("skip_ads")));
            Assert.False(Ui("loading").activeSelf);
            Assert.False(Ui("bm_tab").activeSelf);
            Assert.True(Ui("popup").activeSelf);
            Assert.Equal("ui/msg_buy_done", TextOf(Ui("popup")));

            game.BuyProduct("full_pack");

            // A second purchase adds another 120 gems, but the charged entries stay at two with no
            // duplicates.
            Assert.Equal(240, SavedGame.gem);
            Assert.Equal(2, SavedGame.charged.Count);
        }

        [Fact]
        public void UnpaidAnswer_GrantsNothing()
        {
            game.BuyProduct("gem_pack");

            Assert.Equal(0, game.userData.gem);
            // No save file exists, so the unpaid path never calls a save.
            Assert.False(File.Exists(SavePath));
            Assert.False(Ui("loading").activeSelf);
            // The shop tab stays open after an unpaid answer.
            Assert.True(Ui("bm_tab").activeSelf);
            Assert.False(Ui("popup").activeSelf);
        }
    }
}
