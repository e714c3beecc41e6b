/*
 * Checks two timed stage actions. HideStageItem hides the named visitor after its delay and
 * ignores unknown names. PlayEffect moves the stage's effect object to the named visitor's x and
 * shows it for three seconds, whatever numbers it is given.
 */
using System;
using Xunit;

namespace LorsaTro.Tests
{
    public class StageItemTests : GameTest
    {
        [Fact]
        public void HideStageItem_HidesAfterTheDelay()
        {
            game.UsePet("cat");
            Wait(1f);
            var visitor = Visitors[0];

            game.HideStageItem(visitor.name, 1f);
            // An unknown name must not throw. The log check at the end catches any exception
            // written to the captured console.
            game.HideStageItem("nobody", 0f);
            Wait(0.5f);
            Assert.True(visitor.gameObject.activeSelf);
            Wait(0.6f);

            Assert.False(visitor.gameObject.activeSelf);
            Assert.DoesNotContain("Exception", Log);
        }

        [Fact]
        public void PlayEffect_ShowsAtTheSourceForThreeSeconds()
        {
            game.UsePet("cat");
            Wait(1f);
            var visitor = Visitors[0];
            var effect = game.stage.transform.Find("effect");

            game.PlayEffect(visitor.name, 5f, 2f);

            Assert.True(effect.gameObject.activeSelf);
            Assert.Equal(visitor.position.x, effect.position.x);
            // The two numbers only appear in the effect's text; the visible time stays three
            // seconds.
            Assert.Equal(visitor.name + " 5 2", TextOf(effect.gameObject));
            Wait(2.9f);
            Assert.True(effect.gameObject.activeSelf);
            Wait(0.2f);
            Assert.False(effect.gameObject.activeSelf);
        }
    }
}
