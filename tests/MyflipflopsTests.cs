/*
 * Tests the helper library: text files, CSV, CRC-32, percent parsing, rounding, merged text
 * resources, its File type and a confirm dialog. xUnit makes a new instance for each test, so each
 * test gets its own temp folder from the field initializer, and Dispose deletes that folder with
 * its contents afterwards. FileIn names files in that folder through the library's own File type,
 * which is the type the Textfile methods are given.
 */
using System;
using System.IO;
using System.Linq;
using de.renlaren.myflipflops.calc;
using de.renlaren.myflipflops.File;
using de.renlaren.myflipflops.swing;
using java.util;
using javax.swing;
using Xunit;

namespace tests
{
	public class MyflipflopsTests : IDisposable
	{
		private readonly string folder = Directory.CreateTempSubdirectory("myflipflops").FullName;

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		private java.io.File FileIn(string name)
		{
			return new de.renlaren.myflipflops.io.File(folder, name);
		}

		private static object[] Row(ArrayList rows, int index)
		{
			return ((ArrayList)rows.get(index)).toArray();
		}

		[Fact]
		public void TextfileWritesReadsAndCopiesTextFiles()
		{
			java.io.File file = FileIn("lines.txt");
			Textfile.string2File(file, "a much longer first text");
			// The second write must replace the longer first text completely. Both \r\n and \n end
			// a line, and file2String joins the lines with no separator.
			Textfile.string2File(file, "Grüße\r\nzwei\ndrei");
			Assert.Equal(new object[] { "Grüße", "zwei", "drei" }, Textfile.file2Array(file).toArray());
			Assert.Equal("Grüßezweidrei", Textfile.file2String(file));

			java.io.File copy = FileIn("copy.txt");
			Textfile.fileCopy(file, copy);
			Assert.Equal(File.ReadAllBytes(file.getPath()), File.ReadAllBytes(copy.getPath()));

			Textfile.string2File(file, "Grüße", "ISO-8859-1");
			// In ISO-8859-1 each of the five characters takes one byte, so the file is 5 bytes;
			// UTF-8 would need 7, because ü and ß take two bytes each.
			Assert.Equal(5, new FileInfo(file.getPath()).Length);
			Assert.Equal("Grüße", Textfile.file2String(file, "ISO-8859-1"));
		}

		[Fact]
		public void TextfileDropsALeadingByteOrderMark()
		{
			java.io.File file = FileIn("bom.txt");
			// The file starts with the UTF-8 byte order mark, which both reads must drop so that
			// the first line is just "a".
			File.WriteAllBytes(file.getPath(), new byte[] { 0xEF, 0xBB, 0xBF, (byte)'a', (byte)'\n', (byte)'b' });
			Assert.Equal(new object[] { "a", "b" }, Textfile.file2Array(file).toArray());
			Assert.Equal("ab", Textfile.file2String(file));
		}

		[Fact]
		public void TextfileMakesTimestampsAndZeroPadding()
		{
			Assert.Equal("07", Textfile.fillWithZero("7", 2));
			// A value already longer than the width is kept whole, not cut.
			Assert.Equal("123", Textfile.fillWithZero("123", 2));
			string today = DateTime.Now.ToString("yyyy-MM-dd");
			Assert.Equal(today, Textfile.getTimestampSimple(false));
			Assert.Matches("^" + today + "-[0-2][0-9][0-5][0-9][0-5][0-9]$", Textfile.getTimestampSimple(true));
		}

		[Fact]
		public void TextfileReadsResourcesOfAnAssembly()
		{
			Assert.Contains("\"base a\"", Textfile.stream2String(Textfile.getResourceStream("test.data", "Texts.json")));
			// An empty resource reads as "", not null.
			Assert.Equal("", Textfile.stream2String(Textfile.getResourceStream("test.data", "Empty.txt")));
		}

		[Fact]
		public void SimplestCsvJoinsAndSplitsTables()
		{
			string[][] table = { new[] { "a", "b" }, new[] { "c", "d" } };
			string text = SimplestCsv.getCsv(table);
			// By default a tab separates cells and the system line separator separates rows, with
			// none after the last row.
			Assert.Equal("a\tb" + Environment.NewLine + "c\td", text);
			Assert.Equal("a;b|c;d", SimplestCsv.getCsv(table, ";", "|"));

			ArrayList rows = SimplestCsv.getArray(text);
			Assert.Equal(2, rows.size());
			Assert.Equal(new object[] { "c", "d" }, Row(rows, 1));

			// The row separator is a regular expression, so | is escaped. Trailing empty pieces
			// are dropped: "a;b;;|c||" gives the rows "a;b;;" and "c", and the first of these
			// gives [a, b].
			rows = SimplestCsv.getArray("a;b;;|c||", ";", "\\|");
			Assert.Equal(2, rows.size());
			Assert.Equal(new object[] { "a", "b" }, Row(rows, 0));

			ArrayList lines = new ArrayList();
			lines.add("x\ty\t");
			Assert.Equal(new object[] { "x", "y" }, Row(SimplestCsv.getArray(lines), 0));
		}

		[Fact]
		public void ChecksumIsTheCrc32OfTheFile()
		{
			java.io.File file = FileIn("check.txt");
			File.WriteAllText(file.getPath(), "123456789");
			// 0xCBF43926 is the standard CRC-32 check value for the ASCII text 123456789.
			Assert.Equal(0xCBF43926L, Checksum.getCRC32Value(file));
		}

		[Fact]
		public void ParseStringReadsPercentWithOrWithoutTheSign()
		{
			// With or without the sign the value is divided by 100. The last argument is the
			// number of places, so with 2 places 12.3% becomes 0.123 and then 0.12.
			Assert.Equal(0.125f, ParseString.string2percent("12.5%", "#0.##", 3).floatValue());
			Assert.Equal(0.125f, ParseString.string2percent("12.5", "#0.##", 3).floatValue());
			Assert.Equal(0.12f, ParseString.string2percent("12.3%", "#0.##", 2).floatValue());
			Assert.Throws<java.text.ParseException>(() => ParseString.string2percent("twelve", "#0.##", 2));
		}

		[Fact]
		public void MathematicsRoundsHalfUp()
		{
			// Halves go up: 2.5 rounds to 3 and 0.125 to 0.13, and a negative number of places
			// throws.
			Assert.Equal(3f, Mathematics.round(2.5f, 0));
			Assert.Equal(0.13f, Mathematics.round(0.125f, 2));
			Assert.Throws<java.lang.IllegalArgumentException>(() => Mathematics.round(1f, -1));
		}

		[Fact]
		public void TextResourceMergesLanguageAndCountryOverTheBase()
		{
			HashMap texts = TextResource.getResultingResource("test.data", "Texts", new Locale("de", "AT"));
			// a comes from the base file, b from the language file and c from the country file.
			Assert.Equal(new object[] { "base a", "de b", "at c", null },
				new[] { "a", "b", "c", "onlyDe" }.Select(key => texts.get(key)).ToArray());
			Assert.Equal("base b", TextResource.getResultingResource("test.data", "Texts", new Locale("fr", "FR")).get("b"));
		}

		[Fact]
		public void TextResourceNeedsAReadableBaseFile()
		{
			// A base file that is missing and one that cannot be read both throw
			// MissingResourceException.
			Assert.Throws<MissingResourceException>(() => TextResource.getResultingResource("test.data", "Missing", new Locale("de")));
			Assert.Throws<MissingResourceException>(() => TextResource.getResultingResource("test.data", "Broken", new Locale("de")));
		}

		[Fact]
		public void IoFileIsAFileWithADotAsExtensionSeparator()
		{
			de.renlaren.myflipflops.io.File parent = new de.renlaren.myflipflops.io.File(folder);
			// Built from a file: URI. Reading the file back through the parent-and-name
			// constructor shows that both ways reach the same file.
			de.renlaren.myflipflops.io.File file = new de.renlaren.myflipflops.io.File(new java.net.URI(new Uri(Path.Combine(folder, "uri.txt")).AbsoluteUri));
			Textfile.string2File(file, "via URI");
			Assert.Equal("via URI", Textfile.file2String(new de.renlaren.myflipflops.io.File(parent, "uri.txt")));
			Assert.Equal(".", file.extensionSeparator);
			Assert.Equal('.', file.extensionSeparatorChar);
		}

		[Fact]
		public void ConfirmDialogPreselectsTheCautiousOption()
		{
			// The expected value is the cautious choice: 1 for OK/Cancel and for Yes/No, 2 for
			// Yes/No/Cancel. An unknown option type throws.
			Assert.Equal(1, NegativeDefaultButtonJOptionPane.showConfirmDialog(null, "Delete?", "Confirm", JOptionPane.OK_CANCEL_OPTION));
			Assert.Equal(1, NegativeDefaultButtonJOptionPane.showConfirmDialog(null, "Delete?", "Confirm", JOptionPane.YES_NO_OPTION));
			Assert.Equal(2, NegativeDefaultButtonJOptionPane.showConfirmDialog(null, "Delete?", "Confirm", JOptionPane.YES_NO_CANCEL_OPTION));
			Assert.Throws<java.lang.IllegalArgumentException>(() => NegativeDefaultButtonJOptionPane.showConfirmDialog(null, "Delete?", "Confirm", 7));
		}
	}
}
