/*
 * Builds an XML document that describes one workflow type and saves it to a file.
 * jm_maint_workflow_export asks GetWorkflowDom for the document, which adds a meta section and
 * then goes down through the workflow type, its nodes, paths, job status commands, printers and
 * applications; with backup semantics it also adds job ticket parameters and their parameter
 * types. Node database IDs are renumbered 1, 2, 3… in importDbhelper.MappedNodeid, so the nodes
 * must be written before the start node reference and the paths that look them up. The parameter
 * type IDs seen while writing parameters are gathered in a shared dictionary and written last.
 * Problems are collected in errorMsg, which decides whether the file is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorvotro.DB_interface;
using Dorvotro.ColorTunerWeb;
using CTuner;
using static CTuner.net.DB;
using System.Xml;


namespace Ctw_maintenance
{
    public class ExportHelper
    {

        /// <summary>
        /// Returns 0 after saving the document to p_output_file, or 1 after printing errorMsg; the
        /// caller's errorMsg may already hold text, which also stops the save.
        /// </summary>
        public int jm_maint_workflow_export(int p_workflow_type_id, bool p_backup_semantics,
            string p_watched_folder, string p_output_file, CtwMaintenanceDbInterface ctwMaintenanceDbInterface,
            StringBuilder errorMsg, ImportDbhelper importDbhelper)
        {
            // Lookup failures from the workflow-type and node queries go into this local builder;
            // only errorMsg decides whether the file is written.
            var _error = new StringBuilder();
            var doc = GetWorkflowDom(p_workflow_type_id, p_backup_semantics, p_watched_folder, ctwMaintenanceDbInterface, errorMsg,
                importDbhelper, _error);
            if (errorMsg.Length <= 0)
            {
                doc.Save(p_output_file);
                
                return 0;
            }
            else
            {
                Console.WriteLine(errorMsg);
              
                return 1;
            }
        }
        /// <summary>
        /// Returns the whole document: an XML declaration, then an ORISDATA root holding meta, the
        /// workflowtype subtree and, with backup semantics, parametertype elements after it.
        /// </summary>
        private XmlDocument GetWorkflowDom
            (int p_workflow_type_id, bool p_backup_semantics, string p_watched_folder,
            CtwMaintenanceDbInterface ctwMaintenanceDbInterface, StringBuilder errorMsg, ImportDbhelper importDbhelper,
            StringBuilder _error)
        {
            var workflowExporterDict = new Dictionary<string, string>();
            XmlDocument doc = new XmlDocument();
            var docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            // tagTolower is false here, so the root keeps the upper-case name ORISDATA; every
            // other element name in this class is lower-cased by default.
            var rootNode = DorvotroDataXmlNode(doc, "ORISDATA", "version", "1.0", null, false);
            var metanode = rootNode.AppendChild(DorvotroDataXmlNode(doc, "meta"));
            metanode.AppendChild(DorvotroDataXmlNode(doc, "description", null, null, "TALNENIX-DORVOTRO Workflow"));
            // The time is formatted as year-month-day hour:minute:second text.
            metanode.AppendChild(DorvotroDataXmlNode(doc, "timestamp", "zone", "GMT", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            // COMPUTERNAME is normally set only on Windows; where it is missing the hostname
            // element is left out.
            string hostname = Environment.GetEnvironmentVariable("COMPUTERNAME");
            if (hostname != null)
            {
                metanode.AppendChild(DorvotroDataXmlNode(doc, "hostname", null, null, hostname));
            }
            metanode.AppendChild(DorvotroDataXmlNode(doc, "watchedfolder", null, null, p_watched_folder));
            DomAppendWorkflowType(rootNode, p_workflow_type_id, ctwMaintenanceDbInterface, doc, p_backup_semantics
                , workflowExporterDict, importDbhelper, _error);
            // DomAppendWorkflowType adds no workflowtype element when the lookup fails, so its
            // absence is how a missing type is found; the lookup works because the element name is
            // lower-cased.
            if (rootNode["workflowtype"] == null)
            {
                errorMsg.Append("Workflow type ID=" + p_workflow_type_id + " not found.");
            }
            // This has to run after DomAppendWorkflowType, since the parameter writers fill
            // workflowExporterDict with the type IDs used here.
            if (p_backup_semantics)
            {
                DomAppendJobticketParamTypes(rootNode, workflowExporterDict, ctwMaintenanceDbInterface, errorMsg, doc);
            }
                // The declaration has to be the first node of an XmlDocument, so it goes in before
                // the root element.
                doc.AppendChild(docNode);
            doc.AppendChild(rootNode);
            return doc;

        }
        /// <summary>
        /// Writes one parametertype element per type ID gathered in workflowExporterDict, with an
        /// attr child for each further row of that type.
        /// </summary>
        private static void DomAppendJobticketParamTypes
            (XmlElement parentElem, Dictionary<string, string> workflowExporterDict,
            CtwMaintenanceDbInterface ctwMaintenanceDbInterface, StringBuilder errorMsg, XmlDocument doc)
        {


            // With no parameters written, or no backup semantics, there is nothing to add.
            if (workflowExporterDict.Count <= 0)
                return;

            var newList = workflowExporterDict.Keys.ToList();
            // A parameter with no joined type puts an empty key in the dictionary, so empty keys
            // are dropped here; keys {"", "12", "15"} become "12,15". If only empty keys are left,
            // no query is run.
            var newString = String.Join(",", newList.Where(x => !string.IsNullOrEmpty(x)));
            if (string.IsNullOrEmpty(newString))
                return;
            // Rows are grouped by ID. Inside an ID, the IF puts positive attribute types first in
            // ascending order and maps zero or negative x to 1000-x, so 3 sorts before 0 (1000)
            // and 0 before -2 (1002); enum rows therefore come after the plain attributes.
            string paramTypesQuery =
                "SELECT ID,AttributeType,Value,Description,EmbeddedScalarType,EmbeddedBrowseInfo " +
                "FROM TParameterType " +
                "WHERE ID IN (" + newString + ") " +
                "ORDER BY ID,IF(AttributeType>0,AttributeType,1000-AttributeType),Value";
            var ptRes = ctwMaintenanceDbInterface.ExecuteQuery(paramTypesQuery);

            // curTypeID starts as a value no ID can equal, so the first row always opens a new
            // type.
            var curTypeID = "undef";
            XmlNode curTypeNode = null;
            while (ptRes.Read())
            {
                var ptId = ptRes["ID"].ToString();
                string attrType;
                XmlNode attrNode;
                // The first row of each ID has to be the name row (AttributeType equal to
                // Scalar_attr_type.Type); its Description becomes the type name and its Value
                // becomes the base type.
                if (curTypeID != ptId)
                {
                    // Without a name row, curTypeID is not moved on, so each row of that ID
                    // arrives here and adds its own message.
                    if (ptRes["AttributeType"].ToString() != ((int)Scalar_attr_type.Type).ToString())
                    {
                        errorMsg.Append("Parameter Type ID=" + ptId + " has no name - ignored.");
                    }
                    else
                    {
                        var basetype = JobTicketParameterHelper.ConvertNumToScalarType(ptRes["Value"].ToString());
                        var typeName = JobTicketParameterHelper.ConvertStrToattrTypes(ptRes["AttributeType"].ToString());
                        XmlElement tempIdNode = doc.CreateElement("parametertype");
                        tempIdNode.SetAttribute("name", ptRes["Description"].ToString());
                        tempIdNode.SetAttribute("basetype", basetype);
                        // Later rows with this ID take the else branch and are added to
                        // curTypeNode as attr elements.
                        curTypeID = ptId;
                        curTypeNode = parentElem.AppendChild(tempIdNode);
                    }
                }
                else
                {
                    // This is reached only when curTypeID matches a row, which happens only after
                    // a name row has set curTypeNode.
                    if (curTypeNode == null)
                    {
                        errorMsg.Append("no current type for ID=" + curTypeID);
                        return;
                    }
                    // A negative attribute type is written as a literal enum name; -3 becomes
                    // "enum-3". Other values are converted by the helper.
                    if (Convert.ToInt32(ptRes["AttributeType"].ToString()) < 0)
                    {
                        attrType = "enum" + ptRes["AttributeType"];
                    }
                    else
                    {
                        attrType = JobTicketParameterHelper.ConvertStrToattrTypes(ptRes["AttributeType"].ToString());
                    }
                    attrNode = curTypeNode.AppendChild(DorvotroDataXmlNode(doc, "attr", "type",attrType, null, true));
                    // Every column of the row except ID and AttributeType becomes a child of attr,
                    // so new columns in the SELECT show up in the output without changes here.
                    for (int n = 0; n < ptRes.FieldCount; n++)
                    {
                        var pname = ptRes.GetName(n);
                        var pvalue = ptRes[n].ToString();


                        switch (pname)
                        {
                            case "ID":
                            case "AttributeType":
                                break;
                            case "EmbeddedScalarType":
                                // continue moves on to the next column, so an empty embedded
                                // scalar type or browse info writes no element at all.
                                if (string.IsNullOrEmpty(pvalue)) continue;
                                attrNode.AppendChild(DorvotroDataXmlNode(doc, pname, null, null,JobTicketParameterHelper.ConvertNumToScalarType(pvalue)));
                                break;
                            case "EmbeddedBrowseInfo":
                                if (string.IsNullOrEmpty(pvalue)) continue;
                                // xml:space="preserve" tells XML readers to keep the whitespace in
                                // these free-text values.
                                attrNode.AppendChild(DorvotroDataXmlNode(doc, pname, "xml:space", "preserve", pvalue));
                                break;
                            case "Value":
                            case "Description":
                                attrNode.AppendChild(DorvotroDataXmlNode(doc, pname, "xml:space", "preserve", pvalue));
                                break;
                            default:
                                attrNode.AppendChild(DorvotroDataXmlNode(doc, pname, null, null, pvalue));
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the workflow type through g_db_context and writes its fields, then its nodes,
        /// paths and, with backup semantics, its workflow-level parameters under one workflowtype
        /// element.
        /// </summary>
        private void DomAppendWorkflowType(XmlElement parentElem, int p_workflow_type_id, CtwMaintenanceDbInterface ctwMaintenanceDbInterface,
         XmlDocument doc, bool p_backup_semantics, Dictionary<string, string> workflowExporterDict,
         ImportDbhelper importDbhelper, StringBuilder _error)
        {
            string wfShowError ;
            // g_db_context is used here rather than the passed-in interface. If the type is not
            // found, the document keeps only the meta section, and GetWorkflowDom reports this
            // through errorMsg.
            Ctw_WorkflowType wft= g_db_context.WorkflowTypes.find_id(p_workflow_type_id, out wfShowError);
            if (wft == null)
            {
                _error.Append(wfShowError);
                Console.WriteLine("no such workflow");
                return;
            }
                
            // Element names are lower-cased by DorvotroDataXmlNode, so this element can be found
            // later as rootNode["workflowtype"].
            var wftNode = parentElem.AppendChild(DorvotroDataXmlNode(doc, "workflowtype", null, null, null));
            wftNode.AppendChild(DorvotroDataXmlNode(doc, "InternalName", null, null, wft.m_InternalName));
            wftNode.AppendChild(DorvotroDataXmlNode(doc, "Name", null, null, wft.m_Name));
            wftNode.AppendChild(DorvotroDataXmlNode(doc, "Description", null, null, wft.m_Description));
            wftNode.AppendChild(DorvotroDataXmlNode(doc, "WorkflowClass", null, null, wft.m_WorkflowClass));
            wftNode.AppendChild(DorvotroDataXmlNode(doc, "TaskRequireHost", null, null, wft.m_TaskRequireHost));
            wftNode.AppendChild(DorvotroDataXmlNode(doc, "Options", null, null, Dorvotro_db_context.enum_flags_to_string(wft.m_Options)));
            // These elements carry a null="true" attribute whatever value they hold; the text is
            // left out when the value is empty.
            wftNode.AppendChild(DorvotroDataXmlNode(doc, "JobTrackingDSN", "null", "true", wft.m_JobTrackingDSN));
            wftNode.AppendChild(DorvotroDataXmlNode(doc, "WorkflowStartNodeID", "null", "true", wft.m_WorkflowStartNodeID.ToString()));

            // Extra Elements
            wftNode.AppendChild(DorvotroDataXmlNode(doc,"Delete_Success_AfterSeconds", null, null,wft.m_Delete_Success_AfterSeconds.ToString()));
            wftNode.AppendChild(DorvotroDataXmlNode(doc,"Delete_Error_AfterSeconds", "null", "true",
                wft.m_Delete_Error_AfterSeconds.ToString()));
            wftNode.AppendChild(DorvotroDataXmlNode(doc, "MaxTasksTotalCount", null, null, wft.m_MaxTasksTotalCount.ToString()));
            wftNode.AppendChild(DorvotroDataXmlNode(doc, "MaxTasksPerJobCount", null, null, wft.m_MaxTasksPerJobCount.ToString()));
            wftNode.AppendChild(DorvotroDataXmlNode(doc, "MaxServerHog", null, null, wft.m_MaxServerHog.ToString()));

            // nodes
            var nodesNode = wftNode.AppendChild(DorvotroDataXmlNode(doc, "workflownodes", null, null, null));
            // The nodes must come before the start node lookup and the paths, since both read the
            // numbers the nodes put into importDbhelper.MappedNodeid.
            DomAppendWorkflowNodes(nodesNode, p_workflow_type_id, wft.m_WorkflowClass, ctwMaintenanceDbInterface, doc
                , p_backup_semantics, workflowExporterDict, importDbhelper, _error);
            // The start node is written as its nodeid, which the nodes have only now.
            if (wft.m_WorkflowStartNodeID.HasValue)
                wftNode["workflowstartnodeid"].InnerText = importDbhelper.MappedNodeid[wft.m_WorkflowStartNodeID.ToString()];

            // paths
            var pathsNode = wftNode.AppendChild(DorvotroDataXmlNode(doc, "workflowpaths", null, null, null));
            // Paths refer to nodes only by the numbers given in DomAppendWorkflowNodes, not by
            // database IDs.
            DomAppendWorkflowPaths(pathsNode, p_workflow_type_id, ctwMaintenanceDbInterface, doc, importDbhelper);
            // Passing the workflow class as the only scope selects "workflow" scope in
            // DomAppendJobticketParameter, or "global" if the class is empty.
            if (p_backup_semantics)
            {
                var parametersNode = wftNode.AppendChild(DorvotroDataXmlNode(doc, "workflowparameters", null, null, null));
                DomAppendJobticketParameter(parametersNode, wft.m_WorkflowClass, null, ctwMaintenanceDbInterface, doc,
                    workflowExporterDict);
            }
        }

        /// <summary>
        /// Writes one workflowpath element per path that starts at a node of this workflow type,
        /// with node IDs swapped for their exported node numbers.
        /// </summary>
        private void DomAppendWorkflowPaths(XmlNode parentElem, int p_workflow_type_id, CtwMaintenanceDbInterface ctwMaintenanceDbInterface,
            XmlDocument doc, ImportDbhelper importDbhelper) 
        {

            // The join to TWorkflowNode limits paths to those whose starting node belongs to this
            // workflow type. The ORDER BY keeps the output stable between exports.
            string gettingPathsQuery =
                "SELECT " +
                "wp.WorkflowNodeID as FromNodeID," +
                "wp.NextWorkflowNodeID as ToNodeID," +
                "wp.PathUsage," +
                "wp.FileNameRegex," +
                "wp.FileOutputFolder," +
                "wp.FileOutputName," +
                "wp.LoadWorkflowNodeID as LoadNodeID," +
                "wp.LoadBalanceFolder," +
                "wp.LinkWorkflowNodeID as LinkNodeID," +
                "wp.LinkOutputFolder," +
                "wp.Options," +
                "wp.Description " +
                "FROM TWorkflowNode wn, TWorkflowPath wp " +
                "WHERE wn.WorkflowTypeID = " + p_workflow_type_id + "   " +
                "AND wp.WorkflowNodeID = wn.ID " +
                "ORDER BY wp.WorkflowNodeID, wp.PathUsage, wp.NextWorkflowNodeID, wp.LoadWorkflowNodeID, wp.LinkWorkflowNodeID";
            var workflowPathResult = ctwMaintenanceDbInterface.ExecuteQuery(gettingPathsQuery);
            while (workflowPathResult.Read())
            {
                XmlElement tempPathNode = doc.CreateElement("workflowpath");
                if (!string.IsNullOrEmpty("FromNodeID"))
                {
                    tempPathNode.SetAttribute("fromnodeid", importDbhelper.MappedNodeid[workflowPathResult["FromNodeID"].ToString()]);
                }
                if (!string.IsNullOrEmpty("ToNodeID"))
                {
                    var ToNode = workflowPathResult["ToNodeID"].ToString();
                    // A target of "0" is written as 0 without a lookup; any other target is mapped
                    // to its exported node number.
                    tempPathNode.SetAttribute("tonodeid", ToNode == "0" ? ToNode : importDbhelper.MappedNodeid[ToNode]);
                }
                if (!string.IsNullOrEmpty("PathUsage"))
                {
                    tempPathNode.SetAttribute("pathusage", workflowPathResult["PathUsage"].ToString());
                }
                if (!string.IsNullOrEmpty("LoadNodeID"))
                {
                    var LoadNode = workflowPathResult["LoadNodeID"].ToString();
                    // A NULL column reads as an empty string, so a path with no load node gets an
                    // empty attribute instead of a lookup.
                    tempPathNode.SetAttribute("loadnodeid", string.IsNullOrEmpty(LoadNode) ? LoadNode : importDbhelper.MappedNodeid[LoadNode]);
                }
                if (!string.IsNullOrEmpty("LinkNodeID"))
                {
                    var LinkNode = workflowPathResult["LinkNodeID"].ToString();
                    tempPathNode.SetAttribute("linknodeid", string.IsNullOrEmpty(LinkNode) ? LinkNode : importDbhelper.MappedNodeid[LinkNode]);
                }

                parentElem.AppendChild(tempPathNode);
                // The five ID and usage columns are already attributes and are skipped; each other
                // column (regex, folders, options, description) becomes a child element.
                for (int i = 0; i < workflowPathResult.FieldCount; i++)
                {
                    var name = workflowPathResult.GetName(i);
                    var value = workflowPathResult[i].ToString();
                    switch (name)
                        {
                        case "FromNodeID":
                        case "ToNodeID":
                        case "PathUsage":
                        case "LoadNodeID":
                        case "LinkNodeID":
                            break;
                        default:
                            tempPathNode.AppendChild(DorvotroDataXmlNode(doc, name, null, null, value));
                            break;
                    }
                }
            }
            
        }

        /// <summary>
        /// Writes one workflownode per node of the type, numbering them 1, 2, 3… in the order
        /// find_list returns them, and fills importDbhelper.MappedNodeid with database ID to
        /// number.
        /// </summary>
        private void DomAppendWorkflowNodes(XmlNode parentElem, int p_workflow_type_id, string wfScopeName, CtwMaintenanceDbInterface ctwMaintenanceDbInterface, 
            XmlDocument doc, bool p_backup_semantics, Dictionary<string, string> workflowExporterDict,
            ImportDbhelper importDbhelper, StringBuilder _error) 
        {
            var whereQuery = "WHERE WorkflowTypeID = " + p_workflow_type_id;
            string wnShowError;
            List<Ctw_WorkflowNode> wfnd =
                g_db_context.WorkflowNodes.find_list(whereQuery, out wnShowError);
            // Appending a null string to a StringBuilder adds nothing, so a lookup without an
            // error message leaves _error as it was.
            _error.Append(wnShowError);
            // If the node lookup gives no list, no nodes are written and MappedNodeid gets no
            // entries from this call.
            if (wfnd == null)
            {
                return;
            }
            int num = 1;
            foreach (var wfd in wfnd)
            {
                var wnId = wfd.m_ID.ToString();
                // Nodes with database IDs 57 and 63 are stored as "57"→"1" and "63"→"2" and
                // exported as nodeid 1 and 2.
                importDbhelper.MappedNodeid.Add(wnId, num.ToString());
                XmlNode tempwfn =
                    parentElem.AppendChild(DorvotroDataXmlNode(doc, "workflownode", "nodeid", num.ToString(), null, true));
                num++;
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "InternalName", null, null, wfd.m_InternalName));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "Name", null, null, wfd.m_Name));
                // A node without a printer turns its printer ID into an empty string, which
                // DomAppendPrinter writes as an empty printer element.
                DomAppendPrinter(tempwfn, wfd.m_PrinterID.ToString(), ctwMaintenanceDbInterface, doc);
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "Description", null, null, wfd.m_Description));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "Options", null, null, Dorvotro_db_context.enum_flags_to_string(wfd.m_Options)));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "ReqFileDownloadPriv", null, null, wfd.m_ReqFileDownloadPriv.ToString()));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "HotfolderSpec", null, null, wfd.m_HotfolderSpec));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "InputFolder", null, null, wfd.m_InputFolder));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "TempFolder", null, null, wfd.m_TempFolder));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "FileStabilitySeconds", null, null, wfd.m_FileStabilitySeconds.ToString()));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "FilenameIgnoreRegex", null, null, wfd.m_FilenameIgnoreRegex));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "FilenameIncludeRegex", null, null, wfd.m_FilenameIncludeRegex));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "FilenameExcludeRegex", null, null, wfd.m_FilenameExcludeRegex));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "LinkValidateMilliSeconds", null, null, wfd.m_LinkValidateMilliSeconds.ToString()));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "TaskRequireHost", null, null, wfd.m_TaskRequireHost));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "JobTrackingDSN", "null", "true", wfd.m_JobTrackingDSN));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "JobPlanCondition", null, null, Dorvotro_db_context.enum_to_string(wfd.m_JobPlanCondition)));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "JobVersionOption", null, null, Dorvotro_db_context.enum_to_string(wfd.m_JobVersionOption)));
                // Each application reference is written only when it is set, under its own tag,
                // which is lower-cased to application, timeissuedapplication or
                // userissuedapplication.
                if (wfd.m_ApplicationID.HasValue)
                {
                    DomAppendApplication(tempwfn, wfd.m_ApplicationID.ToString(),
                        "Application", ctwMaintenanceDbInterface, doc);
                }
                if (wfd.m_TimeIssuedApplicationID.HasValue)
                {
                    DomAppendApplication(tempwfn, wfd.m_TimeIssuedApplicationID.ToString(),
                        "TimeIssuedApplication", ctwMaintenanceDbInterface, doc);
                }
                if (wfd.m_UserIssuedApplicationID.HasValue)
                {
                    DomAppendApplication(tempwfn, wfd.m_UserIssuedApplicationID.ToString(),
                        "UserIssuedApplication", ctwMaintenanceDbInterface, doc);
                }
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "TimerIntervalSeconds", null, null, wfd.m_TimerIntervalSeconds.ToString()));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "UserTriggerMenuText", null, null, wfd.m_UserTriggerMenuText));
                tempwfn.AppendChild(DorvotroDataXmlNode(doc, "MaxTasksTotalCount", null, null, wfd.m_MaxTasksTotalCount.ToString()));
                // Job status commands are read by the node's database ID, not by its exported
                // number.
                var jobStatusCmdsNode = tempwfn.AppendChild(DorvotroDataXmlNode(doc, "jobstatuscmds", null, null, null));
                domAppendJobStatusCmd(jobStatusCmdsNode, wnId, ctwMaintenanceDbInterface, doc);
                // The two calls add the node's parameters in "local" scope (no workflow name) and
                // in "hotfolder" scope (workflow plus node name) under one workflowparameters
                // element.
                if (p_backup_semantics)
                {
                    var parametersNode = tempwfn.AppendChild(DorvotroDataXmlNode(doc, "workflowparameters", null, null, null));
                    DomAppendJobticketParameter(parametersNode, null, wfd.m_InternalName, ctwMaintenanceDbInterface, doc
                        , workflowExporterDict);
                    DomAppendJobticketParameter(parametersNode, wfScopeName, wfd.m_InternalName, ctwMaintenanceDbInterface,
                        doc, workflowExporterDict);
                }
            }
        }
        /// <summary>
        /// Writes the parameters whose names carry the given scope suffix, one parameter element
        /// each, and records their type IDs in workflowExporterDict.
        /// </summary>
        private void DomAppendJobticketParameter(XmlNode parentElem, string wfScopeName, string hfScopeName, CtwMaintenanceDbInterface ctwMaintenanceDbInterface, 
            XmlDocument doc, Dictionary<string, string> workflowExporterDict)
        {
            // The scope name and the name suffix both come from which of the two scope names are
            // set.
            string scope = "global";
            string scopeFull = "";
            if (!string.IsNullOrEmpty(wfScopeName))
            {
                scope = "workflow";
                scopeFull = wfScopeName + "::";
            }
            if(!string.IsNullOrEmpty(hfScopeName))
            {
            // With only a node name the scope is "local"; with both names it is "hotfolder" and
            // the suffix becomes "Wf::Node".
            scope = string.IsNullOrEmpty(wfScopeName) ? "local" : "hotfolder";
	        scopeFull += hfScopeName;
            }
            // Scope names are joined to the parameter name after an @ and end there or at a
            // further @. A workflow "WF" with node "HF" gives the pattern @WF::HF(@|$).
            var regex = "@" + scopeFull + "(@|$)";
            // For the global scope the suffix is empty, so the pattern also accepts names with no
            // @ at all, or names where the @ is directly followed by another @ or ends the name.
            if (string.IsNullOrEmpty(scopeFull))
            {
                regex = "(^[^@]+$|" + regex + ")";
            }
            // Backslashes and double quotes are escaped because the pattern is placed inside a
            // double-quoted SQL string.
            var sqlRegex = regex.Replace("\\", "\\\\").Replace("\"", "\\\"");
            
            // SUBSTRING_INDEX keeps the part of the name before the first @, so "Color@WF::HF" is
            // exported as "Color". The LEFT JOIN keeps parameters that have no type row; their
            // type columns come back NULL.
            var JobticketParams =
                "SELECT SUBSTRING_INDEX(pn.Name,\"@\",1) as Name,pn.Kind,pt.ID as TypeID,pt.Description as TypeName,pt.Value as BaseType,pn.Options,pn.DefaultValue,pn.Description,pn.AccessModeRead,pn.AccessModeWrite,pn.OrderOfPresentation,pn.AllowModCondition,pn.HelpText " +
                "FROM TParameterName pn LEFT JOIN TParameterType pt ON pt.AttributeType = 1   AND pt.ID = pn.TParameterType_ID " +
                "WHERE Name REGEXP \"" + sqlRegex + "\" " +
                "ORDER BY Name";
                var JobTicketResult = ctwMaintenanceDbInterface.ExecuteQuery(JobticketParams);

            // Name, kind and scope become attributes; the type goes into a typeref child; the
            // remaining columns become child elements.
            while (JobTicketResult.Read())
            {
                String basetype = null;
                String typeName = null;
                XmlElement paramNode = doc.CreateElement("parameter");
                paramNode.SetAttribute("name", JobTicketResult["Name"].ToString());
                paramNode.SetAttribute("kind", JobTicketResult["Kind"].ToString());
                paramNode.SetAttribute("scope", scope);
                XmlNode tempParam = parentElem.AppendChild(paramNode);
                // A NULL type column reads as an empty string, which leaves typeName or basetype
                // as null and can drop the typeref element.
                var enumName = JobTicketParameterHelper.ConvertNumToScalarType(JobTicketResult["basetype"].ToString());
                if (!string.IsNullOrEmpty(JobTicketResult["typename"].ToString()))
                {
                    typeName = JobTicketResult["typename"].ToString();
                }
                if (!string.IsNullOrEmpty(enumName))
                {
                    basetype = enumName;
                }
                // typeref is written when either a type name or a base type is known, so one of
                // its attributes may be empty.
                if (!string.IsNullOrEmpty(typeName) || !string.IsNullOrEmpty(basetype))
                {
                    XmlElement nodeType = doc.CreateElement("typeref");
                    nodeType.SetAttribute("name", typeName);
                    nodeType.SetAttribute("basetype", basetype);
                    tempParam.AppendChild(nodeType);
                }
                for (int i = 0; i < JobTicketResult.FieldCount; i++)
                {

                    var name = JobTicketResult.GetName(i);
                    var value = JobTicketResult[i].ToString();
                    switch (name)
                    {
                        case "Name":
                        case "Kind":
                        case "TypeName":
                        case "BaseType":
                            break;
                        // The type ID is not written here; it is kept, once per ID, for
                        // DomAppendJobticketParamTypes to export the type. A NULL ID is kept as an
                        // empty key and dropped there.
                        case "TypeID":
                            if (!workflowExporterDict.ContainsKey(value))
                                workflowExporterDict.Add(value, true.ToString());
                            break;
                        // These free-text columns keep their whitespace through
                        // xml:space="preserve".
                        case "DefaultValue":
                        case "Description":
                        case "HelpText":
                            tempParam.AppendChild(DorvotroDataXmlNode(doc, name, "xml:space", "preserve", value));
                            break;
                        default:
                            tempParam.AppendChild(DorvotroDataXmlNode(doc, name, null, null, value));
                            break;
                    }

                }
            }

        }
        /// <summary>
        /// Writes the node's job status commands, one program element per row with a labelled
        /// statement child holding the other columns.
        /// </summary>
        private void domAppendJobStatusCmd(XmlNode parentElem, string wnId, CtwMaintenanceDbInterface ctwMaintenanceDbInterface,
            XmlDocument doc) {

                // ProgramName and ProgramStep come first in the SELECT, so the program and
                // statement elements exist before the remaining columns are handled in the loop.
                var jobStatusQuery = "SELECT ProgramName, ProgramStep, Operation, Options, TriggerOnObjectKind, ApplyToObjectKind," +
                    " Name, Value, Message, ExtraSQL, Comment " +
                    "FROM TJobStatusCmd WHERE WorkflowNodeID = " + wnId + " ORDER BY ProgramName, ProgramStep";
                var jobStatusResult = ctwMaintenanceDbInterface.ExecuteQuery(jobStatusQuery);
                
                while (jobStatusResult.Read()) {

                    // Both are reset for each row, so each row gets its own program element
                    // instead of sharing one per program name.
                    XmlNode tempStmt = null;
                    XmlNode tempProgram=null;
                    for (int n = 0; n < jobStatusResult.FieldCount; n++) {
                        var jsname = jobStatusResult.GetName(n);
                        var jsvalue = jobStatusResult[n].ToString();

                    switch (jsname)
                    {
                        case "programname":
                        case "programstep":
                            break;
                        // The program element's name attribute holds the ProgramName value.
                        case "ProgramName":
                            if (parentElem != null && tempProgram == null)
                            {
                                tempProgram=parentElem.AppendChild(DorvotroDataXmlNode(doc, "program", "name", jsvalue));
                            }

                            break;
                        // tempProgram was set by the ProgramName column just before, which comes
                        // earlier in the same row.
                        case "ProgramStep":
                            if (parentElem != null)
                            {
                                tempStmt=tempProgram.AppendChild(DorvotroDataXmlNode(doc, "statement", "label", jsvalue));
                            }

                            break;
                        // Columns such as Operation, Message and ExtraSQL go under the statement
                        // with whitespace kept; before a statement exists they are skipped.
                        default:
                            if (tempStmt != null)
                            {
                                tempStmt.AppendChild(DorvotroDataXmlNode(doc, jsname, "xml:space", "preserve", jsvalue));
                            }

                            break;
                    }
                }
                }
               
                
        }
        /// <summary>
        /// Writes printer details under printerTag, one element per matching TPrinter row with each
        /// column as a child.
        /// </summary>
        private void DomAppendPrinter(XmlNode parentElem, string printerId, CtwMaintenanceDbInterface ctwMaintenanceDbInterface =null,
            XmlDocument doc=null, string printerTag = "printer") 
        {

            // An empty ID still writes an empty printer element, so every exported node has one.
            if (string.IsNullOrEmpty(printerId))
            {
                parentElem.AppendChild(DorvotroDataXmlNode(doc, printerTag));
                
                return;
            }

            var getPrinters = "SELECT Manufacturer, Model, DeviceKind, DeviceName, DisplayName, Capabilities " +
                              "FROM TPrinter WHERE ID =" + printerId + ";";
            // Without a database interface nothing is written, not even the empty element.
            if (ctwMaintenanceDbInterface == null)
                return;

            var printersResult = ctwMaintenanceDbInterface.ExecuteQuery(getPrinters);
            // An ID with no TPrinter row writes no printer element.
            while (printersResult.Read())
            {
                
                XmlNode tempPrinter = parentElem.AppendChild(DorvotroDataXmlNode(doc, printerTag));
                for (int i = 0; i < printersResult.FieldCount; i++)
                {
                    tempPrinter.AppendChild(DorvotroDataXmlNode(doc, printersResult.GetName(i), null, null, printersResult[i].ToString()));
                }
            }
        }
        /// <summary>
        /// Writes one element named applTag per matching TApplication row, each with its columns
        /// and an arguments list.
        /// </summary>
        private void DomAppendApplication(XmlNode parentElem, string applId, string applTag,CtwMaintenanceDbInterface ctwMaintenanceDbInterface, XmlDocument doc) {
            if (string.IsNullOrEmpty(applId))
                {
                    return;
                }


            // An empty tag falls back to "application".
            if (string.IsNullOrEmpty(applTag))
                {
                    applTag = "application";
                }

                var applQuery = "SELECT ActionType, ProgFilename, SuccessCodes, FailureCodes, WarningCodes, FilenameExcludeCharSet," +
                                " Options, Priority, LoadBalanceType, LoadBalanceLimit, LoadLimitOption, Description, MaxTasksTotalCount " +
                                "FROM TApplication WHERE ID =" + applId + ";";
                var applResult = ctwMaintenanceDbInterface.ExecuteQuery(applQuery);
                
                while ( applResult.Read()) {
                    

                    // Column names become lower-cased child tags, so ProgFilename is written as
                    // progfilename.
                    XmlNode temp = parentElem.AppendChild(DorvotroDataXmlNode(doc, applTag));
                    for (int i = 0; i < applResult.FieldCount; i++) {
                        temp.AppendChild(DorvotroDataXmlNode(doc, applResult.GetName(i), null, null, applResult[i].ToString()));
                    }
                    XmlNode argumentsNode = temp.AppendChild(DorvotroDataXmlNode(doc, "arguments"));
                    DomAppendApplicationParameter(argumentsNode, applId, ctwMaintenanceDbInterface, doc);
                }
           

        }
        /// <summary>
        /// Writes one parameter element per TApplParameter row of the application, in ID order,
        /// each numbered by its position.
        /// </summary>
        private void DomAppendApplicationParameter(XmlNode parentElem, string applId, CtwMaintenanceDbInterface ctwMaintenanceDbInterface,
            XmlDocument doc) {

                // Positions count from 1 in the order of the rows, so three arguments get
                // positions 1, 2 and 3.
                var position = 1;
                var applParamQuery = "SELECT Type, Options, Value, ImportedValue FROM TApplParameter WHERE ApplicationID = " + applId +
                                     " ORDER BY ID;";
                var applParamResult = ctwMaintenanceDbInterface.ExecuteQuery(applParamQuery);
            while (applParamResult.Read()) {


                XmlNode temp = parentElem.AppendChild(DorvotroDataXmlNode(doc, "parameter", "position", position.ToString()));
                position++;
                for (int i = 0; i < applParamResult.FieldCount; i++) {
                        var name = applParamResult.GetName(i);
                        var value = applParamResult[i].ToString();
                    // Value and ImportedValue keep their whitespace; the other columns are written
                    // as plain elements.
                    if (name == "Value" || name =="ImportedValue")
                        {
                            temp.AppendChild(DorvotroDataXmlNode(doc, name, "xml:space", "preserve", value));
                        }
                        else
                        {
                            temp.AppendChild(DorvotroDataXmlNode(doc, name, null, null, value));
                        }
                    
                }
            }
            
        }
        /// <summary>
        /// Makes one element: a lower-cased tag unless tagTolower is false, an optional attribute,
        /// and text content when childval is not empty.
        /// </summary>
        private static XmlElement DorvotroDataXmlNode(XmlDocument doc,string tag, string attr=null, string value=null,
            string childval=null, bool tagTolower= true)
        {
            var t =  tagTolower ? doc.CreateElement(tag.ToLowerInvariant()) : doc.CreateElement(tag);
            if (attr != null)
            {
                t.SetAttribute(attr, value);
            }
            // A null or empty childval leaves the element empty, so absent database values are
            // written as empty elements, not as empty text nodes.
            if (!string.IsNullOrEmpty(childval))
            {
                
                t.InnerText=childval;
            }
            return t;

        }
    }
}
