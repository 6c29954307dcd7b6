/*
 * Holds one workflow type record as public string fields with no methods or checks, so values that
 * read like numbers, such as counts and seconds, stay as text.
 */
using ddsdotnet;

namespace Ctw_maintenance
{
    public class CT_workflowtype
    {
        public string m_ID;
        public string m_InternalName;
        public string m_Name;
        public string m_Description;
        public string m_WorkflowClass;
        public string m_TaskRequireHost;
        public string m_Options;
        public string m_JobtrackingDSN;
        public string m_WorkflowStartNodeID;
        public string m_Delete_Success_AfterSeconds;
        public string m_Delete_Error_AfterSeconds;
        /// <summary>
        /// Nothing here limits this to a number, so an empty or non-numeric string is kept as
        /// given.
        /// </summary>
        public string m_MaxTasksTotalCount;
        public string m_MaxTasksPerJobCount;
        public string m_MaxServerHog;
    }
}
