using System;
using System.IO;

namespace ddsdotnet
{
    public class Dds_basics
    {
        /// <summary>
        /// Gives the product's kit-info text "NAME VERSION (BUILD)", the first line of the file
        /// kit_info.txt shipped beside the program.
        /// </summary>
        public static void os_get_kit_info_file( ref string p_kit_info )
        {
            p_kit_info = File.ReadAllLines( Path.Combine( AppContext.BaseDirectory, "kit_info.txt" ) )[0].Trim();
        }
    }
}
