/*
 * For each workflownode element at any depth, ImportWorkFlowNodes adds one node row. It then
 * appends the node's printer, its applications and their arguments, and its job-status statements
 * to the caller's lists. The lists are only appended to, so across nodes they grow in document
 * order. ImportApplication runs once per application tag and sorts each application into that
 * kind's list. All arguments go into the one shared list. The printer.id entry is read once,
 * before the loop, and decides for every node whether it gets a printer query.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Dorvotro.ColorTunerWeb;

namespace Ctw_maintenance
{
    /// <summary>
    /// Reads the workflownode elements of a file that ExportHelper wrote. Everything read keeps the
    /// node's nodeid in m_NODEID, and applications and their arguments also their tag in
    /// m_ARGUMENTTYPE, by which SaveToDb links them once the rows have IDs.
    /// </summary>
    public static class WorkFlowNodesHelper
    {
        /// <summary>
        /// Applications go to the list of their kind: application, timeissuedapplication or
        /// userissuedapplication. A printer element with content goes to p_printers. --set
        /// printer.id binds that printer to the proof node (internal name PROOF, or PROOF#N), whose
        /// name SaveToDb then sets to --set displayname; without it no node gets a printer.
        /// </summary>
        public static void ImportWorkFlowNodes(XDocument p_document, List<CT_workflownode> p_nodes, List<CT_application> p_applications,
            List<CT_application> p_time_issued_applications, List<CT_application> p_user_issued_applications, List<CT_printer> p_printers,
            List<CT_jobstatuscmd> p_status_cmds, List<CT_applparameter> p_arguments, Dictionary<string, string> p_paraDictionary)
        {
            string printerId;
            // TryGetValue leaves printerId null when the key is absent, which is what the
            // proof-node test below relies on.
            p_paraDictionary.TryGetValue("printer.id", out printerId);
            foreach (XElement node in p_document.Descendants("workflownode"))
            {
                // The node's nodeid is read once and copied into the node and into every printer
                // and statement row taken from it. A node without the attribute gives null in all
                // of them.
                string nodeId = (string)node.Attribute("nodeid");
                var item = new CT_workflownode();
                item.m_NODEID = nodeId;
                item.m_InternalName = (string)node.Element("internalname");
                // Node names are unique in a workflow, so an empty one is NULL.
                item.m_Name = string.IsNullOrEmpty((string)node.Element("name")) ? null : (string)node.Element("name");
                item.m_Description = (string)node.Element("description");
                item.m_Options = WorkFlowTypeHelper.ParseEnum<Db_workflow_node_options>((string)node.Element("options"));
                // Through GetValueOrDefault, these three fields get 0 whenever the parse yields no
                // value.
                item.m_ReqFileDownloadPriv = WorkFlowTypeHelper.ParseInt((string)node.Element("reqfiledownloadpriv")).GetValueOrDefault();
                item.m_HotfolderSpec = (string)node.Element("hotfolderspec");
                item.m_InputFolder = (string)node.Element("inputfolder");
                item.m_TempFolder = (string)node.Element("tempfolder");
                item.m_FileStabilitySeconds = WorkFlowTypeHelper.ParseUInt((string)node.Element("filestabilityseconds")).GetValueOrDefault();
                item.m_FilenameIgnoreRegex = (string)node.Element("filenameignoreregex");
                item.m_FilenameIncludeRegex = (string)node.Element("filenameincluderegex");
                item.m_FilenameExcludeRegex = (string)node.Element("filenameexcluderegex");
                item.m_LinkValidateMilliSeconds = WorkFlowTypeHelper.ParseUInt((string)node.Element("linkvalidatemilliseconds")).GetValueOrDefault();
                item.m_TaskRequireHost = (string)node.Element("taskrequirehost");
                item.m_JobTrackingDSN = (string)node.Element("jobtrackingdsn");
                item.m_JobPlanCondition = WorkFlowTypeHelper.ParseEnum<Db_workflow_node_job_plan_condition>((string)node.Element("jobplancondition"));
                item.m_JobVersionOption = WorkFlowTypeHelper.ParseEnum<Db_workflow_node_job_version_option>((string)node.Element("jobversionoption"));
                // Unlike the fields above, the timer interval and the task count keep the nullable
                // result, so they stay null when there is no value.
                item.m_TimerIntervalSeconds = WorkFlowTypeHelper.ParseUInt((string)node.Element("timerintervalseconds"));
                item.m_UserTriggerMenuText = (string)node.Element("usertriggermenutext");
                item.m_MaxTasksTotalCount = WorkFlowTypeHelper.ParseUInt((string)node.Element("maxtaskstotalcount"));
                // The ?? "" keeps a node without internalname from reaching Regex.IsMatch as null.
                // The anchored pattern matches PROOF and PROOF#3 but not PROOF#, PROOF2 or XPROOF.
                // Every matching node gets the query, so a workflow with both PROOF and PROOF#2
                // binds both of them.
                if (printerId != null && Regex.IsMatch(item.m_InternalName ?? "", "^PROOF(#[0-9]+)?$"))
                {
                    // The printer ID goes into the SQL text through ImportDbhelper.db_quote, not
                    // as it was typed.
                    item.m_query_for_printer_id = "SELECT ID FROM TPrinter WHERE ID = " + ImportDbhelper.db_quote(printerId);
                }
                p_nodes.Add(item);

                XElement printer = node.Element("printer");
                // An empty printer element, or one with only text, is skipped, and that node adds
                // nothing to p_printers.
                if (printer != null && printer.HasElements)
                {
                    p_printers.Add(new CT_printer {
                        m_Manufacturer = (string)printer.Element("manufacturer"),
                        m_Model = (string)printer.Element("model"),
                        m_DeviceKind = (string)printer.Element("devicekind"),
                        m_DeviceName = (string)printer.Element("devicename"),
                        m_DisplayName = (string)printer.Element("displayname"),
                        m_Capabilities = (string)printer.Element("capabilities"),
                        m_NODEID = nodeId });
                }

                // Each call reads only the elements of its own tag, so an application lands in
                // exactly one list. Their arguments all share p_arguments and are told apart by
                // m_ARGUMENTTYPE.
                ImportApplication(node, "application", p_applications, p_arguments);
                ImportApplication(node, "timeissuedapplication", p_time_issued_applications, p_arguments);
                ImportApplication(node, "userissuedapplication", p_user_issued_applications, p_arguments);

                // Only statements that are direct children of program, under jobstatuscmds, are
                // read. The program's name comes from the statement's parent, and the step from
                // the statement's label.
                foreach (XElement statement in node.Elements("jobstatuscmds").Elements("program").Elements("statement"))
                {
                    p_status_cmds.Add(new CT_jobstatuscmd {
                        m_PROGRAMNAME = (string)statement.Parent.Attribute("name"),
                        m_PROGRAMSTEP = (string)statement.Attribute("label"),
                        m_Operation = (string)statement.Element("operation"),
                        m_Options = (string)statement.Element("options"),
                        m_TriggerOnObjectKind = (string)statement.Element("triggeronobjectkind"),
                        m_ApplyToObjectKind = (string)statement.Element("applytoobjectkind"),
                        m_Name = (string)statement.Element("name"),
                        m_Value = (string)statement.Element("value"),
                        m_Message = (string)statement.Element("message"),
                        m_ExtraSQL = (string)statement.Element("extrasql"),
                        m_Comment = (string)statement.Element("comment"),
                        m_NODEID = nodeId });
                }
            }
        }

        /// <summary>The node's application element p_tag, if any, and its arguments in their order.</summary>
        private static void ImportApplication(XElement p_node, string p_tag, List<CT_application> p_applications, List<CT_applparameter> p_arguments)
        {
            string nodeId = (string)p_node.Attribute("nodeid");
            // Elements rather than Element, so several elements of the same tag each give their
            // own row.
            foreach (XElement application in p_node.Elements(p_tag))
            {
                p_applications.Add(new CT_application {
                    m_ActionType = (string)application.Element("actiontype"),
                    m_ProgFilename = (string)application.Element("progfilename"),
                    m_SuccessCodes = (string)application.Element("successcodes"),
                    m_FailureCodes = (string)application.Element("failurecodes"),
                    m_WarningCodes = (string)application.Element("warningcodes"),
                    m_FilenameExcludeCharSet = (string)application.Element("filenameexcludecharset"),
                    m_Options = (string)application.Element("options"),
                    m_Priority = (string)application.Element("priority"),
                    m_LoadBalanceType = (string)application.Element("loadbalancetype"),
                    m_LoadBalanceLimit = (string)application.Element("loadbalancelimit"),
                    m_LoadLimitOption = (string)application.Element("loadlimitoption"),
                    m_Description = (string)application.Element("description"),
                    m_MaxTasksTotalCount = (string)application.Element("maxtaskstotalcount"),
                    m_NODEID = nodeId,
                    m_ARGUMENTTYPE = p_tag });
                // The arguments are appended in document order. Their position attribute is stored
                // as text and is neither checked nor used for sorting.
                foreach (XElement argument in application.Elements("arguments").Elements("parameter"))
                {
                    // An argument carries only its node's ID and its application's tag, so these
                    // two fields are its whole link to the application row.
                    p_arguments.Add(new CT_applparameter {
                        m_Type = (string)argument.Element("type"),
                        m_Options = (string)argument.Element("options"),
                        m_Value = (string)argument.Element("value"),
                        m_ImportedValue = (string)argument.Element("importedvalue"),
                        m_POSITION = (string)argument.Attribute("position"),
                        m_NODEID = nodeId,
                        m_ARGUMENTTYPE = p_tag });
                }
            }
        }
    }
}
