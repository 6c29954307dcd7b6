/*
 * Drives each command-line verb of the maintenance program end to end by invoking the assembly's
 * entry point in this process with an argument array, then checking its exit code, its console
 * output and the database rows or files it leaves. The helpers build on one another: run swaps
 * Console.Out around the call and run_ok additionally requires exit code 0. ctw_database uses
 * run_ok to register a DSN, create the ctw tables and load the parameter catalogue. make_job then
 * inserts a printer, a queue, a node, job 7 and its ticket parameters through plain ODBC
 * statements.
 */
using System;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Threading;
using Ctw_maintenance;
using Xunit;

namespace Dorvotro.Tests
{
    /// <summary>Each verb of ctw_maintenance, run through the program's Main on input made here.</summary>
    [Collection("CTuner.net.DB")]
    public class ProgramTests
    {
        /// <summary>
        /// Runs Main in this process through the entry point of the assembly holding Perl_helpers,
        /// passing p_args as the single string[] argument, and returns the exit code; the cast
        /// requires Main to return int.
        /// </summary>
        static int run(out string p_output, params string[] p_args)
        {
            var writer = new StringWriter();
            // The current writer is kept so it can be put back; every verb's output goes to the
            // StringWriter while it runs.
            TextWriter console = Console.Out;
            Console.SetOut(writer);
            try
            {
                return (int)typeof(Perl_helpers).Assembly.EntryPoint.Invoke(null, new object[] { p_args });
            }
            finally
            {
                // Restoring and reading in finally means the output is captured even when the
                // entry point throws, and later tests again write to the real console.
                Console.SetOut(console);
                p_output = writer.ToString();
            }
        }

        static string run_ok(params string[] p_args)
        {
            // The captured output becomes the failure message, so a verb that fails shows what it
            // printed.
            Assert.True(run(out string output, p_args) == 0, output);
            return output;
        }

        /// <summary>
        /// Opens one connection per statement and returns the first column of the first row, or
        /// null when there is none; the tests use it both for INSERTs and for the values they
        /// check.
        /// </summary>
        static object sql(string p_cs, string p_sql)
        {
            using (var connection = new OdbcConnection(p_cs))
            {
                connection.Open();
                return new OdbcCommand(p_sql, connection).ExecuteScalar();
            }
        }

        /// <summary>A fresh database behind the DSN p_dsn, with the ctw tables and the parameter catalogue.</summary>
        static string ctw_database(string p_dsn)
        {
            string cs = TestDb.Create("prog");
            // The database name is cut out of the connection string: from
            // "...Database=prog_1a2b3c4d;" the split leaves "prog_1a2b3c4d;" and TrimEnd drops the
            // semicolon.
            run_ok("dsn_create", "--dsn", p_dsn, "--DB", cs.Split("Database=")[1].TrimEnd(';'), "--user", "root", "--pass", "",
                "--host", TestDb.Host, "--port", TestDb.Port);
            // Without --apply the verb only prints its SQL, as
            // Table_verbs_print_the_sql_and_apply_it_only_when_asked shows, so --apply is needed
            // for the tables to exist.
            run_ok("ctw_tables_create", "--dsn", p_dsn, "--apply");
            // This fills TParameterName, which make_job's INSERT ... SELECT needs to turn a
            // parameter name into its ID.
            run_ok("load_param_names", "--dsn", p_dsn, "--job_root_folder", "/jobs");
            return cs;
        }

        /// <summary>Job 7 in /jobs/o'neil of the queue "Q" (workflow type 1) with the ticket parameters given as name=value.</summary>
        static void make_job(string p_cs, params string[] p_params)
        {
            sql(p_cs, "INSERT INTO TPrinter (ID, Manufacturer, Model, DeviceName, DisplayName, Capabilities) VALUES (1, 'M', 'X', 'p1', 'p1', 'none')");
            sql(p_cs, "INSERT INTO TWorkflowType (ID, InternalName, Name, WorkflowClass) VALUES (1, 'Q', 'Q', 'TALNENIX_CT60_WORKFLOW')");
            sql(p_cs, "INSERT INTO TWorkflowNode (ID, InternalName, WorkflowTypeID, PrinterID) VALUES (1, 'PROOF', 1, 1)");
            // The job root folder contains an apostrophe, doubled here for SQL, so verbs that look
            // up a job by folder receive a quote in the path.
            sql(p_cs, "INSERT INTO TJob (ID, Name, TypeName, WorkflowTypeID, JobRootFolder) VALUES (7, 'j7', 'proof', 1, '/jobs/o''neil')");
            foreach (string param in p_params)
            {
                // The count of 2 keeps any further '=' in the value: "print_proof=/BIN=SHEET"
                // gives the name print_proof and the value "/BIN=SHEET".
                string[] pair = param.Split('=', 2);
                // Names beginning with SYSTEM_ are stored with kind 0 against object 1, all others
                // with kind 1 against job 7. For example, SYSTEM_EMAIL_ADDRESS goes to object 1
                // and mail_recipient to object 7.
                int kind = pair[0].StartsWith("SYSTEM_") ? 0 : 1;
                // The INSERT ... SELECT inserts no row when the name is not in TParameterName, so
                // an unknown name adds nothing and raises no error.
                sql(p_cs, "INSERT INTO TParameterData (Object_ID, Kind, TParameterName_ID, Version, DataIndex, Value) SELECT " +
                    (kind == 0 ? 1 : 7) + ", " + kind + ", ID, 1, 1, '" + pair[1] + "' FROM TParameterName WHERE Name = '" + pair[0] + "'");
            }
        }

        static string temp_dir()
        {
            // A random file name under the temp path keeps each test's directory apart; the tests
            // that call this delete the directory at their end.
            string dir = Path.Combine(Path.GetTempPath(), "prog_" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void No_argument_prints_the_banner_and_an_unknown_token_is_refused()
        {
            // With no arguments the program prints its banner and exits with 1.
            Assert.Equal(1, run(out string output));
            Assert.Contains("Lots of functions", output);
            Assert.Equal(1, run(out output, "db_create", "--nonsense"));
            // Equal rather than Contains: the refusal must be this single line and nothing more.
            Assert.Equal("unknown parameter --nonsense\n", output);
        }

        [Fact]
        public void Db_init_sets_the_password_of_a_fresh_root_account()
        {
            // The random suffix makes the account new for each run, and it is granted for both
            // host forms with an empty password.
            string user = "init" + Path.GetRandomFileName().Substring(0, 6);
            foreach (string host in new[] { "127.0.0.1", "localhost" })
                sql(TestDb.ServerConnectionString, "GRANT ALL ON *.* TO '" + user + "'@'" + host + "' IDENTIFIED BY '' WITH GRANT OPTION");
            // Without --root, db_init exits with 1 and its message names the missing option.
            Assert.Equal(1, run(out string output, "db_init", "--mysql", "/usr", "--rusr", user, "--host", TestDb.Host, "--port", TestDb.Port, "--mariadb10"));
            Assert.Contains("--root", output);
            run_ok("db_init", "--mysql", "/usr", "--rusr", user, "--root", "Pw-1", "--host", TestDb.Host, "--port", TestDb.Port, "--mariadb10");
            // Logging in as the account with Pw-1 proves db_init set that password;
            // SUBSTRING_INDEX keeps the part of USER() before the '@'.
            string cs = TestDb.ServerConnectionString.Replace("User=root;Password=;", "User=" + user + ";Password=Pw-1;");
            Assert.Equal(user, sql(cs, "SELECT SUBSTRING_INDEX(USER(), '@', 1)"));
        }

        [Fact]
        public void Db_create_and_dsn_create_give_a_database_that_its_user_reaches()
        {
            string name = "created_" + Path.GetRandomFileName().Substring(0, 6);
            run_ok("db_create", "--mysql", "/usr", "--DB", name, "--user", name, "--pass", "Pw-2", "--rusr", "root", "--root", "",
                "--host", TestDb.Host, "--port", TestDb.Port);
            run_ok("dsn_create", "--dsn", name, "--DB", name, "--user", name, "--pass", "Pw-2", "--host", TestDb.Host, "--port", TestDb.Port);
            // The connection string names only the DSN, so this query succeeding shows the DSN
            // reaches the new database with the new account.
            Assert.Equal(name, sql("DSN=" + name, "SELECT DATABASE()"));
        }

        [Fact]
        public void Table_verbs_print_the_sql_and_apply_it_only_when_asked()
        {
            // Each table verb gets its own fresh database and DSN.
            foreach (string verb in new[] { "ctw_tables_create", "melrovio_tables_create" })
            {
                string cs = TestDb.Create("tables");
                string dsn = "tables_" + verb;
                run_ok("dsn_create", "--dsn", dsn, "--DB", cs.Split("Database=")[1].TrimEnd(';'), "--user", "root", "--pass", "", "--host", TestDb.Host, "--port", TestDb.Port);
                Assert.Contains("CREATE TABLE `TUserGroup`", run_ok(verb, "--dsn", dsn, "--user", "root"));
                // Zero tables after the print-only run confirms that nothing was executed without
                // --apply.
                Assert.Equal(0L, Convert.ToInt64(sql(cs, "SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()")));
                run_ok(verb, "--dsn", dsn, "--user", "root", "--apply");
                // A second apply finds nothing to change, so the only output is a newline.
                Assert.Equal("\n", run_ok(verb, "--dsn", dsn, "--user", "root", "--apply"));
            }
        }

        [Fact]
        public void Load_param_names_run_twice_updates_the_catalogue_and_enters_the_job_root_folder()
        {
            // ctw_database has already loaded the names once with /jobs. The second load must add
            // no rows, must set JOB_ROOT_FOLDER's default to /jobs2 and must enter /jobs2 as a
            // hotfolder.
            string cs = ctw_database("params");
            object count = sql(cs, "SELECT COUNT(*) FROM TParameterName");
            run_ok("load_param_names", "--dsn", "params", "--job_root_folder", "/jobs2");
            Assert.Equal(count, sql(cs, "SELECT COUNT(*) FROM TParameterName"));
            Assert.Equal("/jobs2", sql(cs, "SELECT DefaultValue FROM TParameterName WHERE Name = 'JOB_ROOT_FOLDER'"));
            Assert.Equal("valid,persistent", sql(cs, "SELECT Options FROM THotfolder WHERE Name = '/jobs2'"));
        }

        [Fact]
        public void Workflow_verbs_import_export_backup_restore_and_upgrade()
        {
            // The workflow verbs are given no --dsn, so the database is registered under this DSN
            // name.
            string cs = ctw_database("DORVOTRO Color Tuner");
            string dir = temp_dir();
            File.WriteAllText(Path.Combine(dir, "wf.xml"), WorkflowTests.k_workflow);
            run_ok("import", "workflow", "--product_subdir", "colortuner", "--from", Path.Combine(dir, "wf.xml"));
            run_ok("export", "workflow", "--product_subdir", "colortuner", "--id", "1", "--into", Path.Combine(dir, "out.xml"));
            Assert.Contains("<name>CT6.0 Proof Workflow</name>", File.ReadAllText(Path.Combine(dir, "out.xml")));
            // Exporting an ID that does not exist exits with 1 and must not create the target
            // file.
            Assert.Equal(1, run(out string output, "export", "workflow", "--product_subdir", "colortuner", "--id", "9", "--into", Path.Combine(dir, "none.xml")));
            Assert.False(File.Exists(Path.Combine(dir, "none.xml")), output);
            run_ok("backup", "workflow", "--product_subdir", "colortuner", "--id", "1", "--into", Path.Combine(dir, "bak.xml"), "--watchedfolder", "/hot");
            Assert.Contains("<watchedfolder>/hot</watchedfolder>", File.ReadAllText(Path.Combine(dir, "bak.xml")));

            // Printer 5 must exist before restore can point the workflow's printer at it through
            // --set printer.id 5.
            sql(cs, "INSERT INTO TPrinter (ID, Manufacturer, Model, DeviceName, DisplayName, Capabilities) VALUES (5, 'M', 'X', 'p5', 'p5', 'none')");
            run_ok("restore", "workflow", "--product_subdir", "colortuner", "--from", Path.Combine(dir, "out.xml"),
                "--set", "name", "Q5", "--set", "printer.id", "5", "--set", "displayname", "Proof 5");
            // After the restore, workflow type 1 still carries the name it was imported with.
            Assert.Equal("CT6.0 Proof Workflow", sql(cs, "SELECT Name FROM TWorkflowType WHERE ID = 1"));
            run_ok("upgrade", "workflow", "--product_subdir", "colortuner", "--id", "5");
            Assert.Equal("Q5#1", sql(cs, "SELECT Name FROM TWorkflowType WHERE ID = 2"));
            Assert.Equal("Q5", sql(cs, "SELECT t.Name FROM TWorkflowType t JOIN TWorkflowNode n ON n.WorkflowTypeID = t.ID WHERE n.PrinterID = 5 AND n.Name = 'Proof 5'"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Filecopy_copies_into_the_folder_and_logs_the_messages()
        {
            string dir = temp_dir();
            File.WriteAllText(Path.Combine(dir, "a.txt"), "data");
            Directory.CreateDirectory(Path.Combine(dir, "to"));
            run_ok("filecopy", "--file_to_copy", Path.Combine(dir, "a.txt"), "--destination_file_copy", Path.Combine(dir, "to"), "--log_file", Path.Combine(dir, "log"));
            Assert.Equal("data", File.ReadAllText(Path.Combine(dir, "to", "a.txt")));
            Assert.Contains("File copy finished.", File.ReadAllText(Path.Combine(dir, "log")));
            // A source file that does not exist makes filecopy exit with 1.
            Assert.Equal(1, run(out string output, "filecopy", "--file_to_copy", Path.Combine(dir, "none.txt"), "--destination_file_copy", Path.Combine(dir, "to")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Createlink_writes_the_autostart_entry_and_update_task_runs_schtasks()
        {
            string dir = temp_dir();
            // The stubs folder five levels above the test binaries goes first on PATH, so the
            // schtasks the program starts is the stub; SCHTASKS_LOG names the file the test reads
            // back.
            string stubs = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../stubs"));
            Environment.SetEnvironmentVariable("PATH", stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
            // The autostart entry is written under XDG_CONFIG_HOME, so it lands in
            // dir/autostart/HFM.desktop.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            Environment.SetEnvironmentVariable("SCHTASKS_LOG", Path.Combine(dir, "schtasks.log"));
            run_ok("createlink", "--file_to_link", "/opt/hf/hfm", "--link_file_name", "HFM", "--update_task_name", "T1", "--update_task_user", "u", "--update_task_password", "p");
            Assert.Contains("Exec=\"/opt/hf/hfm\"", File.ReadAllText(Path.Combine(dir, "autostart", "HFM.desktop")));
            // The task name contains a space and must appear quoted in the arguments passed to
            // schtasks.
            run_ok("update_task", "--update_task_name", "T 2", "--update_task_user", "u", "--update_task_password", "p");
            // schtasks is started without waiting for it.
            for (int i = 0; i < 50 && (!File.Exists(Path.Combine(dir, "schtasks.log")) || File.ReadAllLines(Path.Combine(dir, "schtasks.log")).Length < 2); i++)
                Thread.Sleep(100);
            // The poll above waits for at least two log lines, for at most 50 × 100 ms = 5 s.
            Assert.Contains("/TN \"T 2\" /RU \"u\"", File.ReadAllText(Path.Combine(dir, "schtasks.log")));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Mail_verbs_send_through_the_server_of_the_system_parameters_and_only_for_wanted_events()
        {
            string cs = ctw_database("mail");
            // The SMTP server and the sender come from SYSTEM_ parameters (kind 0), while the
            // recipient and the list of wanted events come from job 7's ticket.
            make_job(cs, "SYSTEM_SMTP_SERVERNAME=127.0.0.1:" + Environment.GetEnvironmentVariable("DORVOTRO_SMTP_PORT"),
                "SYSTEM_EMAIL_ADDRESS=proof@example.test", "mail_recipient=customer@example.test", "mail_on_events=print_end,error");
            // Delivered mail is searched for in the "new" folder under DORVOTRO_MAILDIR by its
            // Subject header.
            string maildir = Path.Combine(Environment.GetEnvironmentVariable("DORVOTRO_MAILDIR"), "new");
            Func<string, bool> received = p_subject => Directory.Exists(maildir) && Directory.GetFiles(maildir).Any(f => File.ReadAllText(f).Contains("Subject: " + p_subject));
            // A random subject suffix keeps mail from earlier runs from matching.
            string subject = Path.GetRandomFileName();

            run_ok("pl_sub_send_email", cs, "ops@example.test", subject + "a", "body");
            Assert.Contains("-DORVOTRO-I, Mail \"" + subject + "b\" sent", run_ok("pl_sub_send_email_logged", cs, "ops@example.test", subject + "b", "body"));
            // print_begin is not in mail_on_events=print_end,error, so mail c must not arrive,
            // while mail d for print_end must.
            run_ok("pl_sub_send_notification_email", cs, "/jobs/o'neil", "print_begin", subject + "c", "body");
            run_ok("pl_sub_send_notification_email", cs, "/jobs/o'neil", "print_end", subject + "d", "body");
            Assert.True(received(subject + "a") && received(subject + "b") && received(subject + "d"));
            Assert.False(received(subject + "c"));
            // Missing the subject and body arguments, the verb exits with 1.
            Assert.Equal(1, run(out string output, "pl_sub_send_email", cs, "ops@example.test"));
        }

        [Fact]
        public void Thumbnail_and_deepzoom_verbs_run_the_engine_and_store_the_separations()
        {
            string cs = ctw_database("engine");
            string dir = temp_dir();
            string pdf = Path.Combine(dir, "page.pdf");
            // This one-page PostScript fills a rectangle with the CMYK colour 0 1 0 0, so the PDF
            // that gs produces from it has a Magenta separation to find.
            File.WriteAllText(Path.Combine(dir, "page.ps"), "%!PS\n<< /PageSize [100 100] >> setpagedevice 0 1 0 0 setcmykcolor 10 10 80 80 rectfill showpage\n");
            Dorvotro.Xqt_program.execute("gs", "-q -sDEVICE=pdfwrite -o " + pdf + " " + Path.Combine(dir, "page.ps"), null, out string o, out string e);
            // The PDF gets a TFile row, and the separations stored later are checked in
            // TFileColorSeparation.
            sql(cs, "INSERT INTO TFile (Name, CTime, MTime, Size, ModDetectTime) VALUES ('" + pdf + "', NOW(), NOW(), 1, NOW())");

            run_ok("pl_sub_create_thumbs", cs, pdf, Path.Combine(dir, "thumb.jpg"), "1", "1", "0");
            Assert.True(File.Exists(Path.Combine(dir, "thumb.jpg")));
            // Only the run whose last argument is 1 is followed by the check for the stored
            // Magenta separation.
            run_ok("pl_sub_create_thumbs", cs, pdf, Path.Combine(dir, "thumb.tif"), "1", "1", "1");
            Assert.Equal("Magenta", sql(cs, "SELECT SeparationName FROM TFileColorSeparation WHERE SeparationName = 'Magenta'"));
            run_ok("pl_sub_create_deepzoom_image", cs, pdf, Path.Combine(dir, "tiles"), "1", "0");
            // The deep zoom output is named from the tiles base path plus ".dzi".
            Assert.True(File.Exists(Path.Combine(dir, "tiles.dzi")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Auto_cli_modify_by_jt_applies_the_job_ticket_to_the_options()
        {
            string cs = ctw_database("modify");
            make_job(cs, "CT60_PROOF_COPIES=3", "CT60_PROOF_LAYOUT_MIRROR=1", "CT60_PROOF_DOC_SCALE_X=0.5");
            // The ticket sets copies 3, mirror 1 and X scale 0.5 against the given option string.
            string output = run_ok("pl_sub_auto_cli_modify_by_jt", cs, "/jobs/o'neil", "/DEV=\"X\"/MEDIUM=PEARL/ADJUST=(MODE=ORIG,USER=(ORIEN=0,MODE=NOSCALE,SCALE=1))");
            // The scale 0.5 from the ticket replaces SCALE=1, while ORIEN and MODE are rewritten
            // to fit_to_paper and shrink_to_paper.
            Assert.Contains("USER=(ORIEN=fit_to_paper,MODE=shrink_to_paper,SCALE=0.5)", output);
            Assert.Contains("/MIRROR", output);
            // /COPIES=3 must be the last option printed.
            Assert.EndsWith("/COPIES=3\n", output);
        }

        [Fact]
        public void Any_to_proof_types_the_file_finds_the_job_and_ends_after_the_print_options()
        {
            string cs = ctw_database("proof");
            make_job(cs, "print_proof=/BIN=SHEET");
            string dir = temp_dir();
            // vips creates an 8×8 black three-band JPEG as the input file.
            Dorvotro.Xqt_program.execute("vips", "black " + dir + "/page.jpg 8 8 --bands 3", null, out string o, out string e);
            // The verb exits with 1 here too, so the test checks what it printed first: the
            // detected JPEG type, the queue name Q found from the job folder, and that a job
            // ticket is present.
            Assert.Equal(1, run(out string output, "pl_sub_hfm_any_to_proof", dir + "/page.jpg", dir, dir, dir + "/page.lnk", "BY_DOC", "", "", "", "eng", cs, "/jobs/o'neil", "r1"));
            Assert.Contains("$filetype = \"JPEG\"", output);
            Assert.Contains("$hf_name = \"Q\"", output);
            Assert.Contains("Jobticket available: Y", output);
            // A single argument is refused with exit code 1.
            Assert.Equal(1, run(out output, "pl_sub_hfm_any_to_proof", "a"));
            Directory.Delete(dir, true);
        }
    }
}
