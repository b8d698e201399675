/*
 * Prints and previews illuminance and noise graphs, one A4 landscape page per set of readings, by
 * filling a report template and drawing the plotted points directly onto each page. Load fills the
 * spinners and the printer list and binds printDocument1 to the preview control. Each PrintPage
 * call then draws the page numbered by 印刷頁カウント, sending pages below 印刷枚数 to 一頁より印刷 and the page
 * equal to it to 最終頁印刷. Both drawing methods reopen the template, copy header and row text from
 * fm001_メイン.fm001, plot each reading on an inverted 0..100 scale and join the points in pairs, and
 * the template itself is printed last. The two print buttons reset the shared counter and end page
 * before every copy, because each run leaves the counter one past its last page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Musashi.RprtNET;
using System.Runtime.InteropServices;

namespace 空気環境測定管理ソフト
{
    /// <summary>
    /// Print-preview form for the illuminance and noise graph. One page is drawn per set of
    /// measurement points, from set 1 up to set 10. All data is read from the main form's fields.
    /// The printing state is kept in 印刷頁カウント and 印刷枚数, which are shared between the preview and
    /// every print run.
    /// </summary>
    public class fm068_照度グラフ印刷 : Form
    {
        //プリンターをデフォルトプリンターに設定に必要
        const int DM_OUT_BUFFER = 2;
        const int DM_PROMPT = 4;
        const int DM_IN_PROMPT = DM_PROMPT;
        const int DM_IN_BUFFER = 8;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        /// <summary>
        /// The document behind both the on-screen preview and every print button. Its PrintPage
        /// handler draws one page per call and reads and raises the shared counter fields, so a
        /// preview render and a print run both move the same counter.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        /// <summary>
        /// Copy count for both print buttons. Each copy becomes its own Print call, so two copies
        /// of a range print the whole range twice as two separate jobs rather than collating within
        /// one job. InitializeComponent sets its minimum to 1.
        /// </summary>
        private System.Windows.Forms.NumericUpDown 印刷部数;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Shows the total page count next to the "全枚数：" label. Load writes it once from 印刷枚数.
        /// </summary>
        private System.Windows.Forms.Label ページ数;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Page spinner for the preview. Its value is turned into printPreviewControl1.StartPage,
        /// and it is also the single page that the preview print button sends to the printer.
        /// </summary>
        private System.Windows.Forms.NumericUpDown 表示ページ;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button プレビュー印刷;
        /// <summary>
        /// Text box placed almost exactly under 表示ページ. The spinner click handlers move focus here,
        /// so the spinner they belong to no longer holds the focus after a click.
        /// </summary>
        private System.Windows.Forms.TextBox 表示ページ裏;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// End page of the range that 指定ページ印刷_Click prints. InitializeComponent limits it to 1..10,
        /// and 終了頁_Click keeps it from falling below 開始頁.
        /// </summary>
        private System.Windows.Forms.NumericUpDown 終了頁;
        private System.Windows.Forms.Button 指定ページ印刷;
        /// <summary>
        /// Start page of the range that 指定ページ印刷_Click prints. InitializeComponent limits it to
        /// 1..10, and 開始頁_Click keeps 終了頁 from staying below it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown 開始頁;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Zoom percentage for the preview. Its text, not its numeric value, is parsed on every
        /// PrintPage call and on every click of this spinner.
        /// </summary>
        private System.Windows.Forms.NumericUpDown プレビュー倍率;
        /// <summary>
        /// Drop-down list of installed printer names. Choosing an entry writes that name into
        /// printDocument1.PrinterSettings, which decides where both print buttons send their jobs.
        /// </summary>
        private System.Windows.Forms.ComboBox プリンター名;
        /// <summary>
        /// Shows the pages that printDocument1 draws. Load binds it to that document, and its
        /// StartPage and Zoom are set from the page and zoom spinners.
        /// </summary>
        private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Template renderer used by both drawing methods. Each page calls OpenFile with the
        /// template path, then GetRectangle and SetText by field name, and printDocument1_PrintPage
        /// finally passes the page's Graphics to its PrintPage.
        /// </summary>
        private Musashi.RprtNET.PrintControl printControl1;
        private Musashi.RprtNET.PrintControl printControl2;

        /// <summary>
        /// The page that the next PrintPage call will draw. PrintPage raises it by one after each
        /// page. Both print buttons set it again before every Print call, so a rendered preview
        /// does not leave a stale value behind.
        /// </summary>
        private int 印刷頁カウント = 1;
        /// <summary>
        /// The number of the last page in the current run. Pages before it go through 一頁より印刷 and
        /// ask for another page. The page equal to it goes through 最終頁印刷 and ends the job. Its
        /// starting value of 10 makes the preview cover every page from 1 to 10.
        /// </summary>
        private int 印刷枚数 = 10;
        /// <summary>
        /// Points per page. It must match the 24-element coordinate arrays and the template fields
        /// "照度1".."照度24" and "騒音1".."騒音24". Points are joined in pairs, so an even number keeps
        /// every point in a pair.
        /// </summary>
        private int 印刷可能行 = 24;

        // コンストラクター
        public		fm068_照度グラフ印刷()
            {
                // Creates the controls and hooks up every event handler, including the Load
                // handler, which performs the rest of the setup once the form is about to be
                // shown.
                InitializeComponent();
            }

        /// <summary>
        /// Win32 spooler import that opens the named printer and returns its handle through
        /// phPrinter. A handle obtained this way is released with ClosePrinter.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool ClosePrinter(IntPtr hPrinter);

        /// <summary>
        /// Win32 spooler import for reading or changing a printer's DEVMODE. fMode takes
        /// combinations of the DM_ flag values declared at the top of the class, such as
        /// DM_IN_BUFFER and DM_OUT_BUFFER.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int DocumentProperties(IntPtr hwnd,
          IntPtr hPrinter,
          [MarshalAs(UnmanagedType.LPWStr)]
          string pDeviceName,
          IntPtr pDevModeOutput,
          IntPtr pDevModeInput,
          int fMode);

        /// <summary>
        /// Sizes the form to the working area, sets the ranges of the spinners, sets up both
        /// documents for A4 landscape, and fills the printer list. The list starts on the system
        /// default printer.
        /// </summary>
        private void fm068_照度グラフ印刷_Load(object sender, EventArgs e)
        {
            //画面推奨サイズ  1184,570
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;						//画面幅
            // Together with the width above, this sizes the form to the primary screen's working
            // area, which excludes the taskbar.
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;					//画面高さ
            // On a working area shorter than 850 the zoom starts at 80%, so more of the landscape
            // page fits on screen. The value is read back in PrintPage.
            if (this.Height < 850)
            {
                // The text is set rather than the numeric value. PrintPage and プレビュー倍率_Click both
                // parse this text, so they read 80 from the first page render onward.
                プレビュー倍率.Text = "80";
            }
            // 番号UpDown範囲（１頁～印刷枚数）
            表示ページ.Minimum = 1;
            // The page spinner runs from 1 to 印刷枚数, which is 10 at load. That matches the page
            // limit of the range spinners set in InitializeComponent.
            表示ページ.Maximum = 印刷枚数;
            表示ページ.Increment = 1;
            
            // The zoom is a percentage. PrintPage and プレビュー倍率_Click divide it by 100, so 60..200
            // gives a Zoom of 0.6..2.0.
            プレビュー倍率.Minimum = 60;
            プレビュー倍率.Maximum = 200;
            // Each arrow step changes the zoom by 10 percentage points, for example from 100 to
            // 110, which the handlers turn into a Zoom of 1.0 and then 1.1.
            プレビュー倍率.Increment = 10;

            表示ページ.Maximum = 印刷枚数;
            // Shows the total page count next to "全枚数：". The label is set only here, so it shows
            // 10 even after a print run has changed 印刷枚数.
            ページ数.Text = Convert.ToString(印刷枚数);
            // The preview starts on page 1, which matches the default StartPage of 0 on the
            // preview control.
            表示ページ.Text = "1";		//印刷

            // プレビューコントロールでプレビューする PrintDocument を指定
            printPreviewControl1.Document = printDocument1;
            // 印刷ページの向きを横に
            printDocument1.DefaultPageSettings.Landscape = true;

            // 印刷ページのサイズを Ａ４に 
            PrinterSettings pset = this.printDocument1.PrinterSettings;
            // Every paper size of kind A4 is assigned in turn, so the last A4 entry that the
            // driver lists is the one kept. If the driver lists no A4 size, the default paper size
            // stays.
            foreach(PaperSize psize in pset.PaperSizes)
            {
                // Paper sizes are matched by kind rather than by name, so a driver that gives A4
                // its own local name still matches.
                if(psize.Kind == PaperKind.A4)
                {
                    printDocument1.DefaultPageSettings.PaperSize = psize;
                }
            }
            // 印刷ページの向きを横に
            printDocument2.DefaultPageSettings.Landscape = true;

            // 印刷ページのサイズを Ａ４に 
            PrinterSettings pset2 = this.printDocument2.PrinterSettings;
            // Same A4 selection as above, for printDocument2.
            foreach(PaperSize psize in pset2.PaperSizes)
            {
                if(psize.Kind == PaperKind.A4)
                {
                    printDocument2.DefaultPageSettings.PaperSize = psize;
                }
            }
            //プリンター設定　プリンタに印刷のため
            PrintDocument doc = new PrintDocument();
            // Index of the printer being added. It is compared with the default printer name of a
            // fresh PrintDocument, so the list opens on the system default.
            int i = 0;
            // The list is cleared before filling, so it holds exactly the printers enumerated
            // below and the index i lines up with the items.
            プリンター名.Items.Clear(); //コンボボックスを初期化

            // Each installed printer name is added in the order the system returns the names. The
            // index of the matching entry is what ends up selected.
            foreach (string PrinterName in PrinterSettings.InstalledPrinters)
            {
                プリンター名.Items.Add(PrinterName);
                // A new PrintDocument starts with the system default printer, so its PrinterName
                // is the name to preselect.
                if (PrinterName.Equals(doc.PrinterSettings.PrinterName))
                {
                    // Setting SelectedIndex raises プリンター名_SelectedIndexChanged, which copies the
                    // default printer name into printDocument1. If no installed name matches,
                    // nothing is selected and printDocument1 keeps its own printer.
                    プリンター名.SelectedIndex = i;
                }
                // i is raised for every printer, whether it matched or not, so it always equals
                // the index of the next item to be added.
                i++;
            }
        }

        //Formの継承元であるContainerControlクラスのDispose(bool)をオーバーライドする。
        //このオーバーライドはコードから消さないようにするので、そのつもりで・・
        protected override void Dispose(bool disposing)
        {
            // Disposes only the components container. It holds the tooltip created in
            // InitializeComponent.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call releases the form's controls and window handle. It runs whether
            // disposing is true or false, after the components container has been handled.
            base.Dispose(disposing);
        }

        //************** プレビュー＆印刷処理 ****************
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // プレビュー倍率を設定
            printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;

            // 印刷するグラフィックスのオブジェクトを得る
            Graphics pr = e.Graphics;

            // Any exception while drawing a page is shown as a "no print data" message instead of
            // being passed on. That includes a point value that contains a digit but is not a
            // number, and an unknown template field. HasMorePages then keeps whatever value it had
            // before the failure.
            try
            {
                // 一頁より印刷 only has cases for pages 1 to 9. This test sends page 10 to 最終頁印刷
                // whenever 印刷枚数 is at most 10, which is the upper limit of the page spinners.
                if (印刷頁カウント < 印刷枚数)
                {
                    // Pages before the last page come here. Example for the range 3 to 5: page 3
                    // and page 4 take this branch, and page 5 goes to the else branch below.
                    一頁より印刷(e, pr);
                    // Setting this to true makes PrintDocument raise PrintPage again, and the next
                    // call draws the counter's next value.
                    e.HasMorePages = true;	        // 次の印刷ページあり
                }
                else
                {
                    // Reached when the counter equals 印刷枚数 or has passed it. With start and end
                    // both 4, the first call lands here, which gives a one-page job.
                    最終頁印刷(e, pr);
                    // False ends the job, so a preview that starts with the counter at 1 and 印刷枚数
                    // at 10 holds ten pages.
                    e.HasMorePages = false;	        // 次の印刷ページなし

                }
                // Raised before the template is printed and after the page has been drawn. Nothing
                // later on this page reads the counter.
                印刷頁カウント++;       //次の印刷のため
                // The template is printed after the dots and lines have been drawn straight onto
                // the page, and after all SetText calls. A SetText made after this call would not
                // appear on this page.
                printControl1.PrintPage(pr);
            }
            catch (Exception)
            {
                // Shown for each page whose drawing throws. Whatever was drawn before the failure
                // stays on that page. A failure inside 一頁より印刷 or 最終頁印刷 leaves the counter
                // unchanged, because the increment follows those calls.
                System.Windows.Forms.MessageBox.Show("印刷プレビュー処理における印刷データがありません。", "印刷エラーの通知",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Fills and draws a page that is followed by another page. Supports pages 1 to 9. A page
        /// number outside that range draws no points and fills no occupants or places, but the
        /// header, instrument names and trial notice are still set.
        /// </summary>
        public void 一頁より印刷(System.Drawing.Printing.PrintPageEventArgs e, Graphics pr)
        {
            // The template is opened again for every page, before any field is set, and its field
            // rectangles are read from it below.
            printControl1.OpenFile(fm001_メイン.fm001.照度グラフフルパス);
            // The page number field takes the counter as it stands, so a range print that starts
            // at 3 labels its first sheet 3, not 1.
            printControl1.SetText("表示ページ", 印刷頁カウント.ToString());
            //日付変更
            string s;
            // The first four characters are the year. The code expects the date text to have the
            // year first, the month in the next two characters after a separator, and the day in
            // the two characters after the next separator.
            s = fm001_メイン.fm001.dTP測定年月日.Text.Left(4);
            // The year field gets the first four characters of the date text as they stand, with
            // no trimming and no check.
            printControl1.SetText("測定年", s);
            // Only one character is read here. It decides whether the two-character month starts
            // with a zero.
            s = fm001_メイン.fm001.dTP測定年月日.Text.Mid(6, 1);
            // A leading zero in the month is dropped, so "04" prints as "4". Any other first digit
            // prints both characters.
            if (s == "0")
            {
                // The month has a leading zero, so only its second character is printed.
                s = fm001_メイン.fm001.dTP測定年月日.Text.Mid(7, 1);
                printControl1.SetText("測定月", s);
            }
            else
            {
                // The month has no leading zero, so both characters are printed, as for months 10
                // to 12.
                s = fm001_メイン.fm001.dTP測定年月日.Text.Mid(6, 2);
                printControl1.SetText("測定月", s);
            }
            s = fm001_メイン.fm001.dTP測定年月日.Text.Mid(9, 1);
            // The day gets the same leading-zero handling as the month.
            if (s == "0")
            {
                // The day has a leading zero, so only its second character is printed.
                s = fm001_メイン.fm001.dTP測定年月日.Text.Mid(10, 1);
                printControl1.SetText("測定日", s);
            }
            else
            {
                // Days 10 to 31 print both characters.
                s = fm001_メイン.fm001.dTP測定年月日.Text.Mid(9, 2);
                printControl1.SetText("測定日", s);
            }
            // Weekday and weather are copied exactly as the main form shows them, with no
            // reformatting.
            printControl1.SetText("曜日", fm001_メイン.fm001.概評_曜日.Text);
            printControl1.SetText("天候", fm001_メイン.fm001.概評_天候.Text);
            // Only f9 is used to draw below. The other fonts, the pens and the brush are created
            // again on every page.
            Font f5 = new Font("ＭＳ Ｐゴシック", 3);
            Font f7 = new Font("ＭＳ Ｐゴシック", 4);
            Font f9 = new Font("ＭＳ Ｐゴシック", 6);
            Font f11 = new Font("ＭＳ Ｐゴシック", 8);
            Font f12 = new Font("ＭＳ Ｐゴシック", 9);
            Font f14 = new Font("ＭＳ Ｐゴシック", 10);
            Font f16 = new Font("ＭＳ Ｐゴシック", 11);
            // Every dot on the page is drawn with this black brush and f9.
            Brush b = new SolidBrush(Color.Black);
            Pen p1 = new Pen(Color.Black, 0);		//細い
            Pen p2 = new Pen(Color.Black, (float)0.4);		//少し太い
            // Plot coordinates for each point, indexed by row. An entry stays 0 when that point
            // has no digit in its text. The joining loops use 0 to skip a pair.
            float[] X_Value = new float[24];			//照度X座標
            float[] Y_Value = new float[24];			//照度Y座標
            // The noise coordinates are kept apart from the illuminance ones, so the two curves
            // are joined independently and a gap in one does not break the other.
            float[] X_Value2 = new float[24];			//騒音X座標
            float[] Y_Value2 = new float[24];			//騒音Y座標

            // Moves each joining line 2 units to the right of the point's X, so that it runs
            // through the dot drawn at X - 3.
            int 左移動 = 2;
            //座標関連の基準値
            RectangleF PIC01 = printControl1.GetRectangle(pr, "照度1");					//照度1
            // PIC01 and PIC02 are read once per page. Their Y and Bottom give the vertical scale
            // for all 24 illuminance and noise points, while each row's own field below supplies
            // only the X position.
            RectangleF PIC02 = printControl1.GetRectangle(pr, "騒音1");					//騒音1
            // Each case reads the data arrays for its page number (照度1 for page 1, 照度2 for page 2,
            // and so on). The drawing inside each case is the same.
            switch (印刷頁カウント)
            {
                // Page 1, which reads 照度1, 騒音1, 在室人員1 and 測定場所1.
                case 1:
                    // Row i uses field 照度(i+1) and element i of the page's array, so element 0 is
                    // plotted in field 照度1 and element 23 in 照度24.
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // GetRectangle is called once per row. Only the X of this rectangle is
                        // used, to place the dot horizontally in that row's column.
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // A point is plotted only if its text contains at least one digit. Text
                        // with no digits, or with a digit but not a number, counts as no reading.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度1[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度1[i], out _))
                        {
                            // Illuminance is divided by 10 so that the 0..100 graph scale covers
                            // 0..1000 in the raw reading. Example: 750 becomes 75.
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度1[i]) / 10;  //10分の１すれば正しい。
                            // Readings above the top of the scale are pinned to the top edge, so
                            // they still show as a dot.
                            if (100 < j)
                            {
                                // The top of the first field stands for 100 on the scale. It is
                                // rounded to a whole unit like the in-range values, so a pinned
                                // dot and its line end meet exactly.
                                double GraphMAX = PIC01.Y;
                                // Convert.ToInt32 rounds halves to the nearest even number, so a
                                // top of 120.5 becomes 120 and a top of 121.5 becomes 122.
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                // The dot is drawn 3 units left and 4 units up from the computed
                                // point, so the glyph sits roughly centred on it.
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                // X is stored as the field's left edge. The joining loop adds 左移動
                                // to it when it draws the segment.
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                // Y grows downward, so a higher reading has to give a smaller Y.
                                // Example: with Y = 100 and Bottom = 300, a scaled value of 75
                                // gives 100 + 200 × 25 / 100 = 150.
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                // Rounded to a whole unit, so the dot and its line end meet at the
                                // same Y.
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                // Both ends of the range land in this branch. A scaled 100 gives
                                // PIC01.Y and a scaled 0 gives PIC01.Bottom, so a raw reading of
                                // exactly 1000 sits on the top edge, just as a pinned 1500 does.
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                // Negative readings are pinned to the bottom edge.
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                // Unlike the top case, the bottom edge is used without rounding,
                                // both for the dot and for the stored Y.
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        // Pairs are rows 0 and 1, rows 2 and 3, and so on, which gives at most 12
                        // segments. Row 1 is never joined to row 2. A zero in any of the four
                        // coordinates skips that segment.
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            // Pens.Black is a shared stock pen, so it is neither created nor
                            // disposed here, unlike p1 and p2.
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    // Noise is plotted the same way as illuminance. Its vertical scale comes from
                    // the "騒音1" rectangle and the reading is used without scaling, so 0..100 maps
                    // straight onto the axis. Example: 60 sits at 40% of the height down from the
                    // top.
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The noise fields 騒音1..騒音24 supply each noise point's X, the same way the
                        // illuminance fields do for illuminance.
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // The same digit test and TryParse test decide whether a noise point is
                        // drawn. Without a reading, X_Value2 and Y_Value2 stay 0 for that row, and
                        // its pair is not joined.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音1[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音1[i], out _))
                        {
                            // Noise is not divided by 10, unlike illuminance.
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音1[i]);
                            // Example: a noise reading of 105 is above the scale and is pinned to
                            // the top of the 騒音1 field.
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                // Example: with a noise field running from Y 400 to Bottom 500, a
                                // reading of 60 gives 400 + 100 × 40 / 100 = 440.
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                // Negative noise readings sit on the bottom of the noise scale, so
                                // they are still visible as a dot.
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    // Occupants and places are copied for all 24 rows, whether or not the row has
                    // a reading.
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // Row i goes to the fields 在室人員(i+1) and 測定場所(i+1). These are template
                        // text, so they appear only when printControl1.PrintPage runs after this
                        // method returns.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員1[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所1[i]);
                    }
                    break;
                // Page 2 uses the *2 arrays. The drawing is the same as for page 1.
                case 2:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The 24 row fields are the same on every page. Only the data arrays
                        // change with the page number.
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度2, the second set of readings, with the same digit test and
                        // TryParse test as page 1.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度2[i], out _))
                        {
                            // Scaled by a tenth, as on page 1. Example: a reading of 320 becomes
                            // 32, which puts the dot 68% of the field's height below its top.
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度2[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                // Example of the rounding: with Y 100 and Bottom 301, the value 32
                                // gives 100 + 201 × 68 / 100 = 236.68, which becomes 237.
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        // If row 0 has a reading and row 1 does not, this pair is skipped and row
                        // 0 shows as a lone dot with no line.
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音2 for the noise points of page 2.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音2[i], out _))
                        {
                            // Noise is used without scaling. A reading of 45 sits 55% of the
                            // field's height below its top.
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音2[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 2 come from 在室人員2 and 測定場所2.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員2[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所2[i]);
                    }
                    break;
                // Page 3 uses the *3 arrays.
                case 3:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度3. The digit test turns away texts such as a dash or an empty
                        // entry, and those rows keep 0 in both arrays.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度3[i], out _))
                        {
                            // double.TryParse in its default form accepts an exponent and group
                            // separators, so a text such as 1e3 arrives here as 1000 and scales to
                            // 100, the top of the range.
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度3[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                // A raw 0 scales to 0 and lands on PIC01.Bottom, exactly where the
                                // negative branch pins its dots.
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                // Example: a raw reading of -5 scales to -0.5 and is drawn here,
                                // on the bottom edge.
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        // The joining loop runs over 印刷可能行 / 2 pairs, which is 12 with 24 rows.
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音3 for the noise points of page 3.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音3[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音3[i]);
                            // Only values strictly above 100 are pinned. A value of exactly 100
                            // goes through the formula and gives the field's top.
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // Text from 在室人員3 and 測定場所3 is set even for rows with no reading, so a
                        // place name can print in a row without a dot.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員3[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所3[i]);
                    }
                    break;
                // Page 4 uses the *4 arrays.
                case 4:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度4 for the illuminance points of page 4.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度4[i], out _))
                        {
                            // Example: a reading of 85 becomes 8.5, which puts the dot 91.5% of
                            // the way down the illuminance field.
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度4[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                // Example: with Y 50 and Bottom 250, the value 8.5 gives 50 + 200
                                // × 91.5 / 100 = 233.
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        // A segment needs readings in both rows of a pair. The arrays are new for
                        // each call, so nothing from an earlier page fills a gap.
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音4 for the noise points of page 4.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音4[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音4[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                // Example: with a noise field from 400 to 500, a reading of 72.5
                                // gives 427.5, which rounds half to even and becomes 428.
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 4 come from 在室人員4 and 測定場所4.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員4[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所4[i]);
                    }
                    break;
                // Page 5 uses the *5 arrays.
                case 5:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度5 for the illuminance points of page 5.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度5[i], out _))
                        {
                            // Example: a text of 0.5 passes both tests and scales to 0.05. That is
                            // still inside the range, so the dot sits just above the bottom edge.
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度5[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                // Only negative scaled values reach this branch, because values
                                // above 100 and values from 0 to 100 are caught by the tests
                                // before it.
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音5 for the noise points of page 5.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音5[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音5[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                // Example: a noise reading of -3 is drawn here on the bottom edge,
                                // not left out.
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 5 come from 在室人員5 and 測定場所5.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員5[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所5[i]);
                    }
                    break;
                // Page 6 uses the *6 arrays.
                case 6:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度6 for the illuminance points of page 6.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度6[i], out _))
                        {
                            // Each reading is converted twice, once by TryParse for the test and
                            // again here. Both use the current culture, so they read the text the
                            // same way.
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度6[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        // There are at most twelve segments, from rows 0–1 to rows 22–23. An odd
                        // row is never the start of a segment.
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音6 for the noise points of page 6.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音6[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音6[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 6 come from 在室人員6 and 測定場所6.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員6[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所6[i]);
                    }
                    break;
                // Page 7 uses the *7 arrays.
                case 7:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度7 for the illuminance points of page 7.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度7[i], out _))
                        {
                            // Example: a reading of 2000 becomes 200, which is above the scale, so
                            // the dot is pinned to the top of PIC01.
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度7[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                // The pinned dot uses the same offsets of 3 to the left and 4 up
                                // as the in-range dots, so every dot lines up with its stored
                                // point.
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音7 for the noise points of page 7.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音7[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音7[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 7 come from 在室人員7 and 測定場所7.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員7[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所7[i]);
                    }
                    break;
                // Page 8 uses the *8 arrays.
                case 8:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度8 for the illuminance points of page 8.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度8[i], out _))
                        {
                            // Example: under a culture whose group separator is a comma, 1,500
                            // parses as 1500 and becomes 150, so the dot is pinned to the top.
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度8[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音8 for the noise points of page 8.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音8[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音8[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 8 come from 在室人員8 and 測定場所8.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員8[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所8[i]);
                    }
                    break;
                // Page 9 uses the *9 arrays. Page 10 is always the last page of a run, so only
                // 最終頁印刷 needs a case for it.
                case 9:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度9, the highest set that this method can draw.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度9[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度9[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音9 for the noise points of page 9.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音9[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音9[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 9 come from 在室人員9 and 測定場所9.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員9[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所9[i]);
                    }
                    break;
            }
            // The instrument names are the same on every page and are taken from the main form.
            printControl1.SetText("測定機器_照度", fm001_メイン.fm001.概評1_24.Text);
            printControl1.SetText("測定機器_騒音", fm001_メイン.fm001.概評1_26.Text);
            {
                // The trial notice is drawn unless both registration flags are "1". Either flag
                // missing is enough to mark every page.
                if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
                {
                    // The notice is placed 100 units to the right of the template's "ライセンス登録"
                    // field.
                    RectangleF PIC = printControl1.GetRectangle(pr, "ライセンス登録");						//ライセンス登録文字
                    // A 20-point font is created for the notice. The notice is drawn before
                    // printControl1.PrintPage runs in the caller, so the template is printed after
                    // it on the same page.
                    System.Drawing.Font f = new System.Drawing.Font("MS UI Gothic", 20);
                    pr.DrawString("試用モードでお使いです。", f, Brushes.Black, PIC.X + 100, PIC.Y);
                }
            }
        }

        /// <summary>
        /// Draws the last page of a run. It matches 一頁より印刷 but also has a case for page 10. A page
        /// number outside 1 to 10 gets only the header, instrument names and trial notice.
        /// </summary>
        public void 最終頁印刷(System.Drawing.Printing.PrintPageEventArgs e, Graphics pr)
        {
            // The template is reopened so the last page starts from it, as every other page does.
            printControl1.OpenFile(fm001_メイン.fm001.照度グラフフルパス);
            // As in 一頁より印刷, the page field shows the counter, which here is at least 印刷枚数.
            printControl1.SetText("表示ページ", 印刷頁カウント.ToString());
            //日付変更
            string s;
            // Same date layout as in 一頁より印刷: year first, then the month and day, each with a
            // leading zero dropped.
            s = fm001_メイン.fm001.dTP測定年月日.Text.Left(4);
            printControl1.SetText("測定年", s);
            s = fm001_メイン.fm001.dTP測定年月日.Text.Mid(6, 1);
            if (s == "0")
            {
                s = fm001_メイン.fm001.dTP測定年月日.Text.Mid(7, 1);
                printControl1.SetText("測定月", s);
            }
            else
            {
                s = fm001_メイン.fm001.dTP測定年月日.Text.Mid(6, 2);
                printControl1.SetText("測定月", s);
            }
            s = fm001_メイン.fm001.dTP測定年月日.Text.Mid(9, 1);
            if (s == "0")
            {
                s = fm001_メイン.fm001.dTP測定年月日.Text.Mid(10, 1);
                printControl1.SetText("測定日", s);
            }
            else
            {
                s = fm001_メイン.fm001.dTP測定年月日.Text.Mid(9, 2);
                printControl1.SetText("測定日", s);
            }
            // Weekday and weather come from the same main form fields as on every other page.
            printControl1.SetText("曜日", fm001_メイン.fm001.概評_曜日.Text);
            printControl1.SetText("天候", fm001_メイン.fm001.概評_天候.Text);
            Font f5 = new Font("ＭＳ Ｐゴシック", 3);
            Font f7 = new Font("ＭＳ Ｐゴシック", 4);
            // f9, at 6 points, draws every dot on this page, as it does in 一頁より印刷.
            Font f9 = new Font("ＭＳ Ｐゴシック", 6);
            Font f11 = new Font("ＭＳ Ｐゴシック", 8);
            Font f12 = new Font("ＭＳ Ｐゴシック", 9);
            Font f14 = new Font("ＭＳ Ｐゴシック", 10);
            Font f16 = new Font("ＭＳ Ｐゴシック", 11);
            Brush b = new SolidBrush(Color.Black);
            Pen p1 = new Pen(Color.Black, 0);		//細い
            Pen p2 = new Pen(Color.Black, (float)0.4);		//少し太い
            // The arrays start zeroed for this page. A row keeps 0 unless its reading is plotted,
            // and the joining loops rely on that.
            float[] X_Value = new float[24];			//照度X座標
            float[] Y_Value = new float[24];			//照度Y座標
            float[] X_Value2 = new float[24];			//騒音X座標
            float[] Y_Value2 = new float[24];			//騒音Y座標

            // Right shift of the joining lines, matching the dot offset, as in 一頁より印刷.
            int 左移動 = 2;
            //座標関連の基準値
            RectangleF PIC01 = printControl1.GetRectangle(pr, "照度1");					//照度1
            // The vertical scales for the whole page come from these two first fields, as they do
            // in 一頁より印刷.
            RectangleF PIC02 = printControl1.GetRectangle(pr, "騒音1");					//騒音1
            // The switch has cases 1 to 10, one more than 一頁より印刷, because every run ends here.
            switch (印刷頁カウント)
            {
                // Page 1 used as the last page. This is the path for a one-page print of page 1.
                case 1:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // Only the X of each row's field is used. The vertical scale stays the one
                        // taken from PIC01.
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度1. This case runs for a one-page print of page 1.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度1[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度1[i], out _))
                        {
                            // Illuminance divided by 10 for the 0..100 axis. Example: 1200 becomes
                            // 120 and is pinned to the top.
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度1[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                // Inverted scale. Example: Y = 100, Bottom = 300 and a value of 40
                                // gives 100 + 200 × 60 / 100 = 220.
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                // A negative scaled value pins the dot to the bottom edge of the
                                // illuminance field.
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        // Only pairs of points are joined, and a pair is skipped when either point
                        // has no reading.
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音1 for the noise points of page 1.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音1[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音1[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音1[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                // Example: a noise reading of exactly 100 gives PIC02.Y, the top
                                // of the scale, the same Y as a pinned reading.
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // Page 1's occupants and places fill rows 1 to 24 of the template.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員1[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所1[i]);
                    }
                    break;
                // Page 2 uses the *2 arrays.
                case 2:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度2 when page 2 is the last page of a run, for example in the
                        // range 1 to 2.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度2[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度2[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        // Segments join rows 0–1, rows 2–3 and so on, and any pair with a missing
                        // reading is skipped.
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音2 for the noise points of page 2.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音2[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音2[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音2[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 2 come from 在室人員2 and 測定場所2.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員2[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所2[i]);
                    }
                    break;
                // Page 3 uses the *3 arrays.
                case 3:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度3 for a run that ends at page 3.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度3[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度3[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                // Example: with Y 80 and Bottom 280, a scaled 50 lands at 180,
                                // halfway down the field.
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音3 for the noise points of page 3.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音3[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音3[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音3[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 3 come from 在室人員3 and 測定場所3.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員3[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所3[i]);
                    }
                    break;
                // Page 4 uses the *4 arrays.
                case 4:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度4 for a run that ends at page 4.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度4[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度4[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音
                        // Reads 騒音4 for the noise points of page 4.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音4[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音4[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音4[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                // Example: a noise reading of 0 gives PIC02.Bottom, the same Y
                                // that a negative reading gets.
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 4 come from 在室人員4 and 測定場所4.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員4[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所4[i]);
                    }
                    break;
                // Page 5 uses the *5 arrays.
                case 5:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度5 for a run that ends at page 5.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度5[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度5[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音5 for the noise points of page 5.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音5[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音5[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音5[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 5 come from 在室人員5 and 測定場所5.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員5[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所5[i]);
                    }
                    break;
                // Page 6 uses the *6 arrays.
                case 6:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度6 for a run that ends at page 6.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度6[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度6[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音6 for the noise points of page 6.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音6[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音6[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音6[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 6 come from 在室人員6 and 測定場所6.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員6[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所6[i]);
                    }
                    break;
                // Page 7 uses the *7 arrays.
                case 7:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度7 for a run that ends at page 7.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度7[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度7[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音7 for the noise points of page 7.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音7[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音7[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音7[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 7 come from 在室人員7 and 測定場所7.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員7[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所7[i]);
                    }
                    break;
                // Page 8 uses the *8 arrays.
                case 8:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度8 for a run that ends at page 8.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度8[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度8[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音8 for the noise points of page 8.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音8[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音8[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音8[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 8 come from 在室人員8 and 測定場所8.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員8[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所8[i]);
                    }
                    break;
                // Page 9 uses the *9 arrays.
                case 9:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度9 for a run that ends at page 9.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度9[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度9[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音1
                        // Reads 騒音9 for the noise points of page 9.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音9[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音9[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音9[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 9 come from 在室人員9 and 測定場所9.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員9[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所9[i]);
                    }
                    break;
                // Page 10 is handled only here. Counts stop at 10 because the page spinners have a
                // maximum of 10.
                case 10:
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC04 = printControl1.GetRectangle(pr, "照度" + (i + 1));	//照度1
                        // Reads 照度10, the tenth set. Only this method reads it.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.照度10[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.照度10[i], out _))
                        {
                            // Example: a reading of 640 becomes 64, which puts the dot 36% of the
                            // field's height below its top.
                            Double j = Convert.ToDouble(fm001_メイン.fm001.照度10[i]) / 10;  //10分の１すれば正しい。
                            if (100 < j)
                            {
                                double GraphMAX = PIC01.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC04.X - 3, GraphMAX1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC01.Y + (PIC01.Bottom - PIC01.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC04.X - 3, S1 - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC04.X - 3, PIC01.Bottom - 4);
                                X_Value[i] = PIC04.X;
                                Y_Value[i] = PIC01.Bottom;
                            }
                        }
                    }
                    ////照度を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value[2 * i] != 0 && Y_Value[2 * i] != 0 && X_Value[2 * i + 1] != 0 && Y_Value[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value[2 * i] + 左移動, Y_Value[2 * i], X_Value[2 * i + 1] + 左移動, Y_Value[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        RectangleF PIC05 = printControl1.GetRectangle(pr, "騒音" + (i + 1));	//騒音
                        // Reads 騒音10, the tenth set of noise readings.
                        if (System.Text.RegularExpressions.Regex.Match(fm001_メイン.fm001.騒音10[i], @"\d").Success && double.TryParse(fm001_メイン.fm001.騒音10[i], out _))
                        {
                            Double j = Convert.ToDouble(fm001_メイン.fm001.騒音10[i]);
                            if (100 < j)
                            {
                                double GraphMAX = PIC02.Y;
                                int GraphMAX1 = Convert.ToInt32(GraphMAX);
                                pr.DrawString("●", f9, b, PIC05.X - 3, GraphMAX1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = GraphMAX1;
                            }
                            else if (0 <= j && j <= 100)
                            {
                                double S = PIC02.Y + (PIC02.Bottom - PIC02.Y) * (100 - j) / 100;  //「100」-「??」で座標
                                int S1 = Convert.ToInt32(S);                        //逆向きでプロット
                                pr.DrawString("●", f9, b, PIC05.X - 3, S1 - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = S1;
                            }
                            else
                            {
                                pr.DrawString("●", f9, b, PIC05.X - 3, PIC02.Bottom - 4);
                                X_Value2[i] = PIC05.X;
                                Y_Value2[i] = PIC02.Bottom;
                            }
                        }
                    }
                    ////騒音を結ぶFor
                    for (int i = 0; i < 印刷可能行 / 2; i++)
                    {
                        if (X_Value2[2 * i] != 0 && Y_Value2[2 * i] != 0 && X_Value2[2 * i + 1] != 0 && Y_Value2[2 * i + 1] != 0)
                        {
                            pr.DrawLine(Pens.Black, X_Value2[2 * i] + 左移動, Y_Value2[2 * i], X_Value2[2 * i + 1] + 左移動, Y_Value2[2 * i + 1]);
                        }
                    }
                    for (int i = 0; i < 印刷可能行; i++)
                    {
                        // The occupants and places for page 10 come from 在室人員10 and 測定場所10.
                        printControl1.SetText("在室人員" + (i + 1), fm001_メイン.fm001.在室人員10[i]);
                        printControl1.SetText("測定場所" + (i + 1), fm001_メイン.fm001.測定場所10[i]);
                    }
                    break;
            }
            // The instrument names for the last page come from the same main form fields as on the
            // other pages.
            printControl1.SetText("測定機器_照度", fm001_メイン.fm001.概評1_24.Text);
            printControl1.SetText("測定機器_騒音", fm001_メイン.fm001.概評1_26.Text);
            {
                // The same trial check as on the other pages, so the last page carries the notice
                // too.
                if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
                {
                    RectangleF PIC = printControl1.GetRectangle(pr, "ライセンス登録");						//ライセンス登録文字
                    // The notice uses the same font and the same offset from the "ライセンス登録" field
                    // as on the earlier pages.
                    System.Drawing.Font f = new System.Drawing.Font("MS UI Gothic", 20);
                    pr.DrawString("試用モードでお使いです。", f, Brushes.Black, PIC.X + 100, PIC.Y);
                }
            }
        }

        //**** プレビュー印刷ボタン ****
        private void プレビュー印刷_Click(object sender, EventArgs e)
        {
            // Prints the page shown in the page spinner once for each copy. A failure in any copy
            // stops the remaining copies and shows one message.
            try
            {
                // Each copy is a separate Print job. The count is read as Int16, and its spinner
                // minimum of 1 means at least one job is sent.
                for (int i = 0; i < Convert.ToInt16(印刷部数.Text); i++)
                {
                    // The start and the end are both set to the shown page, so PrintPage takes the
                    // last-page branch at once and the job has exactly one page.
                    印刷頁カウント = Convert.ToInt32(表示ページ.Text);
                    // Example: with the spinner on 4, both fields become 4, PrintPage draws page 4
                    // through 最終頁印刷, and the counter ends at 5.
                    印刷枚数 = Convert.ToInt32(表示ページ.Text);
                    printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                    // Print runs the whole job before it returns, so each copy is finished before
                    // the loop test reads the copy count again.
                    printDocument1.Print();
                }
            }
            catch (Exception)
            {
                // Exceptions inside the page drawing are caught in printDocument1_PrintPage. This
                // message covers failures outside it, such as parsing the spinner texts, the zoom
                // conversion at the top of that handler, or the Print call itself.
                System.Windows.Forms.MessageBox.Show("照度・騒音グラフの印刷処理でエラーが発生しました。", "エラー！",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }
        //プリンター選択
        private void プリンター名_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only printDocument1 follows the chosen printer. The preview control is bound to that
            // same document.
            printDocument1.PrinterSettings.PrinterName = プリンター名.Text;
        }

        /// <summary>
        /// Prints the range from the start page to the end page once for each copy. The start and
        /// end are set again before every copy because PrintPage leaves the counter past the end.
        /// </summary>
        private void 指定ページ印刷_Click(object sender, EventArgs e)
        {
            // The copy loop works as in プレビュー印刷_Click, but each copy is one job that holds the
            // whole range.
            try
            {
                // Example: start 2, end 4 and 3 copies give three jobs, each with pages 2, 3 and
                // 4.
                for (int i = 0; i < Convert.ToInt16(印刷部数.Text); i++)
                {
                    // The click handlers on the two range spinners keep start ≤ end. If start were
                    // still greater, the first page would take the last-page branch and only that
                    // single page would print.
                    印刷頁カウント = Convert.ToInt32(開始頁.Text);
                    // With start 2 and end 4, pages 2 and 3 take the 一頁より印刷 branch and page 4
                    // takes the last-page branch.
                    印刷枚数 = Convert.ToInt32(終了頁.Text);
                    printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                    // The job goes to the printer named in printDocument1.PrinterSettings, which
                    // プリンター名 sets.
                    printDocument1.Print();
                }
            }
            catch (Exception)
            {
                // Shown once, and any copies not yet printed are skipped, because the catch sits
                // outside the copy loop.
                System.Windows.Forms.MessageBox.Show("照度・騒音グラフの連続印刷処理でエラーが発生しました。", "エラー！",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }

        /// <summary>
        /// Moves the preview to the chosen page. StartPage counts from zero, so page 1 becomes 0.
        /// </summary>
        private void 表示ページ_Click(object sender, EventArgs e)
        {
            try
            {
                printPreviewControl1.StartPage = Convert.ToInt32(表示ページ.Text) - 1;
                // Focus goes to the text box placed under the spinner, so the spinner loses focus.
                // A page number that cannot be used is ignored without any message.
                表示ページ裏.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on Click only, so a zoom typed with the keyboard takes effect at the next click or
        /// when PrintPage next runs.
        /// </summary>
        private void プレビュー倍率_Click(object sender, EventArgs e)
        {
            // Applies the zoom at once. PrintPage sets it again when pages render.
            printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;
            // Moves focus off the zoom spinner onto the hidden text box, as 表示ページ_Click does for
            // the page spinner.
            表示ページ裏.Focus();
        }

        /// <summary>
        /// Keeps the range ordered from the start side. Raising the start above the end pulls the
        /// end up to match. Example: start 5 with end 3 makes end 5.
        /// </summary>
        private void 開始頁_Click(object sender, EventArgs e)
        {
            // Both texts are parsed as whole numbers. The spinners keep the default of no decimal
            // places, so their text is a plain integer.
            if (Convert.ToInt32(終了頁.Text) < Convert.ToInt32(開始頁.Text))
            {
                終了頁.Text = 開始頁.Text;
            }
        }

        /// <summary>
        /// Keeps the range ordered from the end side. Lowering the end below the start pulls the
        /// start down to match. Example: end 2 with start 4 makes start 2.
        /// </summary>
        private void 終了頁_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(終了頁.Text) < Convert.ToInt32(開始頁.Text))
            {
                開始頁.Text = 終了頁.Text;
            }
        }

        /// <summary>
        /// Builds and places the controls and wires the handlers: Load, both PrintPage handlers,
        /// the two print buttons, the printer list, and Click on the page, zoom and range spinners.
        /// 開始頁 and 終了頁 get a range of 1 to 10 here, while 表示ページ and プレビュー倍率 keep their default
        /// limits until Load sets them. The form opens maximized, and 表示ページ裏 is placed almost
        /// exactly under 表示ページ.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm068_照度グラフ印刷));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.印刷部数 = new System.Windows.Forms.NumericUpDown();
            this.表示ページ = new System.Windows.Forms.NumericUpDown();
            this.プレビュー印刷 = new System.Windows.Forms.Button();
            this.終了頁 = new System.Windows.Forms.NumericUpDown();
            this.指定ページ印刷 = new System.Windows.Forms.Button();
            this.開始頁 = new System.Windows.Forms.NumericUpDown();
            this.プレビュー倍率 = new System.Windows.Forms.NumericUpDown();
            this.プリンター名 = new System.Windows.Forms.ComboBox();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ページ数 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.表示ページ裏 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.printControl1 = new Musashi.RprtNET.PrintControl();
            this.printControl2 = new Musashi.RprtNET.PrintControl();
            ((System.ComponentModel.ISupportInitialize)(this.印刷部数)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.表示ページ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.終了頁)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.開始頁)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.プレビュー倍率)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // 印刷部数
            // 
            this.印刷部数.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.印刷部数.Location = new System.Drawing.Point(907, 22);
            this.印刷部数.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.印刷部数.Name = "印刷部数";
            this.印刷部数.Size = new System.Drawing.Size(50, 22);
            this.印刷部数.TabIndex = 266;
            this.印刷部数.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.印刷部数, "印刷する部数を指定します");
            this.印刷部数.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // 表示ページ
            // 
            this.表示ページ.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.表示ページ.Location = new System.Drawing.Point(133, 16);
            this.表示ページ.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.表示ページ.Name = "表示ページ";
            this.表示ページ.Size = new System.Drawing.Size(41, 22);
            this.表示ページ.TabIndex = 92;
            this.表示ページ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.表示ページ, "印刷プレビューページを指定します");
            this.表示ページ.Value = new decimal(new int[] { 1, 0, 0, 0 });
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
            // 終了頁
            // 
            this.終了頁.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.終了頁.Location = new System.Drawing.Point(258, 16);
            this.終了頁.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.終了頁.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.終了頁.Name = "終了頁";
            this.終了頁.Size = new System.Drawing.Size(41, 22);
            this.終了頁.TabIndex = 97;
            this.終了頁.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.終了頁, "終了ページを指定します");
            this.終了頁.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.終了頁.Click += new System.EventHandler(this.終了頁_Click);
            // 
            // 指定ページ印刷
            // 
            this.指定ページ印刷.BackColor = System.Drawing.Color.White;
            this.指定ページ印刷.ForeColor = System.Drawing.Color.Black;
            this.指定ページ印刷.Location = new System.Drawing.Point(16, 15);
            this.指定ページ印刷.Name = "指定ページ印刷";
            this.指定ページ印刷.Size = new System.Drawing.Size(45, 23);
            this.指定ページ印刷.TabIndex = 85;
            this.指定ページ印刷.Text = "印刷";
            this.toolTip1.SetToolTip(this.指定ページ印刷, "連続したページをプリンターに印刷します");
            this.指定ページ印刷.UseVisualStyleBackColor = false;
            this.指定ページ印刷.Click += new System.EventHandler(this.指定ページ印刷_Click);
            // 
            // 開始頁
            // 
            this.開始頁.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.開始頁.Location = new System.Drawing.Point(132, 16);
            this.開始頁.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.開始頁.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.開始頁.Name = "開始頁";
            this.開始頁.Size = new System.Drawing.Size(41, 22);
            this.開始頁.TabIndex = 92;
            this.開始頁.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.開始頁, "開始ページを指定します");
            this.開始頁.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.開始頁.Click += new System.EventHandler(this.開始頁_Click);
            // 
            // プレビュー倍率
            // 
            this.プレビュー倍率.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.プレビュー倍率.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.プレビュー倍率.Location = new System.Drawing.Point(1047, 22);
            this.プレビュー倍率.Name = "プレビュー倍率";
            this.プレビュー倍率.Size = new System.Drawing.Size(50, 22);
            this.プレビュー倍率.TabIndex = 260;
            this.プレビュー倍率.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.プレビュー倍率, "プレビュー倍率を変更します");
            this.プレビュー倍率.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.プレビュー倍率.Click += new System.EventHandler(this.プレビュー倍率_Click);
            // 
            // プリンター名
            // 
            this.プリンター名.BackColor = System.Drawing.SystemColors.Window;
            this.プリンター名.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.プリンター名.FormattingEnabled = true;
            this.プリンター名.Location = new System.Drawing.Point(15, 21);
            this.プリンター名.Name = "プリンター名";
            this.プリンター名.Size = new System.Drawing.Size(200, 20);
            this.プリンター名.TabIndex = 257;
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
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label8.Location = new System.Drawing.Point(906, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 265;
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
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.groupBox1.Location = new System.Drawing.Point(237, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 42);
            this.groupBox1.TabIndex = 262;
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.終了頁);
            this.groupBox2.Controls.Add(this.指定ページ印刷);
            this.groupBox2.Controls.Add(this.開始頁);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.groupBox2.Location = new System.Drawing.Point(544, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(307, 42);
            this.groupBox2.TabIndex = 264;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "指定ページ印刷";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(71, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 93;
            this.label6.Text = "開始ページ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(177, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 12);
            this.label7.TabIndex = 98;
            this.label7.Text = "～\u3000終了ページ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(31, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 12);
            this.label5.TabIndex = 263;
            this.label5.Text = "印刷プリンター";
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.printPreviewControl1.Location = new System.Drawing.Point(12, 53);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(1160, 503);
            this.printPreviewControl1.TabIndex = 261;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1097, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 259;
            this.label3.Text = "％";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(1036, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 12);
            this.label2.TabIndex = 258;
            this.label2.Text = "プレビュー倍率";
            // 
            // fm068_照度グラフ印刷
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 570);
            this.Controls.Add(this.印刷部数);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.プレビュー倍率);
            this.Controls.Add(this.プリンター名);
            this.Controls.Add(this.printPreviewControl1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "fm068_照度グラフ印刷";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "照度・騒音グラフ印刷プレビュー画面";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.fm068_照度グラフ印刷_Load);
            ((System.ComponentModel.ISupportInitialize)(this.印刷部数)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.表示ページ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.終了頁)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.開始頁)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.プレビュー倍率)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
