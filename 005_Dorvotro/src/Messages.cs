using System;

namespace Dorvotro
{
    public class Messages
    {
        public Messages()
        {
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
