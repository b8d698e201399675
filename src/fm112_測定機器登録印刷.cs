/*
 * Builds a landscape A4 printout of the measuring-instrument list, 27 rows per page, from the rows
 * held by fm110_測定機器登録.fm110. On load, the rows are copied into five parallel column arrays, the
 * page count is derived and printDocument1 is bound to the on-screen preview. printDocument1 fills
 * pages through printControl1 and is also used for range printing, while printDocument2 prints one
 * chosen page through printControl2. Both paths share 印刷頁カウント, 印刷枚数 and 印刷全行数, so each print
 * button sets them before calling Print.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace 空気環境測定管理ソフト
{
    /// <summary>
    /// 測定機器リスト印刷クラス（プレビュー機能付き　プリンターデバイスへダイレクトに印刷する機能付き）
    /// </summary>

    public partial class fm112_測定機器登録印刷 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Timestamp shared by the three page-filling routines; each one overwrites it before it
        /// formats the 印刷時刻 label.
        /// </summary>
        private System.DateTime dTime;

        public fm112_測定機器登録印刷()
        {
            // Windows フォーム デザイナ サポートに必要です。
            InitializeComponent();
        }

        /// <summary>
        /// P/Invoke declarations for the Windows spooler API in winspool.drv, with Unicode strings
        /// and SetLastError enabled.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool OpenPrinter(string pPrinterName, out System.IntPtr phPrinter, System.IntPtr pDefault);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool ClosePrinter(System.IntPtr hPrinter);

        /// <summary>
        /// Spooler call that reads or edits a printer's DEVMODE; the fMode argument takes the DM_*
        /// flags declared below.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int DocumentProperties(
            // handle to parent window
            System.IntPtr hwnd,

            // handle to printer object
            System.IntPtr hPrinter,

            // pointer to printer-name string
            [MarshalAs(UnmanagedType.LPWStr)]
        string pDeviceName,
            // pointer to DEVMODE output buffer
            IntPtr pDevModeOutput,

            // pointer to DEVMODE input buffer
            IntPtr pDevModeInput,

            // mode options
            int fMode
        );

        /// <summary>
        /// Mode flags for DocumentProperties; DM_PROMPT and DM_IN_PROMPT carry the same value, 4.
        /// </summary>
        private const int DM_OUT_BUFFER = 2;//引数のpDevModeOutputのオブジェクトに出力を行うように指示
        private const int DM_PROMPT = 4;//プリンタのプロパティ設定ダイアログを呼び出して、GDIにユーザが行った設定情報を入力・出力バッファに返します。この場合、プリンタドライバはGDIコンテキストを作成しません。 
        private const int DM_IN_PROMPT = 4;//引数のpDevModeInputのオブジェクトを入力としてプロパティシートを初期化し、このオブジェクトを出力オブジェクト、入力オブジェクトに指定されている場合は pDevModeOutput に描き込みます。
        private const int DM_IN_BUFFER = 8;//引数のpDevModeInputのオブジェクトを入力して描画する際に取り入れるよう指示

        /// <summary>
        /// Number of the next page to fill; the PrintPage handlers read it and
        /// printDocument1_PrintPage advances it by one per page.
        /// </summary>
        int 印刷頁カウント = 1;
        /// <summary>
        /// Rows per page; page splitting, array offsets and the template slot names No_1 to No_27
        /// all depend on it.
        /// </summary>
        private const int 一頁行数 = 27;
        /// <summary>
        /// Total number of data rows; 指定ページ印刷_Click temporarily enlarges it.
        /// </summary>
        int 印刷全行数 = 1;
        /// <summary>
        /// Last page number that printDocument1 produces; Load sets it to the full page count and
        /// 指定ページ印刷_Click sets it to the chosen end page.
        /// </summary>
        int 印刷枚数 = 1;

        /// <summary>
        /// Parallel column arrays indexed by row, so row i's five values share index i; they can
        /// hold up to 100000 rows.
        /// </summary>
        string[] No = new string[100000];
        string[] 機器名称 = new string[100000];
        string[] 型式 = new string[100000];
        string[] 較正年月日 = new string[100000];
        string[] 備考 = new string[100000];

        /// <summary>
        /// Sizes the form, copies the rows from the source form, computes the page count, prepares
        /// both documents for A4 landscape and fills the printer list; any exception ends with a
        /// single error message.
        /// </summary>
        private void fm112_測定機器登録印刷_Load(object sender, System.EventArgs e)
        {
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;


            // On shorter work areas the preview starts at 80% instead of the designer's 100%.
            if (this.Height < 850)
            {
                プレビュー倍率.Text = "80";
            }


            try
            {
                表示ページ.Minimum = 1;
                表示ページ.Maximum = 印刷枚数;
                表示ページ.Increment = 1;
                プレビュー倍率.Minimum = 60;
                プレビュー倍率.Maximum = 200;
                プレビュー倍率.Increment = 10;


                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // Row count and row contents come from the source form's shared instance, which
                // must already be populated.
                印刷全行数 = fm110_測定機器登録.fm110.全行数;

                for (int i = 0; i < fm110_測定機器登録.fm110.全行数; i++)
                {
                    // Moving the source form's current row loads its field controls, so each row
                    // is read through the text boxes; after the loop the source is returned to row
                    // 0.
                    fm110_測定機器登録.fm110.行移動(i);
                    No[i] = fm110_測定機器登録.fm110.測定機器テキスト_1.Text;
                    機器名称[i] = fm110_測定機器登録.fm110.測定機器テキスト_2.Text;
                    型式[i] = fm110_測定機器登録.fm110.測定機器テキスト_3.Text;
                    較正年月日[i] = fm110_測定機器登録.fm110.測定機器テキスト_4.Text;
                    備考[i] = fm110_測定機器登録.fm110.測定機器テキスト_5.Text;
                }
                fm110_測定機器登録.fm110.行移動(0);

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                // Percentage to zoom factor, e.g. 80 gives 0.8.
                printPreviewControl1.Zoom = System.Convert.ToDouble(プレビュー倍率.Text) / 100;

                // Ceiling division: 30 rows gives 30 % 27 = 3, so a partial page is added, and 30
                // / 27 + 1 = 2 pages; 54 rows gives remainder 0, so exactly 2 pages.
                int 剰余 = 印刷全行数 % 一頁行数;
                if (剰余 != 0)
                {
                    剰余 = 1;
                }

                印刷枚数 = 印刷全行数 / 一頁行数 + 剰余;

                表示ページ.Maximum = 印刷枚数;
                開始頁.Maximum = 印刷枚数;
                終了頁.Maximum = 印刷枚数;

                ページ数.Text = System.Convert.ToString(印刷枚数);

                // Assigning the document here makes the preview control render it, and that
                // rendering runs printDocument1_PrintPage starting from 印刷頁カウント.
                printPreviewControl1.Document = printDocument1;

                printDocument1.DefaultPageSettings.Landscape = true;

                PrinterSettings プリンタ設定2 = printDocument1.PrinterSettings;

                // Picks the A4 entry among the current printer's paper sizes; if none is A4, the
                // default size stays.
                foreach (PaperSize ペーパーサイズ2 in プリンタ設定2.PaperSizes)
                {
                    if (ペーパーサイズ2.Kind == PaperKind.A4)
                    {
                        printDocument1.DefaultPageSettings.PaperSize = ペーパーサイズ2;
                    }
                }


                printDocument2.DefaultPageSettings.Landscape = true;

                PrinterSettings プリンタ設定3 = printDocument2.PrinterSettings;

                foreach (PaperSize ペーパーサイズ3 in プリンタ設定3.PaperSizes)
                {
                    if (ペーパーサイズ3.Kind == PaperKind.A4)
                    {
                        printDocument2.DefaultPageSettings.PaperSize = ペーパーサイズ3;
                    }
                }

                // A new PrintDocument reports the system default printer, which is used to
                // preselect that entry in the list.
                PrintDocument printDocument = new PrintDocument();

                int num = 0;
                プリンター名.Items.Clear();
                foreach (string strPrinterName in System.Drawing.Printing.PrinterSettings.InstalledPrinters) //全てのプリンターを取得
                {
                    // プリンタ名を表示
                    プリンター名.Items.Add(strPrinterName);

                    if (strPrinterName.Equals(printDocument.PrinterSettings.PrinterName)) //対象のプリンター名か判定
                    {
                        // Setting SelectedIndex raises SelectedIndexChanged, so both documents get
                        // the default printer's name here.
                        プリンター名.SelectedIndex = num; //表示されている候補の中からプリンタを選択状態に（0から数える）
                    }

                    num++;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("印刷データの読込み処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// Fills one page per call: every page before 印刷枚数 uses a full 27 rows, and the page equal
        /// to 印刷枚数 goes through the last-page routine, which also stops further pages.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Graphics グラフィックス = e.Graphics;

            try
            {
                if (印刷頁カウント < 印刷枚数)
                {
                    一頁より印刷(e, グラフィックス);
                    e.HasMorePages = true;
                }

                else
                {
                    最終頁印刷(e, グラフィックス);
                    e.HasMorePages = false;
                }

                // Advanced after filling, so the next call reads the next 27-row block.
                印刷頁カウント++;
                // Draws the filled template onto the page's graphics; any exception on a page
                // shows a message and skips this call's drawing.
                printControl1.PrintPage(グラフィックス);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("印刷プレビュー処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 一頁より印刷（プレビュー）
        /// </summary>
        /// <param name="e">PrintPageEventArgs</param>
        /// <param name="pr">Graphics</param>

        public void 一頁より印刷(PrintPageEventArgs e, System.Drawing.Graphics pr)
        {
            // The template is reloaded before every page, and each placeholder label is then
            // replaced by name.
            printControl1.OpenFile(fm001_メイン.fm001.測定機器リスト一覧フルパス);//テンプレートファイル読込（リスト作成メソッドで設定しているテンプレートファイルを使用する場合）

            printControl1.SetText("頁番号", System.Convert.ToString(印刷頁カウント)); //置き換えラベルに値を置換える

            dTime = System.DateTime.Now;
            string 年;
            string 月;
            string 日;
            string 時間;
            string 分;

            // Zero padding gives a fixed yyyy/MM/dd  HH:mm layout with two spaces, e.g. a time of
            // 9:05 becomes 09:05.
            年 = dTime.Year.ToString().PadLeft(4, '0');
            月 = dTime.Month.ToString().PadLeft(2, '0');
            日 = dTime.Day.ToString().PadLeft(2, '0');
            時間 = dTime.Hour.ToString().PadLeft(2, '0');
            分 = dTime.Minute.ToString().PadLeft(2, '0');

            printControl1.SetText("印刷時刻", 年 + "/" + 月 + "/" + 日 + "  " + 時間 + ":" + 分); //置き換えラベルに値を置換える

            for (int i = 0; i < 一頁行数; i++)
            {
                // Page p uses rows (p - 1) * 27 to (p - 1) * 27 + 26; for page 2 that is rows 27
                // to 53, placed in slots 1 to 27.
                printControl1.SetText("No_" + (i + 1).ToString(), No[(印刷頁カウント - 1) * 一頁行数 + i]);
                printControl1.SetText("機器名称_" + (i + 1).ToString(), 機器名称[(印刷頁カウント - 1) * 一頁行数 + i]);
                printControl1.SetText("型式_" + (i + 1).ToString(), 型式[(印刷頁カウント - 1) * 一頁行数 + i]);
                printControl1.SetText("較正年月日_" + (i + 1).ToString(), 較正年月日[(印刷頁カウント - 1) * 一頁行数 + i]);
                printControl1.SetText("備考_" + (i + 1).ToString(), 備考[(印刷頁カウント - 1) * 一頁行数 + i]);
            }

            // Trial-mode labels are added unless both registration flags on the main form equal
            // "1".
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                printControl1.SetText("試用版", "（　試　用　版　）");//置き換えラベルに値を置換える
                printControl1.SetText("ライセンス登録", "試用モードでお使いです。");//置き換えラベルに値を置換える
            }

            printControl1.SetText("リスト", "測定機器リスト表"); //置き換えラベルに値を置換える

        }

        /// <summary>
        /// 最終頁印刷（プレビュー）
        /// </summary>
        /// <param name="e">PrintPageEventArgs</param>
        /// <param name="pr">Graphics</param>
        public void 最終頁印刷(PrintPageEventArgs e, System.Drawing.Graphics pr)
        {

            printControl1.OpenFile(fm001_メイン.fm001.測定機器リスト一覧フルパス);//テンプレートファイル読込（リスト作成メソッドで設定しているテンプレートファイルを使用する場合）

            printControl1.SetText("頁番号", System.Convert.ToString(印刷頁カウント)); //置き換えラベルに値を置換える

            dTime = System.DateTime.Now;
            string 年;
            string 月;
            string 日;
            string 時間;
            string 分;

            年 = dTime.Year.ToString().PadLeft(4, '0');
            月 = dTime.Month.ToString().PadLeft(2, '0');
            日 = dTime.Day.ToString().PadLeft(2, '0');
            時間 = dTime.Hour.ToString().PadLeft(2, '0');
            分 = dTime.Minute.ToString().PadLeft(2, '0');

            printControl1.SetText("印刷時刻", 年 + "/" + 月 + "/" + 日 + "  " + 時間 + ":" + 分); //置き換えラベルに値を置換える

            // Number of rows on the last page: 30 rows gives 3, so slots 1 to 3 take rows 27 to
            // 29; when the total is an exact multiple, such as 54, the remainder 0 becomes a full
            // 27.
            int 剰余 = 印刷全行数 % 一頁行数;
            if (剰余 == 0)
            {
                剰余 = 一頁行数;
            }

            // Only that many slots are filled, so later slots are not set by this page's loop.
            for (int i = 0; i < 剰余; i++)
            {
                printControl1.SetText("No_" + (i + 1).ToString(), No[(印刷頁カウント - 1) * 一頁行数 + i]);
                printControl1.SetText("機器名称_" + (i + 1).ToString(), 機器名称[(印刷頁カウント - 1) * 一頁行数 + i]);
                printControl1.SetText("型式_" + (i + 1).ToString(), 型式[(印刷頁カウント - 1) * 一頁行数 + i]);
                printControl1.SetText("較正年月日_" + (i + 1).ToString(), 較正年月日[(印刷頁カウント - 1) * 一頁行数 + i]);
                printControl1.SetText("備考_" + (i + 1).ToString(), 備考[(印刷頁カウント - 1) * 一頁行数 + i]);
            }
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                printControl1.SetText("試用版", "（　試　用　版　）");//置き換えラベルに値を置換える
                printControl1.SetText("ライセンス登録", "試用モードでお使いです。");//置き換えラベルに値を置換える
            }

            printControl1.SetText("リスト", "測定機器リスト表"); //置き換えラベルに値を置換える

        }

        private void プリンター名_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Both documents follow the chosen printer.
            printDocument1.PrinterSettings.PrinterName = プリンター名.Text;
            printDocument2.PrinterSettings.PrinterName = プリンター名.Text; ;
        }

        /// <summary>
        /// Prints the page shown in 表示ページ, once per copy in 印刷部数, by setting the shared page
        /// counter and running printDocument2, which always produces exactly one page.
        /// </summary>
        private void プレビュー印刷_Click(object sender, System.EventArgs e)
        {
            try
            {
                for (int i = 0; i < System.Convert.ToInt16(印刷部数.Text); i++)
                {
                    印刷頁カウント = System.Convert.ToInt32(表示ページ.Text);
                    printDocument2.Print();
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("リスト一覧の印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }




        /// <summary>
        /// Prints pages 開始頁 to 終了頁 through printDocument1, once per copy: the counter starts at the
        /// start page and 印刷枚数 is moved to the end page, so the handler treats the end page as the
        /// final one.
        /// </summary>
        private void 指定ページ印刷_Click(object sender, System.EventArgs e)
        {
            try
            {
                int 剰余 = 印刷全行数 % 一頁行数;
                if (剰余 != 0)
                {
                    剰余 = 1;
                }

                int 一体用;

                // Same ceiling division as in Load, computed from the row total before any
                // widening.
                int 全体枚数 = 印刷全行数 / 一頁行数 + 剰余;


                for (int i = 0; i < System.Convert.ToInt16(印刷部数.Text); i++)
                {
                    印刷頁カウント = System.Convert.ToInt32(開始頁.Text);

                    // The new 印刷枚数 is still in place after the loop finishes.
                    印刷枚数 = System.Convert.ToInt32(終了頁.Text);

                    // If both ends of the range fall before the last page, 印刷全行数 is widened to
                    // whole pages so that printDocument1 fills all 27 rows. It is restored right
                    // after printing. For example, 30 rows on 2 pages become 54 rows.
                    printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                    // The else branch covers ranges that reach the last page, where the real
                    // remainder gives the correct partial page.
                    if (System.Convert.ToInt32(開始頁.Text) < 全体枚数 && System.Convert.ToInt32(終了頁.Text) < 全体枚数)
                    {
                        一体用 = 印刷全行数;
                        印刷全行数 = 全体枚数 * 一頁行数;
                        printDocument1.Print();
                        印刷全行数 = 一体用;
                    }
                    else
                    {
                        printDocument1.Print();
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("リスト一覧の指定印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }



        /// <summary>
        /// Fills and draws a single page for 印刷頁カウント, choosing a full or partial layout by
        /// comparing the 表示ページ value with the recomputed page count.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                System.Drawing.Graphics pr = e.Graphics;

                printControl2.OpenFile(fm001_メイン.fm001.測定機器リスト一覧フルパス);//テンプレートファイル読込（リスト作成メソッドで設定しているテンプレートファイルを使用する場合）

                printControl2.SetText("頁番号", System.Convert.ToString(印刷頁カウント)); //置き換えラベルに値を置換える

                dTime = System.DateTime.Now;
                string 年;
                string 月;
                string 日;
                string 時間;
                string 分;

                年 = dTime.Year.ToString().PadLeft(4, '0');
                月 = dTime.Month.ToString().PadLeft(2, '0');
                日 = dTime.Day.ToString().PadLeft(2, '0');
                時間 = dTime.Hour.ToString().PadLeft(2, '0');
                分 = dTime.Minute.ToString().PadLeft(2, '0');

                printControl2.SetText("印刷時刻", 年 + "/" + 月 + "/" + 日 + "  " + 時間 + ":" + 分); //置き換えラベルに値を置換える

                int 剰余 = 印刷全行数 % 一頁行数;
                if (剰余 != 0)
                {
                    剰余 = 1;
                }

                int 全体枚数 = 印刷全行数 / 一頁行数 + 剰余;


                // For 30 rows (2 pages), page 1 takes all 27 rows; page 2 falls to the else
                // branch, which fills 3 rows.
                if (System.Convert.ToInt32(表示ページ.Text) < 全体枚数)//全体枚数より前ページ
                {
                    for (int i = 0; i < 一頁行数; i++)
                    {
                        printControl2.SetText("No_" + (i + 1).ToString(), No[(印刷頁カウント - 1) * 一頁行数 + i]);
                        printControl2.SetText("機器名称_" + (i + 1).ToString(), 機器名称[(印刷頁カウント - 1) * 一頁行数 + i]);
                        printControl2.SetText("型式_" + (i + 1).ToString(), 型式[(印刷頁カウント - 1) * 一頁行数 + i]);
                        printControl2.SetText("較正年月日_" + (i + 1).ToString(), 較正年月日[(印刷頁カウント - 1) * 一頁行数 + i]);
                        printControl2.SetText("備考_" + (i + 1).ToString(), 備考[(印刷頁カウント - 1) * 一頁行数 + i]);
                    }
                }
                else//全体枚数より後ページの場合（最終頁）
                {
                    int 剰余2 = 印刷全行数 % 一頁行数;
                    if (剰余2 == 0)
                    {
                        剰余2 = 一頁行数;
                    }

                    for (int i = 0; i < 剰余2; i++)
                    {
                        printControl2.SetText("No_" + (i + 1).ToString(), No[(印刷頁カウント - 1) * 一頁行数 + i]);
                        printControl2.SetText("機器名称_" + (i + 1).ToString(), 機器名称[(印刷頁カウント - 1) * 一頁行数 + i]);
                        printControl2.SetText("型式_" + (i + 1).ToString(), 型式[(印刷頁カウント - 1) * 一頁行数 + i]);
                        printControl2.SetText("較正年月日_" + (i + 1).ToString(), 較正年月日[(印刷頁カウント - 1) * 一頁行数 + i]);
                        printControl2.SetText("備考_" + (i + 1).ToString(), 備考[(印刷頁カウント - 1) * 一頁行数 + i]);
                    }

                }

                if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
                {
                    printControl2.SetText("試用版", "（　試　用　版　）");//置き換えラベルに値を置換える
                    printControl2.SetText("ライセンス登録", "試用モードでお使いです。");//置き換えラベルに値を置換える
                }

                printControl2.SetText("リスト", "測定機器リスト表"); //置き換えラベルに値を置換える
                // Always one page per Print call, so multiple copies come from the caller's loop.
                e.HasMorePages = false;

                //印刷デバイスにグラフィックを転送する
                printControl2.PrintPage(pr);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("プリンター出力処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// StartPage is zero-based, so page 1 becomes 0; focus then moves to the text box placed
        /// under the spinner, and any conversion error is ignored.
        /// </summary>
        private void 表示ページ_Click(object sender, System.EventArgs e)
        {
            try
            {
                printPreviewControl1.StartPage = System.Convert.ToInt32(表示ページ.Text) - 1;
                表示ページ裏.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps the range ordered: raising the start above the end pulls the end up to match.
        /// </summary>
        private void 開始頁_Click(object sender, System.EventArgs e)
        {
            if (System.Convert.ToInt32(終了頁.Text) < System.Convert.ToInt32(開始頁.Text))
            {
                終了頁.Text = 開始頁.Text;
            }
        }

        /// <summary>
        /// Lowering the end below the start pulls the start down to match.
        /// </summary>
        private void 終了頁_Click(object sender, System.EventArgs e)
        {
            if (System.Convert.ToInt32(終了頁.Text) < System.Convert.ToInt32(開始頁.Text))
            {
                開始頁.Text = 終了頁.Text;
            }
        }

        /// <summary>
        /// Reapplies the zoom on each click, e.g. 120 gives 1.2, within the 60 to 200 range set in
        /// Load.
        /// </summary>
        private void プレビュー倍率_Click(object sender, System.EventArgs e)
        {
            printPreviewControl1.Zoom = System.Convert.ToDouble(プレビュー倍率.Text) / 100;
            表示ページ裏.Focus();
        }

    }
}
