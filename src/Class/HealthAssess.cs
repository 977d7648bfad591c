/*
 * Turns remaining health into one of four phrases, based on its share of the character's full
 * Health.
 */
namespace KFMOverhaul.Class
{
    public static class HealthAssess
    {
        public static string Ass(double health, Character who)
        {
            // who.Health is the full Weight * 5 value. With weight 30 that is 150, so 60 left
            // gives a share of 0.4, which falls in the disoriented band. Zero or negative health
            // reads as fainting.
            double share = health / who.Health;
            string description;
            if (share > 0.75)
            {
                description = who.Name + " barely feel anything";
            }
            else if (share > 0.45)
            {
                description = who.Name + " nose is wet";
            }
            else if (share > 0.05)
            {
                description = who.Name + " disoriented";
            }
            else
            {
                description = who.Name + " is fainting";
            }
            return description;
        }
    }
}
