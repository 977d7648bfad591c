/*
 * Jacob has strength 20, weight 40 and speed 40. He adds S, M and D to the base move list.
 */
using System.Collections.Generic;

namespace KFMOverhaul.Class.Characters
{
    public class Jacob:Character
    {
        public override List<string> Move { get; }

        public Jacob() : base("Jacob", 20, 40, 40)
        {
            Move = base.Move;
            Move.Add("S");
            Move.Add("M");
            Move.Add("D");
        }
    }
}
