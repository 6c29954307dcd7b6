using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Ctw_maintenance
{
    /// <summary>
    /// The job-ticket parameters of a workflow file, and the names of TParameterType's numbers: a
    /// type row's Value and an attribute's EmbeddedScalarType hold a scalar type, AttributeType an
    /// attribute kind (Scalar_attr_type).
    /// </summary>
    public static class JobTicketParameterHelper
    {
        /// <summary>The scalar types by number, as TParameterName's type comment lists them.</summary>
        private static readonly string[] k_scalar_types = { "integer", "string", "double" };

        /// <summary>The name of a scalar type number; other text, such as the empty type of an untyped parameter, as it is.</summary>
        public static string ConvertNumToScalarType(string p_number)
        {
            int number;
            return int.TryParse(p_number, out number) && number >= 0 && number < k_scalar_types.Length ? k_scalar_types[number] : p_number;
        }

        /// <summary>The number of a scalar type name, the reverse of ConvertNumToScalarType.</summary>
        public static string ConvertScalarTypeToNum(string p_name)
        {
            int number = Array.IndexOf(k_scalar_types, p_name);
            return number < 0 ? p_name : number.ToString();
        }

        /// <summary>The name of an attribute kind; a kind without a name as its number.</summary>
        public static string ConvertStrToattrTypes(string p_attribute_type)
        {
            return ((Scalar_attr_type)int.Parse(p_attribute_type)).ToString();
        }

        /// <summary>
        /// Reads the parameter elements of the file's &lt;p_level&gt;parameters elements ("workflow":
        /// those of the workflow type and of its nodes). The export strips the scope from a name;
        /// it is put back: name@Class:: (scope workflow), name@Class::Node (hotfolder), name@Node
        /// (local), where Class is the workflow class, --set workflowclass if given, and Node the
        /// node's internal name. The basetype goes back to its number, as TParameterType.Value
        /// holds it.
        /// </summary>
        public static void ImportJobTicketParameters(XDocument p_document, Dictionary<string, string> p_paraDictionary,
            List<CT_parametername> p_parameters, string p_level)
        {
            string workflowClass;
            if (!p_paraDictionary.TryGetValue("workflowclass", out workflowClass))
                workflowClass = (string)p_document.Root.Element("workflowtype")?.Element("workflowclass");
            foreach (XElement parameter in p_document.Descendants(p_level + "parameters").Elements("parameter"))
            {
                string node = (string)parameter.Parent.Parent.Element("internalname");
                string scope = (string)parameter.Attribute("scope");
                string suffix = scope == "workflow" ? "@" + workflowClass + "::" :
                                scope == "hotfolder" ? "@" + workflowClass + "::" + node :
                                scope == "local" ? "@" + node : "";
                XElement typeref = parameter.Element("typeref");
                p_parameters.Add(new CT_parametername {
                    m_name = (string)parameter.Attribute("name") + suffix,
                    m_kind = (string)parameter.Attribute("kind"),
                    m_typeref = (string)typeref?.Attribute("name"),
                    m_basetype = ConvertScalarTypeToNum((string)typeref?.Attribute("basetype")),
                    m_Options = (string)parameter.Element("options"),
                    m_DefaultValue = (string)parameter.Element("defaultvalue"),
                    m_Description = (string)parameter.Element("description"),
                    m_AccessModeRead = (string)parameter.Element("accessmoderead"),
                    m_AccessModeWrite = (string)parameter.Element("accessmodewrite"),
                    m_OrderOfPresentation = (string)parameter.Element("orderofpresentation"),
                    m_AllowModCondition = (string)parameter.Element("allowmodcondition"),
                    m_HelpText = (string)parameter.Element("helptext") });
            }
        }
    }
}
