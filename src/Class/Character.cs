/*
 * Holds a fighter's name and three stats, and turns them into random attack and dodge values. Each
 * attack method multiplies a mix of stats by a fresh uniform draw in [0, 2), so a result can be
 * anywhere from zero up to twice that mix.
 */
using System.Collections.Generic;

namespace KFMOverhaul.Class
{
    public class Character
    {
        public string Name { get; protected set; }
        public int Strength { get; protected set; }

        public int Weight { get; protected set; }

        public int Speed { get; protected set; }

        private double? health;

        /// <summary>
        /// Derived from Weight until it is set, so weight 30 gives 150. The program never sets it,
        /// so the value never changes during a fight.
        /// </summary>
        public double Health
        {
            get
            {
                return health ?? Weight * 5;
            }
            set
            {
                health = value;
            }
        }

        /// <summary>
        /// Each read builds a new list of the six base codes. Subclasses that copy it once and add
        /// to it therefore own a separate list.
        /// </summary>
        public virtual List<string> Move
        {
            get
            {
                return new List<string>() { "P", "U", "M", "S", "J", "D" };
            }
        }
        
        public Character(string name, int strength, int weight, int speed)
        {
            this.Name = name;
            this.Strength = strength;
            this.Weight = weight;
            this.Speed = speed;
        }

        public double Straight()
        {
            System.Random random = new System.Random();
            // With Strength 50 this gives a value in [0, 100). Jab, Swing, Upper and Smash apply
            // the same [0, 2) factor to their own mixes of stats.
            return Strength * 2 * random.NextDouble();
        }
        public double Jab()
        {
            System.Random random = new System.Random();
            return (Strength + Speed * 0.5) * 2 * random.NextDouble();
        }
        public double Swing()
        {
            System.Random random = new System.Random();
            return (Strength * 0.5 + Speed) * 2 * random.NextDouble();
        }
        public double Dodge()
        {
            System.Random random = new System.Random();
            // Because of the +20, even Speed 0 gives a dodge value of at least 20.
            return Speed * 2 * random.NextDouble() + 20;
        }
        public double Upper()
        {
            System.Random random = new System.Random();
            return (Strength + Weight * 0.5) * 2 * random.NextDouble();
        }
        public double Smash()
        {
            System.Random random = new System.Random();
            return (Strength * 0.5 + Weight) * 2 * random.NextDouble();
        }

    }
}
