using System;
using System.Collections.Generic;

namespace Dorvotro
{
	/// <summary>
	/// One item of a qualifier line (Vms_cli): a name with a value, with a list of items
	/// (m_children, empty for "()"), or with neither.
	/// </summary>
	public class Xml_node
	{
		public string m_name;
		public string m_value;
		public List<Xml_node> m_children;

		public Xml_node(string p_name, string p_value)
		{
			m_name = p_name;
			m_value = p_value;
		}

		/// <summary>The item of the list named p_name (without regard to case), added when missing.</summary>
		public Xml_node get_child(string p_name)
		{
			if (m_children == null)
				m_children = new List<Xml_node>();
			Xml_node child = m_children.Find(c => string.Equals(c.m_name, p_name, StringComparison.OrdinalIgnoreCase));
			if (child == null)
			{
				child = new Xml_node(p_name, null);
				m_children.Add(child);
			}
			return child;
		}
	}
}
