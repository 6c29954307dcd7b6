using System.Globalization;

namespace Dorvotro
{
	public class Basics
	{
		/// <summary>p_text as a number written with a decimal point; 0 when it is empty or no number.</summary>
		public static float dds_parse_float(string p_text)
		{
			float value;
			float.TryParse(p_text, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out value);
			return value;
		}
	}
}
