/*
 * Decides whether an attack lands by comparing the attacker's Speed with a dodge value. Each side
 * is scaled by its own [0, 2) draw, and a tie counts as a hit.
 */
using System;

namespace KFMOverhaul.Class
{
    public static class DodgeAssess
    {
        public static bool IsHit(Character attacker, double dodge)
        {
            System.Random random = new System.Random();
            if ((attacker.Speed * random.NextDouble() * 2) >= (dodge * random.NextDouble() * 2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
