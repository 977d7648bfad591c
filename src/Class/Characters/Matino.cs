/*
 * Matino has strength 35, weight 25 and speed 40. His move list extends the base six with J, J and
 * S.
 */
using KFMOverhaul.Class;
using System.Collections.Generic;

namespace KFMOverhaul.Class.Characters
{
    public class Matino : Character
    {
        public Matino() : base("Matino", 35, 25, 40)
        {
            Move = base.Move;
            Move.Add("J");
            Move.Add("J");
            Move.Add("S");
        }

        public override List<string> Move { get; }
    }
}
