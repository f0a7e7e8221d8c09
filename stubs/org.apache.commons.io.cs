// Stand-in for Commons IO's BOMInputStream (org.apache.commons.io.input), which is not served
// here: it skips a leading UTF-8 byte order mark and nothing else.
using java.io;

namespace org.apache.commons.io.input
{
	public class BOMInputStream : InputStream
	{
		private readonly InputStream @in;

		private byte[] head;

		private int headLength;

		private int headPosition;

		public BOMInputStream(InputStream @in)
		{
			this.@in = @in;
		}

		public override int read(byte[] b, int off, int len)
		{
			if (head == null)
			{
				head = new byte[3];
				for (int n; headLength < 3 && (n = @in.read(head, headLength, 3 - headLength)) > 0;)
				{
					headLength += n;
				}
				if (headLength == 3 && head[0] == 0xEF && head[1] == 0xBB && head[2] == 0xBF)
				{
					headPosition = 3;
				}
			}
			if (headPosition < headLength && len > 0)
			{
				int n = System.Math.Min(len, headLength - headPosition);
				System.Array.Copy(head, headPosition, b, off, n);
				headPosition += n;
				return n;
			}
			return @in.read(b, off, len);
		}

		public override void close()
		{
			@in.close();
		}
	}
}
