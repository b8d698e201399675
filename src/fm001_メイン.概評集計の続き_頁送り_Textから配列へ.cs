/*
 * Summarises the saved measurement strings and handles page navigation for the first input table.
 * Four aggregation methods scan the per-page string arrays for pages 1 to 10. For one measurement
 * each, they write the lowest value, the highest value, the count of out-of-limit readings and the
 * count of readings into summary text fields. The page buttons copy the on-screen textboxes into
 * the current page's arrays, change the shared page number, and reload the textboxes from the new
 * page's arrays. The aggregation reads only the arrays, so text typed on screen is counted only
 * after a transfer has stored it.
 */
using System;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : Form
    {
         #region 入力表1_概評

         /// <summary>
         /// Aggregates the average floating-dust readings over all ten pages into one minimum, one
         /// maximum, one count of readings above 0.15 and one count of readings. Every page loop
         /// adds to the same running totals, so the results span all pages. An entry counts only if
         /// it contains a digit and parses as a double. If no entry passes, the minimum and maximum
         /// fields are left blank.
         /// </summary>
         private void 概評_浮遊粉塵量平均_データ集計処理()
         {
             // Scratch slots for parsed values. Slot i is overwritten for every page, and nothing
             // reads it after the current comparison. The loop bound must stay below 1000, or the
             // array index throws.
             Double[] i_d = new Double[1000];
             // The minimum starts at 10000 and the maximum at -10000, so the first accepted
             // reading replaces both. The output step checks for these starting values to tell
             // whether any reading was accepted.
             Double d_最低 = 10000;
             Double d_最高 = -10000;
             // The counters are doubles, but they only ever increase by one. They are written with
             // the F0 format, so they show as whole numbers.
             Double d_不適 = 0;
             Double d_箇所 = 0;

             // Walks indexes 0 to Drag表紙1_No - 1 of page 1's saved averages. That array must have
             // at least that many entries, or indexing throws.
             for (int i = 0; i < Drag表紙1_No; i++)
             {
                 // The digit check rejects strings that TryParse could accept without digits, such
                 // as a culture's NaN or infinity symbols. TryParse rejects blanks and text such
                 // as "-". Rejected entries add nothing to any total. Regex.Match throws on a null
                 // input, so the entries must be non-null.
                 if (Regex.Match(浮遊粉塵量平均1[i], @"\d").Success == true && double.TryParse(浮遊粉塵量平均1[i], out i_d[i]))
                 {
                     // Parses the same string again with the same current culture, giving the
                     // value TryParse already stored in the slot.
                     i_d[i] = Convert.ToDouble(浮遊粉塵量平均1[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     // The limit is strict. For example, 0.15 is not counted, while 0.151 adds one
                     // to the out-of-limit count and still adds one to the reading count.
                     if (i_d[i] > 0.15)
                     {
                         d_不適++;
                     }
                     // Every accepted reading is counted, including out-of-limit ones, so the
                     // out-of-limit count can never exceed this count.
                     d_箇所++;
                 }
             }

             // Page 2's saved averages feed the same minimum, maximum and counters. The order of
             // pages does not change any result.
             for (int i = 0; i < Drag表紙1_No; i++)
             {
                 if (Regex.Match(浮遊粉塵量平均2[i], @"\d").Success == true && double.TryParse(浮遊粉塵量平均2[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(浮遊粉塵量平均2[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] > 0.15)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 3 is aggregated into the same totals with the same filter and limit.
             for (int i = 0; i < Drag表紙1_No; i++)
             {
                 if (Regex.Match(浮遊粉塵量平均3[i], @"\d").Success == true && double.TryParse(浮遊粉塵量平均3[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(浮遊粉塵量平均3[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }                    
                     if (i_d[i] > 0.15)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 4 is aggregated the same way.
             for (int i = 0; i < Drag表紙1_No; i++)
             {
                 if (Regex.Match(浮遊粉塵量平均4[i], @"\d").Success == true && double.TryParse(浮遊粉塵量平均4[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(浮遊粉塵量平均4[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] > 0.15)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 5 is aggregated the same way.
             for (int i = 0; i < Drag表紙1_No; i++)
             {
                 if (Regex.Match(浮遊粉塵量平均5[i], @"\d").Success == true && double.TryParse(浮遊粉塵量平均5[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(浮遊粉塵量平均5[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] > 0.15)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 6 is aggregated the same way.
             for (int i = 0; i < Drag表紙1_No; i++)
             {
                 if (Regex.Match(浮遊粉塵量平均6[i], @"\d").Success == true && double.TryParse(浮遊粉塵量平均6[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(浮遊粉塵量平均6[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] > 0.15)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 7 is aggregated the same way.
             for (int i = 0; i < Drag表紙1_No; i++)
             {
                 if (Regex.Match(浮遊粉塵量平均7[i], @"\d").Success == true && double.TryParse(浮遊粉塵量平均7[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(浮遊粉塵量平均7[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] > 0.15)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 8 is aggregated the same way.
             for (int i = 0; i < Drag表紙1_No; i++)
             {
                 if (Regex.Match(浮遊粉塵量平均8[i], @"\d").Success == true && double.TryParse(浮遊粉塵量平均8[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(浮遊粉塵量平均8[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] > 0.15)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 9 is aggregated the same way.
             for (int i = 0; i < Drag表紙1_No; i++)
             {
                 if (Regex.Match(浮遊粉塵量平均9[i], @"\d").Success == true && double.TryParse(浮遊粉塵量平均9[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(浮遊粉塵量平均9[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] > 0.15)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 10 is the last page scanned. After this loop the totals cover every page.
             for (int i = 0; i < Drag表紙1_No; i++)
             {
                 if (Regex.Match(浮遊粉塵量平均10[i], @"\d").Success == true && double.TryParse(浮遊粉塵量平均10[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(浮遊粉塵量平均10[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] > 0.15)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // The minimum still equals its starting value when no page had an accepted reading.
             // In that case the field shows blank instead of "10000.000".
             if (d_最低 == 10000)
             {
                 概評_浮遊粉塵量平均最低値.Text = "";
             }
             else
             {
                 // Uses three decimals. For example, 0.12 shows as "0.120" and 0.2 as "0.200".
                 概評_浮遊粉塵量平均最低値.Text = d_最低.ToString("F3");
             }

             if (d_最高 == -10000)
             {
                 概評_浮遊粉塵量平均最高値.Text = "";
             }
             else
             {
                 概評_浮遊粉塵量平均最高値.Text = d_最高.ToString("F3");
             }

             // Both counts are always written, so an empty table shows "0" rather than blank.
             概評_浮遊粉塵量平均不適箇所数.Text = d_不適.ToString("F0");
             概評_浮遊粉塵量平均測定箇所数.Text = d_箇所.ToString("F0");
         }

         /// <summary>
         /// Aggregates formaldehyde readings across pages 1 to 10 in the same way as the dust
         /// method. It differs in three ways: the loop bound is Drag概評1_No, the limit is the value
         /// of ホルムアルデヒド基準値 at call time, and the minimum and maximum use two decimals.
         /// </summary>
         private void 概評_ホルムアルデヒド_データ集計処理()
         {
             Double[] i_d = new Double[1000];
             Double d_最低 = 10000;
             Double d_最高 = -10000;
             Double d_不適 = 0;
             Double d_箇所 = 0;

             // The bound here is Drag概評1_No, and each page's formaldehyde array must have at least
             // that many entries.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 // Same digit-and-parse filter as the dust method. Blank, null-free non-numeric
                 // entries are skipped and not counted.
                 if (Regex.Match(ホルムアルデヒド1[i], @"\d").Success == true && double.TryParse(ホルムアルデヒド1[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(ホルムアルデヒド1[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }

                     // A reading is out of limit only when it is strictly above the limit field. A
                     // reading equal to the limit counts as within it.
                     if (i_d[i] > ホルムアルデヒド基準値)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 2's readings join the same running totals.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(ホルムアルデヒド2[i], @"\d").Success == true && double.TryParse(ホルムアルデヒド2[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(ホルムアルデヒド2[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }

                     if (i_d[i] > ホルムアルデヒド基準値)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 3 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(ホルムアルデヒド3[i], @"\d").Success == true && double.TryParse(ホルムアルデヒド3[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(ホルムアルデヒド3[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] > ホルムアルデヒド基準値)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 4 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(ホルムアルデヒド4[i], @"\d").Success == true && double.TryParse(ホルムアルデヒド4[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(ホルムアルデヒド4[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }                     
                     if (i_d[i] > ホルムアルデヒド基準値)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 5 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(ホルムアルデヒド5[i], @"\d").Success == true && double.TryParse(ホルムアルデヒド5[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(ホルムアルデヒド5[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }

                     if (i_d[i] > ホルムアルデヒド基準値)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 6 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(ホルムアルデヒド6[i], @"\d").Success == true && double.TryParse(ホルムアルデヒド6[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(ホルムアルデヒド6[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }

                     if (i_d[i] > ホルムアルデヒド基準値)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 7 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(ホルムアルデヒド7[i], @"\d").Success == true && double.TryParse(ホルムアルデヒド7[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(ホルムアルデヒド7[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }                    
                     if (i_d[i] > ホルムアルデヒド基準値)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 8 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(ホルムアルデヒド8[i], @"\d").Success == true && double.TryParse(ホルムアルデヒド8[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(ホルムアルデヒド8[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }

                     if (i_d[i] > ホルムアルデヒド基準値)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 9 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(ホルムアルデヒド9[i], @"\d").Success == true && double.TryParse(ホルムアルデヒド9[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(ホルムアルデヒド9[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }

                     if (i_d[i] > ホルムアルデヒド基準値)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 10 completes the totals.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(ホルムアルデヒド10[i], @"\d").Success == true && double.TryParse(ホルムアルデヒド10[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(ホルムアルデヒド10[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] > ホルムアルデヒド基準値)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Blank when nothing was accepted on any page, detected by the unchanged starting
             // value.
             if (d_最低 == 10000)
             {
                 概評_ホルムアルデヒド最低値.Text = "";
             }
             else
             {
                 // Uses two decimals. For example, 0.1 shows as "0.10".
                 概評_ホルムアルデヒド最低値.Text = d_最低.ToString("F2");
             }

             if (d_最高 == -10000)
             {
                 概評_ホルムアルデヒド最高値.Text = "";
             }
             else
             {
                 概評_ホルムアルデヒド最高値.Text = d_最高.ToString("F2");
             }

             // The out-of-limit and reading counts are shown as whole numbers, and show "0" when
             // nothing was accepted.
             概評_ホルムアルデヒド不適箇所数.Text = d_不適.ToString("F0");
             概評_ホルムアルデヒド測定箇所数.Text = d_箇所.ToString("F0");
         }

         /// <summary>
         /// Aggregates illuminance readings across pages 1 to 10. Unlike the other methods, the
         /// limit is a lower bound: a reading below 150 is counted as out of limit. The minimum and
         /// maximum are shown as whole numbers.
         /// </summary>
         private void 概評_照度_データ集計処理()
         {
             Double[] i_d = new Double[1000];
             Double d_最低 = 10000;
             Double d_最高 = -10000;
             Double d_不適 = 0;
             Double d_箇所 = 0;

             // Loops to Drag概評1_No, the same bound as the formaldehyde method.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(照度1[i], @"\d").Success == true && double.TryParse(照度1[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(照度1[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }

                     // The check is strict and uses the unrounded value. For example, 149.6 is
                     // counted as out of limit even though F0 later displays it as "150", while
                     // exactly 150 is within the limit.
                     if (i_d[i] < 150)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 2 is aggregated into the same totals.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(照度2[i], @"\d").Success == true && double.TryParse(照度2[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(照度2[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }

                     if (i_d[i] < 150)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 3 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(照度3[i], @"\d").Success == true && double.TryParse(照度3[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(照度3[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] < 150)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 4 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(照度4[i], @"\d").Success == true && double.TryParse(照度4[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(照度4[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }                    
                     if (i_d[i] < 150)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 5 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(照度5[i], @"\d").Success == true && double.TryParse(照度5[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(照度5[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }

                     if (i_d[i] < 150)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 6 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(照度6[i], @"\d").Success == true && double.TryParse(照度6[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(照度6[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }

                     if (i_d[i] < 150)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 7 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(照度7[i], @"\d").Success == true && double.TryParse(照度7[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(照度7[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] < 150)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 8 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(照度8[i], @"\d").Success == true && double.TryParse(照度8[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(照度8[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }                    
                     if (i_d[i] < 150)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 9 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(照度9[i], @"\d").Success == true && double.TryParse(照度9[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(照度9[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }

                     if (i_d[i] < 150)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // Page 10 completes the totals.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(照度10[i], @"\d").Success == true && double.TryParse(照度10[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(照度10[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     if (i_d[i] < 150)
                     {
                         d_不適++;
                     }
                     d_箇所++;
                 }
             }

             // A blank minimum means no page held a parsable illuminance value.
             if (d_最低 == 10000)
             {
                 概評_照度最低値.Text = "";
             }
             else
             {
                 // F0 rounds to a whole number. For example, 320.4 shows as "320".
                 概評_照度最低値.Text = d_最低.ToString("F0");
             }

             if (d_最高 == -10000)
             {
                 概評_照度最高値.Text = "";
             }
             else
             {
                 概評_照度最高値.Text = d_最高.ToString("F0");
             }

             概評_照度不適箇所数.Text = d_不適.ToString("F0");
             概評_照度測定箇所数.Text = d_箇所.ToString("F0");
         }

         /// <summary>
         /// Aggregates noise readings across pages 1 to 10 into a minimum, a maximum and a reading
         /// count. No limit check appears in any loop, so the out-of-limit counter keeps its
         /// starting value of zero.
         /// </summary>
         private void 概評_騒音_データ集計処理()
         {
             Double[] i_d = new Double[1000];
             Double d_最低 = 10000;
             Double d_最高 = -10000;
             Double d_不適 = 0;
             Double d_箇所 = 0;

             // Uses the same filter and bound as the formaldehyde and illuminance methods.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(騒音1[i], @"\d").Success == true && double.TryParse(騒音1[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(騒音1[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }


                     // Each accepted reading adds only to the reading count, with no limit check.
                     d_箇所++;
                 }
             }

             // Page 2 is aggregated into the same totals.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(騒音2[i], @"\d").Success == true && double.TryParse(騒音2[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(騒音2[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }


                     d_箇所++;
                 }
             }

             // Page 3 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(騒音3[i], @"\d").Success == true && double.TryParse(騒音3[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(騒音3[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     d_箇所++;
                 }
             }

             // Page 4 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(騒音4[i], @"\d").Success == true && double.TryParse(騒音4[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(騒音4[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }                    
                    d_箇所++;
                 }
             }

             // Page 5 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(騒音5[i], @"\d").Success == true && double.TryParse(騒音5[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(騒音5[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }


                     d_箇所++;
                 }
             }

             // Page 6 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(騒音6[i], @"\d").Success == true && double.TryParse(騒音6[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(騒音6[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }


                     d_箇所++;
                 }
             }

             // Page 7 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(騒音7[i], @"\d").Success == true && double.TryParse(騒音7[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(騒音7[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }
                     d_箇所++;
                 }
             }

             // Page 8 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(騒音8[i], @"\d").Success == true && double.TryParse(騒音8[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(騒音8[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }                    
                    d_箇所++;
                 }
             }

             // Page 9 is aggregated the same way.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(騒音9[i], @"\d").Success == true && double.TryParse(騒音9[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(騒音9[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }


                     d_箇所++;
                 }
             }

             // Page 10 completes the totals.
             for (int i = 0; i < Drag概評1_No; i++)
             {
                 if (Regex.Match(騒音10[i], @"\d").Success == true && double.TryParse(騒音10[i], out i_d[i]))
                 {
                     i_d[i] = Convert.ToDouble(騒音10[i]);
                     if (i_d[i] < d_最低)
                     {
                         d_最低 = i_d[i];
                     }
                     if (d_最高 < i_d[i])
                     {
                         d_最高 = i_d[i];
                     }


                     d_箇所++;
                 }
             }

             // Blank when no page had an accepted noise reading.
             if (d_最低 == 10000)
             {
                 概評_騒音最低値.Text = "";
             }
             else
             {
                 概評_騒音最低値.Text = d_最低.ToString("F0");
             }

             if (d_最高 == -10000)
             {
                 概評_騒音最高値.Text = "";
             }
             else
             {
                 概評_騒音最高値.Text = d_最高.ToString("F0");
             }

             // Nothing increments this counter, so this field shows "0" every time the method
             // runs.
             概評_騒音不適箇所数.Text = d_不適.ToString("F0");
             概評_騒音測定箇所数.Text = d_箇所.ToString("F0");
         }
         #endregion

         #region 入力表1タブ_押しボタン

         /// <summary>
         /// Jumps to page 1. It stores the current page, shows page 1's saved data, then clears
         /// undo/redo state and closes the numeric input form.
         /// </summary>
         private void btn入力表1_頁最初_Click(object sender, EventArgs e)
         {
             // Already on page 1, so it returns before saving. The textboxes keep their contents,
             // so nothing on screen is lost.
             if (入力表1頁番号 == 1)
             {
                 return;
             }

             // Saving must happen before the page number changes. The transfer picks its target
             // arrays from the number passed in, so saving after the change would write this
             // page's text into page 1's arrays.
             入力表1Textを入力表1配列へ転送(入力表1頁番号);

             入力表1頁番号 = 1;
             入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
             // Both tables' page labels show the same number, because one page number drives both
             // tables.
             入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);

             入力表のバックカラーを白色にする();

             // Loads page 1's arrays into the textboxes. This runs only after the number has been
             // updated.
             入力表1配列を入力表1Textへ転送(入力表1頁番号);

             // Undo/redo state is reset after the new page's contents are loaded.
             アンドゥリドゥ初期化();
             数値入力フォームがアクティブなら閉じる();
         }

         /// <summary>
         /// Moves back one page. The current page is stored first, even when no move follows.
         /// </summary>
         private void btn入力表1_一頁前_Click(object sender, EventArgs e)
         {
             // Saving comes before the page-1 check. Pressing this button on page 1 still stores
             // the textboxes into page 1's arrays, then returns.
             入力表1Textを入力表1配列へ転送(入力表1頁番号);
             if (入力表1頁番号 == 1)
             {
                 return;
             }

             // The page number is lowered only after the old page's text has been saved under the
             // old number.
             入力表1頁番号 -= 1;

             入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
             入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);

             入力表のバックカラーを白色にする();

             // Loads the previous page's saved strings into the textboxes.
             入力表1配列を入力表1Textへ転送(入力表1頁番号);

             アンドゥリドゥ初期化();
             数値入力フォームがアクティブなら閉じる();
         }

         /// <summary>
         /// Moves forward one page, with Drag表紙1_No as the last page. As with the previous-page
         /// button, it saves before checking the bound.
         /// </summary>
         private void btn入力表1_一頁後_Click(object sender, EventArgs e)
         {
             入力表1Textを入力表1配列へ転送(入力表1頁番号);
             // On the last page, the save has already happened, so the method only returns. The
             // save dispatcher stores pages 1 to 10 only, so a page number above 10 is not written
             // to any array.
             if (入力表1頁番号 == Drag表紙1_No)
             {
                 return;
             }

             // The page number is raised only after the save, so the text lands in the old page's
             // arrays.
             入力表1頁番号 += 1;
             入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
             入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);

             入力表のバックカラーを白色にする();

             // Loads the new page's arrays after the labels show the new number.
             入力表1配列を入力表1Textへ転送(入力表1頁番号);

             アンドゥリドゥ初期化();
             数値入力フォームがアクティブなら閉じる();
         }

         /// <summary>
         /// Jumps to page Drag表紙1_No. Like the first-page button, it returns before saving when
         /// already there.
         /// </summary>
         private void btn入力表1_頁最後_Click(object sender, EventArgs e)
         {
             if (入力表1頁番号 == Drag表紙1_No)
             {
                 return;
             }

             // Saves under the current number before the jump, for the same reason as in the
             // first-page button.
             入力表1Textを入力表1配列へ転送(入力表1頁番号);

             // The last page is Drag表紙1_No. For example, with 4 the jump goes to page 4, and pages
             // 5 to 10 are never shown.
             入力表1頁番号 = Drag表紙1_No;

             入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
             入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);

             入力表のバックカラーを白色にする();

             // Loads the last page's arrays into the textboxes.
             入力表1配列を入力表1Textへ転送(入力表1頁番号);

             アンドゥリドゥ初期化();
             数値入力フォームがアクティブなら閉じる();
         }
         #endregion

         /// <summary>
         /// Copies the first input table's textboxes into the string arrays of the page given by
         /// the argument. For example, 3 writes into the arrays ending in 3.
         /// </summary>
         public void 入力表1Textを入力表1配列へ転送(int 入力表1頁番号)
         {
             // The parameter has the same name as the page-number field and hides it, so the
             // argument alone decides the target. Callers pass the field's value before changing
             // it.
             switch (入力表1頁番号)
             {
                 default: //0と11以上
                     return;
                 case 1:
                     入力表1Textを入力表1配列1へ転送();
                     break;
                 case 2:
                     入力表1Textを入力表1配列2へ転送();
                     break;
                 case 3:
                     入力表1Textを入力表1配列3へ転送();
                     break;
                 case 4:
                     入力表1Textを入力表1配列4へ転送();
                     break;
                 case 5:
                     入力表1Textを入力表1配列5へ転送();
                     break;
                 case 6:
                     入力表1Textを入力表1配列6へ転送();
                     break;
                 case 7:
                     入力表1Textを入力表1配列7へ転送();
                     break;
                 case 8:
                     入力表1Textを入力表1配列8へ転送();
                     break;
                 case 9:
                     入力表1Textを入力表1配列9へ転送();
                     break;
                 case 10:
                     入力表1Textを入力表1配列10へ転送();
                     break;
             }
         }

         /// <summary>
         /// Copies every textbox of the first input table into page 1's string arrays. The text is
         /// stored unchecked, and the aggregation methods filter it later.
         /// </summary>
         private void 入力表1Textを入力表1配列1へ転送()
         {
             // One index walks sixteen control arrays and their target arrays together. Every one
             // of them must be at least as long as 測定場所1_Array, or indexing throws.
             for (int i = 0; i < 測定場所1_Array.Length; i++)
             {
                 測定場所1[i] = 測定場所1_Array[i].Text;
                 時1[i] = 時1_Array[i].Text;
                 分1[i] = 分1_Array[i].Text;
                 在室人員1[i] = 在室人員1_Array[i].Text;
                 喫煙人員1[i] = 喫煙人員1_Array[i].Text;
                 乾球1[i] = 乾球1_Array[i].Text;
                 湿球1[i] = 湿球1_Array[i].Text;
                 相対湿度1[i] = 相対湿度1_Array[i].Text;
                 気流1[i] = 気流1_Array[i].Text;
                 二酸化炭素測定値1[i] = 二酸化炭素測定値1_Array[i].Text;
                 一酸化炭素測定値1[i] = 一酸化炭素測定値1_Array[i].Text;
                 浮遊粉塵量測定値1[i] = 浮遊粉塵量測定値1_Array[i].Text;
                 ホルムアルデヒド1[i] = ホルムアルデヒド1_Array[i].Text;
                 照度1[i] = 照度1_Array[i].Text;
                 騒音1[i] = 騒音1_Array[i].Text;
                 備考1[i] = 備考1_Array[i].Text;
             }

             // The three average fields have their own control arrays and are bounded by
             // 二酸化炭素平均1_Array.Length. 浮遊粉塵量平均1 filled here is what the dust aggregation reads for
             // page 1.
             for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
             {
                 二酸化炭素平均1[i] = 二酸化炭素平均1_Array[i].Text;
                 一酸化炭素平均1[i] = 一酸化炭素平均1_Array[i].Text;
                 浮遊粉塵量平均1[i] = 浮遊粉塵量平均1_Array[i].Text;
             }
         }

         /// <summary>
         /// Stores the same on-screen controls into page 2's arrays. Only the target arrays differ
         /// from the page 1 method, because the controls named with 1 are the source for every
         /// page.
         /// </summary>
         private void 入力表1Textを入力表1配列2へ転送()
         {
             // Uses the same length rule as for page 1: every array indexed here must cover
             // 測定場所1_Array.Length entries.
             for (int i = 0; i < 測定場所1_Array.Length; i++)
             {
                 測定場所2[i] = 測定場所1_Array[i].Text;
                 時2[i] = 時1_Array[i].Text;
                 分2[i] = 分1_Array[i].Text;
                 在室人員2[i] = 在室人員1_Array[i].Text;
                 喫煙人員2[i] = 喫煙人員1_Array[i].Text;
                 乾球2[i] = 乾球1_Array[i].Text;
                 湿球2[i] = 湿球1_Array[i].Text;
                 相対湿度2[i] = 相対湿度1_Array[i].Text;
                 気流2[i] = 気流1_Array[i].Text;
                 二酸化炭素測定値2[i] = 二酸化炭素測定値1_Array[i].Text;
                 一酸化炭素測定値2[i] = 一酸化炭素測定値1_Array[i].Text;
                 浮遊粉塵量測定値2[i] = 浮遊粉塵量測定値1_Array[i].Text;
                 ホルムアルデヒド2[i] = ホルムアルデヒド1_Array[i].Text;
                 照度2[i] = 照度1_Array[i].Text;
                 騒音2[i] = 騒音1_Array[i].Text;
                 備考2[i] = 備考1_Array[i].Text;
             }

             // Page 2's averages are bounded separately by the average control count.
             for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
             {
                 二酸化炭素平均2[i] = 二酸化炭素平均1_Array[i].Text;
                 一酸化炭素平均2[i] = 一酸化炭素平均1_Array[i].Text;
                 浮遊粉塵量平均2[i] = 浮遊粉塵量平均1_Array[i].Text;
             }
         }

         /// <summary>
         /// Stores the on-screen controls into page 3's arrays.
         /// </summary>
         private void 入力表1Textを入力表1配列3へ転送()
         {
             for (int i = 0; i < 測定場所1_Array.Length; i++)
             {
                 測定場所3[i] = 測定場所1_Array[i].Text;
                 時3[i] = 時1_Array[i].Text;
                 分3[i] = 分1_Array[i].Text;
                 在室人員3[i] = 在室人員1_Array[i].Text;
                 喫煙人員3[i] = 喫煙人員1_Array[i].Text;
                 乾球3[i] = 乾球1_Array[i].Text;
                 湿球3[i] = 湿球1_Array[i].Text;
                 相対湿度3[i] = 相対湿度1_Array[i].Text;
                 気流3[i] = 気流1_Array[i].Text;
                 二酸化炭素測定値3[i] = 二酸化炭素測定値1_Array[i].Text;
                 一酸化炭素測定値3[i] = 一酸化炭素測定値1_Array[i].Text;
                 浮遊粉塵量測定値3[i] = 浮遊粉塵量測定値1_Array[i].Text;
                 ホルムアルデヒド3[i] = ホルムアルデヒド1_Array[i].Text;
                 照度3[i] = 照度1_Array[i].Text;
                 騒音3[i] = 騒音1_Array[i].Text;
                 備考3[i] = 備考1_Array[i].Text;
             }
             // Copies the averages for page 3. This is the data the dust aggregation reads from
             // 浮遊粉塵量平均3.
             for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
             {
                 二酸化炭素平均3[i] = 二酸化炭素平均1_Array[i].Text;
                 一酸化炭素平均3[i] = 一酸化炭素平均1_Array[i].Text;
                 浮遊粉塵量平均3[i] = 浮遊粉塵量平均1_Array[i].Text;
             }
         }

         /// <summary>
         /// Stores the on-screen controls into page 4's arrays.
         /// </summary>
         private void 入力表1Textを入力表1配列4へ転送()
         {
             for (int i = 0; i < 測定場所1_Array.Length; i++)
             {
                 測定場所4[i] = 測定場所1_Array[i].Text;
                 時4[i] = 時1_Array[i].Text;
                 分4[i] = 分1_Array[i].Text;
                 在室人員4[i] = 在室人員1_Array[i].Text;
                 喫煙人員4[i] = 喫煙人員1_Array[i].Text;
                 乾球4[i] = 乾球1_Array[i].Text;
                 湿球4[i] = 湿球1_Array[i].Text;
                 相対湿度4[i] = 相対湿度1_Array[i].Text;
                 気流4[i] = 気流1_Array[i].Text;
                 二酸化炭素測定値4[i] = 二酸化炭素測定値1_Array[i].Text;
                 一酸化炭素測定値4[i] = 一酸化炭素測定値1_Array[i].Text;
                 浮遊粉塵量測定値4[i] = 浮遊粉塵量測定値1_Array[i].Text;
                 ホルムアルデヒド4[i] = ホルムアルデヒド1_Array[i].Text;
                 照度4[i] = 照度1_Array[i].Text;
                 騒音4[i] = 騒音1_Array[i].Text;
                 備考4[i] = 備考1_Array[i].Text;
             }

             // Copies the averages for page 4.
             for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
             {
                 二酸化炭素平均4[i] = 二酸化炭素平均1_Array[i].Text;
                 一酸化炭素平均4[i] = 一酸化炭素平均1_Array[i].Text;
                 浮遊粉塵量平均4[i] = 浮遊粉塵量平均1_Array[i].Text;
             }
         }

         /// <summary>
         /// Stores the on-screen controls into page 5's arrays.
         /// </summary>
         private void 入力表1Textを入力表1配列5へ転送()
         {
             for (int i = 0; i < 測定場所1_Array.Length; i++)
             {
                 測定場所5[i] = 測定場所1_Array[i].Text;
                 時5[i] = 時1_Array[i].Text;
                 分5[i] = 分1_Array[i].Text;
                 在室人員5[i] = 在室人員1_Array[i].Text;
                 喫煙人員5[i] = 喫煙人員1_Array[i].Text;
                 乾球5[i] = 乾球1_Array[i].Text;
                 湿球5[i] = 湿球1_Array[i].Text;
                 相対湿度5[i] = 相対湿度1_Array[i].Text;
                 気流5[i] = 気流1_Array[i].Text;
                 二酸化炭素測定値5[i] = 二酸化炭素測定値1_Array[i].Text;
                 一酸化炭素測定値5[i] = 一酸化炭素測定値1_Array[i].Text;
                 浮遊粉塵量測定値5[i] = 浮遊粉塵量測定値1_Array[i].Text;
                 ホルムアルデヒド5[i] = ホルムアルデヒド1_Array[i].Text;
                 照度5[i] = 照度1_Array[i].Text;
                 騒音5[i] = 騒音1_Array[i].Text;
                 備考5[i] = 備考1_Array[i].Text;
             }

             // Copies the averages for page 5, using the same separate bound as the other pages.
             for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
             {
                 二酸化炭素平均5[i] = 二酸化炭素平均1_Array[i].Text;
                 一酸化炭素平均5[i] = 一酸化炭素平均1_Array[i].Text;
                 浮遊粉塵量平均5[i] = 浮遊粉塵量平均1_Array[i].Text;
             }
         }
    }
}
