/*
 * Static helpers for fitting text into a column width by trimming it with "...", drawing text
 * aligned inside a cell, and parsing text into numbers and dates, plus event argument classes.
 * MinimizeString depends on shared state: txtWidthDots must be set by CalcTxtWidthDots with the
 * same font before it is called. MinimizeStrings measures the dots itself and then hands its
 * fallback case to MinimizeString. Parsing failures are reported as double.MinValue or
 * DateTime.MinValue rather than by exceptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace telteTix
{
    public static class helper
    {
        /// <summary>
        /// Pairs a column index with a sort direction.
        /// </summary>
        internal class ColumnSort
        {
            public int ColIndex;
            public bool Ascending;
            public ColumnSort(int aColIndex, bool aAscending)
            {
                ColIndex = aColIndex;
                Ascending = aAscending;
            }
        }

        #region Info Rendering Helpers

        /// <summary>
        /// Width of "..." in the font last passed to CalcTxtWidthDots. It stays 0 until that call,
        /// so MinimizeString's early exit cannot trigger before then.
        /// </summary>
        public static float txtWidthDots;

        public static void CalcTxtWidthDots(Graphics g, Font txtFont)
        {
            txtWidthDots = g.MeasureString("...", txtFont).Width;
        }

        /// <summary>
        /// Removes one character at a time from the end, appends "..." and remeasures until the
        /// text fits. For example, "Hello" becomes "Hell...", then "Hel...", and at worst "..."
        /// alone. isMinimized is true whenever any character was removed. When even "..." is too
        /// wide, it returns "" with isMinimized true.
        /// </summary>
        internal static string MinimizeString(Graphics g, string txt, Font txtFont,
            int width, out bool isMinimized)
        {
            //width is padded on both sides
            if (txtWidthDots > width)
            {
                isMinimized = true;
                return "";
            }

            SizeF txtSize = new SizeF();
            txtSize = g.MeasureString(txt, txtFont);
            int minLength = 0;
            string result = txt;
            // The length bound ends the loop once every character has been removed, even if "..."
            // alone is still too wide.
            while (txtSize.Width > width && minLength < txt.Length)
            {
                minLength++;
                result = txt.Substring(0, txt.Length - minLength) + "...";
                txtSize = g.MeasureString(result, txtFont);
            }
            isMinimized = minLength > 0;
            return result;
        }

        /// <summary>
        /// Returns the long text if it fits, otherwise the short text, otherwise the short text
        /// trimmed by MinimizeString. When "..." does not fit, it returns "" with isMinimized
        /// false, whereas MinimizeString reports true in that case.
        /// </summary>
        internal static string MinimizeStrings(Graphics g, string txtShort, string txtLong, Font txtFont,
            int width, out bool isMinimized)
        {
            //width is padded on both sides

            // check if ...  would fit at least
            SizeF rectDots = new SizeF();
            rectDots = g.MeasureString("...", txtFont);
            if (rectDots.Width > width)
            {
                isMinimized = false;
                return "";
            }

            SizeF rectLong = new SizeF();
            SizeF rectShort = new SizeF();

            if (txtLong.Length > 0)
                rectLong = g.MeasureString(txtLong, txtFont);
            else
                rectLong.Width = width + 1;

            // An empty short text falls back to the long text. If both are empty, MinimizeString
            // receives "" and returns "" unchanged.
            if (txtShort.Length == 0)
            {
                txtShort = txtLong;
                rectShort = rectLong;
            }
            else
                rectShort = g.MeasureString(txtShort, txtFont);

            if (rectLong.Width <= width)
            {   // Long will fit
                isMinimized = false;
                return txtLong;
            }

            if (rectShort.Width <= width)
            {   // Short will fit
                isMinimized = false;
                return txtShort;
            }

            // try to minimize
            return MinimizeString(g, txtShort, txtFont, width, out isMinimized);

        }

        /// <summary>
        /// Empty or null text draws nothing. Left and any other alignment draw at x+padX, y+padY.
        /// Center uses max(x+padX, x+(maxWidth-w)/2): for x=10, padX=2, maxWidth=100 and w=40 that
        /// gives 40. Right uses max(x+padX, x+maxWidth-w-padX), which gives 68 here, so the text
        /// ends padX before the right edge. Minimized text stays left-aligned because it already
        /// fills the width.
        /// </summary>
        internal static void DrawStringAlign(Graphics g, string txt, Font txtFont, int x, int y,
            int maxWidth, HeaderItem.HeaderAlignment align, bool isMinimized, Brush brushCol,
            int padX, int padY)
        {
            if (txt != null && txt.Length > 0)
            {
                SizeF rect = new SizeF();
                rect = g.MeasureString(txt, txtFont);

                x = x + padX;
                switch (align)
                {
                    case HeaderItem.HeaderAlignment.Center:
                        if (!isMinimized)
                            x = Math.Max(x, x - padX + (maxWidth - (int)Math.Round(rect.Width)) / 2);
                        break;
                    case HeaderItem.HeaderAlignment.Right:
                        if (!isMinimized)
                        {
                            int w = (int)Math.Round(rect.Width);
                            x = Math.Max(x, x - padX + (maxWidth - w - padX));
                        }
                        break;
                }
                y = y + padY;
                g.DrawString(txt, txtFont, brushCol, new PointF((float)x, (float)y));
            }
        }

        /// <summary>
        /// Converting String to Number - using the current setting from the System.Globalization
        /// </summary>
        internal static double String2Num(string txt)
        {
            // double.MinValue marks blank or unparsable input.
            double result = double.MinValue;
            if (txt.Trim().Length > 0)
            {
                //  first test converting the whole string
                if (!double.TryParse(txt, NumberStyles.Any, CultureInfo.CurrentCulture, out result))
                {
                    // not able to convert the whole string, loking for chars belonging to num
                    txt = txt.Trim();
                    int goodLength = 0;
                    int i;
                    for (i = 0; i < txt.Length; i++)
                    {
                        bool stopChecking = false;
                        switch (txt[i])
                        {
                            case '0': goodLength += 1; break;
                            case '1': goodLength += 1; break;
                            case '2': goodLength += 1; break;
                            case '3': goodLength += 1; break;
                            case '4': goodLength += 1; break;
                            case '5': goodLength += 1; break;
                            case '6': goodLength += 1; break;
                            case '7': goodLength += 1; break;
                            case '8': goodLength += 1; break;
                            case '9': goodLength += 1; break;
                            default:
                                // check against the culture separators
                                string c = txt[i].ToString();
                                // c is a single character, so only single-character separators and
                                // signs can match.
                                if (c == CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator ||
                                    c == CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator ||
                                    c == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator ||
                                    c == CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator ||
                                    c == CultureInfo.CurrentCulture.NumberFormat.PercentDecimalSeparator ||
                                    c == CultureInfo.CurrentCulture.NumberFormat.PercentGroupSeparator ||
                                    c == CultureInfo.CurrentCulture.NumberFormat.PositiveSign ||
                                    c == CultureInfo.CurrentCulture.NumberFormat.NegativeSign)
                                {
                                    goodLength += 1; break;
                                }

                                // here stop checking
                                stopChecking = true;
                                break;
                        }
                        if (stopChecking) break;
                    }
                    string goodStr = txt.Substring(0, goodLength);
                    // A failed TryParse sets result to 0, which is why double.MinValue is set
                    // again here.
                    if (!double.TryParse(goodStr, NumberStyles.Any, CultureInfo.CurrentCulture, out result))
                        result = double.MinValue;
                }
            }
            return result;
        }

        /// <summary>
        /// Converting String to DateTime - using the current setting from the System.Globalization
        /// </summary>
        internal static DateTime String2DateTime(string txt)
        {
            // DateTime.MinValue marks blank or unparsable input. TryParse without a provider uses
            // the current culture.
            DateTime result = DateTime.MinValue;
            if (txt.Trim().Length > 0)
            {
                if (!DateTime.TryParse(txt, out result))
                    result = DateTime.MinValue;
            }
            return result;
        }

        /// <summary>
        ///  Converting String to Date (only, no time)
        /// </summary>
        internal static DateTime String2Date(string txt)
        {
            // Drops the time of day. A failed parse stays DateTime.MinValue.
            return String2DateTime(txt).Date;
        }

        /// <summary>
        ///  Converting String to Time (only, no date)
        /// </summary>
        internal static DateTime String2Time(string txt)
        {
            DateTime dtMin = DateTime.MinValue;
            // Puts the time onto the short date of DateTime.MinValue in the current culture, so
            // "14:30" parses to 14:30 on the first day of year 1. This keeps parsed times
            // comparable with each other whatever date they came from.
            return String2DateTime(dtMin.Date.ToShortDateString() + " " + txt);
        }

        #endregion

        #region EventArgs
        /// <summary>
        /// Each of these argument classes carries the changed object in a public field set by its
        /// constructor. ChangedRowsEventArgs carries a list of rows instead.
        /// </summary>
        public class ChangedHeaderEventArgs : EventArgs
        {
            public HeaderItem headerItem;
            public ChangedHeaderEventArgs(HeaderItem hItem)
            {
                this.headerItem = hItem;
            }
        }

        public class ChangedHeaderListEventArgs : EventArgs
        {
            public HeaderList headerList;
            public ChangedHeaderListEventArgs(HeaderList hList)
            {
                this.headerList = hList;
            }
        }

        public class ChangedCellEventArgs : EventArgs
        {
            public CellItem cellItem;
            public ChangedCellEventArgs(CellItem cItem)
            {
                this.cellItem = cItem;
            }
        }

        public class ChangedRowEventArgs : EventArgs
        {
            public RowItem rowItem;
            public ChangedRowEventArgs(RowItem rItem)
            {
                this.rowItem = rItem;
            }
        }

        public class ChangedRowListEventArgs : EventArgs
        {
            public RowList rowList;
            public ChangedRowListEventArgs(RowList rList)
            {
                this.rowList = rList;
            }
        }

        public class ChangedRowsEventArgs : EventArgs
        {
            /// <summary>
            /// Holds a reference to the caller's list, so later changes to that list show through
            /// this field.
            /// </summary>
            public List<RowItem> rowList;
            public ChangedRowsEventArgs(List<RowItem> rList)
            {
                this.rowList = rList;
            }
        }
        #endregion
    }
}
