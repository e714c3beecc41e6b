/*
 * Checks that ShowBookPage gates the book page on the player's level. At the starting level it
 * shows an unlock message and never opens the page. At level 3 it opens the named page only after
 * its delay and hides the popup.
 */
using Xunit;

namespace LorsaTro.Tests
{
    public class BookPageTests : GameTest
    {
        [Fact]
        public void BelowBookLevel_ShowsTheMessageAndNoPage()
        {
            game.ShowBookPage("terminator", 1f);

            Assert.True(Ui("popup").activeSelf);
            Assert.Equal("ui/book_unlock_lv", TextOf(Ui("popup")));
            Wait(2f);
            Assert.False(Ui("book").activeSelf);
        }

        [Fact]
        public void AtBookLevel_OpensThePageAfterTheDelay()
        {
            game.userData.level = 3;
            game.ShowBookPage("ninja", 0f);
            Wait(1f);
            Assert.False(Ui("book").activeSelf);

            game.ShowBookPage("terminator", 1f);
            // Wait moves in 0.1 s steps, so 0.9 s stays inside the 1 s delay and the next 0.2 s
            // passes it.
            Wait(0.9f);
            Assert.False(Ui("book").activeSelf);
            Wait(0.2f);

            Assert.True(Ui("book").activeSelf);
            Assert.Equal("terminator", TextOf(Ui("book")));
            Assert.False(Ui("popup").activeSelf);
        }
    }
}
