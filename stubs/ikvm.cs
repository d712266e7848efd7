// Stand-in for the IKVM runtime: only the members that the program calls. Startup runs the
// program's windows on the Windows Forms message loop, in place of Java's event thread.
namespace IKVM.Attributes
{
	/// <summary>Java's debug line table, kept as IKVM keeps it.</summary>
	[System.AttributeUsage(System.AttributeTargets.Method | System.AttributeTargets.Constructor)]
	public sealed class LineNumberTableAttribute : System.Attribute
	{
		public LineNumberTableAttribute(byte[] table)
		{
		}

		public LineNumberTableAttribute(int line)
		{
		}
	}
}

namespace IKVM.Runtime
{
	public static class ByteCodeHelper
	{
		/// <summary>Builds the jagged array of the given type, each level of the given length.</summary>
		public static object multianewarray(System.RuntimeTypeHandle typeHandle, int[] lengths)
		{
			return build(System.Type.GetTypeFromHandle(typeHandle), lengths, 0);
		}

		private static System.Array build(System.Type type, int[] lengths, int level)
		{
			System.Array array = System.Array.CreateInstance(type.GetElementType(), lengths[level]);
			for (int i = 0; level + 1 < lengths.Length && i < array.Length; i++)
			{
				array.SetValue(build(type.GetElementType(), lengths, level + 1), i);
			}
			return array;
		}
	}
}

namespace ikvm.@internal
{
	public abstract class CallerID
	{
	}

	public static class ClassLiteral<T>
	{
		public static readonly java.lang.Class Value = new java.lang.Class(typeof(T));
	}
}

namespace ikvm.runtime
{
	public static class Util
	{
		/// <summary>.NET's exceptions stay as they are: the stand-in's Java exceptions already derive from System.Exception.</summary>
		public static System.Exception mapException(System.Exception e)
		{
			return e;
		}
	}

	public static class Startup
	{
		/// <summary>The arguments from the given index on.</summary>
		public static string[] glob(string[] args, int index)
		{
			string[] result = new string[args.Length - index];
			System.Array.Copy(args, index, result, 0, result.Length);
			return result;
		}

		/// <summary>Makes this thread the event thread: what a listener throws is reported, and the program goes on.</summary>
		public static void enterMainThread()
		{
			System.Windows.Forms.Application.SetUnhandledExceptionMode(System.Windows.Forms.UnhandledExceptionMode.CatchException);
			System.Windows.Forms.Application.ThreadException += (sender, e) => report(e.Exception);
			java.awt.EventQueue.thread = new System.Windows.Forms.Control();
			System.IntPtr handle = java.awt.EventQueue.thread.Handle;
		}

		/// <summary>Waits while the program's windows run: the message loop runs until the program ends.</summary>
		public static void exitMainThread()
		{
			System.Windows.Forms.Application.Run();
		}

		internal static void report(System.Exception e)
		{
			java.lang.Thread thread = java.lang.Thread.currentThread();
			thread.getThreadGroup().uncaughtException(thread, e);
		}
	}
}
