/*
 * Writes an imported workflow definition into a database (MySQL syntax). The rows cover the
 * workflow type, its access user group, applications and their parameters, workflow nodes, job
 * status commands, paths and parameter names. SaveToDb drives the sequence. Each private helper
 * inserts one table's rows from lists passed in and writes the generated ids back into those same
 * list objects, so later helpers can reference rows inserted earlier. Along the way many inserted
 * or changed rows get an undo statement in a shared rollback dictionary. When a workflow with the
 * same name already exists, either the import or the existing workflow gets a "#n" suffix,
 * depending on the command verb.
 */
namespace Ctw_maintenance {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Odbc;
    using System.Globalization;
    using Dorvotro;
    using Dorvotro.DB_interface;
    using Dorvotro.ColorTunerWeb;

    /// <summary>
    /// SaveToDb is the only instance method shown; the helpers are static and pass state only
    /// through their arguments and the list items they modify.
    /// </summary>
    public class ImportDbhelper {

        public Dictionary<String, String> MappedNodeid = new Dictionary<String, String>();


        //Save to DB
        public void SaveToDb(Ctw_WorkflowType p_workflow_type, out String p_updated_name, CtwMaintenanceDbInterface ctwMaintenanceDbInterface,
                             Dictionary<String,String> rollbackQueryDict, List<CT_application> listApplicationlist, List<CT_applparameter> parameterLists,
                             List<CT_application> timeIssuedApplicationList, List<CT_application> userIssuedApplicationList,
                             List<CT_workflownode> p_workflow_nodes, Dictionary<String, String> paraDictionary, List<CT_jobstatuscmd> statusNodeList,
                             List<CT_workflowpath> workFlowPathList, List<CT_parametername> workFlowParameterList) {
            // The calls below depend on their order. The user group is inserted before the
            // workflow type because SaveWorkFlowType looks up its id by name. The type comes
            // before the nodes because it stamps its id on them. The three application lists come
            // before parameters and nodes because they fill in application ids. Nodes come before
            // status commands, paths and the start-node update, which need the node ids.
            // Reordering leaves those ids unset.
            string workflowName = p_workflow_type.m_Name;
            string workFlowInternalName = p_workflow_type.m_InternalName;
            // Stays null when the import has no start node, and the later Find then matches only a
            // node whose m_NODEID is also null.
            string workFlowStartNodeId = null;
            if (p_workflow_type.m_WorkflowStartNodeID.HasValue) {
                workFlowStartNodeId = p_workflow_type.m_WorkflowStartNodeID.Value.ToString();
             
            }

            //check for duplicated work flow
            string duplicateWorkFlowQuerry = "SELECT ID FROM TWorkflowType WHERE Name = " + db_quote(workflowName) + " OR InternalName = " + db_quote(workFlowInternalName) + ";";
            // A workflow counts as existing if either its display name or its internal name is
            // already in use; any non-null scalar is taken as a hit.
            string existingWorkFlowId = ctwMaintenanceDbInterface.ExecuteScalar(duplicateWorkFlowQuerry);

            // The LIKE pattern runs the internal name through EscapeSpecialCharacters and appends
            // "#%", so only internal names of the form name#... are considered for numbering.
            if (existingWorkFlowId != null) {
                //If workflow is  existing append the number to internal name 
                string maximumCountdetailsQuerry = "SELECT max(CONVERT(REPLACE(internalname," + db_quote(workFlowInternalName + "#") +
                                                                        ", ''),UNSIGNED INTEGER))FROM TWorkflowType " +
                                                   "where internalname like " + db_quote(EscapeSpecialCharacters(workFlowInternalName) + "#%");
                //if one or more record exists  then add one to the maximum number in the reG x expression,if not then append 1
                int maximumNumberData;
                // The query strips the "internal#" prefix from each matching internal name and
                // takes the largest remaining number. For internal name Q with rows Q#1 and Q#3
                // the result is 3. With no suffixed rows the query yields no number, and
                // int.TryParse, which also returns false for null, leaves maximumNumber null.
                int? maximumNumber = int.TryParse(ctwMaintenanceDbInterface.ExecuteScalar(maximumCountdetailsQuerry), out maximumNumberData)  ?  (int?)maximumNumberData : null;
                // Continuing the example, 3 gives number 4, and no previous suffix gives 1.
                int? number = maximumNumber.HasValue ? maximumNumber + 1 : (int?)1;

                // The "Verb" key is only read when a duplicate exists, and the indexer throws
                // KeyNotFoundException if the caller left it out. For "restore", the existing
                // workflow, its proof node and its user group get the "#number" suffix and the
                // imported copy keeps the original names. For any other verb the existing rows
                // stay as they are and the import is renamed instead.
                if( paraDictionary["Verb"] == "restore"){
                    UpdateTworkFlowType(ctwMaintenanceDbInterface, rollbackQueryDict, workflowName, workFlowInternalName, existingWorkFlowId, number);
                    // number always holds a value here because both branches of the assignment
                    // above produce one.
                    UpdateWorkFlowNode(ctwMaintenanceDbInterface, rollbackQueryDict, existingWorkFlowId, number.Value);
                    // The old group is renamed before SaveUserGroup inserts the new one with the
                    // original names. As a result, the lookup in SaveWorkFlowType by internal name
                    // and "Access ..." name finds only the new row.
                    UpdateTUserGroup(ctwMaintenanceDbInterface, rollbackQueryDict, workflowName, workFlowInternalName, existingWorkFlowId, number);
                }
                else {
                    // Example: importing "Queue" with internal name "QUEUE" while "QUEUE#1" exists
                    // yields "QUEUE#2" and "Queue#2"; both names take the number derived from
                    // internal names only.
                    workFlowInternalName =  workFlowInternalName + "#" + number;
                    workflowName = workflowName + "#" + number;
                }
            
            }
                                             
            //Workflow type name is  updated to user group name                              
            p_updated_name = workflowName;

            //create a row in the tuser group table
            SaveUserGroup(ctwMaintenanceDbInterface, rollbackQueryDict ,workflowName, workFlowInternalName);

            //insert a row into to WorkflowType
            SaveWorkFlowType(p_workflow_type, ctwMaintenanceDbInterface, rollbackQueryDict, workFlowInternalName, workflowName, null, p_workflow_nodes);

            //save to TApplication
            SaveToApplication(ctwMaintenanceDbInterface, rollbackQueryDict, listApplicationlist, parameterLists, p_workflow_nodes);

            //save to TApplication for timeissued
            SaveToApplication(ctwMaintenanceDbInterface, rollbackQueryDict, timeIssuedApplicationList, parameterLists, p_workflow_nodes);

            //save to TApplication for userissued
            SaveToApplication(ctwMaintenanceDbInterface, rollbackQueryDict, userIssuedApplicationList, parameterLists, p_workflow_nodes);

            //save to TApplParameter
            SaveToApplicationParameter(ctwMaintenanceDbInterface, rollbackQueryDict, parameterLists);

            //save to TWorkFlowNode
            SaveToWorkFlownode(ctwMaintenanceDbInterface, rollbackQueryDict, p_workflow_nodes, paraDictionary, statusNodeList);

            //the start node, a nodeid of the import file, is set once the nodes have their IDs
            CT_workflownode startNode = p_workflow_nodes.Find(node => node.m_NODEID == workFlowStartNodeId);
            // m_ID is the database id SaveToWorkFlownode just assigned. The UPDATE joins the node
            // to its type through WorkflowTypeID, so only the type that owns that node is changed.
            // If no node carries the import's start id, WorkflowStartNodeID is never written.
            if (startNode != null) {
                ctwMaintenanceDbInterface.ExecuteNonQuery("UPDATE TWorkflowType wt, TWorkflowNode wn SET wt.WorkflowStartNodeID = wn.ID WHERE wt.ID = wn.WorkflowTypeID AND wn.ID = ?", startNode.m_ID.ToString());
            }

            //save to TJobStatusCmd
            SaveToJobStatusCmd(ctwMaintenanceDbInterface, rollbackQueryDict, statusNodeList);

            //save to TWorkFlowPath
            SaveToWorkFlowPath(ctwMaintenanceDbInterface, rollbackQueryDict, p_workflow_nodes, workFlowPathList);

            //save to TParameterName
            SaveToParameterName(ctwMaintenanceDbInterface, rollbackQueryDict, workFlowParameterList);
        }

        /// <summary>
        /// Finds the existing access group by the original internal name and the "Access " display
        /// name, then sets its display name to workflowName plus "#newId" and its internal name to
        /// the internal name plus "#newId". The undo statement restores the "Access " display name
        /// and the original internal name.
        /// </summary>
        private static void UpdateTUserGroup(CtwMaintenanceDbInterface ctwMaintenanceDbInterface, Dictionary<string, string> rollbackQueryDict, 
                                        string workflowName, string workFlowInternalName, string id, int? newId ) {
            //update to the existing usergroup
            string q_userGroupId = "select id from tusergroup where internalname=" + db_quote(workFlowInternalName)  +
                                    " and name=" + db_quote("Access " + workflowName) + ";";
            // If no group matches, userGroupId is null and db_quote turns it into NULL, so the
            // WHERE "id = NULL" condition selects no row in SQL.
            string userGroupId = ctwMaintenanceDbInterface.ExecuteScalar(q_userGroupId);
            string qUpdateUsergroup = "Update tusergroup " +
                                      " set name=" + db_quote(workflowName + "#" + newId) + ", " +
                                      "internalname=" + db_quote(workFlowInternalName + "#" + newId) + 
                                      " WHERE id = " + db_quote(userGroupId) + ";";
            ctwMaintenanceDbInterface.ExecuteNonQuery(qUpdateUsergroup, null);
            // The key is fixed, and Dictionary.Add throws ArgumentException if the dictionary
            // already holds it, so one rollback dictionary serves a single rename.
            rollbackQueryDict.Add("updateuserGroupQuery", "Update tusergroup set "+
                                                          "name=" + db_quote("Access " + workflowName) + ", "+
                                                          "internalname=" + db_quote(workFlowInternalName) + 
                                                          " WHERE id = " + db_quote(userGroupId)  + ";");
        }

        //update the work flow type name to existing
        private static void UpdateTworkFlowType(CtwMaintenanceDbInterface ctwMaintenanceDbInterface, Dictionary<string, string> rollbackQueryDict,
                                                string workflowName, string workFlowInternalName, string id, int? newId) {
            // Example: workflow "Queue" / "QUEUE" with newId 4 becomes "Queue#4" / "QUEUE#4".
            string qUpdateTWorkFlowType = "Update tworkflowtype set " +
                                          "name=" + db_quote(workflowName + "#" + newId) + ", " +
                                          "internalname=" + db_quote(workFlowInternalName + "#" + newId) + 
                                          " WHERE id = " + db_quote(id) + ";";
            int updateTWorkFlowCount = ctwMaintenanceDbInterface.ExecuteNonQuery(qUpdateTWorkFlowType, null);
            // The affected-row count only decides whether the rename is reported; the undo entry
            // is recorded either way.
            if (updateTWorkFlowCount != 0) {
                Console.WriteLine("Existing workflow " + workflowName + " renamed to " + EscapeSpecialCharacters(workflowName + "#" + newId));
            }
            rollbackQueryDict.Add("updateTWorkFlowTypeQuery", "Update tworkflowtype set " + 
                                                               "name=" + db_quote(workflowName) + ", " +
                                                               " internalname=" + db_quote(workFlowInternalName) + 
                                                               " WHERE id = " + db_quote(id) + ";");
        }

        //update the work flow type name to existing
        private static void UpdateWorkFlowNode(CtwMaintenanceDbInterface ctwMaintenanceDbInterface, Dictionary<string, string> rollbackQueryDict, string id, int newId) {
            string nodeId = "";
            string displayName = "";
            //update the proof node display name with new worflow internal name
            string qSelectProofNodes = "SELECT wn.ID as id, wn.Name as name " + 
                                       "FROM TWorkflowType wt, TWorkflowNode wn WHERE " +
                                       "wt.ID =" + id + " " +
                                       "AND wn.WorkflowTypeID = wt.ID " +
                                       " AND wn.InternalName REGEXP \"^PROOF(#[0-9]+)?$\"";
            // The REGEXP matches internal names that are exactly "PROOF" or "PROOF" followed by
            // "#" and digits, such as "PROOF#2", but not "PROOF#" or "PROOFX". The workflow id is
            // concatenated without quotes.
            var proofNodesreader = ctwMaintenanceDbInterface.ExecuteQuery(qSelectProofNodes);
            //if Query returns one or more rows
            if (proofNodesreader.HasRows) {
                //Assume there is only one row
                while (proofNodesreader.Read()) {
                    nodeId = proofNodesreader[0].ToString();
                    displayName = proofNodesreader[1].ToString();
                }
            }
            else {
                // Without a proof node nothing is renamed and no undo entry is added.
                return;
            }// if workflow type do not have related WORKFLOWNODE with operation='PROOF' then returm
            // Example: display name "Proof queue" with newId 2 becomes "Proof queue#2".
            string qUpdateWorkflowNodeDisplayName = "UPDATE TWorkflowNode SET Name = " + db_quote(displayName + "#" + newId) + " WHERE ID IN (" + nodeId + ")";
            int updateProofCount = ctwMaintenanceDbInterface.ExecuteNonQuery(qUpdateWorkflowNodeDisplayName, null);
            if (updateProofCount != 0) {
                Console.WriteLine("Existing queue display name " + displayName + " renamed to " + displayName + "#" + newId + ".");
            }
            rollbackQueryDict.Add("updateTworkflownodeQuery", "Update TWorkflowNode set " +
                                                               "name=" + db_quote(displayName) + 
                                                               " WHERE id = " + db_quote(nodeId) + ";");
        }

        //save workflow type to DB and assign its id to the workflow nodes
        private static void SaveWorkFlowType(Ctw_WorkflowType p_workflow_type, CtwMaintenanceDbInterface ctwMaintenanceDbInterface,
                                             Dictionary<String, String> rollbackQueryDict,
                                             string workFlowInternalName, string workflowName, string workFlowStartNodeId, 
                                             List<CT_workflownode> p_workflow_nodes) {
            //get the id of the access user group
            String q_userGroupId = "select id from tusergroup where internalname=" + db_quote(workFlowInternalName)  +
                                    " and name=" + db_quote("Access " + workflowName) + ";";
            // The group was inserted by SaveUserGroup just before with exactly these names, so
            // this lookup depends on that call running first with the same workflowName and
            // internal name.
            string userGroupId = ctwMaintenanceDbInterface.ExecuteScalar(q_userGroupId);
            
            // The column list and value list are built in parallel: each optional column and its
            // value are guarded by the same test, so they stay aligned, and a null branch adds
            // nothing because concatenating null in C# gives an empty string. Example: with only
            // MaxTasksTotalCount set, the insert names that column with its number and omits the
            // other six optional columns. Numbers go in unquoted; text goes through db_quote.
            // SaveToDb passes null for the start node, so that column is left out here.
            String insertIntoQueryWorkFlow = "INSERT INTO tworkflowtype (InternalName, Name,  Description, WorkflowClass, " +
            (string.IsNullOrEmpty(p_workflow_type.m_TaskRequireHost) ? null : "TaskRequireHost, ") +
            "Options," +
            (string.IsNullOrEmpty(p_workflow_type.m_JobTrackingDSN) ? null : "JobTrackingDSN, ") +
            (workFlowStartNodeId == null ? null : "WorkflowStartNodeID, ") +
            (p_workflow_type.m_Delete_Success_AfterSeconds.HasValue ? "Delete_Success_AfterSeconds," : null) +
            (p_workflow_type.m_Delete_Error_AfterSeconds.HasValue ? "Delete_Error_AfterSeconds," : null) +
            (p_workflow_type.m_MaxTasksTotalCount.HasValue ? "MaxTasksTotalCount, " : null) +
            (p_workflow_type.m_MaxTasksPerJobCount.HasValue ? "MaxTasksPerJobCount, " : null) +
            "MaxServerHog, createtime, AllowUserGroupId) " +
            "VALUES(" + db_quote(workFlowInternalName) +"," + 
            db_quote(workflowName) + "," +
            db_quote(p_workflow_type.m_Description) + "," +
            db_quote(p_workflow_type.m_WorkflowClass) + "," +
            (string.IsNullOrEmpty(p_workflow_type.m_TaskRequireHost) ? null : db_quote(p_workflow_type.m_TaskRequireHost) + ",") +
           db_quote(Dorvotro_db_context.enum_flags_to_string<Db_workflow_type_options>(p_workflow_type.m_Options)) + "," +
           (string.IsNullOrEmpty(p_workflow_type.m_JobTrackingDSN) ? null : db_quote(p_workflow_type.m_JobTrackingDSN) + ",") +
            (workFlowStartNodeId == null ? null : workFlowStartNodeId + ",") +
            (p_workflow_type.m_Delete_Success_AfterSeconds.HasValue ? p_workflow_type.m_Delete_Success_AfterSeconds.ToString() + "," : null) +
            (p_workflow_type.m_Delete_Error_AfterSeconds.HasValue ? p_workflow_type.m_Delete_Error_AfterSeconds.ToString() + "," : null) +
            (p_workflow_type.m_MaxTasksTotalCount.HasValue ? p_workflow_type.m_MaxTasksTotalCount.ToString() + "," : null) +
            (p_workflow_type.m_MaxTasksPerJobCount.HasValue ? p_workflow_type.m_MaxTasksPerJobCount.ToString() + "," : null) +
            p_workflow_type.m_MaxServerHog.ToString() +  ",NOW()," + db_quote(userGroupId) + ");";
            ctwMaintenanceDbInterface.ExecuteNonQuery(insertIntoQueryWorkFlow, null);

            string lastInsertIdWorkFlowTypeQuery = "SELECT LAST_INSERT_ID()";
            // LAST_INSERT_ID() is read straight after the insert so it refers to the new row.
            // int.Parse then throws if the result is null or not a number.
            string workFlowInsertedId = ctwMaintenanceDbInterface.ExecuteScalar(lastInsertIdWorkFlowTypeQuery);
            int p_workflow_type_id = int.Parse(workFlowInsertedId, CultureInfo.InvariantCulture);

            //Update wrkfolw tyep id to workflow node
            foreach (CT_workflownode item in p_workflow_nodes ){
                // Every imported node receives the new type id; SaveToWorkFlownode later writes it
                // into each node's workflowtypeid column.
                item.m_WorkflowTypeID = p_workflow_type_id;
            }

            // Undo deletes the new type row by its generated id.
            rollbackQueryDict.Add("WorkFlowTypeInsertQuery", "delete from tworkflowtype where id=" + p_workflow_type_id.ToString() + ";");
        }

        //Save the access user group for the workflow
        private static void SaveUserGroup(CtwMaintenanceDbInterface ctwMaintenanceDbInterface, Dictionary<string, string> rollbackQueryDict,  
                                            string workflowName, string workFlowInternalName) {
            //create a row in the tuser group table
            string insertIntoQueryStr = "insert into TuserGroup(name,internalname,description,createtime) " +
                                            "values(" + db_quote("Access " + workflowName) + "," +
                                            db_quote(workFlowInternalName) + "," +
                                            db_quote("Control access to a CT 6.0 printer queue.") + ",NOW());";          
            // The display name is "Access " plus the workflow name, the same pair that
            // SaveWorkFlowType and UpdateTUserGroup use to find this group, and the undo statement
            // deletes by that pair too.
            ctwMaintenanceDbInterface.ExecuteNonQuery(insertIntoQueryStr,null); 
            rollbackQueryDict.Add("UsergroupInsertQuery", "delete from tusergroup where internalname=" + db_quote(workFlowInternalName) + 
                                                           " and name=" + db_quote("Access " + workflowName) + ";");

        }

        /// <summary>
        /// Method to save WorkFlow nodes
        /// </summary>
        /// <param name="ctwMaintenanceDbInterface">Database connection interface</param>
        /// <param name="rollbackQueryDict">Rollback queries</param>
        /// <param name="p_workflow_nodes">workflow node list</param>
        /// <param name="paraDictionary">Command parameters</param>
        /// <param name="statusNodeList">Status node list</param>
        private static void SaveToWorkFlownode(CtwMaintenanceDbInterface ctwMaintenanceDbInterface, Dictionary<string,string> rollbackQueryDict,
                                               List<CT_workflownode> p_workflow_nodes,
                                                Dictionary<string, string> paraDictionary,
                                                List<CT_jobstatuscmd> statusNodeList) {
            //TWorkFlowNode
            for (int count = 0; count < p_workflow_nodes.Count; count++) {
                // For each node the loop resolves a printer id, inserts the row, reads back its
                // id, records undo, and passes the id to matching status commands. m_PrinterID is
                // cleared first so that only the lookup below can set it.
                CT_workflownode item = p_workflow_nodes[count];
                //To get the printer id from the printer tab
                item.m_PrinterID = null;
                if (!string.IsNullOrEmpty(item.m_query_for_printer_id)) {
                    // m_query_for_printer_id holds complete SQL text that is run as given; an
                    // empty result leaves the node without a printer.
                    string printerId = ctwMaintenanceDbInterface.ExecuteScalar(item.m_query_for_printer_id);
                    
                    if (!string.IsNullOrEmpty(printerId)) {
                       item.m_PrinterID = int.Parse(printerId, CultureInfo.InvariantCulture);
                    }
                }

                if (item.m_PrinterID.HasValue) {
                    // Nodes with a printer take their display name from the "displayname" command
                    // parameter, and the indexer throws KeyNotFoundException if that key is
                    // missing.
                    item.m_Name = paraDictionary["displayname"];
                }

                //To insert the workflow node row in the Database.
                //NB: If there are no direct associated applications to this workflow 
                //Dont insert the direct application id
                
                string insertIntoQueryWorkFlowNode = "INSERT INTO TWorkflowNode (\r\n                                                internalname, \r\n                                                name,  \r\n                                                description, \r\n                                                options, \r\n                                                reqfiledownloadpriv,\r\n                                                hotfolderspec, \r\n                                                inputfolder,  \r\n                                                tempfolder, \r\n                                                filestabilityseconds,                                                 \r\n                                                filenameignoreregex, \r\n                                                filenameincluderegex,  \r\n                                                filenameexcluderegex, \r\n                                                linkvalidatemilliseconds,                                                 \r\n                                                taskrequirehost, \r\n                                                jobtrackingdsn, \r\n                                                jobplancondition,                                                 \r\n                                                jobversionoption," +
                                                (item.m_TimerIntervalSeconds == null ? null : "timerintervalseconds,") +
                                                "usertriggermenutext, " +
                                                (item.m_MaxTasksTotalCount == null ? null : "maxtaskstotalcount,") +
                                                "workflowtypeid," +
                                                (item.m_ApplicationID == null ? null : "applicationid,") +
                                                (item.m_TimeIssuedApplicationID == null ? null : "timeissuedapplicationid,") +
                                                (item.m_UserIssuedApplicationID == null ? null : "userissuedapplicationid,") +
                                                (item.m_PrinterID == null ? null : "printerid,") +
                                                "\r\n                                                createtime \r\n                                                ) \r\n                                    VALUES(" +
                                                db_quote(item.m_InternalName) + "," +
                                                db_quote(item.m_Name) + "," +
                                                db_quote(item.m_Description) + "," +
                                                db_quote(Dorvotro_db_context.enum_flags_to_string<Db_workflow_node_options>(item.m_Options)) + "," +
                                                item.m_ReqFileDownloadPriv.ToString() + "," +
                                                db_quote(item.m_HotfolderSpec) + "," +
                                                db_quote(item.m_InputFolder) + "," +
                                                db_quote(item.m_TempFolder) + "," +
                                                item.m_FileStabilitySeconds.ToString() + "," +
                                                db_quote(item.m_FilenameIgnoreRegex) + "," +
                                                db_quote(item.m_FilenameIncludeRegex) + "," +
                                                db_quote(item.m_FilenameExcludeRegex) + "," +
                                                item.m_LinkValidateMilliSeconds.ToString() + "," +
                                                db_quote(item.m_TaskRequireHost) + "," +
                                                db_quote(item.m_JobTrackingDSN) + "," +
            
                                                db_quote(Dorvotro_db_context.enum_to_string<Db_workflow_node_job_plan_condition>(item.m_JobPlanCondition)) + "," +
                                                db_quote(Dorvotro_db_context.enum_to_string<Db_workflow_node_job_version_option>(item.m_JobVersionOption)) + "," +
                                                (item.m_TimerIntervalSeconds == null ? null : item.m_TimerIntervalSeconds.Value.ToString() + ",") +
                                                db_quote(item.m_UserTriggerMenuText) + "," +
                                                (item.m_MaxTasksTotalCount == null ? null : item.m_MaxTasksTotalCount.Value.ToString() + ",") +
                                                item.m_WorkflowTypeID.ToString() + "," +
                   
                                                (item.m_ApplicationID == null ? null : item.m_ApplicationID.Value.ToString() + ",") +
                                                (item.m_TimeIssuedApplicationID == null ? null : item.m_TimeIssuedApplicationID.Value.ToString() + ",") +
                                                (item.m_UserIssuedApplicationID == null ? null : item.m_UserIssuedApplicationID.Value.ToString() + ",") +
                                                (item.m_PrinterID == null ? null : item.m_PrinterID.Value.ToString() + ",") +
                                                "NOW());";
                // timerintervalseconds, maxtaskstotalcount, the three application ids and
                // printerid are included only when set. The application ids were filled in by
                // SaveToApplication, so a node with no application of a kind gets no such column.
                // workflowtypeid comes from SaveWorkFlowType.
                ctwMaintenanceDbInterface.ExecuteNonQuery(insertIntoQueryWorkFlowNode, null);
                string lastInsertIdWorkFlowNodeQuery = "SELECT LAST_INSERT_ID()";
                // The id is kept as text, used unquoted in the undo statement and parsed into
                // m_ID.
                string workFlowNodeID = ctwMaintenanceDbInterface.ExecuteScalar(lastInsertIdWorkFlowNodeQuery);
                // Keys are numbered from 0 on each call, so a second call with the same dictionary
                // would throw on a duplicate key.
                rollbackQueryDict.Add("workflownodeInsertQuery" + count.ToString(), "Delete from TWorkflowNode where id=" + workFlowNodeID);
                // m_ID is what SaveToWorkFlowPath and the start-node update in SaveToDb use to
                // point at this row.
                item.m_ID = int.Parse(workFlowNodeID, CultureInfo.InvariantCulture);

                //Update workflow node id to the job node
                foreach (CT_jobstatuscmd item2 in statusNodeList) {
                    // Matching is by the import's node id, and every status command of this node
                    // gets the database id as a string; commands that match no node keep their
                    // previous m_workflownodeid.
                    if (item2.m_NODEID == item.m_NODEID) {
                       item2.m_workflownodeid = workFlowNodeID;
                    }
                }

            }

        }

        /// <summary>
        /// Save TJobStatus node
        /// </summary>
        /// <param name="ctwMaintenanceDbInterface">Database connection interface</param>
        /// <param name="rollbackQueryDict">Rollback queries</param>
        /// <param name="statusNodeList">TJobStatus node details list</param>
        private static void SaveToJobStatusCmd(CtwMaintenanceDbInterface ctwMaintenanceDbInterface, Dictionary<string, string> rollbackQueryDict,
                                               List<CT_jobstatuscmd> statusNodeList) {
            // Rows are inserted in list order, with workflownodeid taken from SaveToWorkFlownode;
            // if it is still null, db_quote writes NULL. triggeronobjectkind and applytoobjectkind
            // appear only when non-empty, each guarded the same way in both lists.
            for (int count = 0; count < statusNodeList.Count; count++) {
                CT_jobstatuscmd item = statusNodeList[count];
                string insertIntoQueryJobStatus = "INSERT INTO TJobStatusCmd (\r\n                                                workflownodeid, \r\n                                                programname,  \r\n                                                programstep, \r\n                                                operation,\r\n                                                options, " +
                                                    (string.IsNullOrEmpty(item.m_TriggerOnObjectKind) ? null : "triggeronobjectkind,") +
                                                    (string.IsNullOrEmpty(item.m_ApplyToObjectKind) ? null : "applytoobjectkind,") + 
                                                    "\r\n                                                name, \r\n                                                value, \r\n                                                message, \r\n                                                extrasql,  \r\n                                                comment\r\n                                                ) \r\n                                    VALUES(" +
                                                db_quote(item.m_workflownodeid) + "," +
                                                db_quote(item.m_PROGRAMNAME) + "," +
                                                db_quote(item.m_PROGRAMSTEP) + "," +
                                                db_quote(item.m_Operation) + "," +
                                                db_quote(item.m_Options) + "," +
                                                (string.IsNullOrEmpty(item.m_TriggerOnObjectKind) ? null : db_quote(item.m_TriggerOnObjectKind) + ",") +
                                                (string.IsNullOrEmpty(item.m_ApplyToObjectKind) ? null : db_quote(item.m_ApplyToObjectKind) + ",") +
                                                    db_quote(item.m_Name) + "," +
                                                    db_quote(item.m_Value) + "," +
                                                    db_quote(item.m_Message) + "," +
                                                    db_quote(item.m_ExtraSQL) + "," +
                                                    db_quote(item.m_Comment) + ");";
                ctwMaintenanceDbInterface.ExecuteNonQuery(insertIntoQueryJobStatus, null);
            }
        }

        /// <summary>
        /// Serialize the t work flow path item
        /// </summary>
        /// <param name="ctwMaintenanceDbInterface">Database connection interface</param>
        /// <param name="rollbackQueryDict">Rollback queries</param>
        /// <param name="p_workflow_nodes">workflow nodes list</param>
        /// <param name="workFlowPathList">List of t work flow path items</param>
        private static void SaveToWorkFlowPath(CtwMaintenanceDbInterface ctwMaintenanceDbInterface, Dictionary<string, string> rollbackQueryDict,
                                               List<CT_workflownode> p_workflow_nodes,
                                                List<CT_workflowpath> workFlowPathList) {
            //To update the node id
            foreach (var item in workFlowPathList) {
                // The inner loop does not stop at the first match, so if two nodes share an
                // m_NODEID the later one in the list wins; a path end that matches no node keeps
                // its earlier value.
                foreach (var item2 in p_workflow_nodes) {
                    //To match and update the from node id
                    if (item.m_FROMNODEID == item2.m_NODEID) {
                        // Example: a path with FROMNODEID "n1" and TONODEID "n2", where n1 got id
                        // 17 and n2 got id 18, ends with WorkflowNodeID "17" and
                        // NextWorkflowNodeID "18".
                        item.m_WorkflowNodeID = item2.m_ID.ToString();
                    }

                    //To match and update the To node id
                    if (item.m_TONODEID == item2.m_NODEID) {
                        item.m_NextWorkflowNodeID = item2.m_ID.ToString();
                    }

                    //To match and update the load node id
                    if (item.m_LOADNODEID == item2.m_NODEID) {
                        item.m_LoadWorkflowNodeID = item2.m_ID.ToString();
                    }

                    //To match and update the link node id
                    if (item.m_LINKNODEID == item2.m_NODEID) {
                        item.m_LinkWorkflowNodeID = item2.m_ID.ToString();
                    }

                }

            }

            //To insert the row into the database
            for (int count = 0; count < workFlowPathList.Count; count++) {
                // nextworkflownodeid is written as an unquoted 0 when no target node was resolved.
                // The link and load columns are left out entirely when empty, and the other node
                // ids go in as quoted strings.
                CT_workflowpath item = workFlowPathList[count];
                string insertIntoQueryWorkFlowPath = "INSERT INTO TWorkflowPath (\r\n                                                workflownodeid, \r\n                                                nextworkflownodeid,  \r\n                                                pathusage, \r\n                                                filenameregex,\r\n                                                fileoutputfolder,\r\n                                                fileoutputname, \r\n                                                loadbalancefolder, \r\n                                                LinkOutputFolder, \r\n                                                options,\r\n                                                description," +
                                                        (string.IsNullOrEmpty(item.m_LinkWorkflowNodeID) ? null : "LinkWorkflowNodeID,") +
                                                        (string.IsNullOrEmpty(item.m_LoadWorkflowNodeID) ? null : "LoadWorkflowNodeID,") +
                                                        "\r\n                                                createtime\r\n                                                ) \r\n                                    VALUES(" +
                                                db_quote(item.m_WorkflowNodeID) + "," +
                                                 (string.IsNullOrEmpty(item.m_NextWorkflowNodeID) ? 0.ToString() + "," : db_quote(item.m_NextWorkflowNodeID) + ",") +
                                                 db_quote(item.m_PathUsage) + "," +
                                                 db_quote(item.m_FileNameRegex) + "," +
                                                 db_quote(item.m_FileOutputFolder) + "," +
                                                 db_quote(item.m_FileOutputName) + "," +
                                                 db_quote(item.m_LoadBalanceFolder) + "," +
                                                 db_quote(item.m_LinkOutputFolder) + "," +
                                                 db_quote(item.m_Options) + "," +
                                                 db_quote(item.m_Description) + "," +
                                                 (string.IsNullOrEmpty(item.m_LinkWorkflowNodeID) ? null : db_quote(item.m_LinkWorkflowNodeID) + ",") +
                                                 (string.IsNullOrEmpty(item.m_LoadWorkflowNodeID) ? null : db_quote(item.m_LoadWorkflowNodeID) + ",") +
                                                 "NOW());";
                ctwMaintenanceDbInterface.ExecuteNonQuery(insertIntoQueryWorkFlowPath, null);
            }
        }

        /// <summary>
        /// Method to Save the application
        /// </summary>
        /// <param name="ctwMaintenanceDbInterface">Database connection interface</param>
        /// <param name="rollbackQueryDict">Rollback queries</param>
        /// <param name="listApplicationlist">List of applications</param>
        /// <param name="parameterLists">parameter list</param>
        /// <param name="p_workflow_nodes">workflow nodes</param>
        private static void SaveToApplication (CtwMaintenanceDbInterface ctwMaintenanceDbInterface, Dictionary<string, string> rollbackQueryDict,
                                               List<CT_application> listApplicationlist,
                                                List<CT_applparameter> parameterLists,
                                               List<CT_workflownode> p_workflow_nodes) {
            //To insert row in application table
            for (int count = 0; count < listApplicationlist.Count; count++) {
                // Each insert is followed at once by reading back its id, so the id handed to
                // parameters and nodes belongs to this application.
                CT_application item = listApplicationlist.ElementAt(count);

                //To do the insertion in the Application table
                string insertIntoQueryApplication = "INSERT INTO TApplication (\r\n                                                actiontype, \r\n                                                progfilename,  \r\n                                                successcodes, \r\n                                                failurecodes, \r\n                                                warningcodes, \r\n                                                filenameexcludecharset, \r\n                                                options,\r\n                                                loadbalancetype, \r\n                                                loadbalancelimit, \r\n                                                loadlimitoption,\r\n                                                description," +
                                                (string.IsNullOrEmpty(item.m_MaxTasksTotalCount) ? null : "maxtaskstotalcount,") +
                                                (string.IsNullOrEmpty(item.m_Priority) ? null : "priority,") +
                                                "createtime\r\n                                                ) \r\n                                    VALUES(" +
                                                db_quote(item.m_ActionType) + "," +
                                                db_quote(item.m_ProgFilename) + "," +
                                                db_quote(item.m_SuccessCodes) + "," +
                                                db_quote(item.m_FailureCodes) + "," +
                                                db_quote(item.m_WarningCodes) + "," +
                                                db_quote(item.m_FilenameExcludeCharSet) + "," +
                                                db_quote(item.m_Options) + "," +
                                                db_quote(item.m_LoadBalanceType) + "," +
                                                db_quote(item.m_LoadBalanceLimit) + "," +
                                                db_quote(item.m_LoadLimitOption) + "," +
                                                db_quote(item.m_Description) + "," +
                                                (string.IsNullOrEmpty(item.m_MaxTasksTotalCount) ? null : db_quote(item.m_MaxTasksTotalCount) + ",") +
                                                (string.IsNullOrEmpty(item.m_Priority) ? null : db_quote(item.m_Priority) + ",") +
                                                "NOW());";
                ctwMaintenanceDbInterface.ExecuteNonQuery(insertIntoQueryApplication, null);
                String insertId = ctwMaintenanceDbInterface.ExecuteScalar("SELECT LAST_INSERT_ID()");
                // int.Parse throws if no numeric id came back, which stops the import part-way
                // with the earlier undo entries already recorded.
                int insertedid = int.Parse(insertId, CultureInfo.InvariantCulture);

                //To update the application id to the applrparamater
                UpdateApplictionId(parameterLists, item, insertedid);

                //To update the application id to the workflownode based on the category
                UpdateApplicationType(p_workflow_nodes, item, insertedid);
                // The key includes the generated id, which differs for every row, so the three
                // calls from SaveToDb do not collide in the dictionary.
                rollbackQueryDict.Add("ActionType" + insertedid.ToString(), "Delete from TApplication where id=" + insertedid.ToString());

            }

        }

        /// <summary>
        /// A parameter belongs to an application when both its node id and its argument type match.
        /// Every such parameter gets the id as a string, which SaveToApplicationParameter requires
        /// before inserting it.
        /// </summary>
        private static void UpdateApplictionId(List<CT_applparameter> parameterLists, CT_application item, int insertedid) {
            //To insert in the application parameter
            foreach (var item2 in parameterLists) {
                if (item2.m_NODEID == item.m_NODEID && item2.m_ARGUMENTTYPE == item.m_ARGUMENTTYPE) {
                    item2.m_applicationid = insertedid.ToString();
                }
            }
        }

        /// <summary>
        /// The argument type selects which of the node's three id slots is set: "application",
        /// "timeissuedapplication" or "userissuedapplication", compared case-sensitively. Any other
        /// type sets none. Example: an item with argument type "timeissuedapplication" and node
        /// "n3" sets only node n3's m_TimeIssuedApplicationID.
        /// </summary>
        private static void UpdateApplicationType(List<CT_workflownode> p_workflow_nodes, CT_application item, int insertedid) {
            foreach (var item2 in p_workflow_nodes) {
                if (item.m_ARGUMENTTYPE == "application" && item.m_NODEID == item2.m_NODEID) {
                    item2.m_ApplicationID = insertedid;
                } else if (item.m_ARGUMENTTYPE == "timeissuedapplication" && item.m_NODEID == item2.m_NODEID) {
                    item2.m_TimeIssuedApplicationID = insertedid;
                } else if (item.m_ARGUMENTTYPE == "userissuedapplication" && item.m_NODEID == item2.m_NODEID) {
                    item2.m_UserIssuedApplicationID = insertedid;
                }
            }
        }

        /// <summary>
        /// Save the t application parameter
        /// </summary>
        /// <param name="ctwMaintenanceDbInterface">Database connection</param>
        /// <param name="rollbackQueryDict">Rollback queries</param>
        /// <param name="parameterLists">Parameter list</param>
        private static void SaveToApplicationParameter(CtwMaintenanceDbInterface ctwMaintenanceDbInterface,Dictionary<string, string> rollbackQueryDict,
                                               List<CT_applparameter> parameterLists) {
            // Parameters are inserted in list order, with the application id quoted as text.
            for (int count = 0; count < parameterLists.Count; count++) {
                CT_applparameter item2 = parameterLists.ElementAt(count);
                //If there is no application available for the node, skip its parameter
                if (string.IsNullOrEmpty(item2.m_applicationid)) {
                    // A parameter whose node and argument type matched no inserted application is
                    // not stored at all.
                    continue;
                }

                string insertIntoQueryApplParameters = "INSERT INTO TApplParameter (\r\n                                                type, \r\n                                                options,  \r\n                                                value, \r\n                                                importedvalue, \r\n                                                applicationid\r\n                                                ) \r\n                                    VALUES(" +
                                                db_quote(item2.m_Type) + "," +
                                                db_quote(item2.m_Options) + "," +
                                                db_quote(item2.m_Value) + "," +
                                                db_quote(item2.m_ImportedValue) + "," +
                                                db_quote(item2.m_applicationid) + ");";
                ctwMaintenanceDbInterface.ExecuteNonQuery(insertIntoQueryApplParameters, null);
                string lastInsertIdWithApplicationQuery = "SELECT LAST_INSERT_ID()";
                String insertIdWithApplication = ctwMaintenanceDbInterface.ExecuteScalar(lastInsertIdWithApplicationQuery);
                // An undo entry is added only when an id came back; the key uses the list index,
                // so skipped parameters leave gaps in the numbering.
                if (!string.IsNullOrEmpty(insertIdWithApplication)) {
                    rollbackQueryDict.Add("ActionParameter" + count.ToString(), "Delete from TApplParameter where id=" + insertIdWithApplication);
                }
            }

        }

        /// <summary>
        /// For each parameter the method resolves its type id, then either inserts a TParameterName
        /// row or updates the row that already has the same kind and name. Only inserts get undo
        /// entries; updates overwrite existing rows without recording their old values. At the end
        /// it prints how many existing rows were updated.
        /// </summary>
        private static void SaveToParameterName(CtwMaintenanceDbInterface ctwMaintenanceDbInterface,
                                               Dictionary<string, string> rollbackQueryDict, List<CT_parametername> workFlowParameterList) {
            int attributeType = (int)Scalar_attr_type.Type; // For jobTicket parameter type is 1
            int reusedCount = 0;
            for (int count = 0; count < workFlowParameterList.Count; count++) {
                CT_parametername item = workFlowParameterList[count];
                // "0" is used when the parameter names no type, so such parameters pass the empty
                // check below and are stored with type id 0.
                string tParameterTypeID = "0";
                if (!string.IsNullOrEmpty(item.m_typeref)) {
                    // The type is matched by attribute type and description, and also by value
                    // only when a basetype is given.
                    string selectTParameterTypeQuery = "SELECT pt.ID FROM TParameterType pt WHERE pt.AttributeType =" +
                                                        attributeType +
                                                        "    AND pt.Description =" + db_quote(item.m_typeref) + " " +
                                                        (!string.IsNullOrEmpty(item.m_basetype) ? (" AND pt.Value =" + db_quote(item.m_basetype)) : "") + ";";
                    //Look up the TParameterType id
                    tParameterTypeID = ctwMaintenanceDbInterface.ExecuteScalar(selectTParameterTypeQuery);

                }
                item.m_tparametertype_id = tParameterTypeID;
                // Reached only when a type was named but the lookup found none; the parameter is
                // reported and skipped, with no row written.
                if (string.IsNullOrEmpty(item.m_tparametertype_id)) {
                    Console.WriteLine("Jobticket parameter " + item.m_typeref + ": Unrecognized basetype " + item.m_basetype);
                    continue;
                }
                // kind together with name identifies an existing definition.
                string selectTParameterNameQuery = "SELECT id from tparametername where kind=" + db_quote(item.m_kind) + " and name=" + db_quote(item.m_name) + ";";
                String tParameterNameId = ctwMaintenanceDbInterface.ExecuteScalar(selectTParameterNameQuery);
                if (string.IsNullOrEmpty(tParameterNameId)) {
                    string insertIntoQueryParameterName = "INSERT INTO TParameterName (\r\n                                                name, \r\n                                                kind,  \r\n                                                options, \r\n                                                defaultvalue,\r\n                                                description,\r\n                                                accessmoderead, \r\n                                                accessmodewrite, \r\n                                                orderofpresentation, \r\n                                                allowmodcondition,\r\n                                                helptext,\r\n                                                tparametertype_id\r\n                                            )VALUES(" +
                                                       db_quote(item.m_name) + "," +
                                                       db_quote(item.m_kind) + "," +
                                                       db_quote(item.m_Options) + "," +
                                                       db_quote(item.m_DefaultValue) + "," +
                                                       db_quote(item.m_Description) + "," +
                                                       db_quote(item.m_AccessModeRead) + "," +
                                                       db_quote(item.m_AccessModeWrite) + "," +
                                                       db_quote(item.m_OrderOfPresentation) + "," +
                                                       db_quote(item.m_AllowModCondition) + "," +
                                                       db_quote(item.m_HelpText) + "," +
                                                       db_quote(item.m_tparametertype_id) + ")";
                    ctwMaintenanceDbInterface.ExecuteNonQuery(insertIntoQueryParameterName, null);

                    //Record the rollback for the inserted row
                    string lastInsertIdTParameterNameQuery = "SELECT LAST_INSERT_ID()";
                    // The inserted row's id is read straight after the insert; the undo key uses
                    // the list index, which is unique within this call.
                    String parameterNameId = ctwMaintenanceDbInterface.ExecuteScalar(lastInsertIdTParameterNameQuery);
                    rollbackQueryDict.Add("workFlowParameterListInsertQuery" + count.ToString(), "Delete from TParameterName where id=" + parameterNameId);
                }
                else {
                    // Counts updated rows for the summary line printed after the loop.
                    reusedCount++;
                    //If parameter name is already present update a row to the existing Id
                    string updateParameterNameQuery = (
                        "UPDATE TParameterName " +
                        "SET " +
                        "name=" + db_quote(item.m_name) + "," +
                        "kind=" + db_quote(item.m_kind) + "," +
                        "options=" + db_quote(item.m_Options) + "," +
                        "defaultvalue=" + db_quote(item.m_DefaultValue) + "," +
                        "description=" + db_quote(item.m_Description) + "," +
                        "accessmoderead=" + db_quote(item.m_AccessModeRead) + "," +
                        "accessmodewrite=" + db_quote(item.m_AccessModeWrite) + "," +
                        "orderofpresentation=" + db_quote(item.m_OrderOfPresentation) + "," +
                        "allowmodcondition=" + db_quote(item.m_AllowModCondition) + "," +
                        "helptext=" + db_quote(item.m_HelpText) + "," +
                        "tparametertype_id="+ db_quote(item.m_tparametertype_id) +
                        " where id=" + tParameterNameId
                        );
                    ctwMaintenanceDbInterface.ExecuteNonQuery(updateParameterNameQuery, null);
                 }

            }
            Console.WriteLine("Parameter type definitions re-used=" + reusedCount.ToString());

        }

        /// <summary>
        /// Doubles each single quote and each backslash, so a'b\c becomes a''b\\c. It is used on
        /// the internal name inside the LIKE pattern and on the name shown in the rename message.
        /// </summary>
        private static string EscapeSpecialCharacters(string value) {
            return value.Replace("'", "''").Replace("\\", "\\\\");
        }

        /// <summary>
        /// My convenience method to quote values that may be NULL.
        /// </summary>
        public static string
        db_quote(
            string  p_value
            ) {
            // Returns the unquoted keyword NULL for null, so unset values become SQL NULLs. Any
            // non-null string, even an empty one, goes through Melrovio_odbc_intf_base.Quote and
            // is wrapped in single quotes.
            if (p_value == null) {
                return "NULL";
            }

            return "'" + Melrovio_odbc_intf_base.Quote(p_value) + "'";
        }

    }

}
