using System;
using System.Diagnostics;

namespace Dorvotro
{
    public class Xqt_program
    {
        /// <summary>
        /// Starts p_exe with the argument line p_args in p_working_dir (null: the current folder),
        /// waits for it and returns its exit code with both output streams. A program that cannot
        /// be started gives -1 and the reason in p_stderr.
        /// </summary>
        public static int execute( string p_exe, string p_args, string p_working_dir, out string p_stdout, out string p_stderr )
        {
            var start_info = new ProcessStartInfo( p_exe, p_args );
            start_info.UseShellExecute = false;
            start_info.RedirectStandardOutput = true;
            start_info.RedirectStandardError = true;
            if( p_working_dir != null )
                start_info.WorkingDirectory = p_working_dir;

            try
            {
                using( Process process = Process.Start( start_info ) )
                {
                    // stderr is read on its own task so that neither pipe can fill up and stall the program.
                    var stderr_task = process.StandardError.ReadToEndAsync();
                    p_stdout = process.StandardOutput.ReadToEnd();
                    p_stderr = stderr_task.Result;
                    process.WaitForExit();
                    return process.ExitCode;
                }
            }
            catch( Exception ex )
            {
                p_stdout = "";
                p_stderr = ex.Message;
                return -1;
            }
        }
    }
}
