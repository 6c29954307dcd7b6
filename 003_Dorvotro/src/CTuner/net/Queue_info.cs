using Dorvotro;
using Dorvotro.ColorTunerWeb;
using Dorvotro.DB_interface;

namespace CTuner.net
{
	/// <summary>
	/// A print queue: a workflow type (TWorkflowType) whose node leads to its printer. Its settings
	/// are the parameters stored for the workflow type (System_info), its print options the
	/// qualifier line in the parameter print_proof.
	/// </summary>
	public class Queue_info
	{
		public Ctw_WorkflowType m_workflow_type;

		public Queue_info(Ctw_WorkflowType p_workflow_type)
		{
			m_workflow_type = p_workflow_type;
		}

		public int queue_id { get { return m_workflow_type.m_ID; } }

		public string printer_queue_name { get { return m_workflow_type.m_Name; } }

		/// <summary>The queue's scatter-proof settings; null or empty for a plain queue.</summary>
		public string scatter_proof_options
		{
			get
			{
				string err;
				return get_print_queue_parameter("scatter_proof_options", out err);
			}
		}

		public bool is_scatter_proof_queue { get { return !string.IsNullOrEmpty(scatter_proof_options); } }

		public string get_print_queue_parameter(string p_name, out string p_err)
		{
			bool is_set;
			return System_info.get_parameter(System_info.k_kind_workflow_type, queue_id, p_name, out is_set, out p_err);
		}

		public Vms_cli get_cmdline_parser()
		{
			string err;
			return parse_print_options(get_print_queue_parameter("print_proof", out err));
		}

		/// <summary>
		/// The printer of the queue's first node that has one, else null; p_kind gets the database
		/// literal of its device kind.
		/// </summary>
		public Ctw_Printer get_printer_record(out string p_kind)
		{
			string err;
			p_kind = null;
			Ctw_WorkflowNode node = DB.g_db_context.WorkflowNodes.find_single("WHERE WorkflowTypeID = ? AND PrinterID IS NOT NULL ORDER BY ID", out err, queue_id);
			if (node == null)
				return null;
			Ctw_Printer printer = DB.g_db_context.Printers.find_id(node.m_PrinterID.Value, out err);
			if (printer != null)
				p_kind = Dorvotro_db_context.enum_to_string(printer.m_DeviceKind);
			return printer;
		}

		/// <summary>p_line parsed, or null when it is null or empty.</summary>
		internal static Vms_cli parse_print_options(string p_line)
		{
			if (string.IsNullOrEmpty(p_line))
				return null;
			var parser = new Vms_cli();
			parser.parse_cli_line(p_line);
			return parser;
		}
	}
}
