using System.Text;

namespace Dorvotro
{
	public class Melrovio_odbc_intf_base
	{
		/// <summary>
		/// Escapes p_value for a MySQL string literal; the result may stand in single or double
		/// quotes. The quotes themselves are the caller's.
		/// </summary>
		public static string Quote(string p_value)
		{
			var quoted = new StringBuilder(p_value.Length);
			foreach (char c in p_value)
			{
				switch (c)
				{
					case '\\': quoted.Append("\\\\"); break;
					case '\'': quoted.Append("\\'"); break;
					case '"': quoted.Append("\\\""); break;
					case '\0': quoted.Append("\\0"); break;
					default: quoted.Append(c); break;
				}
			}
			return quoted.ToString();
		}
	}
}
