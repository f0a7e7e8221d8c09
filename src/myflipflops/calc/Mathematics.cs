/*
 * Rounds a float to a given number of decimal places in one static method.
 */
using java.lang;

namespace de.renlaren.myflipflops.calc
{
	public class Mathematics : Object
	{
		private Mathematics()
		{
		}

		/// <summary>
		/// Scales by 10^decimalPlaces, rounds to a whole number and scales back. For example,
		/// round(1.2345f, 2) goes 123.45, then 123, then 1.23. Results carry float precision.
		/// </summary>
		public static float round(float f, int decimalPlaces)
		{
			if (decimalPlaces < 0)
			{
				throw new IllegalArgumentException("The number of decimal places needs to be greater than or equal to zero.");
			}
			long factor = (long)Math.pow(10.0, decimalPlaces);
			float scaled = f * factor;
			scaled = (float)Math.round(scaled);
			return scaled / factor;
		}
	}
}
