/*
 * Parses a percentage string into a fraction rounded to a given number of decimal places,
 * accepting input with or without a percent sign.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.text;

using de.renlaren.myflipflops.calc;

#pragma warning disable 109


namespace de.renlaren.myflipflops.File
{
	public class ParseString : global::java.lang.Object
	{
		[LineNumberTable(37)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ParseString()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.text.ParseException",
			"java.lang.IllegalArgumentException"
		})]
		[LineNumberTable(new byte[]
		{
			6, 127, 6, 231, 69, 255, 3, 71,
			226, 59, 193, 148
		})]
		public static Float string2percent(string str, string format, int decimalPlaces)
		{
			DecimalFormat percentFormat = new global::java.text.DecimalFormat(new global::java.lang.StringBuilder().append(format).append("%").toString());
			DecimalFormat plainFormat = new global::java.text.DecimalFormat(format);
			float fraction;
			try
			{
				// With the percent suffix the pattern divides by 100 on parse, so "12.5%" gives
				// 0.125. Input lacking the suffix fails here and takes the fallback, where "12.5"
				// becomes 12.5 / 100 = 0.125. A failure in the fallback goes on to the caller.
				fraction = percentFormat.parse(str).floatValue();
			}
			catch (System.Exception ex) when (ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) != null)
			{
				fraction = plainFormat.parse(str).floatValue() / 100f;
			}
			return Float.valueOf(Mathematics.round(fraction, decimalPlaces));
		}
	}
}
