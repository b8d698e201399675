/*
 * Previews and prints one landscape chart page. A report layout file is opened in a report
 * control, the print time and an optional trial-mode notice go into its named fields, and up to 24
 * measurement rows from the main form are plotted on it as circled numbers. On each page the
 * layout rectangles 絶対_0..30, 温度上_0..58 and 温度下_0..58 are first read into the anchor arrays. Each
 * row's humidity then picks a vertical anchor, its dry-bulb temperature picks a horizontal anchor
 * and a slope, and the fractional parts place the mark between grid lines. The anchors, the slope
 * and the computed position sit in fields shared by the helpers, so the humidity lookup must run
 * before the slant step that uses its result.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    /// <summary>
    /// fm075_湿り空気線図印刷 の概要の説明です。
    /// </summary>
    public class fm075_湿り空気線図印刷 : System.Windows.Forms.Form
    {
        #region 定義・宣言

        /// <summary>
        /// Mode flags for the fMode argument of DocumentProperties. DM_OUT_BUFFER (2) writes the
        /// resulting DEVMODE to pDevModeOutput and DM_IN_BUFFER (8) merges pDevModeInput into it.
        /// DM_PROMPT and DM_IN_PROMPT are the same value 4, which shows the printer's settings
        /// dialog.
        /// </summary>
        const int DM_OUT_BUFFER = 2;
        const int DM_PROMPT = 4;
        const int DM_IN_PROMPT = 4;
        const int DM_IN_BUFFER = 8;

        /// <summary>
        /// Time captured when a page is drawn; it is used only to build the printed timestamp.
        /// </summary>
        private System.DateTime dTime;

        /// <summary>
        /// Horizontal change per unit of vertical distance along the dry-bulb line chosen by
        /// 横軸座標算出, computed as (下X − 上X) / (下Y − 上Y). It is 0 when the temperature falls outside
        /// the table.
        /// </summary>
        private float 乾球温度傾き;

        /// <summary>
        /// Circled label for the current row; every plotted row sets it, since indices 0–23 each
        /// have a case.
        /// </summary>
        private string 印字番号;

        /// <summary>
        /// Brush for the current mark: blue for rows 0–19, red for rows 20–23.
        /// </summary>
        private System.Drawing.Brush ブラシ;

        /// <summary>
        /// Y of the humidity grid line at the start of the value's 0.001 band, taken from 絶対湿度_Y by
        /// 縦軸座標算出; it is 0 for values outside 0 to under 0.031.
        /// </summary>
        private float 開始縦座標;

        /// <summary>
        /// Final Y of the mark: 開始縦座標 moved up by the fractional step, then 12 more units.
        /// </summary>
        private float 縦座標;

        /// <summary>
        /// X of the lower anchor of the selected dry-bulb line, from 温度下_X; it is 0 outside −10 to
        /// under 48.1.
        /// </summary>
        private float 開始横座標;

        /// <summary>
        /// Final X of the mark after interpolation and the slant correction.
        /// </summary>
        private float 横座標;

        /// <summary>
        /// Page counter for printDocument1. It starts at 1 and grows by one per page;
        /// printDocument2_PrintPage overwrites it with the page box value.
        /// </summary>
        private int 印刷頁カウント = 1;

        /// <summary>
        /// Page total. printDocument1_PrintPage resets it to 1 on every page, which also caps the
        /// page box at 1.
        /// </summary>
        private int 印刷枚数 = 1;

        /// <summary>
        /// Number of rows plotted; the main form's 乾球2_Array and 絶対湿度1_Array are indexed from 0 to
        /// this minus one, so both need at least this many entries.
        /// </summary>
        private int データ個数 = 24;

        /// <summary>
        /// Count of humidity anchors 絶対_0..絶対_30, one per 0.001 step from 0 to 0.030; it must not
        /// exceed the length of 絶対湿度_X/Y.
        /// </summary>
        private int 絶対湿度個数 = 31;

        /// <summary>
        /// Count of dry-bulb anchors, one per degree from −10 to 48; it must not exceed the
        /// 59-element 温度上 arrays, and the same holds for 温度下個数.
        /// </summary>
        private int 温度上個数 = 59;

        private int 温度下個数 = 59;

        /// <summary>
        /// Anchor positions, refilled from the report layout on every page before any plotting.
        /// </summary>
        private float[] 絶対湿度_X = new float[31];

        private float[] 絶対湿度_Y = new float[31];

        /// <summary>
        /// Upper and lower ends of each dry-bulb line; their X and Y differences give the slope
        /// used in 横軸座標算出.
        /// </summary>
        private float[] 温度上_X = new float[59];

        private float[] 温度上_Y = new float[59];

        private float[] 温度下_X = new float[59];

        private float[] 温度下_Y = new float[59];

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolTip toolTip1;

        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

        private System.Drawing.Printing.PrintDocument printDocument1;

        private System.Drawing.Printing.PrintDocument printDocument2;

        /// <summary>
        /// Report controls. printControl1 renders printDocument1's pages and supplies the layout
        /// rectangles to both page handlers; printControl2 renders printDocument2's pages.
        /// </summary>
        private Musashi.RprtNET.PrintControl printControl1;

        private Musashi.RprtNET.PrintControl printControl2;

        private System.Windows.Forms.NumericUpDown 印刷部数;

        private System.Windows.Forms.Label label8;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.Label ページ数;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.NumericUpDown 表示ページ;

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Button プレビュー印刷;

        /// <summary>
        /// Text box placed almost beneath 表示ページ; the page and zoom handlers move focus to it.
        /// </summary>
        private System.Windows.Forms.TextBox 表示ページ裏;

        private System.Windows.Forms.NumericUpDown プレビュー倍率;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.ComboBox プリンター名;

        private System.Windows.Forms.PrintPreviewControl printPreviewControl1;

        /// <summary>
        /// Win32 spooler calls. OpenPrinter returns a handle for a named printer, and ClosePrinter
        /// releases it. DocumentProperties reads or edits that printer's DEVMODE, and with fMode 0
        /// it returns the buffer size it needs.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true)]
        static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true)]
        static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true)]
        private static extern int DocumentProperties(
            IntPtr hwnd,
            IntPtr hPrinter,
            [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName,
            IntPtr pDevModeOutput,
            IntPtr pDevModeInput,
            int fMode
        );

        #endregion

        #region コードの始点！
        /// <summary>
        /// All controls and both PrintPage handlers are wired in InitializeComponent, so Load runs
        /// against a fully built form.
        /// </summary>
        public fm075_湿り空気線図印刷()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
        #endregion

        #region コードの始点！
        /// <summary>
        /// Sizes the form, sets the control ranges, attaches printDocument1 to the preview, picks
        /// A3 landscape paper and fills the printer list.
        /// </summary>
        private void fm075_湿り空気線図印刷_Load(object sender, System.EventArgs e)
        {
            // The form fills the primary screen's working area. A screen shorter than 850 pixels
            // starts the preview at 60% instead of the designer's 80.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            if (this.Height < 850)
                プレビュー倍率.Text = "60";

            // The page box is limited to 1..印刷枚数, which is 1 at this point; the zoom box steps by
            // 10 between 60 and 200.
            表示ページ.Minimum = 1;
            表示ページ.Maximum = 印刷枚数;
            表示ページ.Increment = 1;
            プレビュー倍率.Minimum = 60;
            プレビュー倍率.Maximum = 200;
            プレビュー倍率.Increment = 10;

            //プレビューにプリンタ上の印刷イメージ描画させる
            printPreviewControl1.Document = printDocument1;

            //用紙サイズを指定
            printDocument1.DefaultPageSettings.Landscape = true;

            //プリンタに同じ用紙サイズあるかチェック
            PrinterSettings pr = printDocument1.PrinterSettings;

            // Picks A3 when the printer lists it. If several entries match, the last one wins; if
            // none does, the default paper stays. This runs before the combo box below changes
            // printDocument1's printer, so it uses the paper list of the printer the document
            // starts with.
            foreach (PaperSize ps in pr.PaperSizes)
            {
                if (ps.Kind == PaperKind.A3)
                {
                    printDocument1.DefaultPageSettings.PaperSize = ps;
                }
            }

            //用紙サイズを指定
            printDocument2.DefaultPageSettings.Landscape = true;

            //プリンタに同じ用紙サイズあるかチェック
            pr = printDocument2.PrinterSettings;

            foreach (PaperSize ps in pr.PaperSizes)
            {
                if (ps.Kind == PaperKind.A3)
                {
                    printDocument2.DefaultPageSettings.PaperSize = ps;
                }
            }

            // A fresh PrintDocument supplies the system default printer name, which is
            // preselected. Setting SelectedIndex fires プリンター名_SelectedIndexChanged, which copies
            // the name into printDocument1. If the default is not in the list, nothing is
            // selected.
            PrintDocument pd = new PrintDocument();
            int cnt = 0;
            プリンター名.Items.Clear();
            foreach (String s in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                プリンター名.Items.Add(s);
                if (s.Equals(pd.PrinterSettings.PrinterName))
                {
                    プリンター名.SelectedIndex = cnt;
                }
                cnt++;
            }
        }
        #endregion

        #region [印刷開始イベント]
        /// <summary>
        /// Page handler for printDocument1, used by both the on-screen preview and the print
        /// button. It refreshes the zoom and page-count display, then draws the page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Zoom comes from the percent box; for example "80" gives 0.8.
            printPreviewControl1.Zoom = System.Convert.ToDouble(プレビュー倍率.Text) / 100;

            // Resetting to 1 on every page keeps both the page box maximum and the page count
            // label at 1.
            印刷枚数 = 1;
            表示ページ.Maximum = 印刷枚数;
            ページ数.Text = System.Convert.ToString(印刷枚数);

            Graphics gr = e.Graphics;

            try
            {
                // 印刷枚数 is 1, and 印刷頁カウント starts at 1 and only grows. The test is therefore false,
                // so each page goes through 最終頁印刷 with HasMorePages false.
                if (印刷頁カウント < 印刷枚数)
                {
                    //最終頁以外の印刷
                    一頁より印刷(e, gr);
                    e.HasMorePages = true;
                }
                else
                {
                    //最終頁の印刷
                    最終頁印刷(e, gr);
                    e.HasMorePages = false;
                }

                印刷頁カウント++;

                // Renders the report's own content onto the same Graphics, after the marks have
                // been drawn on it.
                printControl1.PrintPage(gr);
            }
            catch (Exception)
            {
                // Any exception from 最終頁印刷 or the page render lands here, including a failed
                // OpenFile, because only 一頁より印刷 catches its own open errors.
                System.Windows.Forms.MessageBox.Show("プレビュー・印刷処理における印刷データがありません。\r\n\r\nprintフォルダ下の「85_湿り空気線図.rpr」を最新に差し換えてください。", "印刷エラーの通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Opens the report layout for a non-final page; an open failure is reported here and not
        /// passed on to the caller.
        /// </summary>
        public void 一頁より印刷(System.Drawing.Printing.PrintPageEventArgs e, System.Drawing.Graphics pr)
        {
            //最終頁以外の印刷
            try
            {
                #region 帳票オープン
                printControl1.OpenFile(fm001_メイン.fm001.湿り空気線図フルパス);
                #endregion
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("湿り空気線図のファイルオープン処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Draws the chart page in order: open the layout, fill the timestamp, load the anchors,
        /// then plot each filled row. It must run before printControl1.PrintPage, because
        /// GetRectangle and SetText need the layout open.
        /// </summary>
        public void 最終頁印刷(System.Drawing.Printing.PrintPageEventArgs e, System.Drawing.Graphics pr)
        {
            #region 帳票オープン
            printControl1.OpenFile(fm001_メイン.fm001.湿り空気線図フルパス);
            #endregion

            // The timestamp reads yyyy/MM/dd, two spaces, then HH:mm. Each part is zero padded, so
            // month 3 becomes "03".
            dTime = System.DateTime.Now;
            string y = dTime.Year.ToString().PadLeft(4, '0');
            string mo = dTime.Month.ToString().PadLeft(2, '0');
            string d = dTime.Day.ToString().PadLeft(2, '0');
            string h = dTime.Hour.ToString().PadLeft(2, '0');
            string mi = dTime.Minute.ToString().PadLeft(2, '0');

            printControl1.SetText("printout", "print out :");
            printControl1.SetText("印刷時刻", y + "/" + mo + "/" + d + "  " + h + ":" + mi);

            // Marks use a 14-point font; the x and y passed to DrawString are the top-left corner
            // of the text.
            System.Drawing.Font fnt1 = new Font("ＭＳ Ｐゴシック", 14);
            System.Drawing.Brush ブラシ1 = new SolidBrush(Color.Blue);
            System.Drawing.Brush ブラシ2 = new SolidBrush(Color.Red);

            #region 絶対
            // Anchor positions are reloaded from the open layout on every page using this page's
            // Graphics; only the X and Y of each rectangle are kept.
            for (int i = 0; i < 絶対湿度個数; i++)
            {
                System.Drawing.RectangleF 枠1 = this.printControl1.GetRectangle(pr, "絶対_" + i.ToString());
                絶対湿度_X[i] = 枠1.X;
                絶対湿度_Y[i] = 枠1.Y;
            }
            #endregion

            #region 温度上
            for (int i = 0; i < 温度上個数; i++)
            {
                System.Drawing.RectangleF 枠1 = this.printControl1.GetRectangle(pr, "温度上_" + i.ToString());
                温度上_X[i] = 枠1.X;
                温度上_Y[i] = 枠1.Y;
            }
            #endregion

            #region 温度下
            for (int i = 0; i < 温度下個数; i++)
            {
                System.Drawing.RectangleF 枠1 = this.printControl1.GetRectangle(pr, "温度下_" + i.ToString());
                温度下_X[i] = 枠1.X;
                温度下_Y[i] = 枠1.Y;
            }
            #endregion

            // A row is plotted only when both its temperature text and its humidity text parse, so
            // a half-filled row draws nothing.
            for (int i = 0; i < データ個数; i++)
            {
                #region 入力数値有り？
                // A field counts as filled if it contains a digit and reads as a number, so a value
                // like "1a" is left off the chart.
                bool 乾球温度判定 = System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.乾球2_Array[i].Text, @"\d").Success && decimal.TryParse(fm001_メイン.fm001.乾球2_Array[i].Text, out _);	// Textに数字が含まれているか調べる
                bool 絶対湿度判定 = System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.絶対湿度1_Array[i].Text, @"\d").Success && decimal.TryParse(fm001_メイン.fm001.絶対湿度1_Array[i].Text, out _);	// Textに数字が含まれているか調べる
                if (乾球温度判定 == true && 絶対湿度判定 == true)
                {
                    #endregion
                    // The table gives the grid line for floor(humidity × 1000), and the remainder
                    // moves the mark up 31.496 units per 0.001 step. Example: 0.0125 selects index
                    // 12; the remainder is 12.5 % 1 = 0.5, and 0.5 × 31.496 = 15.748, so 縦座標 =
                    // 絶対湿度_Y[12] − 15.748 − 12. Text that already passed TryParse is converted
                    // here.
                    decimal 絶対_湿度 = Convert.ToDecimal(fm001_メイン.fm001.絶対湿度1_Array[i].Text);
                    縦軸座標算出(絶対_湿度);
                    decimal 小数部 = 絶対_湿度 * 1000 % 1.0m;
                    decimal いくら = 小数部 * 31.496m;
                    小数部 = いくら;
                    縦座標 = 開始縦座標 - (float)小数部 - (float)12.0;

                    decimal 乾球温度 = Convert.ToDecimal(fm001_メイン.fm001.乾球2_Array[i].Text);
                    横軸座標算出(乾球温度);
                    // Fractional part of the temperature within its 1 °C band, scaled to 23.222
                    // units per degree. Example: 25.4 gives 0.4, so 0.4 * 23.222 = 9.2888 to the
                    // right of the 25 °C line. For negative input the offset is measured from the
                    // band's lower bound, so -3.4 gives 0.6 to the right of the -4 °C line.
                    小数部 = 乾球温度 - Math.Floor(乾球温度);
                    いくら = 小数部 * 23.222m;
                    小数部 = いくら;
                    横座標 = 開始横座標 + (float)小数部 -(float)8.0;

                    // Dry-bulb lines are slanted, so X is moved along the selected line by its
                    // slope times the vertical distance from y = 1043, scaled by 1.45. Example:
                    // slope 0.1 and 縦座標 843 give 0.1 × 200 = 20, and 20 × 1.45 = 29 units to the
                    // left. This step needs 縦座標, so the humidity step must come first.
                    いくら = (decimal)乾球温度傾き * (decimal)(1043f - 縦座標);
                    横座標 = 横座標 - (float)いくら * (float)1.45;

                    ブラシ = ブラシ1;

                    // Rows 0–19 get blue ①–⑳. Rows 20–23 restart at ① in red, so the two groups
                    // differ only by color.
                    if (i == 0)
                        印字番号 = "①";
                    if (i == 1)
                        印字番号 = "②";
                    if (i == 2)
                        印字番号 = "③";
                    if (i == 3)
                        印字番号 = "④";
                    if (i == 4)
                        印字番号 = "⑤";
                    if (i == 5)
                        印字番号 = "⑥";
                    if (i == 6)
                        印字番号 = "⑦";
                    if (i == 7)
                        印字番号 = "⑧";
                    if (i == 8)
                        印字番号 = "⑨";
                    if (i == 9)
                        印字番号 = "⑩";
                    if (i == 10)
                        印字番号 = "⑪";
                    if (i == 11)
                        印字番号 = "⑫";
                    if (i == 12)
                        印字番号 = "⑬";
                    if (i == 13)
                        印字番号 = "⑭";
                    if (i == 14)
                        印字番号 = "⑮";
                    if (i == 15)
                        印字番号 = "⑯";
                    if (i == 16)
                        印字番号 = "⑰";
                    if (i == 17)
                        印字番号 = "⑱";
                    if (i == 18)
                        印字番号 = "⑲";
                    if (i == 19)
                        印字番号 = "⑳";
                    if (i == 20)
                    {
                        ブラシ = ブラシ2;
                        印字番号 = "①";
                    }
                    if (i == 21)
                    {
                        ブラシ = ブラシ2;
                        印字番号 = "②";
                    }
                    if (i == 22)
                    {
                        ブラシ = ブラシ2;
                        印字番号 = "③";
                    }
                    if (i == 23)
                    {
                        ブラシ = ブラシ2;
                        印字番号 = "④";
                    }

                    // Only points with humidity 0–0.03 and temperature −9 to 48 °C are drawn.
                    // Inputs outside the lookup tables set the start coordinates to 0 but never
                    // reach DrawString. The upper bounds themselves still plot, using table
                    // entries 30 and 58.
                    if (0 <= 絶対_湿度 && 絶対_湿度 <= (decimal)0.03 && -9 <= 乾球温度 && 乾球温度 <= 48)
                        pr.DrawString(印字番号, fnt1, ブラシ, 横座標, 縦座標);
                }
            }

            // The trial notice is filled in unless both registration flags are "1".
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                printControl1.SetText("ライセンス登録", "試用モードでお使いです。");
            }
        }

        /// <summary>
        /// Maps humidity to the Y of the grid line at the start of its 0.001 band, using index =
        /// floor(value × 1000) for 0 ≤ value &lt; 0.031; for example, 0.0149 gives 絶対湿度_Y[14]. Any
        /// other value, including a negative one, sets 0.
        /// </summary>
        private void 縦軸座標算出(decimal 絶対_湿度)
        {
            if (0 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.001)
                開始縦座標 = 絶対湿度_Y[0];
            else if ((decimal)0.001 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.002)
                開始縦座標 = 絶対湿度_Y[1];
            else if ((decimal)0.002 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.003)
                開始縦座標 = 絶対湿度_Y[2];
            else if ((decimal)0.003 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.004)
                開始縦座標 = 絶対湿度_Y[3];
            else if ((decimal)0.004 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.005)
                開始縦座標 = 絶対湿度_Y[4];
            else if ((decimal)0.005 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.006)
                開始縦座標 = 絶対湿度_Y[5];
            else if ((decimal)0.006 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.007)
                開始縦座標 = 絶対湿度_Y[6];
            else if ((decimal)0.007 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.008)
                開始縦座標 = 絶対湿度_Y[7];
            else if ((decimal)0.008 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.009)
                開始縦座標 = 絶対湿度_Y[8];
            else if ((decimal)0.009 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.010)
                開始縦座標 = 絶対湿度_Y[9];

            else if ((decimal)0.010 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.011)
                開始縦座標 = 絶対湿度_Y[10];
            else if ((decimal)0.011 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.012)
                開始縦座標 = 絶対湿度_Y[11];
            else if ((decimal)0.012 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.013)
                開始縦座標 = 絶対湿度_Y[12];
            else if ((decimal)0.013 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.014)
                開始縦座標 = 絶対湿度_Y[13];
            else if ((decimal)0.014 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.015)
                開始縦座標 = 絶対湿度_Y[14];
            else if ((decimal)0.015 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.016)
                開始縦座標 = 絶対湿度_Y[15];
            else if ((decimal)0.016 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.017)
                開始縦座標 = 絶対湿度_Y[16];
            else if ((decimal)0.017 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.018)
                開始縦座標 = 絶対湿度_Y[17];
            else if ((decimal)0.018 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.019)
                開始縦座標 = 絶対湿度_Y[18];
            else if ((decimal)0.019 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.020)
                開始縦座標 = 絶対湿度_Y[19];

            else if ((decimal)0.020 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.021)
                開始縦座標 = 絶対湿度_Y[20];
            else if ((decimal)0.021 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.022)
                開始縦座標 = 絶対湿度_Y[21];
            else if ((decimal)0.022 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.023)
                開始縦座標 = 絶対湿度_Y[22];
            else if ((decimal)0.023 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.024)
                開始縦座標 = 絶対湿度_Y[23];
            else if ((decimal)0.024 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.025)
                開始縦座標 = 絶対湿度_Y[24];
            else if ((decimal)0.025 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.026)
                開始縦座標 = 絶対湿度_Y[25];
            else if ((decimal)0.026 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.027)
                開始縦座標 = 絶対湿度_Y[26];
            else if ((decimal)0.027 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.028)
                開始縦座標 = 絶対湿度_Y[27];
            else if ((decimal)0.028 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.029)
                開始縦座標 = 絶対湿度_Y[28];
            else if ((decimal)0.029 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.030)
                開始縦座標 = 絶対湿度_Y[29];
            else if ((decimal)0.030 <= 絶対_湿度 && 絶対_湿度 < (decimal)0.031)
                開始縦座標 = 絶対湿度_Y[30];
            else
                開始縦座標 = 0;
        }

        /// <summary>
        /// Maps temperature to its 1 °C band from −10 up to 48.1, using index = floor(value) + 10;
        /// for example, 25.4 uses entry 35 and −3.4 uses entry 6. It sets the band's lower X and
        /// that line's slope; outside the range both become 0.
        /// </summary>
        private void 横軸座標算出(decimal 乾球温度)
        {
            if (-10 <= 乾球温度 && 乾球温度 < -9)
            {
                開始横座標 = 温度下_X[0];
                乾球温度傾き = (温度下_X[0] - 温度上_X[0]) / (温度下_Y[0] - 温度上_Y[0]);
            }
            else if (-9 <= 乾球温度 && 乾球温度 < -8)
            {
                開始横座標 = 温度下_X[1];
                乾球温度傾き = (温度下_X[1] - 温度上_X[1]) / (温度下_Y[1] - 温度上_Y[1]);
            }
            else if (-8 <= 乾球温度 && 乾球温度 < -7)
            {
                開始横座標 = 温度下_X[2];
                乾球温度傾き = (温度下_X[2] - 温度上_X[2]) / (温度下_Y[2] - 温度上_Y[2]);
            }
            else if (-7 <= 乾球温度 && 乾球温度 < -6)
            {
                開始横座標 = 温度下_X[3];
                乾球温度傾き = (温度下_X[3] - 温度上_X[3]) / (温度下_Y[3] - 温度上_Y[3]);
            }
            else if (-6 <= 乾球温度 && 乾球温度 < -5)
            {
                開始横座標 = 温度下_X[4];
                乾球温度傾き = (温度下_X[4] - 温度上_X[4]) / (温度下_Y[4] - 温度上_Y[4]);
            }
            else if (-5 <= 乾球温度 && 乾球温度 < -4)
            {
                開始横座標 = 温度下_X[5];
                乾球温度傾き = (温度下_X[5] - 温度上_X[5]) / (温度下_Y[5] - 温度上_Y[5]);
            }
            else if (-4 <= 乾球温度 && 乾球温度 < -3)
            {
                開始横座標 = 温度下_X[6];
                乾球温度傾き = (温度下_X[6] - 温度上_X[6]) / (温度下_Y[6] - 温度上_Y[6]);
            }
            else if (-3 <= 乾球温度 && 乾球温度 < -2)
            {
                開始横座標 = 温度下_X[7];
                乾球温度傾き = (温度下_X[7] - 温度上_X[7]) / (温度下_Y[7] - 温度上_Y[7]);
            }
            else if (-2 <= 乾球温度 && 乾球温度 < -1)
            {
                開始横座標 = 温度下_X[8];
                乾球温度傾き = (温度下_X[8] - 温度上_X[8]) / (温度下_Y[8] - 温度上_Y[8]);
            }
            else if (-1 <= 乾球温度 && 乾球温度 < 0)
            {
                開始横座標 = 温度下_X[9];
                乾球温度傾き = (温度下_X[9] - 温度上_X[9]) / (温度下_Y[9] - 温度上_Y[9]);
            }

            else if (0 <= 乾球温度 && 乾球温度 < 1)
            {
                開始横座標 = 温度下_X[10];
                乾球温度傾き = (温度下_X[10] - 温度上_X[10]) / (温度下_Y[10] - 温度上_Y[10]);
            }
            else if (1 <= 乾球温度 && 乾球温度 < 2)
            {
                開始横座標 = 温度下_X[11];
                乾球温度傾き = (温度下_X[11] - 温度上_X[11]) / (温度下_Y[11] - 温度上_Y[11]);
            }
            else if (2 <= 乾球温度 && 乾球温度 < 3)
            {
                開始横座標 = 温度下_X[12];
                乾球温度傾き = (温度下_X[12] - 温度上_X[12]) / (温度下_Y[12] - 温度上_Y[12]);
            }
            else if (3 <= 乾球温度 && 乾球温度 < 4)
            {
                開始横座標 = 温度下_X[13];
                乾球温度傾き = (温度下_X[13] - 温度上_X[13]) / (温度下_Y[13] - 温度上_Y[13]);
            }
            else if (4 <= 乾球温度 && 乾球温度 < 5)
            {
                開始横座標 = 温度下_X[14];
                乾球温度傾き = (温度下_X[14] - 温度上_X[14]) / (温度下_Y[14] - 温度上_Y[14]);
            }
            else if (5 <= 乾球温度 && 乾球温度 < 6)
            {
                開始横座標 = 温度下_X[15];
                乾球温度傾き = (温度下_X[15] - 温度上_X[15]) / (温度下_Y[15] - 温度上_Y[15]);
            }
            else if (6 <= 乾球温度 && 乾球温度 < 7)
            {
                開始横座標 = 温度下_X[16];
                乾球温度傾き = (温度下_X[16] - 温度上_X[16]) / (温度下_Y[16] - 温度上_Y[16]);
            }
            else if (7 <= 乾球温度 && 乾球温度 < 8)
            {
                開始横座標 = 温度下_X[17];
                乾球温度傾き = (温度下_X[17] - 温度上_X[17]) / (温度下_Y[17] - 温度上_Y[17]);
            }
            else if (8 <= 乾球温度 && 乾球温度 < 9)
            {
                開始横座標 = 温度下_X[18];
                乾球温度傾き = (温度下_X[18] - 温度上_X[18]) / (温度下_Y[18] - 温度上_Y[18]);
            }
            else if (9 <= 乾球温度 && 乾球温度 < 10)
            {
                開始横座標 = 温度下_X[19];
                乾球温度傾き = (温度下_X[19] - 温度上_X[19]) / (温度下_Y[19] - 温度上_Y[19]);
            }

            else if (10 <= 乾球温度 && 乾球温度 < 11)
            {
                開始横座標 = 温度下_X[20];
                乾球温度傾き = (温度下_X[20] - 温度上_X[20]) / (温度下_Y[20] - 温度上_Y[20]);
            }
            else if (11 <= 乾球温度 && 乾球温度 < 12)
            {
                開始横座標 = 温度下_X[21];
                乾球温度傾き = (温度下_X[21] - 温度上_X[21]) / (温度下_Y[21] - 温度上_Y[21]);
            }
            else if (12 <= 乾球温度 && 乾球温度 < 13)
            {
                開始横座標 = 温度下_X[22];
                乾球温度傾き = (温度下_X[22] - 温度上_X[22]) / (温度下_Y[22] - 温度上_Y[22]);
            }
            else if (13 <= 乾球温度 && 乾球温度 < 14)
            {
                開始横座標 = 温度下_X[23];
                乾球温度傾き = (温度下_X[23] - 温度上_X[23]) / (温度下_Y[23] - 温度上_Y[23]);
            }
            else if (14 <= 乾球温度 && 乾球温度 < 15)
            {
                開始横座標 = 温度下_X[24];
                乾球温度傾き = (温度下_X[24] - 温度上_X[24]) / (温度下_Y[24] - 温度上_Y[24]);
            }
            else if (15 <= 乾球温度 && 乾球温度 < 16)
            {
                開始横座標 = 温度下_X[25];
                乾球温度傾き = (温度下_X[25] - 温度上_X[25]) / (温度下_Y[25] - 温度上_Y[25]);
            }
            else if (16 <= 乾球温度 && 乾球温度 < 17)
            {
                開始横座標 = 温度下_X[26];
                乾球温度傾き = (温度下_X[26] - 温度上_X[26]) / (温度下_Y[26] - 温度上_Y[26]);
            }
            else if (17 <= 乾球温度 && 乾球温度 < 18)
            {
                開始横座標 = 温度下_X[27];
                乾球温度傾き = (温度下_X[27] - 温度上_X[27]) / (温度下_Y[27] - 温度上_Y[27]);
            }
            else if (18 <= 乾球温度 && 乾球温度 < 19)
            {
                開始横座標 = 温度下_X[28];
                乾球温度傾き = (温度下_X[28] - 温度上_X[28]) / (温度下_Y[28] - 温度上_Y[28]);
            }
            else if (19 <= 乾球温度 && 乾球温度 < 20)
            {
                開始横座標 = 温度下_X[29];
                乾球温度傾き = (温度下_X[29] - 温度上_X[29]) / (温度下_Y[29] - 温度上_Y[29]);
            }

            else if (20 <= 乾球温度 && 乾球温度 < 21)
            {
                開始横座標 = 温度下_X[30];
                乾球温度傾き = (温度下_X[30] - 温度上_X[30]) / (温度下_Y[30] - 温度上_Y[30]);
            }
            else if (21 <= 乾球温度 && 乾球温度 < 22)
            {
                開始横座標 = 温度下_X[31];
                乾球温度傾き = (温度下_X[31] - 温度上_X[31]) / (温度下_Y[31] - 温度上_Y[31]);
            }
            else if (22 <= 乾球温度 && 乾球温度 < 23)
            {
                開始横座標 = 温度下_X[32];
                乾球温度傾き = (温度下_X[32] - 温度上_X[32]) / (温度下_Y[32] - 温度上_Y[32]);
            }
            else if (23 <= 乾球温度 && 乾球温度 < 24)
            {
                開始横座標 = 温度下_X[33];
                乾球温度傾き = (温度下_X[33] - 温度上_X[33]) / (温度下_Y[33] - 温度上_Y[33]);
            }
            else if (24 <= 乾球温度 && 乾球温度 < 25)
            {
                開始横座標 = 温度下_X[34];
                乾球温度傾き = (温度下_X[34] - 温度上_X[34]) / (温度下_Y[34] - 温度上_Y[34]);
            }
            else if (25 <= 乾球温度 && 乾球温度 < 26)
            {
                開始横座標 = 温度下_X[35];
                乾球温度傾き = (温度下_X[35] - 温度上_X[35]) / (温度下_Y[35] - 温度上_Y[35]);
            }
            else if (26 <= 乾球温度 && 乾球温度 < 27)
            {
                開始横座標 = 温度下_X[36];
                乾球温度傾き = (温度下_X[36] - 温度上_X[36]) / (温度下_Y[36] - 温度上_Y[36]);
            }
            else if (27 <= 乾球温度 && 乾球温度 < 28)
            {
                開始横座標 = 温度下_X[37];
                乾球温度傾き = (温度下_X[37] - 温度上_X[37]) / (温度下_Y[37] - 温度上_Y[37]);
            }
            else if (28 <= 乾球温度 && 乾球温度 < 29)
            {
                開始横座標 = 温度下_X[38];
                乾球温度傾き = (温度下_X[38] - 温度上_X[38]) / (温度下_Y[38] - 温度上_Y[38]);
            }
            else if (29 <= 乾球温度 && 乾球温度 < 30)
            {
                開始横座標 = 温度下_X[39];
                乾球温度傾き = (温度下_X[39] - 温度上_X[39]) / (温度下_Y[39] - 温度上_Y[39]);
            }

            else if (30 <= 乾球温度 && 乾球温度 < 31)
            {
                開始横座標 = 温度下_X[40];
                乾球温度傾き = (温度下_X[40] - 温度上_X[40]) / (温度下_Y[40] - 温度上_Y[40]);
            }
            else if (31 <= 乾球温度 && 乾球温度 < 32)
            {
                開始横座標 = 温度下_X[41];
                乾球温度傾き = (温度下_X[41] - 温度上_X[41]) / (温度下_Y[41] - 温度上_Y[41]);
            }
            else if (32 <= 乾球温度 && 乾球温度 < 33)
            {
                開始横座標 = 温度下_X[42];
                乾球温度傾き = (温度下_X[42] - 温度上_X[42]) / (温度下_Y[42] - 温度上_Y[42]);
            }
            else if (33 <= 乾球温度 && 乾球温度 < 34)
            {
                開始横座標 = 温度下_X[43];
                乾球温度傾き = (温度下_X[43] - 温度上_X[43]) / (温度下_Y[43] - 温度上_Y[43]);
            }
            else if (34 <= 乾球温度 && 乾球温度 < 35)
            {
                開始横座標 = 温度下_X[44];
                乾球温度傾き = (温度下_X[44] - 温度上_X[44]) / (温度下_Y[44] - 温度上_Y[44]);
            }
            else if (35 <= 乾球温度 && 乾球温度 < 36)
            {
                開始横座標 = 温度下_X[45];
                乾球温度傾き = (温度下_X[45] - 温度上_X[45]) / (温度下_Y[45] - 温度上_Y[45]);
            }
            else if (36 <= 乾球温度 && 乾球温度 < 37)
            {
                開始横座標 = 温度下_X[46];
                乾球温度傾き = (温度下_X[46] - 温度上_X[46]) / (温度下_Y[46] - 温度上_Y[46]);
            }
            else if (37 <= 乾球温度 && 乾球温度 < 38)
            {
                開始横座標 = 温度下_X[47];
                乾球温度傾き = (温度下_X[47] - 温度上_X[47]) / (温度下_Y[47] - 温度上_Y[47]);
            }
            else if (38 <= 乾球温度 && 乾球温度 < 39)
            {
                開始横座標 = 温度下_X[48];
                乾球温度傾き = (温度下_X[48] - 温度上_X[48]) / (温度下_Y[48] - 温度上_Y[48]);
            }
            else if (39 <= 乾球温度 && 乾球温度 < 40)
            {
                開始横座標 = 温度下_X[49];
                乾球温度傾き = (温度下_X[49] - 温度上_X[49]) / (温度下_Y[49] - 温度上_Y[49]);
            }

            else if (40 <= 乾球温度 && 乾球温度 < 41)
            {
                開始横座標 = 温度下_X[50];
                乾球温度傾き = (温度下_X[50] - 温度上_X[50]) / (温度下_Y[50] - 温度上_Y[50]);
            }
            else if (41 <= 乾球温度 && 乾球温度 < 42)
            {
                開始横座標 = 温度下_X[51];
                乾球温度傾き = (温度下_X[51] - 温度上_X[51]) / (温度下_Y[51] - 温度上_Y[51]);
            }
            else if (42 <= 乾球温度 && 乾球温度 < 43)
            {
                開始横座標 = 温度下_X[52];
                乾球温度傾き = (温度下_X[52] - 温度上_X[52]) / (温度下_Y[52] - 温度上_Y[52]);
            }
            else if (43 <= 乾球温度 && 乾球温度 < 44)
            {
                開始横座標 = 温度下_X[53];
                乾球温度傾き = (温度下_X[53] - 温度上_X[53]) / (温度下_Y[53] - 温度上_Y[53]);
            }
            else if (44 <= 乾球温度 && 乾球温度 < 45)
            {
                開始横座標 = 温度下_X[54];
                乾球温度傾き = (温度下_X[54] - 温度上_X[54]) / (温度下_Y[54] - 温度上_Y[54]);
            }
            else if (45 <= 乾球温度 && 乾球温度 < 46)
            {
                開始横座標 = 温度下_X[55];
                乾球温度傾き = (温度下_X[55] - 温度上_X[55]) / (温度下_Y[55] - 温度上_Y[55]);
            }
            else if (46 <= 乾球温度 && 乾球温度 < 47)
            {
                開始横座標 = 温度下_X[56];
                乾球温度傾き = (温度下_X[56] - 温度上_X[56]) / (温度下_Y[56] - 温度上_Y[56]);
            }
            else if (47 <= 乾球温度 && 乾球温度 < 48)
            {
                開始横座標 = 温度下_X[57];
                乾球温度傾き = (温度下_X[57] - 温度上_X[57]) / (温度下_Y[57] - 温度上_Y[57]);
            }
            else if (48 <= 乾球温度 && 乾球温度 < (decimal)48.1)
            {
                // The last band is only 0.1 wide, so values from 48.0 to just under 48.1 still map
                // to entry 58.
                開始横座標 = 温度下_X[58];
                乾球温度傾き = (温度下_X[58] - 温度上_X[58]) / (温度下_Y[58] - 温度上_Y[58]);
            }
            else
            {
                開始横座標 = 0;
                乾球温度傾き = 0;
            }
        }
        #endregion

        #region プリンター名コンボボックス
        /// <summary>
        /// Only printDocument1 is pointed at the chosen printer; printDocument2's printer is not
        /// changed here.
        /// </summary>
        private void プリンター名_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            printDocument1.PrinterSettings.PrinterName = プリンター名.Text;
        }
        #endregion

        #region プレビュー印刷ボタン

        /// <summary>
        /// Trial mode blocks printing entirely. Otherwise each copy is sent as a separate print job
        /// through printDocument1, which runs printDocument1_PrintPage again.
        /// </summary>
        private void プレビュー印刷_Click(object sender, System.EventArgs e)
        {
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                System.Windows.Forms.MessageBox.Show("試用モードではプレビュー印刷はできません。", "印刷不可の表示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The copy count comes from the count box, whose designer minimum is 1. The text
                // is converted on each pass of the loop, and a conversion failure falls into the
                // catch below.
                for (int i = 0; i < System.Convert.ToInt16(印刷部数.Text); i++)
                {
                    printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                    printDocument1.Print();
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("湿り空気線図の印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region [印刷開始イベント]
        /// <summary>
        /// Alternate page handler. It follows the same plotting steps as 最終頁印刷 but renders through
        /// printControl2 and always ends after one page.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                Graphics gr = e.Graphics;

                // Takes the number shown in the page box; a non-numeric value throws into the
                // catch below.
                印刷頁カウント = System.Convert.ToInt32(表示ページ.Text);
                #region 帳票オープン
                printControl2.OpenFile(fm001_メイン.fm001.湿り空気線図フルパス);
                #endregion

                dTime = System.DateTime.Now;
                string y = dTime.Year.ToString().PadLeft(4, '0');
                string mo = dTime.Month.ToString().PadLeft(2, '0');
                string d = dTime.Day.ToString().PadLeft(2, '0');
                string h = dTime.Hour.ToString().PadLeft(2, '0');
                string mi = dTime.Minute.ToString().PadLeft(2, '0');

                printControl2.SetText("printout", "print out :");
                printControl2.SetText("印刷時刻", y + "/" + mo + "/" + d + "  " + h + ":" + mi);

                System.Drawing.Font fnt1 = new Font("ＭＳ Ｐゴシック", 14);
                System.Drawing.Brush ブラシ1 = new SolidBrush(Color.Blue);
                System.Drawing.Brush ブラシ2 = new SolidBrush(Color.Red);

                #region 絶対
                // The anchor arrays are shared with 最終頁印刷, so each handler reloads them before
                // use.
                for (int i = 0; i < 絶対湿度個数; i++)
                {
                    System.Drawing.RectangleF 枠1 = this.printControl1.GetRectangle(gr, "絶対_" + i.ToString());
                    絶対湿度_X[i] = 枠1.X;
                    絶対湿度_Y[i] = 枠1.Y;
                }
                #endregion

                #region 温度上
                for (int i = 0; i < 温度上個数; i++)
                {
                    System.Drawing.RectangleF 枠1 = this.printControl1.GetRectangle(gr, "温度上_" + i.ToString());
                    温度上_X[i] = 枠1.X;
                    温度上_Y[i] = 枠1.Y;
                }
                #endregion

                #region 温度下
                for (int i = 0; i < 温度下個数; i++)
                {
                    System.Drawing.RectangleF 枠1 = this.printControl1.GetRectangle(gr, "温度下_" + i.ToString());
                    温度下_X[i] = 枠1.X;
                    温度下_Y[i] = 枠1.Y;
                }
                #endregion

                for (int i = 0; i < データ個数; i++)
                {
                    #region 入力数値有り？
                    // Same filled-field test as in 最終頁印刷.
                    bool 乾球温度判定 = System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.乾球2_Array[i].Text, @"\d").Success && decimal.TryParse(fm001_メイン.fm001.乾球2_Array[i].Text, out _);	// Textに数字が含まれているか調べる
                    bool 絶対湿度判定 = System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.絶対湿度1_Array[i].Text, @"\d").Success && decimal.TryParse(fm001_メイン.fm001.絶対湿度1_Array[i].Text, out _);	// Textに数字が含まれているか調べる
                    if (乾球温度判定 == true && 絶対湿度判定 == true)
                    {
                        #endregion

                        // Same coordinate steps as in 最終頁印刷; the two copies must be changed
                        // together, or marks from the two handlers will land in different places.
                        decimal 絶対_湿度 = Convert.ToDecimal(fm001_メイン.fm001.絶対湿度1_Array[i].Text);
                        縦軸座標算出(絶対_湿度);
                        decimal 小数部 = 絶対_湿度 * 1000 % 1.0m;
                        decimal いくら = 小数部 * 31.496m;
                        小数部 = いくら;
                        縦座標 = 開始縦座標 - (float)小数部 - (float)12.0;

                        decimal 乾球温度 = Convert.ToDecimal(fm001_メイン.fm001.乾球2_Array[i].Text);
                        横軸座標算出(乾球温度);
                        小数部 = 乾球温度 - Math.Floor(乾球温度);
                        いくら = 小数部 * 23.222m;
                        小数部 = いくら;
                        横座標 = 開始横座標 + (float)小数部 - (float)8.0;

                        いくら = (decimal)乾球温度傾き * (decimal)(1043f - 縦座標);
                        横座標 = 横座標 - (float)いくら * (float)1.45;

                        ブラシ = ブラシ1;

                        if (i == 0)
                            印字番号 = "①";
                        if (i == 1)
                            印字番号 = "②";
                        if (i == 2)
                            印字番号 = "③";
                        if (i == 3)
                            印字番号 = "④";
                        if (i == 4)
                            印字番号 = "⑤";
                        if (i == 5)
                            印字番号 = "⑥";
                        if (i == 6)
                            印字番号 = "⑦";
                        if (i == 7)
                            印字番号 = "⑧";
                        if (i == 8)
                            印字番号 = "⑨";
                        if (i == 9)
                            印字番号 = "⑩";
                        if (i == 10)
                            印字番号 = "⑪";
                        if (i == 11)
                            印字番号 = "⑫";
                        if (i == 12)
                            印字番号 = "⑬";
                        if (i == 13)
                            印字番号 = "⑭";
                        if (i == 14)
                            印字番号 = "⑮";
                        if (i == 15)
                            印字番号 = "⑯";
                        if (i == 16)
                            印字番号 = "⑰";
                        if (i == 17)
                            印字番号 = "⑱";
                        if (i == 18)
                            印字番号 = "⑲";
                        if (i == 19)
                            印字番号 = "⑳";
                        if (i == 20)
                        {
                            ブラシ = ブラシ2;
                            印字番号 = "①";
                        }
                        if (i == 21)
                        {
                            ブラシ = ブラシ2;
                            印字番号 = "②";
                        }
                        if (i == 22)
                        {
                            ブラシ = ブラシ2;
                            印字番号 = "③";
                        }
                        if (i == 23)
                        {
                            ブラシ = ブラシ2;
                            印字番号 = "④";
                        }

                        if (0 <= 絶対_湿度 && 絶対_湿度 <= (decimal)0.03 && -9 <= 乾球温度 && 乾球温度 <= 48)
                            gr.DrawString(印字番号, fnt1, ブラシ, 横座標, 縦座標);
                    }
                }

                if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
                {
                    printControl2.SetText("ライセンス登録", "試用モードでお使いです。");
                }
                e.HasMorePages = false;	//印刷ページ継続不可

                // The report content is rendered after the marks, onto the same Graphics.
                printControl2.PrintPage(gr);
            }
            catch (Exception)
            {
                // Covers a failure anywhere in this handler, from the page box conversion through
                // the render.
                System.Windows.Forms.MessageBox.Show("プリンター出力処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 表示ページ
        /// <summary>
        /// Moves the preview to the chosen page: StartPage is the box value minus 2, so 3 gives 1.
        /// Any exception from the conversion or the assignment is swallowed, and the focus move is
        /// then skipped.
        /// </summary>
        private void 表示ページ_Click(object sender, System.EventArgs e)
        {
            try
            {
                printPreviewControl1.StartPage = System.Convert.ToInt32(表示ページ.Text) - 2;
                表示ページ裏.Focus();	// フォーカスの移動
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region プレビュー倍率
        /// <summary>
        /// Applies the zoom percent, so 150 gives 1.5; there is no catch here, so a non-numeric
        /// text throws.
        /// </summary>
        private void プレビュー倍率_Click(object sender, System.EventArgs e)
        {
            printPreviewControl1.Zoom = System.Convert.ToDouble(プレビュー倍率.Text) / 100;
            表示ページ裏.Focus();	// フォーカスの移動
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds at least the tool tip; it is disposed only on explicit disposal,
            // not when called from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm075_湿り空気線図印刷));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.印刷部数 = new System.Windows.Forms.NumericUpDown();
            this.表示ページ = new System.Windows.Forms.NumericUpDown();
            this.プレビュー印刷 = new System.Windows.Forms.Button();
            this.プレビュー倍率 = new System.Windows.Forms.NumericUpDown();
            this.プリンター名 = new System.Windows.Forms.ComboBox();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printControl1 = new Musashi.RprtNET.PrintControl();
            this.printControl2 = new Musashi.RprtNET.PrintControl();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ページ数 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.表示ページ裏 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.印刷部数)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.表示ページ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.プレビュー倍率)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // 印刷部数
            // 
            this.印刷部数.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.印刷部数.Location = new System.Drawing.Point(590, 22);
            this.印刷部数.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.印刷部数.Name = "印刷部数";
            this.印刷部数.Size = new System.Drawing.Size(50, 22);
            this.印刷部数.TabIndex = 282;
            this.印刷部数.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.印刷部数, "印刷する部数を指定します");
            this.印刷部数.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // 表示ページ
            // 
            this.表示ページ.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.表示ページ.Location = new System.Drawing.Point(133, 16);
            this.表示ページ.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.表示ページ.Name = "表示ページ";
            this.表示ページ.Size = new System.Drawing.Size(41, 22);
            this.表示ページ.TabIndex = 92;
            this.表示ページ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.表示ページ, "印刷プレビューページを指定します");
            this.表示ページ.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.表示ページ.Click += new System.EventHandler(this.表示ページ_Click);
            // 
            // プレビュー印刷
            // 
            this.プレビュー印刷.BackColor = System.Drawing.Color.White;
            this.プレビュー印刷.ForeColor = System.Drawing.Color.Black;
            this.プレビュー印刷.Location = new System.Drawing.Point(16, 15);
            this.プレビュー印刷.Name = "プレビュー印刷";
            this.プレビュー印刷.Size = new System.Drawing.Size(46, 23);
            this.プレビュー印刷.TabIndex = 85;
            this.プレビュー印刷.Text = "印刷";
            this.toolTip1.SetToolTip(this.プレビュー印刷, "表示しているページをプリンターに印刷します");
            this.プレビュー印刷.UseVisualStyleBackColor = false;
            this.プレビュー印刷.Click += new System.EventHandler(this.プレビュー印刷_Click);
            // 
            // プレビュー倍率
            // 
            this.プレビュー倍率.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.プレビュー倍率.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.プレビュー倍率.Location = new System.Drawing.Point(730, 22);
            this.プレビュー倍率.Name = "プレビュー倍率";
            this.プレビュー倍率.Size = new System.Drawing.Size(50, 22);
            this.プレビュー倍率.TabIndex = 279;
            this.プレビュー倍率.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.プレビュー倍率, "プレビュー倍率を変更します");
            this.プレビュー倍率.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.プレビュー倍率.Click += new System.EventHandler(this.プレビュー倍率_Click);
            // 
            // プリンター名
            // 
            this.プリンター名.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.プリンター名.ForeColor = System.Drawing.SystemColors.WindowText;
            this.プリンター名.FormattingEnabled = true;
            this.プリンター名.Location = new System.Drawing.Point(15, 21);
            this.プリンター名.Name = "プリンター名";
            this.プリンター名.Size = new System.Drawing.Size(200, 20);
            this.プリンター名.TabIndex = 274;
            this.toolTip1.SetToolTip(this.プリンター名, "印刷するプリンターを選択します");
            this.プリンター名.SelectedIndexChanged += new System.EventHandler(this.プリンター名_SelectedIndexChanged);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.label8.Location = new System.Drawing.Point(589, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 281;
            this.label8.Text = "印刷部数";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ページ数);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.表示ページ);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.プレビュー印刷);
            this.groupBox1.Controls.Add(this.表示ページ裏);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.groupBox1.Location = new System.Drawing.Point(237, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 42);
            this.groupBox1.TabIndex = 280;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "プレビュー印刷";
            // 
            // ページ数
            // 
            this.ページ数.AutoSize = true;
            this.ページ数.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ページ数.ForeColor = System.Drawing.Color.Black;
            this.ページ数.Location = new System.Drawing.Point(231, 19);
            this.ページ数.Name = "ページ数";
            this.ページ数.Size = new System.Drawing.Size(22, 15);
            this.ページ数.TabIndex = 95;
            this.ページ数.Text = "頁";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(72, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 93;
            this.label1.Text = "表示ページ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(183, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 94;
            this.label4.Text = "全枚数：";
            // 
            // 表示ページ裏
            // 
            this.表示ページ裏.Location = new System.Drawing.Point(135, 17);
            this.表示ページ裏.Name = "表示ページ裏";
            this.表示ページ裏.Size = new System.Drawing.Size(32, 19);
            this.表示ページ裏.TabIndex = 96;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(780, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 278;
            this.label3.Text = "％";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.label2.Location = new System.Drawing.Point(721, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 12);
            this.label2.TabIndex = 277;
            this.label2.Text = "プレビュー倍率";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.label5.Location = new System.Drawing.Point(31, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 12);
            this.label5.TabIndex = 276;
            this.label5.Text = "印刷プリンター";
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.printPreviewControl1.Location = new System.Drawing.Point(12, 53);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(984, 503);
            this.printPreviewControl1.TabIndex = 275;
            // 
            // fm075_湿り空気線図印刷
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 570);
            this.Controls.Add(this.印刷部数);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.プレビュー倍率);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.プリンター名);
            this.Controls.Add(this.printPreviewControl1);
            this.MinimizeBox = false;
            this.Name = "fm075_湿り空気線図印刷";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "湿り空気線図印刷プレビュー画面";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.fm075_湿り空気線図印刷_Load);
            ((System.ComponentModel.ISupportInitialize)(this.印刷部数)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.表示ページ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.プレビュー倍率)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
