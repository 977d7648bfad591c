/*
 * Evan has strength 30, weight 50 and speed 20. His move list adds M, M and U to the base six.
 */
using System.Collections.Generic;

namespace KFMOverhaul.Class.Characters
{
    public class Evan: Character
    {
        public Evan() : base("Evan", 30, 50, 20)
        {
            Move = base.Move;
            Move.Add("M");
            Move.Add("M");
            Move.Add("U");
        }

        public override List<string> Move { get; }
    }
}
