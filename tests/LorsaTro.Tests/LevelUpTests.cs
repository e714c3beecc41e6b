/*
 * Checks what LevelUp shows for the new level. A level that unlocks a part plays that part's cut
 * scene and shows the level-up popup with the part name half a second later. A level without a
 * part plays its own scene or none at all. Past level ten, a part unlock also opens the card level
 * screen once the scene ends.
 */
using Xunit;

namespace LorsaTro.Tests
{
    public class LevelUpTests : GameTest
    {
        private UnityEngine.GameObject Popup => game.character.transform.Find("level_up").gameObject;

        private UnityEngine.GameObject CardLevelScreen => Managers.Instance.cardLevelScreen.transform.Find("panel").gameObject;

        [Fact]
        public void PartUnlock_PlaysItsSceneThenShowsThePopup()
        {
            game.LevelUp();

            // SavedGame reads the save file, so LevelUp must write level 2 to disk, not just hold
            // it in memory.
            Assert.Equal(2, SavedGame.level);
            Assert.Equal("parts_hat", TextOf(Ui("cut_scene")));
            Assert.True(Ui("cut_scene").activeSelf);
            Assert.True(game.isCutScenePlaying);
            Assert.False(Popup.activeSelf);
            Wait(0.5f);
            Assert.True(Popup.activeSelf);
            Assert.Equal("hat", TextOf(Popup));

            // The scene ends two seconds after LevelUp and clears isCutScenePlaying. Below level
            // ten no card level screen follows.
            Wait(1.5f);

            Assert.False(Ui("cut_scene").activeSelf);
            Assert.False(game.isCutScenePlaying);
            Assert.False(CardLevelScreen.activeSelf);
        }

        [Fact]
        public void PartUnlockPastLevelTen_OpensTheCardLevelScreen()
        {
            game.userData.level = 10;
            game.LevelUp();
            Wait(2f);

            Assert.True(CardLevelScreen.activeSelf);
            Assert.Equal("level 11", TextOf(CardLevelScreen));
        }

        [Fact]
        public void WithoutPart_PlaysTheLevelsSceneOrNone()
        {
            game.userData.level = 4;
            game.LevelUp();
            Assert.Equal("cut/level_5", TextOf(Ui("cut_scene")));
            Assert.False(Popup.activeSelf);
            Wait(0.5f);
            Assert.True(Popup.activeSelf);
            // With no part to name, the popup text is empty.
            Assert.Equal("", TextOf(Popup));

            Restart();
            // Going from 3 to 4 brings neither a part nor a scene, so the popup shows at once with
            // no half-second wait.
            game.userData.level = 3;
            game.LevelUp();
            Assert.False(Ui("cut_scene").activeSelf);
            Assert.False(game.isCutScenePlaying);
            Assert.True(Popup.activeSelf);

            Restart();
            game.userData.level = 1;
            // With cut scenes off, the hat unlock from level 1 to 2 skips its scene but still
            // names the part in the popup.
            game.cutScenesOn = false;
            game.LevelUp();
            Assert.False(Ui("cut_scene").activeSelf);
            Assert.Equal("hat", TextOf(Popup));
        }
    }
}
