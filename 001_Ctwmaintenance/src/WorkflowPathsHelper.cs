using System.Collections.Generic;
using System.Xml.Linq;

namespace Ctw_maintenance
{
    /// <summary>Reads the workflowpath elements of a file that ExportHelper wrote.</summary>
    public static class WorkflowPathsHelper
    {
        /// <summary>
        /// The node references stay the nodeids of the file (tonodeid 0: no next node; empty: no
        /// load or link node); SaveToDb turns them into the new nodes' IDs.
        /// </summary>
        public static void ImportWorkflowPaths(XDocument p_document, List<CT_workflowpath> p_paths)
        {
            foreach (XElement path in p_document.Descendants("workflowpath"))
            {
                p_paths.Add(new CT_workflowpath {
                    m_FROMNODEID = (string)path.Attribute("fromnodeid"),
                    m_TONODEID = (string)path.Attribute("tonodeid"),
                    m_PathUsage = (string)path.Attribute("pathusage"),
                    m_LOADNODEID = (string)path.Attribute("loadnodeid"),
                    m_LINKNODEID = (string)path.Attribute("linknodeid"),
                    m_FileNameRegex = (string)path.Element("filenameregex"),
                    m_FileOutputFolder = (string)path.Element("fileoutputfolder"),
                    m_FileOutputName = (string)path.Element("fileoutputname"),
                    m_LoadBalanceFolder = (string)path.Element("loadbalancefolder"),
                    m_LinkOutputFolder = (string)path.Element("linkoutputfolder"),
                    m_Options = (string)path.Element("options"),
                    m_Description = (string)path.Element("description") });
            }
        }
    }
}
