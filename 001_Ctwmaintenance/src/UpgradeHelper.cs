using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Dorvotro.ColorTunerWeb;
using static CTuner.net.DB;

namespace Ctw_maintenance
{
    /// <summary>Brings printer workflows up to a template workflow, by exporting and restoring.</summary>
    public static class UpgradeHelper
    {
        /// <summary>
        /// Each workflow whose proof node (internal name PROOF or PROOF#N) is bound to printer
        /// p_printer_id, or to any printer when it is null, is replaced by the template workflow
        /// p_template_name: the template is exported, then restored under the workflow's name and
        /// internal name with --set printer.id and displayname of the old proof node. The restore
        /// keeps the old workflow, renamed to name#N; workflows so renamed and the template are not
        /// upgraded. The first workflow that fails is rolled back and ends the upgrade.
        /// </summary>
        public static int Upgrade(StringBuilder p_log, CtwMaintenanceDbInterface p_db, string p_printer_id, string p_template_name)
        {
            string err;
            List<Ctw_WorkflowType> workflows = g_db_context.WorkflowTypes.find_list("", out err) ?? new List<Ctw_WorkflowType>();
            p_log.Append(err);
            List<Ctw_WorkflowNode> proofNodes = g_db_context.WorkflowNodes.find_list("WHERE PrinterID IS NOT NULL AND InternalName REGEXP \"^PROOF(#[0-9]+)?$\"", out err) ?? new List<Ctw_WorkflowNode>();
            p_log.Append(err);
            Ctw_WorkflowType template = workflows.Find(w => w.m_Name == p_template_name);
            if (template == null)
            {
                p_log.Append("Template workflow \"" + p_template_name + "\" not found.");
                Console.WriteLine(p_log);
                return Exceptionhelper.HandleUpgradeException(p_log);
            }

            string templateFile = Path.GetTempFileName();
            if (new ExportHelper().jm_maint_workflow_export(template.m_ID, false, null, templateFile, p_db, p_log, new ImportDbhelper()) == 0)
            {
                XDocument document = XDocument.Load(templateFile);
                foreach (Ctw_WorkflowNode proofNode in proofNodes)
                {
                    Ctw_WorkflowType workflow = workflows.Find(w => w.m_ID == proofNode.m_WorkflowTypeID);
                    if (workflow == template || Regex.IsMatch(workflow.m_Name, "#[0-9]+$") ||
                        (p_printer_id != null && proofNode.m_PrinterID.ToString() != p_printer_id))
                        continue;

                    var paraDictionary = new Dictionary<string, string> { { "Verb", "restore" }, { "name", workflow.m_Name },
                        { "displayname", proofNode.m_Name }, { "printer.id", proofNode.m_PrinterID.ToString() } };
                    Ctw_WorkflowType ws = new Ctw_WorkflowType();
                    var wfn_list = new List<CT_workflownode>();
                    var application_list = new List<CT_application>();
                    var time_issued_application_list = new List<CT_application>();
                    var user_issued_application_list = new List<CT_application>();
                    var apa_list = new List<CT_applparameter>();
                    var jobstatuscmd_list = new List<CT_jobstatuscmd>();
                    var workflowpath_list = new List<CT_workflowpath>();
                    var rollback = new Dictionary<string, string>();
                    string updatedName;
                    WorkFlowTypeHelper.FetchWorkFlowType(document, ws, workflow.m_Name, null, p_log);
                    ws.m_InternalName = workflow.m_InternalName;
                    WorkFlowNodesHelper.ImportWorkFlowNodes(document, wfn_list, application_list, time_issued_application_list, user_issued_application_list, new List<CT_printer>(),
                        jobstatuscmd_list, apa_list, paraDictionary);
                    WorkflowPathsHelper.ImportWorkflowPaths(document, workflowpath_list);
                    // The template is exported without its parameters, which belong to the class.
                    new ImportDbhelper().SaveToDb(ws, out updatedName, p_db, rollback, application_list, apa_list, time_issued_application_list, user_issued_application_list, wfn_list,
                        paraDictionary, jobstatuscmd_list, workflowpath_list, new List<CT_parametername>());
                    if (new Exceptionhelper().HandleImportException(p_log, rollback, p_db, updatedName) != 0)
                        break;
                }
            }
            File.Delete(templateFile);
            return Exceptionhelper.HandleUpgradeException(p_log);
        }
    }
}
