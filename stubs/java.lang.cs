// Stand-in for the package java.lang of the Java class library (IKVM's is not served here):
// only the members that the project calls, with Java's behaviour where the code relies on it.
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using SystemThread = System.Threading.Thread;
using Monitor = System.Threading.Monitor;

namespace java.lang
{
	public class Object
	{
		public virtual string toString()
		{
			return GetType().FullName + "@" + GetHashCode().ToString("x");
		}

		public override string ToString()
		{
			return toString();
		}

		public static Class instancehelper_getClass(object obj)
		{
			return new Class(obj.GetType());
		}
	}

	public sealed class Class : Object
	{
		internal readonly global::System.Type type;

		internal Class(global::System.Type type)
		{
			this.type = type;
		}

		public bool isAssignableFrom(Class cls)
		{
			return type.IsAssignableFrom(cls.type);
		}

		public object cast(object obj)
		{
			if (obj != null && !type.IsInstanceOfType(obj))
			{
				throw new ClassCastException("Cannot cast " + obj.GetType().FullName + " to " + type.FullName);
			}
			return obj;
		}

		/// <summary>
		/// The class path is the loaded assemblies: "/a/b/c.json" is the manifest resource
		/// "a/b/c.json"; a relative name is taken from this class's package.
		/// </summary>
		public java.io.InputStream getResourceAsStream(string name)
		{
			string resource = name.StartsWith("/") ? name.Substring(1) : type.Namespace.Replace('.', '/') + "/" + name;
			foreach (Assembly assembly in global::System.AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
			{
				global::System.IO.Stream stream = assembly.GetManifestResourceStream(resource);
				if (stream != null)
				{
					return new java.io.InputStream(stream);
				}
			}
			return null;
		}
	}

	public abstract class Enum : Object
	{
		private readonly string enumName;

		private readonly int enumOrdinal;

		protected Enum(string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name()
		{
			return enumName;
		}

		public int ordinal()
		{
			return enumOrdinal;
		}

		public override string toString()
		{
			return enumName;
		}

		public static Enum valueOf(Class enumType, string name)
		{
			if (name == null)
			{
				throw new NullPointerException("Name is null");
			}
			Enum[] constants = (Enum[])enumType.type.GetMethod("values", BindingFlags.Public | BindingFlags.Static).Invoke(null, null);
			return constants.FirstOrDefault(constant => constant.enumName == name)
				?? throw new IllegalArgumentException("No enum constant " + enumType.type.FullName + "." + name);
		}
	}

	public interface Runnable
	{
		void run();
	}

	public class Thread : Object
	{
		[global::System.ThreadStatic]
		private static Thread current;

		private readonly object interruptLock = new object();

		private volatile bool interrupted;

		/// <summary>
		/// Java's activeCount estimates all live threads in the caller's thread group, the caller
		/// included; this stub counts only the threads started here.
		/// </summary>
		private static int running;

		/// <summary>The threads started here whose run() has not returned.</summary>
		public static int activeCount()
		{
			return running;
		}

		public virtual void run()
		{
		}

		public virtual void start()
		{
			global::System.Threading.Interlocked.Increment(ref running);
			// This is a background thread, so unlike a Java non-daemon thread it does not keep the
			// process alive. A second start() is not rejected as it is in Java.
			new SystemThread(() =>
			{
				current = this;
				try
				{
					run();
				}
				finally
				{
					global::System.Threading.Interlocked.Decrement(ref running);
				}
			}) { IsBackground = true }.Start();
		}

		public virtual void interrupt()
		{
			lock (interruptLock)
			{
				interrupted = true;
				Monitor.PulseAll(interruptLock);
			}
		}

		public virtual bool isInterrupted()
		{
			return interrupted;
		}

		/// <summary>Throws InterruptedException, clearing the flag, when the sleeping thread is interrupted.</summary>
		public static void sleep(long millis)
		{
			Thread self = current ?? (current = new Thread());
			// A negative millis returns at once here, where Java throws IllegalArgumentException.
			// interrupt() wakes only this wait.
			long end = global::System.Environment.TickCount64 + millis;
			lock (self.interruptLock)
			{
				for (long left = millis; left > 0 && !self.interrupted; left = end - global::System.Environment.TickCount64)
				{
					Monitor.Wait(self.interruptLock, (int)global::System.Math.Min(left, int.MaxValue));
				}
				if (self.interrupted)
				{
					self.interrupted = false;
					throw new InterruptedException("sleep interrupted");
				}
			}
		}
	}

	public static class String
	{
		/// <summary>Java's split: a regular expression, no leading empty string from a zero-width match, trailing empty strings dropped.</summary>
		public static string[] instancehelper_split(string str, string regex)
		{
			global::System.Collections.Generic.List<string> parts = new global::System.Collections.Generic.List<string>();
			int index = 0;
			foreach (Match match in Regex.Matches(str, regex))
			{
				if (match.Index == 0 && match.Length == 0)
				{
					continue;
				}
				parts.Add(str.Substring(index, match.Index - index));
				index = match.Index + match.Length;
			}
			if (index == 0)
			{
				return new string[] { str };
			}
			parts.Add(str.Substring(index));
			while (parts.Count > 0 && parts[parts.Count - 1].Length == 0)
			{
				parts.RemoveAt(parts.Count - 1);
			}
			return parts.ToArray();
		}

		public static bool instancehelper_isEmpty(string str)
		{
			return str.Length == 0;
		}
	}

	public sealed class StringBuilder : Object
	{
		private readonly global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder();

		public StringBuilder append(object obj)
		{
			// A boxed bool appends as "True" and a float in the current culture, where Java's
			// append gives "true" and a culture-free form.
			builder.Append(obj == null ? "null" : obj.ToString());
			return this;
		}

		public StringBuilder insert(int offset, string str)
		{
			builder.Insert(offset, str ?? "null");
			return this;
		}

		public int length()
		{
			return builder.Length;
		}

		public override string toString()
		{
			return builder.ToString();
		}
	}

	public abstract class Number : Object
	{
		public abstract float floatValue();
	}

	public sealed class Integer : Number
	{
		private readonly int value;

		private Integer(int value)
		{
			this.value = value;
		}

		public static Integer valueOf(int i)
		{
			// Each call makes a new box, and Equals is not overridden, so two boxes of one value
			// are not equal; Java caches -128 to 127 and compares by value.
			return new Integer(i);
		}

		public override float floatValue()
		{
			return value;
		}

		public override string toString()
		{
			return value.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public sealed class Float : Number
	{
		private readonly float value;

		private Float(float value)
		{
			this.value = value;
		}

		public static Float valueOf(float f)
		{
			return new Float(f);
		}

		public override float floatValue()
		{
			return value;
		}

		public override string toString()
		{
			// 1f prints as "1" here, where Java's Float.toString gives "1.0".
			return value.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public sealed class Boolean : Object
	{
		private readonly bool value;

		private Boolean(bool value)
		{
			this.value = value;
		}

		public static Boolean valueOf(bool b)
		{
			return new Boolean(b);
		}

		public bool booleanValue()
		{
			return value;
		}

		public override string toString()
		{
			return value ? "true" : "false";
		}
	}

	public static class Math
	{
		public static double pow(double a, double b)
		{
			return global::System.Math.Pow(a, b);
		}

		/// <summary>Half up, as Java rounds, not half to even.</summary>
		public static int round(float a)
		{
			return (int)global::System.Math.Floor((double)a + 0.5);
		}
	}

	public static class System
	{
		public static string getProperty(string key)
		{
			switch (key)
			{
			case "line.separator":
				return global::System.Environment.NewLine;
			case "user.home":
				return global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile, global::System.Environment.SpecialFolderOption.DoNotVerify);
			default:
				// Any other key gives null, where Java defines many more standard properties.
				return null;
			}
		}
	}

	public class Throwable : global::System.Exception
	{
		public Throwable(string message) : base(message)
		{
		}

		public virtual string getLocalizedMessage()
		{
			return Message;
		}
	}

	public class Exception : Throwable
	{
		public Exception(string message) : base(message)
		{
		}
	}

	public class RuntimeException : Exception
	{
		public RuntimeException(string message) : base(message)
		{
		}
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException(string message) : base(message)
		{
		}
	}

	public class NullPointerException : RuntimeException
	{
		public NullPointerException(string message) : base(message)
		{
		}
	}

	public class ClassCastException : RuntimeException
	{
		public ClassCastException(string message) : base(message)
		{
		}
	}

	public class InterruptedException : Exception
	{
		public InterruptedException(string message) : base(message)
		{
		}
	}
}
