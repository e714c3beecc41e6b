/*
 * Checks pet summons. UsePet sets the pet's effect flag and spawns one unlocked visitor per second
 * at either stage edge, x = -8 or 8. For cat it spawns four visitors, then clears the flag. Which
 * names can be drawn depends on the player's level. Visitors hold still for their first second and
 * then walk inwards unless archived.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace LorsaTro.Tests
{
    public class PetSummonTests : GameTest
    {
        /// <summary>
        /// The order matters: the tests index into this array, with the first four drawn at the
        /// starting level and indexes 8 and 9 only at level 70.
        /// </summary>
        private static readonly string[] names =
        {
            "terminator", "samurai", "sorimsa", "prisoner", "alien",
            "ninja", "cowboy", "soldier", "soccer", "flight"
        };

        [Fact]
        public void UsePet_SpawnsOneVisitorASecondWhileTheFlagIsSet()
        {
            game.UsePet("cat");
            Assert.True(game.effectFlags["cat"]);

            for (var count = 1; count <= 4; count++)
            {
                Wait(1f);
                Assert.Equal(count, Visitors.Count);
                var spawned = Visitors.Last();
                Assert.Contains(spawned.name, names.Take(4));
                Assert.Contains(spawned.position.x, new[] { -8f, 8f });
                // The flag stays set through visitors 1 to 3 and clears as the fourth appears.
                Assert.Equal(count < 4, game.effectFlags["cat"]);
            }
            Wait(2f);

            // Two more seconds add nothing, so the summon stops at four.
            Assert.Equal(4, Visitors.Count);
            Assert.All(Visitors, v => Assert.True(game.FindVisitor(v.name).unlock));
        }

        [Fact]
        public void UsePet_DrawsNamesByLevel()
        {
            game.userData.level = 40;
            var drawn = Summon(d => d.Count > 4);
            Assert.True(drawn.Count > 4);
            Assert.DoesNotContain(drawn, n => Array.IndexOf(names, n) >= 8);

            Restart();
            game.userData.level = 70;
            Assert.Contains(Summon(d => d.Any(n => Array.IndexOf(names, n) >= 8)), n => Array.IndexOf(names, n) >= 8);
        }

        /// <summary>
        /// Repeats ten-second bird summons, up to 20 rounds, adding the names of all visitors on
        /// stage until the check passes. It returns the set either way, so a check that never
        /// passed fails in the caller's assert.
        /// </summary>
        private HashSet<string> Summon(Func<HashSet<string>, bool> enough)
        {
            var drawn = new HashSet<string>();
            for (var round = 0; round < 20 && !enough(drawn); round++)
            {
                game.UsePet("bird");
                Wait(10f);
                drawn.UnionWith(Visitors.Select(v => v.name));
            }
            return drawn;
        }

        [Fact]
        public void Visitor_MovesAfterRevealUnlessArchived()
        {
            game.UsePet("cat");
            Wait(1f);
            var moving = Visitors[0];
            var start = moving.position.x;
            Wait(1f);
            var archived = Visitors[1];
            archived.gameObject.GetComponent<MovingItem>().isArchived = true;
            // The visitor spawned a second ago has not moved yet.
            Assert.Equal(start, moving.position.x);

            Wait(2f);

            // Moving inwards shrinks |x| below 8, while the archived visitor keeps its spawn edge.
            Assert.True(Math.Abs(moving.position.x) < Math.Abs(start));
            Assert.Equal(8f, Math.Abs(archived.position.x));
        }
    }
}
