/*
 * Runs the Day_14 program in-process with scripted console input and checks phrases in what it
 * prints. Play swaps the console's input and output for in-memory ones, invokes the assembly's
 * entry point with no arguments, and returns all captured text. Each test supplies a menu choice,
 * a series of answers and a trailing empty line.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Day_14.Tests
{
    // One class, so that the tests run one at a time on the shared console.
    public class ProgramTests
    {
        const string Failure = "You are a failure";
        const string Middle = "Well at least you're not completely brain dead";
        const string Praise = "You my friend... You know whats up.";

        static string Play(string input)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            // Console.SetIn and SetOut are process-wide and never restored, so each Play call
            // simply replaces the previous test's reader and writer.
            Assembly.Load("Day_14").EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        [Fact]
        public void MenuAsksAgainThenQuitAsksNoQuestion()
        {
            // "play" is not a menu word, so the prompt repeats; "QUIT" then ends the game before
            // any question is asked.
            string output = Play("play\nQUIT\n\n");

            Assert.Contains("Please type either Start or Quit", output);
            Assert.DoesNotContain("Who", output);
            Assert.Contains(Failure, output);
        }

        [Fact]
        public void LowerCaseRightAnswersScoreFiveAndGetPraise()
        {
            string output = Play("start\nluigi\nkirby\nbowser\nike\ntee grizzly\n\n");

            Assert.DoesNotContain("Please", output);
            Assert.Contains(Praise, output);
        }

        [Fact]
        public void SmashAsksAgainAfterBadAnswerAndKartGoodScores()
        {
            string output = Play("Start\nLuigi\nMeta Knight\nDonkey Kong\nIncineroar\nInkling\nLil Pump\n\n");

            Assert.Contains("Redo the question", output);
            Assert.Contains(Middle, output);
        }

        [Fact]
        public void UnknownAnswersMoveOnWithNoPoint()
        {
            // Unrecognised answers earn no point, so the total ends with the failure verdict.
            string output = Play("start\nwario\nx\nfunky kong\nnobody\nnobody\n\n");

            Assert.Contains("Please choose one of the possible answers", output);
            Assert.Contains("Please select one of the available options", output);
            Assert.Contains("Theres 2 options", output);
            Assert.Contains(Failure, output);
        }
    }
}
