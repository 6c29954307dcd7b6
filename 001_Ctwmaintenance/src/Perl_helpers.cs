using System;

namespace Ctw_maintenance
{
    /// <summary>
    /// The subroutines that the hotfolder manager calls as pl_sub_* verbs, and the helpers they
    /// share with Any_to_proof.
    /// </summary>
    public static class Perl_helpers
    {
        /// <summary>One line to the hotfolder log, which is standard output.</summary>
        public static void add_log(string p_line)
        {
            Console.WriteLine("-DORVOTRO-I, " + p_line);
        }
    }
}
