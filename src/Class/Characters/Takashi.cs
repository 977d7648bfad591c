/*
 * Takashi has strength 40, weight 20 and speed 40. He adds S, M and J to the six base moves.
 */
using System.Collections.Generic;

namespace KFMOverhaul.Class.Characters
{
    public class Takashi:Character
    {
        public override List<string> Move { get; }
        public Takashi():base("Takashi", 40, 20, 40)
        {
            Move = base.Move;
            Move.Add("S");
            Move.Add("M");
            Move.Add("J");
        }
    }
}
