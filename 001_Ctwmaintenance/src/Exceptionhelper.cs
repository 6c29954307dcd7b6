using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace Ctw_maintenance
{
 /// <summary>
 /// Reports the outcome of an import or upgrade; an empty error buffer means success, and the
 /// return value is the process exit code, 0 for success and 1 for failure.
 /// </summary>
 public class Exceptionhelper
    {
        public  int HandleImportException(StringBuilder errorMsg, Dictionary<string,string>rollbackQueryDict,
            CtwMaintenanceDbInterface ctwMaintenanceDbInterface,string p_updated_name)
        {
            Console.OutputEncoding = System.Text.Encoding.UTF8;

            if (errorMsg.Length <= 0)
            {
                Console.WriteLine("Workflow \"" + p_updated_name + "\" imported.");
                return 0;
            }
            else
            {
                // The rollback statements run in the reverse order of the steps they undo, so a
                // row goes before the rows it refers to; a failing statement adds its error below.
                if (rollbackQueryDict.Count > 0)
                {
                    foreach (KeyValuePair<string, string> rollbackEntry in rollbackQueryDict.Reverse())
                    {
                        ctwMaintenanceDbInterface.ExecuteNonQuery(rollbackEntry.Value, null);
                    }
                }
                Console.WriteLine(errorMsg.ToString());
                return 1;
            }
        }
        /// <summary>
        /// Only checks whether any error text was collected; nothing is printed and no rollback is
        /// run.
        /// </summary>
        public static int HandleUpgradeException(StringBuilder errorMsg)
        {
            if (errorMsg.Length <= 0)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
    }
}
