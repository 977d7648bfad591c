/*
 * Creates one instance of each of the seven fighters and picks a uniform random index once, in the
 * constructor. Generater then returns the fighter at that fixed index.
 */
using System;
using KFMOverhaul.Class.Characters;

namespace KFMOverhaul.Class
{
    public class OpponentRandom
    {
        public int Index { get; }
        public Character[] nameList = new Character[]{
            new Matino(),
            new Evan(),
            new Alex(),
            new Jacob(),
            new Ip(),
            new Hong(),
            new Takashi()
        };
        public OpponentRandom()
        {
            Random random = new Random();
            Index = random.Next(0, nameList.Length);
        }
        public Character Generater()
        {
            return nameList[Index];
        }
    }
}
