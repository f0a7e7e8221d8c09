// Stand-in for the packages java.util and java.util.prefs of the Java class library (IKVM's is
// not served here): only the members that the project calls, with Java's behaviour where the
// code relies on it.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using java.lang;

namespace java.util
{
	public interface Iterator
	{
		bool hasNext();

		object next();
	}

	public interface Collection
	{
		Iterator iterator();

		int size();
	}

	public interface List : Collection
	{
		object get(int index);
	}

	public class ArrayList : Object, List
	{
		private readonly List<object> elements;

		public ArrayList()
		{
			elements = new List<object>();
		}

		public ArrayList(Collection c)
		{
			elements = new List<object>();
			for (Iterator iterator = c.iterator(); iterator.hasNext();)
			{
				elements.Add(iterator.next());
			}
		}

		internal ArrayList(IEnumerable<object> elements)
		{
			this.elements = new List<object>(elements);
		}

		public virtual bool add(object e)
		{
			elements.Add(e);
			return true;
		}

		public virtual object get(int index)
		{
			return elements[index];
		}

		public virtual int size()
		{
			return elements.Count;
		}

		public virtual object[] toArray()
		{
			return elements.ToArray();
		}

		public virtual Iterator iterator()
		{
			return new ListIterator(elements.ToArray());
		}

		private sealed class ListIterator : Iterator
		{
			private readonly object[] elements;

			private int index;

			internal ListIterator(object[] elements)
			{
				this.elements = elements;
			}

			public bool hasNext()
			{
				return index < elements.Length;
			}

			public object next()
			{
				return elements[index++];
			}
		}
	}

	public static class Arrays
	{
		public static List asList(object[] a)
		{
			// The elements are copied into a growable list, where Java's asList is a fixed-size
			// view that writes through to the array.
			return new ArrayList(a);
		}
	}

	/// <summary>Keys in the order they were first put; a null key is allowed.</summary>
	public class HashMap : Object
	{
		private static readonly object NullKey = new object();

		private readonly Dictionary<object, object> entries = new Dictionary<object, object>();

		public virtual object put(object key, object value)
		{
			entries.TryGetValue(key ?? NullKey, out object previous);
			entries[key ?? NullKey] = value;
			return previous;
		}

		public virtual object get(object key)
		{
			return entries.TryGetValue(key ?? NullKey, out object value) ? value : null;
		}

		public virtual int size()
		{
			return entries.Count;
		}

		public virtual Collection keySet()
		{
			// This returns a snapshot, where Java's keySet is a live view of the map.
			return new ArrayList(entries.Keys.Select(key => key == NullKey ? null : key));
		}
	}

	/// <summary>Keys in their ordinal order.</summary>
	public class EnumMap : Object
	{
		private readonly SortedDictionary<int, object> entries = new SortedDictionary<int, object>();

		/// <summary>
		/// keyType is ignored: keys of another enum type are not rejected as in Java, and share the
		/// slot of their ordinal.
		/// </summary>
		public EnumMap(Class keyType)
		{
		}

		public virtual object put(object key, object value)
		{
			int ordinal = ((Enum)key).ordinal();
			entries.TryGetValue(ordinal, out object previous);
			entries[ordinal] = value;
			return previous;
		}

		public virtual int size()
		{
			return entries.Count;
		}

		public virtual Collection values()
		{
			return new ArrayList(entries.Values);
		}
	}

	/// <summary>Reads the whole stream as UTF-8 and splits it at the delimiter pattern.</summary>
	public sealed class Scanner : Object
	{
		private readonly string text;

		private Regex delimiter = new Regex("\\s+");

		private int position;

		public Scanner(java.io.InputStream source)
		{
			text = System.Text.Encoding.UTF8.GetString(source.readAllBytes());
		}

		public Scanner useDelimiter(string pattern)
		{
			delimiter = new Regex(pattern);
			return this;
		}

		public bool hasNext()
		{
			Match match = delimiter.Match(text, position);
			if (match.Success && match.Index == position)
			{
				position += match.Length;
			}
			return position < text.Length;
		}

		public string next()
		{
			hasNext();
			Match match = delimiter.Match(text, position);
			while (match.Success && match.Length == 0 && match.Index == position)
			{
				match = match.NextMatch();
			}
			int end = match.Success ? match.Index : text.Length;
			string token = text.Substring(position, end - position);
			position = end;
			return token;
		}
	}

	public abstract class Calendar : Object
	{
		public const int YEAR = 1;

		public const int MONTH = 2;

		public const int DAY_OF_MONTH = 5;

		public const int HOUR_OF_DAY = 11;

		public const int MINUTE = 12;

		public const int SECOND = 13;

		private protected System.DateTime time;

		/// <summary>MONTH counts from 0, as in Java.</summary>
		public virtual int get(int field)
		{
			switch (field)
			{
			case YEAR:
				return time.Year;
			case MONTH:
				return time.Month - 1;
			case DAY_OF_MONTH:
				return time.Day;
			case HOUR_OF_DAY:
				return time.Hour;
			case MINUTE:
				return time.Minute;
			case SECOND:
				return time.Second;
			default:
				// Java supports the other Calendar fields; this stub throws for them.
				throw new IllegalArgumentException("Unknown field " + field);
			}
		}
	}

	public class GregorianCalendar : Calendar
	{
		public GregorianCalendar()
		{
			time = System.DateTime.Now;
		}
	}

	public sealed class Locale : Object
	{
		private readonly string language;

		private readonly string country;

		public Locale(string language) : this(language, "")
		{
		}

		public Locale(string language, string country)
		{
			this.language = language.ToLowerInvariant();
			this.country = country.ToUpperInvariant();
		}

		public string getLanguage()
		{
			return language;
		}

		public string getCountry()
		{
			return country;
		}
	}

	public class MissingResourceException : RuntimeException
	{
		/// <summary>
		/// className and key are dropped here; Java keeps them for getClassName() and getKey().
		/// </summary>
		public MissingResourceException(string s, string className, string key) : base(s)
		{
		}
	}
}

namespace java.util.prefs
{
	/// <summary>
	/// One node per package, kept as key=value lines in a file under the user's home folder
	/// (.java/.userPrefs/package/path/prefs); each put is written through.
	/// </summary>
	public class Preferences : Object
	{
		private readonly string file;

		private readonly Dictionary<string, string> values = new Dictionary<string, string>();

		private Preferences(string file)
		{
			this.file = file;
			if (System.IO.File.Exists(file))
			{
				foreach (string[] pair in System.IO.File.ReadAllLines(file).Select(line => line.Split('=', 2)).Where(pair => pair.Length == 2))
				{
					values[pair[0]] = pair[1];
				}
			}
		}

		/// <summary>
		/// Each call reads the file again and makes a separate node, where Java returns one shared
		/// node per package. One instance here does not see puts made later through another.
		/// </summary>
		public static Preferences userNodeForPackage(Class c)
		{
			string node = System.IO.Path.Combine(new string[] { java.lang.System.getProperty("user.home"), ".java", ".userPrefs" }.Concat(c.type.Namespace.Split('.')).ToArray());
			return new Preferences(System.IO.Path.Combine(node, "prefs"));
		}

		public virtual bool getBoolean(string key, bool def)
		{
			return values.TryGetValue(key, out string value) && bool.TryParse(value, out bool result) ? result : def;
		}

		public virtual void putBoolean(string key, bool value)
		{
			values[key] = value ? "true" : "false";
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
			System.IO.File.WriteAllLines(file, values.Select(entry => entry.Key + "=" + entry.Value));
		}
	}
}
