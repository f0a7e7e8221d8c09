/*
 * Tests parts of the decision-table application: the file filters and texts from its text
 * resource, the Filetype and Comparison enums, user preferences saved under the home folder, the
 * preferred width of the rule table's right column, and the number of decimal places for
 * probabilities.
 */
using System;
using System.IO;
using System.Linq;
using de.renlaren.jdecisiontable;
using de.renlaren.jdecisiontablelib.dt;
using de.renlaren.myflipflops.File;
using javax.swing.filechooser;
using Xunit;

namespace tests
{
	public class JdecisiontableTests
	{
		[Fact]
		public void FileNameExtensionFiltersDescribeEachFiletypeFromTheTextResource()
		{
			// The only getTextResource call of the test run: its first call fixes the instance.
			TextResource texts = TextResource.getTextResource("de.renlaren.jdecisiontable", "JDecisiontable", new java.util.Locale("en"));
			// The map's values are copied into a list to get an array. The assertions below check
			// both the order of the filters and that each has exactly one extension.
			FileNameExtensionFilter[] filters = new java.util.ArrayList(Constants.getFileNameExtensionFilters(texts).values()).toArray().Cast<FileNameExtensionFilter>().ToArray();
			Assert.Equal(new[] { "5dt", "5ts", "csv", "txt" }, filters.Select(filter => filter.getExtensions().Single()));
			Assert.Equal(new[] { "Decision table (*.5dt)", "Test specification (*.5ts)", "CSV file (*.csv)", "Text file (*.txt)" }, filters.Select(filter => filter.getDescription()));
			// An unknown key gives null instead of throwing.
			Assert.Null(texts.getString("NoSuchKey"));
		}

		[Fact]
		public void FiletypeIsFoundByConstantNameAndShowsItsExtension()
		{
			Assert.Equal(new[] { "Dtable", "Tspec", "Csv", "Text" }, Filetype.values().Select(type => type.name()));
			Assert.Same(Filetype.Csv, Filetype.valueOf("Csv"));
			// Concatenation goes through ToString and then toString(), and for Filetype that gives
			// the lower-case extension "csv". valueOf matches only the constant name "Csv", as the
			// next line checks.
			Assert.Equal("file.csv", "file." + Filetype.Csv);
			Assert.Throws<java.lang.IllegalArgumentException>(() => Filetype.valueOf("csv"));
		}

		[Fact]
		public void UserPreferencesAreKeptPerUser()
		{
			string home = Environment.GetEnvironmentVariable("HOME");
			string folder = Directory.CreateTempSubdirectory("home").FullName;
			try
			{
				// The stubbed user.home is the user profile folder, which .NET on Unix takes from
				// HOME. A fresh HOME therefore starts with no prefs file, and finally restores the
				// old value.
				Environment.SetEnvironmentVariable("HOME", folder);
				UserPreferences first = new UserPreferences();
				Assert.False(first.getIconset2().booleanValue() || first.getRowheight2().booleanValue() || first.getUseEnglish().booleanValue());
				first.setIconset2(java.lang.Boolean.valueOf(true));
				first.setUseEnglish(java.lang.Boolean.valueOf(true));
				first.savePreferences();

				UserPreferences next = new UserPreferences();
				// A second instance reads the saved file, so the two flags that were set come back
				// true and the untouched one stays false.
				Assert.Equal(new[] { true, false, true }, new[] { next.getIconset2(), next.getRowheight2(), next.getUseEnglish() }.Select(flag => flag.booleanValue()));
			}
			finally
			{
				Environment.SetEnvironmentVariable("HOME", home);
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void TableColumnRightWidensWithValidityAndSuccessor()
		{
			Rule rule = new Rule(true, "");
			Assert.All(new[] { new TableColumnRight(rule), new TableColumnRight(3, rule), new TableColumnRight(3, 60, rule), new TableColumnRight(3, 60, null, null, rule) },
				column => Assert.Equal(18, column.getPreferredWidth()));

			// Expected widths after a table change: (true, "") 34, (true, "R2") 128, (false, "")
			// 18, (false, "R2") 34, (true, null) 18.
			Assert.Equal(new[] { 34, 128, 18, 34, 18 },
				new[] { new Rule(true, ""), new Rule(true, "R2"), new Rule(false, ""), new Rule(false, "R2"), new Rule(true, null) }.Select(changed => WidthAfterTableChanged(changed)));
		}

		private static int WidthAfterTableChanged(Rule rule)
		{
			TableColumnRight column = new TableColumnRight(rule);
			// 99 is none of the expected widths, so each result shows that tableChanged worked the
			// width out again.
			column.setPreferredWidth(99);
			column.tableChanged(new javax.swing.@event.TableModelEvent());
			return column.getPreferredWidth();
		}

		[Fact]
		public void ComparisonIsFoundByConstantName()
		{
			Assert.Equal(new[] { "GT", "EGT", "EQU", "ELT", "LT" }, Comparison.values().Select(comparison => comparison.name()));
			Assert.Same(Comparison.EQU, Comparison.valueOf("EQU"));
			Assert.Throws<java.lang.IllegalArgumentException>(() => Comparison.valueOf("NE"));
		}

		[Fact]
		public void ProbabilityDecimalPlacesFollowTheFormatPattern()
		{
			Assert.Equal(2, Constants.getProbabilityDecimalPlaces());
		}
	}
}
