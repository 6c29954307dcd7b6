/*
 * The static constructor reads Jobticket_params.txt once, on first use of the class. Each line is
 * split on tabs. A "type" line adds to g_predefined_param_types, and a "group" line starts a new
 * Param_info. Any other line is a parameter of the most recent group, so the file must have a
 * group line before its first parameter line; otherwise indexing the empty group list throws.
 * Blank lines and lines starting with # are skipped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Dorvotro.ColorTunerWeb;

namespace Ctw_maintenance
{
    /// <summary>
    /// The parameter catalogue that load_param_names loads: the file Jobticket_params.txt beside
    /// the program, whose head describes its lines.
    /// </summary>
    public static class Jobticket_params
    {
        /// <summary>A parameter type: its name, scalar type number, and enum entries as TParameterType rows.</summary>
        public class Parameter_type
        {
            public string m_name;
            public string m_type;
            public List<Ctw_ParameterType> m_attributes;
        }

        public class Jobticket_param
        {
            public string m_name;
            public string m_parameter_type;
            public string m_DefaultValue;
            public string m_Description;
            public sbyte m_AccessModeRead;
            public sbyte m_AccessModeWrite;
            public float m_OrderOfPresentation;
        }

        /// <summary>A group of parameters of one kind, whose names are stored with m_postfix appended.</summary>
        public class Param_info
        {
            public List<Jobticket_param> m_param_list = new List<Jobticket_param>();
            public string m_postfix;
            public int m_kind;
        }

        public static List<Parameter_type> g_predefined_param_types = new List<Parameter_type>();

        public static Param_info[] g_all_job_ticket_params;

        static Jobticket_params()
        {
            var groups = new List<Param_info>();
            foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Jobticket_params.txt")))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                string[] fields = line.Split('\t');
                if (fields[0] == "type")
                {
                    // Example: "type\tmode\tstring\tA=First\tB=Second" gives m_type "1" and rows
                    // (-1, "A", "First") and (-2, "B", "Second"). An entry without "=" throws.
                    // Text after a second "=" is dropped.
                    g_predefined_param_types.Add(new Parameter_type {
                        m_name = fields[1],
                        m_type = JobTicketParameterHelper.ConvertScalarTypeToNum(fields[2]),
                        m_attributes = fields.Skip(3).Select((entry, i) => new Ctw_ParameterType {
                            m_AttributeType = -1 - i, m_Value = entry.Split('=')[0], m_Description = entry.Split('=')[1] }).ToList() });
                }
                else if (fields[0] == "group")
                {
                    // Enum.Parse takes a kind name such as JobTicket, or its number. The postfix
                    // is empty when the line has only two fields.
                    groups.Add(new Param_info { m_kind = (int)Enum.Parse<Db_parameter_kind>(fields[1]), m_postfix = fields.Length > 2 ? fields[2] : "" });
                }
                else
                {
                    // A parameter line needs at least seven fields. The order is parsed with the
                    // invariant culture, so "1.5" reads the same on any machine. The access modes
                    // must fit an sbyte (-128 to 127).
                    groups[groups.Count - 1].m_param_list.Add(new Jobticket_param {
                        m_name = fields[0],
                        m_parameter_type = fields[1],
                        m_DefaultValue = fields[2],
                        m_AccessModeRead = sbyte.Parse(fields[3]),
                        m_AccessModeWrite = sbyte.Parse(fields[4]),
                        m_OrderOfPresentation = float.Parse(fields[5], CultureInfo.InvariantCulture),
                        m_Description = fields[6] });
                }
            }
            // The groups keep the order of their lines in the file.
            g_all_job_ticket_params = groups.ToArray();
        }
    }
}
