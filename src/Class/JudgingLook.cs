/*
 * Builds a three-part description of the opponent, one word or phrase for each of strength, weight
 * and speed, always in that order.
 */
namespace KFMOverhaul.Class
{
    public static class JudgingLook
    {
        // compare opponent stats with player stats to generate a qulitative statment like
        // weak, average and stong
        public static string Judge(Character player, Character opponent)
        {
            string look = "";
            // A stat must differ by more than 10 to count as weak or strong. Player Strength 40
            // against Alex's 50 is a difference of exactly 10, so it stays average strength.
            if (opponent.Strength < player.Strength - 10)
            {
                look += "Weak, ";
            }
            else if (opponent.Strength > player.Strength + 10)
            {
                look += "Strong, ";
            }
            else
            {
                look += "average strength, ";
            }
            if (opponent.Weight < player.Weight - 10)
            {
                look += "Skinny, ";
            }
            else if (opponent.Weight > player.Weight + 10)
            {
                look += "Heavy, ";
            }
            else
            {
                look += "average weight, ";
            }
            // The speed phrase carries no trailing comma, so the result reads as a list such as
            // "Weak, Heavy, Fast".
            if (opponent.Speed < player.Speed - 10)
            {
                look += "Slow";
            }
            else if (opponent.Speed > player.Speed + 10)
            {
                look += "Fast";
            }
            else
            {
                look += "average speed";
            }
            return look;
        }
    }
}
