/*
 * Previews and prints a one-page landscape A4 report cover. On load the form fills the screen's
 * working area, limits zoom to 60–200 %, and lists installed printers with the system default
 * selected. Each render of printDocument1, for preview or printer, has 表紙印刷 open the layout at the
 * main form's 表紙フルパス and fill it from the main form's cover text boxes, then printControl1 draws
 * it. The print button sends one job per requested copy.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace 空気環境測定管理ソフト
{
    public partial class fm052_表紙印刷 : Form
    {
        /// <summary>
        /// Page count of the cover; it caps the page selector and is shown as the total, so both
        /// stay at 1.
        /// </summary>
        private int 印刷枚数 = 1;
        public fm052_表紙印刷()
        {
            InitializeComponent();
        }

        private void fm052_表紙印刷_Load(object sender, EventArgs e)
        {
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            // 小さめのディスプレイではプレビュー倍率を80％から始める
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
            ページ数.Text = Convert.ToString(印刷枚数);
            printPreviewControl1.Document = printDocument1;
            printDocument1.DefaultPageSettings.Landscape = true;
            //A4に設定
            foreach (PaperSize size in printDocument1.PrinterSettings.PaperSizes)
            {
                if (size.Kind == PaperKind.A4)
                    printDocument1.DefaultPageSettings.PaperSize = size;
            }
            {
                // デフォルトプリンタを選択する
                var withBlock = new PrintDocument();
                // A fresh PrintDocument reports the system default printer; i tracks each name's
                // list position so SelectedIndex lands on it, which raises SelectedIndexChanged
                // and copies the name into printDocument1.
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

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Zoom is reread on every render, e.g. text "80" gives 0.8.
            printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;
            Graphics pr = e.Graphics;
            try
            {
                // Fields are set and the trial notice drawn on pr before printControl1.PrintPage
                // renders the layout; any failure here only shows the warning.
                表紙印刷(e, pr);
                e.HasMorePages = false;
                printControl1.PrintPage(pr);
            }
            catch (System.Exception)
            {
                MessageBox.Show("プレビュー・印刷処理における印刷データがありません。", "印刷エラーの通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void 表紙印刷(System.Drawing.Printing.PrintPageEventArgs e, Graphics pr)
        {
            // レイアウトを開いてから表紙タブの値を設定する
            printControl1.OpenFile(fm001_メイン.fm001.表紙フルパス);
            printControl1.SetText("測定年", fm001_メイン.fm001.報告書_測定年.Text);
            printControl1.SetText("測定月", fm001_メイン.fm001.報告書_測定月.Text);
            printControl1.SetText("測定年月日", fm001_メイン.fm001.表紙1_1.Text);
            printControl1.SetText("依頼者", fm001_メイン.fm001.表紙1_2.Text);
            printControl1.SetText("建築物名称", fm001_メイン.fm001.表紙1_3.Text);
            printControl1.SetText("所在地", fm001_メイン.fm001.表紙1_4.Text);
            printControl1.SetText("用途", fm001_メイン.fm001.表紙1_5.Text);
            printControl1.SetText("管理責任者", fm001_メイン.fm001.表紙1_6.Text);
            // 試用モードの表示（fm054_概評印刷と同じ）
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                // The notice goes 100 units right of the layout's ライセンス登録 rectangle, at its top
                // edge.
                RectangleF rect = printControl1.GetRectangle(pr, "ライセンス登録");
                Font f = new Font("MS UI Gothic", 20);
                pr.DrawString("試用モードでお使いです。", f, Brushes.Black, rect.X + 100, rect.Y);
            }
        }

        private void プリンター名_SelectedIndexChanged(object sender, EventArgs e)
        {
            printDocument1.PrinterSettings.PrinterName = プリンター名.Text;
        }

        private void プレビュー印刷_Click(object sender, EventArgs e)
        {
            try
            {
                // Each copy is a separate print job; an exception in any job ends the loop, so
                // later copies are not sent.
                for (int i = 0; i < Convert.ToInt16(印刷部数.Text); i++)
                {
                    printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                    printDocument1.Print();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("表紙の印刷処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void 表示ページ_Click(object sender, EventArgs e)
        {
            try
            {
                // The selector is 1-based while StartPage is 0-based; a non-numeric entry is
                // swallowed by the empty catch and the preview stays put.
                printPreviewControl1.StartPage = Convert.ToInt32(表示ページ.Text) - 1;
                表示ページ裏.Focus();
            }
            catch (Exception)
            {
            }
        }

        private void プレビュー倍率_Click(object sender, EventArgs e)
        {
            // Applied on Click, not on value change; e.g. 120 becomes a zoom of 1.2.
            printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;
            表示ページ裏.Focus();
        }
    }
}
