namespace KFMOverhaul.Class
{
    public static class HealthAssess
    {
        /// <summary>
        /// Returns a description based on the share of full health left. Max health 150 with 60
        /// left gives 0.4, "disoriented".
        /// </summary>
        public static string Ass(double health, Character who)
        {
            double s = health / who.Health;
            string r;
            // Each band is strict: exactly 0.75 falls into the next band down.
            if (s > 0.75)
            {
                r = who.Name + " barely feel anything";
            }
            else if (s > 0.45)
            {
                r = who.Name + " nose is wet";
            }
            else if (s > 0.05)
            {
                r = who.Name + " disoriented";
            }
            else
            {
                r = who.Name + " is fainting";
            }
            return r;
        }
    }
}
