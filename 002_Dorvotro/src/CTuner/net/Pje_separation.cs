namespace CTuner.net
{
    public class Pje_separation
    {
        public string m_name;
        public string m_visual;

        /// <summary>
        /// Stores both strings as given; null is accepted without any check.
        /// </summary>
        public Pje_separation(string p_name, string p_visual)
        {
            m_name = p_name;
            m_visual = p_visual;
        }
    }
}
