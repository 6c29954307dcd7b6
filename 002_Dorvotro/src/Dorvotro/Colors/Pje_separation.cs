namespace Dorvotro.Colors
{
    public class Pje_separation : Color_block_cs
    {
        /// <summary>
        /// Stores both strings as given; null is accepted without any check.
        /// </summary>
        public Pje_separation(string p_name, string p_visual)
        {
            name = p_name;
            visual = p_visual;
        }

        public string get_name()
        {
            return name;
        }

        public string get_visual()
        {
            return visual;
        }

        /// <summary>
        /// A colour written as NAME or "NAME", optionally followed by a comma and its visual, e.g.
        /// "PANTONE 185 C", L47A72B47. Null when the name is empty, a quote is left open or text
        /// other than the comma follows the quoted name.
        /// </summary>
        public static Pje_separation parse_color_info(string p_color_info)
        {
            string color_name = p_color_info.Trim();
            string rest = "";
            if (color_name.StartsWith("\""))
            {
                int end = color_name.IndexOf('"', 1);
                if (end < 0)
                    return null;
                rest = color_name.Substring(end + 1).Trim();
                color_name = color_name.Substring(1, end - 1);
            }
            else if (color_name.Contains(","))
            {
                rest = color_name.Substring(color_name.IndexOf(','));
                color_name = color_name.Substring(0, color_name.IndexOf(',')).Trim();
            }
            if (color_name == "" || (rest != "" && !rest.StartsWith(",")))
                return null;
            return new Pje_separation(color_name, rest == "" ? null : rest.Substring(1).Trim());
        }
    }
}
