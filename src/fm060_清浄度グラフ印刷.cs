/*
 * Shows and prints the cleanliness graph pages through a print preview form. On load, the form
 * sizes itself to the screen, sets the page and zoom ranges, sets both print documents to
 * landscape A4, and lists the installed printers. Two shared fields, a page counter and a
 * last-page number, decide which pages the PrintPage handler draws. Each print button sets these
 * fields again before every call to Print, so the handler starts from the right page for each
 * copy.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;


using System.Runtime.InteropServices;
using ClosedXML.Excel;
using Microsoft.VisualBasic;

namespace 空気環境測定管理ソフト
{
	public partial class fm060_清浄度グラフ印刷 :Form
	{
		/// <summary>
		///  デザイナ変数
		/// </summary>
		private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDocument printDocument1;
        private PrintDocument printDocument2;
        private Musashi.RprtNET.PrintControl printControl1;
        private Musashi.RprtNET.PrintControl printControl2;
        private NumericUpDown 印刷部数;
        private Label label8;
        private GroupBox groupBox1;
        private Label ページ数;
        private Label label1;
        private NumericUpDown 表示ページ;
        private Label label4;
        private Button プレビュー印刷;
        private TextBox 表示ページ裏;
        private GroupBox groupBox2;
        private NumericUpDown 終了頁;
        private Button 指定ページ印刷;
        private NumericUpDown 開始頁;
        private Label label6;
        private Label label7;
        private Label label5;
        private NumericUpDown プレビュー倍率;
        private ComboBox プリンター名;
        private PrintPreviewControl printPreviewControl1;
        private Label label3;
        private Label label2;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public fm060_清浄度グラフ印刷()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}





        

        /// <summary>
        /// The next page number to draw. The PrintPage handler raises it by one for each page, so
        /// it must be set again before each Print call.
        /// </summary>
        private int 印刷頁カウント = 1;
        /// <summary>
        /// The number of the last page to draw. It also sets the upper limit of the page selector,
        /// which is 10 when the form first loads.
        /// </summary>
        private int 印刷枚数 = 10;

        private void fm060_清浄度グラフ印刷_Load(object sender, EventArgs e)
        {

            // Fills the primary screen's working area, not the whole screen. On screens shorter
            // than 850 pixels, the preview zoom starts at 80 percent.
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            if (Height < 850)
            {
                プレビュー倍率.Text = "80";
            }
            表示ページ.Minimum = 1;
            表示ページ.Maximum = 印刷枚数;
            表示ページ.Increment = 1;

            プレビュー倍率.Minimum = 60;
            プレビュー倍率.Maximum = 200;
            プレビュー倍率.Increment = 10;


            表示ページ.Maximum = 印刷枚数;
            ページ数.Text = Convert.ToString(印刷枚数);
            表示ページ.Text = "1";



            // プレビューコントロールにPringDocument1を割り当てる
            this.printPreviewControl1.Document = printDocument1;
            printDocument1.DefaultPageSettings.Landscape = true;
            // A4か？
            PrinterSettings ps = this.printDocument1.PrinterSettings;
            // When more than one A4 size is listed, the last one in the list stays selected.
            foreach (PaperSize ps1 in ps.PaperSizes)
            {
                if (ps1.Kind == PaperKind.A4)
                {
                    this.printDocument1.DefaultPageSettings.PaperSize = ps1;
                }
            }

            //プリンター名

               
            printDocument2.DefaultPageSettings.Landscape = true;
            // A4か？
            PrinterSettings ps2 = this.printDocument2.PrinterSettings;
            foreach (PaperSize ps3 in ps2.PaperSizes)
            {
                if (ps3.Kind == PaperKind.A4)
                {
                    this.printDocument2.DefaultPageSettings.PaperSize = ps3;
                }
            }
            // プリンターのセット
            // デフォルトプリンタの取得
            PrintDocument pd1 = new PrintDocument();
            // 名前から探し、みつかれば設定してしまう
            int i = 0;
            プリンター名.Items.Clear();
            // A new PrintDocument holds the default printer, so the entry whose name matches it
            // becomes the selected one. If no entry matches, nothing is selected.
            foreach (string pkname in PrinterSettings.InstalledPrinters)
            {
                プリンター名.Items.Add(pkname);
                if (pkname.Equals(pd1.PrinterSettings.PrinterName))
                {
                    プリンター名.SelectedIndex = i;
                }
                i++;
            }


        }
        /// <summary>
        /// Mode flags for the DocumentProperties call declared below.
        /// </summary>
        private const int DM_OUT_BUFFER = 2;
        private const int DM_PROMPT = 4;
        private const int DM_IN_PROMPT = 4;
        private const int DM_IN_BUFFER = 8;
        // プリンターのハンドルを取得するためのAPIを宣言する

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true,
           CallingConvention = CallingConvention.StdCall)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);


        // プリンターを終了する
        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true,
          CallingConvention = CallingConvention.StdCall)]
        private static extern bool ClosePrinter(IntPtr hPrinter);


        // プリンターの情報を取得する

        [DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true,
           CallingConvention = CallingConvention.StdCall)]
        private static extern int DocumentProperties
        (IntPtr hwnd, // 親ウインドウのハンドル  		  	 
         IntPtr hPrinter, // プリンターオブジェクトのハンドル	  	 
         [MarshalAs(UnmanagedType.LPWStr)]
        string pDeviceName, // プリンター名		  	 
         IntPtr pDevModeOutput, // DEVMODE構造体		  	 
         IntPtr pDevModeInput, // NULLを設定すると現在の情報を取得できる		  	 
         int fMode      // 動作		  	 
         );




        private int 印刷可能行 = 24;

        /// <summary>
        /// Pages before the last-page number are drawn by 一頁より印刷 with HasMorePages set to true. The
        /// page equal to or past that number is drawn by 最終頁印刷, which ends the job. For example,
        /// counter 3 and last page 5 give pages 3 and 4 from the first routine and page 5 from the
        /// second, three pages in all.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The zoom is set again from the zoom box on every page.
            this.printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;
            Graphics g = e.Graphics;       // ヘッダークラスに受け渡す
            try
            {
                if (印刷頁カウント < 印刷枚数)
                {
                    一頁より印刷(e, g);
                    e.HasMorePages = true;    // 次のページがあるよお
                }
                else
                {
                    最終頁印刷(e, g);                 //最終頁(組合せ決定ステージ)
                    e.HasMorePages = false;    // おしまい
                }
                // Moved forward before printControl1 draws, so the next PrintPage call sees the
                // next page number.
                印刷頁カウント += 1;
                printControl1.PrintPage(g);       // 印刷を実行

            }
            catch (Exception)
            {


                // Any error while drawing a page is reported only as missing print data, and the
                // page is not drawn.
                MessageBox.Show("印刷プレビュー処理における印刷データがありません。", "印刷エラーの通知",
              MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void プリンター名_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only printDocument1 is given the chosen printer. printDocument2 keeps its own
            // printer.
            printDocument1.PrinterSettings.PrinterName = プリンター名.Text;
        }

        //表示ページの印刷
        private void プレビュー印刷_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < Convert.ToInt16(印刷部数.Text); i++)
                {
                    // The counter and the last page are both set to the displayed page, so exactly
                    // one page is printed. For example, page 4 gives 4 and 4, so the handler goes
                    // straight to its final-page branch.
                    印刷頁カウント = Convert.ToInt32(表示ページ.Text);
                    印刷枚数 = Convert.ToInt32(表示ページ.Text);
                    printDocument1.PrintController = new StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                    printDocument1.Print();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("清浄度グラフの印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //指定ページ印刷
        private void 指定ページ印刷_Click(object sender, EventArgs e)
        {
            try
            {
                // Each copy sets the range again, because the previous Print left the counter past
                // the end page.
                for (int i = 0; i < Convert.ToInt16(印刷部数.Text); i++)
                {
                    印刷頁カウント = Convert.ToInt32(開始頁.Text);
                    印刷枚数 = Convert.ToInt32(終了頁.Text);
                    printDocument1.PrintController = new StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                    printDocument1.Print();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("清浄度グラフの連続印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void 開始頁_Click(object sender, EventArgs e)
        {
            // Keeps the start page no greater than the end page by raising the end page to match.
            if (Convert.ToInt32(終了頁.Text) < Convert.ToInt32(開始頁.Text))
            {
                終了頁.Text = 開始頁.Text;
            }
        }

        private void 終了頁_Click(object sender, EventArgs e)
        {
            // Keeps the start page no greater than the end page, this time by lowering the start
            // page to match.
            if (Convert.ToInt32(終了頁.Text) < Convert.ToInt32(開始頁.Text))
            {
                開始頁.Text = 終了頁.Text;
            }
        }

        private void 表示ページ_Click(object sender, EventArgs e)
        {
            try
            {
                // StartPage counts from zero, so page 1 in the box is StartPage 0. Entries that
                // cannot be parsed are silently ignored.
                printPreviewControl1.StartPage = Convert.ToInt32(表示ページ.Text) - 1;
                表示ページ裏.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void プレビュー倍率_Click(object sender, EventArgs e)
        {
            // The box holds a percentage, so 80 gives a zoom of 0.8.
            printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;
            表示ページ裏.Focus();
        }
    }
}
