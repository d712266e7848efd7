// Stand-in for Java's class library (java.io) as IKVM compiles it for .NET: only the members that
// the program calls, handing on to .NET's files and console.
namespace java.io
{
	public class IOException : java.lang.Exception
	{
		public IOException(string message) : base(message) { }
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException(string message) : base(message) { }
	}

	public class PrintStream : java.lang.Object
	{
		private readonly System.IO.TextWriter text;

		internal PrintStream(System.IO.TextWriter text)
		{
			this.text = text;
		}

		public virtual void print(string s)
		{
			this.text.Write(s ?? "null");
		}

		public virtual void println(string s)
		{
			this.text.WriteLine(s ?? "null");
		}

		public virtual void println(int i)
		{
			this.println(java.lang.String.valueOf(i));
		}

		public virtual void println()
		{
			this.text.WriteLine();
		}
	}

	public abstract class Writer : java.lang.Object
	{
		public abstract void write(string str);

		public abstract void close();
	}

	public class FileWriter : Writer
	{
		private readonly System.IO.StreamWriter file;

		public FileWriter(string fileName)
		{
			this.file = new System.IO.StreamWriter(Reader.open(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write));
		}

		public override void write(string str)
		{
			this.file.Write(str);
		}

		public override void close()
		{
			this.file.Dispose();
		}
	}

	public class BufferedWriter : Writer
	{
		private readonly Writer @out;

		public BufferedWriter(Writer @out)
		{
			this.@out = @out;
		}

		public override void write(string str)
		{
			// Each write goes straight to the wrapped writer, and this class keeps no buffer of
			// its own, unlike Java's BufferedWriter, which holds small writes until it is flushed
			// or closed.
			this.@out.write(str);
		}

		public override void close()
		{
			this.@out.close();
		}
	}

	public abstract class Reader : java.lang.Object
	{
		internal System.IO.TextReader text;

		/// <summary>Opens a file as Java does, shared with the program's other readers and writers; a failure is FileNotFoundException.</summary>
		internal static System.IO.FileStream open(string fileName, System.IO.FileMode mode, System.IO.FileAccess access)
		{
			try
			{
				return new System.IO.FileStream(fileName, mode, access, System.IO.FileShare.ReadWrite | System.IO.FileShare.Delete);
			}
			catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException || e is System.NotSupportedException)
			{
				throw new FileNotFoundException(fileName + " (" + e.Message + ")");
			}
		}

		public virtual void close()
		{
			this.text.Dispose();
		}
	}

	public class FileReader : Reader
	{
		public FileReader(string fileName)
		{
			this.text = new System.IO.StreamReader(open(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read));
		}
	}

	public class BufferedReader : Reader
	{
		public BufferedReader(Reader @in)
		{
			this.text = @in.text;
		}

		public virtual string readLine()
		{
			try
			{
				return this.text.ReadLine();
			}
			catch (System.IO.IOException e)
			{
				throw new IOException(e.Message);
			}
		}
	}
}
