/*
 * Tests JT, the job-ticket helpers, on a ctw database built by DB_struct_updater and installed as
 * DB.g_db_context. Helpers insert printer, workflow type, node and job rows by SQL and store each
 * queue's qualifier line as its print_proof parameter. The tests then read queue capabilities,
 * ticket values with their fallbacks, colour modifications and email settings back through JT, and
 * check Vms_cli parsing on its own. make_db must run first, then make_queue, then make_job,
 * because rows refer to one another by ID and parameters can be set only for names make_db
 * inserted.
 */
using System.Collections.Generic;
using CTuner.net;
using Dorvotro;
using Dorvotro.Colors;
using Dorvotro.ColorTunerWeb;
using Dorvotro.DB_interface;
using Xunit;

namespace Dorvotro.Tests
{
    /// <summary>JT on records in a fresh ctw database; the collection keeps tests that set DB.g_db_context apart.</summary>
    [Collection("CTuner.net.DB")]
    public class JtTests
    {
        /// <summary>
        /// Fails the calling test with the database's error text when the statement fails.
        /// </summary>
        static void sql(string p_sql)
        {
            string err;
            Assert.True(DB.g_db_context.simple_non_query(p_sql, out err), err);
        }

        /// <summary>
        /// A fresh ctw database as DB.g_db_context with the ticket parameters the tests use. Rows go
        /// in by plain SQL: the ORM's insert_record cannot bind the entities' uint columns.
        /// </summary>
        static void make_db()
        {
            string cs = TestDb.Create("jt");
            string sql_code, err;
            // Passing true builds the tables into the new database; an empty err means success.
            DB_struct_updater.update_ctw_db_tables(true, cs, out sql_code, out err);
            Assert.True(string.IsNullOrEmpty(err), err);
            DB.init_db(cs);
            // Parameters are looked up by these names, so an unlisted name is refused when stored.
            // The DefaultValue '1' of CT60_PROOF_COPIES is what a job without its own or its
            // queue's value reads back.
            sql("INSERT INTO TParameterName (Kind, Name, DefaultValue, HelpText) VALUES (1, 'print_proof', '', ''), (1, 'CT60_PROOF_COPIES', '1', ''), " +
                "(1, 'CT60_PROOF_DOC_SCALE_X', '', ''), (1, 'CT60_PROOF_DOC_SCALE_Y', '', ''), (1, 'CT60_PROOF_SEPSELECT', '', ''), (1, 'mail_on_events', '', ''), (0, 'SYSTEM_SMTP_SERVERNAME', '', '')");
        }

        /// <summary>Queue p_id, whose node leads to printer p_id of device kind p_kind.</summary>
        static Queue_info make_queue(int p_id, string p_kind, string p_print_proof)
        {
            // One p_id serves as the printer, workflow type and node ID, so queue n's node leads
            // to printer n. p_kind goes straight into DeviceKind, such as "printer" or "fileout".
            sql("INSERT INTO TPrinter (ID, Manufacturer, Model, DeviceKind, DeviceName, DisplayName, Description, Capabilities) VALUES (" + p_id + ", 'M', 'X', '" + p_kind + "', 'p" + p_id + "', 'p" + p_id + "', '', 'none')");
            sql("INSERT INTO TWorkflowType (ID, InternalName, Name, Description, WorkflowClass) VALUES (" + p_id + ", 'q" + p_id + "', 'q" + p_id + "', '', 'TALNENIX_CT60_WORKFLOW')");
            sql("INSERT INTO TWorkflowNode (ID, InternalName, WorkflowTypeID, PrinterID, Description, UserTriggerMenuText) VALUES (" + p_id + ", 'print', " + p_id + ", " + p_id + ", '', '')");
            string err;
            // The queue's qualifier line is kept as its print_proof parameter, which is where JT
            // reads the queue's print options.
            Assert.True(System_info.set_parameter(System_info.k_kind_workflow_type, p_id, "print_proof", p_print_proof, out err), err);
            // Only the ID and name are filled; JT reads everything else from the database.
            return new Queue_info(new Ctw_WorkflowType { m_ID = p_id, m_Name = "q" + p_id });
        }

        static Job_info make_job(int p_id, Queue_info p_queue)
        {
            // WorkflowTypeID ties the job to its queue, which is where the job's fallback values
            // come from.
            sql("INSERT INTO TJob (ID, Name, TypeName, Description, ClassModifyReason, WorkflowTypeID) VALUES (" + p_id + ", 'j" + p_id + "', 'proof', '', '', " + p_queue.queue_id + ")");
            return new Job_info(new NJM_Job { m_ID = p_id }, p_queue);
        }

        static void store(Job_info p_job, Job_ticket_collection p_list)
        {
            string err;
            Assert.True(p_job.set_jobticket_params(p_list, out err), err);
        }

        [Fact]
        public void Roll_paper_dot_proof_queue_gives_its_capabilities_and_product_and_device_clear_some()
        {
            make_db();
            // The test expects ROLL=914 to give roll paper with paper format "914", PSIZE=ENDLESS
            // endless paper, TARGET=DOTPROOF a dot proof, and DRIVER=DP_TI its own driver flag.
            Queue_info queue = make_queue(1, "printer", "/DRIVER=DP_TI/BIN=(ROLL=914)/PSIZE=ENDLESS/TARGET=DOTPROOF");
            Queue_capabilities caps = JT.get_is_can_capabilities(new Oem_config(null), null, queue);
            Assert.True(caps.m_is_roll_paper && caps.m_is_endless_paper && caps.m_is_dotproof && caps.m_is_technoin_dotproof_driver);
            Assert.False(caps.m_can_scale || caps.m_can_scale_to_paper || caps.m_can_two_sided_printing || caps.m_can_center_height);
            Assert.True(caps.m_can_center && caps.m_can_mirror);
            Assert.Equal("914", JT.get_param_paper_format(null, queue));
            // With this OEM key mirroring is not offered; OemConfigTests shows
            // m_has_feature_output_pos_mirror is false for it.
            Assert.False(JT.get_is_can_capabilities(new Oem_config("pressmatcher"), null, queue).m_can_mirror);

            // A job without print options of its own takes its queue's; a file-out device loses the paper layout.
            Job_info job = make_job(1, make_queue(2, "fileout", "/BIN=SHEET"));
            // With a job and no queue, the capabilities come from the job's queue: a sheet bin on
            // a file-out device.
            caps = JT.get_is_can_capabilities(new Oem_config(null), job, null);
            Assert.True(caps.m_can_scale && !caps.m_can_scale_to_paper && !caps.m_can_mirror && !caps.m_is_roll_paper);
        }

        [Fact]
        public void Ticket_settings_read_back_as_set_else_the_queue_or_default_value()
        {
            make_db();
            Queue_info queue = make_queue(1, "printer", "/BIN=SHEET");
            Job_info job = make_job(1, queue);
            var list = new Job_ticket_collection();
            // The set_param_ calls only fill the list; store writes it to the job, and the
            // get_param_ calls read it back from the job.
            JT.set_param_copies_count(list, 3);
            JT.set_param_scale_factor(list, 0.5f, 0.5f);
            JT.set_param_layout_sep_select(list, new List<string> { "C", "M" });
            store(job, list);
            Assert.Equal(3, JT.get_param_copies_count(job));
            float x, y;
            JT.get_param_scale_factor(job, null, out x, out y);
            Assert.Equal(new[] { 0.5f, 0.5f }, new[] { x, y });
            Assert.Equal(new[] { "C", "M" }, JT.get_param_layout_sep_select(job, null));
            // Storing a second list replaces the copies count, 3 becoming 4.
            list = new Job_ticket_collection();
            JT.set_param_copies_count(list, 4);
            store(job, list);
            Assert.Equal(4, JT.get_param_copies_count(job));

            Job_info other = make_job(2, queue);
            // A job with no ticket value takes the parameter's default, 1, and once the queue sets
            // CT60_PROOF_COPIES it takes 2: ticket first, then queue, then default.
            Assert.Equal(1, JT.get_param_copies_count(other));
            string err;
            Assert.True(System_info.set_parameter(System_info.k_kind_workflow_type, queue.queue_id, "CT60_PROOF_COPIES", "2", out err), err);
            Assert.Equal(2, JT.get_param_copies_count(other));
            // The list still holds the copies entry, yet one unknown name makes the whole store
            // fail, with that name in err.
            list.add_job_ticket_param("no_such_param", "1");
            Assert.False(job.set_jobticket_params(list, out err));
            Assert.Contains("no_such_param", err);
        }

        [Fact]
        public void Colour_modifications_round_trip_through_the_qualifier_line()
        {
            make_db();
            Job_info job = make_job(1, make_queue(1, "printer", "/BIN=SHEET"));
            var mods = new Dictionary<string, Pje_separation> {
                { "Cyan", new Pje_separation("Red", null) }, { "PANTONE 185 C", new Pje_separation("OMIT", null) }, { "Yellow", new Pje_separation("CMYK", null) } };
            var cli = new Vms_cli();
            cli.parse_cli_line("/PDPI=720");
            // get_child adds the MODIFY item. The expected line numbers the entries 001, 002, 003
            // in insertion order: OMIT and CMYK appear as bare items, while any other target goes
            // to TARGET=.
            JT.set_param_color_modifications(mods, cli.m_root.get_child("MODIFY"));
            Assert.Equal("/PDPI=720/MODIFY=(COLOR=(001=(SEP,SOURCE=(Cyan),TARGET=Red),002=(SEP,OMIT,SOURCE=(PANTONE 185 C)),003=(SEP,CMYK,SOURCE=(Yellow))))", cli.build_cli_line());
            var list = new Job_ticket_collection();
            // The whole built line is stored as the job's print_proof ticket value, and
            // get_param_color_modifications parses it back out of the job.
            list.add_job_ticket_param("print_proof", cli.build_cli_line());
            store(job, list);

            Dictionary<string, Pje_separation> read = JT.get_param_color_modifications(job);
            // Keys are compared as sequences, so the sources must also come back in the same
            // order.
            Assert.Equal(mods.Keys, read.Keys);
            foreach (string source in mods.Keys)
                Assert.Equal(mods[source].get_name(), read[source].get_name());
        }

        [Fact]
        public void Email_is_wanted_only_for_events_in_the_ticket_list_and_the_smtp_server_is_a_system_parameter()
        {
            make_db();
            Job_info job = make_job(1, make_queue(1, "printer", "/BIN=SHEET"));
            var events = JT.get_known_notification_events();
            // Only print_end is switched on.
            events["print_end"] = true;
            var list = new Job_ticket_collection();
            JT.set_param_notification_events_ex(list, events);
            store(job, list);
            // The event list is comma-separated; it gives true because print_end is among the
            // listed events, while "error" alone gives false.
            Assert.True(JT.is_email_notification_desired("print_begin,print_end", job, null));
            Assert.False(JT.is_email_notification_desired("error", job, null));

            string err;
            // The SMTP server is a system parameter, so get_param_smtp_server needs no job.
            Assert.True(System_info.set_parameter(System_info.k_kind_system, 1, "SYSTEM_SMTP_SERVERNAME", "mail.example", out err), err);
            Assert.Equal("mail.example", JT.get_param_smtp_server());
        }

        [Fact]
        public void Vms_cli_builds_the_parsed_line_back_and_finds_dotted_items()
        {
            string line = "/DEV=\"UNKNOWN\"/PDPI=720/BIN=SHEET/MES/TITLE=(IMAGE=(001=(NAME=\"\")))/ADJUST=(MODE=ORIG,USER=(ORIEN=0,MODE=NOSCALE,SCALE=1))/PAGESIZE=(0,0,210,297)";
            var cli = new Vms_cli();
            Assert.Equal(1, cli.parse_cli_line(line));
            // The rebuilt line must match the parsed one character for character, including the
            // quoted DEV value and the empty quoted NAME.
            Assert.Equal(line, cli.build_cli_line());
            string value;
            // get_value returns 1 when a value is found and strips the quotes; dotted paths walk
            // the nested lists, with item names such as 001.
            Assert.Equal(1, cli.get_value("DEV", out value));
            Assert.Equal("UNKNOWN", value);
            cli.get_value("ADJUST.USER.MODE", out value);
            Assert.Equal("NOSCALE", value);
            cli.get_value("TITLE.IMAGE.001.NAME", out value);
            Assert.Equal("", value);
            // MES has no value, so get_value gives 0. present still gives 1 for it, matches
            // "bin.sheet" regardless of case because BIN=SHEET counts as a path, and gives 0 for a
            // path that does not exist.
            Assert.Equal(0, cli.get_value("MES", out value));
            Assert.Equal(new[] { 1, 1, 0 }, new[] { cli.present("MES"), cli.present("bin.sheet"), cli.present("BIN.ROLL") });
            // A line with an unbalanced parenthesis does not parse and gives 0.
            Assert.Equal(0, cli.parse_cli_line("/ADJUST=(MODE=ORIG"));

            // Colours as the engine reports them.
            Color_block_cs sep = Pje_separation.parse_color_info("\"PANTONE 185 C\", L47A72B47");
            // The quoted text before the comma becomes the name and the rest becomes visual; an
            // unterminated quote gives null.
            Assert.Equal(new[] { "PANTONE 185 C", "L47A72B47" }, new[] { sep.name, sep.visual });
            Assert.Null(Pje_separation.parse_color_info("\"PANTONE 185 C"));
        }
    }
}
