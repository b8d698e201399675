/*
 * Previews and prints a one-page landscape A4 summary sheet whose values are read from the
 * controls and fields of fm001_メイン.fm001. The Load handler sets the window size, zoom limits, A4
 * paper and the printer list, then binds printPreviewControl1 to printDocument1. Both the preview
 * and the print button go through printDocument1_PrintPage: it opens the report template with
 * printControl1, fills its named fields in 最終頁印刷 and renders it onto the page Graphics. The zoom
 * spinner is read on every page render, and the page counters are form fields shared by all those
 * calls.
 */
using Microsoft.VisualBasic;
using Musashi.RprtNET;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace 空気環境測定管理ソフト
{
    public partial class fm054_概評印刷 : Form
    {
        /// <summary>
        /// Number of the page about to be rendered; it starts at 1 and is only ever incremented,
        /// never reset, by the code here.
        /// </summary>
        private int 印刷頁カウント = 1;
        /// <summary>
        /// Total page count; PrintPage sets it back to 1 on every call, which also caps the page
        /// spinner at 1.
        /// </summary>
        private int 印刷枚数 = 1;
        public fm054_概評印刷()
        {
            InitializeComponent();
        }




        /// <summary>
        /// Sizes the form to the primary screen's working area, so on screens shorter than 850
        /// pixels the initial zoom drops to 80 percent.
        /// </summary>
        private void fm054_概評印刷_Load(object sender, EventArgs e)
        {
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            if (this.Height < 850)
            {
                // Set before the 60 to 200 limits below; 80 already lies within the spinner's
                // designer limits.
                プレビュー倍率.Text = "80";
            }
            表示ページ.Minimum = 1;
            表示ページ.Maximum = 印刷枚数;
            表示ページ.Increment = 1;
            プレビュー倍率.Minimum = 60;
            プレビュー倍率.Maximum = 200;
            プレビュー倍率.Increment = 10;
            printPreviewControl1.Document = printDocument1;
            printDocument1.DefaultPageSettings.Landscape = true;
            // Picks A4 from the paper sizes of the printer assigned at this point, before the list
            // below selects a printer; a later change of printer does not repeat this search. If
            // several A4 entries exist, the last one wins.
            foreach (PaperSize size in printDocument1.PrinterSettings.PaperSizes)
            {
                if (size.Kind == PaperKind.A4)
                    printDocument1.DefaultPageSettings.PaperSize = size;
            }
            printDocument2.DefaultPageSettings.Landscape = true;
            foreach (PaperSize size in printDocument2.PrinterSettings.PaperSizes)
            {
                if (size.Kind == PaperKind.A4)
                    printDocument2.DefaultPageSettings.PaperSize = size;
            }
            {
                // A fresh PrintDocument is used only to read the system default printer name, so
                // the list starts with that printer selected.
                var withBlock = new PrintDocument();
                var i = 0;
                プリンター名.Items.Clear();
                foreach (String prnm in PrinterSettings.InstalledPrinters)
                {
                    プリンター名.Items.Add(prnm);
                    if (prnm.Equals(withBlock.PrinterSettings.PrinterName))
                        プリンター名.SelectedIndex = i;
                    i += 1;
                }
            }
        }

        /// <summary>
        /// Runs for both preview rendering and real printing, since the preview control and the
        /// print button share printDocument1.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The zoom is taken from the spinner text each time a page is rendered, e.g. "80"
            // gives 0.8.
            printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;
            印刷枚数 = 1;
            表示ページ.Maximum = 印刷枚数;
            ページ数.Text = Convert.ToString(印刷枚数);
            Graphics pr = e.Graphics;
            try
            {
                // With 印刷枚数 forced to 1 and 印刷頁カウント starting at 1 and only growing, 1 < 1 fails on
                // every call. Each render therefore takes the last-page branch and ends the
                // document after one page.
                if (印刷頁カウント < 印刷枚数)
                {
                    一頁より印刷(e, pr);
                    e.HasMorePages = true;
                }
                else
                {
                    最終頁印刷(e, pr);
                    e.HasMorePages = false;
                }
                ++印刷頁カウント;
                // Field values and any trial-mode text are set in the branch above before the
                // template is drawn onto the same Graphics.
                printControl1.PrintPage(pr);
            }
            catch (System.Exception)
            {
                // Any exception in this handler, including a failed template open in 最終頁印刷, ends
                // up here. HasMorePages then keeps its default of false.
                MessageBox.Show("プレビュー・印刷処理における印刷データがありません。", "印刷エラーの通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only opens the template, without filling any fields; an open failure is reported here
        /// and does not reach the caller.
        /// </summary>
        public void 一頁より印刷(System.Drawing.Printing.PrintPageEventArgs e, Graphics pr)
        {
            try
            {
                printControl1.OpenFile(fm001_メイン.fm001.概評フルパス);
            }
            catch (Exception)
            {
                MessageBox.Show("概評のファイルオープン処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the template at fm001_メイン.fm001.概評フルパス and assigns each named field from the
        /// matching main-form control. A failure to open propagates to printDocument1_PrintPage.
        /// </summary>
        public void 最終頁印刷(System.Drawing.Printing.PrintPageEventArgs e, Graphics pr)
        {
            printControl1.OpenFile(fm001_メイン.fm001.概評フルパス);
            printControl1.SetText("建築物名称", fm001_メイン.fm001.概評1_1.Text);
            string stm;
            // The first four characters of the date picker text go to the year field.
            stm = 拡張.Left(fm001_メイン.fm001.dTP測定年月日.Text, 4);
            printControl1.SetText("測定年", stm);
            // Month and day each drop a leading zero: if the first of the two characters is "0",
            // only the second is used, so "04" becomes "4" while "11" stays "11".
            stm = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 6, 1);
            if (stm == "0")
            {
                stm = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 7, 1);
                printControl1.SetText("測定月", stm);
            }
            else
            {
                stm = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 6, 2);
                printControl1.SetText("測定月", stm);
            }
            stm = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 9, 1);
            if (stm == "0")
            {
                stm = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 10, 1);
                printControl1.SetText("測定日", stm);
            }
            else
            {
                stm = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 9, 2);
                printControl1.SetText("測定日", stm);
            }
            printControl1.SetText("曜日", fm001_メイン.fm001.概評_曜日.Text);
            printControl1.SetText("天候", fm001_メイン.fm001.概評_天候.Text);
            printControl1.SetText("測定者", fm001_メイン.fm001.概評1_2.Text);
            printControl1.SetText("温度最低値", fm001_メイン.fm001.概評_温度最低値.Text);
            printControl1.SetText("温度最高値", fm001_メイン.fm001.概評_温度最高値.Text);
            printControl1.SetText("温度不適箇所数", fm001_メイン.fm001.概評_温度不適箇所数.Text);
            printControl1.SetText("温度測定箇所数", fm001_メイン.fm001.概評_温度測定箇所数.Text);
            printControl1.SetText("温度測定結果概評", fm001_メイン.fm001.概評1_3.Text);
            printControl1.SetText("温度備考", fm001_メイン.fm001.概評1_4.Text);
            printControl1.SetText("相対湿度最低値", fm001_メイン.fm001.概評_相対湿度最低値.Text);
            printControl1.SetText("相対湿度最高値", fm001_メイン.fm001.概評_相対湿度最高値.Text);
            printControl1.SetText("相対湿度不適箇所数", fm001_メイン.fm001.概評_相対湿度不適箇所数.Text);
            printControl1.SetText("相対湿度測定箇所数", fm001_メイン.fm001.概評_相対湿度測定箇所数.Text);
            printControl1.SetText("相対湿度測定結果概評", fm001_メイン.fm001.概評1_5.Text);
            printControl1.SetText("相対湿度備考", fm001_メイン.fm001.概評1_6.Text);
            printControl1.SetText("気流最低値", fm001_メイン.fm001.概評_気流最低値.Text);
            printControl1.SetText("気流最高値", fm001_メイン.fm001.概評_気流最高値.Text);
            printControl1.SetText("気流不適箇所数", fm001_メイン.fm001.概評_気流不適箇所数.Text);
            printControl1.SetText("気流測定箇所数", fm001_メイン.fm001.概評_気流測定箇所数.Text);
            printControl1.SetText("気流測定結果概評", fm001_メイン.fm001.概評1_7.Text);
            printControl1.SetText("気流備考", fm001_メイン.fm001.概評1_8.Text);
            printControl1.SetText("二酸化炭素最低値", fm001_メイン.fm001.概評_二酸化炭素平均最低値.Text);
            printControl1.SetText("二酸化炭素最高値", fm001_メイン.fm001.概評_二酸化炭素平均最高値.Text);
            printControl1.SetText("二酸化炭素不適箇所数", fm001_メイン.fm001.概評_二酸化炭素平均不適箇所数.Text);
            printControl1.SetText("二酸化炭素測定箇所数", fm001_メイン.fm001.概評_二酸化炭素平均測定箇所数.Text);
            printControl1.SetText("二酸化炭素測定結果概評", fm001_メイン.fm001.概評1_9.Text);
            printControl1.SetText("二酸化炭素備考", fm001_メイン.fm001.概評1_10.Text);
            printControl1.SetText("一酸化炭素最低値", fm001_メイン.fm001.概評_一酸化炭素平均最低値.Text);
            printControl1.SetText("一酸化炭素最高値", fm001_メイン.fm001.概評_一酸化炭素平均最高値.Text);
            printControl1.SetText("一酸化炭素不適箇所数", fm001_メイン.fm001.概評_一酸化炭素平均不適箇所数.Text);
            printControl1.SetText("一酸化炭素測定箇所数", fm001_メイン.fm001.概評_一酸化炭素平均測定箇所数.Text);
            printControl1.SetText("一酸化炭素測定結果概評", fm001_メイン.fm001.概評1_11.Text);
            printControl1.SetText("一酸化炭素備考", fm001_メイン.fm001.概評1_12.Text);
            printControl1.SetText("浮遊粉塵量最低値", fm001_メイン.fm001.概評_浮遊粉塵量平均最低値.Text);
            printControl1.SetText("浮遊粉塵量最高値", fm001_メイン.fm001.概評_浮遊粉塵量平均最高値.Text);
            printControl1.SetText("浮遊粉塵量不適箇所数", fm001_メイン.fm001.概評_浮遊粉塵量平均不適箇所数.Text);
            printControl1.SetText("浮遊粉塵量測定箇所数", fm001_メイン.fm001.概評_浮遊粉塵量平均測定箇所数.Text);
            printControl1.SetText("浮遊粉塵量測定結果概評", fm001_メイン.fm001.概評1_13.Text);
            printControl1.SetText("浮遊粉塵量備考", fm001_メイン.fm001.概評1_14.Text);
            printControl1.SetText("ホルムアルデヒド最低値", fm001_メイン.fm001.概評_ホルムアルデヒド最低値.Text);
            printControl1.SetText("ホルムアルデヒド最高値", fm001_メイン.fm001.概評_ホルムアルデヒド最高値.Text);
            printControl1.SetText("ホルムアルデヒド不適箇所数", fm001_メイン.fm001.概評_ホルムアルデヒド不適箇所数.Text);
            printControl1.SetText("ホルムアルデヒド測定箇所数", fm001_メイン.fm001.概評_ホルムアルデヒド測定箇所数.Text);
            printControl1.SetText("ホルムアルデヒド測定結果概評", fm001_メイン.fm001.概評1_15.Text);
            printControl1.SetText("ホルムアルデヒド備考", fm001_メイン.fm001.概評1_16.Text);
            printControl1.SetText("特記事項", fm001_メイン.fm001.概評1_17.Text);
            printControl1.SetText("測定機器_温度", fm001_メイン.fm001.概評1_18.Text);
            printControl1.SetText("測定機器_相対湿度", fm001_メイン.fm001.概評1_19.Text);
            printControl1.SetText("測定機器_気流", fm001_メイン.fm001.概評1_20.Text);
            printControl1.SetText("測定機器_二酸化炭素", fm001_メイン.fm001.概評1_21.Text);
            printControl1.SetText("測定機器_一酸化炭素", fm001_メイン.fm001.概評1_22.Text);
            printControl1.SetText("測定機器_浮遊粉塵", fm001_メイン.fm001.概評1_23.Text);
            printControl1.SetText("測定機器_照度", fm001_メイン.fm001.概評1_24.Text);
            printControl1.SetText("測定機器_ホルムアルデヒド", fm001_メイン.fm001.概評1_25.Text);
            printControl1.SetText("測定機器_騒音", fm001_メイン.fm001.概評1_26.Text);
            // Exact equality on the double standard value chooses between the two wordings. Any
            // other value takes the second text and clears the second field.
            if (fm001_メイン.fm001.ホルムアルデヒド基準値 == 0.1)
            {
                printControl1.SetText("ホルムアルデヒド基準値1", "０．１ mg/m　以下");
                printControl1.SetText("ホルムアルデヒド基準値2", "3");
            }
            else
            {
                printControl1.SetText("ホルムアルデヒド基準値1", "０.０８ ppm　以下");
                printControl1.SetText("ホルムアルデヒド基準値2", "");
            }
            printControl1.SetText("照度最低値", fm001_メイン.fm001.概評_照度最低値.Text);
            printControl1.SetText("照度最高値", fm001_メイン.fm001.概評_照度最高値.Text);
            printControl1.SetText("照度不適箇所数", fm001_メイン.fm001.概評_照度不適箇所数.Text);
            printControl1.SetText("照度測定箇所数", fm001_メイン.fm001.概評_照度測定箇所数.Text);
            printControl1.SetText("照度測定結果概評", fm001_メイン.fm001.概評1_27.Text);
            printControl1.SetText("照度備考", fm001_メイン.fm001.概評1_28.Text);
            printControl1.SetText("照度基準値", " １５０ ＬＸ 以上");
            printControl1.SetText("騒音最低値", fm001_メイン.fm001.概評_騒音最低値.Text);
            printControl1.SetText("騒音最高値", fm001_メイン.fm001.概評_騒音最高値.Text);
            printControl1.SetText("騒音不適箇所数", fm001_メイン.fm001.概評_騒音不適箇所数.Text);
            printControl1.SetText("騒音測定箇所数", fm001_メイン.fm001.概評_騒音測定箇所数.Text);
            printControl1.SetText("騒音測定結果概評", fm001_メイン.fm001.概評1_29.Text);
            printControl1.SetText("騒音備考", fm001_メイン.fm001.概評1_30.Text);
            // Trial-mode text is drawn unless both registration flags equal "1".
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                // The text is placed at the template's "ライセンス登録" field, offset 100 units to the
                // right of its left edge.
                RectangleF rect = printControl1.GetRectangle(pr, "ライセンス登録");
                Font f = new Font("MS UI Gothic", 20);
                pr.DrawString("試用モードでお使いです。", f, Brushes.Black, rect.X + 100, rect.Y);
            }
        }

        /// <summary>
        /// Declarations that bind the Windows spooler functions for opening and closing a printer
        /// handle and reading or editing a printer's device mode.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);
        /// <summary>
        /// Flag values for the fMode argument of DocumentProperties; DM_PROMPT and DM_IN_PROMPT
        /// share the value 4.
        /// </summary>
        private const int DM_OUT_BUFFER = 2;
        private const int DM_PROMPT = 4;
        private const int DM_IN_PROMPT = 4;
        private const int DM_IN_BUFFER = 8;

        /// <summary>
        /// Only printDocument1 follows the selected printer; printDocument2 keeps its own settings.
        /// </summary>
        private void プリンター名_SelectedIndexChanged(object sender, EventArgs e)
        {
            printDocument1.PrinterSettings.PrinterName = プリンター名.Text;
        }

        /// <summary>
        /// Prints the sheet once per requested copy by repeating printDocument1.Print(), so each
        /// copy is a separate print job that re-runs the PrintPage handler.
        /// </summary>
        private void プレビュー印刷_Click(object sender, EventArgs e)
        {
            try
            {
                // The copy count is read from the spinner text, which is at least 1 given its
                // minimum.
                for (int i = 0; i < Convert.ToInt16(印刷部数.Text); i++)
                {
                    printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                    printDocument1.Print();
                }
            }
            catch (Exception)
            {
                // The first failing job ends the loop, so later copies are not sent.
                MessageBox.Show("概評の印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// printDocument2 is set to landscape A4 in Load but its PrintPage handler draws nothing.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }

        private void 表示ページ_Click(object sender, EventArgs e)
        {
            try
            {
                // Converts the spinner's page number to StartPage by subtracting 2. Any conversion
                // or assignment failure is swallowed, leaving the preview unchanged.
                printPreviewControl1.StartPage = Convert.ToInt32(表示ページ.Text) - 2;
                // Focus moves to 表示ページ裏, a text box placed beneath the page spinner in the same
                // group box.
                表示ページ裏.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the spinner's percent as the preview zoom, e.g. 120 gives 1.2, then moves focus
        /// to 表示ページ裏 as the page spinner does.
        /// </summary>
        private void プレビュー倍率_Click(object sender, EventArgs e)
        {
            printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;
            表示ページ裏.Focus();
        }
    }
}
