/*
 * Checks the game's rules one at a time, with no menu in between: the opponent roster, how an
 * opponent's look is judged against the player, the health bands, the damage and dodge of each
 * move, the computer's move picks, and hit judging. xUnit builds a new instance for each test, so
 * the constructor gives each test its own output, which tests then read to check what was printed.
 * Random rolls are sampled many times. Every sample must fall within the bounds, and the largest
 * must reach the top fifth of the range.
 */
using System;
using System.IO;
using System.Linq;
using KFMOverhaul.Class;
using KFMOverhaul.Class.Characters;
using Xunit;

namespace KFMOverhaul.Tests
{
    /// <summary>
    /// The rules that the rounds rest on. Rolls are random, so only their bounds are checked.
    /// </summary>
    public class RuleTests
    {
        readonly StringWriter output = new StringWriter();

        public RuleTests()
        {
            // Moves and judges print and wait for Enter; an empty input lets them go on at once.
            Console.SetOut(output);
            Console.SetIn(new StringReader(""));
        }

        [Fact]
        public void OpponentRandomHoldsTheSevenFightersAndKeepsItsPick()
        {
            OpponentRandom random = new OpponentRandom();
            // Assert.Same checks identity, so Generater must return the very fighter at Index, and
            // the same one on every call.
            Assert.Same(random.nameList[random.Index], random.Generater());
            Assert.Same(random.Generater(), random.Generater());
            string[] names = { "Matino", "Evan", "Alex", "Jacob", "Ip", "Hong", "Takashi" };
            string[] added = { "JJS", "MMU", "UUS", "SMD", "SSJ", "SDJ", "SMJ" };
            Assert.Equal(names, random.nameList.Select(fighter => fighter.Name));
            for (int i = 0; i < names.Length; i++)
            {
                Character fighter = random.nameList[i];
                // The test expects every roster fighter's three stats to add up to 100.
                Assert.Equal(100, fighter.Strength + fighter.Weight + fighter.Speed);
                // For example, Matino's moves are expected to spell "PUMSJDJJS".
                Assert.Equal("PUMSJD" + added[i], string.Concat(fighter.Move));
            }
        }

        /// <summary>
        /// Against a 50/50/50 player, 40 and 60 still count as average, so the band of ten is
        /// inclusive. 39 and 61 fall outside it.
        /// </summary>
        [Theory]
        [InlineData(40, 60, 40, "average strength, average weight, average speed")]
        [InlineData(60, 40, 60, "average strength, average weight, average speed")]
        [InlineData(39, 61, 61, "Weak, Heavy, Fast")]
        [InlineData(61, 39, 39, "Strong, Skinny, Slow")]
        public void JudgingLookCallsWithinTenAverage(int strength, int weight, int speed, string look)
        {
            Character player = new Character("Bruce", 50, 50, 50);
            Assert.Equal(look, JudgingLook.Judge(player, new Character("Tom", strength, weight, speed)));
        }

        /// <summary>
        /// 76 of 100 is above three quarters, but exactly 75 already counts as the next band down.
        /// </summary>
        [Theory]
        [InlineData(76, "Tom barely feel anything")]
        [InlineData(75, "Tom nose is wet")]
        [InlineData(45, "Tom disoriented")]
        [InlineData(5, "Tom is fainting")]
        public void HealthAssessBandsAreStrict(double health, string said)
        {
            // Weight 20 gives a full health of 100.
            Assert.Equal(said, HealthAssess.Ass(health, new Character("Tom", 0, 20, 0)));
        }

        [Theory]
        [InlineData("P", "Tom straight punched!", 0, 20)]
        [InlineData("U", "Tom upper punched!", 0, 60)]
        [InlineData("M", "Tom smashed!", 0, 90)]
        [InlineData("S", "Tom swang!", 0, 50)]
        [InlineData("J", "Tom jabbed!", 0, 40)]
        [InlineData("D", "Tom tried dodge!", 20, 20)]
        [InlineData("X", "Uh oh, Wrong move!", 10, 10)]
        public void EachMoveDealsDamageWithinItsBounds(string move, string said, double least, double most)
        {
            // Strength 10, Weight 40 and Speed 20 give every move its own bounds.
            DamageDodge player = new DamageDodge(true, new Character("Tom", 10, 40, 20), move);
            // Every sample uses the same move. D and X have a single fixed value, so for them the
            // 80% check below requires that exact value.
            double[] damage = Enumerable.Range(0, 200).Select(i => player.Damage()).ToArray();
            Assert.All(damage, hit => Assert.InRange(hit, least, most));
            // For example, for U this is 0 + 0.8 × 60 = 48.
            Assert.True(damage.Max() >= least + 0.8 * (most - least));
            // StartsWith because every one of the 200 calls is expected to print, and only the
            // first line is checked.
            Assert.StartsWith(said + "\n", output.ToString());
        }

        [Fact]
        public void DodgeIsSpeedUnlessTheMoveIsD()
        {
            Character tom = new Character("Tom", 10, 40, 30);
            // With any move other than D, the test expects the dodge to be exactly the Speed of
            // 30.
            Assert.Equal(30, new DamageDodge(true, tom, "P").Dodge());
            double[] dodge = Enumerable.Range(0, 200).Select(i => new DamageDodge(true, tom, "D").Dodge()).ToArray();
            Assert.All(dodge, roll => Assert.InRange(roll, 20, 80));
            // 68 is 20 + 0.8 × 60, the top fifth of the 20 to 80 range.
            Assert.True(dodge.Max() >= 68);
        }

        [Fact]
        public void ComputerPicksFromItsOwnMoveList()
        {
            Character alex = new Alex();
            // A computer fighter is given "X", yet every pick is expected to come from its own
            // list.
            string[] picks = Enumerable.Range(0, 900).Select(i => new DamageDodge(false, alex, "X").Input).ToArray();
            Assert.All(picks, pick => Assert.Contains(pick, alex.Move));
            // Alex's list "PUMSJDUUS" holds U three times and P once, so over 900 picks U should
            // come up more often.
            Assert.True(picks.Count(pick => pick == "U") > picks.Count(pick => pick == "P"));
        }

        [Fact]
        public void NoDodgeIsAlwaysHitAndNoSpeedNeverHits()
        {
            // Even an attacker with no speed hits a dodge of 0.
            Character still = new Character("Still", 10, 40, 0);
            Character tom = new Character("Tom", 10, 40, 30);
            // 0 and 100 test the two ends: no dodge is always a hit, and a full dodge always beats
            // no speed.
            Assert.True(DodgeJudge.Judge(still, tom, 0));
            Assert.True(DodgeAssess.IsHit(still, 0));
            Assert.False(DodgeJudge.Judge(still, tom, 100));
            Assert.False(DodgeAssess.IsHit(still, 100));
            // Only the two Judge calls are expected to print. IsHit adds nothing to the output.
            Assert.Equal("Still hit Tom\nTom dodged Still's hit\n", output.ToString());
        }
    }
}
