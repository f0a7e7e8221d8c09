/*
 * Provides static helpers for text and file I/O plus small formatting utilities. The one-argument
 * file methods delegate to the charset overloads with UTF-8, and reading wraps the stream in
 * BOMInputStream so a leading byte-order mark doesn't reach the text. getResourceStream and
 * stream2String work as a pair for class-path resources, and fillWithZero supplies the two-digit
 * padding used by getTimestampSimple. The file-reading, writing and copying methods close their
 * streams in finally blocks, even when they throw.
 */
using org.apache.commons.io.input;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;

namespace de.renlaren.myflipflops.File
{
	public class Textfile : Object
	{
		private Textfile()
		{
		}

		[Signature("(Ljava/io/File;)Ljava/util/ArrayList<Ljava/lang/String;>;")]
		public static ArrayList file2Array(java.io.File file)
		{
			return file2Array(file, "UTF-8");
		}

		public static string file2String(java.io.File file)
		{
			return file2String(file, "UTF-8");
		}

		public static void string2File(java.io.File file, string str)
		{
			string2File(file, str, "UTF-8");
		}

		/// <summary>
		/// Turns a dotted package into an absolute resource path: "a.b" and "x.json" give
		/// "/a/b/x.json". The class is taken from the path string itself, and the leading slash
		/// makes the lookup start at the class-path root. The result is null if nothing is found.
		/// </summary>
		public static InputStream getResourceStream(string pkgName, string fileName)
		{
			string text = new StringBuilder().append("/").append(pkgName.Replace('.', '/')).append("/")
				.append(fileName)
				.ToString();
			Class @class = Object.instancehelper_getClass(text);
			return @class.getResourceAsStream(text);
		}

		public static string stream2String(InputStream @is)
		{
			// The delimiter \\A matches only at the start of input, so next() returns the whole
			// stream as one token, and an empty stream gives "". The stream is not closed here.
			Scanner scanner = new Scanner(@is).useDelimiter("\\A");
			return !scanner.hasNext() ? "" : scanner.next();
		}

		[Signature("(Ljava/io/File;Ljava/lang/String;)Ljava/util/ArrayList<Ljava/lang/String;>;")]
		public static ArrayList file2Array(java.io.File file, string charset)
		{
			ArrayList lines = new ArrayList();
			BufferedReader reader = new BufferedReader(new InputStreamReader(new BOMInputStream(new FileInputStream(file)), charset));
			string line;
			try
			{
				while ((line = reader.readLine()) != null)
				{
					lines.add(line);
				}
			}
			finally
			{
				reader.close();
			}
			return lines;
		}

		/// <summary>
		/// readLine strips line terminators and none are added back, so "a\nb" becomes "ab".
		/// </summary>
		public static string file2String(java.io.File file, string charset)
		{
			StringBuilder stringBuilder = new StringBuilder();
			BufferedReader reader = new BufferedReader(new InputStreamReader(new BOMInputStream(new FileInputStream(file)), charset));
			string line;
			try
			{
				while ((line = reader.readLine()) != null)
				{
					stringBuilder.append(line);
				}
			}
			finally
			{
				reader.close();
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// FileOutputStream is opened without append, so any existing content of the file is
		/// replaced by str.
		/// </summary>
		public static void string2File(java.io.File file, string str, string charset)
		{
			BufferedWriter writer = new BufferedWriter(new OutputStreamWriter(new FileOutputStream(file), charset));
			try
			{
				writer.write(str);
			}
			finally
			{
				writer.close();
			}
		}

		/// <summary>
		/// Prepends zeros until the length is reached, so ("7", 2) gives "07". A string that is
		/// already that long or longer is returned unchanged.
		/// </summary>
		public static string fillWithZero(string s, int length)
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.append(s);
			while (stringBuilder.length() < length)
			{
				stringBuilder.insert(0, "0");
			}
			return stringBuilder.ToString();
		}

		public static void fileCopy(java.io.File source, java.io.File destination)
		{
			FileInputStream fileInputStream = new FileInputStream(source);
			try
			{
				FileOutputStream fileOutputStream = new FileOutputStream(destination);
				try
				{
					// read returns -1 at the end of the stream, which ends the loop. Each pass
					// writes only the count of bytes actually read.
					byte[] buffer = new byte[4096];
					int count;
					while ((count = fileInputStream.read(buffer)) > 0)
					{
						fileOutputStream.write(buffer, 0, count);
					}
				}
				finally
				{
					fileOutputStream.close();
				}
			}
			finally
			{
				fileInputStream.close();
			}
		}

		/// <summary>
		/// Formats the current local time as YYYY-MM-DD, or as YYYY-MM-DD-HHMMSS when time is true,
		/// with no separator inside the time part.
		/// </summary>
		public static string getTimestampSimple(bool time)
		{
			GregorianCalendar gregorianCalendar = new GregorianCalendar();
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.append(gregorianCalendar.get(Calendar.YEAR));
			stringBuilder.append("-");
			// Calendar months start at 0, so 1 is added: January becomes "01".
			string s = Integer.valueOf(gregorianCalendar.get(Calendar.MONTH) + 1).toString();
			stringBuilder.append(fillWithZero(s, 2));
			stringBuilder.append("-");
			s = Integer.valueOf(gregorianCalendar.get(Calendar.DAY_OF_MONTH)).toString();
			stringBuilder.append(fillWithZero(s, 2));
			if (time)
			{
				stringBuilder.append("-");
				s = Integer.valueOf(gregorianCalendar.get(Calendar.HOUR_OF_DAY)).toString();
				stringBuilder.append(fillWithZero(s, 2));
				s = Integer.valueOf(gregorianCalendar.get(Calendar.MINUTE)).toString();
				stringBuilder.append(fillWithZero(s, 2));
				s = Integer.valueOf(gregorianCalendar.get(Calendar.SECOND)).toString();
				stringBuilder.append(fillWithZero(s, 2));
			}
			return stringBuilder.ToString();
		}
	}
}
