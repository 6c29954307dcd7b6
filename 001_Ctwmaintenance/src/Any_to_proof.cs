/*
 * Runs one proof job step for a hotfolder. It checks and unpacks the command-line arguments, sets
 * up the database and message catalog, logs a product and debug header, and announces weighted
 * progress patterns that later PROGRESS lines report against. It then settles the file type,
 * either by inspecting the input file (BY_DOC) or by splitting the modifier, and resolves the
 * output queue name from the job ticket or the PROOF default. Finally it rewrites the print option
 * line through Vms_cli using job ticket settings. The helpers below write log lines, read the
 * product kit info and cache the AUTO program's version string next to the executable.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Dorvotro;
using ddsdotnet;

namespace Ctw_maintenance
{
    /// <summary>
    /// Apart from SCATTER_PROOF_TRIGGER_FILE the class holds no state, and the static entry creates
    /// a fresh instance for each call.
    /// </summary>
    public class Any_to_proof
    {
        /// <summary>
        /// Entry point taking the hotfolder argument vector; on the shown paths it returns 1 or 255
        /// from execute, together with its message.
        /// </summary>
        public static int pl_sub_hfm_any_to_proof(string[] p_args, out string p_return_msg)
        {
            Any_to_proof handler = new Any_to_proof();
            return handler.execute(p_args, out p_return_msg);
        }

        public int execute(string[] p_args, out string p_return_msg)
        {
            // Minimum number of arguments we expect
            if (p_args.Length <= 12)
            {
                // Indices 1 to 12 are read below, so at least 13 entries are needed; a shorter
                // vector returns 1 before any other work.
                p_return_msg = "Wrong number of parameters (should be 12) to pl_sub_hfm_any_to_proof";
                return 1;
            }

            // Additional parameters
            string client_id = p_args[9];
            string jdbc_connection = p_args[10];
            string tc_sharepath = p_args[11];
            string oms_rec_id = p_args[12];

            // Done first, so the code that follows can reach the database through this connection
            // string.
            CTuner.net.DB.init_db(jdbc_connection); // Initialize the connection string from the command line options

            string oem_message_file = null;
            // Loads the message texts for client_id; every numeric Messages.get_message lookup
            // below comes after this call.
            Dorvotro.Messages.load_msg_dll(null, client_id, ref oem_message_file);

            // Read the environment variables from the system
            string TMPDIR;
            string DORVOTRO_PROOF_Q;
            string DORVOTRO_VERSION;
            int dorvotro4_debug;

            TMPDIR = Environment.GetEnvironmentVariable("TMP");
            DORVOTRO_PROOF_Q = "PROOF";
            DORVOTRO_VERSION = "$Revision: 3 $";
            // Hard-wired to 1, so every debug branch below runs; with 0 the header, ARGV, folder
            // and variable dumps would be skipped.
            dorvotro4_debug = 1;                    // Enable debug output

            // Write a nice header to the log, to make reading the log more easy.
            string oem_product_name, product_version, product_build;

            // When the kit info holds no digit, the given name is kept and version and build stay
            // empty; see oem_product_info.
            oem_product_info("DORVOTRO COLOR TUNER // WEB", out oem_product_name, out product_version, out product_build);

            // Runs auto.exe only when the cached version file is missing or stale; otherwise the
            // cached line is reused.
            string oem_auto_version = dorvotro_auto_version();

            Console.WriteLine("Product information:");
            Console.WriteLine("        Product name    : " + oem_product_name);
            Console.WriteLine("        Product version : " + product_version);
            Console.WriteLine("        Product build   : " + product_build);
            Console.WriteLine("        File revision   : " + DORVOTRO_VERSION);
            Console.WriteLine("        AUTO version    : " + oem_auto_version);

            if (dorvotro4_debug != 0)
            {
                Console.WriteLine("        CMDLINE         : See ARGV below");
                // The Process object is disposed right after its ID is read.
                using (Process currentProcess = Process.GetCurrentProcess())
                {
                    Console.WriteLine("        PID             : " + currentProcess.Id);
                }
                Console.WriteLine("        CWD             : " + Directory.GetCurrentDirectory());
                Console.WriteLine("Debug information:");
                for (int i = 0; i < p_args.Length; i++)
                {
                    Console.WriteLine("        ARGV[" + i + "]=" + p_args[i]);
                }
            }

            // Get some variables we need from the hotfolder environment itself
            string inputFile = p_args[1];               // Full path of the input file
            string prepressDocPath = p_args[2];
            string hotfolderRoot = p_args[3];
            string lnkpath = p_args[4];                 // We always receive the full path to the linkfilepath
            string fileProcessModifiers = p_args[5];

            // reset clears earlier definitions. The weights below add up to 100
            // (1+1+1+2+90+2+2+1), with generate_proof carrying 90 of them, while execute itself
            // reports only proof_begin, have_file_type and proof_end.
            hfm_progress_def("reset");
            hfm_progress_def("pattern proof_begin(*);       weight 1;");
            hfm_progress_def("pattern have_folders(*);      weight 1;");
            hfm_progress_def("pattern have_file_type(*);    weight 1;");
            hfm_progress_def("pattern prepare_proof(*);     weight 2;");
            hfm_progress_def("pattern generate_proof(*);    weight 90;");
            hfm_progress_def("pattern general_success(*);   weight 2;");
            hfm_progress_def("pattern general_error(*);     weight 2;");
            hfm_progress_def("pattern proof_end(*);         weight 1;");
            hfm_progress_now("proof_begin");

            // Get some pathes and define the complete layout of the files.
            string full_file_path = inputFile;
            string feingabedatei_pfad = Path.GetFileNameWithoutExtension(full_file_path);
            string docpath = Path.GetDirectoryName(full_file_path);
            string feingabedatei_ext = Path.GetExtension(full_file_path);

            string full_lnk_path = lnkpath;     // Define the complete path to the linkfilepath (link base)

            string fullpath_lnk_without_ext = Path.GetFileNameWithoutExtension(full_lnk_path);
            string ausgabepfad = Path.GetDirectoryName(full_lnk_path);
            string lnk_extension = Path.GetExtension(full_lnk_path);

            string strangedatei = full_file_path;

            string strange_filename_without_ext = Path.GetFileNameWithoutExtension(strangedatei);

            string strange_filepath = Path.GetDirectoryName(strangedatei);   // Where the file is located
            string strange_extension = Path.GetExtension(strangedatei);      // The extension of the input file

            // Define the hotfolder base name
            string hotfolder_name = Path.GetFileNameWithoutExtension(hotfolderRoot);

            string tmpfile = Path.Combine(hotfolderRoot, hotfolder_name + ".TMP");

            // Set the output filetype mirror
            fileProcessModifiers = fileProcessModifiers.ToUpperInvariant();

            // A document named like the scatter proof trigger file triggers a proof generation on demand
            if (fileProcessModifiers == "BY_DOC" && (Path.GetFileName(inputFile) == SCATTER_PROOF_TRIGGER_FILE))
            {
                // The trigger document is deleted. Because the modifier is no longer BY_DOC, no
                // file inspection happens, and the split further down yields type BY and content
                // SQM.
                fileProcessModifiers = "BY_SQM";    // Allow the trigger of a proof generation on demand
                File.Delete(inputFile);
            }
            else if (fileProcessModifiers == "BY_USER")
            {
                // oms_rec_id is argument 12; a record id that begins with the trigger text is
                // handled like an on-demand scatter proof.
                if (oms_rec_id != null && oms_rec_id.StartsWith(SCATTER_PROOF_TRIGGER_FILE))
                {
                    fileProcessModifiers = "BY_SQM"; // We always behave like the BY_SQM modifier
                }
            }

            var hashFTFDpf = new Dictionary<string, object>();

            string dorvotro_filetype = "";
            string dorvotro_filecont = "";
            string dorvotro_filecolor = "";
            string dorvotro4_job_display_name = "";     // The name to be used on the inputdoc
            string dorvotro_get_err_msg = "";

            // Passed by ref to auto_cli_modify_by_jt, which may replace this default.
            string jt_setting_copies_option = "/COPIES=1";

            // Default print options
            string hfo_printoption = "/DEV=\"UNKNOWN\"/PRI=\"UNKNOWN\"/TYPE=\"UNKNOWN\"/PDPI=720/DITH=33/PSIZE=A0/BIN=SHEET/MEDIUM=TALNENIX_PEARL_SMW/MES/INFO=0/TITLE=()/ADJUST=(MODE=ORIG,USER=(ORIEN=0,MODE=NOSCALE,SCALE=1))/FILTER=OFF/MULTI1BIT/INTERPOL=NONE/PAGESIZE=(0,0,210,297)/PSFLAGS=545652877/STRICT=(VALUE=0)/PARSE_MM_RES=12";

            // Retrieve the job information
            string oms_job_record = null;
            // Stays null when no share path is given. Every job-ticket step below is guarded by a
            // null check, so in that case the default print option line and the PROOF queue name
            // are used.
            CTuner.net.Job_info jt_cli = null;

            if (!String.IsNullOrEmpty(tc_sharepath))
            {
                jt_cli = Perl_helpers.get_job_info(tc_sharepath, out oms_job_record);
            }

            Console.WriteLine("-DORVOTRO-I, " + string.Format(Messages.get_message(135299403), inputFile));

            if (jt_cli != null)
            {
                // Replaces the default option line with the ticket's print_proof parameter;
                // oms_job_record receives this call's record and overwrites the one from
                // get_job_info.
                hfo_printoption = jt_cli.get_jobticket_param("print_proof", out oms_job_record);
            }
            if (fileProcessModifiers == "BY_DOC")
            {
                if (dorvotro4_debug != 0)
                    debug_dirlist(docpath, "Files in docpath folder");
                if (dorvotro4_debug != 0 && ausgabepfad != docpath)
                    debug_dirlist(ausgabepfad, "Files in linkpath folder");

                // get_job_display_name returns an empty string, so the name falls back to the
                // input file name with extension, e.g. C:\in\job.tif gives job.tif.
                dorvotro4_job_display_name = get_job_display_name();
                if (string.IsNullOrEmpty(dorvotro4_job_display_name))
                {
                    dorvotro4_job_display_name = strange_filename_without_ext + strange_extension;
                }

                // Determine file type data according to the actual file
                determinefiletype(inputFile, "", out dorvotro_filetype, out dorvotro_filecont, out dorvotro_filecolor, out dorvotro_get_err_msg);

                Console.WriteLine("-DORVOTRO-I, " + string.Format(Messages.get_message(135299387), dorvotro4_job_display_name));
                if (!String.IsNullOrEmpty(dorvotro_get_err_msg))
                {
                    // A non-empty message from determinefiletype (empty name or missing file) ends
                    // the run with code 255 from error.
                    p_return_msg = "";      // 2nd output paramter
                    return error(null);
                }
            }
            else
            {
                // The file type and color are taken from the modifier (type_color)
                dorvotro_filetype = "?";
                dorvotro_filecont = "?";
                // Split returns at least one element, so the type is the text before the first
                // underscore: PDF_PAGE gives type PDF and content PAGE, while a modifier with no
                // underscore leaves the content at ?.
                string[] dorvotro_ftypesplit = fileProcessModifiers.Split('_');
                if (dorvotro_ftypesplit.Length != 0)
                    dorvotro_filetype = dorvotro_ftypesplit[0];
                if (dorvotro_ftypesplit.Length > 1)
                    dorvotro_filecont = dorvotro_ftypesplit[1];
                dorvotro_filecolor = "NOTFOUND";
            }

            hfm_progress_now("have_file_type");
            if (dorvotro4_debug != 0)
            {
                Console.WriteLine("Debug information:");
                Console.WriteLine("\t$filetype = \"" + dorvotro_filetype + "\"");
                Console.WriteLine("\t$filecolor = \"" + dorvotro_filecolor + "\"");
                Console.WriteLine("\t$job_display_name = \"" + dorvotro4_job_display_name + "\"");
            }

            // Compared case-insensitively, a type of NOTFOUND ends the run with code 255;
            // filecolor, which the modifier path sets to NOTFOUND, is not checked here.
            if (dorvotro_filetype.Equals("NOTFOUND", StringComparison.InvariantCultureIgnoreCase))
            {
                p_return_msg = "";      // 2nd output paramter
                return error(string.Format(Messages.get_message(135299395), inputFile));
            }

            string hf_print_medium = null;

            CTuner.net.Queue_info ct60_workflowtype = null;
            string ct60_ausgabegeraet = null;

            if (jt_cli != null)
            {
                ct60_workflowtype = jt_cli.printer_queue;
            }
            if (ct60_workflowtype != null)
            {
                ct60_ausgabegeraet = ct60_workflowtype.printer_queue_name;  // The name of our queue
                var scatter_proof_options_copy = ct60_workflowtype.scatter_proof_options;
            }

            // With no job ticket or queue name, the output device name becomes PROOF, the file
            // name part of DORVOTRO_PROOF_Q.
            if (String.IsNullOrEmpty(ct60_ausgabegeraet))
            {
                // Not defined via the queue; use the default instead
                ct60_ausgabegeraet = Path.GetFileName(DORVOTRO_PROOF_Q);
            }

            //Make sure to remove the quotes, otherwise many stupid errors might occur
            if (ct60_ausgabegeraet != null)
            {
                ct60_ausgabegeraet = ct60_ausgabegeraet.Replace('"', '\'');
            }

            // Both flags are false whenever the job ticket is missing; here they are only written
            // to the debug log.
            bool is_scatter_proof = ct60_workflowtype != null && ct60_workflowtype.is_scatter_proof_queue;
            bool is_scatter_form_job = jt_cli != null && jt_cli.is_special_queue_bound_job;

            if (dorvotro4_debug != 0)
            {
                Console.WriteLine("Debug information:");
                Console.WriteLine("\t$ct60_workflowtype->{id} = \"" + (ct60_workflowtype != null ? ct60_workflowtype.queue_id.ToString() : "") + "\"");
                Console.WriteLine("\t$hf_name = \"" + ct60_ausgabegeraet + "\"");
                Console.WriteLine("\t$is_scatter_proof_queue = \"" + is_scatter_proof.ToString() + "\"");
                Console.WriteLine("\t$is_scatter_form_job = \"" + is_scatter_form_job.ToString() + "\"");
            }

            var vms_cli = new Vms_cli();

            // Parses the option line, whether the default or the ticket's print_proof, so that the
            // ticket can adjust single options before the line is rebuilt below.
            vms_cli.parse_cli_line(hfo_printoption);

            if (dorvotro4_debug != 0)
                Console.WriteLine( "-DORVOTRO-I, Jobticket available: " + (jt_cli != null ? "Y" : "N"));

            string jm_output_filename = "";
            string override_HeaderLabel2 = "";
            string override_HeaderLabel3 = "";
            if (jt_cli != null)
            {
                // May change the parsed options and each ref string from the ticket;
                // hf_print_medium starts as null and may be set here.
                Perl_helpers.auto_cli_modify_by_jt(jt_cli, vms_cli, ref jt_setting_copies_option, ref jm_output_filename, ref override_HeaderLabel2, ref override_HeaderLabel3, ref hf_print_medium);
                hfo_printoption = vms_cli.build_cli_line();
            }

            p_return_msg = "-DORVOTRO-W-Something";
            hfm_progress_now("proof_end");
            return 1;
        }

        void hfm_progress_def(string p_progress_def)
        {
            // Turns "pattern proof_begin(*); weight 1;" into "pattern PROGRESS:proof_begin(*);
            // weight 1;; hide", so the definitions match the PROGRESS:name lines written by
            // hfm_progress_now; "reset" has no pattern prefix and becomes "reset; hide".
            Console.WriteLine("hfm progress definition: " + p_progress_def.Replace("pattern ", "pattern PROGRESS:") + "; hide"); // include progress pattern instead
        }
        void hfm_progress_now(string p_progress_now)
        {
            Console.WriteLine("PROGRESS:"+p_progress_now);
        }
        void debug_dirlist(string p_path, string p_title)
        {
            Console.WriteLine(p_title + ": " + p_path);
            if (Directory.Exists(p_path))
                foreach (string entry in Directory.GetFileSystemEntries(p_path))
                    Console.WriteLine("\t" + Path.GetFileName(entry));
        }
        void print_log_file()
        {
        }
        void get_dorvotro_filetype()
        {

        }
        void find_main_filename_and_parts()
        {
        }
        string get_job_display_name()
        {
            return "";
        }
        int get_ct60_job_id()
        {
            return 0;
        }
        void get_ct60_queue_id_and_names(out Dorvotro.ColorTunerWeb.Ctw_WorkflowType p_ct60_workflowtype, out string p_hf_name, string p_jt_parameter, out string p_jt_param_value)
        {

            // Initial value
            p_ct60_workflowtype = null;
            p_hf_name = "";

            p_jt_param_value = "";
        }
        /// <summary>
        /// Logs with the -DORVOTRO-E prefix and returns 255, which execute passes back as its exit
        /// code.
        /// </summary>
        int error(string p_message)
        {
            Console.WriteLine("-DORVOTRO-E, " + p_message);
            return 255;
        }

        void warning()
        {

        }

        void success()
        {
        }

        /// <summary>
        /// Starts from NOTFOUND/UNKNOWN defaults, so an early return on an empty or missing name
        /// leaves type NOTFOUND plus an error message. A name ending in .PDF, in any case, is
        /// reported as PDF, PAGE, CMYK without reading the file, while any other file takes type,
        /// subtype and colorspace from File_type_finder.
        /// </summary>
        void determinefiletype(string p_filename, string p_query_option, out string p_filetype, out string p_filecont, out string p_filecolor, out string p_exiterrormsg)
        {
            p_filetype = "NOTFOUND";
            p_filecont = "UNKNOWN";
            p_filecolor = "UNKNOWN";
            p_exiterrormsg = "";

            if (string.IsNullOrEmpty(p_filename))
            {
                p_exiterrormsg = "No filename specified";
                return;
            }

            if (!File.Exists(p_filename))
            {
                p_exiterrormsg = "File not found";
                return;
            }

            if (p_filename.EndsWith(".PDF", StringComparison.InvariantCultureIgnoreCase))
            {
                p_filetype = "PDF";
                p_filecont = "PAGE";
                p_filecolor = "CMYK";
                return;
            }

            var mirror_info = new FiTyFi_info();

            File_type_finder.query_one_file_basic(p_filename, 0, mirror_info);

            p_filetype = mirror_info.m_file_type;
            p_filecont = mirror_info.m_file_subtype;
            p_filecolor = mirror_info.m_file_colorspace;
        }


        // The file helper functions
        void oem_product_info(string p_default_product_name, out string p_actual_product_name, out string p_product_version, out string p_product_build)
        {
            // Assign defaults
            p_actual_product_name = p_default_product_name;
            p_product_version = "";
            p_product_build = "";

            // The file has the format
            // Format: [PRODUCTNAME] [VERSION] [BUILD]
            string productDescriptionString = null;
            // Fills productDescriptionString with the kit info text, which the steps below split
            // at the first digit and the first following space.
            Dds_basics.os_get_kit_info_file(ref productDescriptionString);

            // So, lets find out how to split the information nicely
            int firstDigit = productDescriptionString.IndexOfAny(new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' });

            // No digit at all: keep the defaults
            if (firstDigit < 0)
                return;     // Just return defaults then

            // The name is everything before the first digit, trimmed. For example ABC 4.2 (117)
            // gives name ABC and rest 4.2 (117); the space after 4.2 then yields version 4.2 and
            // build (117), whose brackets are stripped to 117.
            p_actual_product_name = productDescriptionString.Substring(0, firstDigit).Trim();
            productDescriptionString = productDescriptionString.Substring(firstDigit);

            firstDigit = productDescriptionString.IndexOf(' ');

            if (firstDigit < 0) // No wspace? Then it is only the version
            {
                p_product_version = productDescriptionString;
                return;
            }

            p_product_build = productDescriptionString.Substring(firstDigit).Trim();
            p_product_version = productDescriptionString.Substring(0, firstDigit).TrimEnd();

            // Finally fix the (build) brackets we get
            if (p_product_build.StartsWith("(") && p_product_build.EndsWith(")"))
                p_product_build = p_product_build.Substring(1, p_product_build.Length - 2);
        }



        /// <summary>
        /// Whole seconds since 1970-01-01 UTC, with fractions cut off by the cast; callers pass UTC
        /// file times, as the subtraction ignores DateTimeKind.
        /// </summary>
        long date_time_to_unix_time(DateTime p_datetime)
        {
            return (long)(p_datetime - new DateTime(1970, 01, 01, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        /// <summary>
        /// Returns version of DORVOTRO AUTO that has been run in this directory.
        /// </summary>
        string dorvotro_auto_version()
        {
            // auto.exe and its cache file are looked up in the application base directory, not in
            // the current directory.
            string auto_location = AppDomain.CurrentDomain.BaseDirectory;
            string auto_exe = Path.Combine(auto_location, "auto.exe");
            if (!File.Exists(auto_exe))
            {
                return "auto.exe not found.";
            }

            // Cache layout, one value per line: the version text, the size in bytes, and the last
            // write and creation times as Unix seconds.
            string auto_version_cache_path = Path.Combine(auto_location, "auto.exe.version.txt");

            long auto_size = new FileInfo(auto_exe).Length;
            long auto_write_time = date_time_to_unix_time(File.GetLastWriteTimeUtc(auto_exe));
            long auto_create_time = date_time_to_unix_time(File.GetCreationTimeUtc(auto_exe));

            string[] cached_info = null;
            try
            {
                // Any read failure leaves cached_info null, which falls through to running
                // auto.exe.
                cached_info = File.ReadAllLines(auto_version_cache_path);
            }
            catch
            {
                // ignore if doesn't exist
            }

            // The cache is used only when the size and both time stamps match the current
            // auto.exe; a replaced or touched executable forces a fresh run.
            if (cached_info != null && cached_info.Length >= 4 &&
                long.TryParse(cached_info[1], out long cached_size) &&
                long.TryParse(cached_info[2], out long cached_write_time) &&
                long.TryParse(cached_info[3], out long cached_create_time) &&
                cached_size == auto_size && cached_write_time == auto_write_time && cached_create_time == auto_create_time)
            {
                return cached_info[0];
            }

            // Runs auto.exe with no arguments in its own folder and keeps its standard output.
            Xqt_program.execute(auto_exe, "", auto_location, out string auto_output, out string errors);

            var auto_version = auto_output;
            // Keeps only the first line; since the test is pos > 0, output that starts with a line
            // break is kept whole.
            var pos = auto_version.IndexOfAny(new char[] { '\n', '\r' });
            if (pos > 0)
            {
                auto_version = auto_version.Substring(0, pos);
            }

            // Drops any text before the first "Version", e.g. AUTO Version 7.1 becomes Version
            // 7.1; a line without it stays as it is.
            int versionIndex = auto_version.IndexOf("Version");
            if (versionIndex >= 0)
            {
                auto_version = auto_version.Substring(versionIndex);
            }
            // Store result in a cache 
            File.WriteAllText(auto_version_cache_path,
                auto_version + "\r\n" +
                auto_size + "\r\n" +
                auto_write_time + "\r\n" +
                auto_create_time + "\r\n");

            return auto_version;
        }
        /// <summary>
        /// Compared with the whole input file name in BY_DOC mode and used as a prefix of
        /// oms_rec_id in BY_USER mode.
        /// </summary>
        string SCATTER_PROOF_TRIGGER_FILE = "Layout-triggered Scatter Proof";

    }
}
