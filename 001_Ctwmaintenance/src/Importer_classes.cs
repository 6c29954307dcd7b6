/*
 * Builds escaped command-line strings out of qualifier fragments, and turns a bracketed separation
 * list found in captured output text into database rows. Auto_cmdline keeps a base qualifier
 * string and settings changed through setter calls. get_auto_cmdline joins these in a fixed order,
 * then escapes the result with quote_for_auto. Separations_collector adds a query qualifier to
 * such a command line, parses the marked section of an output string into a name-to-visual map,
 * and writes that map to the database for a file looked up by name. The CT_ classes are records
 * made only of string fields.
 */
using Dorvotro.ColorTunerWeb;
using System;
using System.Collections.Generic;

namespace Ctw_maintenance
{
    public class Auto_cmdline
    {
        /// <summary>
        /// Base qualifier sets for the constructor. get_auto_cmdline puts the chosen one right
        /// after the /PSFLAGS value and before any page, resolution and output-type qualifiers.
        /// </summary>
        public const string k_create_thumb_base =
            "/MOREPSFLAGS=517/STRICT=(VALUE=0)/PARSE_MM_RES=12" +
            "/DCSCONVERT/MULTI1BIT/ZOOM=6/INPIC/NOK100" +
            "/ORIENTATION=0/TRF_I=(CUB)/NOTIFFALPHA/COL_SCALE=EURO";

        public const string k_create_devicen_base =
            "/PSPARSE/MOREPSFLAGS=2048" +
            "/DCSCONVERT/MULTI1BIT/ZOOM=6/INPIC" +
            "/TRF_I=(CUB)/STRICT=(VALUE=0)" +
            "/ICC=(OUT=original,RI_OUT=AUTO,EMBEDDED=ALWAYSNO)" +
            "/NOK100";

        public const string k_create_tiles_base =
            "/ZOOM=1/STRICT=(VALUE=0)" +
            "/ICC=(OUT=original,RI_OUT=AUTO,EMBEDDED=ALWAYSNO)" +
            "/NOK100";

        public const string k_create_tiles_devicen_base =
            "/PSPARSE/MOREPSFLAGS=2048/ZOOM=1/MULTI1BIT/ICC=(OUT=original,RI_OUT=AUTO,EMBEDDED=ALWAYSNO)/NOK100";

        // Parameters passed to constructor.
        string m_base_cmdline;

        // Constructor - set in methods before get_auto_cmdline.
        int m_psflags_value;
        string m_pgselect_value;
        string m_input_filename;
        string m_output_filename;
        /// <summary>
        /// Appended with no separator, so each added qualifier must carry its own leading slash.
        /// The field is null until the first add, and string concatenation treats that as empty.
        /// </summary>
        string m_added_qualifiers;
        string m_output_type;
        float m_resolution;
        /// <summary>
        /// When null or empty, no /SPOCOTABLE qualifier is emitted.
        /// </summary>
        string m_spoco_table;
        bool m_set_stdout_to_utf8;

        public Auto_cmdline(string p_base_cmdline)
        {
            m_base_cmdline = p_base_cmdline;
            // Default flags value. Every output-type setter overwrites it with its own value.
            m_psflags_value = 604373005;
            m_pgselect_value = "";
            m_resolution = 0f;
            m_set_stdout_to_utf8 = false;
        }
        public void set_stdout_to_utf8()
        {
            m_set_stdout_to_utf8 = true;
        }
        public void add_qualifier(string p_qualifier)
        {
            m_added_qualifiers += p_qualifier;
        }
        public void add_spoco_table(string p_spoco_table)
        {
            m_spoco_table = p_spoco_table;
        }
        public void set_parse_page(int p_page_num)
        {
            // Page 0 clears bit 128 of the current flags and drops any page qualifier. Every
            // set_*_output method replaces m_psflags_value outright, so call the output setter
            // first or the cleared bit is lost. A nonzero page only adds /PARSE_PAGE and leaves
            // the flags untouched.
            if (p_page_num == 0)
            {
                m_psflags_value &= ~128;
                m_pgselect_value = "";
                return;
            }
            m_pgselect_value = "/PARSE_PAGE=" + p_page_num.ToString();
        }
        public void set_input_output(string p_input_filename, string p_output_filename)
        {
            m_input_filename = p_input_filename;
            m_output_filename = p_output_filename;
        }
        public void set_resolution(float p_resolution)
        {
            m_resolution = p_resolution;
        }
        public void set_jpeg_rgb_output()
        {
            // Each output setter replaces both the flags value and the write qualifiers, so only
            // the last one called takes effect.
            m_psflags_value = 604373005;
            m_output_type = "/WRITE=(JPEG,RGB,LATECONV,TEMP)/COMPRESS=(JPEG=3)";
        }
        public void set_tiff_devicen_output()
        {
            m_psflags_value = 1179673;
            m_output_type = "/WRITE=(TIFF,DEVICEN,TEMP)/COMPRESSION=LZW";
        }
        public void set_tiles_rgb_output()
        {
            m_psflags_value = 0;
            m_output_type = "/WRITE=(JPEG,RGB,LATECONV,TEMP)/COMPRESSION=(JPEG=12)/SPTILES=(SIZE=256,DEEPZOOM,OVERLAP=1)";
        }
        public void set_tiles_devicen_output()
        {
            m_psflags_value = 1179673;
            m_output_type = "/WRITE=(JPG2000,DEVICEN,TEMP)/COMPRESS=(JPEG=12)/SPTILES=(DEEPZOOM,SIZE=256,OVERLAP=1)";
        }
        public string get_auto_cmdline()
        {
            // Order of assembly: flags, base qualifiers, page, resolution, output type, added
            // qualifiers, spot colour table, then an optional encoding prefix. The input and
            // output filenames are added last.
            var full_cmdline =
                "/PSFLAGS=" + m_psflags_value.ToString() +
                m_base_cmdline + m_pgselect_value;
            // A resolution of 0, which is the constructor default, leaves out /MM_R entirely.
            if (m_resolution != 0f)
            {
                // Invariant culture keeps the decimal point fixed, so 72.5 becomes "72.5" rather
                // than "72,5" on machines with a comma decimal separator.
                full_cmdline = full_cmdline + "/MM_R=" + m_resolution.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            full_cmdline = full_cmdline + m_output_type;
            full_cmdline = full_cmdline + m_added_qualifiers;
            if (!String.IsNullOrEmpty(m_spoco_table))
            {
                full_cmdline = full_cmdline + "/SPOCOTABLE=\"" + m_spoco_table + "\"";
            }
            if (m_set_stdout_to_utf8)
            {
                // Prepended so the encoding qualifier comes before /PSFLAGS. The quoted input
                // filename added next still ends up in front of it.
                full_cmdline = "/ENCODING=UTF8" + full_cmdline;
            }
            // Example: input a.pdf, output b.jpg, JPEG setter and no other options give "a.pdf"
            // /PSFLAGS=604373005<base>/WRITE=...(JPEG=3)/OUT="b.jpg". quote_for_auto then escapes
            // each of the four inner quotes.
            full_cmdline = "\"" + m_input_filename + "\" " + full_cmdline + "/OUT=\"" + m_output_filename + "\"";
            full_cmdline = quote_for_auto(full_cmdline);
            return full_cmdline;
        }
        public static string quote_for_auto(string p_auto_cmdline)
        {
            // Every double quote becomes backslash-quote and the whole string is wrapped in
            // quotes. Example: a "b" becomes "a \"b\"".
            string cmdline = p_auto_cmdline.Replace("\"", "\\\"");
            return "\"" + cmdline + "\"";
        }
    }

    /// <summary>
    /// Intended call order: add_query_to_auto_cmd on the command line, then
    /// parse_stdout_to_separation_info on the resulting output, then store_db_separation_info. The
    /// map persists between calls and is never cleared.
    /// </summary>
    public class Separations_collector
    {
        /// <summary>
        /// Keyed by separation name, so a name that appears more than once keeps the visual from
        /// its last parsed line.
        /// </summary>
        Dictionary<string, string> m_separation_info = new Dictionary<string, string>();
        public void add_query_to_auto_cmd(Auto_cmdline p_auto_cmdline)
        {
            // The header and trailer strings here must match the exact markers that
            // parse_stdout_to_separation_info compares lines against.
            p_auto_cmdline.add_qualifier(
                "/QUERY/SEPARATIONS=(DETAILS=SPOT,HEADER=\"[SEPARATION_INFO]\",TRAILER=\"[-SEPARATION_INFO]\")");
        }
        public void store_db_separation_info(
            string p_filename,
            bool p_log_inserts
            )
        {
            string dbErr;
            // Looks up the file row by exact name. If no row matches, nothing is stored and
            // nothing is logged.
            var existingfile = CTuner.net.DB.g_db_context.Files.find_single(
                "WHERE Name=" + CTuner.net.DB.db_quote(p_filename),
                out dbErr);
            if (existingfile != null)
            {
                foreach (var i in m_separation_info)
                {
                    var separationinfo = new Ctw_FileColorSeparation();
                    separationinfo.m_FileID = existingfile.m_ID;
                    // Every stored row uses page -1, because the collected map carries no page
                    // numbers.
                    separationinfo.m_Page = -1;
                    separationinfo.m_SeparationName = i.Key;
                    separationinfo.m_SeparationVisual = i.Value;
                    if (p_log_inserts)
                    {
                        Perl_helpers.add_log("Storing separation info: -1;" +
                                separationinfo.m_SeparationName + ";" +
                                separationinfo.m_SeparationVisual + ";" +
                                p_filename
                                );
                    }
                    CTuner.net.DB.g_db_context.FileColorSeparations.insert_ignore_record(
                        separationinfo, out dbErr);
                    if (!String.IsNullOrEmpty(dbErr))
                    {
                        Perl_helpers.add_log("Failed to store separation info for '" + p_filename + "'" + dbErr);
                        // Stops at the first insert error. Rows already inserted in this loop stay
                        // in place.
                        break;
                    }
                }
            }
        }
        public void parse_stdout_to_separation_info(
            string p_stdout_string,
            bool p_log_parsing
            )
        {
            // Splitting on both CR and LF with empty entries removed copes with either line
            // ending. Lines are not trimmed, so a marker with surrounding spaces is not
            // recognised.
            var lines = p_stdout_string.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            bool separation_info_section = false;
            foreach (var i_line in lines)
            {
                // After a trailer the flag resets, so a later header starts a new section, and all
                // sections add to the same map.
                if (!separation_info_section && i_line == "[SEPARATION_INFO]")
                {
                    separation_info_section = true;
                    continue;
                }
                if (separation_info_section)
                {
                    if (i_line == "[-SEPARATION_INFO]")
                    {
                        separation_info_section = false;
                        continue;
                    }
                    string name;
                    string visual;
                    if (parse_auto_color_info(i_line, out name, out visual))
                    {
                        if (p_log_parsing)
                        {
                            Perl_helpers.add_log("Parsing color '" + i_line + "' to name='" + name + "', visual='" + visual + "'");
                        }
                        m_separation_info[name] = visual;
                    }
                    else
                    {
                        // Lines inside a section that cannot be parsed are logged even when
                        // p_log_parsing is false, and are then skipped.
                        Perl_helpers.add_log("Unable to parse color '" + i_line + "'");
                    }
                }
            }
        }
        private bool parse_auto_color_info(string p_line, out string p_name, out string p_visual)
        {
            string trimmedline = p_line;
            // One pair of surrounding quotes is removed only when both ends have one. Example:
            // "Cyan" with quotes becomes Cyan, but a line with only a leading quote is left as is.
            if (trimmedline.StartsWith("\""))
            {
                if (trimmedline.EndsWith("\""))
                {
                    trimmedline = trimmedline.Substring(1, trimmedline.Length - 2);
                }
            }
            // The four process colours map both ways. A bare name such as Magenta yields visual
            // M255, and a visual such as "K255, cxf" yields name Black with that visual kept as
            // given.
            switch (trimmedline)
            {
                case "Cyan":
                    p_name = trimmedline;
                    p_visual = "C255";
                    break;
                case "Magenta":
                    p_name = trimmedline;
                    p_visual = "M255";
                    break;
                case "Yellow":
                    p_name = trimmedline;
                    p_visual = "Y255";
                    break;
                case "Black":
                    p_name = trimmedline;
                    p_visual = "K255";
                    break;
                case "C255, cxf":
                    p_name = "Cyan";
                    p_visual = trimmedline;
                    break;
                case "M255, cxf":
                    p_name = "Magenta";
                    p_visual = trimmedline;
                    break;
                case "Y255, cxf":
                    p_name = "Yellow";
                    p_visual = trimmedline;
                    break;
                case "K255, cxf":
                    p_name = "Black";
                    p_visual = trimmedline;
                    break;
                default:
                    p_name = null;
                    p_visual = null;
                    // The fallback parser receives the original line, quotes included, not the
                    // stripped one. A null result makes the method return false with both outputs
                    // null.
                    var sep = Dorvotro.Colors.Pje_separation.parse_color_info(p_line);
                    if (sep == null)
                    {
                        return false;
                    }
                    p_name = sep.name;
                    p_visual = sep.visual;
                    break;
            }
            return true;
        }
    }

    /// <summary>
    /// Extends the base workflow node with two extra string fields. No behaviour is added.
    /// </summary>
    public class CT_workflownode : Ctw_WorkflowNode
    {
        public string m_NODEID;
        public string m_query_for_printer_id;
    }

    /// <summary>
    /// Field-only record in which every value, including codes, priority and limits, is held as a
    /// string. Any numeric meaning is left to whoever reads it.
    /// </summary>
    public class CT_application
    {
        public string m_ActionType;
        public string m_ProgFilename;
        public string m_SuccessCodes;
        public string m_FailureCodes;
        public string m_WarningCodes;
        public string m_FilenameExcludeCharSet;
        public string m_Options;
        public string m_Priority;
        public string m_LoadBalanceType;
        public string m_LoadBalanceLimit;
        public string m_LoadLimitOption;
        public string m_Description;
        public string m_MaxTasksTotalCount;
        public string m_NODEID;
        public string m_ARGUMENTTYPE;
    }

    /// <summary>
    /// Field-only record of string values for one parameter, including its position and the id of
    /// an application.
    /// </summary>
    public class CT_applparameter
    {
        public string m_Type;
        public string m_Options;
        public string m_Value;
        public string m_ImportedValue;
        public string m_NODEID;
        public string m_ARGUMENTTYPE;
        public string m_POSITION;
        public string m_applicationid;
    }

    /// <summary>
    /// Field-only record of string values for one job status command, including the id of a
    /// workflow node.
    /// </summary>
    public class CT_jobstatuscmd
    {
        public string m_Operation;
        public string m_Options;
        public string m_TriggerOnObjectKind;
        public string m_ApplyToObjectKind;
        public string m_Name;
        public string m_Value;
        public string m_Message;
        public string m_ExtraSQL;
        public string m_Comment;
        public string m_NODEID;
        public string m_PROGRAMNAME;
        public string m_PROGRAMSTEP;
        public string m_workflownodeid;
    }

    /// <summary>
    /// Field-only record of string values describing one printer.
    /// </summary>
    public class CT_printer
    {
        public string m_Manufacturer;
        public string m_Model;
        public string m_DeviceKind;
        public string m_DeviceName;
        public string m_DisplayName;
        public string m_Capabilities;
        public string m_NODEID;
    }

    /// <summary>
    /// Field-only record of string values for one path between workflow nodes, with separate
    /// node-id fields for from, to, load and link.
    /// </summary>
    public class CT_workflowpath
    {
        public string m_WorkflowNodeID;
        public string m_NextWorkflowNodeID;
        public string m_PathUsage;
        public string m_FileNameRegex;
        public string m_FileOutputFolder;
        public string m_FileOutputName;
        public string m_LoadWorkflowNodeID;
        public string m_LoadBalanceFolder;
        public string m_LinkWorkflowNodeID;
        public string m_LinkOutputFolder;
        public string m_Options;
        public string m_Description;
        public string m_FROMNODEID;
        public string m_TONODEID;
        public string m_LOADNODEID;
        public string m_LINKNODEID;
    }

    /// <summary>
    /// Field-only record of string values describing one parameter name, including its default,
    /// access modes and presentation order.
    /// </summary>
    public class CT_parametername
    {
        public string m_Options;
        public string m_DefaultValue;
        public string m_Description;
        public string m_AccessModeRead;
        public string m_AccessModeWrite;
        public string m_OrderOfPresentation;
        public string m_AllowModCondition;
        public string m_HelpText;
        public string m_name;
        public string m_kind;
        public string m_typeref;
        public string m_basetype;
        public string m_tparametertype_id;
    }
}
