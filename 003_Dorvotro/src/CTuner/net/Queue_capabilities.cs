namespace CTuner.net
{
	/// <summary>What a queue's printer is and can do (JT.get_is_can_capabilities).</summary>
	public class Queue_capabilities
	{
		/// <summary>
		/// The m_is_ flags describe the queue's printer and paper.
		/// </summary>
		public bool m_is_technoin_dotproof_driver;
		public bool m_is_win_printer_driver;
		public bool m_is_roll_paper;
		public bool m_is_endless_paper;
		public bool m_is_scatterproof;
		public bool m_is_dotproof;

		/// <summary>
		/// The m_can_ flags say which print options the queue offers. A product or device kind can
		/// clear some of them.
		/// </summary>
		public bool m_can_separation_select;
		public bool m_can_invert_separations;
		public bool m_can_mirror;
		public bool m_can_center;
		public bool m_can_center_height;
		public bool m_can_orientation;
		public bool m_can_orientation_to_paper;
		public bool m_can_scale;
		public bool m_can_scale_to_paper;
		public bool m_can_two_sided_printing;
		public bool m_can_copies_count;
		public bool m_can_certification;
	}
}
