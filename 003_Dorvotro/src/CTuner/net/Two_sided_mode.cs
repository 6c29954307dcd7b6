namespace CTuner.net
{
	/// <summary>Two-sided printing and the offsets of odd and even pages.</summary>
	public class Two_sided_mode
	{
		public bool m_enabled;
		public float m_offset_x_odd;
		public float m_offset_y_odd;
		public float m_offset_x_even;
		public float m_offset_y_even;
	}
}
