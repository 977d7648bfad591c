using System;
using KFMOverhaul.Class;

namespace KFMOverhaul
{
    /// <summary>
    /// Runs one match from the menu to the result, then waits for a key before closing.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // MAIN MENU
            // introceduce the game name and creator
            Console.WriteLine("Dara Quill Presents");
            Console.WriteLine("Untimate KungFu Master");
            Console.WriteLine("");
            // ask for instruction
            // define variable
            string input;
            // a loop to continue ask user input untile user input approperate ans
            do {
                // print the prompt
                Console.WriteLine("You are entering the ring. now is time to put your Kungfu skills to use.");
                Console.WriteLine("Press I for instruction, " +
                    "Press S to start, " +
                    "Close the console window at anytime to leave");
                // turn user input to all uppercase letter
                input = Console.ReadLine().ToUpper();
                // as long user entered irrelavant input, repeat the loop
            } while (input != "I" && input != "S");

            // the content of instruction if user enter I for input
            if (input == "I")
            {
                Console.WriteLine("There are three types of stats affacting your Kungfu skill, " +
                    "Strength, Weight, and Speed.");
                Console.WriteLine("Strength affacts all your punch damage, especially your" +
                    " Stright Punch(P)");
                Console.WriteLine("Weight affacts your health. It also affects your Upper Punch(U)" +
                    " and Smash(M)");
                Console.WriteLine("Speed affects your chance to hit and dodge. It also affects" +
                    " your Swing Punch(S) and Jab Punch(J)");
                Console.WriteLine("You can also try Dodge(D), which gives you better chance" +
                    " to dodge attack.");
                Console.WriteLine("Enter keys inside the parentheses to throw your punch," +
                    " alway hit enter to preceed");
                // Waits for Enter so the player can read the instructions before naming the
                // fighter.
                Console.ReadLine();
            }

            // ask user name
            Console.WriteLine("Please enter your name:");
            // user name can be any letter, so its type is string
            string name = Console.ReadLine();
            // define variables
            int strength;
            int weight;
            int speed;
            // a loop to continue prompt untill user input appproperate stats
            do
            {
                // If the three stats total more than 100, all three are asked again, not just the
                // last one. Each stat must be a whole number of zero or more.
                Console.WriteLine("Please enter you stats below. The sum of your three " +
                    "stats cannot be over 100");
                // a sub loop for each of three stats to make sure stats are not negative
                do
                {
                    Console.WriteLine("Your Strength: ");
                    input = Console.ReadLine();
                } while (!int.TryParse(input, out strength) || int.Parse(input) < 0);
                do
                {
                    Console.WriteLine("Your Weight: ");
                    input = Console.ReadLine();
                } while (!int.TryParse(input, out weight) || int.Parse(input) < 0);
                do
                {
                    Console.WriteLine("Your Speed: ");
                    input = Console.ReadLine();
                } while (!int.TryParse(input, out speed) || int.Parse(input) < 0);
            } while (strength + speed + weight > 100);

            // Health comes from Weight (Weight * 5), so with a total of 100 the weight chosen here
            // trades attack and speed against health.
            Character player = new Character(name, strength, weight, speed);

            // inform user their stats
            Console.WriteLine("Hello {0}, here is your stats:", player.Name);
            Console.WriteLine("Strength: " + player.Strength.ToString());
            Console.WriteLine("Weight: " + player.Weight.ToString());
            Console.WriteLine("Speed: " + player.Speed.ToString());

            // generate opponent
            OpponentRandom OPrandom = new OpponentRandom();
            // Every built-in opponent has stats that total exactly 100, the same cap the player
            // has.
            Character opponent = OPrandom.Generater();
            // Stats within 10 of the player's, inclusive, are described as average.
            string look = JudgingLook.Judge(player, opponent);

            // inform user how the opponent looks compared to them
            Console.WriteLine("Your opponent {0} enter the ring", opponent.Name);
            Console.WriteLine("Your opponent, " + opponent.Name + " looks " + look);
            Console.WriteLine("Press anykey when you are ready:");
            Console.ReadLine();

            // calculate health for both
            double OpponentHealth = opponent.Health;
            // Health is copied into locals and Character.Health is never set, so it keeps the
            // full value (Weight * 5). HealthAssess later compares these locals against
            // Character.Health as the full value.
            double PlayerHealth = player.Health;
            // turn on and off a loop for the battle
            bool battleOver = false;
            // a loop for user battle
            while (!battleOver)
            {
                // Any key other than P, U, M, S, J or D is still a move: DamageDodge prints a
                // wrong-move message and uses Strength as the damage.
                Console.WriteLine("What is your move?");
                // get player input as their move, ToUpper is to make funciton for input 
                // case insesitive
                string PlayerInput = Console.ReadLine().ToUpper();
                // get player damage
                DamageDodge PlayerDD = new DamageDodge(true, player, PlayerInput);
                double PlayerDamage = PlayerDD.Damage();
                double PlayerDodge = PlayerDD.Dodge();

                // get opponent damage
                DamageDodge OpponentDD = new DamageDodge(false, opponent, "");
                double ODamage = OpponentDD.Damage();
                // Both moves are rolled before any hit is resolved, so a dodge chosen this round
                // counts against the attack in the same round.
                double ODodge = OpponentDD.Dodge();
                // both player and opponent get judgded to
                // decide who gets hit
                bool PlayerHit = DodgeJudge.Judge(player, opponent, ODodge);
                // Each attacker is judged against the other side's dodge value. Both can hit in
                // the same round.
                bool OHit = DodgeJudge.Judge(opponent, player, PlayerDodge);
                // if player hits, opponent loses health
                if (PlayerHit)
                {
                    // Health can fall below zero. Any value of zero or less ends the fight.
                    OpponentHealth -= PlayerDamage;
                }

                if (OHit)
                {
                    PlayerHealth -= ODamage;
                }
                // get assessment on health 
                Console.WriteLine(HealthAssess.Ass(OpponentHealth, opponent));
                Console.WriteLine(HealthAssess.Ass(PlayerHealth, player));

                // if opponent wins
                if (PlayerHealth<=0)
                {
                    // Both checks run in the same round, so both fighters can fall together.
                    battleOver = true;
                }

                // if player wins
                if (OpponentHealth <= 0)
                {
                    battleOver = true;
                } 
            }

            // declear winner based on health
            if (OpponentHealth <= 0 && PlayerHealth <= 0)
            {
                Console.WriteLine("drawn");
            }
            else if (OpponentHealth <= 0)
            {
                Console.WriteLine("You win");
            }
            else if (PlayerHealth <= 0)
            {
                Console.WriteLine("you lost");
            }

            Console.WriteLine("press anykey to leave the ring");
            Console.ReadLine();


        }
    }
}
