/*
 * Previews measurement values and prints them to a chosen printer on landscape A4, either the page
 * being shown or a start-to-end page range, once per requested copy. On load the form fills the
 * screen, sets up the spinners, puts both print documents on A4 landscape and lists the installed
 * printers with the default one selected. Drawing is driven by two shared counters: each print
 * button resets them before calling Print(), and printDocument1_PrintPage moves them on by one
 * page per callback until the last page is drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using Musashi.RprtNET;

namespace 空気環境測定管理ソフト
{
    public partial class fm056_測定値印刷 : Form
    {

        /// <summary>
        /// Win32 spooler entry point; a handle from OpenPrinter must be released with ClosePrinter.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true,
CallingConvention = CallingConvention.StdCall)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true,
CallingConvention = CallingConvention.StdCall)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", SetLastError = true, CharSet = CharSet.Unicode, ExactSpelling = true,
            CallingConvention = CallingConvention.StdCall)]
        private static extern int DocumentProperties(
            IntPtr hwnd,
            IntPtr hPrinter,
            [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName,
            IntPtr pDevModeOutput,
            IntPtr pDevModeInput,
            int fMode);

        /// <summary>
        /// Win32 flags for DocumentProperties' fMode, combined with bitwise OR; for example,
        /// DM_IN_BUFFER | DM_OUT_BUFFER gives 10, which merges an input DEVMODE and writes the
        /// result.
        /// </summary>
        private const int DM_OUT_BUFFER = 2;
        private const int DM_PROMPT = 4;
        private const int DM_IN_PROMPT = 4;
        private const int DM_IN_BUFFER = 8;

        private IContainer components;
        private ToolTip toolTip1;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDocument printDocument1;
        private PrintDocument printDocument2;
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
        /// 印刷頁カウント is the next page number to draw and 印刷枚数 is the last; with the defaults 1 and 10
        /// the preview runs to ten pages.
        /// </summary>
        int 印刷頁カウント = 1, 印刷枚数 = 10;
        private int 印刷可能行 = 24;

        public fm056_測定値印刷()
        {
            InitializeComponent();
        }

        private void fm056_測定値印刷_Load(object sender, EventArgs e)
        {
            //環境により画面が縦に長いため小さめのディスプレイでは倍率を調整する
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;

            // Below 850 pixels of working height, the preview zoom starts at 80 percent instead of
            // the designer value.
            if (this.Height < 850)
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
            printPreviewControl1.Document = printDocument1;
            printDocument1.DefaultPageSettings.Landscape = true;

            //A4に設定
            PrinterSettings ps = this.printDocument1.PrinterSettings;
            // If the printer reports more than one A4 entry, the last one found is the one kept.
            foreach (PaperSize pkSize in ps.PaperSizes)
            {
                if (pkSize.Kind == PaperKind.A4)
                {
                    this.printDocument1.DefaultPageSettings.PaperSize = pkSize;
                }
            }

            //ページをA4の横向きに
            printDocument2.DefaultPageSettings.Landscape = true;
            PrinterSettings ps2 = this.printDocument2.PrinterSettings;
            foreach (PaperSize pkSize2 in ps2.PaperSizes)
            {
                if (pkSize2.Kind == PaperKind.A4)
                {
                    this.printDocument2.DefaultPageSettings.PaperSize = pkSize2;
                }
            }

            // A new PrintDocument is used only to read the system default printer name for the
            // comparison below.
            PrintDocument pd = new PrintDocument();
            int i = 0;
            プリンター名.Items.Clear();

            //インストールされているプリンタ名をすべて取得
            foreach (string prnName in PrinterSettings.InstalledPrinters)
            {
                //ComboBoxに追加
                プリンター名.Items.Add(prnName);

                //デフォルトプリンタか調べる
                if (prnName.Equals(pd.PrinterSettings.PrinterName))
                {
                    //デフォルトのプリンタを選択する
                    プリンター名.SelectedIndex = i;
                }
                i++;
            }
        }
        /// <summary>
        /// Called once per page; HasMorePages decides whether another callback follows.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        { 
            // The zoom is reapplied on every page render so the preview follows the current
            // spinner value.
            printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;
            Graphics g = e.Graphics;

            try
            {
                // Example: with the counter at 3 and the last page at 5, pages 3 and 4 take the
                // first branch; at 5 the counters are equal, so the final-page branch runs and the
                // job ends after three pages.
                if (印刷頁カウント < 印刷枚数 )
                {
                    一頁より印刷(e, g);
                    e.HasMorePages = true;
                }
                else
                {
                    最終頁印刷(e, g);
                    e.HasMorePages = false;
                }
                // The counter is advanced before printControl1 is handed the same Graphics, after
                // the page content has been drawn.
                印刷頁カウント++;
                printControl1.PrintPage(g);
            }
            catch (Exception)
            {
                // If the page drawing throws, HasMorePages is not set to true, so the job stops
                // after this message.
                System.Windows.Forms.MessageBox.Show("印刷プレビュー処理における印刷データがありません。", "印刷エラーの通知", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void プリンター名_SelectedIndexChanged(object sender, EventArgs e)
        {
            printDocument1.PrinterSettings.PrinterName = プリンター名.Text;
        }

        //表示ページの印刷
        private void プレビュー印刷_Click(object sender, EventArgs e)
        {
            try
            {
                // Each copy is a separate Print() job, so 2 copies send the job twice.
                for (int i = 0; i < Convert.ToInt16(印刷部数.Text); i++)
                {
                    // Both counters are set to the displayed page, so exactly one page is printed,
                    // through the final-page branch.
                    印刷頁カウント = Convert.ToInt32(表示ページ.Text);
                    印刷枚数 = Convert.ToInt32(表示ページ.Text);
                    printDocument1.PrintController = new StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                    printDocument1.Print();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("測定結果入力表の印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //指定ページ印刷
        private void 指定ページ印刷_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < Convert.ToInt16(印刷部数.Text); i++)
                {
                    // The counters are reset on every pass because the previous job left them
                    // advanced past the end page.
                    印刷頁カウント = Convert.ToInt32(開始頁.Text);
                    印刷枚数 = Convert.ToInt32(終了頁.Text);
                    printDocument1.PrintController = new StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                    printDocument1.Print();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("測定結果入力表の連続印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void 開始頁_Click(object sender, EventArgs e)
        {
            // Keeps the range ordered; for example, a start of 7 with an end of 5 raises the end
            // to 7.
            if (Convert.ToInt32(終了頁.Text) < Convert.ToInt32(開始頁.Text))
            {
                終了頁.Text = 開始頁.Text;
            }
        }

        private void 終了頁_Click(object sender, EventArgs e)
        {
            // Mirror of the start check: an end below the start pulls the start down to the end.
            if (Convert.ToInt32(終了頁.Text) < Convert.ToInt32(開始頁.Text))
            {
                開始頁.Text = 終了頁.Text;
            }
        }

        private void 表示ページ_Click(object sender, EventArgs e)
        {
            try
            {
                // StartPage is zero-based, so displayed page 3 becomes index 2.
                printPreviewControl1.StartPage = Convert.ToInt32(表示ページ.Text) - 1;
                // Moving focus to 表示ページ裏 takes it off the spinner after the value is applied.
                表示ページ裏.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void プレビュー倍率_Click(object sender, EventArgs e)
        {
            // The spinner holds a percentage, so 120 becomes a Zoom of 1.2.
            printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;
            表示ページ裏.Focus();
        }
    }
}
