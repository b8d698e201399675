/*
 * Fills one printed page of a measurement sheet. It loads a layout through printControl1, writes
 * header fields from the main form fm001, then writes one table row of readings for each index
 * below 印刷可能行. The set of fm001 arrays it reads (suffix 1 to 9) is chosen by the page number in
 * 印刷頁カウント. In the first 20 rows, numeric readings outside fixed limits skip SetText and are drawn
 * straight onto the Graphics pr in a dark red, bold, underlined font at the field's rectangle;
 * in-range values go through SetText. Rows from index 20 on skip those checks and several columns.
 * Last, a notice is drawn when either registration flag on fm001 is not "1".
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using 拡張 = Microsoft.VisualBasic.Strings;

namespace 空気環境測定管理ソフト
{
    public partial class fm056_測定値印刷 : Form
    {
        /// <summary>
        /// Reads everything from the shared instance fm001_メイン.fm001 and from this form's 印刷頁カウント
        /// and 印刷可能行, so all of them must be set before the call. pr is the surface for every
        /// warning value and for the trial notice, and each rectangle from GetRectangle is
        /// requested against that same pr. The method returns nothing; its whole effect is the
        /// field texts handed to printControl1 and the strings drawn on pr.
        /// </summary>
        public void 一頁より印刷(PrintPageEventArgs e, Graphics pr)
        {
            // Runs at the start of every page call, before any field is set or any rectangle is
            // looked up. Every SetText and GetRectangle call below comes after it. The path comes
            // from fm001's 測定値フルパス.
            printControl1.OpenFile(fm001_メイン.fm001.測定値フルパス);
            // Warning font for out-of-range readings, created anew on each page call and shared by
            // every DrawString inside the switch. The offsets added to rectF.X below are fixed
            // numbers and do not change with this font's size.
            Font warnFont = new Font("ＭＳ Ｐゴシック", 11f, FontStyle.Bold | FontStyle.Underline);
            // Dark red brush used with warnFont for flagged readings only; the trial notice at the
            // end uses Brushes.Black instead.
            Brush warnBrush = new SolidBrush(Color.DarkRed);
            // 印刷頁カウント is also the switch key below, so the page number printed here always matches
            // the array set being read: page 3 shows "3" and reads the arrays ending in 3.
            printControl1.SetText("表示ページ", 印刷頁カウント.ToString());
            // The building name is copied from the 概評1_1 control's text as typed, with no trimming
            // or length check.
            printControl1.SetText("建築物名称", fm001_メイン.fm001.概評1_1.Text);
            // The year is the first four characters of the date picker's text; Strings.Left
            // returns the whole text when it is shorter than four. The month and day code below
            // expects fixed positions, with the month at characters 6 and 7 and the day at
            // characters 9 and 10, counted from 1 as Strings.Mid does.
            string dateText = 拡張.Left(fm001_メイン.fm001.dTP測定年月日.Text, 4);
            printControl1.SetText("測定年", dateText);
            // Only the tens digit of the month, character 6, is read here, to decide whether the
            // month has a leading zero.
            dateText = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 6, 1);
            // A leading zero is dropped: a month part of "04" prints as "4", while "11" takes the
            // else branch and prints as "11".
            if (dateText == "0")
            {
                // Takes only character 7, the units digit of the month.
                dateText = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 7, 1);
                printControl1.SetText("測定月", dateText);
            }
            else
            {
                // Two-digit months keep both characters 6 and 7.
                dateText = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 6, 2);
                printControl1.SetText("測定月", dateText);
            }
            // The same leading-zero test for the day, using character 9.
            dateText = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 9, 1);
            if (dateText == "0")
            {
                // A day part of "07" prints as "7" by taking only character 10.
                dateText = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 10, 1);
                printControl1.SetText("測定日", dateText);
            }
            else
            {
                // Days from 10 up keep characters 9 and 10. If the text were shorter, Strings.Mid
                // returns what is left, or an empty string past the end, rather than throwing.
                dateText = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 9, 2);
                printControl1.SetText("測定日", dateText);
            }
            // Weekday and weather are copied as typed from the 概評_曜日 and 概評_天候 controls.
            printControl1.SetText("曜日", fm001_メイン.fm001.概評_曜日.Text);
            printControl1.SetText("天候", fm001_メイン.fm001.概評_天候.Text);
            // This is an exact double comparison: only a stored base value equal to the literal
            // 0.1 selects the first pair of labels, and any other value, such as 0.08, takes the
            // else branch. The same ホルムアルデヒド基準値 is later the limit every formaldehyde reading is
            // tested against.
            if (fm001_メイン.fm001.ホルムアルデヒド基準値 == 0.1)
            {
                // For the 0.1 case the unit label is split across two fields; the second field
                // receives "3".
                printControl1.SetText("ホルムアルデヒド基準値1", "0.1mg/m");
                printControl1.SetText("ホルムアルデヒド基準値2", "3");
            }
            else
            {
                // For every other base value the label reads "0.08ppm", and the second field is
                // given an empty string.
                printControl1.SetText("ホルムアルデヒド基準値1", "0.08ppm");
                printControl1.SetText("ホルムアルデヒド基準値2", "");
            }
            // Row index shared by all nine cases. Each loop runs it from 0 to 印刷可能行 - 1. Per-row
            // columns read their arrays at [i], and the average columns read theirs at [i / 2].
            int i;
            // Holds the parsed reading for one column test at a time. It is overwritten before
            // every comparison, so no value carries over from one column to the next.
            double value;
            // Rectangle of the field a flagged value is drawn into. It is fetched from
            // printControl1 by field name just before each DrawString, and only its X and Y are
            // used.
            RectangleF rectF;
            // The page number chooses which of the nine array sets to read. A count outside 1 to 9
            // matches no case, so that page gets only the header fields and, if due, the trial
            // notice.
            switch (印刷頁カウント)
            {
                // Page 1 reads the arrays ending in 1. Cases 2 to 9 repeat exactly the same column
                // rules and offsets, each with its own suffix.
                case 1:
                    // Field names are numbered from 1, so row i writes to the fields ending in i +
                    // 1: i = 0 fills 測定場所1, 時1, 分1 and so on.
                    for (i = 0; i < 印刷可能行; i++)
                    {
                        // Place, hour and minute are written for every row with no check, so a
                        // blank entry is passed on unchanged.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所1[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時1[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分1[i]);
                        // Occupant and smoker counts exist only for the first 20 rows; from index
                        // 20 on nothing is written to those fields.
                        if ((i < 20))
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員1[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員1[i]);
                        }
                        // A reading is range-checked only if it holds at least one digit, parses
                        // as a double and lies in the first 20 rows. The digit test rejects text
                        // such as a lone dash even where TryParse alone would succeed. In the
                        // first 20 rows, a blank or non-numeric entry matches neither this branch
                        // nor the index-20 branch, so its field is not written.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.乾球1[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球1[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.乾球1[i]);
                            // Dry-bulb values from 18 to 28 inclusive are normal; 17.9 or 28.1 is
                            // flagged.
                            if (((value < 18) || (value > 28)))
                            {
                                // A flagged value never goes through SetText. Instead the field's
                                // rectangle is looked up so the text can be drawn onto pr at that
                                // spot.
                                rectF = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // The offset depends on length. Values of 10 or more, such as
                                // 30.5, start 8 units right of the field's X. Values below 10,
                                // such as 9.5, start 16 units right, so shorter text sits further
                                // in.
                                if ((value >= 10))
                                {
                                    // Draws the typed string rather than the parsed number, so the
                                    // entry's own formatting, such as a trailing zero in "30.0",
                                    // is kept.
                                    pr.DrawString(fm001_メイン.fm001.乾球1[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    // Every value under 10, negative readings included, takes the
                                    // larger 16-unit offset.
                                    pr.DrawString(fm001_メイン.fm001.乾球1[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                            }
                            else
                            {
                                // An in-range value is written through the layout field instead of
                                // being drawn.
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球1[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // From index 20 on, the dry-bulb reading is written with no digit test
                            // and no range check, whatever it holds.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球1[i]);
                        }
                        // Wet-bulb readings are written for every row and are never range-checked.
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球1[i]);
                        // Relative humidity uses the same digit, parse and first-20-rows gate as
                        // the dry-bulb column, and likewise leaves the field unwritten for
                        // non-numeric text in those rows.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.相対湿度1[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度1[i], out _) && (i < 20)))
                        {
                            // Parsed humidity, tested next against the 40 to 70 band.
                            value = Convert.ToDouble(fm001_メイン.fm001.相対湿度1[i]);
                            // 40 and 70 themselves are normal; 39.9 or 70.1 is flagged.
                            if (((value < 40) || (value > 70)))
                            {
                                // Looks up the humidity field's rectangle for direct drawing.
                                rectF = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // Humidity uses wider offsets than dry-bulb: 16 units for values
                                // of 10 or more and 24 units below 10. So 35 starts at X + 16 and
                                // 8 starts at X + 24.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度1[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度1[i], warnFont, warnBrush, rectF.X + 24f, rectF.Y);
                                }
                            }
                            else
                            {
                                // Normal humidity goes through SetText like any in-range value.
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度1[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // From index 20 on, humidity is written unchecked.
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度1[i]);
                        }
                        // Air flow is checked only in the first 20 rows, and this column has no
                        // branch for later rows. So from index 20 on, the 気流 field is not written,
                        // and neither is a non-numeric entry in the first 20 rows.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.気流1[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流1[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.気流1[i]);
                            // Only values above 0.5 are flagged: 0.5 is normal and 0.51 is drawn
                            // in red.
                            if ((value > 0.5))
                            {
                                rectF = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                // Air flow uses one fixed offset of 14 units whatever the value's
                                // length.
                                pr.DrawString(fm001_メイン.fm001.気流1[i], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流1[i]);
                            }
                        }
                        // Single carbon dioxide readings are tested only for a digit, never parsed
                        // or compared. In the first 20 rows they are written whenever any digit
                        // appears and skipped otherwise.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素測定値1[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値1[i]);
                        }
                        else if ((i >= 20))
                        {
                            // Later rows receive the carbon dioxide reading unconditionally.
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値1[i]);
                        }
                        // Averages are stored one per pair of rows. i / 2 is integer division, so
                        // rows 0 and 1 both read index 0 and field 二酸化炭素平均1, while rows 4 and 5
                        // read index 2 and field 二酸化炭素平均3. Each average in the first 20 rows is
                        // therefore handled twice, writing or drawing the same text at the same
                        // place.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素平均1[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均1[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均1[i / 2]);
                            // An average above 1000 is flagged; exactly 1000 is normal.
                            if ((value > 1000))
                            {
                                // The field number is i / 2 + 1, the pair this average belongs to,
                                // not the row.
                                rectF = printControl1.GetRectangle(pr, "二酸化炭素平均" + (i / 2 + 1).ToString());
                                // Averages over 1000 are drawn 12 units right of the field's X,
                                // with no length-based shift.
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均1[i / 2], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                // A normal average goes to the pair's field; the second row of the
                                // pair writes the same text again.
                                printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均1[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // From index 20 on, the pair's average is written unchecked. For i of
                            // 20 and 21 that is index 10 and field 二酸化炭素平均11.
                            printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均1[i / 2]);
                        }
                        // Carbon monoxide readings follow the same digit-only rule as the single
                        // carbon dioxide readings.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素測定値1[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値1[i]);
                        }
                        else if ((i >= 20))
                        {
                            // Later rows get the carbon monoxide reading with no test at all.
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値1[i]);
                        }
                        // Carbon monoxide averages use the same pair indexing, i / 2, as the
                        // carbon dioxide averages.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素平均1[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均1[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均1[i / 2]);
                            // Averages above 6 are flagged: 6 is normal and 6.1 is drawn in red.
                            if ((value > 6))
                            {
                                rectF = printControl1.GetRectangle(pr, "一酸化炭素平均" + (i / 2 + 1).ToString());
                                // Fixed 14-unit offset, the same as air flow.
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均1[i / 2], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均1[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // Unchecked pair average for index 20 and later.
                            printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均1[i / 2]);
                        }
                        // Dust readings likewise need only a digit in the first 20 rows.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値1[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値1[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値1[i]);
                        }
                        // Dust averages, one per pair of rows, read at [i / 2].
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均1[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均1[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均1[i / 2]);
                            // The dust limit is 0.15: 0.15 prints normally and 0.16 is flagged.
                            if ((value > 0.15))
                            {
                                rectF = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i / 2 + 1).ToString());
                                // Drawn only 4 units right of the field's X, the smallest offset
                                // on the page.
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均1[i / 2], warnFont, warnBrush, rectF.X + 4f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均1[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // From index 20 on, the dust average is written unchecked.
                            printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均1[i / 2]);
                        }
                        // Formaldehyde is read per row, not per pair, under the same digit, parse
                        // and first-20-rows gate.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.ホルムアルデヒド1[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド1[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド1[i]);
                            // The limit is the ホルムアルデヒド基準値 that also chose the header label. With
                            // a base of 0.1, a reading of 0.1 is normal and 0.11 is flagged.
                            if ((value > fm001_メイン.fm001.ホルムアルデヒド基準値))
                            {
                                rectF = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                // 12-unit offset, whatever the number of digits.
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド1[i], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド1[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // Unchecked formaldehyde for index 20 and later.
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド1[i]);
                        }
                        // Illuminance, like air flow, has no branch for index 20 and later, so
                        // those rows' 照度 fields are not written.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度1[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度1[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.照度1[i]);
                            // Here a low value is what gets flagged: anything under 150 is drawn
                            // in red, and 150 or more prints normally.
                            if ((value < 150))
                            {
                                rectF = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // Values from 100 to 149 start 8 units in; values under 100, such
                                // as 85, start 18 units in, so shorter numbers sit further right.
                                if ((value >= 100))
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度1[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度1[i], warnFont, warnBrush, rectF.X + 18f, rectF.Y);
                                }
                            }
                            else
                            {
                                // Illuminance of 150 or more goes through SetText.
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度1[i]);
                            }
                        }
                        // Noise is written only for the first 20 rows, with no check on its
                        // content.
                        if ((i < 20))
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音1[i]);
                        }
                        // Remarks are written for every row, unchecked.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考1[i]);
                    }
                    // Ends page 1; C# allows no fall-through from one case into the next.
                    break;
                // Page 2 uses the arrays ending in 2, with every limit and offset as on page 1.
                case 2:
                    // Row i again writes to the fields numbered i + 1, on the layout that was just
                    // opened for this page.
                    for (i = 0; i < 印刷可能行; i++)
                    {
                        // Place, hour and minute for page 2 are copied without any test.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所2[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時2[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分2[i]);
                        // Occupants and smokers only for indices 0 to 19.
                        if ((i < 20))
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員2[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員2[i]);
                        }
                        // Dry-bulb on page 2 is range-checked only when it has a digit, parses and
                        // sits in the first 20 rows; non-numeric text in those rows leaves the
                        // field unwritten.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.乾球2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球2[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.乾球2[i]);
                            // A reading of 18 or 28 is still normal; 29 would be drawn in red.
                            if (((value < 18) || (value > 28)))
                            {
                                rectF = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // A flagged 29 starts 8 units in; a flagged 5 starts 16 units in.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球2[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球2[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球2[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // Index 20 and later: written as is.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球2[i]);
                        }
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球2[i]);
                        // Humidity gate for page 2, the same three conditions.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.相対湿度2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度2[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.相対湿度2[i]);
                            // Outside 40 to 70 is flagged, so 75 is drawn and 55 goes through
                            // SetText.
                            if (((value < 40) || (value > 70)))
                            {
                                rectF = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // A flagged 75 starts 16 units in; a flagged 9 starts 24 units in.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度2[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度2[i], warnFont, warnBrush, rectF.X + 24f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度2[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度2[i]);
                        }
                        // Page 2 air flow: checked in the first 20 rows only, and never written
                        // from index 20 on.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.気流2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流2[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.気流2[i]);
                            // Above 0.5 is drawn in red at a 14-unit offset.
                            if ((value > 0.5))
                            {
                                rectF = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流2[i], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流2[i]);
                            }
                        }
                        // A digit is all that is needed for a page-2 carbon dioxide reading in the
                        // first 20 rows.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素測定値2[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値2[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値2[i]);
                        }
                        // The average for rows 2 and 3 is index 1, field 二酸化炭素平均2.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素平均2[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均2[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均2[i / 2]);
                            // More than 1000 is drawn at a 12-unit offset; 1000 or less is set
                            // normally.
                            if ((value > 1000))
                            {
                                rectF = printControl1.GetRectangle(pr, "二酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均2[i / 2], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均2[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均2[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素測定値2[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値2[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値2[i]);
                        }
                        // Carbon monoxide average for the row pair, page 2.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素平均2[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均2[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均2[i / 2]);
                            // Above 6 is flagged and drawn 14 units in.
                            if ((value > 6))
                            {
                                rectF = printControl1.GetRectangle(pr, "一酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均2[i / 2], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均2[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均2[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値2[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値2[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値2[i]);
                        }
                        // Dust average for the pair, page 2.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均2[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均2[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均2[i / 2]);
                            // Above 0.15 is flagged and drawn 4 units in.
                            if ((value > 0.15))
                            {
                                rectF = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均2[i / 2], warnFont, warnBrush, rectF.X + 4f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均2[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均2[i / 2]);
                        }
                        // Page-2 formaldehyde, per row.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.ホルムアルデヒド2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド2[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド2[i]);
                            // Compared with the shared base value from the main form, the same one
                            // used on every page.
                            if ((value > fm001_メイン.fm001.ホルムアルデヒド基準値))
                            {
                                rectF = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド2[i], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド2[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド2[i]);
                        }
                        // Illuminance on page 2, first 20 rows only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度2[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.照度2[i]);
                            // Under 150 is flagged.
                            if ((value < 150))
                            {
                                rectF = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // 120 would start 8 units in; 60 would start 18 units in.
                                if ((value >= 100))
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度2[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度2[i], warnFont, warnBrush, rectF.X + 18f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度2[i]);
                            }
                        }
                        // Noise on page 2 for the first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音2[i]);
                        }
                        // Remarks for every row of page 2.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考2[i]);
                    }
                    // End of page 2.
                    break;
                // Page 3 reads the arrays ending in 3, with the same rules.
                case 3:
                    // One pass per printable row; index i maps to field number i + 1.
                    for (i = 0; i < 印刷可能行; i++)
                    {
                        // Unchecked place, hour and minute for page 3.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所3[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時3[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分3[i]);
                        // Occupant and smoker fields exist only up to row 20.
                        if ((i < 20))
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員3[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員3[i]);
                        }
                        // Page-3 dry-bulb gate: a digit, a successful parse and an index under 20.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.乾球3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球3[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.乾球3[i]);
                            // The normal band is 18 to 28 inclusive.
                            if (((value < 18) || (value > 28)))
                            {
                                rectF = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // The 10-or-more test picks an 8-unit or a 16-unit offset.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球3[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球3[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球3[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // Unchecked dry-bulb from index 20.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球3[i]);
                        }
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球3[i]);
                        // Page-3 humidity gate.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.相対湿度3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度3[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.相対湿度3[i]);
                            // 40 to 70 inclusive is normal.
                            if (((value < 40) || (value > 70)))
                            {
                                rectF = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // Offsets of 16 or 24 units depending on whether the value is at
                                // least 10.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度3[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度3[i], warnFont, warnBrush, rectF.X + 24f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度3[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度3[i]);
                        }
                        // Page-3 air flow: the first 20 rows are checked, and later rows are not
                        // written.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.気流3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流3[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.気流3[i]);
                            // Flagged above 0.5.
                            if ((value > 0.5))
                            {
                                rectF = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流3[i], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流3[i]);
                            }
                        }
                        // Page-3 carbon dioxide reading: written if it has a digit, in the first
                        // 20 rows.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素測定値3[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値3[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値3[i]);
                        }
                        // Pair average: rows 6 and 7 read index 3 and field 二酸化炭素平均4.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素平均3[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均3[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均3[i / 2]);
                            // Flagged above 1000.
                            if ((value > 1000))
                            {
                                rectF = printControl1.GetRectangle(pr, "二酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均3[i / 2], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均3[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均3[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素測定値3[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値3[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値3[i]);
                        }
                        // Page-3 carbon monoxide average for the pair.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素平均3[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均3[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均3[i / 2]);
                            // Flagged above 6.
                            if ((value > 6))
                            {
                                rectF = printControl1.GetRectangle(pr, "一酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均3[i / 2], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均3[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均3[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値3[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値3[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値3[i]);
                        }
                        // Page-3 dust average for the pair.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均3[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均3[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均3[i / 2]);
                            // Flagged above 0.15.
                            if ((value > 0.15))
                            {
                                rectF = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均3[i / 2], warnFont, warnBrush, rectF.X + 4f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均3[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均3[i / 2]);
                        }
                        // Page-3 formaldehyde, per row.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.ホルムアルデヒド3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド3[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド3[i]);
                            // Flagged above the shared base value.
                            if ((value > fm001_メイン.fm001.ホルムアルデヒド基準値))
                            {
                                rectF = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド3[i], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド3[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド3[i]);
                        }
                        // Page-3 illuminance: first 20 rows only, with no branch for later rows.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度3[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.照度3[i]);
                            // Flagged below 150.
                            if ((value < 150))
                            {
                                rectF = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // 8-unit offset from 100 up, 18 units below.
                                if ((value >= 100))
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度3[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度3[i], warnFont, warnBrush, rectF.X + 18f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度3[i]);
                            }
                        }
                        // Noise only for the first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音3[i]);
                        }
                        // Remarks for every row.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考3[i]);
                    }
                    // End of page 3.
                    break;
                // Page 4 reads the arrays ending in 4.
                case 4:
                    // Row loop for page 4, bounded by 印刷可能行 as on every page.
                    for (i = 0; i < 印刷可能行; i++)
                    {
                        // Place, hour and minute written unchecked.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所4[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時4[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分4[i]);
                        // Occupants and smokers, first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員4[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員4[i]);
                        }
                        // Dry-bulb on page 4: text without a digit in the first 20 rows leaves the
                        // field unwritten.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.乾球4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球4[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.乾球4[i]);
                            // 17 is flagged, 18 is not.
                            if (((value < 18) || (value > 28)))
                            {
                                rectF = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // A flagged 17 starts 8 units in, since it is at least 10.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球4[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球4[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球4[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // Dry-bulb from index 20, unchecked.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球4[i]);
                        }
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球4[i]);
                        // Humidity on page 4.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.相対湿度4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度4[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.相対湿度4[i]);
                            // 71 is flagged, 70 is not.
                            if (((value < 40) || (value > 70)))
                            {
                                rectF = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // A flagged 71 starts 16 units in.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度4[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度4[i], warnFont, warnBrush, rectF.X + 24f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度4[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度4[i]);
                        }
                        // Air flow on page 4: checked in the first 20 rows, skipped from index 20.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.気流4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流4[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.気流4[i]);
                            // 0.6 is flagged, 0.5 is not.
                            if ((value > 0.5))
                            {
                                rectF = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流4[i], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流4[i]);
                            }
                        }
                        // Carbon dioxide reading, page 4: digit test only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素測定値4[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値4[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値4[i]);
                        }
                        // Carbon dioxide average on page 4; the last pair checked, rows 18 and 19,
                        // reads index 9 and field 二酸化炭素平均10.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素平均4[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均4[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均4[i / 2]);
                            // 1001 is flagged, 1000 is not.
                            if ((value > 1000))
                            {
                                rectF = printControl1.GetRectangle(pr, "二酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均4[i / 2], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均4[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均4[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素測定値4[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値4[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値4[i]);
                        }
                        // Carbon monoxide average on page 4.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素平均4[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均4[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均4[i / 2]);
                            // 7 is flagged, 6 is not.
                            if ((value > 6))
                            {
                                rectF = printControl1.GetRectangle(pr, "一酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均4[i / 2], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均4[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均4[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値4[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値4[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値4[i]);
                        }
                        // Dust average on page 4.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均4[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均4[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均4[i / 2]);
                            // 0.2 is flagged, 0.15 is not.
                            if ((value > 0.15))
                            {
                                rectF = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均4[i / 2], warnFont, warnBrush, rectF.X + 4f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均4[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均4[i / 2]);
                        }
                        // Formaldehyde on page 4, per row.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.ホルムアルデヒド4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド4[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド4[i]);
                            // Any value above the base value is flagged.
                            if ((value > fm001_メイン.fm001.ホルムアルデヒド基準値))
                            {
                                rectF = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド4[i], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド4[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド4[i]);
                        }
                        // Illuminance on page 4, first 20 rows only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度4[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.照度4[i]);
                            // 149 is flagged, 150 is not.
                            if ((value < 150))
                            {
                                rectF = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // A flagged 149 starts 8 units in.
                                if ((value >= 100))
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度4[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度4[i], warnFont, warnBrush, rectF.X + 18f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度4[i]);
                            }
                        }
                        // Noise, first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音4[i]);
                        }
                        // Remarks, every row.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考4[i]);
                    }
                    // End of page 4.
                    break;
                // Page 5 reads the arrays ending in 5.
                case 5:
                    // Row loop for page 5.
                    for (i = 0; i < 印刷可能行; i++)
                    {
                        // Place, hour and minute, unchecked.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所5[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時5[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分5[i]);
                        // Occupants and smokers up to row 20.
                        if ((i < 20))
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員5[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員5[i]);
                        }
                        // Page-5 dry-bulb gate.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.乾球5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球5[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.乾球5[i]);
                            // Outside 18 to 28 is flagged.
                            if (((value < 18) || (value > 28)))
                            {
                                rectF = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // A flagged 12 starts 8 units in; a flagged 3 starts 16 units in.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球5[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球5[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球5[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // Unchecked from index 20.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球5[i]);
                        }
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球5[i]);
                        // Page-5 humidity gate.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.相対湿度5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度5[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.相対湿度5[i]);
                            // Outside 40 to 70 is flagged.
                            if (((value < 40) || (value > 70)))
                            {
                                rectF = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // A flagged 38 starts 16 units in.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度5[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度5[i], warnFont, warnBrush, rectF.X + 24f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度5[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度5[i]);
                        }
                        // Page-5 air flow: first 20 rows only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.気流5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流5[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.気流5[i]);
                            // Flagged above 0.5, drawn 14 units in.
                            if ((value > 0.5))
                            {
                                rectF = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流5[i], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流5[i]);
                            }
                        }
                        // Page-5 carbon dioxide reading: needs a digit in the first 20 rows.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素測定値5[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値5[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値5[i]);
                        }
                        // Page-5 carbon dioxide average, one per row pair.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素平均5[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均5[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均5[i / 2]);
                            // Flagged above 1000, drawn 12 units in.
                            if ((value > 1000))
                            {
                                rectF = printControl1.GetRectangle(pr, "二酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均5[i / 2], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均5[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均5[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素測定値5[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値5[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値5[i]);
                        }
                        // Page-5 carbon monoxide average.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素平均5[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均5[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均5[i / 2]);
                            // Flagged above 6.
                            if ((value > 6))
                            {
                                rectF = printControl1.GetRectangle(pr, "一酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均5[i / 2], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均5[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均5[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値5[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値5[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値5[i]);
                        }
                        // Page-5 dust average.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均5[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均5[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均5[i / 2]);
                            // Flagged above 0.15.
                            if ((value > 0.15))
                            {
                                rectF = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均5[i / 2], warnFont, warnBrush, rectF.X + 4f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均5[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均5[i / 2]);
                        }
                        // Page-5 formaldehyde.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.ホルムアルデヒド5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド5[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド5[i]);
                            // Flagged above the base value.
                            if ((value > fm001_メイン.fm001.ホルムアルデヒド基準値))
                            {
                                rectF = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド5[i], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド5[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド5[i]);
                        }
                        // Page-5 illuminance: no branch for index 20 and later.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度5[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.照度5[i]);
                            // Flagged below 150.
                            if ((value < 150))
                            {
                                rectF = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // The offset is 8 units from 100 up and 18 units below 100.
                                if ((value >= 100))
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度5[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度5[i], warnFont, warnBrush, rectF.X + 18f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度5[i]);
                            }
                        }
                        // Noise, first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音5[i]);
                        }
                        // Remarks, every row.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考5[i]);
                    }
                    // End of page 5.
                    break;
                // Page 6 reads the arrays ending in 6.
                case 6:
                    // Row loop for page 6.
                    for (i = 0; i < 印刷可能行; i++)
                    {
                        // Place, hour and minute, unchecked.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所6[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時6[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分6[i]);
                        // Occupants and smokers, first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員6[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員6[i]);
                        }
                        // Page-6 dry-bulb gate.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.乾球6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球6[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.乾球6[i]);
                            // The normal band is 18 to 28.
                            if (((value < 18) || (value > 28)))
                            {
                                rectF = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // The 10-or-more split picks an 8- or 16-unit offset.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球6[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球6[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球6[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // Unchecked from index 20.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球6[i]);
                        }
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球6[i]);
                        // Page-6 humidity gate.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.相対湿度6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度6[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.相対湿度6[i]);
                            // The normal band is 40 to 70.
                            if (((value < 40) || (value > 70)))
                            {
                                rectF = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // Offsets of 16 or 24 units.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度6[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度6[i], warnFont, warnBrush, rectF.X + 24f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度6[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度6[i]);
                        }
                        // Page-6 air flow: only indices under 20 are written.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.気流6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流6[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.気流6[i]);
                            // Flagged above 0.5.
                            if ((value > 0.5))
                            {
                                rectF = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流6[i], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流6[i]);
                            }
                        }
                        // Page-6 carbon dioxide reading: digit test only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素測定値6[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値6[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値6[i]);
                        }
                        // Page-6 carbon dioxide average at index i / 2.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素平均6[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均6[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均6[i / 2]);
                            // Flagged above 1000.
                            if ((value > 1000))
                            {
                                rectF = printControl1.GetRectangle(pr, "二酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均6[i / 2], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均6[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均6[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素測定値6[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値6[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値6[i]);
                        }
                        // Page-6 carbon monoxide average.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素平均6[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均6[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均6[i / 2]);
                            // Flagged above 6.
                            if ((value > 6))
                            {
                                rectF = printControl1.GetRectangle(pr, "一酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均6[i / 2], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均6[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均6[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値6[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値6[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値6[i]);
                        }
                        // Page-6 dust average.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均6[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均6[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均6[i / 2]);
                            // Flagged above 0.15.
                            if ((value > 0.15))
                            {
                                rectF = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均6[i / 2], warnFont, warnBrush, rectF.X + 4f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均6[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均6[i / 2]);
                        }
                        // Page-6 formaldehyde.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.ホルムアルデヒド6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド6[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド6[i]);
                            // Flagged above the base value.
                            if ((value > fm001_メイン.fm001.ホルムアルデヒド基準値))
                            {
                                rectF = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド6[i], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド6[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド6[i]);
                        }
                        // Page-6 illuminance: later rows are not written.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度6[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.照度6[i]);
                            // Flagged below 150.
                            if ((value < 150))
                            {
                                rectF = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // 8 or 18 units depending on whether the value reaches 100.
                                if ((value >= 100))
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度6[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度6[i], warnFont, warnBrush, rectF.X + 18f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度6[i]);
                            }
                        }
                        // Noise, first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音6[i]);
                        }
                        // Remarks, every row.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考6[i]);
                    }
                    // End of page 6.
                    break;
                // Page 7 reads the arrays ending in 7.
                case 7:
                    // Row loop for page 7.
                    for (i = 0; i < 印刷可能行; i++)
                    {
                        // Place, hour and minute, unchecked.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所7[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時7[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分7[i]);
                        // Occupants and smokers, first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員7[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員7[i]);
                        }
                        // Page-7 dry-bulb gate.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.乾球7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球7[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.乾球7[i]);
                            // 16.5 is flagged, 22 is not.
                            if (((value < 18) || (value > 28)))
                            {
                                rectF = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // A flagged 16.5 starts 8 units in.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球7[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球7[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球7[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // Unchecked from index 20.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球7[i]);
                        }
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球7[i]);
                        // Page-7 humidity gate.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.相対湿度7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度7[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.相対湿度7[i]);
                            // 30 is flagged, 50 is not.
                            if (((value < 40) || (value > 70)))
                            {
                                rectF = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // A flagged 30 starts 16 units in.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度7[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度7[i], warnFont, warnBrush, rectF.X + 24f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度7[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度7[i]);
                        }
                        // Page-7 air flow: first 20 rows only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.気流7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流7[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.気流7[i]);
                            // 0.8 is flagged.
                            if ((value > 0.5))
                            {
                                rectF = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流7[i], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流7[i]);
                            }
                        }
                        // Page-7 carbon dioxide reading: digit test only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素測定値7[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値7[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値7[i]);
                        }
                        // Page-7 carbon dioxide average; rows 10 and 11 read index 5 and field
                        // 二酸化炭素平均6.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素平均7[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均7[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均7[i / 2]);
                            // 1200 is flagged.
                            if ((value > 1000))
                            {
                                rectF = printControl1.GetRectangle(pr, "二酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均7[i / 2], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均7[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均7[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素測定値7[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値7[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値7[i]);
                        }
                        // Page-7 carbon monoxide average.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素平均7[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均7[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均7[i / 2]);
                            // 10 is flagged.
                            if ((value > 6))
                            {
                                rectF = printControl1.GetRectangle(pr, "一酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均7[i / 2], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均7[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均7[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値7[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値7[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値7[i]);
                        }
                        // Page-7 dust average.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均7[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均7[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均7[i / 2]);
                            // 0.3 is flagged.
                            if ((value > 0.15))
                            {
                                rectF = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均7[i / 2], warnFont, warnBrush, rectF.X + 4f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均7[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均7[i / 2]);
                        }
                        // Page-7 formaldehyde.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.ホルムアルデヒド7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド7[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド7[i]);
                            // Flagged above the base value.
                            if ((value > fm001_メイン.fm001.ホルムアルデヒド基準値))
                            {
                                rectF = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド7[i], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド7[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド7[i]);
                        }
                        // Page-7 illuminance: no branch for later rows.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度7[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.照度7[i]);
                            // 90 is flagged.
                            if ((value < 150))
                            {
                                rectF = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // A flagged 90 is under 100, so it starts 18 units in.
                                if ((value >= 100))
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度7[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度7[i], warnFont, warnBrush, rectF.X + 18f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度7[i]);
                            }
                        }
                        // Noise, first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音7[i]);
                        }
                        // Remarks, every row.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考7[i]);
                    }
                    // End of page 7.
                    break;
                // Page 8 reads the arrays ending in 8.
                case 8:
                    // Row loop for page 8.
                    for (i = 0; i < 印刷可能行; i++)
                    {
                        // Place, hour and minute, unchecked.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所8[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時8[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分8[i]);
                        // Occupants and smokers, first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員8[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員8[i]);
                        }
                        // Page-8 dry-bulb gate.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.乾球8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球8[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.乾球8[i]);
                            // Outside 18 to 28 is flagged.
                            if (((value < 18) || (value > 28)))
                            {
                                rectF = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // 8-unit offset from 10 up, 16 units below 10.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球8[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球8[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球8[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // Unchecked from index 20.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球8[i]);
                        }
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球8[i]);
                        // Page-8 humidity gate.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.相対湿度8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度8[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.相対湿度8[i]);
                            // Outside 40 to 70 is flagged.
                            if (((value < 40) || (value > 70)))
                            {
                                rectF = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // 16-unit offset from 10 up, 24 units below 10.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度8[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度8[i], warnFont, warnBrush, rectF.X + 24f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度8[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度8[i]);
                        }
                        // Page-8 air flow: first 20 rows only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.気流8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流8[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.気流8[i]);
                            // Flagged above 0.5.
                            if ((value > 0.5))
                            {
                                rectF = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流8[i], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流8[i]);
                            }
                        }
                        // Page-8 carbon dioxide reading: digit test only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素測定値8[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値8[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値8[i]);
                        }
                        // Page-8 carbon dioxide average, per row pair.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素平均8[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均8[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均8[i / 2]);
                            // Flagged above 1000.
                            if ((value > 1000))
                            {
                                rectF = printControl1.GetRectangle(pr, "二酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均8[i / 2], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均8[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均8[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素測定値8[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値8[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値8[i]);
                        }
                        // Page-8 carbon monoxide average.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素平均8[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均8[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均8[i / 2]);
                            // Flagged above 6.
                            if ((value > 6))
                            {
                                rectF = printControl1.GetRectangle(pr, "一酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均8[i / 2], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均8[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均8[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値8[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値8[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値8[i]);
                        }
                        // Page-8 dust average.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均8[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均8[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均8[i / 2]);
                            // Flagged above 0.15.
                            if ((value > 0.15))
                            {
                                rectF = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均8[i / 2], warnFont, warnBrush, rectF.X + 4f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均8[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均8[i / 2]);
                        }
                        // Page-8 formaldehyde.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.ホルムアルデヒド8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド8[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド8[i]);
                            // Flagged above the base value.
                            if ((value > fm001_メイン.fm001.ホルムアルデヒド基準値))
                            {
                                rectF = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド8[i], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド8[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド8[i]);
                        }
                        // Page-8 illuminance: first 20 rows only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度8[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.照度8[i]);
                            // Flagged below 150.
                            if ((value < 150))
                            {
                                rectF = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // 8- or 18-unit offset, split at 100.
                                if ((value >= 100))
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度8[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度8[i], warnFont, warnBrush, rectF.X + 18f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度8[i]);
                            }
                        }
                        // Noise, first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音8[i]);
                        }
                        // Remarks, every row.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考8[i]);
                    }
                    // End of page 8.
                    break;
                // Page 9, the last case, reads the arrays ending in 9; a higher page count matches
                // no case.
                case 9:
                    // Row loop for page 9.
                    for (i = 0; i < 印刷可能行; i++)
                    {
                        // Place, hour and minute, unchecked.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所9[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時9[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分9[i]);
                        // Occupants and smokers, first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員9[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員9[i]);
                        }
                        // Page-9 dry-bulb gate.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.乾球9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球9[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.乾球9[i]);
                            // Outside 18 to 28 is flagged.
                            if (((value < 18) || (value > 28)))
                            {
                                rectF = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // 8 or 16 units, split at 10.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球9[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球9[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球9[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            // Unchecked from index 20.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球9[i]);
                        }
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球9[i]);
                        // Page-9 humidity gate.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.相対湿度9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度9[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.相対湿度9[i]);
                            // Outside 40 to 70 is flagged.
                            if (((value < 40) || (value > 70)))
                            {
                                rectF = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // 16 or 24 units, split at 10.
                                if ((value >= 10))
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度9[i], warnFont, warnBrush, rectF.X + 16f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度9[i], warnFont, warnBrush, rectF.X + 24f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度9[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度9[i]);
                        }
                        // Page-9 air flow: first 20 rows only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.気流9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流9[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.気流9[i]);
                            // Flagged above 0.5.
                            if ((value > 0.5))
                            {
                                rectF = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流9[i], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流9[i]);
                            }
                        }
                        // Page-9 carbon dioxide reading: digit test only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素測定値9[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値9[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値9[i]);
                        }
                        // Page-9 carbon dioxide average, per row pair.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.二酸化炭素平均9[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均9[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均9[i / 2]);
                            // Flagged above 1000.
                            if ((value > 1000))
                            {
                                rectF = printControl1.GetRectangle(pr, "二酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均9[i / 2], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均9[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("二酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均9[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素測定値9[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値9[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値9[i]);
                        }
                        // Page-9 carbon monoxide average.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.一酸化炭素平均9[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均9[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均9[i / 2]);
                            // Flagged above 6.
                            if ((value > 6))
                            {
                                rectF = printControl1.GetRectangle(pr, "一酸化炭素平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均9[i / 2], warnFont, warnBrush, rectF.X + 14f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均9[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("一酸化炭素平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均9[i / 2]);
                        }
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値9[i], @"\d").Success && (i < 20)))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値9[i]);
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値9[i]);
                        }
                        // Page-9 dust average.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均9[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均9[i / 2], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均9[i / 2]);
                            // Flagged above 0.15.
                            if ((value > 0.15))
                            {
                                rectF = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i / 2 + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均9[i / 2], warnFont, warnBrush, rectF.X + 4f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均9[i / 2]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("浮遊粉塵量平均" + (i / 2 + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均9[i / 2]);
                        }
                        // Page-9 formaldehyde.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.ホルムアルデヒド9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド9[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド9[i]);
                            // Flagged above the base value.
                            if ((value > fm001_メイン.fm001.ホルムアルデヒド基準値))
                            {
                                rectF = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド9[i], warnFont, warnBrush, rectF.X + 12f, rectF.Y);
                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド9[i]);
                            }
                        }
                        else if ((i >= 20))
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド9[i]);
                        }
                        // Page-9 illuminance: first 20 rows only.
                        if ((System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度9[i], out _) && (i < 20)))
                        {
                            value = Convert.ToDouble(fm001_メイン.fm001.照度9[i]);
                            // Flagged below 150.
                            if ((value < 150))
                            {
                                rectF = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // 8 or 18 units, split at 100.
                                if ((value >= 100))
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度9[i], warnFont, warnBrush, rectF.X + 8f, rectF.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度9[i], warnFont, warnBrush, rectF.X + 18f, rectF.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度9[i]);
                            }
                        }
                        // Noise, first 20 rows.
                        if ((i < 20))
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音9[i]);
                        }
                        // Remarks, every row.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考9[i]);
                    }
                    // End of page 9.
                    break;
            }
            // The notice is shown unless both registration flags on the main form are exactly the
            // string "1". A value of "0", any other text, or null in either flag shows it, and it
            // appears on every page, including pages whose count matched no case.
            if ((fm001_メイン.fm001.登録済み != "1") || (fm001_メイン.fm001.Reg登録済み != "1"))
            {
                // Its position comes from the ライセンス登録 field of the layout opened at the top of
                // this call.
                RectangleF rectR = printControl1.GetRectangle(pr, "ライセンス登録");
                // A separate 20-point font for the notice, created on each page call like
                // warnFont.
                Font f2 = new Font("MS UI Gothic", 20f);
                // Draws a Japanese sentence saying the program is in trial mode, in black, 100
                // units right of the field's X. It is drawn after every reading on the page has
                // been set or drawn.
                pr.DrawString("試用モードでお使いです。", f2, Brushes.Black, rectR.X + 100f, rectR.Y);
            }
        }
    }
}
