// Stand-in for Java's class library (java.lang) as IKVM compiles it for .NET: only the members
// that the program calls, handing on to .NET.
using System.Globalization;
using System.Text.RegularExpressions;

namespace java.lang
{
	public class Object
	{
	}

	public interface Runnable
	{
		void run();
	}

	public class Class : Object
	{
		internal readonly global::System.Type type;

		internal Class(global::System.Type type)
		{
			this.type = type;
		}

		public virtual string getName()
		{
			// Gives the .NET full name, so the class of object reads System.Object here, where
			// Java's getName gives java.lang.Object for that class.
			return this.type.FullName;
		}
	}

	public static class System
	{
		public static readonly java.io.PrintStream @out = new java.io.PrintStream(global::System.Console.Out);
	}

	public static class String
	{
		public static string valueOf(int i)
		{
			return i.ToString(CultureInfo.InvariantCulture);
		}

		public static string valueOf(object obj)
		{
			return obj == null ? "null" : obj.ToString();
		}

		public static int instancehelper_length(string @this)
		{
			return @this.Length;
		}

		public static bool instancehelper_equals(string @this, object obj)
		{
			return @this.Equals(obj);
		}

		/// <summary>Java's split: the argument is a regular expression, and trailing empty strings are dropped.</summary>
		public static string[] instancehelper_split(string @this, string regex)
		{
			global::System.Collections.Generic.List<string> parts = new global::System.Collections.Generic.List<string>();
			int start = 0;
			foreach (Match match in Regex.Matches(@this, regex))
			{
				if (match.Index == 0 && match.Length == 0)
				{
					continue;
				}
				parts.Add(@this.Substring(start, match.Index - start));
				start = match.Index + match.Length;
			}
			if (parts.Count == 0)
			{
				return new string[] { @this };
			}
			parts.Add(@this.Substring(start));
			while (parts.Count > 0 && parts[parts.Count - 1].Length == 0)
			{
				parts.RemoveAt(parts.Count - 1);
			}
			return parts.ToArray();
		}
	}

	public static class Integer
	{
		/// <summary>An optional sign and decimal digits, else NumberFormatException.</summary>
		public static int parseInt(string s)
		{
			if (s == null)
			{
				throw new NumberFormatException("Cannot parse null string: null");
			}
			int index = s.Length > 1 && (s[0] == '-' || s[0] == '+') ? 1 : 0;
			long value = 0;
			if (index == s.Length)
			{
				throw new NumberFormatException("For input string: \"" + s + "\"");
			}
			for (; index < s.Length; index++)
			{
				if (!char.IsDigit(s[index]) || (value = value * 10 + (long)char.GetNumericValue(s[index])) > 2147483648L)
				{
					throw new NumberFormatException("For input string: \"" + s + "\"");
				}
			}
			if (s[0] != '-' && value > int.MaxValue)
			{
				throw new NumberFormatException("For input string: \"" + s + "\"");
			}
			return (int)(s[0] == '-' ? -value : value);
		}
	}

	public static class Character
	{
		public static bool isDigit(char ch)
		{
			return char.IsDigit(ch);
		}

		public static int getNumericValue(char ch)
		{
			double value = char.GetNumericValue(ch);
			if (value >= 0)
			{
				return value == global::System.Math.Floor(value) ? (int)value : -2;
			}
			char letter = char.ToLowerInvariant(ch);
			// Fullwidth Latin letters fall outside a to z and give -1 here, where Java gives them
			// 10 to 35 as it does the plain letters.
			return letter >= 'a' && letter <= 'z' ? letter - 'a' + 10 : -1;
		}
	}

	public sealed class StringBuilder : Object
	{
		private readonly global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();

		public StringBuilder append(string str)
		{
			this.text.Append(str ?? "null");
			return this;
		}

		public StringBuilder append(int i)
		{
			this.text.Append(String.valueOf(i));
			return this;
		}

		/// <summary>
		/// Only this method gives the built text. ToString is not overridden, so String.valueOf on
		/// this builder gives the type's name, where Java's gives the text.
		/// </summary>
		public string toString()
		{
			return this.text.ToString();
		}
	}

	public class Thread : Object
	{
		private static readonly ThreadGroup group = new ThreadGroup();

		[global::System.ThreadStatic]
		private static Thread current;

		private readonly string name = global::System.Threading.Thread.CurrentThread.Name ?? "main";

		public static Thread currentThread()
		{
			return current ?? (current = new Thread());
		}

		public virtual ThreadGroup getThreadGroup()
		{
			return group;
		}

		internal string getName()
		{
			return this.name;
		}
	}

	public class ThreadGroup : Object
	{
		public virtual void uncaughtException(Thread t, global::System.Exception e)
		{
			global::System.Console.Error.WriteLine("Exception in thread \"" + t.getName() + "\" " + e);
		}
	}

	public class Throwable : global::System.Exception
	{
		public Throwable(string message = null) : base(message) { }
	}

	public class Exception : Throwable
	{
		public Exception(string message = null) : base(message) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException(string message = null) : base(message) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException(string message = null) : base(message) { }
	}

	public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException(string message = null) : base(message) { }
	}

	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException(string message = null) : base(message) { }
	}

	public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
	{
		public ArrayIndexOutOfBoundsException(string message = null) : base(message) { }
	}

	public class ClassNotFoundException : Exception
	{
		public ClassNotFoundException(string message = null) : base(message) { }
	}

	public class InstantiationException : Exception
	{
	}

	public class IllegalAccessException : Exception
	{
	}
}
