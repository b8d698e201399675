/*
 * Copies every row of the building registration screen into five parallel string arrays when the
 * form loads. It then fills a report template with them page by page through PrintControl, setting
 * the numbered row fields, the page number, the print time and the trial-mode marks.
 * printDocument1 drives the on-screen preview and range printing, and walks pages using the shared
 * counters 印刷頁カウント and 印刷枚数. printDocument2 prints only the page selected for preview, as one job
 * per copy. The button handlers must set those counters before calling Print, because the page
 * handlers read the fields rather than anything in their event arguments.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Drawing.Printing;
using Musashi.RprtNET;


namespace 空気環境測定管理ソフト
{
    /// <summary>
    /// Print screen for the building register. It lays out 27 rows per A4 landscape page from a
    /// report template, with a preview, a single-page print and a page-range print.
    /// </summary>
    public class fm102_建築物登録印刷 : Form
    {
        /// <summary>
        /// The 1-based number of the page the next PrintPage call fills. Buttons set it before each
        /// job, printDocument1_PrintPage advances it, and printDocument2_PrintPage only reads it.
        /// </summary>
        private int 印刷頁カウント = 1;
        /// <summary>
        /// The row count taken from the registration screen. Range printing may raise it for the
        /// length of one Print call.
        /// </summary>
        private int 印刷全行数 = 1;
        /// <summary>
        /// The page count after Load. printDocument1 stops at this page, which is why range
        /// printing overwrites it with the chosen end page.
        /// </summary>
        private int 印刷枚数 = 1;
        /// <summary>
        /// Each column holds at most 100000 rows. Any index above that throws inside the try block
        /// and shows the error message.
        /// </summary>
        private string[] 依頼者 = new string[100000];
        private string[] 建築物名称 = new string[100000];
        private string[] 所在地 = new string[100000];
        private string[] 用途 = new string[100000];
        private string[] 管理責任者 = new string[100000];

        /// <summary>
        /// The page loops write slots 0 to 26 into fields suffixed _1 to _27, so this value and the
        /// template's field names must agree.
        /// </summary>
        private const int 一頁行数 = 27;

        /// <summary>
        /// Read again on every page, so pages of one job can show different minutes if the job
        /// crosses a minute boundary.
        /// </summary>
        private DateTime dTime;

        private IContainer components;
        private PrintPreviewDialog printPreviewDialog1;
        private ToolTip toolTip1;
        private PrintDocument printDocument1;
        private PrintDocument printDocument2;
        /// <summary>
        /// printControl1 is filled and drawn by printDocument1's page handler, and printControl2 by
        /// printDocument2's. Because of this, a single-page print does not touch the preview's
        /// template state.
        /// </summary>
        private PrintControl printControl1;
        private PrintControl printControl2;
        private NumericUpDown 印刷部数;
        private Label label8;
        private GroupBox groupBox1;
        private Label ページ数;
        private Label label1;
        private NumericUpDown 表示ページ;
        private Label label4;
        private Button プレビュー印刷;
        /// <summary>
        /// Receives the focus after the page and zoom handlers apply a new value.
        /// </summary>
        private TextBox 表示ページ裏;
        private GroupBox groupBox2;
        private NumericUpDown 終了頁;
        private Button 指定ページ印刷;
        private NumericUpDown 開始頁;
        private Label label6;
        private Label label7;
        private NumericUpDown プレビュー倍率;
        private Label label3;
        private Label label2;
        private Label label5;
        private ComboBox プリンター名;
        private PrintPreviewControl printPreviewControl1;

        // プリンター選択ダイアログボックスのバイナリ構造体用のAPI定数（プロパティ表示-PROPERTY）
        private const int DM_OUT_BUFFER = 2;
        /// <summary>
        /// Flag values for the fMode argument of the Windows DocumentProperties call declared
        /// below.
        /// </summary>
        private const int DM_PROMPT = 4;
        private const int DM_IN_PROMPT = 4;
        private const int DM_IN_BUFFER = 8;

        // プリンター選択ダイアログボックスのバイナリ構造体用のAPI構造体&関数
        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        /// <summary>
        /// Releases a handle returned by OpenPrinter. Each successful OpenPrinter call needs a
        /// matching ClosePrinter.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        /// <summary>
        /// Windows call that reads, or prompts for, a printer's DEVMODE settings. Called with fMode
        /// 0, it returns the buffer size the settings need.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        private static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

        public fm102_建築物登録印刷()
        {
            // Creates the controls and wires every event handler, including Load, so it must run
            // before the form is shown.
            InitializeComponent();
        }

        private void fm102_建築物登録印刷_Load(object sender, EventArgs e)
        {
            // Sizes the form to the primary screen's work area, leaving out the taskbar.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            // On work areas shorter than 850 pixels the preview starts at 80 % instead of 100 %.
            if (this.Height < 850)
            {
                プレビュー倍率.Text = "80";
            }

            try
            {
                表示ページ.Minimum = 1;
                // 印刷枚数 is still its initial 1 here. The real maximum is set below, after the rows
                // have been counted.
                表示ページ.Maximum = 印刷枚数;
                表示ページ.Increment = 1;
                // Zoom runs from 60 to 200 % in steps of 10. The designer sets the start value to
                // 100.
                プレビュー倍率.Minimum = 60;
                プレビュー倍率.Maximum = 200;
                プレビュー倍率.Increment = 10;

                // Shows a wait cursor while the copy loop runs, because each 行移動 call updates the
                // registration screen.
                Cursor.Current = Cursors.WaitCursor;
                印刷全行数 = fm100_建築物登録.fm100.全行数;

                // Rows are read by moving the registration screen's current row to each index and
                // copying its five text boxes. Afterwards the current row is set back to 0.
                for (int 印刷カウント = 0; 印刷カウント < fm100_建築物登録.fm100.全行数; 印刷カウント++)
                {
                    // Moving the row changes what the registration screen shows, and the five text
                    // boxes are read only after the move.
                    fm100_建築物登録.fm100.行移動(印刷カウント);
                    依頼者[印刷カウント] = fm100_建築物登録.fm100.建築物テキスト_1.Text;
                    建築物名称[印刷カウント] = fm100_建築物登録.fm100.建築物テキスト_2.Text;
                    所在地[印刷カウント] = fm100_建築物登録.fm100.建築物テキスト_3.Text;
                    用途[印刷カウント] = fm100_建築物登録.fm100.建築物テキスト_4.Text;
                    管理責任者[印刷カウント] = fm100_建築物登録.fm100.建築物テキスト_5.Text;
                }
                // Always returns to row 0, whichever row was current before printing began.
                fm100_建築物登録.fm100.行移動(0);
                Cursor.Current = Cursors.Default;

                // The percentage is converted to the control's zoom factor: 80 gives 0.8.
                printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / (double)100;

                // 残数 is reduced to a 0-or-1 flag here, not kept as a row count.
                int 残数 = 印刷全行数 % 一頁行数;
                if (残数 != 0)
                {
                    残数 = 1;
                }
                // Page count rounds up to whole pages: 55 rows give 55 / 27 = 2 full pages plus 1
                // for the remainder, so 3 pages; 54 rows give exactly 2.
                印刷枚数 = (印刷全行数 / 一頁行数) + 残数;
                表示ページ.Maximum = 印刷枚数;
                開始頁.Maximum = 印刷枚数;
                終了頁.Maximum = 印刷枚数;
                ページ数.Text = Convert.ToString(印刷枚数);
                // Assigning the document makes the preview render by running
                // printDocument1_PrintPage, starting at the current 印刷頁カウント, which is 1.
                printPreviewControl1.Document = printDocument1;
                printDocument1.DefaultPageSettings.Landscape = true;

                // These settings still name the default printer, because the printer list below
                // has not been filled yet.
                PrinterSettings printerSettings = printDocument1.PrinterSettings;

                // Each A4 entry in the list overwrites the last one, so the last A4 size reported
                // wins. If the printer reports no A4 size, its default paper stays.
                foreach (PaperSize ps in printerSettings.PaperSizes)
                {
                    // Matches on the paper kind, so an A4 entry counts whatever display name the
                    // driver gives it.
                    if (ps.Kind == PaperKind.A4)
                    {
                        printDocument1.DefaultPageSettings.PaperSize = ps;
                    }
                }

                // printDocument2 gets the same landscape and A4 setup, so single-page prints match
                // the preview.
                printDocument2.DefaultPageSettings.Landscape = true;

                PrinterSettings printerSettings2 = printDocument2.PrinterSettings;

                foreach (PaperSize ps in printerSettings2.PaperSizes)
                {
                    if (ps.Kind == PaperKind.A4)
                    {
                        printDocument2.DefaultPageSettings.PaperSize = ps;
                    }
                }

                //プリンター名変更
                PrintDocument pd = new PrintDocument();
                // pd is created only to read the default printer's name. The counter follows the
                // list index, so a match can select the right entry.
                int プリンターカウント = 0;

                // The list is rebuilt from the installed printers each time this runs.
                プリンター名.Items.Clear();

                foreach (string sPrinterName in PrinterSettings.InstalledPrinters)
                {
                    プリンター名.Items.Add(sPrinterName);
                    // An exact string comparison. If no installed name matches, nothing is
                    // selected and both documents keep their current printer.
                    if (sPrinterName.Equals(pd.PrinterSettings.PrinterName))
                    {
                        // SelectedIndex is set while items are still being added. This already
                        // raises SelectedIndexChanged and passes the default printer to
                        // printDocument2.
                        プリンター名.SelectedIndex = プリンターカウント;
                    }
                    プリンターカウント++;
                }
            }
            catch (Exception)
            {
                // Steps after the failing one are skipped, so page maximums, paper size or printer
                // selection may keep their earlier values.
                MessageBox.Show("印刷データの読込み処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Preview and range printing draw one page per call. 印刷頁カウント selects the page, and
        /// HasMorePages stays true until the count reaches 印刷枚数.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Either the preview surface or the printer page, depending on who runs
            // printDocument1.
            Graphics g = e.Graphics;

            try
            {
                //一頁より印刷
                if (印刷頁カウント < 印刷枚数)
                {
                    // Pages numbered below 印刷枚数 always fill all 27 slots.
                    一頁より印刷(e, g);
                    e.HasMorePages = true;
                }
                else
                {
                    //最終頁印刷
                    最終頁印刷(e, g);
                    // The page whose number equals 印刷枚数 ends the job. A counter already past 印刷枚数
                    // also lands here and ends the job.
                    e.HasMorePages = false;
                }

                // The counter moves on before printControl1 draws. The fields for this page are
                // already set, so the draw uses the page just filled.
                印刷頁カウント++;

                printControl1.PrintPage(g);

            }
            catch (Exception)
            {
                // If the exception happens before HasMorePages is set, it stays false and the job
                // ends after this page.
                MessageBox.Show("印刷プレビュー処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills all 27 row slots of page 印刷頁カウント into printControl1 but draws nothing. The caller
        /// draws afterwards with printControl1.PrintPage.
        /// </summary>
        public void 一頁より印刷(System.Drawing.Printing.PrintPageEventArgs e, Graphics pr)
        {
            // The report layout file is opened again for every page, before any field is set.
            printControl1.OpenFile(fm001_メイン.fm001.建築物リスト一覧フルパス);
            // The printed page number is the counter itself, so page 1 shows 1.
            printControl1.SetText("頁番号", Convert.ToString(印刷頁カウント));
            dTime = DateTime.Now;

            string ss1, ss2, ss3, ss4, ss5;
            int 印刷カウント;

            // Each part is zero-padded, so the time prints as yyyy/MM/dd  HH:mm. A 9 o'clock hour
            // appears as 09.
            ss1 = dTime.Year.ToString().PadLeft(4, '0');
            ss2 = dTime.Month.ToString().PadLeft(2, '0');
            ss3 = dTime.Day.ToString().PadLeft(2, '0');
            ss4 = dTime.Hour.ToString().PadLeft(2, '0');
            ss5 = dTime.Minute.ToString().PadLeft(2, '0');

            printControl1.SetText("印刷時刻", ss1 + "/" + ss2 + "/" + ss3 + "  " + ss4 + ":" + ss5);

            // Field names use the 1-based slot number, so slot 0 fills 依頼者_1 and slot 26 fills
            // 依頼者_27.
            for (印刷カウント = 0; 印刷カウント < 一頁行数; 印刷カウント++)
            {
                // The row index is (page - 1) * 27 + slot. Page 2, slot 0 reads row 27.
                printControl1.SetText("依頼者_" + (印刷カウント + 1).ToString(), 依頼者[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                printControl1.SetText("建築物名称_" + (印刷カウント + 1).ToString(), 建築物名称[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                printControl1.SetText("所在地_" + (印刷カウント + 1).ToString(), 所在地[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                printControl1.SetText("用途_" + (印刷カウント + 1).ToString(), 用途[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                printControl1.SetText("管理責任者_" + (印刷カウント + 1).ToString(), 管理責任者[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
            }

            // The trial mark is printed unless both registration flags equal "1".
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                printControl1.SetText("試用版", "（　試　用　版　）");
                printControl1.SetText("ライセンス登録", "試用モードでお使いです。");
            }

            // The title field is set on every page, after the rows and the trial marks.
            printControl1.SetText("リスト", "建築物リスト表");
        }

        /// <summary>
        /// Same as 一頁より印刷, except that only the rows left over for the last page are filled. Slots
        /// beyond them are not set on this page.
        /// </summary>
        public void 最終頁印刷(System.Drawing.Printing.PrintPageEventArgs e, Graphics pr)
        {
            printControl1.OpenFile(fm001_メイン.fm001.建築物リスト一覧フルパス);
            printControl1.SetText("頁番号", Convert.ToString(印刷頁カウント));
            dTime = DateTime.Now;

            string ss1, ss2, ss3, ss4, ss5;
            int 残数, 印刷カウント;
            ss1 = dTime.Year.ToString().PadLeft(4, '0');
            ss2 = dTime.Month.ToString().PadLeft(2, '0');
            ss3 = dTime.Day.ToString().PadLeft(2, '0');
            ss4 = dTime.Hour.ToString().PadLeft(2, '0');
            ss5 = dTime.Minute.ToString().PadLeft(2, '0');

            printControl1.SetText("印刷時刻", ss1 + "/" + ss2 + "/" + ss3 + "  " + ss4 + ":" + ss5);

            // Rows on the last page. 55 rows leave 55 % 27 = 1. A remainder of 0 means the last
            // page is full, so 54 rows put 27 rows on page 2.
            残数 = 印刷全行数 % 一頁行数;
            if (残数 == 0)
            {
                残数 = 一頁行数;
            }

            // With 55 rows on page 3, the loop runs once and slot 0 reads row (3 - 1) * 27 + 0 =
            // 54, the last row.
            for (印刷カウント = 0; 印刷カウント < 残数; 印刷カウント++)
            {
                printControl1.SetText("依頼者_" + (印刷カウント + 1).ToString(), 依頼者[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                printControl1.SetText("建築物名称_" + (印刷カウント + 1).ToString(), 建築物名称[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                printControl1.SetText("所在地_" + (印刷カウント + 1).ToString(), 所在地[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                printControl1.SetText("用途_" + (印刷カウント + 1).ToString(), 用途[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                printControl1.SetText("管理責任者_" + (印刷カウント + 1).ToString(), 管理責任者[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
            }
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                printControl1.SetText("試用版", "（　試　用　版　）");
                printControl1.SetText("ライセンス登録", "試用モードでお使いです。");
            }

            printControl1.SetText("リスト", "建築物リスト表");
        }

        /// <summary>
        /// Also fires during Load, when the default printer is selected while the list is being
        /// filled.
        /// </summary>
        private void プリンター名_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both printDocument2 and printDocument1, used by range printing and the preview,
            // follow the chosen printer.
            printDocument2.PrinterSettings.PrinterName = プリンター名.Text;
            printDocument1.PrinterSettings.PrinterName = プリンター名.Text;
        }

        /// <summary>
        /// Prints the page shown in the preview 印刷部数 times, each copy as its own one-page job
        /// through printDocument2.
        /// </summary>
        private void プレビュー印刷_Click(object sender, EventArgs e)
        {
            try
            {
                // The copy count is parsed from the control's text on every pass. The designer
                // sets its minimum to 1.
                for (int 印刷カウント = 0; 印刷カウント < Convert.ToInt16(印刷部数.Text); 印刷カウント++)
                {
                    // The page number is reset before each copy. Otherwise the second copy would
                    // continue from the page after the first.
                    印刷頁カウント = Convert.ToInt32(表示ページ.Text);
                    // printDocument2_PrintPage always sets HasMorePages to false, so each Print
                    // call produces exactly one page.
                    printDocument2.Print();
                }
            }
            catch (Exception)
            {
                // A failure on one copy ends the loop, so later copies are not printed.
                MessageBox.Show("リスト一覧の印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void 指定ページ印刷_Click(object sender, EventArgs e)
        {
            try
            {
                // The real page count is worked out again from the rows, because 印刷枚数 may still
                // hold the end page from an earlier range print.
                int 残数 = 印刷全行数 % 一頁行数;
                if (残数 != 0)
                {
                    残数 = 1;
                }
                int 本来印刷枚数 = (印刷全行数 / 一頁行数) + 残数;

                // Each copy is a separate job that covers the whole chosen range.
                for (int 印刷カウント = 0; 印刷カウント < Convert.ToInt16(印刷部数.Text); 印刷カウント++)
                {
                    // Each copy resets the start page and makes 終了頁 the last page. 印刷枚数 keeps the
                    // end page after the button finishes, not the total page count.
                    印刷頁カウント = Convert.ToInt32(開始頁.Text);
                    // With 3 pages and a range of 2 to 3, the job runs pages 2 and 3, and page 3
                    // gets the short-page row count.
                    印刷枚数 = Convert.ToInt32(終了頁.Text);
                    // When both the start and end page are before the real last page,
                    // printDocument1 prints the whole range with every page counted as full.
                    printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                    if (Convert.ToInt32(開始頁.Text) < 本来印刷枚数 && Convert.ToInt32(終了頁.Text) < 本来印刷枚数)
                    {
                        // 印刷全行数 is briefly raised to a whole multiple of 27, so every page counts
                        // as full. With 55 rows and 3 pages it becomes 81. It is put back right
                        // after the print, and no other code may read it in between.
                        int 全行数退避 = 印刷全行数;
                        印刷全行数 = 本来印刷枚数 * 一頁行数;
                        // Worked case: 55 rows, range 1 to 2. With 81 rows counted, page 1 goes
                        // through 一頁より印刷 and page 2 reaches 最終頁印刷, where 81 % 27 = 0 gives all 27
                        // real rows 27 to 53.
                        printDocument1.Print();
                        印刷全行数 = 全行数退避;
                    }
                    else
                    {
                        // printDocument1 runs from 開始頁 until 印刷枚数, which now holds the end page.
                        // The last printed page uses the short-page row count.
                        printDocument1.Print();
                    }
                }
            }
            catch (Exception)
            {
                // The message covers any failure in parsing the page boxes or in printing.
                MessageBox.Show("リスト一覧の指定印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prints the one page given by 印刷頁カウント on the printer chosen in the list. The page is
        /// always the final one in its job.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Graphics pr = e.Graphics;

                // The template is reopened into printControl2 for each job, before any field is
                // set.
                printControl2.OpenFile(fm001_メイン.fm001.建築物リスト一覧フルパス);
                printControl2.SetText("頁番号", Convert.ToString(印刷頁カウント));
                dTime = DateTime.Now;

                string ss1, ss2, ss3, ss4, ss5;
                int 残数, 本来印刷枚数, 印刷カウント, 印刷残数;
                ss1 = dTime.Year.ToString().PadLeft(4, '0');
                ss2 = dTime.Month.ToString().PadLeft(2, '0');
                ss3 = dTime.Day.ToString().PadLeft(2, '0');
                ss4 = dTime.Hour.ToString().PadLeft(2, '0');
                ss5 = dTime.Minute.ToString().PadLeft(2, '0');

                printControl2.SetText("印刷時刻", ss1 + "/" + ss2 + "/" + ss3 + "  " + ss4 + ":" + ss5);

                // Same round-up as in Load, so 55 rows give 3 pages. The branch below compares
                // against the page shown in the preview.
                残数 = 印刷全行数 % 一頁行数;
                if (残数 != 0)
                {
                    残数 = 1;
                }
                // This count comes from 印刷全行数 as it stands. Outside range printing, that is the
                // real row count.
                本来印刷枚数 = (印刷全行数 / 一頁行数) + 残数;

                // Pages before the last one fill all 27 row slots. The last page fills only the
                // remainder, or 27 when the row count is an exact multiple.
                if (Convert.ToInt32(表示ページ.Text) < 本来印刷枚数)
                {
                    for (印刷カウント = 0; 印刷カウント < 一頁行数; 印刷カウント++)
                    {
                        // Rows are indexed by 印刷頁カウント, which プレビュー印刷_Click set from 表示ページ. The
                        // branch test and the row index therefore refer to the same page.
                        printControl2.SetText("依頼者_" + (印刷カウント + 1).ToString(), 依頼者[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                        printControl2.SetText("建築物名称_" + (印刷カウント + 1).ToString(), 建築物名称[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                        printControl2.SetText("所在地_" + (印刷カウント + 1).ToString(), 所在地[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                        printControl2.SetText("用途_" + (印刷カウント + 1).ToString(), 用途[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                        printControl2.SetText("管理責任者_" + (印刷カウント + 1).ToString(), 管理責任者[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                    }
                }
                else
                {
                    // A remainder of 0 means the rows fill the last page exactly, so all 27 slots
                    // are used.
                    印刷残数 = 印刷全行数 % 一頁行数;
                    if (印刷残数 == 0)
                    {
                        印刷残数 = 一頁行数;
                    }
                    // With 55 rows and page 3 selected, 印刷残数 is 1 and slot 0 reads row 54.
                    for (印刷カウント = 0; 印刷カウント < 印刷残数; 印刷カウント++)
                    {
                        printControl2.SetText("依頼者_" + (印刷カウント + 1).ToString(), 依頼者[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                        printControl2.SetText("建築物名称_" + (印刷カウント + 1).ToString(), 建築物名称[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                        printControl2.SetText("所在地_" + (印刷カウント + 1).ToString(), 所在地[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                        printControl2.SetText("用途_" + (印刷カウント + 1).ToString(), 用途[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                        printControl2.SetText("管理責任者_" + (印刷カウント + 1).ToString(), 管理責任者[((印刷頁カウント - 1) * 一頁行数) + 印刷カウント]);
                    }
                }
                if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
                {
                    printControl2.SetText("試用版", "（　試　用　版　）");
                    printControl2.SetText("ライセンス登録", "試用モードでお使いです。");
                }

                printControl2.SetText("リスト", "建築物リスト表");
                // One page per job. The copy loop in プレビュー印刷_Click repeats the job for each copy.
                e.HasMorePages = false;
                // Drawing happens only after every field on this page has been set.
                printControl2.PrintPage(pr);
            }
            catch (Exception)
            {
                // If the exception happens before the draw, nothing is drawn for this page.
                MessageBox.Show("プリンター出力処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Jumps the preview to the chosen page. A blank or non-numeric entry throws, and the empty
        /// catch ignores it.
        /// </summary>
        private void 表示ページ_Click(object sender, EventArgs e)
        {
            try
            {
                // StartPage is zero-based, so displayed page 1 is index 0. Focus then moves off
                // the page selector.
                printPreviewControl1.StartPage = Convert.ToInt32(表示ページ.Text) - 1;
                表示ページ裏.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on a click of the control, including its arrow buttons, and compares the two boxes
        /// by their text.
        /// </summary>
        private void 開始頁_Click(object sender, EventArgs e)
        {
            // Keeps the start page no greater than the end page. A larger start pulls the end page
            // up to match.
            if (Convert.ToInt32(終了頁.Text) < Convert.ToInt32(開始頁.Text))
            {
                終了頁.Text = 開始頁.Text;
            }
        }

        /// <summary>
        /// Paired with 開始頁_Click, so after either click the start page is never above the end page.
        /// </summary>
        private void 終了頁_Click(object sender, EventArgs e)
        {
            // The reverse case: an end page below the start pulls the start page down to match.
            if (Convert.ToInt32(終了頁.Text) < Convert.ToInt32(開始頁.Text))
            {
                開始頁.Text = 終了頁.Text;
            }
        }

        private void プレビュー倍率_Click(object sender, EventArgs e)
        {
            // Same conversion as in Load. A value of 120 gives a zoom of 1.2.
            printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / (double)100;
            // Moves focus away so the zoom box does not keep the keyboard.
            表示ページ裏.Focus();
        }

        /// <summary>
        /// Disposes the designer's component container, which holds the tooltip, before the base
        /// form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. 開始頁 and 終了頁 start with a maximum of 30, which Load replaces with
        /// the computed page count. This method also attaches the Click, SelectedIndexChanged,
        /// PrintPage and Load handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fm102_建築物登録印刷));
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.toolTip1 = new ToolTip(this.components);
            this.印刷部数 = new NumericUpDown();
            this.表示ページ = new NumericUpDown();
            this.プレビュー印刷 = new Button();
            this.終了頁 = new NumericUpDown();
            this.指定ページ印刷 = new Button();
            this.開始頁 = new NumericUpDown();
            this.プレビュー倍率 = new NumericUpDown();
            this.プリンター名 = new ComboBox();
            this.printDocument1 = new PrintDocument();
            this.printDocument2 = new PrintDocument();
            this.printControl1 = new PrintControl();
            this.printControl2 = new PrintControl();
            this.label8 = new Label();
            this.groupBox1 = new GroupBox();
            this.ページ数 = new Label();
            this.label1 = new Label();
            this.label4 = new Label();
            this.表示ページ裏 = new TextBox();
            this.groupBox2 = new GroupBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label5 = new Label();
            this.printPreviewControl1 = new PrintPreviewControl();
            ((ISupportInitialize)(this.印刷部数)).BeginInit();
            ((ISupportInitialize)(this.表示ページ)).BeginInit();
            ((ISupportInitialize)(this.終了頁)).BeginInit();
            ((ISupportInitialize)(this.開始頁)).BeginInit();
            ((ISupportInitialize)(this.プレビュー倍率)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog1.ClientSize = new Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // 印刷部数
            // 
            this.印刷部数.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.印刷部数.Location = new Point(907, 22);
            this.印刷部数.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.印刷部数.Name = "印刷部数";
            this.印刷部数.Size = new Size(50, 22);
            this.印刷部数.TabIndex = 256;
            this.印刷部数.TextAlign = HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.印刷部数, "印刷する部数を指定します");
            this.印刷部数.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // 表示ページ
            // 
            this.表示ページ.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.表示ページ.Location = new Point(133, 16);
            this.表示ページ.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.表示ページ.Name = "表示ページ";
            this.表示ページ.Size = new Size(41, 22);
            this.表示ページ.TabIndex = 92;
            this.表示ページ.TextAlign = HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.表示ページ, "印刷プレビューページを指定します");
            this.表示ページ.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.表示ページ.Click += new EventHandler(this.表示ページ_Click);
            // 
            // プレビュー印刷
            // 
            this.プレビュー印刷.BackColor = Color.White;
            this.プレビュー印刷.ForeColor = Color.Black;
            this.プレビュー印刷.Location = new Point(16, 15);
            this.プレビュー印刷.Name = "プレビュー印刷";
            this.プレビュー印刷.Size = new Size(46, 23);
            this.プレビュー印刷.TabIndex = 85;
            this.プレビュー印刷.Text = "印刷";
            this.toolTip1.SetToolTip(this.プレビュー印刷, "表示しているページをプリンターに印刷します");
            this.プレビュー印刷.UseVisualStyleBackColor = false;
            this.プレビュー印刷.Click += new EventHandler(this.プレビュー印刷_Click);
            // 
            // 終了頁
            // 
            this.終了頁.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.終了頁.Location = new Point(258, 16);
            this.終了頁.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.終了頁.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.終了頁.Name = "終了頁";
            this.終了頁.Size = new Size(41, 22);
            this.終了頁.TabIndex = 97;
            this.終了頁.TextAlign = HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.終了頁, "終了ページを指定します");
            this.終了頁.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.終了頁.Click += new EventHandler(this.終了頁_Click);
            // 
            // 指定ページ印刷
            // 
            this.指定ページ印刷.BackColor = Color.White;
            this.指定ページ印刷.ForeColor = Color.Black;
            this.指定ページ印刷.Location = new Point(16, 15);
            this.指定ページ印刷.Name = "指定ページ印刷";
            this.指定ページ印刷.Size = new Size(45, 23);
            this.指定ページ印刷.TabIndex = 85;
            this.指定ページ印刷.Text = "印刷";
            this.toolTip1.SetToolTip(this.指定ページ印刷, "指定したページをプリンターに印刷します");
            this.指定ページ印刷.UseVisualStyleBackColor = false;
            this.指定ページ印刷.Click += new EventHandler(this.指定ページ印刷_Click);
            // 
            // 開始頁
            // 
            this.開始頁.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.開始頁.Location = new Point(132, 16);
            this.開始頁.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.開始頁.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.開始頁.Name = "開始頁";
            this.開始頁.Size = new Size(41, 22);
            this.開始頁.TabIndex = 92;
            this.開始頁.TextAlign = HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.開始頁, "開始ページを指定します");
            this.開始頁.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.開始頁.Click += new EventHandler(this.開始頁_Click);
            // 
            // プレビュー倍率
            // 
            this.プレビュー倍率.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.プレビュー倍率.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.プレビュー倍率.Location = new Point(1047, 22);
            this.プレビュー倍率.Name = "プレビュー倍率";
            this.プレビュー倍率.Size = new Size(50, 22);
            this.プレビュー倍率.TabIndex = 252;
            this.プレビュー倍率.TextAlign = HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.プレビュー倍率, "プレビュー倍率を変更します");
            this.プレビュー倍率.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.プレビュー倍率.Click += new EventHandler(this.プレビュー倍率_Click);
            // 
            // プリンター名
            // 
            this.プリンター名.DropDownStyle = ComboBoxStyle.DropDownList;
            this.プリンター名.FormattingEnabled = true;
            this.プリンター名.Location = new Point(15, 21);
            this.プリンター名.Name = "プリンター名";
            this.プリンター名.Size = new Size(200, 20);
            this.プリンター名.TabIndex = 247;
            this.toolTip1.SetToolTip(this.プリンター名, "印刷するプリンターを選択します");
            this.プリンター名.SelectedIndexChanged += new EventHandler(this.プリンター名_SelectedIndexChanged);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.FromArgb(192, 0, 0);
            this.label8.Location = new Point(906, 8);
            this.label8.Name = "label8";
            this.label8.Size = new Size(53, 12);
            this.label8.TabIndex = 255;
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
            this.groupBox1.ForeColor = Color.FromArgb(192, 0, 0);
            this.groupBox1.Location = new Point(237, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(260, 42);
            this.groupBox1.TabIndex = 253;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "プレビュー印刷";
            // 
            // ページ数
            // 
            this.ページ数.AutoSize = true;
            this.ページ数.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ページ数.ForeColor = Color.Black;
            this.ページ数.Location = new Point(231, 19);
            this.ページ数.Name = "ページ数";
            this.ページ数.Size = new Size(22, 15);
            this.ページ数.TabIndex = 95;
            this.ページ数.Text = "頁";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(72, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(59, 12);
            this.label1.TabIndex = 93;
            this.label1.Text = "表示ページ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(183, 21);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 13);
            this.label4.TabIndex = 94;
            this.label4.Text = "全枚数：";
            // 
            // 表示ページ裏
            // 
            this.表示ページ裏.Location = new Point(135, 17);
            this.表示ページ裏.Name = "表示ページ裏";
            this.表示ページ裏.Size = new Size(32, 19);
            this.表示ページ裏.TabIndex = 96;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.終了頁);
            this.groupBox2.Controls.Add(this.指定ページ印刷);
            this.groupBox2.Controls.Add(this.開始頁);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.ForeColor = Color.FromArgb(192, 0, 0);
            this.groupBox2.Location = new Point(544, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(307, 42);
            this.groupBox2.TabIndex = 254;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "指定ページ印刷";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(71, 21);
            this.label6.Name = "label6";
            this.label6.Size = new Size(59, 12);
            this.label6.TabIndex = 93;
            this.label6.Text = "開始ページ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(177, 21);
            this.label7.Name = "label7";
            this.label7.Size = new Size(79, 12);
            this.label7.TabIndex = 98;
            this.label7.Text = "～　終了ページ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(1097, 27);
            this.label3.Name = "label3";
            this.label3.Size = new Size(17, 12);
            this.label3.TabIndex = 251;
            this.label3.Text = "％";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.FromArgb(192, 0, 0);
            this.label2.Location = new Point(1036, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(73, 12);
            this.label2.TabIndex = 250;
            this.label2.Text = "プレビュー倍率";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.FromArgb(192, 0, 0);
            this.label5.Location = new Point(31, 6);
            this.label5.Name = "label5";
            this.label5.Size = new Size(72, 12);
            this.label5.TabIndex = 249;
            this.label5.Text = "印刷プリンター";
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.printPreviewControl1.Location = new Point(12, 53);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new Size(1160, 503);
            this.printPreviewControl1.TabIndex = 248;
            // 
            // fm102_建築物登録印刷
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1184, 570);
            this.Controls.Add(this.印刷部数);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.プレビュー倍率);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.プリンター名);
            this.Controls.Add(this.printPreviewControl1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm102_建築物登録印刷";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "建築物印刷プレビュー画面";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.fm102_建築物登録印刷_Load);
            ((ISupportInitialize)(this.印刷部数)).EndInit();
            ((ISupportInitialize)(this.表示ページ)).EndInit();
            ((ISupportInitialize)(this.終了頁)).EndInit();
            ((ISupportInitialize)(this.開始頁)).EndInit();
            ((ISupportInitialize)(this.プレビュー倍率)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
