using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Dorvotro
{
	/// <summary>
	/// A qualifier line of the rendering engine, such as /DEV="X"/PDPI=720/BIN=(ROLL=914)/MES: each
	/// qualifier is a name, alone, with a value, or with a parenthesised list of items of the same
	/// form. Names and values are kept as written, quotes too, so building gives the parsed line
	/// back. A dotted path (BIN.ROLL, TITLE.IMAGE.001.NAME) names an item inside the lists; a plain
	/// value counts as an item of its own, so /BIN=ROLL has BIN.ROLL. Status codes are VMS style:
	/// odd for success.
	/// </summary>
	public class Vms_cli
	{
		/// <summary>The qualifiers: the list of a node without name.</summary>
		public Xml_node m_root = new Xml_node(null, null) { m_children = new List<Xml_node>() };

		private string m_line;
		private int m_pos;

		/// <summary>Replaces the qualifiers by those of p_line: 1, or 0 at a syntax error.</summary>
		public int parse_cli_line(string p_line)
		{
			m_root.m_children = new List<Xml_node>();
			m_line = p_line.Trim();
			m_pos = 0;
			while (m_pos < m_line.Length)
			{
				if (m_line[m_pos++] != '/')
					return 0;
				Xml_node qualifier = parse_item();
				if (qualifier == null)
					return 0;
				m_root.m_children.Add(qualifier);
			}
			return 1;
		}

		public string build_cli_line()
		{
			var line = new StringBuilder();
			foreach (Xml_node qualifier in m_root.m_children)
				line.Append('/').Append(build_item(qualifier));
			return line.ToString();
		}

		/// <summary>1 when the item of the dotted path p_qualifier is there, else 0.</summary>
		public int present(string p_qualifier)
		{
			return find(p_qualifier) != null ? 1 : 0;
		}

		/// <summary>
		/// 1 and the item's value: a plain value without its quotes, a list as the text between its
		/// parentheses. 0 and null when the item is absent or has no value.
		/// </summary>
		public int get_value(string p_qualifier, out string p_value)
		{
			Xml_node item = find(p_qualifier);
			p_value = null;
			if (item != null && item.m_children != null)
				p_value = string.Join(",", item.m_children.Select(build_item));
			else if (item != null && item.m_value != null)
				p_value = unquote(item.m_value);
			return p_value != null ? 1 : 0;
		}

		/// <summary>
		/// Sets p_qualifier's item p_keyword=(p_sub_keyword=(...)) to the items p_attributes, each with
		/// the value of the same index in p_values (null: none).
		/// </summary>
		public static void add_to_qualifier(Xml_node p_qualifier, string p_keyword, string p_sub_keyword, string[] p_attributes, string[] p_values)
		{
			Xml_node sub_keyword = p_qualifier.get_child(p_keyword).get_child(p_sub_keyword);
			sub_keyword.m_children = new List<Xml_node>();
			for (int i = 0; i < p_attributes.Length; i++)
				sub_keyword.m_children.Add(new Xml_node(p_attributes[i], p_values[i]));
		}

		public static void add_to_qualifier(Xml_node p_qualifier, string p_keyword, string p_sub_keyword, string p_attribute)
		{
			add_to_qualifier(p_qualifier, p_keyword, p_sub_keyword, new string[] { p_attribute }, new string[1]);
		}

		/// <summary>NAME, NAME=VALUE or NAME=(ITEM,...) at m_pos; null at a syntax error.</summary>
		private Xml_node parse_item()
		{
			var item = new Xml_node(read_token(), null);
			if (peek() != '=')
				return item;
			m_pos++;
			if (peek() != '(')
			{
				item.m_value = read_token();
				return item;
			}
			m_pos++;
			item.m_children = new List<Xml_node>();
			while (peek() != ')')
			{
				Xml_node child = parse_item();
				if (child == null)
					return null;
				item.m_children.Add(child);
				if (peek() != ',')
					break;
				m_pos++;
			}
			if (peek() != ')')
				return null;
			m_pos++;
			return item;
		}

		/// <summary>The text up to the next / = , ( or ) outside double quotes.</summary>
		private string read_token()
		{
			int start = m_pos;
			bool quoted = false;
			while (m_pos < m_line.Length && (quoted || "/=,()".IndexOf(m_line[m_pos]) < 0))
			{
				if (m_line[m_pos] == '"')
					quoted = !quoted;
				m_pos++;
			}
			return m_line.Substring(start, m_pos - start);
		}

		private char peek()
		{
			return m_pos < m_line.Length ? m_line[m_pos] : '\0';
		}

		private static string build_item(Xml_node p_item)
		{
			if (p_item.m_children != null)
				return p_item.m_name + "=(" + string.Join(",", p_item.m_children.Select(build_item)) + ")";
			if (p_item.m_value != null)
				return p_item.m_name + "=" + p_item.m_value;
			return p_item.m_name;
		}

		private static string unquote(string p_text)
		{
			if (p_text.Length >= 2 && p_text[0] == '"' && p_text[p_text.Length - 1] == '"')
				return p_text.Substring(1, p_text.Length - 2).Replace("\"\"", "\"");
			return p_text;
		}

		private Xml_node find(string p_path)
		{
			Xml_node item = m_root;
			foreach (string name in p_path.Split('.'))
			{
				Xml_node next = null;
				if (item.m_children != null)
					next = item.m_children.Find(c => string.Equals(unquote(c.m_name), name, StringComparison.OrdinalIgnoreCase));
				else if (item.m_value != null && string.Equals(unquote(item.m_value), name, StringComparison.OrdinalIgnoreCase))
					next = new Xml_node(name, null);
				if (next == null)
					return null;
				item = next;
			}
			return item;
		}
	}
}
