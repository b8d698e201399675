/*
 * Prints one page of gas and dust graphs. It loads a report layout into printControl1, fills the
 * header fields from the main form fm001_メイン.fm001, and then draws onto the page Graphics pr. The
 * page number 印刷頁カウント picks one of ten blocks, numbered 1 to 10, which differ only in which
 * numbered set of fm001 arrays they read. Each block plots one dot per row for carbon dioxide,
 * carbon monoxide and suspended dust, joins the rows in pairs (0 with 1, 2 with 3, and so on),
 * draws one filled bar per pair for the averages, and copies the per-row occupancy, smoking and
 * place texts. After the switch it fills the three instrument fields, and unless both registration
 * flags equal "1" it writes a trial-mode notice.
 */
using System;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Security.AccessControl;
using IWshRuntimeLibrary;
using Musashi.RprtNET;

namespace 空気環境測定管理ソフト
{
    public partial class fm060_清浄度グラフ印刷 : Form
    {
        #region 印刷
        /// <summary>
        /// Takes its inputs from shared state, not from its parameters: the page number 印刷頁カウント,
        /// the row count 印刷可能行, and the public arrays and controls of fm001_メイン.fm001. pr is passed
        /// both to every GetRectangle call and to every Draw and Fill call. The rectangles looked
        /// up by name and the marks drawn around them therefore share one coordinate space. When
        /// 印刷頁カウント is outside 1 to 10, the header, the instrument fields and the trial notice are
        /// still written, but no graph is drawn.
        /// </summary>
        public void 最終頁印刷(PrintPageEventArgs e, Graphics pr)
        {
            // Loads the layout whose path fm001 holds. Every SetText and GetRectangle call that
            // follows addresses an item of that layout by name, such as "測定年" or "二酸化炭素3", so this
            // load has to come before them.
            printControl1.OpenFile(fm001_メイン.fm001.清浄度グラフフルパス);

            // テキストボックスに設定
            printControl1.SetText("表示ページ", 印刷頁カウント.ToString());
            // The year field takes the first four characters of the date picker text, so the text
            // must start with a four-digit year. The month and day reads below use fixed positions
            // in the same text and depend on that same layout.
            string y = fm001_メイン.fm001.dTP測定年月日.Text.Left(4);
            printControl1.SetText("測定年", y);
            // Strips a leading zero from the month. Mid(6, 1) reads the first month digit. If the
            // month part of the text is 03, that digit is "0", so only the second character, "3",
            // is printed. If it is 11, the digit is "1", and both characters from Mid(6, 2), "11",
            // are printed.
            y = fm001_メイン.fm001.dTP測定年月日.Text.Mid(6, 1);
            if (y == "0")
            {
                // Reached only when the first month digit was "0", so the single character printed
                // is the units digit, from 1 to 9.
                y = fm001_メイン.fm001.dTP測定年月日.Text.Mid(7, 1);
                printControl1.SetText("測定月", y);
            }
            else
            {
                // Reached for months whose first digit is not "0", so both month characters are
                // kept, as in 10, 11 or 12.
                y = fm001_メイン.fm001.dTP測定年月日.Text.Mid(6, 2);
                printControl1.SetText("測定月", y);
            }
            // The same leading-zero rule for the day at positions 9 and 10. A day part of 07
            // prints as 7 and 25 prints as 25. A day part of 00 would print as 0.
            y = fm001_メイン.fm001.dTP測定年月日.Text.Mid(9, 1);
            if (y == "0")
            {
                y = fm001_メイン.fm001.dTP測定年月日.Text.Mid(10, 1);
                printControl1.SetText("測定日", y);
            }
            else
            {
                y = fm001_メイン.fm001.dTP測定年月日.Text.Mid(9, 2);
                printControl1.SetText("測定日", y);
            }
            // Weekday and weather are copied from fm001's text boxes exactly as typed, without any
            // check, so an empty box prints an empty field.
            printControl1.SetText("曜日", fm001_メイン.fm001.概評_曜日.Text);
            printControl1.SetText("天候", fm001_メイン.fm001.概評_天候.Text);

            //フォントの作成'===ﾍｯﾀﾞｰ部====================
            Font polsFont3 = new Font("ＭＳ Ｐゴシック", 3);
            Font polsFont4 = new Font("ＭＳ Ｐゴシック", 4);
            Font polsFont6 = new Font("ＭＳ Ｐゴシック", 6);
            Font polsFont8 = new Font("ＭＳ Ｐゴシック", 8);
            Font polsFont9 = new Font("ＭＳ Ｐゴシック", 9);
            Font polsFont10 = new Font("ＭＳ Ｐゴシック", 10);
            Font polsFont11 = new Font("ＭＳ Ｐゴシック", 11);

            //ブラシ・ペン作成
            Brush brushBlack = new SolidBrush(Color.Black);
            Pen p2 = new Pen(Color.Black, 0);
            Pen p3 = new Pen(Color.Black, 0.4f);
            //サイズ
            float[] Xpons = new float[24];
            // Together with Xpons above, these are screen-coordinate buffers for the three dot
            // series: Xpons/Ypons for carbon dioxide, Xpnns/Ypnns for carbon monoxide and
            // Xbpms/Ybpms for dust. They are locals, so every call starts with zeros and nothing
            // carries over from an earlier page. A zero entry marks a row with no plotted value.
            // Their length of 24 means 印刷可能行 must not exceed 24, or index 24 throws
            // IndexOutOfRangeException.
            float[] Ypons = new float[24];
            float[] Xpnns = new float[24];
            float[] Ypnns = new float[24];
            float[] Xbpms = new float[24];
            float[] Ybpms = new float[24];
            // Horizontal offset added to both ends of every joining line. The line therefore
            // starts 2 right of the X stored for each dot, while the dot glyph's origin sits 3
            // left of that X.
            float width = 2f;
            // 印刷頁カウント selects which numbered set of fm001 arrays feeds this page: case 1 reads the
            // arrays ending in 1, and case 10 reads those ending in 10. The ten blocks are
            // otherwise identical, so any change to the plotting has to be repeated in all ten. A
            // value with no matching case skips every plot and every row text.
            switch (印刷頁カウント)
            {
                // Page 1 reads the arrays with suffix 1, such as 二酸化炭素測定値1, 二酸化炭素平均1 and 在室人員1.
                case 1:
                    {
                        // The rectangle named 二酸化炭素1 is the vertical scale for every carbon
                        // dioxide dot, whichever row the dot belongs to. Its top edge stands for
                        // 1800 and its bottom edge for 0.
                        RectangleF r4 = this.printControl1.GetRectangle(pr, "二酸化炭素1");
                        // Rows run from 0 to 印刷可能行 - 1. Row i goes to the layout items numbered i
                        // + 1, because the item names start at 1, so the layout needs items 1 up
                        // to 印刷可能行.
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            // Only the X of this row's rectangle is used. The height always comes
                            // from r4, so all rows share one scale even if their own rectangles
                            // differ in height.
                            RectangleF r5 = this.printControl1.GetRectangle(pr, "二酸化炭素" + (i + 1));
                            // A row is plotted only when its text contains a digit and parses as a
                            // double. An empty string, a dash, or "12a" fails, and the row keeps
                            // zero coordinates, which later stops any line being drawn to it. The
                            // \d test keeps out the culture's infinity and NaN symbols, which
                            // TryParse accepts although they hold no digit. Regex.Match throws
                            // ArgumentNullException on null, so every entry read here must be
                            // non-null.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値1[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素測定値1[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素測定値1[i]);
                                // Values above 1800 are clipped to the top edge rather than drawn
                                // above the graph, so 2500 is plotted at the same height as 1800.
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r4.Y;
                                    // The top edge is rounded to a whole number before use, so a
                                    // layout top of 100.4 puts the clipped dot at 100.
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // The scale is linear and inverted, because Y grows downward.
                                    // With r4.Y = 100 and r4.Bottom = 280 the height is 180. Then
                                    // v = 900 gives 100 + 180 × 900 / 1800 = 190, v = 1800 gives
                                    // 100, and v = 0 gives 280.
                                    A = r4.Y + ((r4.Bottom - r4.Y) * (1800 - v)) / 1800;
                                    // Convert.ToInt32 rounds to the nearest whole number, with
                                    // ties going to the even number, so 190.5 becomes 190 and
                                    // 191.5 becomes 192. The rounded value is used both for the
                                    // dot and for the stored point of the joining line.
                                    AI = Convert.ToInt32(A);
                                    // The glyph's drawing origin is moved 3 left and 4 up from the
                                    // computed point, so the dot sits around the point instead of
                                    // hanging below and to the right of it.
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else
                                {
                                    // Only negative numbers reach this branch, since every value
                                    // from 0 upward is handled above. They are drawn on the bottom
                                    // edge, the same height as 0, and the unrounded bottom is
                                    // stored.
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, r4.Bottom - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = r4.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Rows are joined in pairs: 0 with 1, 2 with 3, and so on. 印刷可能行 / 2
                            // is integer division, so with 7 rows the pairs are (0,1), (2,3) and
                            // (4,5), and row 6 stays a lone dot. A pair is joined only when all
                            // four coordinates are non-zero, meaning both rows were plotted.
                            if (Xpons[2 * i] != 0 && Ypons[2 * i] != 0 && Xpons[2 * i + 1] != 0 && Ypons[2 * i + 1] != 0)
                            {
                                // Pens.Black draws a thin line. Both ends get the same +width
                                // shift, so a line's slope depends only on the two dot heights.
                                pr.DrawLine(Pens.Black, Xpons[2 * i] + width, Ypons[2 * i], Xpons[2 * i + 1] + width, Ypons[2 * i + 1]);
                            }
                        }

                        // Carbon monoxide uses the same scheme on its own scale: the top of 一酸化炭素1
                        // means 18 and its bottom means 0.
                        RectangleF r6 = this.printControl1.GetRectangle(pr, "一酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r7 = this.printControl1.GetRectangle(pr, "一酸化炭素" + (i + 1));
                            // The same digit-and-parse filter as for carbon dioxide. A failed row
                            // leaves zeros in Xpnns and Ypnns.
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値1[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素測定値1[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素測定値1[i]);
                                // Above 18 the dot is pinned to the top edge, just as carbon
                                // dioxide is pinned at 1800.
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r6.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With r6.Y = 300 and r6.Bottom = 480, v = 6 gives 300 + 180 ×
                                    // 12 / 18 = 420, two thirds of the way down.
                                    A = r6.Y + ((r6.Bottom - r6.Y) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else
                                {
                                    // A negative reading sits on the bottom edge, at the same
                                    // height as 0.
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, r6.Bottom - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = r6.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // The same pairing rule as for carbon dioxide, applied to the carbon
                            // monoxide buffers filled just above.
                            if (Xpnns[2 * i] != 0 && Ypnns[2 * i] != 0 && Xpnns[2 * i + 1] != 0 && Ypnns[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpnns[2 * i] + width, Ypnns[2 * i], Xpnns[2 * i + 1] + width, Ypnns[2 * i + 1]);
                            }
                        }

                        // Dust uses a fractional full scale: the top of 浮遊粉塵量1 means 0.22 and its
                        // bottom means 0.
                        RectangleF r8 = this.printControl1.GetRectangle(pr, "浮遊粉塵量1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r9 = this.printControl1.GetRectangle(pr, "浮遊粉塵量" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値1[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量測定値1[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量測定値1[i]);
                                // Readings above 0.22, such as 0.30, are drawn on the top edge.
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r8.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With r8.Y = 500 and r8.Bottom = 610, v = 0.11 gives 500 +
                                    // 110 × 0.11 / 0.22 = 555, halfway down. The floating-point
                                    // result can land a hair away from 555, and the rounding below
                                    // absorbs that.
                                    A = r8.Y + ((r8.Bottom - r8.Y) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, r8.Bottom - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = r8.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Dust dots are joined in the same pairs as the other two series, with
                            // a separate buffer so the series never mix.
                            if (Xbpms[2 * i] != 0 && Ybpms[2 * i] != 0 && Xbpms[2 * i + 1] != 0 && Ybpms[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xbpms[2 * i] + width, Ybpms[2 * i], Xbpms[2 * i + 1] + width, Ybpms[2 * i + 1]);
                            }
                        }
                        // Black fill shared by the average bars of all three gases in this block.
                        SolidBrush brush = new SolidBrush(Color.Black);
                        // The rectangle 二酸化炭素平均1 sets the bar scale: its top stands for 1800 and
                        // its bottom for 0.
                        RectangleF r10 = this.printControl1.GetRectangle(pr, "二酸化炭素平均1");
                        // Only the top Y of 二酸化炭素平均2 is used. It is the common base line that
                        // every carbon dioxide bar reaches down to.
                        RectangleF r11 = this.printControl1.GetRectangle(pr, "二酸化炭素平均2");
                        // There is one average per pair of rows, so the loop runs 印刷可能行 / 2 times;
                        // 12 rows give 6 bars. Bar i goes to the layout item numbered i + 1.
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // This rectangle supplies the bar's left edge and width. The bar's top
                            // and height are computed from r10 and r11.
                            RectangleF r12 = this.printControl1.GetRectangle(pr, "二酸化炭素平均" + (i + 1));
                            // The same digit-and-parse test as for the dots. An average that fails
                            // it draws no bar at all.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均1[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素平均1[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均1[i]);
                                // An average above 1800 fills from the top of the scale down to
                                // the base line.
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r10.Y;
                                    AI = Convert.ToInt32(A);

                                    // The bar is filled from AI down to r11.Y, so its height is
                                    // r11.Y - AI.
                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With r10.Y = 100, r10.Bottom = 280 and r11.Y = 300, v = 1200
                                    // gives 100 + 180 × 600 / 1800 = 160. The bar is then filled
                                    // 140 high, from 160 down to 300.
                                    A = r10.Y + (((r10.Bottom - r10.Y)) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else
                                {
                                    // A negative average draws an unfilled outline instead of a
                                    // bar. The outline's top is the bottom of this bar's
                                    // rectangle, and r11.Y is passed as its height.
                                    pr.DrawRectangle(Pens.Black, r12.X, r12.Bottom, r12.Width, r11.Y);
                                }
                            }
                        }

                        // Carbon monoxide bars: 一酸化炭素平均1 gives the scale from 0 to 18, and the top
                        // of 一酸化炭素平均2 gives the base line.
                        RectangleF r13 = this.printControl1.GetRectangle(pr, "一酸化炭素平均1");
                        RectangleF r14 = this.printControl1.GetRectangle(pr, "一酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r15 = this.printControl1.GetRectangle(pr, "一酸化炭素平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均1[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素平均1[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均1[i]);
                                // An average over 18 gives a bar reaching the top of the scale.
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r13.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With r13.Y = 300 and r13.Bottom = 390, v = 9 puts the bar
                                    // top at 300 + 90 × 9 / 18 = 345.
                                    A = r13.Y + (((r13.Bottom - r13.Y)) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else
                                {
                                    // Negative averages get an outline instead of a fill, as for
                                    // carbon dioxide.
                                    pr.DrawRectangle(Pens.Black, r15.X, r15.Bottom, r15.Width, r14.Y);
                                }
                            }
                        }

                        // Dust bars use 0.22 as full scale, with the top of 浮遊粉塵量平均2 as the base
                        // line.
                        RectangleF r16 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均1");
                        RectangleF r17 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r18 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均1[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均1[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均1[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r16.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // On a scale 120 high, v = 0.055 puts the bar top 120 × 0.165
                                    // / 0.22 = 90 below r16.Y.
                                    A = r16.Y + (((r16.Bottom - r16.Y)) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r18.X, r18.Bottom, r18.Width, r17.Y);
                                }
                            }
                        }
                        // Copies each row's occupant count, smoker count and place text into the
                        // numbered text items. These are passed as stored, with no number check,
                        // so unlike the dots an entry without digits is still printed.
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員1[i]);
                            printControl1.SetText("喫煙人員" + (i + 1), fm001_メイン.fm001.喫煙人員1[i]);
                            printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所1[i]);
                        }
                    }
                    // Each case ends with break, so only one numbered set of arrays is drawn per
                    // call.
                    break;
                // Page 2 draws exactly as page 1 does, fed by the arrays with suffix 2.
                case 2:
                    {
                        // The same layout item names are used on every page; only the data arrays
                        // change. So the carbon dioxide scale again comes from the rectangle of
                        // row 1.
                        RectangleF r4 = this.printControl1.GetRectangle(pr, "二酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            // X comes from this row's own rectangle, so the dots are spaced as the
                            // layout places the row items.
                            RectangleF r5 = this.printControl1.GetRectangle(pr, "二酸化炭素" + (i + 1));
                            // Rows whose text has no digit, or has one but does not parse (such as
                            // "12a"), are skipped and leave zeros that suppress their line.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値2[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素測定値2[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素測定値2[i]);
                                // The test 1800 < v sends exactly 1800 to the scaled branch below,
                                // where it maps to the top edge anyway.
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r4.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // On a scale 180 high, v = 450 lands 180 × 1350 / 1800 = 135
                                    // below the top.
                                    A = r4.Y + ((r4.Bottom - r4.Y) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    // The dot glyph is drawn in the 6-point font, offset 3 left
                                    // and 4 up from the computed point.
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else
                                {
                                    // Below zero, the dot and the stored Y both use the bottom
                                    // edge, and that Y is not rounded.
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, r4.Bottom - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = r4.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // The four non-zero tests also reject a point plotted exactly at
                            // coordinate 0. Lines therefore appear only when the graph areas do
                            // not touch X or Y zero.
                            if (Xpons[2 * i] != 0 && Ypons[2 * i] != 0 && Xpons[2 * i + 1] != 0 && Ypons[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpons[2 * i] + width, Ypons[2 * i], Xpons[2 * i + 1] + width, Ypons[2 * i + 1]);
                            }
                        }

                        // Carbon monoxide, full scale 18, taken from the first row's rectangle.
                        RectangleF r6 = this.printControl1.GetRectangle(pr, "一酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r7 = this.printControl1.GetRectangle(pr, "一酸化炭素" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値2[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素測定値2[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素測定値2[i]);
                                // Readings above 18 are drawn on the top edge.
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r6.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // v = 18 gives r6.Y exactly. v = 4.5 gives r6.Y + height ×
                                    // 13.5 / 18, three quarters of the way down.
                                    A = r6.Y + ((r6.Bottom - r6.Y) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, r6.Bottom - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = r6.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Pairs are (0,1), (2,3) and so on. A pair with one missing reading
                            // stays as separate dots with no line between them.
                            if (Xpnns[2 * i] != 0 && Ypnns[2 * i] != 0 && Xpnns[2 * i + 1] != 0 && Ypnns[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpnns[2 * i] + width, Ypnns[2 * i], Xpnns[2 * i + 1] + width, Ypnns[2 * i + 1]);
                            }
                        }

                        // Dust, full scale 0.22.
                        RectangleF r8 = this.printControl1.GetRectangle(pr, "浮遊粉塵量1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r9 = this.printControl1.GetRectangle(pr, "浮遊粉塵量" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値2[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量測定値2[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量測定値2[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r8.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // v = 0.22 gives the top and v = 0 the bottom. v = 0.044 gives
                                    // 80 % of the height below the top.
                                    A = r8.Y + ((r8.Bottom - r8.Y) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, r8.Bottom - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = r8.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Dust joining lines follow the same pairing and zero rule.
                            if (Xbpms[2 * i] != 0 && Ybpms[2 * i] != 0 && Xbpms[2 * i + 1] != 0 && Ybpms[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xbpms[2 * i] + width, Ybpms[2 * i], Xbpms[2 * i + 1] + width, Ybpms[2 * i + 1]);
                            }
                        }
                        // A new brush for this page's bars.
                        SolidBrush brush = new SolidBrush(Color.Black);
                        RectangleF r10 = this.printControl1.GetRectangle(pr, "二酸化炭素平均1");
                        // The base line for the carbon dioxide bars is the top of 二酸化炭素平均2.
                        RectangleF r11 = this.printControl1.GetRectangle(pr, "二酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r12 = this.printControl1.GetRectangle(pr, "二酸化炭素平均" + (i + 1));
                            // The average texts for page 2. Indexes 0 to 印刷可能行 / 2 - 1 are read.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均2[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素平均2[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均2[i]);
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r10.Y;
                                    AI = Convert.ToInt32(A);

                                    // A clipped bar fills from r10's top down to the base line.
                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // The same inverted scale as for the dots: 1800 at the top of
                                    // r10, 0 at its bottom.
                                    A = r10.Y + (((r10.Bottom - r10.Y)) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else
                                {
                                    // A negative average gets an outline only.
                                    pr.DrawRectangle(Pens.Black, r12.X, r12.Bottom, r12.Width, r11.Y);
                                }
                            }
                        }

                        // Carbon monoxide bars, full scale 18.
                        RectangleF r13 = this.printControl1.GetRectangle(pr, "一酸化炭素平均1");
                        RectangleF r14 = this.printControl1.GetRectangle(pr, "一酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r15 = this.printControl1.GetRectangle(pr, "一酸化炭素平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均2[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素平均2[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均2[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r13.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // On a height of 90, v = 12 puts the top 90 × 6 / 18 = 30
                                    // below r13.Y.
                                    A = r13.Y + (((r13.Bottom - r13.Y)) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r15.X, r15.Bottom, r15.Width, r14.Y);
                                }
                            }
                        }

                        // Dust bars, full scale 0.22.
                        RectangleF r16 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均1");
                        RectangleF r17 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r18 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均2[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均2[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均2[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r16.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // v = 0.11 puts the bar top halfway down r16.
                                    A = r16.Y + (((r16.Bottom - r16.Y)) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r18.X, r18.Bottom, r18.Width, r17.Y);
                                }
                            }
                        }
                        // Row texts for page 2 go into the same numbered items that page 1 uses.
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員2[i]);
                            printControl1.SetText("喫煙人員" + (i + 1), fm001_メイン.fm001.喫煙人員2[i]);
                            printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所2[i]);
                        }
                    }
                    break;
                // Page 3 uses the arrays with suffix 3.
                case 3:
                    {
                        // For carbon dioxide, the top of r4 stands for 1800 and its bottom for 0.
                        RectangleF r4 = this.printControl1.GetRectangle(pr, "二酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r5 = this.printControl1.GetRectangle(pr, "二酸化炭素" + (i + 1));
                            // A row that fails the check draws nothing, so the page shows a gap in
                            // that column.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値3[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素測定値3[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素測定値3[i]);
                                // Values above 1800 are clipped to the top.
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r4.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With a height of 200, v = 1350 lands 200 × 450 / 1800 = 50
                                    // below r4.Y.
                                    A = r4.Y + ((r4.Bottom - r4.Y) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else
                                {
                                    // Negative values go to the bottom edge.
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, r4.Bottom - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = r4.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Lines join only the two plotted rows of one pair. Rows 1 and 2
                            // belong to different pairs and are never joined.
                            if (Xpons[2 * i] != 0 && Ypons[2 * i] != 0 && Xpons[2 * i + 1] != 0 && Ypons[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpons[2 * i] + width, Ypons[2 * i], Xpons[2 * i + 1] + width, Ypons[2 * i + 1]);
                            }
                        }

                        // Carbon monoxide dots for page 3.
                        RectangleF r6 = this.printControl1.GetRectangle(pr, "一酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r7 = this.printControl1.GetRectangle(pr, "一酸化炭素" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値3[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素測定値3[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素測定値3[i]);
                                // Above 18 the dot is clipped to the top.
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r6.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // v = 9 gives the middle of the scale.
                                    A = r6.Y + ((r6.Bottom - r6.Y) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, r6.Bottom - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = r6.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Carbon monoxide pairs are joined.
                            if (Xpnns[2 * i] != 0 && Ypnns[2 * i] != 0 && Xpnns[2 * i + 1] != 0 && Ypnns[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpnns[2 * i] + width, Ypnns[2 * i], Xpnns[2 * i + 1] + width, Ypnns[2 * i + 1]);
                            }
                        }

                        // Dust dots for page 3.
                        RectangleF r8 = this.printControl1.GetRectangle(pr, "浮遊粉塵量1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r9 = this.printControl1.GetRectangle(pr, "浮遊粉塵量" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値3[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量測定値3[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量測定値3[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r8.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // v = 0.165 gives a quarter of the height below the top.
                                    A = r8.Y + ((r8.Bottom - r8.Y) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, r8.Bottom - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = r8.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Dust pairs are joined.
                            if (Xbpms[2 * i] != 0 && Ybpms[2 * i] != 0 && Xbpms[2 * i + 1] != 0 && Ybpms[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xbpms[2 * i] + width, Ybpms[2 * i], Xbpms[2 * i + 1] + width, Ybpms[2 * i + 1]);
                            }
                        }
                        SolidBrush brush = new SolidBrush(Color.Black);
                        // Carbon dioxide bar scale.
                        RectangleF r10 = this.printControl1.GetRectangle(pr, "二酸化炭素平均1");
                        RectangleF r11 = this.printControl1.GetRectangle(pr, "二酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r12 = this.printControl1.GetRectangle(pr, "二酸化炭素平均" + (i + 1));
                            // Page 3 averages. A failed entry draws no bar.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均3[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素平均3[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均3[i]);
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r10.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // v = 900 puts the bar top halfway down r10.
                                    A = r10.Y + (((r10.Bottom - r10.Y)) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r12.X, r12.Bottom, r12.Width, r11.Y);
                                }
                            }
                        }

                        // Carbon monoxide bars for page 3.
                        RectangleF r13 = this.printControl1.GetRectangle(pr, "一酸化炭素平均1");
                        RectangleF r14 = this.printControl1.GetRectangle(pr, "一酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r15 = this.printControl1.GetRectangle(pr, "一酸化炭素平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均3[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素平均3[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均3[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r13.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // v = 3 on a height of 90 gives 90 × 15 / 18 = 75 below the
                                    // top.
                                    A = r13.Y + (((r13.Bottom - r13.Y)) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r15.X, r15.Bottom, r15.Width, r14.Y);
                                }
                            }
                        }

                        // Dust bars for page 3.
                        RectangleF r16 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均1");
                        RectangleF r17 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r18 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均3[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均3[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均3[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r16.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    A = r16.Y + (((r16.Bottom - r16.Y)) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r18.X, r18.Bottom, r18.Width, r17.Y);
                                }
                            }
                        }
                        // Row texts for page 3.
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員3[i]);
                            printControl1.SetText("喫煙人員" + (i + 1), fm001_メイン.fm001.喫煙人員3[i]);
                            printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所3[i]);
                        }
                    }
                    break;
                // Page 4 uses the arrays with suffix 4.
                case 4:
                    {
                        // The carbon dioxide scale rectangle.
                        RectangleF r4 = this.printControl1.GetRectangle(pr, "二酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r5 = this.printControl1.GetRectangle(pr, "二酸化炭素" + (i + 1));
                            // Digit test plus parse: "-" and "" are skipped.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値4[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素測定値4[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素測定値4[i]);
                                // Values above 1800 are clipped.
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r4.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With r4.Y = 50 and height 360, v = 600 gives 50 + 360 × 1200
                                    // / 1800 = 290.
                                    A = r4.Y + ((r4.Bottom - r4.Y) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else
                                {
                                    // A negative value sits on the bottom edge.
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, r4.Bottom - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = r4.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Pairs are joined only when both rows were plotted.
                            if (Xpons[2 * i] != 0 && Ypons[2 * i] != 0 && Xpons[2 * i + 1] != 0 && Ypons[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpons[2 * i] + width, Ypons[2 * i], Xpons[2 * i + 1] + width, Ypons[2 * i + 1]);
                            }
                        }

                        // Carbon monoxide dots for page 4.
                        RectangleF r6 = this.printControl1.GetRectangle(pr, "一酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r7 = this.printControl1.GetRectangle(pr, "一酸化炭素" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値4[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素測定値4[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素測定値4[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r6.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With r6.Y = 400 and height 72, v = 12 gives 400 + 72 × 6 /
                                    // 18 = 424.
                                    A = r6.Y + ((r6.Bottom - r6.Y) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else
                                {
                                    // A negative value sits on the bottom edge.
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, r6.Bottom - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = r6.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Carbon monoxide pairs are joined.
                            if (Xpnns[2 * i] != 0 && Ypnns[2 * i] != 0 && Xpnns[2 * i + 1] != 0 && Ypnns[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpnns[2 * i] + width, Ypnns[2 * i], Xpnns[2 * i + 1] + width, Ypnns[2 * i + 1]);
                            }
                        }

                        // Dust dots for page 4.
                        RectangleF r8 = this.printControl1.GetRectangle(pr, "浮遊粉塵量1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r9 = this.printControl1.GetRectangle(pr, "浮遊粉塵量" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値4[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量測定値4[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量測定値4[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r8.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With r8.Y = 700 and height 44, v = 0.05 gives 700 + 44 ×
                                    // 0.17 / 0.22 = 734.
                                    A = r8.Y + ((r8.Bottom - r8.Y) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, r8.Bottom - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = r8.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Dust pairs are joined.
                            if (Xbpms[2 * i] != 0 && Ybpms[2 * i] != 0 && Xbpms[2 * i + 1] != 0 && Ybpms[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xbpms[2 * i] + width, Ybpms[2 * i], Xbpms[2 * i + 1] + width, Ybpms[2 * i + 1]);
                            }
                        }
                        // Brush for page 4's bars.
                        SolidBrush brush = new SolidBrush(Color.Black);
                        RectangleF r10 = this.printControl1.GetRectangle(pr, "二酸化炭素平均1");
                        RectangleF r11 = this.printControl1.GetRectangle(pr, "二酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r12 = this.printControl1.GetRectangle(pr, "二酸化炭素平均" + (i + 1));
                            // Page 4 averages.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均4[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素平均4[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均4[i]);
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r10.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 180 and v = 300, the bar top is 180 × 1500 /
                                    // 1800 = 150 below r10.Y.
                                    A = r10.Y + (((r10.Bottom - r10.Y)) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else
                                {
                                    // A negative average gets an outline.
                                    pr.DrawRectangle(Pens.Black, r12.X, r12.Bottom, r12.Width, r11.Y);
                                }
                            }
                        }

                        // Carbon monoxide bars for page 4.
                        RectangleF r13 = this.printControl1.GetRectangle(pr, "一酸化炭素平均1");
                        RectangleF r14 = this.printControl1.GetRectangle(pr, "一酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r15 = this.printControl1.GetRectangle(pr, "一酸化炭素平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均4[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素平均4[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均4[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r13.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // v = 0 puts the bar top at r13.Bottom, so the bar runs from
                                    // there to the base line.
                                    A = r13.Y + (((r13.Bottom - r13.Y)) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r15.X, r15.Bottom, r15.Width, r14.Y);
                                }
                            }
                        }

                        // Dust bars for page 4.
                        RectangleF r16 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均1");
                        RectangleF r17 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r18 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均4[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均4[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均4[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r16.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // v = 0.22 puts the bar top at r16.Y, the same as a clipped
                                    // bar.
                                    A = r16.Y + (((r16.Bottom - r16.Y)) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r18.X, r18.Bottom, r18.Width, r17.Y);
                                }
                            }
                        }
                        // Row texts for page 4.
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員4[i]);
                            printControl1.SetText("喫煙人員" + (i + 1), fm001_メイン.fm001.喫煙人員4[i]);
                            printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所4[i]);
                        }
                    }
                    break;
                // Page 5 uses the arrays with suffix 5.
                case 5:
                    {
                        // The carbon dioxide scale rectangle.
                        RectangleF r4 = this.printControl1.GetRectangle(pr, "二酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r5 = this.printControl1.GetRectangle(pr, "二酸化炭素" + (i + 1));
                            // Entries must be non-null for Regex.Match.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値5[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素測定値5[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素測定値5[i]);
                                // Values above 1800 are clipped.
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r4.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 90, v = 1500 gives 90 × 300 / 1800 = 15 below
                                    // the top.
                                    A = r4.Y + ((r4.Bottom - r4.Y) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else
                                {
                                    // A negative value sits on the bottom edge.
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, r4.Bottom - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = r4.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Pairs are joined only when both rows were plotted.
                            if (Xpons[2 * i] != 0 && Ypons[2 * i] != 0 && Xpons[2 * i + 1] != 0 && Ypons[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpons[2 * i] + width, Ypons[2 * i], Xpons[2 * i + 1] + width, Ypons[2 * i + 1]);
                            }
                        }

                        // Carbon monoxide dots for page 5.
                        RectangleF r6 = this.printControl1.GetRectangle(pr, "一酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r7 = this.printControl1.GetRectangle(pr, "一酸化炭素" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値5[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素測定値5[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素測定値5[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r6.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With height 36, v = 1 gives 36 × 17 / 18 = 34 below the top.
                                    A = r6.Y + ((r6.Bottom - r6.Y) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, r6.Bottom - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = r6.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Carbon monoxide pairs are joined.
                            if (Xpnns[2 * i] != 0 && Ypnns[2 * i] != 0 && Xpnns[2 * i + 1] != 0 && Ypnns[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpnns[2 * i] + width, Ypnns[2 * i], Xpnns[2 * i + 1] + width, Ypnns[2 * i + 1]);
                            }
                        }

                        // Dust dots for page 5.
                        RectangleF r8 = this.printControl1.GetRectangle(pr, "浮遊粉塵量1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r9 = this.printControl1.GetRectangle(pr, "浮遊粉塵量" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値5[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量測定値5[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量測定値5[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r8.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With height 220, v = 0.02 gives 220 × 0.20 / 0.22 = 200
                                    // below the top.
                                    A = r8.Y + ((r8.Bottom - r8.Y) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, r8.Bottom - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = r8.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Dust pairs are joined.
                            if (Xbpms[2 * i] != 0 && Ybpms[2 * i] != 0 && Xbpms[2 * i + 1] != 0 && Ybpms[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xbpms[2 * i] + width, Ybpms[2 * i], Xbpms[2 * i + 1] + width, Ybpms[2 * i + 1]);
                            }
                        }
                        // Brush for page 5's bars.
                        SolidBrush brush = new SolidBrush(Color.Black);
                        RectangleF r10 = this.printControl1.GetRectangle(pr, "二酸化炭素平均1");
                        RectangleF r11 = this.printControl1.GetRectangle(pr, "二酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r12 = this.printControl1.GetRectangle(pr, "二酸化炭素平均" + (i + 1));
                            // Page 5 averages.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均5[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素平均5[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均5[i]);
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r10.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 1700 puts the bar top 10 below r10.Y.
                                    A = r10.Y + (((r10.Bottom - r10.Y)) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else
                                {
                                    // A negative average gets an outline.
                                    pr.DrawRectangle(Pens.Black, r12.X, r12.Bottom, r12.Width, r11.Y);
                                }
                            }
                        }

                        // Carbon monoxide bars for page 5.
                        RectangleF r13 = this.printControl1.GetRectangle(pr, "一酸化炭素平均1");
                        RectangleF r14 = this.printControl1.GetRectangle(pr, "一酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r15 = this.printControl1.GetRectangle(pr, "一酸化炭素平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均5[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素平均5[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均5[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r13.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 15 puts the top 30 below r13.Y.
                                    A = r13.Y + (((r13.Bottom - r13.Y)) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r15.X, r15.Bottom, r15.Width, r14.Y);
                                }
                            }
                        }

                        // Dust bars for page 5.
                        RectangleF r16 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均1");
                        RectangleF r17 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r18 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均5[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均5[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均5[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r16.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With height 110, v = 0.2 puts the top 10 below r16.Y.
                                    A = r16.Y + (((r16.Bottom - r16.Y)) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r18.X, r18.Bottom, r18.Width, r17.Y);
                                }
                            }
                        }
                        // Row texts for page 5.
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員5[i]);
                            printControl1.SetText("喫煙人員" + (i + 1), fm001_メイン.fm001.喫煙人員5[i]);
                            printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所5[i]);
                        }
                    }
                    break;
                // Page 6 uses the arrays with suffix 6.
                case 6:
                    {
                        // The carbon dioxide scale rectangle.
                        RectangleF r4 = this.printControl1.GetRectangle(pr, "二酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r5 = this.printControl1.GetRectangle(pr, "二酸化炭素" + (i + 1));
                            // The row is skipped unless it holds a digit and parses.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値6[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素測定値6[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素測定値6[i]);
                                // Values above 1800 are clipped.
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r4.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 120, v = 1200 gives 120 × 600 / 1800 = 40 below
                                    // the top.
                                    A = r4.Y + ((r4.Bottom - r4.Y) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else
                                {
                                    // A negative value sits on the bottom edge.
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, r4.Bottom - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = r4.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Pairs are joined only when both rows were plotted.
                            if (Xpons[2 * i] != 0 && Ypons[2 * i] != 0 && Xpons[2 * i + 1] != 0 && Ypons[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpons[2 * i] + width, Ypons[2 * i], Xpons[2 * i + 1] + width, Ypons[2 * i + 1]);
                            }
                        }

                        // Carbon monoxide dots for page 6.
                        RectangleF r6 = this.printControl1.GetRectangle(pr, "一酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r7 = this.printControl1.GetRectangle(pr, "一酸化炭素" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値6[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素測定値6[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素測定値6[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r6.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With height 54, v = 16 gives 54 × 2 / 18 = 6 below the top.
                                    A = r6.Y + ((r6.Bottom - r6.Y) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, r6.Bottom - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = r6.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Carbon monoxide pairs are joined.
                            if (Xpnns[2 * i] != 0 && Ypnns[2 * i] != 0 && Xpnns[2 * i + 1] != 0 && Ypnns[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpnns[2 * i] + width, Ypnns[2 * i], Xpnns[2 * i + 1] + width, Ypnns[2 * i + 1]);
                            }
                        }

                        // Dust dots for page 6.
                        RectangleF r8 = this.printControl1.GetRectangle(pr, "浮遊粉塵量1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r9 = this.printControl1.GetRectangle(pr, "浮遊粉塵量" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値6[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量測定値6[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量測定値6[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r8.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With height 66, v = 0.12 gives 66 × 0.10 / 0.22 = 30 below
                                    // the top.
                                    A = r8.Y + ((r8.Bottom - r8.Y) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, r8.Bottom - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = r8.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Dust pairs are joined.
                            if (Xbpms[2 * i] != 0 && Ybpms[2 * i] != 0 && Xbpms[2 * i + 1] != 0 && Ybpms[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xbpms[2 * i] + width, Ybpms[2 * i], Xbpms[2 * i + 1] + width, Ybpms[2 * i + 1]);
                            }
                        }
                        // Brush for page 6's bars.
                        SolidBrush brush = new SolidBrush(Color.Black);
                        RectangleF r10 = this.printControl1.GetRectangle(pr, "二酸化炭素平均1");
                        RectangleF r11 = this.printControl1.GetRectangle(pr, "二酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r12 = this.printControl1.GetRectangle(pr, "二酸化炭素平均" + (i + 1));
                            // Page 6 averages.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均6[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素平均6[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均6[i]);
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r10.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 360, v = 1000 puts the top 160 below r10.Y.
                                    A = r10.Y + (((r10.Bottom - r10.Y)) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else
                                {
                                    // A negative average gets an outline.
                                    pr.DrawRectangle(Pens.Black, r12.X, r12.Bottom, r12.Width, r11.Y);
                                }
                            }
                        }

                        // Carbon monoxide bars for page 6.
                        RectangleF r13 = this.printControl1.GetRectangle(pr, "一酸化炭素平均1");
                        RectangleF r14 = this.printControl1.GetRectangle(pr, "一酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r15 = this.printControl1.GetRectangle(pr, "一酸化炭素平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均6[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素平均6[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均6[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r13.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With height 36, v = 6 puts the top 24 below r13.Y.
                                    A = r13.Y + (((r13.Bottom - r13.Y)) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r15.X, r15.Bottom, r15.Width, r14.Y);
                                }
                            }
                        }

                        // Dust bars for page 6.
                        RectangleF r16 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均1");
                        RectangleF r17 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r18 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均6[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均6[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均6[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r16.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With height 44, v = 0.11 puts the top 22 below r16.Y.
                                    A = r16.Y + (((r16.Bottom - r16.Y)) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r18.X, r18.Bottom, r18.Width, r17.Y);
                                }
                            }
                        }
                        // Row texts for page 6.
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員6[i]);
                            printControl1.SetText("喫煙人員" + (i + 1), fm001_メイン.fm001.喫煙人員6[i]);
                            printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所6[i]);
                        }
                    }
                    break;
                // Page 7 uses the arrays with suffix 7.
                case 7:
                    {
                        // The carbon dioxide scale rectangle.
                        RectangleF r4 = this.printControl1.GetRectangle(pr, "二酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r5 = this.printControl1.GetRectangle(pr, "二酸化炭素" + (i + 1));
                            // The row is skipped unless it holds a digit and parses.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値7[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素測定値7[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素測定値7[i]);
                                // Values above 1800 are clipped.
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r4.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 1000 gives 80 below the top.
                                    A = r4.Y + ((r4.Bottom - r4.Y) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else
                                {
                                    // A negative value sits on the bottom edge.
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, r4.Bottom - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = r4.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Pairs are joined only when both rows were plotted.
                            if (Xpons[2 * i] != 0 && Ypons[2 * i] != 0 && Xpons[2 * i + 1] != 0 && Ypons[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpons[2 * i] + width, Ypons[2 * i], Xpons[2 * i + 1] + width, Ypons[2 * i + 1]);
                            }
                        }

                        // Carbon monoxide dots for page 7.
                        RectangleF r6 = this.printControl1.GetRectangle(pr, "一酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r7 = this.printControl1.GetRectangle(pr, "一酸化炭素" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値7[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素測定値7[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素測定値7[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r6.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With height 90, v = 10 gives 90 × 8 / 18 = 40 below the top.
                                    A = r6.Y + ((r6.Bottom - r6.Y) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, r6.Bottom - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = r6.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Carbon monoxide pairs are joined.
                            if (Xpnns[2 * i] != 0 && Ypnns[2 * i] != 0 && Xpnns[2 * i + 1] != 0 && Ypnns[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpnns[2 * i] + width, Ypnns[2 * i], Xpnns[2 * i + 1] + width, Ypnns[2 * i + 1]);
                            }
                        }

                        // Dust dots for page 7.
                        RectangleF r8 = this.printControl1.GetRectangle(pr, "浮遊粉塵量1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r9 = this.printControl1.GetRectangle(pr, "浮遊粉塵量" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値7[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量測定値7[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量測定値7[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r8.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With height 88, v = 0.08 gives 88 × 0.14 / 0.22 = 56 below
                                    // the top.
                                    A = r8.Y + ((r8.Bottom - r8.Y) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, r8.Bottom - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = r8.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Dust pairs are joined.
                            if (Xbpms[2 * i] != 0 && Ybpms[2 * i] != 0 && Xbpms[2 * i + 1] != 0 && Ybpms[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xbpms[2 * i] + width, Ybpms[2 * i], Xbpms[2 * i + 1] + width, Ybpms[2 * i + 1]);
                            }
                        }
                        // Brush for page 7's bars.
                        SolidBrush brush = new SolidBrush(Color.Black);
                        RectangleF r10 = this.printControl1.GetRectangle(pr, "二酸化炭素平均1");
                        RectangleF r11 = this.printControl1.GetRectangle(pr, "二酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r12 = this.printControl1.GetRectangle(pr, "二酸化炭素平均" + (i + 1));
                            // Page 7 averages.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均7[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素平均7[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均7[i]);
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r10.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 600 puts the top 120 below r10.Y.
                                    A = r10.Y + (((r10.Bottom - r10.Y)) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else
                                {
                                    // A negative average gets an outline.
                                    pr.DrawRectangle(Pens.Black, r12.X, r12.Bottom, r12.Width, r11.Y);
                                }
                            }
                        }

                        // Carbon monoxide bars for page 7.
                        RectangleF r13 = this.printControl1.GetRectangle(pr, "一酸化炭素平均1");
                        RectangleF r14 = this.printControl1.GetRectangle(pr, "一酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r15 = this.printControl1.GetRectangle(pr, "一酸化炭素平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均7[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素平均7[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均7[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r13.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 2 puts the top 160 below r13.Y.
                                    A = r13.Y + (((r13.Bottom - r13.Y)) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r15.X, r15.Bottom, r15.Width, r14.Y);
                                }
                            }
                        }

                        // Dust bars for page 7.
                        RectangleF r16 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均1");
                        RectangleF r17 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r18 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均7[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均7[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均7[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r16.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With height 110, v = 0.04 puts the top 90 below r16.Y.
                                    A = r16.Y + (((r16.Bottom - r16.Y)) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r18.X, r18.Bottom, r18.Width, r17.Y);
                                }
                            }
                        }
                        // Row texts for page 7.
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員7[i]);
                            printControl1.SetText("喫煙人員" + (i + 1), fm001_メイン.fm001.喫煙人員7[i]);
                            printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所7[i]);
                        }
                    }
                    break;
                // Page 8 uses the arrays with suffix 8.
                case 8:
                    {
                        // The carbon dioxide scale rectangle.
                        RectangleF r4 = this.printControl1.GetRectangle(pr, "二酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r5 = this.printControl1.GetRectangle(pr, "二酸化炭素" + (i + 1));
                            // The row is skipped unless it holds a digit and parses.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値8[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素測定値8[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素測定値8[i]);
                                // Values above 1800 are clipped.
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r4.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 1600 gives 20 below the top.
                                    A = r4.Y + ((r4.Bottom - r4.Y) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else
                                {
                                    // A negative value sits on the bottom edge.
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, r4.Bottom - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = r4.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Pairs are joined only when both rows were plotted.
                            if (Xpons[2 * i] != 0 && Ypons[2 * i] != 0 && Xpons[2 * i + 1] != 0 && Ypons[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpons[2 * i] + width, Ypons[2 * i], Xpons[2 * i + 1] + width, Ypons[2 * i + 1]);
                            }
                        }

                        // Carbon monoxide dots for page 8.
                        RectangleF r6 = this.printControl1.GetRectangle(pr, "一酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r7 = this.printControl1.GetRectangle(pr, "一酸化炭素" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値8[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素測定値8[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素測定値8[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r6.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 14 gives 40 below the top.
                                    A = r6.Y + ((r6.Bottom - r6.Y) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, r6.Bottom - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = r6.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Carbon monoxide pairs are joined.
                            if (Xpnns[2 * i] != 0 && Ypnns[2 * i] != 0 && Xpnns[2 * i + 1] != 0 && Ypnns[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpnns[2 * i] + width, Ypnns[2 * i], Xpnns[2 * i + 1] + width, Ypnns[2 * i + 1]);
                            }
                        }

                        // Dust dots for page 8.
                        RectangleF r8 = this.printControl1.GetRectangle(pr, "浮遊粉塵量1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r9 = this.printControl1.GetRectangle(pr, "浮遊粉塵量" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値8[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量測定値8[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量測定値8[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r8.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With height 110, v = 0.18 gives 20 below the top.
                                    A = r8.Y + ((r8.Bottom - r8.Y) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, r8.Bottom - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = r8.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Dust pairs are joined.
                            if (Xbpms[2 * i] != 0 && Ybpms[2 * i] != 0 && Xbpms[2 * i + 1] != 0 && Ybpms[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xbpms[2 * i] + width, Ybpms[2 * i], Xbpms[2 * i + 1] + width, Ybpms[2 * i + 1]);
                            }
                        }
                        // Brush for page 8's bars.
                        SolidBrush brush = new SolidBrush(Color.Black);
                        RectangleF r10 = this.printControl1.GetRectangle(pr, "二酸化炭素平均1");
                        RectangleF r11 = this.printControl1.GetRectangle(pr, "二酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r12 = this.printControl1.GetRectangle(pr, "二酸化炭素平均" + (i + 1));
                            // Page 8 averages.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均8[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素平均8[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均8[i]);
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r10.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 200 puts the top 160 below r10.Y.
                                    A = r10.Y + (((r10.Bottom - r10.Y)) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else
                                {
                                    // A negative average gets an outline.
                                    pr.DrawRectangle(Pens.Black, r12.X, r12.Bottom, r12.Width, r11.Y);
                                }
                            }
                        }

                        // Carbon monoxide bars for page 8.
                        RectangleF r13 = this.printControl1.GetRectangle(pr, "一酸化炭素平均1");
                        RectangleF r14 = this.printControl1.GetRectangle(pr, "一酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r15 = this.printControl1.GetRectangle(pr, "一酸化炭素平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均8[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素平均8[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均8[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r13.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 13.5 puts the top 45 below r13.Y.
                                    A = r13.Y + (((r13.Bottom - r13.Y)) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r15.X, r15.Bottom, r15.Width, r14.Y);
                                }
                            }
                        }

                        // Dust bars for page 8.
                        RectangleF r16 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均1");
                        RectangleF r17 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r18 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均8[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均8[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均8[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r16.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With height 110, v = 0.165 puts the top 27.5 below r16.Y,
                                    // rounded to a whole number.
                                    A = r16.Y + (((r16.Bottom - r16.Y)) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r18.X, r18.Bottom, r18.Width, r17.Y);
                                }
                            }
                        }
                        // Row texts for page 8.
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員8[i]);
                            printControl1.SetText("喫煙人員" + (i + 1), fm001_メイン.fm001.喫煙人員8[i]);
                            printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所8[i]);
                        }
                    }
                    break;
                // Page 9 uses the arrays with suffix 9.
                case 9:
                    {
                        // The carbon dioxide scale rectangle.
                        RectangleF r4 = this.printControl1.GetRectangle(pr, "二酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r5 = this.printControl1.GetRectangle(pr, "二酸化炭素" + (i + 1));
                            // The row is skipped unless it holds a digit and parses.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値9[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素測定値9[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素測定値9[i]);
                                // Values above 1800 are clipped.
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r4.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 1400 gives 40 below the top.
                                    A = r4.Y + ((r4.Bottom - r4.Y) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else
                                {
                                    // A negative value sits on the bottom edge.
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, r4.Bottom - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = r4.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Pairs are joined only when both rows were plotted.
                            if (Xpons[2 * i] != 0 && Ypons[2 * i] != 0 && Xpons[2 * i + 1] != 0 && Ypons[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpons[2 * i] + width, Ypons[2 * i], Xpons[2 * i + 1] + width, Ypons[2 * i + 1]);
                            }
                        }

                        // Carbon monoxide dots for page 9.
                        RectangleF r6 = this.printControl1.GetRectangle(pr, "一酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r7 = this.printControl1.GetRectangle(pr, "一酸化炭素" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値9[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素測定値9[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素測定値9[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r6.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 17 gives 10 below the top.
                                    A = r6.Y + ((r6.Bottom - r6.Y) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, r6.Bottom - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = r6.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Carbon monoxide pairs are joined.
                            if (Xpnns[2 * i] != 0 && Ypnns[2 * i] != 0 && Xpnns[2 * i + 1] != 0 && Ypnns[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpnns[2 * i] + width, Ypnns[2 * i], Xpnns[2 * i + 1] + width, Ypnns[2 * i + 1]);
                            }
                        }

                        // Dust dots for page 9.
                        RectangleF r8 = this.printControl1.GetRectangle(pr, "浮遊粉塵量1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r9 = this.printControl1.GetRectangle(pr, "浮遊粉塵量" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値9[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量測定値9[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量測定値9[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r8.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With height 110, v = 0.06 gives 80 below the top.
                                    A = r8.Y + ((r8.Bottom - r8.Y) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, r8.Bottom - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = r8.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Dust pairs are joined.
                            if (Xbpms[2 * i] != 0 && Ybpms[2 * i] != 0 && Xbpms[2 * i + 1] != 0 && Ybpms[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xbpms[2 * i] + width, Ybpms[2 * i], Xbpms[2 * i + 1] + width, Ybpms[2 * i + 1]);
                            }
                        }
                        // Brush for page 9's bars.
                        SolidBrush brush = new SolidBrush(Color.Black);
                        RectangleF r10 = this.printControl1.GetRectangle(pr, "二酸化炭素平均1");
                        RectangleF r11 = this.printControl1.GetRectangle(pr, "二酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r12 = this.printControl1.GetRectangle(pr, "二酸化炭素平均" + (i + 1));
                            // Page 9 averages.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均9[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素平均9[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均9[i]);
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r10.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 1100 puts the top 70 below r10.Y.
                                    A = r10.Y + (((r10.Bottom - r10.Y)) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else
                                {
                                    // A negative average gets an outline.
                                    pr.DrawRectangle(Pens.Black, r12.X, r12.Bottom, r12.Width, r11.Y);
                                }
                            }
                        }

                        // Carbon monoxide bars for page 9.
                        RectangleF r13 = this.printControl1.GetRectangle(pr, "一酸化炭素平均1");
                        RectangleF r14 = this.printControl1.GetRectangle(pr, "一酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r15 = this.printControl1.GetRectangle(pr, "一酸化炭素平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均9[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素平均9[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均9[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r13.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 7 puts the top 110 below r13.Y.
                                    A = r13.Y + (((r13.Bottom - r13.Y)) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r15.X, r15.Bottom, r15.Width, r14.Y);
                                }
                            }
                        }

                        // Dust bars for page 9.
                        RectangleF r16 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均1");
                        RectangleF r17 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r18 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均9[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均9[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均9[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r16.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With height 110, v = 0.1 puts the top 60 below r16.Y.
                                    A = r16.Y + (((r16.Bottom - r16.Y)) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r18.X, r18.Bottom, r18.Width, r17.Y);
                                }
                            }
                        }
                        // Row texts for page 9.
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員9[i]);
                            printControl1.SetText("喫煙人員" + (i + 1), fm001_メイン.fm001.喫煙人員9[i]);
                            printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所9[i]);
                        }
                    }
                    break;
                // Page 10 uses the arrays with suffix 10 and is the last block.
                case 10:
                    {
                        // The carbon dioxide scale rectangle.
                        RectangleF r4 = this.printControl1.GetRectangle(pr, "二酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r5 = this.printControl1.GetRectangle(pr, "二酸化炭素" + (i + 1));
                            // The row is skipped unless it holds a digit and parses.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素測定値10[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素測定値10[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素測定値10[i]);
                                // Values above 1800 are clipped.
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r4.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 1300 gives 50 below the top.
                                    A = r4.Y + ((r4.Bottom - r4.Y) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, AI - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = AI;
                                }
                                else
                                {
                                    // A negative value sits on the bottom edge.
                                    pr.DrawString("●", polsFont6, brushBlack, r5.X - 3, r4.Bottom - 4);
                                    Xpons[i] = r5.X;
                                    Ypons[i] = r4.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Pairs are joined only when both rows were plotted.
                            if (Xpons[2 * i] != 0 && Ypons[2 * i] != 0 && Xpons[2 * i + 1] != 0 && Ypons[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpons[2 * i] + width, Ypons[2 * i], Xpons[2 * i + 1] + width, Ypons[2 * i + 1]);
                            }
                        }

                        // Carbon monoxide dots for page 10.
                        RectangleF r6 = this.printControl1.GetRectangle(pr, "一酸化炭素1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r7 = this.printControl1.GetRectangle(pr, "一酸化炭素" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素測定値10[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素測定値10[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素測定値10[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r6.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 5 gives 130 below the top.
                                    A = r6.Y + ((r6.Bottom - r6.Y) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, AI - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r7.X - 3, r6.Bottom - 4);
                                    Xpnns[i] = r7.X;
                                    Ypnns[i] = r6.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Carbon monoxide pairs are joined.
                            if (Xpnns[2 * i] != 0 && Ypnns[2 * i] != 0 && Xpnns[2 * i + 1] != 0 && Ypnns[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xpnns[2 * i] + width, Ypnns[2 * i], Xpnns[2 * i + 1] + width, Ypnns[2 * i + 1]);
                            }
                        }

                        // Dust dots for page 10.
                        RectangleF r8 = this.printControl1.GetRectangle(pr, "浮遊粉塵量1");
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            RectangleF r9 = this.printControl1.GetRectangle(pr, "浮遊粉塵量" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量測定値10[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量測定値10[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量測定値10[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r8.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With height 110, v = 0.14 gives 40 below the top.
                                    A = r8.Y + ((r8.Bottom - r8.Y) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, AI - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = AI;
                                }
                                else
                                {
                                    pr.DrawString("●", polsFont6, brushBlack, r9.X - 3, r8.Bottom - 4);
                                    Xbpms[i] = r9.X;
                                    Ybpms[i] = r8.Bottom;
                                }
                            }
                        }
                        //2点をつなぐ線をひく
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            // Dust pairs are joined.
                            if (Xbpms[2 * i] != 0 && Ybpms[2 * i] != 0 && Xbpms[2 * i + 1] != 0 && Ybpms[2 * i + 1] != 0)
                            {
                                pr.DrawLine(Pens.Black, Xbpms[2 * i] + width, Ybpms[2 * i], Xbpms[2 * i + 1] + width, Ybpms[2 * i + 1]);
                            }
                        }
                        // Brush for page 10's bars.
                        SolidBrush brush = new SolidBrush(Color.Black);
                        RectangleF r10 = this.printControl1.GetRectangle(pr, "二酸化炭素平均1");
                        RectangleF r11 = this.printControl1.GetRectangle(pr, "二酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r12 = this.printControl1.GetRectangle(pr, "二酸化炭素平均" + (i + 1));
                            // Page 10 averages.
                            if (Regex.Match(fm001_メイン.fm001.二酸化炭素平均10[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.二酸化炭素平均10[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.二酸化炭素平均10[i]);
                                if (1800 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r10.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else if (0 <= v && v <= 1800)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 700 puts the top 110 below r10.Y.
                                    A = r10.Y + (((r10.Bottom - r10.Y)) * (1800 - v)) / 1800;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r12.X, AI, r12.Width, r11.Y - AI);
                                }
                                else
                                {
                                    // A negative average gets an outline.
                                    pr.DrawRectangle(Pens.Black, r12.X, r12.Bottom, r12.Width, r11.Y);
                                }
                            }
                        }

                        // Carbon monoxide bars for page 10.
                        RectangleF r13 = this.printControl1.GetRectangle(pr, "一酸化炭素平均1");
                        RectangleF r14 = this.printControl1.GetRectangle(pr, "一酸化炭素平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r15 = this.printControl1.GetRectangle(pr, "一酸化炭素平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.一酸化炭素平均10[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.一酸化炭素平均10[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.一酸化炭素平均10[i]);
                                if (18 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r13.Y;
                                    AI = Convert.ToInt32(A);

                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else if (0 <= v && v <= 18)
                                {
                                    double A;
                                    float AI;
                                    // With height 180, v = 11 puts the top 70 below r13.Y.
                                    A = r13.Y + (((r13.Bottom - r13.Y)) * (18 - v)) / 18;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r15.X, AI, r15.Width, r14.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r15.X, r15.Bottom, r15.Width, r14.Y);
                                }
                            }
                        }

                        // Dust bars for page 10.
                        RectangleF r16 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均1");
                        RectangleF r17 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均2");
                        for (int i = 0; i < 印刷可能行 / 2; i++)
                        {
                            RectangleF r18 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i + 1));
                            if (Regex.Match(fm001_メイン.fm001.浮遊粉塵量平均10[i], @"\d").Success == true && double.TryParse(fm001_メイン.fm001.浮遊粉塵量平均10[i], out _))
                            {
                                double v;
                                v = Convert.ToDouble(fm001_メイン.fm001.浮遊粉塵量平均10[i]);
                                if (0.22 < v)
                                {
                                    double A;
                                    float AI;
                                    A = r16.Y;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else if (0 <= v && v <= 0.22)
                                {
                                    double A;
                                    float AI;
                                    // With height 110, v = 0.15 puts the top 35 below r16.Y.
                                    A = r16.Y + (((r16.Bottom - r16.Y)) * (0.22 - v)) / 0.22;
                                    AI = Convert.ToInt32(A);
                                    pr.FillRectangle(brush, r18.X, AI, r18.Width, r17.Y - AI);
                                }
                                else
                                {
                                    pr.DrawRectangle(Pens.Black, r18.X, r18.Bottom, r18.Width, r17.Y);
                                }
                            }
                        }
                        // Row texts for page 10.
                        for (int i = 0; i < 印刷可能行; i++)
                        {
                            printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員10[i]);
                            printControl1.SetText("喫煙人員" + (i + 1), fm001_メイン.fm001.喫煙人員10[i]);
                            printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所10[i]);
                        }
                    }
                    break;
            }
            // The instrument fields are filled on every page, whatever 印刷頁カウント is, from three text
            // boxes on fm001.
            printControl1.SetText("測定機器_二酸化炭素", fm001_メイン.fm001.概評1_21.Text);
            printControl1.SetText("測定機器_一酸化炭素", fm001_メイン.fm001.概評1_22.Text);
            printControl1.SetText("測定機器_浮遊粉塵", fm001_メイン.fm001.概評1_23.Text);
            // The notice is printed unless both registration flags are exactly "1". If either one
            // is anything else, including null or an empty string, the notice appears.
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                // The layout item ライセンス登録 only positions the notice, which starts 100 right of
                // that item's left edge.
                RectangleF r19 = this.printControl1.GetRectangle(pr, "ライセンス登録");
                // A 20-point font, much larger than the graph fonts, is used for this notice.
                Font polsFont20 = new Font("MS UI Gothic", 20);
                pr.DrawString("試用モードでお使いです。", polsFont20, Brushes.Black, r19.X + 100, r19.Y);
            }
        }
        #endregion
    }
}
