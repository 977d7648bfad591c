/*
 * Hong has strength 30, weight 30 and speed 40. He adds S, D and J to the six base move codes.
 */
using System.Collections.Generic;

namespace KFMOverhaul.Class.Characters
{
    public class Hong: Character
    {
        public override List<string> Move { get; }
        public Hong() : base("Hong", 30, 30, 40)
        {
            Move = base.Move;
            Move.Add("S");
            Move.Add("D");
            Move.Add("J");
        }
    }
}
