/*
 * Plays the whole program through its entry point on scripted input and checks the text it prints.
 * Play points the global Console at an in-memory reader and writer, runs the entry point and hands
 * back everything written. Fighter adds the lines for one round after a player's setup lines.
 * Count tallies fixed phrases in that output. Because each test swaps the process-wide Console,
 * the assembly attribute makes the tests run one at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using KFMOverhaul.Class;
using Xunit;

// Every test redirects the global Console, so none may run beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KFMOverhaul.Tests
{
    /// <summary>
    /// Plays the real program from the menu to the result on scripted lines.
    /// </summary>
    public class GameTests
    {
        // The ready pause, one move, the four pauses of the round and the last key. A fighter
        // with Weight 0 has no health, so the match ends after this one round.
        static readonly string[] OneRound = { "", "p", "", "", "", "", "" };

        /// <summary>
        /// Joins the lines with "\n" and adds a trailing newline, so every line, the last included,
        /// is read whole. For example, Play("s", "Bruce") feeds "s\nBruce\n". The entry point is
        /// found through Character's assembly and given an empty argument array.
        /// </summary>
        static string Play(params string[] lines)
        {
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            Console.SetIn(new StringReader(string.Join("\n", lines) + "\n"));
            typeof(Character).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        /// <summary>
        /// For example, Fighter("s", "Bruce", "0", "0", "0") gives those five lines and then the
        /// seven of OneRound, twelve in all.
        /// </summary>
        static string[] Fighter(params string[] lines)
        {
            return lines.Concat(OneRound).ToArray();
        }

        /// <summary>
        /// Regex.Escape makes phrases such as "What is your move?" match as plain text, and Matches
        /// counts matches that do not overlap.
        /// </summary>
        static int Count(string output, string text)
        {
            return Regex.Matches(output, Regex.Escape(text)).Count;
        }

        [Fact]
        public void MenuAsksAgainThenShowsInstructionsOrStartsStraightAway()
        {
            // "x" is no menu key, so the menu prompt is expected twice. "i" shows the
            // instructions, and the next line is used up by the pause that follows them.
            string output = Play(Fighter("x", "i", "read by the wait", "Bruce", "0", "0", "0"));
            Assert.Equal(2, Count(output, "Press I for instruction"));
            Assert.Contains("Strength affacts all your punch damage", output);
            Assert.Contains("Hello Bruce, here is your stats:", output);

            // An upper-case "S" is expected to skip the instructions and show the menu only once.
            output = Play(Fighter("S", "Bruce", "0", "0", "0"));
            Assert.Equal(1, Count(output, "Press I for instruction"));
            Assert.DoesNotContain("Strength affacts", output);
            Assert.Contains("Please enter your name:", output);
        }

        [Fact]
        public void StatsAskOneAgainWhenBadAndAllThreeAgainOverOneHundred()
        {
            // Traced prompts: "abc" asks for Strength again, and 60 is taken. "-5" asks for Weight
            // again, and 30 is taken. Speed 20 makes 110, so all three are asked again and 70, 0
            // and 30 are kept. That gives three Strength and three Weight prompts but only two
            // Speed prompts.
            string output = Play(Fighter("s", "Bruce", "abc", "60", "-5", "30", "20", "70", "0", "30"));
            Assert.Equal(2, Count(output, "cannot be over 100"));
            Assert.Equal(3, Count(output, "Your Strength:"));
            Assert.Equal(3, Count(output, "Your Weight:"));
            Assert.Equal(2, Count(output, "Your Speed:"));
            Assert.Contains("Hello Bruce, here is your stats:\nStrength: 70\nWeight: 0\nSpeed: 30\n", output);
        }

        [Fact]
        public void OpponentEntersAndIsDescribedAgainstThePlayer()
        {
            string output = Play(Fighter("s", "Bruce", "50", "0", "50"));
            // Reads the opponent's name from the entry line, then finds that fighter in a fresh
            // roster. Single requires exactly one fighter with that name.
            string name = Regex.Match(output, "Your opponent (\\w+) enter the ring").Groups[1].Value;
            Character opponent = new OpponentRandom().nameList.Single(fighter => fighter.Name == name);
            // Works out the expected description from the same stats the player entered.
            string look = JudgingLook.Judge(new Character("Bruce", 50, 0, 50), opponent);
            Assert.Contains("Your opponent, " + name + " looks " + look + "\n", output);
        }

        [Fact]
        public void RoundPlaysBothMovesJudgesBothHitsAndDescribesBoth()
        {
            // A dodge deals Speed, 100 here, which leaves no opponent above three quarters health.
            string output = Play("s", "Bruce", "0", "0", "100", "", "d", "", "", "", "", "");
            string moved = "(straight punched|upper punched|smashed|swang|jabbed|tried dodge)!";
            string state = "(barely feel anything|nose is wet|disoriented|is fainting)";
            // \1 refers back to the opponent's name, so every later line must be about the same
            // fighter. Groups: 1 is the name, 3 is Bruce's hit line and 5 is the opponent's state.
            Match round = Regex.Match(output, "What is your move\\?\nBruce tried dodge!\n(\\w+) " + moved + "\n"
                + "(Bruce hit \\1|\\1 dodged Bruce's hit)\n(\\1 hit Bruce|Bruce dodged \\1's hit)\n"
                + "\\1 " + state + "\nBruce is fainting\n");
            Assert.True(round.Success, output);
            // The opponent should be past "barely feel anything" exactly when Bruce's hit landed.
            Assert.Equal(round.Groups[3].Value.StartsWith("Bruce hit"), round.Groups[5].Value != "barely feel anything");
        }

        [Fact]
        public void MatchEndsWithTheResult()
        {
            // With no health and no damage the player falls in the first round.
            string output = Play(Fighter("s", "Bruce", "0", "0", "0"));
            Assert.Equal(1, Count(output, "What is your move?"));
            Assert.Matches("\\w+ hit Bruce\n", output);
            Assert.EndsWith("you lost\npress anykey to leave the ring\n", output);

            // 5000 punches give enough input for the match to end whichever way it goes. The $
            // anchors the result to the end of the output.
            output = Play(new[] { "s", "Bruce", "40", "30", "30" }.Concat(Enumerable.Repeat("p", 5000)).ToArray());
            Assert.Matches("\n(You win|you lost|drawn)\npress anykey to leave the ring\n$", output);
        }
    }
}
