/*
 * Ip has strength 30, weight 20 and speed 50. Ip appends S, S and J to the base six moves.
 */
using System.Collections.Generic;

namespace KFMOverhaul.Class.Characters
{
    public class Ip : Character
    {
        public override List<string> Move { get; }

        public Ip():base("Ip", 30, 20, 50)
        {
            Move = base.Move;
            Move.Add("S");
            Move.Add("S");
            Move.Add("J");
        }
    }
}
