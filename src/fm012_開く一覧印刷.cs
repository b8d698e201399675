/*
 * Copies the rows of the list shown on fm010 into eight parallel string lists, splits them into
 * pages of 27 rows, and fills a report template with each page's rows through Musashi's
 * PrintControl. Load gathers the rows, counts the pages, picks A4 landscape and fills the printer
 * list, then hands printDocument1 to the preview control, which renders every page through
 * printDocument1_PrintPage. The field 印刷頁カウント is the page the next PrintPage event fills, so each
 * print button sets it before calling Print. printDocument2 prints only the page shown in the
 * preview; printDocument1 prints a start-to-end range of pages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Collections.Generic;
using Musashi.RprtNET;

namespace 空気環境測定管理ソフト
{
    public partial class fm012_開く一覧印刷 : Form
    {
        public fm012_開く一覧印刷()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Win32 spooler functions for opening a printer handle, closing it, and reading or editing
        /// a printer's DEVMODE through DocumentProperties.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);
        /// <summary>
        /// Flags for the fMode argument of DocumentProperties.
        /// </summary>
        private const int DM_OUT_BUFFER = 2;
        private const int DM_PROMPT = 4;
        private const int DM_IN_PROMPT = 4;
        private const int DM_IN_BUFFER = 8;
        
        /// <summary>
        /// The 1-based page that the next PrintPage event fills; each printDocument1 page adds one
        /// to it.
        /// </summary>
        private int 印刷頁カウント = 1;
        /// <summary>
        /// The number of list rows; page counts and the size of the last page are derived from it.
        /// </summary>
        private int 印刷全行数 = 1;
        /// <summary>
        /// The last page printDocument1 prints: the page whose PrintPage event sets HasMorePages to
        /// false.
        /// </summary>
        private int 印刷枚数 = 1;
        /// <summary>
        /// Rows per page; the template's row slots are filled under the suffixes _1 to _27.
        /// </summary>
        private const int 一頁行数 = 27;
        private DateTime dTime;

        /// <summary>
        /// The eight lists are parallel: index i in each holds a column of row i of fm010's list.
        /// </summary>
        private IList<string> コードNo = new List<string>();
        private IList<string> 提出 = new List<string>();
        private IList<string> 提出年月日 = new List<string>();
        private IList<string> 建築物名称 = new List<string>();
        private IList<string> 測定年月日 = new List<string>();
        private IList<string> 曜日 = new List<string>();
        private IList<string> 天候 = new List<string>();
        private IList<string> 測定者 = new List<string>();

        private void fm012_開く一覧印刷_Load(object sender, EventArgs e)
        {
            // Sizes the form to the primary screen's working area; on a screen shorter than 850
            // pixels the preview starts at 80% instead of 100%.
            Width = (Screen.PrimaryScreen.WorkingArea.Width);
            Height = (Screen.PrimaryScreen.WorkingArea.Height);
            if (Height < 850) プレビュー倍率.Text = "80";
            try
            {
                表示ページ.Minimum = 1;
                // 印刷枚数 still holds its initial value of 1 here; the real page count replaces this
                // maximum further down.
                表示ページ.Maximum = 印刷枚数;
                表示ページ.Increment = 1;
                プレビュー倍率.Minimum = 60;
                プレビュー倍率.Maximum = 200;
                プレビュー倍率.Increment = 10;
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // 行移動(i) moves fm010's current row, and the row's values are then read from
                // fm010's controls, so the rows are copied one at a time.
                印刷全行数 = fm010_開く.fm010.全行数;
                for (int i = 0; i < fm010_開く.fm010.全行数; i++)
                {
                    fm010_開く.fm010.行移動(i);
                    コードNo.Add(fm010_開く.fm010.コードNo.Text);
                    提出.Add(fm010_開く.fm010.提出.Text);
                    提出年月日.Add(fm010_開く.fm010.提出年月日.Text);
                    建築物名称.Add(fm010_開く.fm010.建築物名称.Text);
                    測定年月日.Add(fm010_開く.fm010.測定年月日.Text);
                    曜日.Add(fm010_開く.fm010.曜日.Text);
                    天候.Add(fm010_開く.fm010.天候.Text);
                    測定者.Add(fm010_開く.fm010.測定者.Text);
                }
                // Moves fm010 back to its first row after the copy loop has left it on the last
                // row.
                fm010_開く.fm010.行移動(0);
                Cursor.Current = System.Windows.Forms.Cursors.Default;

                // The spinner's percent becomes the control's zoom factor, e.g. 80 becomes 0.8.
                printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;
                int m;
                // Rounds the page count up: 60 rows give 60 % 27 = 6, so m = 1 and 60 / 27 + 1 = 3
                // pages; 54 rows give remainder 0 and exactly 2 pages.
                m = 印刷全行数 % 一頁行数;
                if (m != 0) m = 1;
                印刷枚数 = 印刷全行数 / 一頁行数 + m;
                表示ページ.Maximum = 印刷枚数;
                開始頁.Maximum = 印刷枚数;
                終了頁.Maximum = 印刷枚数;
                ページ数.Text = Convert.ToString(印刷枚数);
                // Assigning the document makes the preview control render its pages, which runs
                // printDocument1_PrintPage once per page, starting from 印刷頁カウント.
                printPreviewControl1.Document = printDocument1;
                printDocument1.DefaultPageSettings.Landscape = true;
                PrinterSettings settings = printDocument1.PrinterSettings;
                // Picks the printer's A4 paper entry if the driver lists one; if it lists none,
                // the default paper stays, and if it lists several, the last one wins.
                foreach (PaperSize size in settings.PaperSizes)
                {
                    if (size.Kind == PaperKind.A4)
                    {
                        printDocument1.DefaultPageSettings.PaperSize = size;
                    }
                }
                printDocument2.DefaultPageSettings.Landscape = true;
                PrinterSettings settings1 = printDocument2.PrinterSettings;
                foreach (PaperSize size in settings1.PaperSizes)
                {
                    if (size.Kind == PaperKind.A4)
                    {
                        printDocument2.DefaultPageSettings.PaperSize = size;
                    }
                };
                PrintDocument pd = new PrintDocument();
                int InstalledPrinterflag = 0;
                プリンター名.Items.Clear();
                // Selects the printer whose name matches the default printer of a new
                // PrintDocument; setting SelectedIndex fires プリンター名_SelectedIndexChanged, which
                // moves both documents to that printer.
                foreach (string s in PrinterSettings.InstalledPrinters)
                {
                    プリンター名.Items.Add(s);
                    if (s.Equals(pd.PrinterSettings.PrinterName))
                        プリンター名.SelectedIndex = InstalledPrinterflag;
                    InstalledPrinterflag += 1;
                }
            }
            catch (Exception)
            {
                // Any failure during loading ends up here, and the lists may be only partly
                // filled.
                MessageBox.Show("印刷データの読込み処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            try
            {
                // Every page before 印刷枚数 is filled with a full 27 rows and asks for another page;
                // the page that reaches 印刷枚数 gets only the last page's rows and ends the job. With
                // 3 pages, events 1 and 2 take the first branch and event 3 takes the second.
                if (印刷頁カウント < 印刷枚数)
                {
                    一頁より印刷(e, g);
                    e.HasMorePages = true;
                }
                else
                {
                    最終頁印刷(e, g);
                    e.HasMorePages = false;
                }
                // Advancing the counter here is what makes the next PrintPage event fill the
                // following page.
                印刷頁カウント += 1;
                // Draws the filled template onto this page's graphics; the helpers above only set
                // its text.
                printControl1.PrintPage(g);
            }
            catch (Exception)
            {
                MessageBox.Show("印刷プレビュー処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reloads the template from fm001's path on each call and fills all 27 row slots. Slot i +
        /// 1 gets row (page - 1) * 27 + i, so page 2 shows rows 27 to 53.
        /// </summary>
        public void 一頁より印刷( System.Drawing.Printing.PrintPageEventArgs e, System.Drawing.Graphics pr)
        {
            printControl1.OpenFile(fm001_メイン.fm001.データリスト一覧フルパス);
            printControl1.SetText("頁番号", Convert.ToString(印刷頁カウント));
            dTime = DateTime.Now;
            string year, month, day, hour, min;
            year = dTime.Year.ToString().PadLeft(4, '0');
            month = dTime.Month.ToString().PadLeft(2, '0');
            day = dTime.Day.ToString().PadLeft(2, '0');
            hour = dTime.Hour.ToString().PadLeft(2, '0');
            min = dTime.Minute.ToString().PadLeft(2, '0');
            // The print time is written as year/month/day, then two spaces, then hour:minute, with
            // zero padding, e.g. 2024/03/05  09:07.
            printControl1.SetText("印刷時刻", year + "/" + month + "/" + day + "  " + hour + ":" + min);
            for (int i = 0; i < 一頁行数; i++)
            {
                printControl1.SetText("コードNo_" + (i + 1).ToString(), 
                    コードNo[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("提出_" + (i + 1).ToString(),
                    提出[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("提出年月日_" + (i + 1).ToString(),
                    提出年月日[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("建築物名称_" + (i + 1).ToString(),
                    建築物名称[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("測定年月日_" + (i + 1).ToString(),
                    測定年月日[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("曜日_" + (i + 1).ToString(),
                    曜日[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("天候_" + (i + 1).ToString(),
                    天候[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("測定者_" + (i + 1).ToString(),
                    測定者[((印刷頁カウント - 1) * 一頁行数) + i]);
            }
            // Trial-mode text is added unless both registration flags read "1".
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                printControl1.SetText("試用版", "（　試　用　版　）");
                printControl1.SetText("ライセンス登録", "試用モードです");
            }
            printControl1.SetText("リスト", "データリスト表");
        }

        /// <summary>
        /// Same as 一頁より印刷, except that it fills only the rows left for the last page. With 60 rows,
        /// page 3 gets 60 % 27 = 6 rows (rows 54 to 59). A remainder of 0 means the last page is
        /// full, so 27 rows are filled.
        /// </summary>
        public void 最終頁印刷( System.Drawing.Printing.PrintPageEventArgs e, System.Drawing.Graphics pr)
        {
            printControl1.OpenFile(fm001_メイン.fm001.データリスト一覧フルパス);
            printControl1.SetText("頁番号", Convert.ToString(印刷頁カウント));
            dTime = DateTime.Now;
            string year, month, day, hour, min;
            year = dTime.Year.ToString().PadLeft(4, '0');
            month = dTime.Month.ToString().PadLeft(2, '0');
            day = dTime.Day.ToString().PadLeft(2, '0');
            hour = dTime.Hour.ToString().PadLeft(2, '0');
            min = dTime.Minute.ToString().PadLeft(2, '0');
            printControl1.SetText("印刷時刻", year + "/" + month + "/" + day + "  " + hour + ":" + min);
            int end = 印刷全行数 % 一頁行数;
            if (end == 0) end = 一頁行数;
            for (int i = 0; i < end; i++)
            {
                printControl1.SetText("コードNo_" + (i + 1).ToString(), 
                    コードNo[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("提出_" + (i + 1).ToString(),
                    提出[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("提出年月日_" + (i + 1).ToString(),
                    提出年月日[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("建築物名称_" + (i + 1).ToString(),
                    建築物名称[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("測定年月日_" + (i + 1).ToString(),
                    測定年月日[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("曜日_" + (i + 1).ToString(),
                    曜日[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("天候_" + (i + 1).ToString(),
                    天候[((印刷頁カウント - 1) * 一頁行数) + i]);
                printControl1.SetText("測定者_" + (i + 1).ToString(),
                    測定者[((印刷頁カウント - 1) * 一頁行数) + i]);
            }
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                printControl1.SetText("試用版", "（　試　用　版　）");
                printControl1.SetText("ライセンス登録", "試用モードです");
            }
            printControl1.SetText("リスト", "データリスト表");
        }

        private void プリンター名_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both documents follow the chosen printer.
            printDocument1.PrinterSettings.PrinterName = プリンター名.Text;
            printDocument2.PrinterSettings.PrinterName = プリンター名.Text;
        }

        /// <summary>
        /// Prints the page shown in the preview once for each copy; the counter is reset before
        /// each Print because printDocument2_PrintPage fills the page 印刷頁カウント names.
        /// </summary>
        private void プレビュー印刷_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < Convert.ToInt16(印刷部数.Text); i++)
                {
                    印刷頁カウント = Convert.ToInt32(表示ページ.Text);
                    printDocument2.Print();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("リスト一覧の印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prints the page range 開始頁 to 終了頁 once for each copy, by starting the counter at the
        /// start page and making the end page the one that stops printDocument1.
        /// </summary>
        private void 指定ページ印刷_Click(object sender, EventArgs e)
        {
            try
            {
                int m;
                m = 印刷全行数 % 一頁行数;
                if (m != 0) m = 1;
                // The total page count, rounded up the same way as in Load.
                int 全枚数 = 印刷全行数 / 一頁行数 + m;
                for (int i = 0; i < Convert.ToInt16(印刷部数.Text); i++)
                {
                    印刷頁カウント = Convert.ToInt32(開始頁.Text);
                    印刷枚数 = Convert.ToInt32(終了頁.Text);
                    // When neither the start nor the end is the true last page, the end page must
                    // print full, so the row count is raised to a whole number of pages for the
                    // job. With 60 rows and pages 1 to 2: the count becomes 3 * 27 = 81, 81 % 27 =
                    // 0, and page 2 gets 27 rows instead of 6. The real count is restored
                    // afterwards.
                    if ((Convert.ToInt32(開始頁.Text) < 全枚数) &&
                        (Convert.ToInt32(終了頁.Text) < 全枚数))
                    {
                        int temp=印刷全行数;
                        印刷全行数 = 全枚数 * 一頁行数;
                        printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                        printDocument1.Print();
                        印刷全行数 = temp;
                    }
                    else
                    {
                        printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                        printDocument1.Print();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("リスト一覧の指定印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills and draws exactly one page, the one 印刷頁カウント names, and always sets HasMorePages to
        /// false. Each Print call therefore makes a one-page job.
        /// </summary>
        private void printDocument2_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                printControl2.OpenFile(fm001_メイン.fm001.データリスト一覧フルパス);
                printControl2.SetText("頁番号", Convert.ToString(印刷頁カウント));
                dTime = DateTime.Now;
                string year, month, day, hour, min;
                year = dTime.Year.ToString().PadLeft(4, '0');
                month = dTime.Month.ToString().PadLeft(2, '0');
                day = dTime.Day.ToString().PadLeft(2, '0');
                hour = dTime.Hour.ToString().PadLeft(2, '0');
                min = dTime.Minute.ToString().PadLeft(2, '0');
                printControl2.SetText("印刷時刻", year + "/" + month + "/" + day + "  " + hour + ":" + min);
                // The local 印刷枚数 hides the field of the same name, so the field is neither read
                // nor changed here.
                int m,印刷枚数;
                m = 印刷全行数 % 一頁行数;
                if (m != 0) m = 1;
                印刷枚数 = 印刷全行数 / 一頁行数 + m;
                // Any page before the last gets all 27 rows; the last page gets the remainder, and
                // a remainder of 0 gets 27. With 60 rows, page 3 fills rows 54 to 59.
                if (Convert.ToInt32(表示ページ.Text) < 印刷枚数)
                {
                    for (int i = 0; i < 一頁行数; i++)
                    {
                        printControl2.SetText("コードNo_" + (i + 1).ToString(), 
                            コードNo[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("提出_" + (i + 1).ToString(),
                            提出[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("提出年月日_" + (i + 1).ToString(),
                            提出年月日[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("建築物名称_" + (i + 1).ToString(),
                            建築物名称[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("測定年月日_" + (i + 1).ToString(),
                            測定年月日[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("曜日_" + (i + 1).ToString(),
                            曜日[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("天候_" + (i + 1).ToString(),
                            天候[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("測定者_" + (i + 1).ToString(),
                            測定者[((印刷頁カウント - 1) * 一頁行数) + i]);
                    }
                }
                else
                {
                    int end = 印刷全行数 % 一頁行数;
                    if (end == 0) end = 一頁行数;
                    for (int i = 0; i < end; i++)
                    {
                        printControl2.SetText("コードNo_" + (i + 1).ToString(), 
                            コードNo[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("提出_" + (i + 1).ToString(),
                            提出[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("提出年月日_" + (i + 1).ToString(),
                            提出年月日[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("建築物名称_" + (i + 1).ToString(),
                            建築物名称[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("測定年月日_" + (i + 1).ToString(),
                            測定年月日[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("曜日_" + (i + 1).ToString(),
                            曜日[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("天候_" + (i + 1).ToString(),
                            天候[((印刷頁カウント - 1) * 一頁行数) + i]);
                        printControl2.SetText("測定者_" + (i + 1).ToString(),
                            測定者[((印刷頁カウント - 1) * 一頁行数) + i]);
                    }
                }
                if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
                {
                    printControl2.SetText("試用版", "（　試　用　版　）");
                    printControl2.SetText("ライセンス登録", "試用モードです");
                }
                printControl2.SetText("リスト", "データリスト表");
                e.HasMorePages = false;
                printControl2.PrintPage(g);
            }
            catch (Exception)
            {
                MessageBox.Show("プリンター出力処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the chosen page: StartPage counts from zero, so page 3 becomes 2. Setting Document
        /// again refreshes the preview, and focus then moves from the spinner to 表示ページ裏. Any
        /// exception is ignored and the preview stays as it was.
        /// </summary>
        private void 表示ページ_Click(object sender, EventArgs e)
        {
            try
            {
                printPreviewControl1.StartPage = Convert.ToInt32(表示ページ.Text) - 1;
                printPreviewControl1.Document = printDocument1;
                表示ページ裏.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps the start page at or below the end page by raising the end page: start 4 with end
        /// 2 sets the end to 4.
        /// </summary>
        private void 開始頁_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(終了頁.Text) < Convert.ToInt32(開始頁.Text))
            {
                終了頁.Text = 開始頁.Text;
            }
        }

        /// <summary>
        /// Keeps the start page at or below the end page by lowering the start page: end 2 with
        /// start 4 sets the start to 2.
        /// </summary>
        private void 終了頁_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(終了頁.Text) < Convert.ToInt32(開始頁.Text))
            {
                開始頁.Text = 終了頁.Text;
            }
        }

        /// <summary>
        /// Turns the percent into a zoom factor (120 becomes 1.2, within the range of 60 to 200 set
        /// in Load) and re-renders the preview by setting its document again.
        /// </summary>
        private void プレビュー倍率_Click(object sender, EventArgs e)
        {
            printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;
            printPreviewControl1.Document = printDocument1;
            表示ページ裏.Focus();
        }
    }
}
