/*
 * Checks that gems, coins and a charged pet saved with SaveData survive a restart. The new
 * GameManager loads the save and the panels show them, the uncharged cat shows its plain name, and
 * the player level is 1.
 */
using LorsaTro;
using Xunit;

namespace LorsaTro.Tests
{
    public class StartTests : GameTest
    {
        [Fact]
        public void StartedAgain_ShowsWhatTheSaveHolds()
        {
            game.AddGem(7);
            game.AddCoin(9, false);
            game.AddCharged(new Charged { name = "dog", type = "pet" });
            game.SaveData();

            Restart();

            Assert.Equal("gem 7", TextOf(Ui("gem")));
            Assert.Equal("coin 9", TextOf(Ui("coin")));
            Assert.Equal("dog charged", TextOf(Ui("pet").transform.Find("dog").gameObject));
            Assert.Equal("cat", TextOf(Ui("pet").transform.Find("cat").gameObject));
            Assert.True(game.FindPet("dog").is_charged);
            Assert.Equal(1, game.playerLevel);
        }
    }
}
