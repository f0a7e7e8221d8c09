// Stand-in for IKVM's runtime attributes, its exception mapping and its class literals: the
// Java class library the code was compiled against is not served here. Metadata only, except
// MapException and ClassLiteral.
using System;

namespace IKVM.Attributes
{
	[Flags]
	public enum Modifiers : ushort
	{
		Public = 0x0001,
		Private = 0x0002,
		Static = 0x0008,
		Final = 0x0010,
		Super = 0x0020,
		Synthetic = 0x1000,
		Enum = 0x4000
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class SignatureAttribute : Attribute
	{
		public SignatureAttribute(string signature) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class LineNumberTableAttribute : Attribute
	{
		public LineNumberTableAttribute(ushort line) { }

		public LineNumberTableAttribute(byte[] table) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ThrowsAttribute : Attribute
	{
		public ThrowsAttribute(string[] classes) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ModifiersAttribute : Attribute
	{
		public ModifiersAttribute(Modifiers modifiers) { }
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class HideFromJavaAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class ImplementsAttribute : Attribute
	{
		public ImplementsAttribute(string[] interfaces) { }
	}
}

namespace IKVM.Runtime
{
	public static class ByteCodeHelper
	{
		public enum MapFlags
		{
			Unused
		}

		/// <summary>
		/// The exception as a T when it is one, else null; .NET's null dereference and failed cast
		/// count as Java's NullPointerException and ClassCastException.
		/// </summary>
		public static T MapException<T>(Exception x, MapFlags mode) where T : Exception
		{
			Exception mapped = x is NullReferenceException ? new java.lang.NullPointerException(x.Message)
				: x is InvalidCastException ? new java.lang.ClassCastException(x.Message) : x;
			return mapped as T;
		}
	}
}

namespace ikvm.@internal
{
	public static class ClassLiteral<T>
	{
		public static java.lang.Class Value => new java.lang.Class(typeof(T));
	}
}
