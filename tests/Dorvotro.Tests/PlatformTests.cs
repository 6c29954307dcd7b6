/*
 * Redirects unixODBC's system files to a per-run folder before any test runs. The tests then check
 * the English fallback for messages, exit code and output capture in Xqt_program, and typing of
 * files by their contents in File_type_finder, using images made by the vips tool.
 */
using System;
using System.Data.Odbc;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorvotro;
using Xunit;

namespace Dorvotro.Tests
{
    /// <summary>
    /// Points unixODBC's system files (odbc.ini, odbcinst.ini) at a folder of this test run, so the
    /// DSN test does not write /etc/odbc.ini. unixODBC reads ODBCSYSINI once per process, at its
    /// first call, so this runs before any test; the folder holds a copy of /etc/odbcinst.ini.
    /// </summary>
    static class Odbc_sys_ini
    {
        /// <summary>
        /// The native library reads the C environment, which Environment.SetEnvironmentVariable
        /// does not change on Unix, so the variable is set through libc.
        /// </summary>
        [DllImport("libc")]
        static extern int setenv(string p_name, string p_value, int p_overwrite);

        public static readonly string s_dir = Path.Combine(Path.GetTempPath(), "dorvotro_odbc_" + Environment.ProcessId);

        /// <summary>
        /// Runs when the test assembly loads, before any test code, and so before unixODBC's first
        /// call.
        /// </summary>
        [ModuleInitializer]
        internal static void init()
        {
            Directory.CreateDirectory(s_dir);
            File.Copy("/etc/odbcinst.ini", Path.Combine(s_dir, "odbcinst.ini"), true);
            // An empty odbc.ini means the run starts with no system DSNs.
            File.WriteAllText(Path.Combine(s_dir, "odbc.ini"), "");
            setenv("ODBCSYSINI", s_dir, 1);
            AppDomain.CurrentDomain.ProcessExit += (p_sender, p_args) => Directory.Delete(s_dir, true);
        }
    }

    public class PlatformTests
    {
        [Fact]
        public void Message_comes_from_the_english_table_when_the_language_has_none()
        {
            string loaded = null;
            // The language "ivl" has no table, and the test expects the file path reported in
            // loaded to be the English table beside the program.
            Messages.load_msg_dll(null, "ivl", ref loaded);
            Assert.Equal(Path.Combine(AppContext.BaseDirectory, "messages", "eng.txt"), loaded);
            Assert.Equal("The file type of a.pdf could not be determined.", string.Format(Messages.get_message(135299395), "a.pdf"));
        }

        [Fact]
        public void Program_gives_exit_code_and_both_streams()
        {
            // The trailing separator is removed because pwd prints the folder without one.
            string dir = Path.GetTempPath().TrimEnd('/');
            int status = Xqt_program.execute("sh", "-c \"pwd; echo oops >&2; exit 3\"", dir, out string output, out string error);
            Assert.Equal(3, status);
            Assert.Equal(dir + "\n", output);
            Assert.Equal("oops\n", error);
        }

        [Fact]
        public void Jpeg_tiff_and_text_are_typed_from_their_contents()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fityfi_" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                // Names without extensions: the type must come from the contents.
                string jpeg = Path.Combine(dir, "picture"), tiff = Path.Combine(dir, "scan"), text = Path.Combine(dir, "notes");
                // vips makes 8×8 black images, an RGB JPEG and a 4-band image copied to a CMYK
                // TIFF. The results are not checked, so a failure here shows up only in the
                // asserts below.
                Xqt_program.execute("vips", "black " + dir + "/rgb.jpg 8 8 --bands 3", null, out string o, out string e);
                Xqt_program.execute("vips", "black " + dir + "/cmyk.v 8 8 --bands 4", null, out o, out e);
                Xqt_program.execute("vips", "copy " + dir + "/cmyk.v " + dir + "/cmyk.tif --interpretation cmyk", null, out o, out e);
                File.Move(Path.Combine(dir, "rgb.jpg"), jpeg);
                File.Move(Path.Combine(dir, "cmyk.tif"), tiff);
                File.WriteAllText(text, "plain words\n");

                // One info object serves all three queries, so each query must overwrite the
                // fields; for plain text the type is NOTFOUND.
                var info = new FiTyFi_info();
                File_type_finder.query_one_file_basic(jpeg, 0, info);
                Assert.Equal("JPEG PICTURE RGB", info.m_file_type + " " + info.m_file_subtype + " " + info.m_file_colorspace);
                File_type_finder.query_one_file_basic(tiff, 0, info);
                Assert.Equal("TIFF PICTURE CMYK", info.m_file_type + " " + info.m_file_subtype + " " + info.m_file_colorspace);
                File_type_finder.query_one_file_basic(text, 0, info);
                Assert.Equal("NOTFOUND", info.m_file_type);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
