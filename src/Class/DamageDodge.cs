/*
 * Holds one fighter's move code for a round and turns it into a damage value and a dodge value.
 * The constructor fixes the code: a computer fighter draws it at random from its Move list, while
 * a player's typed string is used as given. Damage maps the code to one of Character's attack
 * methods, prints the move and waits for Enter. Dodge returns Speed unless the move was D.
 */
using System;
using System.Linq;

namespace KFMOverhaul.Class
{
    public class DamageDodge
    {
        public string Input { get; set; }
        public bool IsPlayer { get; set; }

        public Character Character { get; set; }

        public DamageDodge(bool isPlayer, Character character, string input)
        {
            this.Character = character;
            this.IsPlayer = isPlayer;
            if (!isPlayer)
            {
                Random random = new Random();
                // The upper bound of Random.Next is exclusive, so the index covers every entry.
                // Repeated codes count more than once: Alex's nine entries contain U three times,
                // giving a 3/9 chance.
                int index = random.Next(0, character.Move.Count);
                Input = character.Move[index];
            }
            else
            {
                // The player's string is not checked here. Codes that match no case fall to the
                // default branch of Damage.
                Input = input;
            }
        }
        public double Damage()
        {
            double Damage;
            switch (this.Input)
            {
                case "P":
                    Damage = Character.Straight();
                    Console.WriteLine(Character.Name + " straight punched!");
                    Console.ReadLine();
                    break;
                case "U":
                    Damage = Character.Upper();
                    Console.WriteLine(Character.Name + " upper punched!");
                    Console.ReadLine();
                    break;
                case "M":
                    Damage = Character.Smash();
                    Console.WriteLine(Character.Name + " smashed!");
                    Console.ReadLine();
                    break;
                case "S":
                    Damage = Character.Swing();
                    Console.WriteLine(Character.Name + " swang!");
                    Console.ReadLine();
                    break;
                case "J":
                    Damage = Character.Jab();
                    Console.WriteLine(Character.Name + " jabbed!");
                    Console.ReadLine();
                    break;
                case "D":
                    // A dodge still deals damage, but as a flat Speed value with no random factor.
                    Damage = Character.Speed;
                    Console.WriteLine(Character.Name + " tried dodge!");
                    Console.ReadLine();
                    break;
                default:
                    Console.WriteLine("Uh oh, Wrong move!");
                    Console.ReadLine();
                    // An unrecognised code still deals the fighter's full Strength as damage.
                    Damage = Character.Strength;
                    break;
            }
            return Damage;
        }

        public double Dodge()
        {
            // Any move other than D uses the raw Speed, for example 20. With D, Character.Dodge
            // gives 20 plus a value in [0, 40).
            double Dodge = Character.Speed;
            if (Input == "D")
            {
                Dodge = Character.Dodge();
            }
            return Dodge;
        }
    }

}
