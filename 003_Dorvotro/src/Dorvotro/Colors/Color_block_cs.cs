namespace Dorvotro.Colors
{
	/// <summary>A colour by name, with its visual: the text that shows the colour, e.g. "C255".</summary>
	public class Color_block_cs
	{
		public string name;
		public string visual;
	}
}
