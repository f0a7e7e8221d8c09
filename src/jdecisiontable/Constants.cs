/*
 * Supplies fixed application settings as static methods on a class that cannot be instantiated:
 * name and version, main window size and divider position, table column widths and row spacing,
 * text encoding and number formats, table background colors, and file dialog filters. Values are
 * produced on each call, and some derive from others: the divider follows the window width, and
 * the probability decimal places follow the format string.
 */
using ikvm.@internal;
using java.util;
using javax.swing.filechooser;
namespace de.renlaren.jdecisiontable
{
internal sealed class Constants {

    /// <summary>
    /// The private constructor keeps callers from creating instances, so every value is reached
    /// through the static methods.
    /// </summary>
    private Constants() {
    }

    // begin common
    internal static string getName() {
        return "JDecisiontable";
    }

    internal static string getVersion() {
        return "2.0.0";
    }
    // end common



    // begin GUI
    internal static int getGuiMainWindowWidth() {
        return 960;
    }

    internal static int getGuiMainWindowHeight() {
        return 480;
    }

    internal static int getGuiDividerLocation() {
        // Integer arithmetic with the default width gives 960 * 21 / 40 = 20160 / 40 = 504 pixels;
        // any remainder would be truncated.
        return getGuiMainWindowWidth() * 21 / 40;
    }


    /**
     * Column widths of the left table.
     */
    internal static int getGuiLeftTableColumnWidth(int aColumnIndex) {
        // Any index other than 0, 1 or 2, including a negative one, falls through to the default
        // width of 40.
        switch (aColumnIndex) {
            case 0:
                return 40;
            case 1:
                return 360;
            case 2:
                return 60;
            default:
                return 40;
        }
    }

    /// <summary>
    /// Columns outside 0 to 2 get a minimum of 40, the same as their default width in the method
    /// above.
    /// </summary>
    internal static int getGuiLeftTableColumnMinWidth(int aColumnIndex) {
        switch (aColumnIndex) {
            case 0:
                return 20;
            case 1:
                return 60;
            case 2:
                return 10;
            default:
                return 40;
        }
    }

    internal static int getGuiTableDefaultColumnHeight() {
        return 16;
    }

    internal static int getGuiRightTableDefaultColumnWidth_1() {
        return 18;
    }

    internal static int getGuiRightTableDefaultColumnWidth_2() {
        return 34;
    }

    internal static int getGuiRightTableDefaultColumnWidth_3() {
        return 128;
    }

    internal static int getRowHeightExtraSpace() {
        return 8;
    }
    // end GUI



    // begin TextIO
    internal static string getCharset() {
        return "UTF-8";
    }

    internal static char getDelimiterCsv() {
        // Fields are separated by a tab character, not a comma.
        return '\t';
    }

    internal static string getProbabilityFormatString() {
        // "#0.##" always prints at least one integer digit and up to two fraction digits without
        // trailing zeros, so 0.5 prints as "0.5" and 1 as "1".
        return "#0.##";
    }

    internal static string getProbabilityFormatString2() {
        // "#0.0#" keeps at least one fraction digit, so 1 prints as "1.0".
        return "#0.0#";
    }

    internal static int getProbabilityDecimalPlaces() {
        // Reading the maximum fraction digits from the pattern gives 2 for "#0.##", so changing
        // that pattern also changes this result.
        return new java.text.DecimalFormat(getProbabilityFormatString()).getMaximumFractionDigits();
    }
    // end TextIO



    // begin TableRenderer
    internal static java.awt.Color getBackgroundColorLeftTable() {
        return java.awt.Color.WHITE;
    }

    internal static java.awt.Color getBackgroundColorForHighlightLeftTable() {
        return java.awt.Color.decode("0xffffa0");
    }

    internal static java.awt.Color getBackgroundColorRightTable() {
        return java.awt.Color.WHITE;
    }

    internal static java.awt.Color getBackgroundColorIsNotDisjunctColumnRightTable() {
        return java.awt.Color.PINK;
    }

    internal static java.awt.Color getBackgroundColorIsValidRowRightTable() {
        return java.awt.Color.decode("0xd2e4ff");
    }
    // end TableRenderer


    // begin GUIMenu
    internal static java.util.EnumMap getFileNameExtensionFilters(de.renlaren.myflipflops.File.TextResource textResource) {
        EnumMap fileNameExtensionFilters = new EnumMap(ClassLiteral<Filetype>.Value);
        // Each filter matches one extension, the Filetype's toString(), so changing a Filetype's
        // extension changes which files the dialog accepts.
        fileNameExtensionFilters.put(Filetype.dtable, new FileNameExtensionFilter(textResource.getString("FileNameExtensionFilterDtable"), new string[1]{Filetype.dtable.toString()}));
        fileNameExtensionFilters.put(Filetype.tspec, new FileNameExtensionFilter(textResource.getString("FileNameExtensionFilterTspec"), new string[1]{Filetype.tspec.toString()}));
        fileNameExtensionFilters.put(Filetype.csv, new FileNameExtensionFilter(textResource.getString("FileNameExtensionFilterCsv"), new string[1]{Filetype.csv.toString()}));
        fileNameExtensionFilters.put(Filetype.text, new FileNameExtensionFilter(textResource.getString("FileNameExtensionFilterText"), new string[1]{Filetype.text.toString()}));
        // A new map is built on every call.
        return fileNameExtensionFilters;
    }
    // end GUIMenu

}
}
