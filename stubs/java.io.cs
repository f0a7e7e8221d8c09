// Stand-in for the packages java.io, java.net, java.util.zip and java.text of the Java class
// library (IKVM's is not served here): only the members that the project calls, with Java's
// behaviour where the code relies on it. The CRC-32 itself comes from System.IO.Hashing.
using System.Runtime.Serialization;
using System.Text;
using java.lang;

namespace java.io
{
	public class File : Object
	{
		private readonly string path;

		public File(string pathname)
		{
			path = pathname;
		}

		public File(File parent, string child) : this(parent.path, child)
		{
		}

		public File(string parent, string child)
		{
			path = parent.EndsWith(System.IO.Path.DirectorySeparatorChar) ? parent + child : parent + System.IO.Path.DirectorySeparatorChar + child;
		}

		public File(java.net.URI uri)
		{
			if (!uri.uri.IsFile)
			{
				throw new IllegalArgumentException("URI scheme is not \"file\"");
			}
			path = uri.uri.LocalPath;
		}

		protected File(SerializationInfo info, StreamingContext context)
		{
			path = info.GetString("path");
		}

		public virtual string getPath()
		{
			return path;
		}

		public override string toString()
		{
			return path;
		}
	}

	public class IOException : Exception
	{
		public IOException(string message) : base(message)
		{
		}
	}

	/// <summary>Reads a .NET stream; read gives -1 at the end.</summary>
	public class InputStream : Object
	{
		private readonly System.IO.Stream stream;

		protected InputStream()
		{
		}

		internal InputStream(System.IO.Stream stream)
		{
			this.stream = stream;
		}

		public virtual int read(byte[] b)
		{
			return read(b, 0, b.Length);
		}

		public virtual int read(byte[] b, int off, int len)
		{
			int n = stream.Read(b, off, len);
			return n == 0 && len > 0 ? -1 : n;
		}

		public virtual void close()
		{
			stream.Dispose();
		}

		internal byte[] readAllBytes()
		{
			System.IO.MemoryStream all = new System.IO.MemoryStream();
			byte[] buffer = new byte[4096];
			for (int n; (n = read(buffer)) != -1;)
			{
				all.Write(buffer, 0, n);
			}
			return all.ToArray();
		}
	}

	public class FileInputStream : InputStream
	{
		public FileInputStream(File file) : base(new System.IO.FileStream(file.getPath(), System.IO.FileMode.Open, System.IO.FileAccess.Read))
		{
		}
	}

	/// <summary>Writes to a .NET stream.</summary>
	public class OutputStream : Object
	{
		private readonly System.IO.Stream stream;

		internal OutputStream(System.IO.Stream stream)
		{
			this.stream = stream;
		}

		public virtual void write(byte[] b, int off, int len)
		{
			stream.Write(b, off, len);
		}

		public virtual void close()
		{
			stream.Dispose();
		}
	}

	public class FileOutputStream : OutputStream
	{
		public FileOutputStream(File file) : base(new System.IO.FileStream(file.getPath(), System.IO.FileMode.Create, System.IO.FileAccess.Write))
		{
		}
	}

	public abstract class Reader : Object
	{
		/// <summary>The next character, or -1 at the end.</summary>
		public abstract int read();

		public abstract void close();
	}

	/// <summary>Decodes the stream with the named charset; a byte order mark is read as a character, as in Java.</summary>
	public class InputStreamReader : Reader
	{
		private readonly InputStream @in;

		private readonly Encoding charset;

		private string text;

		private int position;

		public InputStreamReader(InputStream @in, string charsetName)
		{
			this.@in = @in;
			charset = Encoding.GetEncoding(charsetName);
		}

		public override int read()
		{
			text ??= charset.GetString(@in.readAllBytes());
			return position < text.Length ? text[position++] : -1;
		}

		public override void close()
		{
			@in.close();
		}
	}

	public class BufferedReader : Reader
	{
		private readonly Reader @in;

		private int pending = -2;

		public BufferedReader(Reader @in)
		{
			this.@in = @in;
		}

		public override int read()
		{
			int c = pending != -2 ? pending : @in.read();
			pending = -2;
			return c;
		}

		/// <summary>A line ends at "\n", "\r" or "\r\n"; null at the end of the stream.</summary>
		public virtual string readLine()
		{
			int c = read();
			if (c == -1)
			{
				return null;
			}
			System.Text.StringBuilder line = new System.Text.StringBuilder();
			for (; c != -1 && c != '\n' && c != '\r'; c = read())
			{
				line.Append((char)c);
			}
			if (c == '\r' && (pending = @in.read()) == '\n')
			{
				pending = -2;
			}
			return line.ToString();
		}

		public override void close()
		{
			@in.close();
		}
	}

	public abstract class Writer : Object
	{
		public abstract void write(string str);

		public abstract void close();
	}

	/// <summary>Encodes with the named charset and writes no byte order mark, as in Java.</summary>
	public class OutputStreamWriter : Writer
	{
		private readonly OutputStream @out;

		private readonly Encoder encoder;

		public OutputStreamWriter(OutputStream @out, string charsetName)
		{
			this.@out = @out;
			encoder = Encoding.GetEncoding(charsetName).GetEncoder();
		}

		public override void write(string str)
		{
			encode(str.ToCharArray(), false);
		}

		public override void close()
		{
			encode(new char[0], true);
			@out.close();
		}

		private void encode(char[] chars, bool flush)
		{
			byte[] bytes = new byte[encoder.GetByteCount(chars, 0, chars.Length, flush)];
			encoder.GetBytes(chars, 0, chars.Length, bytes, 0, flush);
			@out.write(bytes, 0, bytes.Length);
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
			@out.write(str);
		}

		public override void close()
		{
			@out.close();
		}
	}
}

namespace java.net
{
	public sealed class URI : Object
	{
		internal readonly System.Uri uri;

		public URI(string str)
		{
			uri = new System.Uri(str);
		}
	}
}

namespace java.util.zip
{
	public interface Checksum
	{
		void update(byte[] b, int off, int len);

		long getValue();
	}

	public class CRC32 : Object, Checksum
	{
		private readonly System.IO.Hashing.Crc32 crc = new System.IO.Hashing.Crc32();

		public virtual void update(byte[] b, int off, int len)
		{
			crc.Append(new System.ReadOnlySpan<byte>(b, off, len));
		}

		public virtual long getValue()
		{
			return crc.GetCurrentHashAsUInt32();
		}
	}

	/// <summary>Passes every byte read through the checksum.</summary>
	public class CheckedInputStream : java.io.InputStream
	{
		private readonly java.io.InputStream @in;

		private readonly Checksum checksum;

		public CheckedInputStream(java.io.InputStream @in, Checksum checksum)
		{
			this.@in = @in;
			this.checksum = checksum;
		}

		public override int read(byte[] b, int off, int len)
		{
			int n = @in.read(b, off, len);
			if (n > 0)
			{
				checksum.update(b, off, n);
			}
			return n;
		}

		public override void close()
		{
			@in.close();
		}

		public virtual Checksum getChecksum()
		{
			return checksum;
		}
	}
}

namespace java.text
{
	public class ParseException : Exception
	{
		public ParseException(string message, int errorOffset) : base(message)
		{
		}
	}

	/// <summary>
	/// A pattern such as "#0.##" or "#0.##%", with '.' as the decimal separator. parse reads the
	/// leading number of the text; a '%' suffix of the pattern must follow it and divides by 100.
	/// </summary>
	public class DecimalFormat : Object
	{
		private readonly string pattern;

		public DecimalFormat(string pattern)
		{
			this.pattern = pattern;
		}

		public virtual int getMaximumFractionDigits()
		{
			int point = pattern.IndexOf('.');
			return point < 0 ? 0 : System.Text.RegularExpressions.Regex.Match(pattern.Substring(point + 1), "^[#0]*").Length;
		}

		public virtual Number parse(string source)
		{
			bool percent = pattern.EndsWith("%");
			System.Text.RegularExpressions.Match number = System.Text.RegularExpressions.Regex.Match(source, "^-?(\\d+\\.?\\d*|\\.\\d+)" + (percent ? "(?=%)" : ""));
			if (!number.Success)
			{
				throw new ParseException("Unparseable number: \"" + source + "\"", 0);
			}
			double value = double.Parse(number.Value.TrimEnd('.'), System.Globalization.CultureInfo.InvariantCulture);
			return Float.valueOf((float)(percent ? value / 100 : value));
		}
	}
}
