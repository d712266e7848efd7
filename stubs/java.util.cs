// Stand-in for Java's class library (java.util, java.util.logging, java.text) as IKVM compiles it
// for .NET: only the members that the program calls, handing on to .NET.
namespace java.util
{
	public interface EventListener
	{
	}

	public class Date : java.lang.Object
	{
		internal readonly System.DateTime time = System.DateTime.Now;
	}
}

namespace java.util.logging
{
	public class Level : java.lang.Object
	{
		public static readonly Level SEVERE = new Level("SEVERE");

		private readonly string name;

		private Level(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return this.name;
		}
	}

	public class Logger : java.lang.Object
	{
		private readonly string name;

		private Logger(string name)
		{
			this.name = name;
		}

		public static Logger getLogger(string name, ikvm.@internal.CallerID callerID)
		{
			return new Logger(name);
		}

		/// <summary>Writes the record to stderr, as Java's console handler does.</summary>
		public virtual void log(Level level, string msg, System.Exception thrown)
		{
			System.Console.Error.WriteLine(System.DateTime.Now + " " + this.name + System.Environment.NewLine + level + ": " + (msg ?? "null") + System.Environment.NewLine + thrown);
		}
	}
}

namespace java.text
{
	public class SimpleDateFormat : java.lang.Object
	{
		private readonly string pattern;

		/// <summary>The day, month and year letters (dd, MM, yyyy) mean the same to .NET's custom formats.</summary>
		public SimpleDateFormat(string pattern)
		{
			this.pattern = pattern;
		}

		public string format(java.util.Date date)
		{
			return date.time.ToString(this.pattern, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
