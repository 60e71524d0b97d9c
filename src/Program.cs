/*
 * Runs a console quiz of five opinion questions behind a start/quit menu, then prints a verdict
 * based on how many answers it counted as right. Main calls three steps in order: StartOrQuit
 * returns whether to run, PrimaryTest takes that flag and returns the score, and OverallReport
 * turns the score into one of three messages. Prompts and verdicts are printed a character at a
 * time through TypeOut. Each graded answer gets a random praise or scorn line from Reply. Input is
 * uppercased before comparison, so matching ignores case but not extra spaces or spelling.
 */
using System;
using System.Linq;

namespace Day_14
{
    class Program
    {
        static void Main(string[] args)
        {
            // If the user picks Quit, false reaches PrimaryTest, its loop body never runs, and a
            // score of 0 still goes to OverallReport, which prints the lowest verdict.
            bool start = StartOrQuit();
            int answers = PrimaryTest(start);
            OverallReport(answers);
        }

        /// <summary>
        /// Asks the five questions in a fixed order and returns the number graded correct, from 0
        /// to 5, since each question adds at most one.
        /// </summary>
        static int PrimaryTest(bool start)
        {
            bool goodAnswer;
            int correctAnswers = 0;

            // The body runs at most once: every branch of the last question sets start to false,
            // so the while exits after a single pass.
            while (start)
            {
                #region Mario

                TypeOut("\nWho is better, Mario or Luigi?\n");
                string answer = Console.ReadLine().ToUpper();
                if (answer == "MARIO")
                {
                    goodAnswer = false;
                    Reply(goodAnswer);
                }
                else if (answer == "LUIGI")
                {
                    goodAnswer = true;
                    Reply(goodAnswer);
                    correctAnswers += 1;
                }
                else
                {
                    // An unrecognised answer here scores nothing, and the quiz moves on to the
                    // next question without asking again.
                    Console.WriteLine("Please choose one of the possible answers");
                }

                #endregion

                #region Kirby

                TypeOut("\nWho is superior, Kirby or Meta knight?\n");
                string answer2 = Console.ReadLine().ToUpper();
                if (answer2 == "META KNIGHT")
                {
                    goodAnswer = false;
                    Reply(goodAnswer);
                }
                else if (answer2 == "KIRBY")
                {
                    goodAnswer = true;
                    Reply(goodAnswer);
                    correctAnswers += 1;
                }
                else
                {
                    Console.WriteLine("Please select one of the available options");
                }

                #endregion

                #region Kart Wii
                TypeOut("\nWho is the best Mario Kart wii character?\n");
                string[] bad = { "BABY MARIO", "BABY LUIGI", "TOAD", "TOADETTE", "BOWSER JR", "BOO", "KING BOO", "DRY BOWSER", "DRY BONES", "BABY PEACH", "BABY DAISY", "KOOPA TROOPA", "YOSHI", "DIDDY KONG" };

                string[] good = { "MARIO", "LUIGI", "PEACH", "DAISY", "BIRDO", "WARIO", "WALUIGI", "DONKEY KONG", "BOWSER", "ROSALINA"};

                string answer3 = Console.ReadLine().ToUpper();
                // Any with the Equals method group tests each entry for exact ordinal equality, so
                // "yoshi" becomes "YOSHI" and matches bad, while "Yoshi " with a trailing space
                // matches neither. An answer in neither array prints nothing and scores nothing.
                if (bad.Any(answer3.Equals))
                {
                    goodAnswer = false;
                    Reply(goodAnswer);
                }
                else if(good.Any(answer3.Equals))
                {
                    goodAnswer = true;
                    Reply(goodAnswer);
                    correctAnswers += 1;
                }
                #endregion

                #region Sm4sh

                TypeOut("\nWho is the best Super Smash Bro's character?\n");
                bool loop = true;
                string[] good4 = { "IKE", "POKEMON TRAINER", "OLIMAR", "INKLING", "PIKACHU", "PICHU", "LUCINA", "MARTH", "SONIC", "BOWSER", "DONKEY KONG", "DK", "WOLF", "GAME AND WATCH", "MR GAME AND WATCH", "PACMAN"};
                string[] bad4 = { "LUIGI", "INCINEROAR", "DR MARIO", "JIGGLYPUFF"};
                // Only an answer from bad4 repeats the question, and the prompt is not retyped, so
                // the user just enters another name. An answer from good4 scores a point. Any
                // other text, including names in neither list, ends the loop as a wrong answer.
                while (loop)
                {
                    string answer4 = Console.ReadLine().ToUpper();
                    if (good4.Any(answer4.Equals))
                    {
                        goodAnswer = true;
                        loop = false;
                        Reply(goodAnswer);
                        correctAnswers += 1;
                    }
                    else if (bad4.Any(answer4.Equals))
                    {
                        Console.WriteLine("Get your beta ass outa here. Redo the question MORON.");
                        loop = true;
                    }
                    else
                    {
                        goodAnswer = false;
                        loop = false;
                        Reply(goodAnswer);
                    }
                }
                #endregion

                #region Rap
                TypeOut("\nWhos Better, Tee Grizzly or Lil Pump?\n");
                string answer5 = Console.ReadLine().ToUpper();
                if (answer5 == "LIL PUMP")
                {
                    goodAnswer = false;
                    Reply(goodAnswer);
                    start = false;
                }
                else if (answer5 == "TEE GRIZZLY")
                {
                    goodAnswer = true;
                    Reply(goodAnswer);
                    correctAnswers += 1;
                    start = false;
                }
                else
                {
                    Console.WriteLine("Theres 2 options, and you couldnt type either of them...");
                    start = false;
                }
                #endregion
            }
            return correctAnswers;
        }

        static void OverallReport(int correctAnswers)
        {
            // Counts of 0, 1, 2 and 3 get the first two verdicts. Any other count, 4 or the
            // maximum of 5, falls to the last branch.
            if (correctAnswers <= 2)
            {
                TypeOut("\nYou are a failure and should probably get educated. Bet you probably have an iphone too... Cretin");
                // The ReadLine after each verdict keeps the window open until Enter is pressed,
                // and then Main returns.
                Console.ReadLine();
            }
            else if (correctAnswers == 3)
            {
                TypeOut("\nWell at least you're not completely brain dead. You should still get smarter");
                Console.ReadLine();
            }
            else
            {
                TypeOut("\nYou my friend... You know whats up. Nice work. Enjoy a free kiss. On Dave");
                Console.ReadLine();
            }
        }

        /// <summary>
        /// Picks a random line from one of two six-entry arrays, depending on goodAnswer. A new
        /// Random is built on each call, and Next(0, Length) returns 0 to 5, so every index is in
        /// range.
        /// </summary>
        static void Reply(bool goodAnswer)
        {
            Random ran = new Random();
            string[] confirmation = { "That was an EXCELLENT response", "Great Answer", "Your opinion is... CORRECT!", "Beautiful Answer", "Amazing response", ":D" };

            string[] denial = { "That was a TERRIBLE response", "Awful Answer", "your opinion is... INCORRECT!", "EWW", "You couldn't have answered worse", "D:<" };

            if (goodAnswer)
            {
                int num = ran.Next(0, confirmation.Length);
                Console.WriteLine(confirmation[num]);
            }
            else if (!goodAnswer)
            {
                int num2 = ran.Next(0, denial.Length);
                Console.WriteLine(denial[num2]);
            }
        }

        /// <summary>
        /// Loops until the user types Start or Quit in any case, and returns true only for Start.
        /// The two options are printed again after each invalid entry.
        /// </summary>
        static bool StartOrQuit()
        {
            bool proceed = true;
            bool selected = false;

            TypeOut("Welcome to the awesome test. What would you like to do?\n\n");

            while (selected == false)
            {
                Console.WriteLine("Start\n");
                Console.WriteLine("Quit\n");

                string opinion = Console.ReadLine().ToUpper();
                if (opinion == "START")
                {
                    proceed = true;
                    selected = true;
                }
                else if (opinion == "QUIT")
                {
                    proceed = false;
                    selected = true;
                }
                else
                {
                    Console.WriteLine("Please type either Start or Quit");
                }
            }
            return proceed;
        }

        /// <summary>
        /// Writes the message one character at a time with a 40 ms pause after each, so a
        /// 40-character prompt takes about 1.6 seconds. Newlines inside the message also count as
        /// characters, and no newline is added at the end.
        /// </summary>
        static void TypeOut(string message)
        {
            string sentence = message;
            for (int i = 0; i < sentence.Length; i++)
            {
                char letter = sentence[i];
                Console.Write(letter);
                System.Threading.Thread.Sleep(40);
            }
        }
    }
}
