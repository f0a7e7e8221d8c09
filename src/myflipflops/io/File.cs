/*
 * Extends java.io.File with a file-extension separator, set to '.' and exposed as char and string
 * properties whose setters are private. Every public constructor just forwards to the matching
 * base constructor, and the protected one supports .NET serialization of the type.
 */
using System;
using System.Runtime.Serialization;
using IKVM.Attributes;

namespace de.renlaren.myflipflops.io
{
	[Serializable]
	public class File : java.io.File
	{
		/// <summary>
		/// These are the backing fields for the two properties. Being internal, they can be changed
		/// from within the same assembly even though the setters are private.
		/// </summary>
		internal char separatorCharValue = '.';

		internal string separatorValue = ".";

		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public char extensionSeparatorChar
		{
			[HideFromJava]
			get
			{
				return separatorCharValue;
			}
			[HideFromJava]
			private set
			{
				separatorCharValue = value;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Final)]
		public string extensionSeparator
		{
			[HideFromJava]
			get
			{
				return separatorValue;
			}
			[HideFromJava]
			private set
			{
				separatorValue = value;
			}
		}

		public File(string pathname)
			: base(pathname)
		{
		}

		public File(File parent, string child)
			: base(parent, child)
		{
		}

		public File(string parent, string child)
			: base(parent, child)
		{
		}

		public File(java.net.URI uri)
			: base(uri)
		{
		}

		[HideFromJava]
		protected File(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
