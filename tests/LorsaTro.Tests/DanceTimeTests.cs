/*
 * Follows one dance time through its phases. StartDanceTime swaps the background music for dance
 * music and sets the character dancing at once. Five seconds later the floor replaces the stage
 * and the coin, gem and skip-ads panels hide. Ten seconds after that everything comes back.
 */
using Xunit;

namespace LorsaTro.Tests
{
    public class DanceTimeTests : GameTest
    {
        [Fact]
        public void FirstDance_ShowsTheFloorAndInfoThenRestoresAll()
        {
            game.StartDanceTime();
            // Carriage returns are dropped so the log check holds whatever line ending the console
            // writer uses.
            Assert.Contains("stop bg\nplay dance", Log.Replace("\r", ""));
            Assert.True(game.isDanceTime);
            Assert.Equal("dance", TextOf(game.character.gameObject));
            Assert.False(game.danceFloor.activeSelf);

            Wait(5f);

            Assert.True(game.danceFloor.activeSelf);
            Assert.False(game.stage.activeSelf);
            Assert.All(new[] { "coin", "gem", "skip_ads" }, c => Assert.False(Ui(c).activeSelf));
            Assert.True(Ui("info").activeSelf);
            Assert.Equal("ui/info_dance_time", TextOf(Ui("info")));
            // SavedGame reads the file on disk, which is what lets a restarted game skip the info.
            Assert.True(SavedGame.events_dance_time);

            Wait(10f);

            Assert.False(game.danceFloor.activeSelf);
            Assert.True(game.stage.activeSelf);
            Assert.All(new[] { "coin", "gem", "skip_ads" }, c => Assert.True(Ui(c).activeSelf));
            Assert.False(game.isDanceTime);
            Assert.Equal("idle", TextOf(game.character.gameObject));
            Assert.EndsWith("stop dance\nplay bg\n", Log.Replace("\r", ""));
        }

        [Fact]
        public void LaterDance_ShowsNoInfo()
        {
            game.StartDanceTime();
            Wait(15f);
            // Restart loads the save that now holds the dance flag, so the second dance shows the
            // floor without the info panel.
            Restart();

            game.StartDanceTime();
            Wait(5f);

            Assert.True(game.danceFloor.activeSelf);
            Assert.False(Ui("info").activeSelf);
        }
    }
}
