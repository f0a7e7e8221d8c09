/*
 * Blocks the calling thread for a number of seconds while a helper thread spins until it is
 * interrupted at the end of the wait.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;


#pragma warning disable 109


namespace de.renlaren.awtomat.swing
{
	public class Rest : Thread
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(36)]
		
		public Rest()
		{
		}

		[LineNumberTable(new byte[]
		{
            159,
            185,
            102,
            134,
            186,
            2,
            97,
            134,
            102
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void rest(int seconds)
		{
			Rest restThread = new Rest();
			restThread.start();
			try
			{
				// The product is computed in int, so 3 seconds gives 3000 ms, but values above
				// 2147483 wrap before widening to long.
				sleep((long)(seconds * 1000));
			}
			catch (InterruptedException)
			{
				restThread.interrupt();
			}
			restThread.interrupt();
		}

		[LineNumberTable(new byte[] { 7, 106 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void run()
		{
			while (!isInterrupted())
			{
			}
		}
	}
}
