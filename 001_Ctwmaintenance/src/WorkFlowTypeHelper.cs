using System;
using System.Globalization;
using System.Text;
using System.Xml.Linq;
using Dorvotro.ColorTunerWeb;

namespace Ctw_maintenance
{
    /// <summary>
    /// Reads the workflowtype element of a file that ExportHelper wrote, and the forms its values
    /// take there: the text of an element, empty for NULL, and enum columns as database literals.
    /// </summary>
    public static class WorkFlowTypeHelper
    {
        /// <summary>
        /// Fills p_workflow_type from ORISDATA/workflowtype. --set name gives both the name and the
        /// internal name, --set workflowclass the class. WorkflowStartNodeID gets the start node's
        /// nodeid in the file; SaveToDb turns it into the new node's ID.
        /// </summary>
        public static void FetchWorkFlowType(XDocument p_document, Ctw_WorkflowType p_workflow_type, string p_name, string p_workflow_class,
            StringBuilder p_log)
        {
            XElement type = p_document.Root.Element("workflowtype");
            if (type == null)
            {
                p_log.Append("The import file has no workflowtype element.");
                return;
            }
            p_workflow_type.m_InternalName = p_name ?? (string)type.Element("internalname");
            p_workflow_type.m_Name = p_name ?? (string)type.Element("name");
            p_workflow_type.m_Description = (string)type.Element("description");
            p_workflow_type.m_WorkflowClass = p_workflow_class ?? (string)type.Element("workflowclass");
            p_workflow_type.m_TaskRequireHost = (string)type.Element("taskrequirehost");
            p_workflow_type.m_Options = ParseEnum<Db_workflow_type_options>((string)type.Element("options"));
            p_workflow_type.m_JobTrackingDSN = (string)type.Element("jobtrackingdsn");
            p_workflow_type.m_WorkflowStartNodeID = ParseInt((string)type.Element("workflowstartnodeid"));
            p_workflow_type.m_Delete_Success_AfterSeconds = ParseInt((string)type.Element("delete_success_afterseconds"));
            p_workflow_type.m_Delete_Error_AfterSeconds = ParseInt((string)type.Element("delete_error_afterseconds"));
            p_workflow_type.m_MaxTasksTotalCount = ParseUInt((string)type.Element("maxtaskstotalcount"));
            p_workflow_type.m_MaxTasksPerJobCount = ParseUInt((string)type.Element("maxtasksperjobcount"));
            p_workflow_type.m_MaxServerHog = ParseUInt((string)type.Element("maxserverhog")).GetValueOrDefault();
        }

        /// <summary>The value of a database literal, "a,b" for a SET; empty gives the zero value.</summary>
        public static T ParseEnum<T>(string p_literal) where T : struct, Enum
        {
            if (string.IsNullOrEmpty(p_literal))
                return default(T);
            return (T)Dorvotro.DB_interface.Dorvotro_db_context.from_db_value(typeof(T), p_literal);
        }

        /// <summary>Empty or missing text is NULL.</summary>
        public static int? ParseInt(string p_text)
        {
            return string.IsNullOrEmpty(p_text) ? (int?)null : int.Parse(p_text, CultureInfo.InvariantCulture);
        }

        public static uint? ParseUInt(string p_text)
        {
            return string.IsNullOrEmpty(p_text) ? (uint?)null : uint.Parse(p_text, CultureInfo.InvariantCulture);
        }
    }
}
