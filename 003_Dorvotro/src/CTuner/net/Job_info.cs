using System.Collections.Generic;
using Dorvotro;
using Dorvotro.ColorTunerWeb;

namespace CTuner.net
{
	/// <summary>
	/// A job (TJob) with its ticket: the parameters stored for the job (System_info). Where the job
	/// has no value of its own, its queue's applies.
	/// </summary>
	public class Job_info
	{
		public NJM_Job m_job;
		public Queue_info m_queue_info;

		public Job_info(NJM_Job p_job, Queue_info p_queue_info)
		{
			m_job = p_job;
			m_queue_info = p_queue_info;
		}

		/// <summary>The job's queue, m_queue_info.</summary>
		public Queue_info printer_queue { get { return m_queue_info; } }

		/// <summary>A job of a scatter-proof queue.</summary>
		public bool is_special_queue_bound_job { get { return m_queue_info != null && m_queue_info.is_scatter_proof_queue; } }

		public string get_jobticket_param(string p_name, out string p_err)
		{
			bool is_set;
			string value = System_info.get_parameter(System_info.k_kind_job, m_job.m_ID, p_name, out is_set, out p_err);
			if (is_set || m_queue_info == null || !string.IsNullOrEmpty(p_err))
				return value;
			return m_queue_info.get_print_queue_parameter(p_name, out p_err);
		}

		public Vms_cli get_cmdline_parser()
		{
			string err;
			return Queue_info.parse_print_options(get_jobticket_param("print_proof", out err));
		}

		/// <summary>Stores the parameters of p_list as the job's; the first failure stops, told in p_err.</summary>
		public bool set_jobticket_params(Job_ticket_collection p_list, out string p_err)
		{
			p_err = null;
			foreach (KeyValuePair<string, string> param in p_list.m_params)
			{
				if (!System_info.set_parameter(System_info.k_kind_job, m_job.m_ID, param.Key, param.Value, out p_err))
					return false;
			}
			return true;
		}
	}
}
