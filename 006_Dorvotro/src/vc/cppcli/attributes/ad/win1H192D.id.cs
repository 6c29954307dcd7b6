/*
 * Keeps one string slot per thread and declares four identical assembly-level attributes. The
 * ThreadLocal in the first class calls create_object the first time each thread reads Value, so
 * each thread gets its own instance whose slot starts null, and a write on one thread is not seen
 * by others. Each attribute takes a name but stores nothing.
 */
#pragma warning disable

#region "class thread_current_language "

internal class Thread_current_language
{
	public string m_current_language;

	public Thread_current_language()
	{
		// Null means no value has been set yet on this thread.
		m_current_language = null;
	}

	public static Thread_current_language create_object()
	{
		return new Thread_current_language();
	}

	public static System.Threading.ThreadLocal<Thread_current_language> s_pThreadLocal = new System.Threading.ThreadLocal<Thread_current_language>(new System.Func<Thread_current_language>(create_object));
}
#endregion

#region "attributes "

namespace vc.cppcli.attributes.ad
{
	/// <summary>
	/// AllowMultiple lets one assembly carry this attribute several times, for example once per
	/// name.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute: System.Attribute
	{
		/// <summary>
		/// The name argument is discarded, so reflection can show the attribute is present but
		/// cannot recover the name.
		/// </summary>
		public CppInlineNamespaceAttribute(string name)
			: base()
		{
		}
	}
}

namespace vc.cppcli.attributes.h
{
	[System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute: System.Attribute
	{
		public CppInlineNamespaceAttribute(string name)
			: base()
		{
		}
	}
}

namespace vc.cppcli.attributes.o
{
	[System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute: System.Attribute
	{
		public CppInlineNamespaceAttribute(string name)
			: base()
		{
		}
	}
}

namespace vc.cppcli.attributes.ae
{
	[System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute: System.Attribute
	{
		public CppInlineNamespaceAttribute(string name)
			: base()
		{
		}
	}
}
#endregion
