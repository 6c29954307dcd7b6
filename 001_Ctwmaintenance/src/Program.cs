/*
 * A command-line maintenance tool that sends its first argument either to a legacy helper, which
 * gets the raw argument array, or to a verb that AssignParameters parses into a dictionary of
 * options. The verbs import, export and upgrade workflows through the DSN named in Oem_config.
 * They also set up a MySQL server and grant accounts through the mysql and mysqladmin programs,
 * create an ODBC system DSN, update table structures, load job-ticket parameter names, and handle
 * file copy, shortcut and scheduled-task jobs. Each execute_ method reads only the keys it needs
 * and returns the exit code: most give 0 or 1, while upgrade, import and export pass on their
 * helper's result. sql_string, sql_identifier and quote_arg escape values spliced into MySQL
 * statements and command lines.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Globalization;
using System.Xml.Linq;
using System.IO;
using CTuner.net;
using Dorvotro.ColorTunerWeb;
using System.Diagnostics;
using Dorvotro.DB_interface;
using Dorvotro;
using System.Text;

namespace Ctw_maintenance
{
    class Program
    {
        /// <summary>
        /// Returns the process exit code, and with no arguments prints a one-line banner and
        /// returns 1. The first argument is matched against the legacy names first. Only when none
        /// matches is the whole array, including args[0], handed to AssignParameters, so the verb
        /// is found again there as an ordinary token.
        /// </summary>
        static int Main(string[] args)
        {
            if( args.Length == 0 )
            {
                Console.WriteLine( "ctw_maintenance.exe - Lots of functions." );
                return 1;
            }

            // Starts at 1 so that a verb matching no case in the second switch still ends in
            // failure.
            int ret = 1;

            // Cleared only by the default branch. Any legacy name keeps it true and skips the
            // option parser, since those helpers read args themselves.
            bool is_old_syntax = true;
            string error_msg = null;
            string debug_msg = null;

            switch( args[0] )
            {
                case "pl_sub_send_email":
                    // Only this legacy entry fills error_msg; the other legacy entries report
                    // solely through debug_msg.
                    ret = Perl_helpers.pl_sub_send_email( args, out error_msg, out debug_msg );
                    break;
                case "pl_sub_send_email_logged":
                    ret = Perl_helpers.pl_sub_send_email_logged( args, out debug_msg );
                    break;
                case "pl_sub_send_notification_email":
                    ret = Perl_helpers.pl_sub_send_notification_email( args, out debug_msg );
                    break;
                case "pl_sub_create_deepzoom_image":
                    ret = Perl_helpers.pl_sub_create_deepzoom_image( args, out debug_msg );
                    break;
                case "pl_sub_create_thumbs":
                    ret = Perl_helpers.pl_sub_create_thumbs( args, out debug_msg );
                    break;
                case "pl_sub_auto_cli_modify_by_jt":
                    ret = Perl_helpers.pl_sub_auto_cli_modify_by_jt( args, out debug_msg );
                    break;
                case "pl_sub_hfm_any_to_proof":
                    ret = Any_to_proof.pl_sub_hfm_any_to_proof( args, out debug_msg );
                    break;
                default:
                    is_old_syntax = false;
                    break;
            }

            if( !is_old_syntax )
            {
                // Keys are option names with their dashes, such as --dsn. Sub-keys of --set, such
                // as name, are stored without dashes, and the chosen verb is stored under the key
                // Verb.
                Dictionary<string, string> para_structure = new Dictionary<string, string>();
                if( !AssignParameters( args, para_structure, out error_msg ) )
                {
                    Console.WriteLine( error_msg );
                    return 1;
                }

                // import and restore share one handler. backup and export also share one,
                // differing only by the backup flag passed to execute_export. A Verb value with no
                // case here leaves ret at 1.
                switch( para_structure["Verb"] )
                {
                    case "upgrade":
                        ret = execute_upgrade( para_structure );
                        break;
                    case "import":
                    case "restore":
                        ret = execute_import( para_structure );
                        break;
                    case "backup":
                        ret = execute_export( para_structure, true );
                        break;
                    case "export":
                        ret = execute_export( para_structure, false );
                        break;
                    case "db_init":
                        ret = execute_db_init( para_structure );
                        break;
                    case "db_create":
                        ret = execute_db_create( para_structure );
                        break;
                    case "dsn_create":
                        ret = execute_dsn_create( para_structure );
                        break;
                    case "load_param_names":
                        ret = execute_load_param_names( para_structure );
                        break;
                    case "melrovio_tables_create":
                        ret = execute_melrovio_tables_create( para_structure );
                        break;
                    case "ctw_tables_create":
                        ret = execute_ctw_tables_create( para_structure );
                        break;
                    case "filecopy":
                        ret = execute_copy_file( para_structure );
                        break;
                    case "createlink":
                        ret = execute_create_link( para_structure );
                        break;
                    case "update_task":
                        ret = execute_update_task( para_structure );
                        break;
                    default:
                        break;
                }
            }

            // Debug text is printed first and error text second. For the new syntax, error_msg is
            // only set on a parse failure, and that path has already returned.
            if( !string.IsNullOrEmpty( debug_msg ) )
            {
                Console.WriteLine( debug_msg );
            }

            if( !string.IsNullOrEmpty( error_msg ) )
            {
                Console.WriteLine( error_msg );
            }

            return ret;
        }

        /// <summary>
        /// Walks args left to right. Switches such as --all, --apply and --mariadb10 use one token
        /// and are stored as the string true. Options with a value use two tokens, and --set with a
        /// known sub-key uses three. The first unrecognised token stops parsing with p_error_msg
        /// set and a false result. Entries go in through Dictionary.Add, so repeating an option or
        /// giving two verbs throws ArgumentException instead of returning false.
        /// </summary>
        public static bool AssignParameters( string[] args, Dictionary<string, string> paraDictionary, out string p_error_msg )
        {
            p_error_msg = null;

            for (int i = 0; i < args.Length; ++i)
            {
                if (args[i] == "--encoding")
                {
                    // The pre-increment stores the following token as the value and moves i onto
                    // it, so the loop's own ++i lands on the next option.
                    paraDictionary.Add(args[i], args[++i]);
                }
                else if (args[i] == "--product_subdir")
                {
                    paraDictionary.Add(args[i], args[++i]);

                }
                else if (args[i] == "import" || args[i] == "restore")
                {
                    // Also skips the token right after import or restore without examining it. For
                    // example, in import x --from a.xml the x is dropped and parsing resumes at
                    // --from.
                    paraDictionary.Add("Verb", args[i]);
                    ++i;

                }
                else if (args[i] == "backup" || args[i] == "export")
                {
                    // Same one-token skip as for import: the token after backup or export is never
                    // stored.
                    paraDictionary.Add("Verb", args[i]);
                    ++i;

                }
                else if (args[i] == "upgrade")
                {
                    // upgrade also discards the token that follows it.
                    paraDictionary.Add("Verb", args[i]);
                    ++i;

                }
                else if (args[i] == "filecopy")
                {
                    // filecopy, createlink and update_task consume no trailing token, so the next
                    // argument is parsed as an option.
                    paraDictionary.Add("Verb", args[i]);

                }
                else if (args[i] == "createlink")
                {
                    paraDictionary.Add("Verb", args[i]);

                }
                else if (args[i] == "update_task")
                {
                    paraDictionary.Add("Verb", args[i]);

                }
                else if (args[i] == "--from")
                {
                    paraDictionary.Add(args[i], args[++i]);

                }
                else if (args[i] == "--id")
                {
                    paraDictionary.Add(args[i], args[++i]);

                }
                else if (args[i] == "--into")
                {
                    paraDictionary.Add(args[i], args[++i]);

                }
                else if (args[i] == "--watchedfolder")
                {
                    paraDictionary.Add(args[i], args[++i]);

                }
                else if (args[i] == "--destination_file_copy")
                {
                    paraDictionary.Add(args[i], args[++i]);
                }
                else if (args[i] == "--all")
                {
                    // --all is a switch: its presence is recorded as true and no value token is
                    // consumed.
                    paraDictionary.Add(args[i], "true");

                }
                else if (args[i] == "--set")
                {
                    // The sub-key becomes the dictionary key as written, which is why
                    // execute_import looks up name and workflowclass directly. For example, --set
                    // name Proof1 adds name=Proof1 and moves i onto Proof1, and the loop then
                    // steps past it. With any other sub-key nothing is added and i stays put, so
                    // the sub-key is examined next as a token of its own.
                    if (args[i + 1] == "workflowclass")
                    {
                        paraDictionary.Add(args[i + 1], args[i + 2]);
                        i = i + 2;

                    }
                    else if (args[i + 1] == "name")
                    {
                        paraDictionary.Add(args[i + 1], args[i + 2]);
                        i = i + 2;

                    }
                    else if (args[i + 1] == "displayname")
                    {
                        paraDictionary.Add(args[i + 1], args[i + 2]);
                        i = i + 2;

                    }
                    else if (args[i + 1] == "printer.id")
                    {
                        paraDictionary.Add(args[i + 1], args[i + 2]);
                        i = i + 2;

                    }

                }
                else if (args[i] == "db_create" || args[i] == "db_init" || args[i] == "dsn_create" ||
                         args[i] == "melrovio_tables_create" || args[i] == "ctw_tables_create")
                {
                    // These database verbs consume no trailing token, unlike import or upgrade.
                    paraDictionary.Add("Verb", args[i]);
                }
                else if (args[i] == "--rusr" || args[i] == "--root" || args[i] == "--user" || args[i] == "--pass" ||
                         args[i] == "--host" || args[i] == "--port" || args[i] == "--DB" || args[i] == "--mysql" ||
                         args[i] == "--dsn" || args[i] == "--description")
                {
                    // Each of these takes exactly one value. --root carries the root password and
                    // --rusr the root user name, as read back by get_db_root_params.
                    paraDictionary.Add( args[i], args[++i] );
                }
                else if (args[i] == "--apply" || args[i] == "--mariadb10")
                {
                    // Presence flags. The tables_create commands compare --apply against the
                    // string true, while get_db_root_params only tests whether --mariadb10 exists.
                    paraDictionary.Add( args[i], "true" );
                }
                else if (args[i] == "load_param_names" )
                {
                    paraDictionary.Add("Verb", args[i]);
                }
                else if (args[i] == "--job_root_folder")
                {
                    paraDictionary.Add(args[i], args[++i]);
                }
                else if (args[i] == "--file_to_copy")
                {
                    paraDictionary.Add(args[i], args[++i]);
                }
                else if (args[i] == "--file_to_link")
                {
                    paraDictionary.Add(args[i], args[++i]);              
                }
                else if (args[i] == "--link_file_name")
                {
                    paraDictionary.Add(args[i], args[++i]);
                }
                else if (args[i] == "--update_task_name")
                {
                    paraDictionary.Add(args[i], args[++i]);
                }
                else if (args[i] == "--update_task_user")
                {
                    paraDictionary.Add(args[i], args[++i]);
                }
                else if (args[i] == "--update_task_password")
                {
                    paraDictionary.Add(args[i], args[++i]);
                }
                else if (args[i] == "--log_file")
                {
                     paraDictionary.Add(args[i], args[++i]);
                }
                else
                {
                    // Returns at the first unknown token, so later tokens are never looked at. An
                    // empty args array yields true and an empty dictionary.
                    p_error_msg = "unknown parameter " + args[i];
                    return false;

                }

            }

            return true;
        }

        /// <summary>
        /// Connects through the ODBC DSN from the product configuration chosen by --product_subdir,
        /// which must be present because it is read with the indexer. The printer id from --id
        /// stays null when not given. An absent or empty --from falls back to the configuration's
        /// template workflow name.
        /// </summary>
        private static int execute_upgrade( Dictionary<string, string> p_paraDictionary )
        {
            StringBuilder log_messages = new StringBuilder();
            Oem_config oem_config = new Oem_config( p_paraDictionary["--product_subdir"] );
            string connect_string = "DSN=" + oem_config.m_odbc_dsn;
            // The static DB layer is initialised with the same DSN string that the interface
            // object receives next.
            DB.init_db( connect_string );
            CtwMaintenanceDbInterface maintenenceDbInterface = new CtwMaintenanceDbInterface( log_messages, connect_string );

            string p_printer_id;
            p_paraDictionary.TryGetValue( "--id", out p_printer_id );

            string p_templatePrinterName;
            p_paraDictionary.TryGetValue( "--from", out p_templatePrinterName );

            if( string.IsNullOrEmpty( p_templatePrinterName ) )
            {
                p_templatePrinterName = oem_config.m_template_workflow_name;
            }
            
            int retVal = UpgradeHelper.Upgrade( log_messages, maintenenceDbInterface, p_printer_id, p_templatePrinterName );
            return retVal;
        }


        /// <summary>
        /// Imports one workflow from the XML file named by --from; here it is a file path, unlike
        /// in upgrade. Helpers fill in-memory lists in a fixed order: workflow type, then nodes
        /// with their applications, printers, job status commands and application parameters, then
        /// paths, then job-ticket parameter names. Only after that does SaveToDb write everything
        /// and report the class name it used.
        /// </summary>
        private static int execute_import( Dictionary<string, string> p_paraDictionary )
        {
            StringBuilder log_messages = new StringBuilder();
            ImportDbhelper helper = new ImportDbhelper();
            Oem_config oem_config = new Oem_config( p_paraDictionary["--product_subdir"] );
            string connect_string = "DSN=" + oem_config.m_odbc_dsn;
            DB.init_db( connect_string );
            CtwMaintenanceDbInterface maintenenceDbInterface = new CtwMaintenanceDbInterface( log_messages, connect_string );

            Ctw_WorkflowType ws = new Ctw_WorkflowType();
            List<CT_workflownode> wfn_list = new List<CT_workflownode>(); // list of records in "TWorkflowNode" from import file
            List<CT_application> application_list = new List<CT_application>(); // list of records in "TApplication" from import file
            List<CT_applparameter> apa_list = new List<CT_applparameter>(); // list of records in "TApplParameter" from import file
            List<CT_application> time_issued_application_list = new List<CT_application>(); // list of records in "TApplication" of the nodes' time-issued applications
            List<CT_application> user_issued_application_list = new List<CT_application>();  // list of records in "TApplication" of the nodes' user-issued applications
            List<CT_printer> printer_list = new List<CT_printer>();// list of printers node
            List<CT_jobstatuscmd> jobstatuscmd_list = new List<CT_jobstatuscmd>();
            List<CT_workflowpath> workflowpath_list = new List<CT_workflowpath>();
            List<CT_parametername> parameternames_list = new List<CT_parametername>();
            Dictionary<string, string> apa_refs_dictionary = new Dictionary<string, string>();

            // XDocument.Load throws for a missing or malformed file, and that exception is not
            // caught in this method.
            XDocument document = XDocument.Load( p_paraDictionary["--from"] );

            string workflowClassName = "";
            // log_messages is shared with the interface constructor. If it already holds text at
            // this point, nothing is read or saved and control goes straight to
            // HandleImportException.
            if( log_messages.Length <= 0 )
            {
                string name, workflowclass;
                // These come from --set name and --set workflowclass and stay null when not given.
                p_paraDictionary.TryGetValue( "name", out name );
                p_paraDictionary.TryGetValue( "workflowclass", out workflowclass );

                WorkFlowTypeHelper.FetchWorkFlowType( document, ws, name, workflowclass, log_messages );
                WorkFlowNodesHelper.ImportWorkFlowNodes( document, wfn_list, application_list, time_issued_application_list, user_issued_application_list, printer_list, jobstatuscmd_list, apa_list, p_paraDictionary );
                WorkflowPathsHelper.ImportWorkflowPaths( document, workflowpath_list );
                JobTicketParameterHelper.ImportJobTicketParameters( document, p_paraDictionary, parameternames_list, "workflow" );
                helper.SaveToDb( ws, out workflowClassName, maintenenceDbInterface, apa_refs_dictionary, application_list, apa_list, time_issued_application_list, user_issued_application_list, wfn_list, p_paraDictionary,  jobstatuscmd_list, workflowpath_list, parameternames_list );
            }

            // Runs on both paths and decides the exit code. It gets the references collected by
            // SaveToDb and the class name, which is still the empty string when the import block
            // was skipped.
            Exceptionhelper exceptionhelper = new Exceptionhelper();
            int retVal = exceptionhelper.HandleImportException( log_messages, apa_refs_dictionary, maintenenceDbInterface, workflowClassName );


            return retVal;
        }

        /// <summary>
        /// Writes the workflow with the numeric id from --id into the XML file named by --into.
        /// p_backup_semantics is true for backup and false for export and is passed through
        /// unchanged. The optional --watchedfolder value is passed as null when absent.
        /// </summary>
        private static int execute_export( Dictionary<string, string> p_paraDictionary, bool p_backup_semantics )
        {
            ExportHelper exportbasehelper = new ExportHelper();
            StringBuilder log_messages = new StringBuilder();
            ImportDbhelper helper = new ImportDbhelper();
            Oem_config oem_config = new Oem_config( p_paraDictionary["--product_subdir"] );
            string connect_string = "DSN=" + oem_config.m_odbc_dsn;
            DB.init_db( connect_string );
            CtwMaintenanceDbInterface maintenenceDbInterface = new CtwMaintenanceDbInterface( log_messages, connect_string );
            int p_workflow_id = 0;
            // Rejects non-numeric ids and 0: --id abc and --id 0 both print Invalid id. and return
            // 1. This check runs after the database connection is set up, and the indexer needs
            // --id to be present at all.
            if( !int.TryParse( p_paraDictionary["--id"], out p_workflow_id ) || p_workflow_id == 0 )
            {
                Console.WriteLine( "Invalid id." );
                return 1;
            }

            string p_xml_file = p_paraDictionary["--into"];

            string p_watched_folder = null;
            if( p_paraDictionary.ContainsKey("--watchedfolder") )
                p_watched_folder = p_paraDictionary["--watchedfolder"];
            

            int retVal = exportbasehelper.jm_maint_workflow_export( p_workflow_id, p_backup_semantics, p_watched_folder, p_xml_file, maintenenceDbInterface, log_messages, helper );
            return retVal;
        }


        /// <summary>
        /// Prepares a fresh MySQL or MariaDB server. It gives root the --root password, reloads the
        /// grant tables, removes accounts lacking a user name or password (MySQL path only), and
        /// drops the test database. Every step runs through xqt_mysql or xqt_mysqladmin, and each
        /// checked failure prints a message and returns 1.
        /// </summary>
        private static int execute_db_init( Dictionary<string, string> p_paraDictionary )
        {
            string root_username;
            string root_password;
            string host_port;
            string mysqldir;
            bool mariadb10;

            if( !get_db_root_params( p_paraDictionary, out root_username, out root_password, out host_port, out mysqldir, out mariadb10 ) )
                return 1;

            bool ret;
            string err_messages;
            string final_err_messages;

            if( mariadb10 )
            {
                string host_name = System.Environment.MachineName;

                ret = xqt_mysql( mysqldir, root_username, "", host_port, "set password for '" + sql_string( root_username ) + "'@'" + sql_string( host_name ) + "'=password('" + sql_string( root_password ) + "')", out err_messages );
                ret = xqt_mysql( mysqldir, root_username, "", host_port, "set password for '" + sql_string( root_username ) + "'@'127.0.0.1'=password('" + sql_string( root_password ) + "')", out err_messages );
                ret = xqt_mysql( mysqldir, root_username, "", host_port, "set password for '" + sql_string( root_username ) + "'@'::1'=password('" + sql_string( root_password ) + "')", out err_messages );
                ret = xqt_mysql( mysqldir, root_username, "", host_port, "set password for '" + sql_string( root_username ) + "'@'localhost'=password('" + sql_string( root_password ) + "')", out err_messages );
                if( ret )
                    ret = xqt_mysqladmin( mysqldir, root_username, "", host_port, "reload" );
                // Logs in with the new password, and its result overwrites ret. So the method goes
                // on whether the password was just set above or was already set by an earlier run;
                // a server rejecting both logins ends in the error block below.
                ret = xqt_mysql( mysqldir, root_username, root_password, host_port, "set password for '" + sql_string( root_username ) + "'@'localhost'=password('" + sql_string( root_password ) + "')", out final_err_messages );
            }

            else
            {
                // Non-MariaDB path: writes the password hash straight into mysql.user for every
                // row of that user, using an empty-password login. Such a direct table update
                // takes effect only after the reload that follows.
                ret = xqt_mysql( mysqldir, root_username, "", host_port, "update mysql.user set password=PASSWORD('" + sql_string( root_password ) + "') where user='" + sql_string( root_username ) + "'", out err_messages );
                if( ret )
                    ret = xqt_mysqladmin( mysqldir, root_username, "", host_port, "reload" );
                ret = xqt_mysql( mysqldir, root_username, root_password, host_port, "update mysql.user set password=PASSWORD('" + sql_string( root_password ) + "') where user='" + sql_string( root_username ) + "'", out final_err_messages );
            }
            // err_messages holds the error of the last empty-password attempt, and
            // final_err_messages that of the login with the new password; each is printed when not
            // empty.
            if( !ret )
            {
                Console.WriteLine( "Cannot access mysql server, root username or root password incorrect." );
                if( !string.IsNullOrEmpty( err_messages ) )
                    Console.WriteLine( err_messages );
                if( !string.IsNullOrEmpty( final_err_messages ) )
                    Console.WriteLine( final_err_messages );

                return 1;
            }

            // Second reload, now authenticated with the new password.
            ret = xqt_mysqladmin( mysqldir, root_username, root_password, host_port, "reload" );
            if( !ret )
            {
                Console.WriteLine( "Failed to do a reload in mysqladmin (1)." );
                return 1;
            }

            if( !mariadb10 )
            {
                // Non-MariaDB only: removes anonymous accounts and every account whose password
                // column is empty.
                ret = xqt_mysql( mysqldir, root_username, root_password, host_port, "delete from mysql.user where user = '' or password = ''", out err_messages );
                if( !ret )
                {
                    Console.WriteLine( "Failure to remove bogus accounts" );
                    return 1;
                }
            }

            // Drops the test database and then removes its rows from mysql.db. The delete runs
            // only if the drop succeeded, and a failure of either step returns 1.
            ret = xqt_mysql( mysqldir, root_username, root_password, host_port, "drop database if exists test", out err_messages );
            if( ret )
                ret = xqt_mysql( mysqldir, root_username, root_password, host_port, "delete from mysql.db where db = 'test%'", out err_messages );
            if( !ret )
            {
                Console.WriteLine( "Failure to remove test database left by installation." );
                return 1;
            }

            // Final reload so that the account and privilege deletions above are applied.
            ret = xqt_mysqladmin( mysqldir, root_username, root_password, host_port, "reload" );
            if( !ret )
            {
                Console.WriteLine( "Failed to do a reload in mysqladmin (2)." );
                return 1;
            }

            return 0;
        }


        /// <summary>
        /// Creates the database named by --DB using root credentials, then grants privileges on it
        /// to three accounts built from the --user name. For example, --user ctw --pass s --DB
        /// ctwdb grants to 'ctw'@'%', 'ctw'@'localhost' and 'ctwnp'@'%'. Each grant says identified
        /// by s, which sets that password on the account.
        /// </summary>
        private static int execute_db_create( Dictionary<string, string> p_paraDictionary )
        {
            string root_username;
            string root_password;
            string host_port;
            string mysqldir;
            bool mariadb10;

            if( !get_db_root_params( p_paraDictionary, out root_username, out root_password, out host_port, out mysqldir, out mariadb10 ) ) 
                return 1;

            string username;
            string password;
            string database_name;
            if( !get_db_access_params( p_paraDictionary, out username, out password, out database_name ) )
                return 1;

            string err_message;
            // The database name is escaped for use inside backticks, and the user and password for
            // single-quoted literals. The raw names appear only in console messages.
            string db_ident = sql_identifier( database_name );
            string user_lit = sql_string( username );
            string pass_lit = sql_string( password );

            if( !xqt_mysql( mysqldir, root_username, root_password, host_port, "create database if not exists `" + db_ident + "`", out err_message ) )
            {
                Console.WriteLine( "Failed to create database " + database_name + "." );
                return 1;
            }                

            if( !xqt_mysql( mysqldir, root_username, root_password, host_port, "grant show databases on *.* to '" + user_lit + "'@'%' identified by '" + pass_lit + "'", out err_message ) )
            {
                Console.WriteLine( "Failed to grant show databases access to " + username + "." );
                return 1;
            }                

            if( !xqt_mysql( mysqldir, root_username, root_password, host_port, "grant show databases on *.* to '" + user_lit + "'@'localhost' identified by '" + pass_lit + "'", out err_message ) )
            {
                Console.WriteLine( "Failed to grant show databases access to " + username + "." );
                return 1;
            }

            // For the np account, @@old_passwords=0 is set first in the same session so the
            // password is stored in the newer hash format. Both statements travel in one
            // --execute, separated by a semicolon.
            if( !xqt_mysql( mysqldir, root_username, root_password, host_port, "set @@old_passwords=0; grant show databases on *.* to '" + user_lit + "np'@'%' identified by '" + pass_lit + "'", out err_message ) )
            {
                Console.WriteLine( "Failed to grant show databases access to " + username + "np." );
                return 1;
            }

            // Data rights only, limited to this database: select, insert, update, delete,
            // temporary tables and table locks, with no create, alter or drop of permanent tables.
            if( !xqt_mysql( mysqldir, root_username, root_password, host_port, "grant select,insert,update,delete,create temporary tables,lock tables on `" + db_ident + "`.* to '" + user_lit + "'@'%' identified by '" + pass_lit + "'", out err_message ) )
            {
                Console.WriteLine( "Failed to grant all access to " + username + " (%)." );
                return 1;
            }                

            // The grant execute calls ignore their result, so a failure there neither stops the
            // method nor changes its exit code.
            xqt_mysql( mysqldir, root_username, root_password, host_port, "grant execute on `" + db_ident + "`.* to '" + user_lit + "'@'%' identified by '" + pass_lit + "'", out err_message );
            if( !xqt_mysql( mysqldir, root_username, root_password, host_port, "set @@old_passwords=0; grant select,insert,update,delete,create temporary tables,lock tables on `" + db_ident + "`.* to '" + user_lit + "np'@'%' identified by '" + pass_lit + "'", out err_message ) )
            {
                Console.WriteLine( "Failed to grant all access to " + username + "np." );
                return 1;
            }                

            if( !xqt_mysql( mysqldir, root_username, root_password, host_port, "grant select,insert,update,delete,create temporary tables,lock tables on `" + db_ident + "`.* to '" + user_lit + "'@'localhost' identified by '" + pass_lit + "'", out err_message ) )
            {
                Console.WriteLine( "Failed to grant all access to " + username + " (localhost)." );
                return 1;
            }                

            xqt_mysql( mysqldir, root_username, root_password, host_port, "grant execute on `" + db_ident + "`.* to '" + user_lit + "'@'localhost' identified by '" + pass_lit + "'", out err_message );
            xqt_mysql( mysqldir, root_username, root_password, host_port, "set @@old_passwords=0; grant execute on `" + db_ident + "`.* to '" + user_lit + "np'@'%' identified by '" + pass_lit + "'", out err_message );

            // The reload result is ignored as well; once the data grants have succeeded the method
            // returns 0.
            xqt_mysqladmin( mysqldir, root_username, root_password, host_port, "reload" );

            return 0;
        }


        /// <summary>
        /// Registers an ODBC system DSN named by --dsn that points at the --DB database with the
        /// --user and --pass credentials. Host defaults to localhost and port to 3306. A missing
        /// --description is passed as null.
        /// </summary>
        private static int execute_dsn_create( Dictionary<string, string> p_paraDictionary )
        {
            string username;
            string password;
            string database_name;
            if( !get_db_access_params( p_paraDictionary, out username, out password, out database_name ) )
                return 1;

            string dsn_name;
            p_paraDictionary.TryGetValue( "--dsn", out dsn_name );
            string description;
            p_paraDictionary.TryGetValue( "--description", out description );

            string host_name;
            p_paraDictionary.TryGetValue( "--host", out host_name );
            string port_number;
            p_paraDictionary.TryGetValue( "--port", out port_number );

            // --dsn is checked only after the user, password and database checks, so those errors
            // are reported first.
            if( dsn_name == null )
            {
                Console.WriteLine( "DSN name must be specified via --dsn." );
                return 1;
            }
            if( host_name == null )
                host_name = "localhost";
            if( port_number == null )
                port_number = "3306";

            string err_message;

            if( !Odbc_cp_interface.add_system_dsn( dsn_name, description, host_name, port_number, database_name, username, password, out err_message ) )
            {
                Console.WriteLine( "Failed to create system DSN for database. Error msg: " + err_message );
                return 1;
            }

            return 0;
        }


        /// <summary>
        /// Writes the built-in job-ticket parameter list into the parameter tables behind --dsn,
        /// using the credentials stored in the DSN. A given --job_root_folder also becomes the
        /// JOB_ROOT_FOLDER default, and after a successful load it is registered in THotfolder.
        /// </summary>
        private static int execute_load_param_names( Dictionary<string, string> p_paraDictionary )
        {
            string dsn_name;
            p_paraDictionary.TryGetValue( "--dsn", out dsn_name );
            if( dsn_name == null )
            {
                Console.WriteLine( "DSN name must be specified via --dsn." );
                return 1;
            }

            string root_folder;
            p_paraDictionary.TryGetValue( "--job_root_folder", out root_folder );

            string connect_string = "DSN=" + dsn_name;
            Ctw_maintenance_db_context db_context = new Ctw_maintenance_db_context( connect_string );
            int ret = insert_job_ticket_params_into_db( db_context, Jobticket_params.g_all_job_ticket_params, root_folder );
            
            if( ret == 0 && !string.IsNullOrEmpty( root_folder ) )
            {
                string err_msg;
                // MySQL's INSERT IGNORE turns a duplicate-key error into a skipped row, so a
                // folder already present under a unique key is left as it is. Quote escapes the
                // folder for the double-quoted literal.
                if( !db_context.simple_non_query( "INSERT IGNORE THotfolder SET Name=\"" + Melrovio_odbc_intf_base.Quote( root_folder ) +
                    "\", Options=\"valid,persistent\"", out err_msg ) )
                {
                    Console.WriteLine( "Failed to enter job root folder into THotfolder. " + err_msg );
                    ret = 1;
                }

            }

            return ret;
        }


        /// <summary>
        /// With --apply, DB_struct_updater brings the Melrovio tables behind --dsn to its expected
        /// structure; without it, it only produces the SQL. The SQL is printed either way, and any
        /// error message turns the result into 1.
        /// </summary>
        private static int execute_melrovio_tables_create( Dictionary<string, string> p_paraDictionary )
        {
            string dsn_name;
            p_paraDictionary.TryGetValue( "--dsn", out dsn_name );
            if( dsn_name == null )
            {
                Console.WriteLine( "DSN name must be specified via --dsn." );
                return 1;
            }

            string connect_string = "DSN=" + dsn_name;
            string user;
            p_paraDictionary.TryGetValue( "--user", out user );
            string pass;
            p_paraDictionary.TryGetValue( "--pass", out pass );
            if( !string.IsNullOrEmpty( user ) )
            {
                // Optional credentials are appended as connection string attributes; for example
                // --dsn ctw --user admin gives DSN=ctw;user=admin.
                connect_string = connect_string + ";user=" + user;
            }
            if( !string.IsNullOrEmpty( pass ) )
            {
                connect_string = connect_string + ";password=" + pass;
            }

            string error_message = null;
            string applyStr;
            bool apply = false;
            string sql_code = null;

            p_paraDictionary.TryGetValue( "--apply", out applyStr );
            if( applyStr == "true" )
            {
                apply = true;
            }

            DB_struct_updater.update_melrovio_db_tables( apply, connect_string, out sql_code, out error_message );

            // Printed before the error check, so the generated statements appear even when the
            // update failed. A null value prints an empty line.
            Console.WriteLine(sql_code);
            if( !string.IsNullOrEmpty( error_message ) )
            { 
                if( apply )
                {
                    Console.WriteLine( "Updating the database failed. " + error_message );
                }
                else
                {
                    Console.WriteLine( "Generating update code failed. " + error_message );
                }
                return 1;
            }

            return 0;
        }


        /// <summary>
        /// Same flow as execute_melrovio_tables_create, but for the table set handled by
        /// update_ctw_db_tables.
        /// </summary>
        private static int execute_ctw_tables_create( Dictionary<string, string> p_paraDictionary )
        {
            string dsn_name;
            p_paraDictionary.TryGetValue( "--dsn", out dsn_name );
            if( dsn_name == null )
            {
                Console.WriteLine( "DSN name must be specified via --dsn." );
                return 1;
            }

            string connect_string = "DSN=" + dsn_name;
            string user;
            p_paraDictionary.TryGetValue( "--user", out user );
            string pass;
            p_paraDictionary.TryGetValue( "--pass", out pass );
            if( !string.IsNullOrEmpty(user))
            {
                connect_string = connect_string + ";user=" + user;
            }
            if( !string.IsNullOrEmpty(pass))
            {
                connect_string = connect_string + ";password=" + pass;
            }

            string error_message = null;
            string applyStr;
            bool apply = false;
            string sql_code = null;

            p_paraDictionary.TryGetValue( "--apply", out applyStr );
            if( applyStr == "true" )
            {
                apply = true;
            }

            DB_struct_updater.update_ctw_db_tables( apply, connect_string, out sql_code, out error_message );

            Console.WriteLine(sql_code);
            if( !string.IsNullOrEmpty( error_message ) )
            {
                if( apply )
                {
                    Console.WriteLine( "Updating the database failed. " + error_message );
                }
                else
                {
                    Console.WriteLine( "Generating update code failed. " + error_message );
                }
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Copies the --file_to_copy file into the --destination_file_copy folder, keeping its file
        /// name and overwriting an existing file. For example, C:\in\a.pdf copied to D:\out becomes
        /// D:\out\a.pdf.
        /// </summary>
        private static int execute_copy_file( Dictionary<string, string> p_paraDictionary )
        {
            string file_to_copy;
            p_paraDictionary.TryGetValue( "--file_to_copy", out file_to_copy );

            string destination_file_copy;
            p_paraDictionary.TryGetValue( "--destination_file_copy", out destination_file_copy );
            
            string logfile;
            p_paraDictionary.TryGetValue( "--log_file", out logfile );

            // Writes start and end messages from the localised message DLL around the copy result.
            // Everything is dated with one timestamp taken before the copy. The log is written
            // only when --log_file is given. A failed copy or a failure to write the log makes the
            // command return 1.
            CultureInfo cultureinfo = CultureInfo.InstalledUICulture;
            String exception = "";
            string log_message = @" ";
            string messageDLL = null;
            // The message DLL is chosen by the installed UI culture's three-letter language name,
            // and both log texts are read from it by numeric id.
            Dorvotro.Messages.load_msg_dll(null, cultureinfo.ThreeLetterISOLanguageName, ref messageDLL);
            log_message = log_message + Dorvotro.Messages.get_message( 134523267 );

            string dateTimeData = System.DateTime.Now.ToString();
            string log_message_full = "-CTUNER-I, " + dateTimeData + log_message + System.Environment.NewLine;

            try
            {
                log_message_full = log_message_full +  "-CTUNER-I, " + dateTimeData + " Copy " + file_to_copy + " " + destination_file_copy +
                    System.Environment.NewLine;

                // Path.GetFileName keeps only the last segment, and Path.Combine treats the
                // destination as a folder, never as a full target name.
                var file_name = Path.GetFileName(file_to_copy);
                File.Copy(file_to_copy, Path.Combine(destination_file_copy, file_name), true);
            }
            catch( Exception ex )
            {
                // Any exception from the copy, such as a missing source file, is kept as its
                // message text; a non-empty text later makes the return value 1.
                exception = ex.Message;
                log_message_full = log_message_full + "-CTUNER-E, " + dateTimeData + " " + exception +
                    System.Environment.NewLine;
            }

            log_message = @" ";
            log_message = log_message + Dorvotro.Messages.get_message( 134523275 );
            log_message_full = log_message_full + "-CTUNER-I, " + dateTimeData + log_message + System.Environment.NewLine +
                System.Environment.NewLine;

            if( !string.IsNullOrEmpty( logfile ) )
            {
                try
                {
                    // AppendAllText creates the log file when it does not exist and otherwise adds
                    // to its end.
                    System.IO.File.AppendAllText( logfile, log_message_full );
                }
                catch( Exception ef )
                {
                    Console.WriteLine(ef.Message);
                    return 1;
                }
            }

            return string.IsNullOrEmpty( exception ) ? 0 : 1;
        }
    



        /// <summary>
        /// Creates a startup-folder shortcut to --file_to_link named by --link_file_name, with no
        /// arguments. Any error text counts as failure, even when the call returned true. On
        /// success it continues into execute_update_task with the same options, so it returns 0
        /// only when the three --update_task_ options are also given.
        /// </summary>
        private static int execute_create_link( Dictionary<string, string> p_paraDictionary )
        {
            string file_to_link;
            p_paraDictionary.TryGetValue( "--file_to_link", out file_to_link );

            string link_file_name;
            p_paraDictionary.TryGetValue( "--link_file_name", out link_file_name );

            string args = "";

            string err_message;
            bool ret = Win32_utilities.create_startup_folder_shortcut( file_to_link, link_file_name, args, out err_message );
            if( err_message != null && err_message.Length > 0 )
            {
                Console.WriteLine( err_message );
                return 1;
            }

            if(ret == true )
                return execute_update_task( p_paraDictionary );

            return 1;
        }

        /// <summary>
        /// Changes an existing Windows scheduled task with schtasks /Change so it runs with highest
        /// privileges (/RL HIGHEST) under the given account (/RU and /RP). All three options must
        /// be non-empty; otherwise nothing is started and 1 is returned.
        /// </summary>
        private static int execute_update_task( Dictionary<string, string> p_paraDictionary )
        {
            string task_name;
            p_paraDictionary.TryGetValue( "--update_task_name", out task_name );
            string user;
            p_paraDictionary.TryGetValue( "--update_task_user", out user );
            string pass;
            p_paraDictionary.TryGetValue( "--update_task_password", out pass );

            if( ( task_name != null && task_name.Length > 0) &&
                ( user != null && user.Length > 0 ) &&
                ( pass != null && pass.Length > 0 ) )
            {
                string args = "/Change /RL HIGHEST /TN " + quote_arg( task_name ) + " /RU " + quote_arg( user ) + " /RP " + quote_arg( pass );
                // Process.Start does not wait for schtasks to finish, so 0 is returned once the
                // process is launched, whatever schtasks later reports.
                Process.Start("schtasks.exe", args);
            
                return 0;
            }

            return 1;        
        }
   
        /// <summary>
        /// For each parameter group, first ensures every parameter type its entries use exists in
        /// ParameterTypes, then inserts or updates one ParameterNames row per entry. type_ids maps
        /// type names to database IDs and is shared by all groups, so each type is looked up or
        /// created at most once per call. The first database error is printed and the method
        /// returns 1.
        /// </summary>
        private static int insert_job_ticket_params_into_db( Ctw_maintenance_db_context p_db_context, Jobticket_params.Param_info[] p_job_ticket_parameters, string p_job_root_folder )
        {
            Dictionary<string, int> type_ids = new Dictionary<string, int>();
            string err_msg = null;

            for( int i = 0; i < p_job_ticket_parameters.Length; ++i )
            {
                foreach( var jtp in p_job_ticket_parameters[i].m_param_list )
                {
                    string db_type_name = jtp.m_parameter_type;
                    if( !string.IsNullOrEmpty( db_type_name ) && !type_ids.ContainsKey( db_type_name ) )
                    {
                        // A type's header row is found by AttributeType = 1 and a Description
                        // equal to the type name.
                        var db_type = p_db_context.ParameterTypes.find_single( "WHERE AttributeType = 1 AND Description = \"" + db_type_name + "\"", out err_msg );
                        if( !string.IsNullOrEmpty( err_msg ) )
                        {
                            break;
                        }

                        if( db_type == null )
                        {
                            // A type missing from the database is taken from
                            // g_predefined_param_types by matching m_name.
                            Jobticket_params.Parameter_type jtp_type = null;
                            foreach( var pred in Jobticket_params.g_predefined_param_types )
                            {
                                if( pred.m_name == db_type_name )
                                {
                                    jtp_type = pred;
                                    break;
                                }
                            }

                            // The new header row takes the predefined m_type as Value and the name
                            // as Description, which is what the lookup above matches on a later
                            // run.
                            db_type = new Ctw_ParameterType();
                            db_type.m_AttributeType = (int)Scalar_attr_type.Type;
                            db_type.m_Value = jtp_type.m_type;
                            db_type.m_Description = jtp_type.m_name;
                            db_type.m_EmbeddedBrowseInfo = "";

                            if( !p_db_context.ParameterTypes.insert_record( db_type, out err_msg ) )
                            {
                                break;
                            }

                            // Each attribute row gets the header row's m_ID, read after its
                            // insert_record, as its own ID.
                            if( jtp_type.m_attributes != null )
                            {
                                foreach( var pa in jtp_type.m_attributes )
                                {
                                    Ctw_ParameterType attr_param = new Ctw_ParameterType();
                                    attr_param.m_ID = db_type.m_ID;
                                    attr_param.m_AttributeType = pa.m_AttributeType;
                                    attr_param.m_Value = pa.m_Value;
                                    attr_param.m_Description = pa.m_Description;
                                    attr_param.m_EmbeddedScalarType = pa.m_EmbeddedScalarType;
                                    attr_param.m_EmbeddedBrowseInfo = pa.m_EmbeddedBrowseInfo;

                                    if( !p_db_context.ParameterTypes.insert_record( attr_param, out err_msg ) )
                                    {
                                        // This break leaves only the attribute loop; the err_msg
                                        // check after it then breaks out of the type loop as well.
                                        break;
                                    }
                                }
                                if( !string.IsNullOrEmpty( err_msg ) )
                                {
                                    break;
                                }
                            }
                        }

                        // Cached whether the row was found or created, so the second loop can
                        // resolve type IDs without querying.
                        type_ids[db_type_name] = db_type.m_ID;
                    }
                }

                // The breaks above only leave inner loops; this check turns any error into the
                // return value 1.
                if( !string.IsNullOrEmpty( err_msg ) )
                {
                    Console.WriteLine( "Insert ParameterType record failed: " + err_msg );
                    return 1;
                }

                foreach( var jtp in p_job_ticket_parameters[i].m_param_list )
                {
                    // The stored name is the entry name followed by the group's m_postfix, and
                    // this combined name is also the lookup key. For example, entry NAME in a
                    // group with postfix _X becomes NAME_X.
                    string name = jtp.m_name + p_job_ticket_parameters[i].m_postfix;
                    var db_param = p_db_context.ParameterNames.find_single( "WHERE Name = \"" + name + "\"", out err_msg );
                    if( !string.IsNullOrEmpty( err_msg ) )
                    {
                        break;
                    }

                    bool insert = false;
                    if( db_param == null )
                    {
                        db_param = new Ctw_ParameterName();

                        string jobticket_param_type = jtp.m_parameter_type;
                        if( !string.IsNullOrEmpty( jobticket_param_type ) )
                        {
                            // The type ID is set only on new rows. An existing row keeps its type,
                            // while the fields below are overwritten on every run.
                            db_param.m_TParameterType_ID = type_ids[jobticket_param_type];
                        }
                        insert = true;
                    }

                    db_param.m_Kind = p_job_ticket_parameters[i].m_kind;
                    db_param.m_Name = name;
                    db_param.m_Options = 0;
                    db_param.m_DefaultValue = jtp.m_DefaultValue;
                    db_param.m_Description = jtp.m_Description;
                    db_param.m_AccessModeRead = jtp.m_AccessModeRead;
                    db_param.m_AccessModeWrite = jtp.m_AccessModeWrite;
                    db_param.m_OrderOfPresentation = jtp.m_OrderOfPresentation;

                    // --job_root_folder replaces the default only for the JOB_ROOT_FOLDER entry,
                    // and only when its kind is InternalFixed.
                    if( !string.IsNullOrEmpty( p_job_root_folder ) && name == "JOB_ROOT_FOLDER" && db_param.m_Kind == (int)Db_parameter_kind.InternalFixed )
                    {
                        db_param.m_DefaultValue = p_job_root_folder;
                    }

                    if( insert )
                    {
                        if( !p_db_context.ParameterNames.insert_record( db_param, out err_msg ) )
                        {
                            break;
                        }
                    }
                    else
                    {
                        if( !p_db_context.ParameterNames.update_record( db_param, out err_msg ) )
                        {
                            break;
                        }
                    }
                }
                if( !string.IsNullOrEmpty( err_msg ) )
                {
                    Console.WriteLine( "Insert/Update ParameterName record failed: " + err_msg );
                    return 1;
                }
            }

            return 0;
        }

        /// <summary>
        /// Fills in the root login and server address. It falls back to user root, localhost and
        /// port 3306. It fails when --root or --mysql is missing, and p_host_port is built only
        /// after those checks pass.
        /// </summary>
        private static bool get_db_root_params( Dictionary<string, string> p_paraDictionary, out string p_root_username, out string p_root_password,
            out string p_host_port, out string p_mysqldir, out bool p_mariadb10 )
        {
            p_host_port = null;

            p_paraDictionary.TryGetValue( "--rusr", out p_root_username );
            p_paraDictionary.TryGetValue( "--root", out p_root_password );

            string host_name;
            p_paraDictionary.TryGetValue( "--host", out host_name );
            string port_number;
            p_paraDictionary.TryGetValue( "--port", out port_number );
            p_paraDictionary.TryGetValue( "--mysql", out p_mysqldir );

            // Only the presence of --mariadb10 counts, not its stored value.
            p_mariadb10 = p_paraDictionary.ContainsKey( "--mariadb10" );

            if( p_root_username == null )
                p_root_username = "root";
            if( p_root_password == null )
            {
                Console.WriteLine( "Root password must be specified via --root." );
                return false;
            }
            if( host_name == null )
                host_name = "localhost";
            if( port_number == null )
                port_number = "3306";
            if( p_mysqldir == null )
            {
                Console.WriteLine( "mysql folder must be specified via --mysql (\\bin\\mysql will be added)." );
                return false;
            }

            // With no --host or --port this gives --host "localhost" --port "3306".
            p_host_port = "--host " + quote_arg( host_name ) + " --port " + quote_arg( port_number );

            return true;
        }

        /// <summary>
        /// Falls back to the built-in default user. The password and the database name have no
        /// default and must be given with --pass and --DB.
        /// </summary>
        private static bool get_db_access_params( Dictionary<string, string> p_paraDictionary, out string p_user_username,
            out string p_user_password, out string p_database_name )
        {
            p_paraDictionary.TryGetValue( "--user", out p_user_username );
            p_paraDictionary.TryGetValue( "--pass", out p_user_password );
            p_paraDictionary.TryGetValue( "--DB", out p_database_name );

            if( p_user_username == null )
                p_user_username = "dorvotro";
            if( p_user_password == null )
            {
                Console.WriteLine( "Database user password must be specified via --pass." );
                return false;
            }
            if( p_database_name == null )
            {
                Console.WriteLine( "Database name must be specified via --DB." );
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs mysql from &lt;p_mysqldir&gt;/bin with one --execute statement and returns true
        /// only on exit code 0. The --password option is left out when the password is empty, so an
        /// account that still has no password can log in. p_error receives the process's error
        /// output.
        /// </summary>
        private static bool xqt_mysql( string p_mysqldir, string p_username, string p_password, string p_host_port, string p_command, out string p_error )
        {
            string command_args = " --user=" + quote_arg( p_username );
            if( !string.IsNullOrEmpty( p_password ) )
                command_args = command_args + " --password=" + quote_arg( p_password );
            // For user root, an empty password and command drop database if exists test, the
            // arguments are --user="root" --host "localhost" --port "3306" --execute="drop
            // database if exists test".
            command_args = command_args + " " + p_host_port + " --execute=" + quote_arg( p_command );

            string output;
            int process_status = Xqt_program.execute( Path.Combine( p_mysqldir, "bin", "mysql" ), command_args, null, out output, out p_error );

            return process_status == 0;
        }

        /// <summary>
        /// Runs mysqladmin from &lt;p_mysqldir&gt;/bin. Unlike xqt_mysql, --password is always
        /// passed, even when it is empty. p_command is appended unquoted, so it may hold several
        /// words.
        /// </summary>
        private static bool xqt_mysqladmin( string p_mysqldir, string p_username, string p_password, string p_host_port, string p_command )
        {
            string command_args = " --user=" + quote_arg( p_username ) + " --password=" + quote_arg( p_password ) + " " + p_host_port + " " + p_command;

            string output;
            string error;
            int process_status = Xqt_program.execute( Path.Combine( p_mysqldir, "bin", "mysqladmin" ), command_args, null, out output, out error );

            return process_status == 0;
        }

        /// <summary>
        /// Escapes a value for a single-quoted MySQL literal: each backslash is doubled and each
        /// quote becomes two quotes, so O'Neil\x becomes O''Neil\\x. Null stays null, which string
        /// concatenation then turns into an empty literal.
        /// </summary>
        private static string sql_string( string p_value )
        {
            return p_value == null ? p_value : p_value.Replace( "\\", "\\\\" ).Replace( "'", "''" );
        }

        /// <summary>
        /// Doubles each backtick so the value can sit between backticks as a MySQL identifier; a`b
        /// becomes a``b. It adds no surrounding backticks itself.
        /// </summary>
        private static string sql_identifier( string p_value )
        {
            return p_value == null ? p_value : p_value.Replace( "`", "``" );
        }

        /// <summary>
        /// Wraps a value in double quotes for a Windows command line. Backslashes are counted and
        /// held back. Before a quote they are doubled and one more escapes the quote; before any
        /// other character they are written unchanged; at the end they are doubled so the closing
        /// quote stays a delimiter. For example, a"b becomes "a\"b" and C:\dir\ becomes "C:\dir\\".
        /// Null counts as empty and yields "".
        /// </summary>
        private static string quote_arg( string p_value )
        {
            StringBuilder quoted = new StringBuilder( "\"" );
            int backslashes = 0;
            foreach( char c in p_value ?? "" )
            {
                if( c == '\\' )
                {
                    ++backslashes;
                    continue;
                }
                quoted.Append( '\\', c == '"' ? backslashes * 2 + 1 : backslashes );
                quoted.Append( c );
                backslashes = 0;
            }
            quoted.Append( '\\', backslashes * 2 ).Append( '"' );
            return quoted.ToString();
        }

        /// <summary>
        /// Database context used only by execute_load_param_names; the base receives null as its
        /// first argument and the ODBC connection string as the second. The two set properties are
        /// the tables that insert_job_ticket_params_into_db reads with find_single and writes with
        /// insert_record and update_record.
        /// </summary>
        public class Ctw_maintenance_db_context : Dorvotro_db_context
        {
            public Ctw_maintenance_db_context( string p_odbc_connection_string )
                : base( null, p_odbc_connection_string )
            {}

            public Dorvotro_db_set<Ctw_ParameterType> ParameterTypes { get; set; }

            public Dorvotro_db_set<Ctw_ParameterName> ParameterNames { get; set; }
        }

    }
}
