/*
 * Fills in one page of a printed measurement sheet. It loads a layout into printControl1, sets the
 * header fields from the main form instance fm001_メイン.fm001, and then writes the rows of the array
 * family chosen by 印刷頁カウント into numbered layout fields. A value inside its limits is passed to
 * SetText. A value outside its limits is painted directly onto the Graphics pr, at the rectangle
 * GetRectangle reports for that field, using a bold, underlined, dark red font. Rows 0 to 19 get
 * the limit checks and the people, airflow, illuminance and noise columns, while rows from 20 on
 * get unchecked text for most columns. The ten cases repeat nearly the same row logic for arrays
 * suffixed 1 to 10, and a trial-mode notice is drawn last unless both registration flags are "1".
 */
namespace 空気環境測定管理ソフト
{
using System;




using System.Drawing;

using System.Drawing.Printing;

using System.Text.RegularExpressions;

using System.Windows.Forms;

using Musashi.RprtNET;
    public partial class fm056_測定値印刷 : System.Windows.Forms.Form
    {
        #region 印刷処理
        /// <summary>
        /// 最終頁印刷
        /// </summary>
        /// <remarks>印刷処理を行います</remarks>
        /// <param name="e">PrintPageEventArgsのパラメータを指定</param>
        /// <param name="pr">Graphics他のパラメータを指定</param>
        /// <returns>なし</returns>
        public void 最終頁印刷(PrintPageEventArgs e, System.Drawing.Graphics pr)
        {
            // Loads the report layout from the path kept on the main form. Every later SetText and
            // GetRectangle call names a field of this layout, so the layout has to be open before
            // any of them runs.
            printControl1.OpenFile(fm001_メイン.fm001.測定値フルパス);
            // Highlight font for each reading outside its limit, always used together with 補充文字色.
            // Bold and underline are added on top of the colour.
            System.Drawing.Font 補充字体 = new Font("ＭＳ Ｐゴシック", 11, FontStyle.Bold | FontStyle.Underline);
            // Dark red brush for the highlighted readings. The trial-mode notice at the end does
            // not use it and draws in plain black with its own font.
            System.Drawing.Brush 補充文字色 = new System.Drawing.SolidBrush(Color.DarkRed);

            //表示頁
            printControl1.SetText("表示ページ", 印刷頁カウント.ToString());
            //建築物名
            printControl1.SetText("建築物名称", fm001_メイン.fm001.概評1_1.Text);
            //測定年

            string 作業用;
            // The year is the first four characters of the date picker's text. The month and day
            // below are cut from the same text by position. Positions 6–7 and 9–10, counted from
            // one, fit a four-digit year, a separator, a two-digit month, a separator and a
            // two-digit day.
            作業用 = 拡張.Left(fm001_メイン.fm001.dTP測定年月日.Text, 4);
            // The year field gets the four characters exactly as taken, with no numeric conversion
            // or trimming.
            printControl1.SetText("測定年", 作業用);
            //測定月
            作業用 = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 6, 1);
            // Only the tens digit of the month is checked to drop a leading zero. Month digits
            // "04" have tens "0", so the units "4" alone is printed. Digits "11" have tens "1", so
            // both are printed.
            if (作業用 == "0")
            {
                // This is the single-digit month case: only the character at position 7 is kept,
                // so "09" becomes "9".
                作業用 = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 7, 1);
                printControl1.SetText("測定月", 作業用);
            }
            else
            {
                // The tens digit is not zero, so both month characters are printed, giving "10",
                // "11" or "12".
                作業用 = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 6, 2);
                printControl1.SetText("測定月", 作業用);
            }

            //測定日
            作業用 = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 9, 1);
            // The day follows the same leading-zero rule at positions 9 and 10. Day digits "07"
            // print as "7", and "20" prints as "20".
            if (作業用 == "0")
            {
                // The units digit of the day is printed alone, for days one to nine.
                作業用 = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 10, 1);
                printControl1.SetText("測定日", 作業用);
            }
            else
            {
                // Two-digit days from "10" upward are printed as both characters.
                作業用 = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 9, 2);
                printControl1.SetText("測定日", 作業用);
            }

            //曜日
            printControl1.SetText("曜日", fm001_メイン.fm001.概評_曜日.Text);
            //天候
            printControl1.SetText("天候", fm001_メイン.fm001.概評_天候.Text);

            // The label pair is chosen by exact equality with the double 0.1, and any other stored
            // standard gets the ppm labels. The same stored value is the limit that each
            // formaldehyde reading is compared with below, so the label and the highlighting
            // follow one setting.
            if (fm001_メイン.fm001.ホルムアルデヒド基準値 == 0.1)
            {
                // The unit text and the digit "3" go into two separate layout fields.
                printControl1.SetText("ホルムアルデヒド基準値1", "0.1mg/m");
                printControl1.SetText("ホルムアルデヒド基準値2", "3");
            }
            else
            {
                // In this branch the second field gets empty text, so only the 0.1 branch ever
                // puts anything there.
                printControl1.SetText("ホルムアルデヒド基準値1", "0.08ppm");
                printControl1.SetText("ホルムアルデヒド基準値2", "");
            }
            // The page counter picks which array family, suffixed 1 to 10, supplies the rows. A
            // counter outside 1 to 10 matches no case, so the page gets only the header fields
            // and, if due, the trial notice.
            switch (印刷頁カウント)
            {
                case 1:
                    // 印刷可能行 is the row count, held as a field of this form. Each per-row array
                    // must hold at least that many elements. Each average array, read at i / 2,
                    // needs at least half as many, rounded up. Row i writes the fields numbered i
                    // + 1, so row 0 fills "測定場所1".
                    for (int i = 0; i < 印刷可能行; i++)
                    {

                        // Location, hour and minute are sent for every row with no test, so an
                        // empty element produces an empty field.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所1[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時1[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分1[i]);
                        // Occupant and smoker counts belong only to the first 20 rows. Rows from
                        // 20 on never read these arrays, so 20 elements are enough for them.
                        if (i < 20)
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員1[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員1[i]);

                        }
                        //乾球
                        if (Regex.Match(fm001_メイン.fm001.乾球1[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球1[i], out _) && i < 20)
                        {
                            // This is reached only when the dry-bulb text contains a digit, parses
                            // as a double under the current culture, and the row is below 20. The
                            // limits are strict: 18 and 28 print normally, while 17.9 and 28.1 are
                            // highlighted.
                            if (Convert.ToDouble(fm001_メイン.fm001.乾球1[i]) < 18 || Convert.ToDouble(fm001_メイン.fm001.乾球1[i]) > 28)
                            {

                                // GetRectangle returns the named field's box on pr. A highlighted
                                // value is drawn at that box's X and Y and is not passed to
                                // SetText.
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // A value below 10 has one digit fewer, so it starts further
                                // right. For example, 29.5 starts 8 units in and 9.5 starts 16
                                // units in. A reading above 28 always takes the first branch.
                                if (Convert.ToDouble(fm001_メイン.fm001.乾球1[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球1[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球1[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                            }
                            else
                            {
                                // An in-range dry-bulb value is set as ordinary text in its layout
                                // field.
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球1[i]);
                            }
                        }
                        else if (i >= 20)
                        {
                            // From row 20 on, the range test is skipped and the text is set as it
                            // is, even with no digit in it. A row below 20 whose text has no digit
                            // or fails to parse matches neither branch, so its field gets nothing
                            // here.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球1[i]);

                        }

                        // Wet-bulb is sent on every row with no check, and it is never
                        // highlighted.
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球1[i]);
                        //相対湿度
                        if (Regex.Match(fm001_メイン.fm001.相対湿度1[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度1[i], out _) && i < 20)
                        {
                            // Humidity is highlighted below 40 or above 70. A reading of exactly
                            // 40 or 70 prints normally.
                            if (Convert.ToDouble(fm001_メイン.fm001.相対湿度1[i]) < 40 || Convert.ToDouble(fm001_メイン.fm001.相対湿度1[i]) > 70)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // The offsets are 16 and 24: "75" starts 16 units in and "8"
                                // starts 24 units in. Only a reading under 40 can reach the second
                                // branch.
                                if (Convert.ToDouble(fm001_メイン.fm001.相対湿度1[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度1[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度1[i], 補充字体, 補充文字色, 出力位置.X + 24, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度1[i]);
                            }
                        }
                        else if (i >= 20)
                        {
                            // From row 20 on, humidity is written unchecked, in the same way as
                            // dry-bulb.
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度1[i]);

                        }

                        //気流
                        if (Regex.Match(fm001_メイン.fm001.気流1[i], @"\d").Success && i < 20)
                        {
                            // The limit is 0.5: a reading of 0.5 prints normally and 0.51 is
                            // highlighted. There is no branch for rows 20 and beyond, so those
                            // rows never print an airflow value.
                            if (Convert.ToDouble(fm001_メイン.fm001.気流1[i]) > 0.5)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                // Airflow is drawn 14 units in, whatever its number of digits.
                                pr.DrawString(fm001_メイン.fm001.気流1[i], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流1[i]);

                            }

                        }
                        else
                        {
                        }
                        //二酸化炭素
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値1[i], @"\d").Success && i < 20)
                        {
                            // Measured CO2 values have no limit. Below row 20 they print only when
                            // the text has a digit, and from row 20 on they print regardless.
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値1[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値1[i]);

                        }

                        // Each average serves two rows, since both the element and the field
                        // number come from i / 2. Rows 0 and 1 both use element 0 and field
                        // "二酸化炭素平均1", and row 7 uses element 3 and field 4. The second row of each
                        // pair repeats the same write.
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均1[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均1[i / 2], out _) && i < 20)
                        {
                            // An average over 1000 is highlighted, while 1000 itself prints
                            // normally. When highlighted, both rows of the pair draw the same text
                            // at the same spot, 12 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均1[i / 2]) > 1000)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "二酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均1[i / 2], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均1[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            // From row 20 on, the average is set unchecked. Rows 20 and 21 both
                            // write field 11 from element 10.
                            printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均1[i / 2]);

                        }
                        // CO readings follow the CO2 rule: below row 20 they print only if a digit
                        // is present, and from row 20 on they print unconditionally.
                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値1[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値1[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値1[i]);

                        }

                        // CO averages use the same pairing as CO2. Row 13, for example, reads
                        // element 6 and writes field 7.
                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均1[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均1[i / 2], out _) && i < 20)
                        {
                            // The limit is 6: an average of 6 prints normally, and 6.1 is drawn in
                            // red 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均1[i / 2]) > 6)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "一酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均1[i / 2], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均1[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均1[i / 2]);

                        }
                        // Measured dust values are never highlighted. Only their averages are
                        // compared with a limit.
                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値1[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値1[i]);

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値1[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均1[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均1[i / 2], out _) && i < 20)
                        {
                            // A dust average above 0.15 is highlighted: 0.15 prints normally,
                            // while 0.16 is drawn only 4 units in from the field's left edge.
                            if (Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均1[i / 2]) > 0.15)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均1[i / 2], 補充字体, 補充文字色, 出力位置.X + 4, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均1[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均1[i / 2]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.ホルムアルデヒド1[i], @"\d").Success && i < 20)
                        {
                            // The reading is compared with the standard read before the switch.
                            // With 0.1 stored, 0.1 prints normally and 0.11 is drawn 12 units in.
                            // On page one only the digit test comes before this conversion.
                            if (Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド1[i]) > fm001_メイン.fm001.ホルムアルデヒド基準値)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド1[i], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド1[i]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド1[i]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.照度1[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度1[i], out _) && i < 20)
                        {
                            // Illuminance is highlighted only when it is low, that is, under 150.
                            // A reading of 150 goes to SetText.
                            if (Convert.ToDouble(fm001_メイン.fm001.照度1[i]) < 150)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // Readings from 100 to 149 start 8 units in, and readings under
                                // 100 start 18 units in. For example, 120 starts at 8 and 85 at
                                // 18.
                                if (Convert.ToDouble(fm001_メイン.fm001.照度1[i]) >= 100)
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度1[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);

                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度1[i], 補充字体, 補充文字色, 出力位置.X + 18, 出力位置.Y);

                                }

                            }
                            else
                            {
                                // Illuminance has no branch for rows 20 and beyond, so those rows
                                // leave the field without a value.
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度1[i]);

                            }

                        }
                        // Noise exists only for the first 20 rows. The empty else leaves later
                        // rows without it.
                        if (i < 20)
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音1[i]);

                        }
                        else
                        {
                        }
                        // Remarks are written for every row, unchecked.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考1[i]);


                    }

                    // The registration check after the switch runs whichever page was printed.
                    break;

                // Page two reads the arrays ending in 2. Here the airflow and formaldehyde
                // conditions also require double.TryParse. Text that has a digit but does not
                // parse is therefore skipped instead of converted.
                case 2:
                    // Field numbers restart at 1 on each page. Row 0 here fills the same "測定場所1"
                    // field as row 0 on page one, but reads 測定場所2 instead.
                    for (int i = 0; i < 印刷可能行; i++)
                    {

                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所2[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時2[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分2[i]);
                        // The first 20 rows of page two get the occupant and smoker counts, and
                        // the else branch below is empty.
                        if (i < 20)
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員2[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員2[i]);

                        }
                        else
                        {
                        }
                        //乾球
                        if (Regex.Match(fm001_メイン.fm001.乾球2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球2[i], out _) && i < 20)
                        {
                            // Dry-bulb "16.0" passes the digit and parse tests and lies under 18,
                            // so it is drawn in red instead of being set.
                            if (Convert.ToDouble(fm001_メイン.fm001.乾球2[i]) < 18 || Convert.ToDouble(fm001_メイン.fm001.乾球2[i]) > 28)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                if (Convert.ToDouble(fm001_メイン.fm001.乾球2[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球2[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);
                                }
                                else
                                {
                                    // A reading below 10, such as "7.5", starts at X + 16, eight
                                    // units right of where a two-digit reading starts.
                                    pr.DrawString(fm001_メイン.fm001.乾球2[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球2[i]);
                            }


                        }
                        else if (i >= 20)
                        {
                            // An entry such as "-" at row 20 or later still reaches the field,
                            // because this branch makes no digit or parse test.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球2[i]);

                        }

                        // Wet-bulb is unconditional on page two as well, so an empty element gives
                        // an empty field.
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球2[i]);

                        //相対湿度
                        if (Regex.Match(fm001_メイン.fm001.相対湿度2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度2[i], out _) && i < 20)
                        {
                            // Humidity "35" is under 40 and is drawn at X + 16. Humidity "55" lies
                            // within 40 to 70 and is set as text.
                            if (Convert.ToDouble(fm001_メイン.fm001.相対湿度2[i]) < 40 || Convert.ToDouble(fm001_メイン.fm001.相対湿度2[i]) > 70)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                if (Convert.ToDouble(fm001_メイン.fm001.相対湿度2[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度2[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度2[i], 補充字体, 補充文字色, 出力位置.X + 24, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度2[i]);
                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度2[i]);

                        }
                        //気流
                        if (Regex.Match(fm001_メイン.fm001.気流2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流2[i], out _) && i < 20)
                        {
                            // Text such as "0.2?" has a digit but fails TryParse. For a row under
                            // 20 the airflow field then gets nothing.
                            if (Convert.ToDouble(fm001_メイン.fm001.気流2[i]) > 0.5)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流2[i], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);
                            }
                            else
                            {
                                // A reading of 0.5 or less, such as "0.3", is set as plain text.
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流2[i]);

                            }

                        }
                        else
                        {
                        }
                        //二酸化炭素
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値2[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値2[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値2[i]);

                        }

                        // Row 9 reads element 4 and writes field 5. Row 8 has already written that
                        // field from the same element.
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均2[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均2[i / 2], out _) && i < 20)
                        {
                            // An average of 1200 exceeds 1000 and is drawn 12 units in, while 980
                            // goes to SetText.
                            if (Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均2[i / 2]) > 1000)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "二酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均2[i / 2], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均2[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均2[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値2[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値2[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値2[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均2[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均2[i / 2], out _) && i < 20)
                        {
                            // A CO average of 8 exceeds 6 and is drawn 14 units in, while 5 is set
                            // normally.
                            if (Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均2[i / 2]) > 6)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "一酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均2[i / 2], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均2[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均2[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値2[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値2[i]);

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値2[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均2[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均2[i / 2], out _) && i < 20)
                        {
                            // A dust average of 0.2 exceeds 0.15 and is drawn at X + 4.
                            if (Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均2[i / 2]) > 0.15)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均2[i / 2], 補充字体, 補充文字色, 出力位置.X + 4, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均2[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均2[i / 2]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.ホルムアルデヒド2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド2[i], out _) && i < 20)
                        {
                            // If the stored standard is 0.1, a reading of 0.12 is drawn at X + 12
                            // and 0.09 is set as text.
                            if (Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド2[i]) > fm001_メイン.fm001.ホルムアルデヒド基準値)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド2[i], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド2[i]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド2[i]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.照度2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度2[i], out _) && i < 20)
                        {
                            if (Convert.ToDouble(fm001_メイン.fm001.照度2[i]) < 150)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // On this page, illuminance 140 starts 8 units in and 90 starts 18
                                // units in. A reading of 300 is not below 150, so it goes to
                                // SetText.
                                if (Convert.ToDouble(fm001_メイン.fm001.照度2[i]) >= 100)
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度2[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);

                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度2[i], 補充字体, 補充文字色, 出力位置.X + 18, 出力位置.Y);

                                }

                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度2[i]);

                            }

                        }
                        // Noise is again limited to rows under 20.
                        if (i < 20)
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音2[i]);

                        }
                        else
                        {
                        }
                        // Remarks are written for every row of page two.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考2[i]);


                    }

                    // This ends page two's rows, and control passes to the registration check.
                    break;

                // Page three reads the arrays ending in 3 and applies the same tests as page two.
                case 3:
                    // With 印刷可能行 at 25, rows 20 to 24 would take the unchecked branches. With 20
                    // or fewer, those branches never run.
                    for (int i = 0; i < 印刷可能行; i++)
                    {

                        // The location for row i goes to field i + 1, so row 4 fills "測定場所5".
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所3[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時3[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分3[i]);
                        // The people counts stop at row 19. Rows from 20 on read neither the
                        // occupant array nor the smoker array.
                        if (i < 20)
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員3[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員3[i]);

                        }
                        else
                        {
                        }
                        //乾球
                        if (Regex.Match(fm001_メイン.fm001.乾球3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球3[i], out _) && i < 20)
                        {
                            // A reading equal to a limit stays ordinary, so "18" and "28" both go
                            // to SetText.
                            if (Convert.ToDouble(fm001_メイン.fm001.乾球3[i]) < 18 || Convert.ToDouble(fm001_メイン.fm001.乾球3[i]) > 28)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // A hot reading such as "31.2" is always 10 or more, so it starts
                                // 8 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.乾球3[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球3[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);
                                }
                                else
                                {
                                    // A reading under 10 can only come from the low side of the
                                    // range, and it starts 16 units in.
                                    pr.DrawString(fm001_メイン.fm001.乾球3[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球3[i]);
                            }


                        }
                        else if (i >= 20)
                        {
                            // From row 20 on, the dry-bulb text is set without the digit, parse or
                            // range tests.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球3[i]);

                        }

                        // Wet-bulb has no check and is written for all rows of page three.
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球3[i]);
                        //相対湿度
                        if (Regex.Match(fm001_メイン.fm001.相対湿度3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度3[i], out _) && i < 20)
                        {
                            // A humidity of 70 is set as text while 71 is drawn. Likewise, 40 is
                            // set while 39.5 is drawn.
                            if (Convert.ToDouble(fm001_メイン.fm001.相対湿度3[i]) < 40 || Convert.ToDouble(fm001_メイン.fm001.相対湿度3[i]) > 70)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // A humidity of "72" is 10 or more, so it starts at X + 16.
                                if (Convert.ToDouble(fm001_メイン.fm001.相対湿度3[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度3[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度3[i], 補充字体, 補充文字色, 出力位置.X + 24, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度3[i]);
                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度3[i]);

                        }
                        //気流
                        if (Regex.Match(fm001_メイン.fm001.気流3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流3[i], out _) && i < 20)
                        {
                            // Airflow 0.8 exceeds 0.5 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.気流3[i]) > 0.5)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流3[i], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流3[i]);

                            }

                        }
                        else
                        {
                        }
                        //二酸化炭素
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値3[i], @"\d").Success && i < 20)
                        {
                            // A CO2 reading such as "850" is set as it is, since single readings
                            // have no limit.
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値3[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値3[i]);

                        }

                        // For a 20-row page, each of the ten average fields is written twice, once
                        // for each row of its pair.
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均3[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均3[i / 2], out _) && i < 20)
                        {
                            if (Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均3[i / 2]) > 1000)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "二酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均3[i / 2], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均3[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均3[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値3[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値3[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値3[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均3[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均3[i / 2], out _) && i < 20)
                        {
                            // A CO average of exactly 6 is not above the limit, so it prints
                            // normally.
                            if (Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均3[i / 2]) > 6)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "一酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均3[i / 2], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均3[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均3[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値3[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値3[i]);

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値3[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均3[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均3[i / 2], out _) && i < 20)
                        {
                            // An average of exactly 0.15 stays ordinary, while 0.151 would be
                            // drawn.
                            if (Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均3[i / 2]) > 0.15)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均3[i / 2], 補充字体, 補充文字色, 出力位置.X + 4, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均3[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均3[i / 2]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.ホルムアルデヒド3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド3[i], out _) && i < 20)
                        {
                            // A reading equal to the standard is not above it, so it goes to
                            // SetText.
                            if (Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド3[i]) > fm001_メイン.fm001.ホルムアルデヒド基準値)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド3[i], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド3[i]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド3[i]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.照度3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度3[i], out _) && i < 20)
                        {
                            if (Convert.ToDouble(fm001_メイン.fm001.照度3[i]) < 150)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // A reading of exactly 100 takes the 8-unit offset, and 99 takes
                                // the 18-unit offset.
                                if (Convert.ToDouble(fm001_メイン.fm001.照度3[i]) >= 100)
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度3[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);

                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度3[i], 補充字体, 補充文字色, 出力位置.X + 18, 出力位置.Y);

                                }

                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度3[i]);

                            }

                        }
                        // Noise is printed only for the first 20 rows of page three.
                        if (i < 20)
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音3[i]);

                        }
                        else
                        {
                        }
                        // Remarks are written for every row, whatever their content.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考3[i]);


                    }

                    // This ends page three's rows.
                    break;

                // Page four reads the arrays ending in 4 and otherwise matches page two.
                case 4:
                    // The loop reads every index below 印刷可能行, whatever the arrays contain, so each
                    // array read here must be at least that long.
                    for (int i = 0; i < 印刷可能行; i++)
                    {

                        // A row with empty location text prints as an empty field rather than
                        // being skipped.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所4[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時4[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分4[i]);
                        // The occupant and smoker fields are filled only below row 20.
                        if (i < 20)
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員4[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員4[i]);

                        }
                        else
                        {
                        }
                        //乾球
                        if (Regex.Match(fm001_メイン.fm001.乾球4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球4[i], out _) && i < 20)
                        {
                            // "12.4" is under 18, so it is drawn in red. It starts at X + 8
                            // because it is still 10 or more.
                            if (Convert.ToDouble(fm001_メイン.fm001.乾球4[i]) < 18 || Convert.ToDouble(fm001_メイン.fm001.乾球4[i]) > 28)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                if (Convert.ToDouble(fm001_メイン.fm001.乾球4[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球4[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);
                                }
                                else
                                {
                                    // A reading such as "5" starts 16 units in.
                                    pr.DrawString(fm001_メイン.fm001.乾球4[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球4[i]);
                            }


                        }
                        else if (i >= 20)
                        {
                            // Past row 19, dry-bulb is set unchecked.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球4[i]);

                        }

                        // Wet-bulb is written unconditionally on page four as well.
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球4[i]);
                        //相対湿度
                        if (Regex.Match(fm001_メイン.fm001.相対湿度4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度4[i], out _) && i < 20)
                        {
                            // "38" is below 40 and is drawn, while "65" is set as text.
                            if (Convert.ToDouble(fm001_メイン.fm001.相対湿度4[i]) < 40 || Convert.ToDouble(fm001_メイン.fm001.相対湿度4[i]) > 70)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                if (Convert.ToDouble(fm001_メイン.fm001.相対湿度4[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度4[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                                else
                                {
                                    // A humidity under 10, such as "9", starts 24 units in.
                                    pr.DrawString(fm001_メイン.fm001.相対湿度4[i], 補充字体, 補充文字色, 出力位置.X + 24, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度4[i]);
                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度4[i]);

                        }
                        //気流
                        if (Regex.Match(fm001_メイン.fm001.気流4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流4[i], out _) && i < 20)
                        {
                            // "1.2" exceeds 0.5 and is drawn at X + 14.
                            if (Convert.ToDouble(fm001_メイン.fm001.気流4[i]) > 0.5)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流4[i], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);
                            }
                            else
                            {
                                // "0.1" is within the limit and goes to SetText.
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流4[i]);

                            }

                        }
                        else
                        {
                        }
                        //二酸化炭素
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値4[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値4[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値4[i]);

                        }

                        // Row 19 reads element 9 and writes field 10, the last average field that
                        // the checked rows reach.
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均4[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均4[i / 2], out _) && i < 20)
                        {
                            // "1500" exceeds 1000 and is drawn 12 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均4[i / 2]) > 1000)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "二酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均4[i / 2], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均4[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均4[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値4[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値4[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値4[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均4[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均4[i / 2], out _) && i < 20)
                        {
                            // "6.5" exceeds 6 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均4[i / 2]) > 6)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "一酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均4[i / 2], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均4[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均4[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値4[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値4[i]);

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値4[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均4[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均4[i / 2], out _) && i < 20)
                        {
                            // "0.3" exceeds 0.15 and is drawn 4 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均4[i / 2]) > 0.15)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均4[i / 2], 補充字体, 補充文字色, 出力位置.X + 4, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均4[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均4[i / 2]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.ホルムアルデヒド4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド4[i], out _) && i < 20)
                        {
                            // With any standard other than 0.1, the header shows the ppm labels
                            // and readings are compared against that stored value.
                            if (Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド4[i]) > fm001_メイン.fm001.ホルムアルデヒド基準値)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド4[i], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド4[i]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド4[i]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.照度4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度4[i], out _) && i < 20)
                        {
                            if (Convert.ToDouble(fm001_メイン.fm001.照度4[i]) < 150)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // "149" is below 150 and at least 100, so it starts 8 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.照度4[i]) >= 100)
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度4[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);

                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度4[i], 補充字体, 補充文字色, 出力位置.X + 18, 出力位置.Y);

                                }

                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度4[i]);

                            }

                        }
                        // Noise is printed for rows under 20 only.
                        if (i < 20)
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音4[i]);

                        }
                        else
                        {
                        }
                        // Remarks are written for every row of page four.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考4[i]);


                    }

                    // This ends page four's rows.
                    break;

                // Page five reads the arrays ending in 5.
                case 5:
                    // Each pass writes up to 19 kinds of field for row i. Rows from 20 on write at
                    // most 14 kinds, without the people, airflow, illuminance and noise fields.
                    for (int i = 0; i < 印刷可能行; i++)
                    {

                        // Location, hour and minute are sent exactly as stored.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所5[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時5[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分5[i]);
                        // The people counts are written for rows 0 to 19 only.
                        if (i < 20)
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員5[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員5[i]);

                        }
                        else
                        {
                        }
                        //乾球
                        if (Regex.Match(fm001_メイン.fm001.乾球5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球5[i], out _) && i < 20)
                        {
                            // Text such as "2O.5" with a letter O has a digit but fails TryParse.
                            // Below row 20, nothing is printed for it.
                            if (Convert.ToDouble(fm001_メイン.fm001.乾球5[i]) < 18 || Convert.ToDouble(fm001_メイン.fm001.乾球5[i]) > 28)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // "8.0" is under 10 and starts 16 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.乾球5[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球5[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球5[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球5[i]);
                            }


                        }
                        else if (i >= 20)
                        {
                            // From row 20 on, the text reaches the field with no tests.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球5[i]);

                        }

                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球5[i]);
                        //相対湿度
                        if (Regex.Match(fm001_メイン.fm001.相対湿度5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度5[i], out _) && i < 20)
                        {
                            // A reading of "40" is not below 40, so it is set normally.
                            if (Convert.ToDouble(fm001_メイン.fm001.相対湿度5[i]) < 40 || Convert.ToDouble(fm001_メイン.fm001.相対湿度5[i]) > 70)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                if (Convert.ToDouble(fm001_メイン.fm001.相対湿度5[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度5[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度5[i], 補充字体, 補充文字色, 出力位置.X + 24, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度5[i]);
                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度5[i]);

                        }
                        //気流
                        if (Regex.Match(fm001_メイン.fm001.気流5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流5[i], out _) && i < 20)
                        {
                            // Airflow "0.50" is not above 0.5, so it is set as text.
                            if (Convert.ToDouble(fm001_メイン.fm001.気流5[i]) > 0.5)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流5[i], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流5[i]);

                            }

                        }
                        else
                        {
                        }
                        //二酸化炭素
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値5[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値5[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値5[i]);

                        }

                        // Averages must pass both the digit check and TryParse. For rows under 20,
                        // an entry such as "N/A" or empty text therefore gets nothing here.
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均5[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均5[i / 2], out _) && i < 20)
                        {
                            // "1001" is drawn in red, while "1000" is set as text.
                            if (Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均5[i / 2]) > 1000)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "二酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均5[i / 2], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均5[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均5[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値5[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値5[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値5[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均5[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均5[i / 2], out _) && i < 20)
                        {
                            // "7" exceeds 6 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均5[i / 2]) > 6)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "一酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均5[i / 2], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均5[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均5[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値5[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値5[i]);

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値5[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均5[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均5[i / 2], out _) && i < 20)
                        {
                            // "0.16" exceeds 0.15 and is drawn 4 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均5[i / 2]) > 0.15)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均5[i / 2], 補充字体, 補充文字色, 出力位置.X + 4, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均5[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均5[i / 2]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.ホルムアルデヒド5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド5[i], out _) && i < 20)
                        {
                            // "0.2" exceeds a standard of 0.1 and is drawn 12 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド5[i]) > fm001_メイン.fm001.ホルムアルデヒド基準値)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド5[i], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド5[i]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド5[i]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.照度5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度5[i], out _) && i < 20)
                        {
                            // "50" is below 150 and below 100, so it is drawn 18 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.照度5[i]) < 150)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                if (Convert.ToDouble(fm001_メイン.fm001.照度5[i]) >= 100)
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度5[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);

                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度5[i], 補充字体, 補充文字色, 出力位置.X + 18, 出力位置.Y);

                                }

                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度5[i]);

                            }

                        }
                        // Noise is printed for rows under 20 only.
                        if (i < 20)
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音5[i]);

                        }
                        else
                        {
                        }
                        // Remarks are written for every row of page five.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考5[i]);


                    }

                    // This ends page five's rows.
                    break;

                // Page six reads the arrays ending in 6.
                case 6:
                    // Row indices again run from zero, so the arrays ending in 6 are read from
                    // their first element.
                    for (int i = 0; i < 印刷可能行; i++)
                    {

                        // The location, hour and minute of row i go to fields i + 1 without
                        // checks.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所6[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時6[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分6[i]);
                        // Occupants and smokers are filled for the first 20 rows only.
                        if (i < 20)
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員6[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員6[i]);

                        }
                        else
                        {
                        }
                        //乾球
                        if (Regex.Match(fm001_メイン.fm001.乾球6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球6[i], out _) && i < 20)
                        {
                            // Each limit test converts the text again instead of reusing a parsed
                            // value. All these conversions read the same element, so they yield
                            // the same number.
                            if (Convert.ToDouble(fm001_メイン.fm001.乾球6[i]) < 18 || Convert.ToDouble(fm001_メイン.fm001.乾球6[i]) > 28)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // "15.0" is drawn 8 units in. "-1.0" is under 10 and is drawn 16
                                // units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.乾球6[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球6[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球6[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球6[i]);
                            }


                        }
                        else if (i >= 20)
                        {
                            // For later rows, dry-bulb is set as raw text.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球6[i]);

                        }

                        // Wet-bulb is unconditional on this page too.
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球6[i]);
                        //相対湿度
                        if (Regex.Match(fm001_メイン.fm001.相対湿度6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度6[i], out _) && i < 20)
                        {
                            // A humidity of "25" is under 40.
                            if (Convert.ToDouble(fm001_メイン.fm001.相対湿度6[i]) < 40 || Convert.ToDouble(fm001_メイン.fm001.相対湿度6[i]) > 70)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // "25" is 10 or more, so it starts 16 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.相対湿度6[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度6[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度6[i], 補充字体, 補充文字色, 出力位置.X + 24, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度6[i]);
                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度6[i]);

                        }
                        //気流
                        if (Regex.Match(fm001_メイン.fm001.気流6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流6[i], out _) && i < 20)
                        {
                            // "0.6" exceeds 0.5 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.気流6[i]) > 0.5)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流6[i], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);
                            }
                            else
                            {
                                // An airflow reading within the limit is set as text.
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流6[i]);

                            }

                        }
                        else
                        {
                        }
                        //二酸化炭素
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値6[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値6[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値6[i]);

                        }

                        // Row 11 reads element 5 and writes field 6.
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均6[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均6[i / 2], out _) && i < 20)
                        {
                            // "2000" exceeds 1000 and is drawn 12 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均6[i / 2]) > 1000)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "二酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均6[i / 2], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均6[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均6[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値6[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値6[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値6[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均6[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均6[i / 2], out _) && i < 20)
                        {
                            // "10" exceeds 6 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均6[i / 2]) > 6)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "一酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均6[i / 2], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均6[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均6[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値6[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値6[i]);

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値6[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均6[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均6[i / 2], out _) && i < 20)
                        {
                            // "0.5" exceeds 0.15 and is drawn 4 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均6[i / 2]) > 0.15)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均6[i / 2], 補充字体, 補充文字色, 出力位置.X + 4, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均6[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均6[i / 2]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.ホルムアルデヒド6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド6[i], out _) && i < 20)
                        {
                            // "0.15" exceeds a standard of 0.1 and is drawn 12 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド6[i]) > fm001_メイン.fm001.ホルムアルデヒド基準値)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド6[i], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド6[i]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド6[i]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.照度6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度6[i], out _) && i < 20)
                        {
                            if (Convert.ToDouble(fm001_メイン.fm001.照度6[i]) < 150)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // "110" is at least 100, so it starts 8 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.照度6[i]) >= 100)
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度6[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);

                                }
                                else
                                {
                                    // "70" is below 100, so it starts 18 units in.
                                    pr.DrawString(fm001_メイン.fm001.照度6[i], 補充字体, 補充文字色, 出力位置.X + 18, 出力位置.Y);

                                }

                            }
                            else
                            {
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度6[i]);

                            }

                        }
                        // Noise is printed only for the first 20 rows of page six.
                        if (i < 20)
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音6[i]);

                        }
                        else
                        {
                        }
                        // Remarks are written for every row.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考6[i]);


                    }

                    // This ends page six's rows.
                    break;

                // Page seven reads the arrays ending in 7.
                case 7:
                    // The loop bound is the same 印刷可能行 used on every page, so page seven's arrays
                    // must be at least that long.
                    for (int i = 0; i < 印刷可能行; i++)
                    {

                        // Location, hour and minute are written for each row of page seven.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所7[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時7[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分7[i]);
                        // Occupants and smokers are written only below row 20.
                        if (i < 20)
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員7[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員7[i]);

                        }
                        else
                        {
                        }
                        //乾球
                        if (Regex.Match(fm001_メイン.fm001.乾球7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球7[i], out _) && i < 20)
                        {
                            // "29" exceeds 28 and is highlighted, while "22" is within limits and
                            // set as text.
                            if (Convert.ToDouble(fm001_メイン.fm001.乾球7[i]) < 18 || Convert.ToDouble(fm001_メイン.fm001.乾球7[i]) > 28)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // "29" is 10 or more, so it starts 8 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.乾球7[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球7[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球7[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球7[i]);
                            }


                        }
                        else if (i >= 20)
                        {
                            // From row 20 on, dry-bulb is written unchecked.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球7[i]);

                        }

                        // Wet-bulb is written with no test.
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球7[i]);
                        //相対湿度
                        if (Regex.Match(fm001_メイン.fm001.相対湿度7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度7[i], out _) && i < 20)
                        {
                            // "80" exceeds 70 and is highlighted.
                            if (Convert.ToDouble(fm001_メイン.fm001.相対湿度7[i]) < 40 || Convert.ToDouble(fm001_メイン.fm001.相対湿度7[i]) > 70)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // "80" starts 16 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.相対湿度7[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度7[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度7[i], 補充字体, 補充文字色, 出力位置.X + 24, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度7[i]);
                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度7[i]);

                        }
                        //気流
                        if (Regex.Match(fm001_メイン.fm001.気流7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流7[i], out _) && i < 20)
                        {
                            // "0.7" exceeds 0.5 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.気流7[i]) > 0.5)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流7[i], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);
                            }
                            else
                            {
                                // "0.4" is set as text.
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流7[i]);

                            }

                        }
                        else
                        {
                        }
                        //二酸化炭素
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値7[i], @"\d").Success && i < 20)
                        {
                            // A measured CO2 value with a digit is set as it is.
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値7[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値7[i]);

                        }

                        // Row 3 reads element 1 and writes field 2, the same field that row 2
                        // wrote.
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均7[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均7[i / 2], out _) && i < 20)
                        {
                            // "1100" exceeds 1000 and is drawn 12 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均7[i / 2]) > 1000)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "二酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均7[i / 2], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均7[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均7[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値7[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値7[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値7[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均7[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均7[i / 2], out _) && i < 20)
                        {
                            // "6.01" exceeds 6 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均7[i / 2]) > 6)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "一酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均7[i / 2], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均7[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均7[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値7[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値7[i]);

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値7[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均7[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均7[i / 2], out _) && i < 20)
                        {
                            // "0.18" exceeds 0.15 and is drawn 4 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均7[i / 2]) > 0.15)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均7[i / 2], 補充字体, 補充文字色, 出力位置.X + 4, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均7[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均7[i / 2]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.ホルムアルデヒド7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド7[i], out _) && i < 20)
                        {
                            // With the standard at 0.1, "0.3" is drawn 12 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド7[i]) > fm001_メイン.fm001.ホルムアルデヒド基準値)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド7[i], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド7[i]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド7[i]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.照度7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度7[i], out _) && i < 20)
                        {
                            if (Convert.ToDouble(fm001_メイン.fm001.照度7[i]) < 150)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // "130" is under 150 and at least 100, so it starts 8 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.照度7[i]) >= 100)
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度7[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);

                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度7[i], 補充字体, 補充文字色, 出力位置.X + 18, 出力位置.Y);

                                }

                            }
                            else
                            {
                                // "500" is not under 150, so it is set as text.
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度7[i]);

                            }

                        }
                        // Noise is printed only below row 20.
                        if (i < 20)
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音7[i]);

                        }
                        else
                        {
                        }
                        // Remarks are written for each row of page seven.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考7[i]);


                    }

                    // This ends page seven's rows.
                    break;

                // Page eight reads the arrays ending in 8.
                case 8:
                    // Rows 0 up to 印刷可能行 - 1 come from the arrays ending in 8.
                    for (int i = 0; i < 印刷可能行; i++)
                    {

                        // Row 0 fills "測定場所1" from 測定場所8[0].
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所8[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時8[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分8[i]);
                        // People counts are written for the first 20 rows only.
                        if (i < 20)
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員8[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員8[i]);

                        }
                        else
                        {
                        }
                        //乾球
                        if (Regex.Match(fm001_メイン.fm001.乾球8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球8[i], out _) && i < 20)
                        {
                            // "10.0" is under 18, so it is highlighted.
                            if (Convert.ToDouble(fm001_メイン.fm001.乾球8[i]) < 18 || Convert.ToDouble(fm001_メイン.fm001.乾球8[i]) > 28)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // "10.0" is exactly 10, so it takes the 8-unit offset.
                                if (Convert.ToDouble(fm001_メイン.fm001.乾球8[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球8[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球8[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球8[i]);
                            }


                        }
                        else if (i >= 20)
                        {
                            // Dry-bulb for rows 20 and beyond is written unchecked.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球8[i]);

                        }

                        // Wet-bulb is always written.
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球8[i]);
                        //相対湿度
                        if (Regex.Match(fm001_メイン.fm001.相対湿度8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度8[i], out _) && i < 20)
                        {
                            // "30" is under 40, so it is highlighted.
                            if (Convert.ToDouble(fm001_メイン.fm001.相対湿度8[i]) < 40 || Convert.ToDouble(fm001_メイン.fm001.相対湿度8[i]) > 70)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // "30" starts 16 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.相対湿度8[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度8[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度8[i], 補充字体, 補充文字色, 出力位置.X + 24, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度8[i]);
                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度8[i]);

                        }
                        //気流
                        if (Regex.Match(fm001_メイン.fm001.気流8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流8[i], out _) && i < 20)
                        {
                            // "0.9" exceeds 0.5 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.気流8[i]) > 0.5)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流8[i], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流8[i]);

                            }

                        }
                        else
                        {
                        }
                        //二酸化炭素
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値8[i], @"\d").Success && i < 20)
                        {
                            // A measured CO2 value is set when it contains a digit.
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値8[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値8[i]);

                        }

                        // Row 15 reads element 7 and writes field 8.
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均8[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均8[i / 2], out _) && i < 20)
                        {
                            // "1050" exceeds 1000 and is drawn 12 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均8[i / 2]) > 1000)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "二酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均8[i / 2], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均8[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均8[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値8[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値8[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値8[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均8[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均8[i / 2], out _) && i < 20)
                        {
                            // "9" exceeds 6 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均8[i / 2]) > 6)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "一酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均8[i / 2], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均8[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均8[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値8[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値8[i]);

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値8[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均8[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均8[i / 2], out _) && i < 20)
                        {
                            // "0.25" exceeds 0.15 and is drawn 4 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均8[i / 2]) > 0.15)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均8[i / 2], 補充字体, 補充文字色, 出力位置.X + 4, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均8[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均8[i / 2]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.ホルムアルデヒド8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド8[i], out _) && i < 20)
                        {
                            // A reading above the stored standard is drawn 12 units in, and one at
                            // or below it is set as text.
                            if (Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド8[i]) > fm001_メイン.fm001.ホルムアルデヒド基準値)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド8[i], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド8[i]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド8[i]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.照度8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度8[i], out _) && i < 20)
                        {
                            if (Convert.ToDouble(fm001_メイン.fm001.照度8[i]) < 150)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // "100" takes the 8-unit offset.
                                if (Convert.ToDouble(fm001_メイン.fm001.照度8[i]) >= 100)
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度8[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);

                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度8[i], 補充字体, 補充文字色, 出力位置.X + 18, 出力位置.Y);

                                }

                            }
                            else
                            {
                                // A reading of 150 or more is set normally.
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度8[i]);

                            }

                        }
                        // Noise is printed only below row 20.
                        if (i < 20)
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音8[i]);

                        }
                        else
                        {
                        }
                        // Remarks are written for every row of page eight.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考8[i]);


                    }

                    // This ends page eight's rows.
                    break;

                // Page nine reads the arrays ending in 9.
                case 9:
                    // The loop covers 印刷可能行 rows of the arrays ending in 9.
                    for (int i = 0; i < 印刷可能行; i++)
                    {

                        // The location field is set for each row.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所9[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時9[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分9[i]);
                        // People counts are written for rows under 20.
                        if (i < 20)
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員9[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員9[i]);

                        }
                        else
                        {
                        }
                        //乾球
                        if (Regex.Match(fm001_メイン.fm001.乾球9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球9[i], out _) && i < 20)
                        {
                            // "17" is under 18, so it is highlighted.
                            if (Convert.ToDouble(fm001_メイン.fm001.乾球9[i]) < 18 || Convert.ToDouble(fm001_メイン.fm001.乾球9[i]) > 28)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // "17" is 10 or more, so it starts 8 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.乾球9[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球9[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球9[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球9[i]);
                            }


                        }
                        else if (i >= 20)
                        {
                            // From row 20 on, dry-bulb is set unchecked.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球9[i]);

                        }

                        // Wet-bulb is always set.
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球9[i]);
                        //相対湿度
                        if (Regex.Match(fm001_メイン.fm001.相対湿度9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度9[i], out _) && i < 20)
                        {
                            // "90" exceeds 70, so it is highlighted.
                            if (Convert.ToDouble(fm001_メイン.fm001.相対湿度9[i]) < 40 || Convert.ToDouble(fm001_メイン.fm001.相対湿度9[i]) > 70)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // "90" starts 16 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.相対湿度9[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度9[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度9[i], 補充字体, 補充文字色, 出力位置.X + 24, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度9[i]);
                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度9[i]);

                        }
                        //気流
                        if (Regex.Match(fm001_メイン.fm001.気流9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流9[i], out _) && i < 20)
                        {
                            // "2.0" exceeds 0.5 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.気流9[i]) > 0.5)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流9[i], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流9[i]);

                            }

                        }
                        else
                        {
                        }
                        //二酸化炭素
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値9[i], @"\d").Success && i < 20)
                        {
                            // A measured CO2 value with a digit is set.
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値9[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値9[i]);

                        }

                        // Row 17 reads element 8 and writes field 9.
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均9[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均9[i / 2], out _) && i < 20)
                        {
                            // "1300" exceeds 1000 and is drawn 12 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均9[i / 2]) > 1000)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "二酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均9[i / 2], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均9[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均9[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値9[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値9[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値9[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均9[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均9[i / 2], out _) && i < 20)
                        {
                            // "12" exceeds 6 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均9[i / 2]) > 6)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "一酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均9[i / 2], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均9[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均9[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値9[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値9[i]);

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値9[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均9[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均9[i / 2], out _) && i < 20)
                        {
                            // "0.2" exceeds 0.15 and is drawn 4 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均9[i / 2]) > 0.15)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均9[i / 2], 補充字体, 補充文字色, 出力位置.X + 4, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均9[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均9[i / 2]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.ホルムアルデヒド9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド9[i], out _) && i < 20)
                        {
                            // A reading above the stored standard is drawn in red.
                            if (Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド9[i]) > fm001_メイン.fm001.ホルムアルデヒド基準値)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド9[i], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド9[i]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド9[i]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.照度9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度9[i], out _) && i < 20)
                        {
                            if (Convert.ToDouble(fm001_メイン.fm001.照度9[i]) < 150)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // "145" starts 8 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.照度9[i]) >= 100)
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度9[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);

                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度9[i], 補充字体, 補充文字色, 出力位置.X + 18, 出力位置.Y);

                                }

                            }
                            else
                            {
                                // A reading of 150 or more goes to SetText.
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度9[i]);

                            }

                        }
                        // Noise is printed for rows under 20 only.
                        if (i < 20)
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音9[i]);

                        }
                        else
                        {
                        }
                        // Remarks are written for every row of page nine.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考9[i]);


                    }

                    // This ends page nine's rows.
                    break;

                // Page ten reads the arrays ending in 10, the highest counter value that any case
                // handles.
                case 10:
                    // The loop covers 印刷可能行 rows of the arrays ending in 10.
                    for (int i = 0; i < 印刷可能行; i++)
                    {

                        // Row i fills location field i + 1.
                        printControl1.SetText("測定場所" + (i + 1).ToString(), fm001_メイン.fm001.測定場所10[i]);
                        printControl1.SetText("時" + (i + 1).ToString(), fm001_メイン.fm001.時10[i]);
                        printControl1.SetText("分" + (i + 1).ToString(), fm001_メイン.fm001.分10[i]);
                        // People counts are written for rows under 20.
                        if (i < 20)
                        {
                            printControl1.SetText("在室人員" + (i + 1).ToString(), fm001_メイン.fm001.在室人員10[i]);
                            printControl1.SetText("喫煙人員" + (i + 1).ToString(), fm001_メイン.fm001.喫煙人員10[i]);

                        }
                        else
                        {
                        }
                        //乾球
                        if (Regex.Match(fm001_メイン.fm001.乾球10[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.乾球10[i], out _) && i < 20)
                        {
                            // "35" exceeds 28, so it is highlighted.
                            if (Convert.ToDouble(fm001_メイン.fm001.乾球10[i]) < 18 || Convert.ToDouble(fm001_メイン.fm001.乾球10[i]) > 28)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "乾球" + (i + 1).ToString());
                                // "35" starts 8 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.乾球10[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球10[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.乾球10[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球10[i]);
                            }


                        }
                        else if (i >= 20)
                        {
                            // Rows from 20 on are set unchecked.
                            printControl1.SetText("乾球" + (i + 1).ToString(), fm001_メイン.fm001.乾球10[i]);

                        }

                        // Wet-bulb is always set.
                        printControl1.SetText("湿球" + (i + 1).ToString(), fm001_メイン.fm001.湿球10[i]);
                        //相対湿度
                        if (Regex.Match(fm001_メイン.fm001.相対湿度10[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.相対湿度10[i], out _) && i < 20)
                        {
                            // "20" is under 40, so it is highlighted.
                            if (Convert.ToDouble(fm001_メイン.fm001.相対湿度10[i]) < 40 || Convert.ToDouble(fm001_メイン.fm001.相対湿度10[i]) > 70)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "相対湿度" + (i + 1).ToString());
                                // "20" starts 16 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.相対湿度10[i]) >= 10)
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度10[i], 補充字体, 補充文字色, 出力位置.X + 16, 出力位置.Y);
                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.相対湿度10[i], 補充字体, 補充文字色, 出力位置.X + 24, 出力位置.Y);
                                }
                            }
                            else
                            {
                                printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度10[i]);
                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("相対湿度" + (i + 1).ToString(), fm001_メイン.fm001.相対湿度10[i]);

                        }
                        //気流
                        if (Regex.Match(fm001_メイン.fm001.気流10[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.気流10[i], out _) && i < 20)
                        {
                            // "3" exceeds 0.5 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.気流10[i]) > 0.5)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "気流" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.気流10[i], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);
                            }
                            else
                            {
                                printControl1.SetText("気流" + (i + 1).ToString(), fm001_メイン.fm001.気流10[i]);

                            }

                        }
                        else
                        {
                        }
                        //二酸化炭素
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値10[i], @"\d").Success && i < 20)
                        {
                            // A measured CO2 value with a digit is set.
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値10[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.二酸化炭素測定値10[i]);

                        }

                        // Row 5 reads element 2 and writes field 3.
                        if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均10[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.二酸化炭素平均10[i / 2], out _) && i < 20)
                        {
                            // "5000" exceeds 1000 and is drawn 12 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均10[i / 2]) > 1000)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "二酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.二酸化炭素平均10[i / 2], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均10[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("二酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.二酸化炭素平均10[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値10[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値10[i]);
                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素" + (i + 1).ToString(), fm001_メイン.fm001.一酸化炭素測定値10[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均10[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.一酸化炭素平均10[i / 2], out _) && i < 20)
                        {
                            // "20" exceeds 6 and is drawn 14 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均10[i / 2]) > 6)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "一酸化炭素平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.一酸化炭素平均10[i / 2], 補充字体, 補充文字色, 出力位置.X + 14, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均10[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("一酸化炭素平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.一酸化炭素平均10[i / 2]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値10[i], @"\d").Success && i < 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値10[i]);

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量" + (i + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量測定値10[i]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均10[i / 2], @"\d").Success && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均10[i / 2], out _) && i < 20)
                        {
                            // "1" exceeds 0.15 and is drawn 4 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均10[i / 2]) > 0.15)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "浮遊粉塵量平均" + ((i / 2) + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.浮遊粉塵量平均10[i / 2], 補充字体, 補充文字色, 出力位置.X + 4, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均10[i / 2]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("浮遊粉塵量平均" + ((i / 2) + 1).ToString(), fm001_メイン.fm001.浮遊粉塵量平均10[i / 2]);

                        }

                        if (Regex.Match(fm001_メイン.fm001.ホルムアルデヒド10[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.ホルムアルデヒド10[i], out _) && i < 20)
                        {
                            // A reading above the stored standard is drawn 12 units in.
                            if (Convert.ToDouble(fm001_メイン.fm001.ホルムアルデヒド10[i]) > fm001_メイン.fm001.ホルムアルデヒド基準値)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "ホルムアルデヒド" + (i + 1).ToString());
                                pr.DrawString(fm001_メイン.fm001.ホルムアルデヒド10[i], 補充字体, 補充文字色, 出力位置.X + 12, 出力位置.Y);

                            }
                            else
                            {
                                printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド10[i]);

                            }

                        }
                        else if (i >= 20)
                        {
                            printControl1.SetText("ホルムアルデヒド" + (i + 1).ToString(), fm001_メイン.fm001.ホルムアルデヒド10[i]);

                        }
                        if (Regex.Match(fm001_メイン.fm001.照度10[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度10[i], out _) && i < 20)
                        {
                            if (Convert.ToDouble(fm001_メイン.fm001.照度10[i]) < 150)
                            {
                                RectangleF 出力位置 = printControl1.GetRectangle(pr, "照度" + (i + 1).ToString());
                                // "101" starts 8 units in, while "99" would start 18 units in.
                                if (Convert.ToDouble(fm001_メイン.fm001.照度10[i]) >= 100)
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度10[i], 補充字体, 補充文字色, 出力位置.X + 8, 出力位置.Y);

                                }
                                else
                                {
                                    pr.DrawString(fm001_メイン.fm001.照度10[i], 補充字体, 補充文字色, 出力位置.X + 18, 出力位置.Y);

                                }

                            }
                            else
                            {
                                // A reading of 150 or more is set as text.
                                printControl1.SetText("照度" + (i + 1).ToString(), fm001_メイン.fm001.照度10[i]);

                            }

                        }
                        // Noise is printed only below row 20.
                        if (i < 20)
                        {
                            printControl1.SetText("騒音" + (i + 1).ToString(), fm001_メイン.fm001.騒音10[i]);

                        }
                        else
                        {
                        }
                        // Remarks are written for every row of page ten.
                        printControl1.SetText("備考" + (i + 1).ToString(), fm001_メイン.fm001.備考10[i]);


                    }

                    // This ends page ten's rows.
                    break;

            }
            //登録確認
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                // The notice is skipped only when both flags equal "1". If either flag differs,
                // including when it is null, the notice is drawn, starting 100 units right of the
                // left edge of the ライセンス登録 field.
                RectangleF 出力位置 = printControl1.GetRectangle(pr, "ライセンス登録");
                // The notice uses a 20-point font, larger than the highlight font, and is not bold
                // or underlined.
                Font ft = new Font("MS UI Gothic", 20);
                // The notice is drawn in plain black directly on pr. This check sits after the
                // switch, so it runs whatever the page counter held.
                pr.DrawString("試用モードでお使いです。", ft, Brushes.Black, 出力位置.X + 100, 出力位置.Y);
            }
        }
        #endregion
    }
}
