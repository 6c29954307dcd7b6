/*
 * Tests the workflow maintenance helpers against real databases. Each test builds a new ctw
 * database with make_db, feeds workflow XML through import, and checks the result with backup or
 * column. import calls the helpers in a fixed order: the parsing helpers first, then SaveToDb,
 * then Exceptionhelper, which gives the status and handles the rollback; all of them share one
 * parameter dictionary and one set of lists. One StringBuilder serves as the log for every call in
 * a test, so an empty log at the end means no step wrote anything to it. The tests sit in the
 * CTuner.net.DB collection, and the assembly turns off test parallelization.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Linq;
using CTuner.net;
using Ctw_maintenance;
using Dorvotro.ColorTunerWeb;
using Dorvotro.DB_interface;
using Xunit;

namespace Dorvotro.Tests
{
    /// <summary>The workflow verbs' helpers, called as Program.cs calls them, on fresh ctw databases.</summary>
    [Collection("CTuner.net.DB")]
    public class WorkflowTests
    {
        /// <summary>A workflow as ExportHelper writes it with backup semantics.</summary>
        internal const string k_workflow = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<ORISDATA version=""1.0"">
  <meta><description>TALNENIX-DORVOTRO Workflow</description><timestamp zone=""GMT"">2024-01-01 00:00:00</timestamp><watchedfolder /></meta>
  <workflowtype>
    <internalname>CT60_PROOF</internalname><name>CT6.0 Proof Workflow</name><description>Proof queue</description>
    <workflowclass>TALNENIX_CT60_WORKFLOW</workflowclass><taskrequirehost /><options>none</options>
    <jobtrackingdsn null=""true"" /><workflowstartnodeid null=""true"">1</workflowstartnodeid>
    <delete_success_afterseconds>3600</delete_success_afterseconds><delete_error_afterseconds null=""true"" />
    <maxtaskstotalcount>8</maxtaskstotalcount><maxtasksperjobcount>3</maxtasksperjobcount><maxserverhog>10</maxserverhog>
    <workflownodes>
      <workflownode nodeid=""1"">
        <internalname>INPUT</internalname><name /><printer /><description>Input</description><options>none</options>
        <reqfiledownloadpriv>1</reqfiledownloadpriv><hotfolderspec>in</hotfolderspec><inputfolder>C:\jobs\in</inputfolder><tempfolder />
        <filestabilityseconds>5</filestabilityseconds><filenameignoreregex /><filenameincluderegex>.</filenameincluderegex>
        <filenameexcluderegex>^$</filenameexcluderegex><linkvalidatemilliseconds>100</linkvalidatemilliseconds><taskrequirehost />
        <jobtrackingdsn null=""true"" /><jobplancondition>jobcond_none</jobplancondition><jobversionoption>jobvers_use_recent</jobversionoption>
        <application>
          <actiontype>action_none</actiontype><progfilename>ctw_maintenance.exe</progfilename><successcodes>code==0</successcodes>
          <failurecodes /><warningcodes>0</warningcodes><filenameexcludecharset /><options>none</options><priority>normal</priority>
          <loadbalancetype>none</loadbalancetype><loadbalancelimit>0</loadbalancelimit><loadlimitoption>none</loadlimitoption>
          <description>Proof it</description><maxtaskstotalcount>2</maxtaskstotalcount>
          <arguments>
            <parameter position=""1""><type>par_hot_none</type><options>none</options><value xml:space=""preserve"">pl_sub_hfm_any_to_proof</value><importedvalue xml:space=""preserve"" /></parameter>
            <parameter position=""2""><type>par_hot_none</type><options>none</options><value xml:space=""preserve"">%f</value><importedvalue xml:space=""preserve"">x</importedvalue></parameter>
          </arguments>
        </application>
        <timerintervalseconds /><usertriggermenutext /><maxtaskstotalcount>2</maxtaskstotalcount>
        <jobstatuscmds>
          <program name=""done""><statement label=""1""><operation xml:space=""preserve"">none</operation><options xml:space=""preserve"">none</options><triggeronobjectkind xml:space=""preserve"">1</triggeronobjectkind><applytoobjectkind xml:space=""preserve"" /><name xml:space=""preserve"">state</name><value xml:space=""preserve"">ok</value><message xml:space=""preserve"" /><extrasql xml:space=""preserve"" /><comment xml:space=""preserve"">first</comment></statement></program>
        </jobstatuscmds>
        <workflowparameters>
          <parameter name=""mail_recipient"" kind=""1"" scope=""local""><typeref name=""text"" basetype=""string"" /><options>0</options><defaultvalue xml:space=""preserve"">a@b.c</defaultvalue><description xml:space=""preserve"">Recipient</description><accessmoderead>3</accessmoderead><accessmodewrite>3</accessmodewrite><orderofpresentation>1.5</orderofpresentation><allowmodcondition /><helptext xml:space=""preserve"" /></parameter>
        </workflowparameters>
      </workflownode>
      <workflownode nodeid=""2"">
        <internalname>PROOF</internalname><name>Proof</name><printer /><description>Print</description><options>none</options>
        <reqfiledownloadpriv>1</reqfiledownloadpriv><hotfolderspec /><inputfolder /><tempfolder /><filestabilityseconds>1</filestabilityseconds>
        <filenameignoreregex /><filenameincluderegex>.</filenameincluderegex><filenameexcluderegex>^$</filenameexcluderegex>
        <linkvalidatemilliseconds>0</linkvalidatemilliseconds><taskrequirehost /><jobtrackingdsn null=""true"" />
        <jobplancondition>jobcond_none</jobplancondition><jobversionoption>jobvers_use_recent</jobversionoption>
        <timeissuedapplication>
          <actiontype>action_none</actiontype><progfilename>clean.exe</progfilename><successcodes>code==0</successcodes><failurecodes />
          <warningcodes>0</warningcodes><filenameexcludecharset /><options>none</options><priority>normal</priority><loadbalancetype>none</loadbalancetype>
          <loadbalancelimit>0</loadbalancelimit><loadlimitoption>none</loadlimitoption><description /><maxtaskstotalcount /><arguments />
        </timeissuedapplication>
        <timerintervalseconds>60</timerintervalseconds><usertriggermenutext>Print</usertriggermenutext><maxtaskstotalcount>2</maxtaskstotalcount>
        <jobstatuscmds />
        <workflowparameters>
          <parameter name=""CT60_PROOF_COPIES"" kind=""1"" scope=""hotfolder""><options>0</options><defaultvalue xml:space=""preserve"">2</defaultvalue><description xml:space=""preserve"" /><accessmoderead>3</accessmoderead><accessmodewrite>3</accessmodewrite><orderofpresentation>0</orderofpresentation><allowmodcondition /><helptext xml:space=""preserve"" /></parameter>
        </workflowparameters>
      </workflownode>
    </workflownodes>
    <workflowpaths>
      <workflowpath fromnodeid=""1"" tonodeid=""2"" pathusage=""success"" loadnodeid="""" linknodeid=""2""><filenameregex /><fileoutputfolder>out</fileoutputfolder><fileoutputname /><loadbalancefolder /><linkoutputfolder /><options>none</options><description>next</description></workflowpath>
      <workflowpath fromnodeid=""2"" tonodeid=""0"" pathusage=""error"" loadnodeid="""" linknodeid=""""><filenameregex /><fileoutputfolder /><fileoutputname /><loadbalancefolder /><linkoutputfolder /><options>none</options><description /></workflowpath>
    </workflowpaths>
    <workflowparameters>
      <parameter name=""print_proof"" kind=""1"" scope=""workflow""><typeref name=""text"" basetype=""string"" /><options>0</options><defaultvalue xml:space=""preserve"">/BIN=SHEET</defaultvalue><description xml:space=""preserve"">Options</description><accessmoderead>3</accessmoderead><accessmodewrite>3</accessmodewrite><orderofpresentation>0</orderofpresentation><allowmodcondition /><helptext xml:space=""preserve"">help</helptext></parameter>
    </workflowparameters>
  </workflowtype>
  <parametertype name=""text"" basetype=""string"" />
</ORISDATA>";

        /// <summary>A fresh ctw database with the parameter type the workflow uses, as load_param_names leaves it.</summary>
        static CtwMaintenanceDbInterface make_db(StringBuilder p_log)
        {
            // TestDb.Create adds "_" and eight hex digits of a new Guid to "wf", so every call
            // gets its own empty database and no test sees rows from another.
            string cs = TestDb.Create("wf");
            string sql_code, err;
            // Assert.True shows err as the failure message, so a failed table build reports the
            // updater's own text.
            DB_struct_updater.update_ctw_db_tables(true, cs, out sql_code, out err);
            Assert.True(string.IsNullOrEmpty(err), err);
            DB.init_db(cs);
            var db = new CtwMaintenanceDbInterface(p_log, cs);
            // Registers the type named 'text', which the workflow's typeref elements point to;
            // with no other type stored, any other typeref name has no type to match.
            db.ExecuteNonQuery("INSERT INTO TParameterType (AttributeType, Value, Description) VALUES (1, '1', 'text')");
            // Node IDs that differ from the nodeids of the file.
            db.ExecuteNonQuery("ALTER TABLE TWorkflowNode AUTO_INCREMENT = 10");
            return db;
        }

        /// <summary>Program.execute_import's steps; p_set holds the --set values.</summary>
        static int import(CtwMaintenanceDbInterface p_db, StringBuilder p_log, string p_xml, string p_verb, Dictionary<string, string> p_set = null)
        {
            // Copies p_set so the caller's dictionary is left as it was; a p_set that already
            // holds "Verb" makes the initializer's Add throw an ArgumentException.
            var para = new Dictionary<string, string>(p_set ?? new Dictionary<string, string>()) { { "Verb", p_verb } };
            string name, workflowclass, updated_name;
            // name and workflowclass stay null when no --set value gave them, and are handed on as
            // null.
            para.TryGetValue("name", out name);
            para.TryGetValue("workflowclass", out workflowclass);
            XDocument document = XDocument.Parse(p_xml);
            var ws = new Ctw_WorkflowType();
            var wfn_list = new List<CT_workflownode>();
            var sms_list = new List<CT_application>();
            var des_list = new List<CT_application>();
            var sms_list_clean = new List<CT_application>();
            var apa_list = new List<CT_applparameter>();
            var jobstatuscmd_list = new List<CT_jobstatuscmd>();
            var workflowpath_list = new List<CT_workflowpath>();
            var parameternames_list = new List<CT_parametername>();
            // The same rollback dictionary goes to SaveToDb and then to HandleImportException, so
            // both calls work on one shared state.
            var rollback = new Dictionary<string, string>();
            // The lists start empty and are filled in document order by these helpers; SaveToDb
            // needs all of them, so it has to run after every helper.
            WorkFlowTypeHelper.FetchWorkFlowType(document, ws, name, workflowclass, p_log);
            WorkFlowNodesHelper.ImportWorkFlowNodes(document, wfn_list, sms_list, des_list, sms_list_clean, new List<CT_printer>(), jobstatuscmd_list, apa_list, para);
            WorkflowPathsHelper.ImportWorkflowPaths(document, workflowpath_list);
            JobTicketParameterHelper.ImportJobTicketParameters(document, para, parameternames_list, "workflow");
            new ImportDbhelper().SaveToDb(ws, out updated_name, p_db, rollback, sms_list, apa_list, des_list, sms_list_clean, wfn_list, para,
                jobstatuscmd_list, workflowpath_list, parameternames_list);
            // The tests read 0 as success; the test with a missing internal name expects 1.
            return new Exceptionhelper().HandleImportException(p_log, rollback, p_db, updated_name);
        }

        /// <summary>Program.execute_export with backup semantics; the document without its timestamp.</summary>
        static string backup(CtwMaintenanceDbInterface p_db, StringBuilder p_log, string p_name)
        {
            // GetTempFileName creates an empty file under a unique name, and the export writes
            // into it.
            string file = Path.GetTempFileName();
            // The workflow is looked up by its display name, and int.Parse turns the scalar into
            // the ID the export needs.
            int id = int.Parse(p_db.ExecuteScalar("SELECT ID FROM TWorkflowType WHERE Name = '" + p_name + "'"));
            Assert.Equal(0, new ExportHelper().jm_maint_workflow_export(id, true, null, file, p_db, p_log, new ImportDbhelper()));
            XDocument document = XDocument.Load(file);
            File.Delete(file);
            // The timestamp differs on every export, so it is removed before documents are
            // compared.
            document.Descendants("timestamp").Remove();
            return document.ToString();
        }

        /// <summary>
        /// Collects the first column of every row as a string, in the order the query returns the
        /// rows.
        /// </summary>
        static string[] column(CtwMaintenanceDbInterface p_db, string p_sql)
        {
            var reader = p_db.ExecuteQuery(p_sql);
            var values = new List<string>();
            while (reader.Read())
                values.Add(reader[0].ToString());
            return values.ToArray();
        }

        [Fact]
        public void An_exported_workflow_imported_into_an_empty_database_exports_the_same()
        {
            var log = new StringBuilder();
            CtwMaintenanceDbInterface db = make_db(log);
            // A status of 0 alone is not enough; the export below must also match the input.
            Assert.Equal(0, import(db, log, k_workflow, "import"));
            string exported = backup(db, log, "CT6.0 Proof Workflow");
            XDocument expected = XDocument.Parse(k_workflow);
            expected.Descendants("timestamp").Remove();
            // XDocument.ToString leaves out the XML declaration, so only the elements and
            // attributes are compared.
            Assert.Equal(expected.ToString(), exported);

            // A second new database checks that an exported file imports and exports again
            // unchanged, with no drift between round trips.
            db = make_db(log);
            Assert.Equal(0, import(db, log, exported, "import"));
            Assert.Equal(exported, backup(db, log, "CT6.0 Proof Workflow"));
            // The log is shared by both databases, so it stays empty only when all four imports
            // and exports wrote nothing.
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void Restore_renames_the_workflow_of_the_same_name_and_imports_the_new_one()
        {
            var log = new StringBuilder();
            CtwMaintenanceDbInterface db = make_db(log);
            Assert.Equal(0, import(db, log, k_workflow, "import"));
            // The restore runs on a database that already holds the same workflow, so it has to
            // deal with the name clash.
            Assert.Equal(0, import(db, log, k_workflow, "restore"));
            // Ordered by workflow type ID: the older row has been renamed with the suffix #1 on
            // the workflow name, its internal name and the node name, and the newly imported row
            // keeps the plain names.
            Assert.Equal(new[] { "CT6.0 Proof Workflow#1 CT60_PROOF#1 Proof#1", "CT6.0 Proof Workflow CT60_PROOF Proof" }, column(db,
                "SELECT CONCAT_WS(' ', wt.Name, wt.InternalName, wn.Name) FROM TWorkflowType wt, TWorkflowNode wn WHERE wn.WorkflowTypeID = wt.ID AND wn.InternalName = 'PROOF' ORDER BY wt.ID"));
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void Upgrade_gives_a_printers_workflow_the_template_keeping_its_printer_and_display_name()
        {
            var log = new StringBuilder();
            CtwMaintenanceDbInterface db = make_db(log);
            Assert.Equal(0, import(db, log, k_workflow, "import"));
            // Adds a printer for the restore and the upgrade to attach to.
            db.ExecuteNonQuery("INSERT INTO TPrinter (Manufacturer, Model, DeviceName, DisplayName, Capabilities) VALUES ('M', 'X', 'p1', 'p1', 'none')");
            string printer = db.ExecuteScalar("SELECT ID FROM TPrinter");
            // The node description "Print" occurs once in the file, in node PROOF, so "Old" marks
            // that node as coming from the queue copy and not from the template.
            string queue = k_workflow.Replace("<description>Print</description>", "<description>Old</description>")
                .Replace("<internalname>CT60_PROOF</internalname><name>CT6.0 Proof Workflow</name>", "<internalname>QUEUE_1</internalname><name>Queue 1</name>");
            // A first import of the queue, so that the restore below meets a name clash.
            Assert.Equal(0, import(db, log, queue, "import"));
            // The restore keeps the first copy as QUEUE_1#1 / "Queue 1#1".
            Assert.Equal(0, import(db, log, queue, "restore", new Dictionary<string, string> { { "printer.id", printer }, { "displayname", "Proof 1" } }));

            Assert.Equal(0, UpgradeHelper.Upgrade(log, db, printer, "CT6.0 Proof Workflow"));
            // Only rows whose node has this printer are selected. The upgrade renames the restored
            // copy to Queue 1#2 and keeps its "Old" description; the new row takes the template's
            // "Print" and keeps the display name "Proof 1".
            Assert.Equal(new[] { "Queue 1#2 QUEUE_1#2 Old Proof 1#2", "Queue 1 QUEUE_1 Print Proof 1" }, column(db,
                "SELECT CONCAT_WS(' ', wt.Name, wt.InternalName, wn.Description, wn.Name) FROM TWorkflowType wt, TWorkflowNode wn WHERE wn.WorkflowTypeID = wt.ID AND wn.PrinterID = " + printer + " ORDER BY wt.ID"));
            Assert.Equal("", log.ToString());
        }

        [Fact]
        public void A_parameter_of_an_unknown_type_is_skipped_and_the_parameters_after_it_are_imported()
        {
            var log = new StringBuilder();
            CtwMaintenanceDbInterface db = make_db(log);
            Assert.Equal(0, import(db, log, k_workflow.Replace(@"<typeref name=""text"" basetype=""string"" /><options>0</options><defaultvalue xml:space=""preserve"">a@b.c",
                @"<typeref name=""nosuch"" basetype=""string"" /><options>0</options><defaultvalue xml:space=""preserve"">a@b.c"), "import"));
            // Names are stored as name@workflowclass::node internal name, with an empty node part
            // for workflow scope. mail_recipient is missing, while the parameters after it in the
            // file are present.
            Assert.Equal(new[] { "CT60_PROOF_COPIES@TALNENIX_CT60_WORKFLOW::PROOF", "print_proof@TALNENIX_CT60_WORKFLOW::" }, column(db, "SELECT Name FROM TParameterName ORDER BY ID"));
        }

        [Fact]
        public void An_import_file_without_a_nodes_internal_name_reports_it_and_rolls_back()
        {
            var log = new StringBuilder();
            CtwMaintenanceDbInterface db = make_db(log);
            // Without INPUT's internal name the insert fails in the database, and the import
            // returns 1.
            Assert.Equal(1, import(db, log, k_workflow.Replace("<internalname>INPUT</internalname>", ""), "import"));
            Assert.Contains("Column 'InternalName' cannot be null", log.ToString());
            // The query returns a single row, the sum of five counts, so "0" means that each of
            // the five tables is empty after the rollback.
            Assert.Equal(new[] { "0" }, column(db, "SELECT (SELECT COUNT(*) FROM TWorkflowType) + (SELECT COUNT(*) FROM TWorkflowNode) + " +
                "(SELECT COUNT(*) FROM TApplication) + (SELECT COUNT(*) FROM TUserGroup) + (SELECT COUNT(*) FROM TParameterName)"));
        }
    }
}
