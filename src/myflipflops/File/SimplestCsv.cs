/*
 * Converts between a two-dimensional string table and delimited text. The default field delimiter
 * is tab and the default record delimiter is the system line separator. getCsv joins cells, and
 * the getArray overloads split text or a list of lines into a list of ArrayLists of strings. No
 * quoting or escaping is done, so a cell holding a delimiter comes back as extra fields.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;


#pragma warning disable 109


namespace de.renlaren.myflipflops.File
{
	public class SimplestCsv : global::java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			22, 102, 101, 99, 105, 99, 168, 159,
			2, 104, 63, 3, 232, 57, 233, 75
		})]
		public static string getCsv(string[][] table, string fieldDelimiter, string recordDelimiter)
		{
			string text = "";
			// Column count comes from the first row: an empty table throws here, a shorter later
			// row throws on indexing, and extra cells in a longer row are left out.
			int columns = table[0].Length;
			int rows = table.Length;
			for (int i = 0; i < rows; i++)
			{
				// The first cell of each row gets no leading field delimiter, and every row after
				// the first is preceded by the record delimiter. For {{a,b},{c,d}} with "," and
				// ";" the result is "a,b;c,d".
				if (i == 0)
				{
					text = table[0][0];
				}
				else
				{
					text = new global::java.lang.StringBuilder().append(text).append(recordDelimiter).append(table[i][0]).toString();
				}
				for (int j = 1; j < columns; j++)
				{
					text = new global::java.lang.StringBuilder().append(text).append(fieldDelimiter).append(table[i][j]).toString();
				}
			}
			return text;
		}

		[LineNumberTable(new byte[]
		{
			69, 102, 168, 103, 106, 18, 230, 69
		})]
		[Signature("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/util/ArrayList<Ljava/util/ArrayList<Ljava/lang/String;>;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::java.util.ArrayList getArray(string Csv, string fieldDelimiter, string recordDelimiter)
		{
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			// Java split treats both delimiters as regular expressions, so characters such as "|"
			// or "." must be escaped. Trailing empty strings are dropped, so a record of a, b and
			// two trailing tabs splits on tab into just a and b.
			string[] records = global::java.lang.String.instancehelper_split(Csv, recordDelimiter);
			for (int i = 0; i < records.Length; i++)
			{
				string[] collection = global::java.lang.String.instancehelper_split(records[i], fieldDelimiter);
				// Each row is copied into its own ArrayList, so it can grow or shrink apart from
				// the fixed-size list view of the split array.
				arrayList.add(new global::java.util.ArrayList(global::java.util.Arrays.asList(collection)));
			}
			return arrayList;
		}

		[LineNumberTable(new byte[]
		{
			99, 134, 98, 123, 105, 115, 100, 98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/ArrayList<Ljava/lang/String;>;Ljava/lang/String;)Ljava/util/ArrayList<Ljava/util/ArrayList<Ljava/lang/String;>;>;")]
		public static global::java.util.ArrayList getArray(global::java.util.ArrayList Csv, string fieldDelimiter)
		{
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			global::java.util.Iterator iterator = Csv.iterator();
			while (iterator.hasNext())
			{
				string text = (string)iterator.next();
				// Same splitting rules as the string form, applied to each line of the list.
				string[] collection = global::java.lang.String.instancehelper_split(text, fieldDelimiter);
				arrayList.add(new global::java.util.ArrayList(global::java.util.Arrays.asList(collection)));
			}
			return arrayList;
		}

		[LineNumberTable(37)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private SimplestCsv()
		{
		}

		[LineNumberTable(48)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string getCsv(string[][] table)
		{
			return getCsv(table, "\t", global::java.lang.System.getProperty("line.separator"));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(60)]
		public static string getCsv(string[][] table, string fieldDelimiter)
		{
			return getCsv(table, fieldDelimiter, global::java.lang.System.getProperty("line.separator"));
		}

		[Signature("(Ljava/lang/String;)Ljava/util/ArrayList<Ljava/util/ArrayList<Ljava/lang/String;>;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(97)]
		public static global::java.util.ArrayList getArray(string Csv)
		{
			return getArray(Csv, "\t", global::java.lang.System.getProperty("line.separator"));
		}

		[LineNumberTable(108)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Ljava/lang/String;)Ljava/util/ArrayList<Ljava/util/ArrayList<Ljava/lang/String;>;>;")]
		public static global::java.util.ArrayList getArray(string Csv, string fieldDelimiter)
		{
			return getArray(Csv, fieldDelimiter, global::java.lang.System.getProperty("line.separator"));
		}

		[Signature("(Ljava/util/ArrayList<Ljava/lang/String;>;)Ljava/util/ArrayList<Ljava/util/ArrayList<Ljava/lang/String;>;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(139)]
		public static global::java.util.ArrayList getArray(global::java.util.ArrayList Csv)
		{
			return getArray(Csv, "\t");
		}
	}
}
