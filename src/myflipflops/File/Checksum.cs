/*
 * Computes the CRC-32 of a file's full contents by streaming it through a checksumming input
 * stream.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util.zip;


#pragma warning disable 109


namespace de.renlaren.myflipflops.File
{
	public class Checksum : global::java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(36)]
		private Checksum()
		{
		}

		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 186, 113, 171, 174, 108, 102
		})]
		public static long getCRC32Value(global::java.io.File file)
		{
			CheckedInputStream checkedInputStream = new CheckedInputStream(new FileInputStream(file), new CRC32());
			byte[] buffer = new byte[4096];
			long value;
			try
			{
				// The loop body is empty because each read feeds its bytes into the CRC32. Read
				// returns -1 at end of file, which ends the loop, so an empty file yields 0.
				do
				{
				}
				while (checkedInputStream.read(buffer) > 0);
				value = checkedInputStream.getChecksum().getValue();
			}
			finally
			{
				checkedInputStream.close();
			}
			return value;
		}
	}
}
