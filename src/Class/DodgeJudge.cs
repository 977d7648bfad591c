/*
 * Runs the same speed-against-dodge roll as DodgeAssess, but also prints who hit or dodged and
 * waits for Enter.
 */
using System;

namespace KFMOverhaul.Class
{
    public static class DodgeJudge
    {
        // essentially just, who is faster
        public static bool Judge(Character attacker, Character defender, double defenderDodge)
        {
            System.Random random = new System.Random();
            // Example: attacker Speed 40 against dodge 20 compares up to 80 with up to 40, so the
            // hit lands three times in four.
            if ((attacker.Speed * random.NextDouble() * 2) >= (defenderDodge * random.NextDouble() * 2))
            {
                Console.WriteLine(attacker.Name + " hit " + defender.Name);
                Console.ReadLine();
                return true;
            }
            else
            {
                Console.WriteLine(defender.Name + " dodged " + attacker.Name + "'s hit");
                Console.ReadLine();
                return false;
            }
        }
    }
}
