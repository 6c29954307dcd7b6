using System;
using System.Collections.Generic;
using System.IO;
using CTuner.net;
using Dorvotro;
using Dorvotro.ColorTunerWeb;

namespace Ctw_maintenance
{
    /// <summary>
    /// The subroutines that the hotfolder manager calls as pl_sub_* verbs, and the helpers they
    /// share with Any_to_proof. Like pl_sub_hfm_any_to_proof, each verb gets the raw argument
    /// array, the verb itself at index 0, and the database connection string for
    /// CTuner.net.DB.init_db at index 1. Each returns the exit code.
    /// </summary>
    public static class Perl_helpers
    {
        /// <summary>pl_sub_send_email DB_CONNECTION RECIPIENT SUBJECT BODY</summary>
        public static int pl_sub_send_email(string[] p_args, out string p_error_msg, out string p_debug_msg)
        {
            p_debug_msg = null;
            if (p_args.Length < 5)
            {
                p_error_msg = "Wrong number of parameters (should be 4) to pl_sub_send_email";
                return 1;
            }
            DB.init_db(p_args[1]);
            return send_email(p_args[2], p_args[3], p_args[4], out p_error_msg, out p_debug_msg);
        }

        /// <summary>pl_sub_send_email_logged DB_CONNECTION RECIPIENT SUBJECT BODY; logs what was sent.</summary>
        public static int pl_sub_send_email_logged(string[] p_args, out string p_debug_msg)
        {
            string error_msg;
            int ret = pl_sub_send_email(p_args, out error_msg, out p_debug_msg);
            add_log(ret == 0 ? p_debug_msg : "Mail not sent: " + error_msg);
            p_debug_msg = null;
            return ret;
        }

        /// <summary>
        /// pl_sub_send_notification_email DB_CONNECTION SHARE_PATH EVENT SUBJECT BODY: sends to the
        /// job's notification recipient only when its ticket wants mail on EVENT.
        /// </summary>
        public static int pl_sub_send_notification_email(string[] p_args, out string p_debug_msg)
        {
            p_debug_msg = null;
            if (p_args.Length < 6)
            {
                p_debug_msg = "Wrong number of parameters (should be 5) to pl_sub_send_notification_email";
                return 1;
            }
            DB.init_db(p_args[1]);
            string job_record;
            Job_info job = get_job_info(p_args[2], out job_record);
            if (job == null)
            {
                p_debug_msg = "No job for " + p_args[2] + ". " + job_record;
                return 1;
            }
            string recipient = JT.get_param_notification_email(job, null);
            if (!JT.is_email_notification_desired(p_args[3], job, null) || recipient == "")
            {
                p_debug_msg = "No notification wanted for event " + p_args[3];
                return 0;
            }
            string error_msg;
            int ret = send_email(recipient, p_args[4], p_args[5], out error_msg, out p_debug_msg);
            add_log(ret == 0 ? p_debug_msg : "Mail not sent: " + error_msg);
            p_debug_msg = null;
            return ret;
        }

        /// <summary>
        /// pl_sub_create_deepzoom_image DB_CONNECTION INPUT_FILE OUTPUT PAGE DEVICEN: deep-zoom tiles
        /// OUTPUT.dzi and OUTPUT_files of the page (0: all); with DEVICEN 1 of the separations, whose
        /// names are stored for the file.
        /// </summary>
        public static int pl_sub_create_deepzoom_image(string[] p_args, out string p_debug_msg)
        {
            p_debug_msg = null;
            if (p_args.Length < 6)
            {
                p_debug_msg = "Wrong number of parameters (should be 5) to pl_sub_create_deepzoom_image";
                return 1;
            }
            bool devicen = p_args[5] == "1";
            var auto_cmdline = new Auto_cmdline(devicen ? Auto_cmdline.k_create_tiles_devicen_base : Auto_cmdline.k_create_tiles_base);
            if (devicen)
                auto_cmdline.set_tiles_devicen_output();
            else
                auto_cmdline.set_tiles_rgb_output();
            auto_cmdline.set_parse_page(int.Parse(p_args[4]));
            return run_auto(p_args[1], auto_cmdline, p_args[2], p_args[3], devicen, out p_debug_msg);
        }

        /// <summary>
        /// pl_sub_create_thumbs DB_CONNECTION INPUT_FILE OUTPUT_FILE RESOLUTION PAGE DEVICEN: a JPEG
        /// thumbnail of the page (0: all) at RESOLUTION pixels per millimetre; with DEVICEN 1 a
        /// DeviceN TIFF, whose separation names are stored for the file.
        /// </summary>
        public static int pl_sub_create_thumbs(string[] p_args, out string p_debug_msg)
        {
            p_debug_msg = null;
            if (p_args.Length < 7)
            {
                p_debug_msg = "Wrong number of parameters (should be 6) to pl_sub_create_thumbs";
                return 1;
            }
            bool devicen = p_args[6] == "1";
            var auto_cmdline = new Auto_cmdline(devicen ? Auto_cmdline.k_create_devicen_base : Auto_cmdline.k_create_thumb_base);
            if (devicen)
                auto_cmdline.set_tiff_devicen_output();
            else
                auto_cmdline.set_jpeg_rgb_output();
            auto_cmdline.set_resolution(float.Parse(p_args[4], System.Globalization.CultureInfo.InvariantCulture));
            auto_cmdline.set_parse_page(int.Parse(p_args[5]));
            return run_auto(p_args[1], auto_cmdline, p_args[2], p_args[3], devicen, out p_debug_msg);
        }

        /// <summary>
        /// pl_sub_auto_cli_modify_by_jt DB_CONNECTION SHARE_PATH OPTION_LINE: prints the option line
        /// as the job's ticket changes it, followed by the copies option.
        /// </summary>
        public static int pl_sub_auto_cli_modify_by_jt(string[] p_args, out string p_debug_msg)
        {
            p_debug_msg = null;
            if (p_args.Length < 4)
            {
                p_debug_msg = "Wrong number of parameters (should be 3) to pl_sub_auto_cli_modify_by_jt";
                return 1;
            }
            DB.init_db(p_args[1]);
            string job_record;
            Job_info job = get_job_info(p_args[2], out job_record);
            var vms_cli = new Vms_cli();
            if (job == null || vms_cli.parse_cli_line(p_args[3]) == 0)
            {
                p_debug_msg = job == null ? "No job for " + p_args[2] + ". " + job_record : "Invalid option line " + p_args[3];
                return 1;
            }
            string copies_option = "/COPIES=1", output_filename = "", header_label2 = "", header_label3 = "", print_medium = null;
            auto_cli_modify_by_jt(job, vms_cli, ref copies_option, ref output_filename, ref header_label2, ref header_label3, ref print_medium);
            Console.WriteLine(vms_cli.build_cli_line() + copies_option);
            return 0;
        }

        /// <summary>
        /// The job whose root folder is p_share_path, with its queue; null when there is none, and
        /// p_job_record then tells why. Otherwise p_job_record is the job's record ID.
        /// </summary>
        public static Job_info get_job_info(string p_share_path, out string p_job_record)
        {
            NJM_Job job = DB.g_db_context.Jobs.find_single("WHERE JobRootFolder = ?", out p_job_record, p_share_path);
            if (job == null)
                return null;
            Queue_info queue = null;
            if (job.m_WorkflowTypeID != null)
            {
                Ctw_WorkflowType workflow_type = DB.g_db_context.WorkflowTypes.find_id(job.m_WorkflowTypeID.Value, out p_job_record);
                if (workflow_type != null)
                    queue = new Queue_info(workflow_type);
            }
            p_job_record = job.m_ID.ToString();
            return new Job_info(job, queue);
        }

        /// <summary>
        /// Changes the print options by the job's ticket, as far as its queue and the installed
        /// product can: copies, scale, orientation, centring, two-sided printing, mirror, inversion,
        /// separation selection and colour modifications. p_print_medium gets the options' medium;
        /// the output file name and header labels stay as they are.
        /// </summary>
        public static void auto_cli_modify_by_jt(Job_info p_job, Vms_cli p_vms_cli, ref string p_copies_option, ref string p_output_filename,
            ref string p_header_label2, ref string p_header_label3, ref string p_print_medium)
        {
            // The product is the one installed beside the program, as Oem_config.find_product finds it.
            var oem_config = new Oem_config(Oem_config.find_product(Path.Combine(AppContext.BaseDirectory, "..", "..")));
            Queue_capabilities caps = JT.get_is_can_capabilities(oem_config, p_job, p_job.m_queue_info);
            Xml_node user_adjust = p_vms_cli.m_root.get_child("ADJUST").get_child("USER");
            var f = System.Globalization.CultureInfo.InvariantCulture;

            if (caps.m_can_copies_count)
                p_copies_option = "/COPIES=" + JT.get_param_copies_count(p_job);
            if (caps.m_can_scale)
            {
                float scale_x, scale_y;
                JT.get_param_scale_factor(p_job, null, out scale_x, out scale_y);
                user_adjust.get_child("MODE").m_value = JT.get_param_scale_mode(p_job, null);
                user_adjust.get_child("SCALE").m_value = scale_x == scale_y ? scale_x.ToString(f) : "(" + scale_x.ToString(f) + "," + scale_y.ToString(f) + ")";
            }
            if (caps.m_can_orientation)
                user_adjust.get_child("ORIEN").m_value = JT.get_param_rotation_mode(p_job, null);
            if (caps.m_can_center)
                p_vms_cli.m_root.get_child("ADJUST").get_child("CENTER").m_value = JT.get_param_center_mode(p_job, null);
            Two_sided_mode two_sided = JT.get_param_two_sided_mode(p_job, null);
            if (caps.m_can_two_sided_printing && two_sided.m_enabled)
                p_vms_cli.m_root.get_child("TWOSIDED").m_value = "(ODD=(" + two_sided.m_offset_x_odd.ToString(f) + "," + two_sided.m_offset_y_odd.ToString(f) +
                    "),EVEN=(" + two_sided.m_offset_x_even.ToString(f) + "," + two_sided.m_offset_y_even.ToString(f) + "))";
            if (caps.m_can_mirror && JT.get_param_layout_mirror_mode(p_job, null))
                p_vms_cli.m_root.get_child("MIRROR");
            if (caps.m_can_invert_separations && JT.get_param_layout_invert_mode(p_job, null))
                p_vms_cli.m_root.get_child("INVERT");
            string[] separations = JT.get_param_layout_sep_select(p_job, null);
            if (caps.m_can_separation_select && separations != null && separations.Length > 0)
                p_vms_cli.m_root.get_child("SEPSELECT").m_value = "(" + string.Join(",", separations) + ")";
            Dictionary<string, Dorvotro.Colors.Pje_separation> modified_colors = JT.get_param_color_modifications(p_job);
            if (modified_colors != null && modified_colors.Count > 0)
                JT.set_param_color_modifications(modified_colors, p_vms_cli.m_root.get_child("MODIFY"));

            string medium;
            if ((p_vms_cli.get_value("MEDIUM", out medium) & 1) != 0)
                p_print_medium = medium;
        }

        /// <summary>One line to the hotfolder log, which is standard output.</summary>
        public static void add_log(string p_line)
        {
            Console.WriteLine("-DORVOTRO-I, " + p_line);
        }

        /// <summary>Sends through the SMTP server ("host" or "host:port") and from the address of the system parameters.</summary>
        static int send_email(string p_recipient, string p_subject, string p_body, out string p_error_msg, out string p_debug_msg)
        {
            p_error_msg = null;
            p_debug_msg = null;
            string[] server = JT.get_param_smtp_server().Split(':');
            string sender = JT.get_param_sys_email_addr();
            if (server[0] == "" || sender == "")
            {
                p_error_msg = "The system parameters SYSTEM_SMTP_SERVERNAME and SYSTEM_EMAIL_ADDRESS must be set to send mail.";
                return 1;
            }
            try
            {
                using (var client = new System.Net.Mail.SmtpClient(server[0], server.Length > 1 ? int.Parse(server[1]) : 25))
                    client.Send(sender, p_recipient, p_subject, p_body);
            }
            catch (Exception e)
            {
                p_error_msg = e.Message;
                return 1;
            }
            p_debug_msg = "Mail \"" + p_subject + "\" sent from " + sender + " to " + p_recipient;
            return 0;
        }

        /// <summary>
        /// Runs auto.exe beside the program on the command line for p_input and p_output; for
        /// DeviceN it adds the separation query and stores the separations it reports for the file.
        /// </summary>
        static int run_auto(string p_db_connection, Auto_cmdline p_auto_cmdline, string p_input, string p_output, bool p_devicen, out string p_debug_msg)
        {
            var separations = new Separations_collector();
            if (p_devicen)
                separations.add_query_to_auto_cmd(p_auto_cmdline);
            p_auto_cmdline.set_input_output(p_input, p_output);
            string auto_location = AppContext.BaseDirectory;
            string stdout, stderr;
            int ret = Xqt_program.execute(Path.Combine(auto_location, "auto.exe"), p_auto_cmdline.get_auto_cmdline(), auto_location, out stdout, out stderr);
            p_debug_msg = stderr;
            if (ret != 0)
                return ret;
            if (p_devicen)
            {
                DB.init_db(p_db_connection);
                separations.parse_stdout_to_separation_info(stdout, true);
                separations.store_db_separation_info(p_input, true);
            }
            return 0;
        }
    }
}
