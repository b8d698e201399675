/*
 * Builds the summary figures and verdict sentences on the main form from the text readings held in
 * the measurement column arrays. 概評測定結果集計 asks for confirmation, calls the per-quantity tally
 * methods in a fixed order, and then reads back the count labels those methods wrote to choose a
 * sentence for every quantity except noise. Each tally shown here scans ten column arrays of
 * strings. It accepts an entry only when the entry has a digit and parses as a double. It keeps
 * one running lowest value, highest value, unsuitable count and measured count across all ten
 * columns. The results are written straight into labels, and those labels are the only state
 * passed from the tallies to the verdict step.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace 空気環境測定管理ソフト
{
	public partial class fm001_メイン : System.Windows.Forms.Form
	{
       //Ver6.0.4

        #region ●概評測定結果集計
        private void 概評測定結果集計()
        {
            // Switches to the second tab before the confirmation prompt, so the summary page is
            // shown whether or not the user goes on.
            tabControl1.SelectedIndex = 1;

            // Nothing is tallied unless the user answers Yes, and the summary tab is already
            // showing either way. On Yes, every quantity is tallied first, then the verdict
            // sentences are set. The verdicts must come after the tallies because they read the
            // unsuitable and measured counts that the tallies have just written to the labels.
            // Each verdict has three outcomes. No unsuitable points with at least one measured
            // point gives the within-limits sentence. Any unsuitable point gives the
            // outside-limits sentence. When both counts are "0", the verdict label is not assigned
            // and keeps its earlier text. The checks compare label text with "0", so they depend
            // on the counts being written with F0 formatting. Noise is tallied but gets no verdict
            // sentence here. The lighting sentence leaves out the word for "environmental" that
            // the other sentences use.
            if (MessageBox.Show("入力表の測定結果を概評に集計しますか？", "集計処理の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                //Ver1.0.9~
                { 概評_乾球_データ集計処理(); }
                { 概評_相対湿度_データ集計処理(); }
                { 概評_気流_データ集計処理(); }
                { 概評_二酸化炭素平均_データ集計処理(); }
                { 概評_一酸化炭素平均_データ集計処理(); }
                { 概評_浮遊粉塵量平均_データ集計処理(); }
                { 概評_ホルムアルデヒド_データ集計処理(); }
                { 概評_照度_データ集計処理(); }
                { 概評_騒音_データ集計処理(); }
                //Ver5.3.2~
                //温度
                if ((概評_温度不適箇所数.Text.Equals("0")) && (!概評_温度測定箇所数.Text.Equals("0"))) 概評1_3.Text = "環境基準値内で問題ありません。";
                else if ((!概評_温度不適箇所数.Text.Equals("0"))) 概評1_3.Text = "環境基準値外の箇所があります。";
                //相対湿度
                if ((概評_相対湿度不適箇所数.Text.Equals("0")) && (!概評_相対湿度測定箇所数.Text.Equals("0"))) 概評1_5.Text = "環境基準値内で問題ありません。";
                else if ((!概評_相対湿度不適箇所数.Text.Equals("0"))) 概評1_5.Text = "環境基準値外の箇所があります。";
                //気流
                if ((概評_気流不適箇所数.Text.Equals("0")) && (!概評_気流測定箇所数.Text.Equals("0"))) 概評1_7.Text = "環境基準値内で問題ありません。";
                else if ((!概評_気流不適箇所数.Text.Equals("0"))) 概評1_7.Text = "環境基準値外の箇所があります。";
                //二酸化炭素（平均）
                if ((概評_二酸化炭素平均不適箇所数.Text.Equals("0")) && (!概評_二酸化炭素平均測定箇所数.Text.Equals("0"))) 概評1_9.Text = "環境基準値内で問題ありません。";
                else if ((!概評_二酸化炭素平均不適箇所数.Text.Equals("0"))) 概評1_9.Text = "環境基準値外の箇所があります。";
                //一酸化炭素（平均）
                if ((概評_一酸化炭素平均不適箇所数.Text.Equals("0")) && (!概評_一酸化炭素平均測定箇所数.Text.Equals("0"))) 概評1_11.Text = "環境基準値内で問題ありません。";
                else if ((!概評_一酸化炭素平均不適箇所数.Text.Equals("0"))) 概評1_11.Text = "環境基準値外の箇所があります。";

                //浮遊粉塵量（平均）
                if ((概評_浮遊粉塵量平均不適箇所数.Text.Equals("0")) && (!概評_浮遊粉塵量平均測定箇所数.Text.Equals("0"))) 概評1_13.Text = "環境基準値内で問題ありません。";
                else if ((!概評_浮遊粉塵量平均不適箇所数.Text.Equals("0"))) 概評1_13.Text = "環境基準値外の箇所があります。";

                //ホルムアルデヒド（平均）
                if ((概評_ホルムアルデヒド不適箇所数.Text.Equals("0")) && (!概評_ホルムアルデヒド測定箇所数.Text.Equals("0"))) 概評1_15.Text = "環境基準値内で問題ありません。";
                else if ((!概評_ホルムアルデヒド不適箇所数.Text.Equals("0"))) 概評1_15.Text = "環境基準値外の箇所があります。";

                //照度
                if ((概評_照度不適箇所数.Text.Equals("0")) && (!概評_照度測定箇所数.Text.Equals("0"))) 概評1_27.Text = "基準値内で問題ありません。";
                else if ((!概評_照度不適箇所数.Text.Equals("0"))) 概評1_27.Text = "基準値外の箇所があります。";
            }
        }
        //概評_乾球温度集計_データ集計処理
        private void 概評_乾球_データ集計処理()
        {
            // Tallies the dry-bulb temperature readings from the ten column arrays 乾球1 to 乾球10,
            // over the first Drag概評1_No entries of each. A reading is in range from 18.0 to 28.0
            // inclusive; anything below 18.0 or above 28.0 counts as unsuitable. For example,
            // readings 17.5, 22.0 and 28.0 give lowest 17.5, highest 28.0, one unsuitable point
            // and three measured points.
            double[] d_temp = new double[1000];
            // The lowest value starts at 10000 and the highest at -10000. When no entry holds a
            // digit, these starting values are still in place at the end and the lowest and
            // highest labels are left blank instead of showing them.
            double temp_min=10000;
            // Lowest and highest are updated by two separate if statements, not else-if, so the
            // first accepted reading sets both. With 22.0 first, 22.0 < 10000 and -10000 < 22.0
            // both hold, and lowest and highest become 22.0.
            double temp_max=-10000;
            // The counts are doubles, so they are written with F0 to show whole numbers: 3.0 shows
            // as "3". The verdict step compares these strings with "0".
            double temp_futeki = 0;
            // temp_count rises once for each accepted entry and temp_futeki at most once, so the
            // unsuitable count never exceeds the measured count. Three accepted readings with one
            // out of range end as 1 and 3.
            double temp_count = 0;

            // The ten arrays are scanned in turn into one shared set of totals, so the lowest and
            // highest values cover all ten columns. Entry a of every column writes to the same
            // d_temp slot. d_temp only holds the current value; nothing reads it after the loops.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                // An entry counts as measured only if it contains at least one digit and reads as a number.
                // Empty entries and entries without digits are skipped. They change neither the
                // lowest and highest values nor either count.
                if (System.Text.RegularExpressions.Regex.Match(乾球1[a], "\\d").Success && double.TryParse(乾球1[a], out d_temp[a])){
                    // The slot already holds the value that TryParse wrote through its out
                    // argument. The text is converted again here with the current culture, and
                    // because TryParse has just succeeded on the same string, this conversion does
                    // not throw.
                    d_temp[a] = System.Convert.ToDouble(乾球1[a]);
                    // The minimum moves only on a strictly lower reading, so equal readings leave
                    // it as it is. Readings 22.0 and then 17.5 take it from 10000 to 22.0 and then
                    // to 17.5.
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    // The maximum moves only on a strictly greater reading. In the same trace it
                    // becomes 22.0 on the first reading and stays there when 17.5 arrives.
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    // The single | still gives a true or-test here. Both bounds are strict, so
                    // exactly 18.0 and 28.0 count as in range.
                    if ((d_temp[a] < 18.0) | (28.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    // This increment sits outside the range test, so every accepted entry counts
                    // as measured whether or not it was unsuitable.
                    temp_count = temp_count + 1;
                }
            }
            // Second temperature column. The totals are not reset between columns, so each reading
            // here is compared with the lowest and highest already found in 乾球1.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                // The regex runs first and && short-circuits, so TryParse is only tried on text
                // holding a digit. Text such as the culture's NaN symbol, which TryParse can
                // accept, has no digit and is skipped.
                if (System.Text.RegularExpressions.Regex.Match(乾球2[a], "\\d").Success && double.TryParse(乾球2[a], out d_temp[a]))
                {
                    // A failed TryParse never reaches this line, though it still leaves 0 in
                    // d_temp[a]. Nothing reads that slot afterwards, so the 0 has no effect on the
                    // totals.
                    d_temp[a] = System.Convert.ToDouble(乾球2[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    // Worked for this column: 28.1 is above 28.0 and adds one to temp_futeki,
                    // while 18.0 adds nothing.
                    if ((d_temp[a] < 18.0) | (28.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Third column. If Drag概評1_No is 0, none of the ten loops runs. Both counts stay at 0
            // and the lowest and highest labels end blank.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                // An entry such as "22.5℃" has digits but fails TryParse because of the unit sign,
                // so it is neither measured nor unsuitable.
                if (System.Text.RegularExpressions.Regex.Match(乾球3[a], "\\d").Success && double.TryParse(乾球3[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(乾球3[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 18.0) | (28.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Fourth column. Entry a here and entry a of the first column are separate readings,
            // and both are counted.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                // Leading or trailing spaces, as in " 22.5 ", still parse, because the default
                // number style allows white space around the number.
                if (System.Text.RegularExpressions.Regex.Match(乾球4[a], "\\d").Success && double.TryParse(乾球4[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(乾球4[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 18.0) | (28.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Fifth column. Every column array must hold at least Drag概評1_No entries, since index
            // a runs from 0 to Drag概評1_No - 1 in each loop.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                // The default parse also accepts thousands separators, so "1,000" reads as 1000 in
                // a culture that uses the comma. In this band it counts as unsuitable and becomes
                // the highest value.
                if (System.Text.RegularExpressions.Regex.Match(乾球5[a], "\\d").Success && double.TryParse(乾球5[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(乾球5[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 18.0) | (28.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Sixth column. Trace across columns: 20.0 in 乾球1 and 29.5 here give lowest 20.0,
            // highest 29.5, one unsuitable and two measured.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(乾球6[a], "\\d").Success && double.TryParse(乾球6[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(乾球6[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    // Negative temperatures parse and fall below 18.0. A reading of -1.0 counts as
                    // unsuitable and also becomes the lowest value.
                    if ((d_temp[a] < 18.0) | (28.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Seventh column. The body matches the other nine loops except for the array it reads,
            // so a change to the band has to be made in all ten loops to stay consistent.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(乾球7[a], "\\d").Success && double.TryParse(乾球7[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(乾球7[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 18.0) | (28.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Eighth column. The doubles are compared exactly, so "18.00" and "18.0" are the same
            // reading and neither is unsuitable.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(乾球8[a], "\\d").Success && double.TryParse(乾球8[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(乾球8[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 18.0) | (28.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Ninth column. The measured count can already exceed Drag概評1_No here, since each
            // column adds up to Drag概評1_No accepted entries. Ten full columns give at most ten
            // times that.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(乾球9[a], "\\d").Success && double.TryParse(乾球9[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(乾球9[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 18.0) | (28.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Tenth and last temperature column. After it the totals are final and are turned into
            // label text below.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(乾球10[a], "\\d").Success && double.TryParse(乾球10[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(乾球10[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    // With only 25.0 accepted across all columns, both extremes show "25.0", the
                    // unsuitable label "0" and the measured label "1". The verdict then gives the
                    // within-limits sentence.
                    if ((d_temp[a] < 18.0) | (28.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            //最低値
            if (temp_min == 10000)概評_温度最低値.Text = "";
            else 概評_温度最低値.Text =temp_min.ToString("F1");
            //最高値
            if (temp_max == -10000) 概評_温度最高値.Text = "";
            else 概評_温度最高値.Text =temp_max.ToString("F1");
            //不適箇所数
            概評_温度不適箇所数.Text = temp_futeki.ToString("F0");
            //測定箇所数
            概評_温度測定箇所数.Text = temp_count.ToString("F0");
        }
        //概評_相対湿度_データ集計処理
        private void 概評_相対湿度_データ集計処理()
        {
            // Tallies relative humidity from 相対湿度1 to 相対湿度10 over Drag概評1_No entries, in the same
            // way as the temperature tally. The in-range band is 40.0 to 70.0 inclusive. For
            // example, 38.0, 55.0 and 71.0 give lowest 38.0, highest 71.0, two unsuitable points
            // and three measured points. Lowest and highest are shown with one decimal place.
            double[] d_temp = new double[1000];
            // If no humidity entry contains a digit, these starting values remain and the lowest
            // and highest labels are set blank.
            double temp_min = 10000;
            // A single humidity reading of 55.0 sets both the lowest and the highest, so both
            // labels show "55.0".
            double temp_max = -10000;
            double temp_futeki = 0;
            // The humidity counts are written with F0 below, and the verdict for 概評1_5 compares
            // those strings with "0".
            double temp_count = 0;

            // First humidity column, bounded by the same Drag概評1_No count as temperature and air
            // flow.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                // Humidity text such as "55%" has digits but fails TryParse, so it is skipped
                // entirely.
                if (System.Text.RegularExpressions.Regex.Match(相対湿度1[a], "\\d").Success && double.TryParse(相対湿度1[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(相対湿度1[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    // Only readings strictly below 40.0 or strictly above 70.0 count as
                    // unsuitable. The boundary values themselves pass.
                    if ((d_temp[a] < 40.0) | (70.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }
            // Second humidity column. A reading of 39.9 here is unsuitable even when every value
            // in the first column was within the band.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(相対湿度2[a], "\\d").Success && double.TryParse(相対湿度2[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(相対湿度2[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 40.0) | (70.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Worked across columns: 45.0 in column one and 72.0 here give lowest 45.0, highest
            // 72.0, one unsuitable and two measured. The verdict then chooses the outside-limits
            // sentence.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(相対湿度3[a], "\\d").Success && double.TryParse(相対湿度3[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(相対湿度3[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 40.0) | (70.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(相対湿度4[a], "\\d").Success && double.TryParse(相対湿度4[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(相対湿度4[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 40.0) | (70.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(相対湿度5[a], "\\d").Success && double.TryParse(相対湿度5[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(相対湿度5[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 40.0) | (70.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(相対湿度6[a], "\\d").Success && double.TryParse(相対湿度6[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(相対湿度6[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 40.0) | (70.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // A reading of 0 has a digit and parses. It is measured, becomes the lowest value and
            // counts as unsuitable because it is below 40.0.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(相対湿度7[a], "\\d").Success && double.TryParse(相対湿度7[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(相対湿度7[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 40.0) | (70.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(相対湿度8[a], "\\d").Success && double.TryParse(相対湿度8[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(相対湿度8[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 40.0) | (70.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // The counts add up over all ten columns, so one unsuitable reading in any column is
            // enough to set the outside-limits sentence for humidity.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(相対湿度9[a], "\\d").Success && double.TryParse(相対湿度9[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(相対湿度9[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 40.0) | (70.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Last humidity column. The labels are written only after this loop, so partial totals
            // are never shown.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(相対湿度10[a], "\\d").Success && double.TryParse(相対湿度10[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(相対湿度10[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if ((d_temp[a] < 40.0) | (70.0 < d_temp[a])) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            //最低値
            if (temp_min == 10000) 概評_相対湿度最低値.Text = "";
            else 概評_相対湿度最低値.Text = temp_min.ToString("F1");
            //最高値
            if (temp_max == -10000) 概評_相対湿度最高値.Text = "";
            else 概評_相対湿度最高値.Text = temp_max.ToString("F1");
            //不適箇所数
            概評_相対湿度不適箇所数.Text = temp_futeki.ToString("F0");
            //測定箇所数
            概評_相対湿度測定箇所数.Text = temp_count.ToString("F0");
        }
        //概評_気流_データ集計処理
        private void 概評_気流_データ集計処理()
        {
            // Tallies air flow from 気流1 to 気流10 over Drag概評1_No entries. Air flow has only an
            // upper limit. A value above 0.50 is unsuitable, and any low value, including 0,
            // passes. For example, 0.10, 0.50 and 0.52 give one unsuitable point out of three.
            // Lowest and highest are shown with two decimal places, so 0.5 shows as "0.50".
            double[] d_temp = new double[1000];
            // If no air-flow entry contains a digit, these starting values remain and the labels
            // are set blank.
            double temp_min = 10000;
            // For air flow, 0 is a valid lowest value. The lowest label is blank only while the
            // minimum still equals the starting 10000.
            double temp_max = -10000;
            double temp_futeki = 0;
            double temp_count = 0;

            // First air-flow column, bounded by Drag概評1_No like temperature and humidity.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                // An entry such as ".3" has a digit and parses as 0.3, so it is measured and
                // within the 0.50 limit.
                if (System.Text.RegularExpressions.Regex.Match(気流1[a], "\\d").Success && double.TryParse(気流1[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(気流1[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    // The comparison is strict, so exactly 0.50 is within the limit.
                    if (0.50 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(気流2[a], "\\d").Success && double.TryParse(気流2[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(気流2[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (0.50 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // A reading of 0.501 counts as unsuitable because it is strictly above 0.50, yet with
            // two decimals the highest label shows "0.50".
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(気流3[a], "\\d").Success && double.TryParse(気流3[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(気流3[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (0.50 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(気流4[a], "\\d").Success && double.TryParse(気流4[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(気流4[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (0.50 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Air-flow readings of 0.20 in one column and 0.60 in another give lowest "0.20",
            // highest "0.60", one unsuitable and two measured.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(気流5[a], "\\d").Success && double.TryParse(気流5[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(気流5[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (0.50 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(気流6[a], "\\d").Success && double.TryParse(気流6[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(気流6[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (0.50 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(気流7[a], "\\d").Success && double.TryParse(気流7[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(気流7[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (0.50 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Since there is no lower limit, a negative air-flow entry parses, is measured, passes
            // the test and becomes the lowest value.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(気流8[a], "\\d").Success && double.TryParse(気流8[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(気流8[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (0.50 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(気流9[a], "\\d").Success && double.TryParse(気流9[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(気流9[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (0.50 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Last air-flow column. After it the extremes are written with two decimals and the
            // counts with F0.
            for (int a = 0; a < Drag概評1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(気流10[a], "\\d").Success && double.TryParse(気流10[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(気流10[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (0.50 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            //最低値
            if (temp_min == 10000)概評_気流最低値.Text = "";
            else 概評_気流最低値.Text =temp_min.ToString("F2");
            //最高値
            if (temp_max ==-10000) 概評_気流最高値.Text = "";
            else 概評_気流最高値.Text =temp_max.ToString("F2");
            //不適箇所数
            概評_気流不適箇所数.Text = temp_futeki.ToString("F0");
            //測定箇所数
            概評_気流測定箇所数.Text = temp_count.ToString("F0");
        }
        //概評_二酸化炭素平均_データ集計処理
        private void 概評_二酸化炭素平均_データ集計処理()
        {
            // Tallies the carbon dioxide averages from 二酸化炭素平均1 to 二酸化炭素平均10. Unlike the first
            // three tallies, this loop runs over Drag表紙1_No entries, not Drag概評1_No. Changing
            // either count affects only the tallies that use it. Only an upper limit applies: a
            // value above 1000 is unsuitable. For example, 650, 1000 and 1200 give one unsuitable
            // point out of three.
            double[] d_temp = new double[1000];
            // If no carbon dioxide entry contains a digit, these starting values remain and the
            // labels are set blank.
            double temp_min = 10000;
            // As in the other tallies, the first accepted carbon dioxide reading replaces both
            // starting values.
            double temp_max = -10000;
            double temp_futeki = 0;
            double temp_count = 0;

            // Bounded by Drag表紙1_No, like the carbon monoxide tally, and not by the count used for
            // temperature, humidity and air flow.
            for (int a = 0; a < Drag表紙1_No; a++)
            {
                // "1,200" parses as 1200 under the default style where the comma is the group
                // separator. It counts as unsuitable and becomes the highest value.
                if (System.Text.RegularExpressions.Regex.Match(二酸化炭素平均1[a], "\\d").Success && double.TryParse(二酸化炭素平均1[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(二酸化炭素平均1[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    // The test is strict, so exactly 1000 passes.
                    if (1000 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Second carbon dioxide column. Entries from index Drag表紙1_No upward in each array are
            // not read by this tally.
            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(二酸化炭素平均2[a], "\\d").Success && double.TryParse(二酸化炭素平均2[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(二酸化炭素平均2[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (1000 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // For the trace 650, 1000 and 1200, the #,### pattern below writes the highest as
            // "1,200" and the lowest as "650".
            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(二酸化炭素平均3[a], "\\d").Success && double.TryParse(二酸化炭素平均3[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(二酸化炭素平均3[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (1000 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // A fractional average such as 650.4 is compared as 650.4, but the #,### pattern
            // rounds it to "650" in the label.
            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(二酸化炭素平均4[a], "\\d").Success && double.TryParse(二酸化炭素平均4[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(二酸化炭素平均4[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (1000 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // A reading of 0 is measured and within the limit. However, #,### formats zero as an
            // empty string, so a lowest of 0 leaves that label blank, just as when there is no
            // data.
            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(二酸化炭素平均5[a], "\\d").Success && double.TryParse(二酸化炭素平均5[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(二酸化炭素平均5[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (1000 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(二酸化炭素平均6[a], "\\d").Success && double.TryParse(二酸化炭素平均6[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(二酸化炭素平均6[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (1000 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Seventh carbon dioxide column. Each column array must hold at least Drag表紙1_No
            // entries for index a to stay in range.
            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(二酸化炭素平均7[a], "\\d").Success && double.TryParse(二酸化炭素平均7[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(二酸化炭素平均7[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (1000 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(二酸化炭素平均8[a], "\\d").Success && double.TryParse(二酸化炭素平均8[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(二酸化炭素平均8[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (1000 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(二酸化炭素平均9[a], "\\d").Success && double.TryParse(二酸化炭素平均9[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(二酸化炭素平均9[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (1000 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Last carbon dioxide column. Only the extremes use the #,### pattern; the counts use
            // F0 so the verdict comparison with "0" still works.
            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(二酸化炭素平均10[a], "\\d").Success && double.TryParse(二酸化炭素平均10[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(二酸化炭素平均10[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (1000 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            //最低値
            if (temp_min == 10000)概評_二酸化炭素平均最低値.Text = "";
            else 概評_二酸化炭素平均最低値.Text = string.Format("{0:#,###}", temp_min);
            //最高値
            if (temp_max == -10000) 概評_二酸化炭素平均最高値.Text = "";
            else 概評_二酸化炭素平均最高値.Text = string.Format("{0:#,###}", temp_max);
            //不適箇所数
            概評_二酸化炭素平均不適箇所数.Text = temp_futeki.ToString("F0");
            //測定箇所数
            概評_二酸化炭素平均測定箇所数.Text = temp_count.ToString("F0");
        }

        //概評_一酸化炭素平均_データ集計処理
        private void 概評_一酸化炭素平均_データ集計処理()
        {
            // Tallies the carbon monoxide averages from 一酸化炭素平均1 to 一酸化炭素平均10 over Drag表紙1_No
            // entries. Only an upper limit applies: a value above 6 is unsuitable. For example,
            // 0.5, 6.0 and 7.2 give lowest 0.5, highest 7.2 and one unsuitable point out of three.
            // Lowest and highest are shown with one decimal place.
            double[] d_temp = new double[1000];
            // If no carbon monoxide entry contains a digit, these starting values remain and the
            // labels are set blank.
            double temp_min = 10000;
            // For carbon monoxide, the first accepted reading likewise sets both the lowest and
            // the highest value.
            double temp_max = -10000;
            double temp_futeki = 0;
            double temp_count = 0;

            // First carbon monoxide column, bounded by Drag表紙1_No as in the carbon dioxide tally.
            for (int a = 0; a < Drag表紙1_No; a++)
            {
                // An entry such as "<1" has a digit but fails TryParse because of the leading
                // character, so it is not measured.
                if (System.Text.RegularExpressions.Regex.Match(一酸化炭素平均1[a], "\\d").Success && double.TryParse(一酸化炭素平均1[a], out d_temp[a])) {
                    d_temp[a] = System.Convert.ToDouble(一酸化炭素平均1[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    // The test is strict, so exactly 6 is still within the limit.
                    if (6 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(一酸化炭素平均2[a], "\\d").Success && double.TryParse(一酸化炭素平均2[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(一酸化炭素平均2[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (6 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // A reading of 6.04 is above 6 and counts as unsuitable, yet with F1 the highest label
            // shows "6.0".
            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(一酸化炭素平均3[a], "\\d").Success && double.TryParse(一酸化炭素平均3[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(一酸化炭素平均3[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (6 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(一酸化炭素平均4[a], "\\d").Success && double.TryParse(一酸化炭素平均4[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(一酸化炭素平均4[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (6 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // A reading of 0 is measured and within the limit, and unlike the carbon dioxide
            // labels it shows as "0.0" because F1 is used here.
            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(一酸化炭素平均5[a], "\\d").Success && double.TryParse(一酸化炭素平均5[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(一酸化炭素平均5[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (6 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(一酸化炭素平均6[a], "\\d").Success && double.TryParse(一酸化炭素平均6[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(一酸化炭素平均6[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (6 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(一酸化炭素平均7[a], "\\d").Success && double.TryParse(一酸化炭素平均7[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(一酸化炭素平均7[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (6 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Readings of 2.0 in one column and 8.5 in another give lowest "2.0", highest "8.5",
            // one unsuitable and two measured.
            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(一酸化炭素平均8[a], "\\d").Success && double.TryParse(一酸化炭素平均8[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(一酸化炭素平均8[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (6 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(一酸化炭素平均9[a], "\\d").Success && double.TryParse(一酸化炭素平均9[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(一酸化炭素平均9[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (6 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            // Last carbon monoxide column. After it the extremes are written with F1 and the
            // counts with F0 for the verdict step.
            for (int a = 0; a < Drag表紙1_No; a++)
            {
                if (System.Text.RegularExpressions.Regex.Match(一酸化炭素平均10[a], "\\d").Success && double.TryParse(一酸化炭素平均10[a], out d_temp[a]))
                {
                    d_temp[a] = System.Convert.ToDouble(一酸化炭素平均10[a]);
                    if (d_temp[a] < temp_min) temp_min = d_temp[a];
                    if (temp_max < d_temp[a]) temp_max = d_temp[a];
                    if (6 < d_temp[a]) temp_futeki = temp_futeki + 1;
                    temp_count = temp_count + 1;
                }
            }

            //最低値
            if (temp_min == 10000)概評_一酸化炭素平均最低値.Text = "";
            else 概評_一酸化炭素平均最低値.Text = temp_min.ToString("F1");
            //最高値
            if (temp_max == -10000) 概評_一酸化炭素平均最高値.Text = "";
            else 概評_一酸化炭素平均最高値.Text = temp_max.ToString("F1");
            //不適箇所数
            概評_一酸化炭素平均不適箇所数.Text = temp_futeki.ToString("F0");
            //測定箇所数
            概評_一酸化炭素平均測定箇所数.Text = temp_count.ToString("F0");
        }
        #endregion
    }
}
