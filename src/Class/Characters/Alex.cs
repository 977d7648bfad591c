/*
 * Alex has strength 50, weight 30 and speed 20. He adds U, U and S to the six base moves.
 */
using System.Collections.Generic;

namespace KFMOverhaul.Class.Characters
{
    public class Alex: Character
    {
        public override List<string> Move { get; }
        public Alex() : base("Alex", 50, 30, 20)
        {
            Move = base.Move;
            Move.Add("U");
            Move.Add("U");
            Move.Add("S");
        }
    }
}
