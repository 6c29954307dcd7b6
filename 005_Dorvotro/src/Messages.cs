using System;
using System.Collections.Generic;
using System.IO;

namespace Dorvotro
{
    public class Messages
    {
        static Dictionary<int, string> s_messages = new Dictionary<int, string>();

        public Messages()
        {
        }

        /// <summary>
        /// Loads the message table &lt;p_language_or_client&gt;.txt from p_msg_folder (null: the
        /// folder "messages" beside the program), or the English table eng.txt when there is no
        /// table of that name. A table line is "CODE TEXT"; other lines are skipped. p_loaded_file
        /// receives the path of the table loaded.
        /// </summary>
        public static void load_msg_dll( string p_msg_folder, string p_language_or_client, ref string p_loaded_file )
        {
            if( p_msg_folder == null )
                p_msg_folder = Path.Combine( AppContext.BaseDirectory, "messages" );
            string msg_file = Path.Combine( p_msg_folder, p_language_or_client + ".txt" );
            if( !File.Exists( msg_file ) )
                msg_file = Path.Combine( p_msg_folder, "eng.txt" );

            s_messages.Clear();
            foreach( string line in File.ReadAllLines( msg_file ) )
            {
                int space = line.IndexOf( ' ' );
                if( space > 0 && int.TryParse( line.Substring( 0, space ), out int code ) )
                    s_messages[code] = line.Substring( space + 1 );
            }
            p_loaded_file = msg_file;
        }

        /// <summary>
        /// Returns the format string of message p_code from the table loaded last, or the code
        /// itself when the table lacks it.
        /// </summary>
        public static string get_message( int p_code )
        {
            string text;
            if( s_messages.TryGetValue( p_code, out text ) )
                return text;
            return p_code.ToString();
        }
    }
}

class Thread_current_language
{
    public string m_current_language;
    public Thread_current_language()
    {
        // Null until this thread sets a language.
        m_current_language = null;
    }
    public static Thread_current_language create_object()
    {
        return new Thread_current_language();
    }
    /// <summary>
    /// Each thread lazily gets its own instance, so a language set affects only that thread.
    /// </summary>
    public static System.Threading.ThreadLocal<Thread_current_language> s_pThreadLocal = new System.Threading.ThreadLocal<Thread_current_language>(new System.Func<Thread_current_language>(create_object));
}
