using System.Collections.Generic;

namespace CTuner.net
{
	/// <summary>Ticket parameters to store for a job (Job_info.set_jobticket_params); a name added again keeps the last value.</summary>
	public class Job_ticket_collection
	{
		public Dictionary<string, string> m_params = new Dictionary<string, string>();

		public void add_job_ticket_param(string p_name, string p_value)
		{
			m_params[p_name] = p_value;
		}
	}
}
