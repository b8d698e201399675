namespace 空気環境測定管理ソフト
{
    /// <summary>
    /// Preview-and-print form for the 24-row table. Rows are filled from fm001_メイン.fm001's arrays
    /// into the form template at 空気線図計算表フルパス, on landscape A4 where the printer offers it.
    /// </summary>
    public class fm070_空気線図計算表印刷 : System.Windows.Forms.Form
    {
        private const int DM_OUT_BUFFER = 2;
        private const int DM_PROMPT = 4;
        private const int DM_IN_PROMPT = 4;
        private const int DM_IN_BUFFER = 8;
        /// <summary>
        /// Refreshed on every page render, so the printed time is when the page was drawn, not when
        /// the form opened.
        /// </summary>
        private System.DateTime dTime;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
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
        private System.Windows.Forms.TextBox 表示ページ裏;
        private System.Windows.Forms.NumericUpDown プレビュー倍率;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox プリンター名;
        private System.Windows.Forms.PrintPreviewControl printPreviewControl1;
        [System.Runtime.InteropServices.DllImport("winspool.drv", EntryPoint = "OpenPrinterW", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern bool OpenPrinter([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pPrinterName, out System.IntPtr phPrinter, System.IntPtr pDefault);
        [System.Runtime.InteropServices.DllImport("winspool.drv", EntryPoint = "ClosePrinter", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern bool ClosePrinter(System.IntPtr hPrinter);
        [System.Runtime.InteropServices.DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int DocumentProperties(System.IntPtr hwnd, System.IntPtr hPrinter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pDeviceName, System.IntPtr pDevModeOutput, System.IntPtr pDevModeInput, int fMode);

        private int 印刷頁カウント = 1;
        private int 印刷枚数 = 1;
        /// <summary>
        /// Rows filled per page; each fm001 array read below must hold at least this many entries.
        /// </summary>
        private int 印刷可能行 = 24;

        public fm070_空気線図計算表印刷()
        {
            InitializeComponent();

        }
        private void fm070_空気線図計算表印刷_Load(object sender, System.EventArgs e)
        {

            //画面サイズの設定
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;

            // On short screens start the preview at 80% so a landscape page fits. This is set
            // before Minimum is raised to 60; 80 already lies within the default range.
            if (this.Height < 850)
            {
                プレビュー倍率.Text = "80";
            }
            //頁数の設定
            表示ページ.Minimum = 1;
            // 印刷枚数 is 1 here, so only page 1 can be chosen.
            表示ページ.Maximum = 印刷枚数;
            表示ページ.Increment = 1;

            //倍率の設定
            プレビュー倍率.Minimum = 60;
            プレビュー倍率.Maximum = 200;
            プレビュー倍率.Increment = 10;

            //プリンター表示
            printPreviewControl1.Document = printDocument1;
            printDocument1.DefaultPageSettings.Landscape = true;

            //プリンター1の用紙をＡ４に設定
            System.Drawing.Printing.PrinterSettings ps1 = printDocument1.PrinterSettings;
            // There is no break, so the last A4 entry wins. With no A4 entry the printer's default
            // paper size stays.
            foreach (System.Drawing.Printing.PaperSize ck in ps1.PaperSizes)
            {
                if (ck.Kind == System.Drawing.Printing.PaperKind.A4)
                {
                    printDocument1.DefaultPageSettings.PaperSize = ck;
                }
            }
            //プリンター2の用紙をＡ４に設定
            printDocument2.DefaultPageSettings.Landscape = true;
            System.Drawing.Printing.PrinterSettings ps2 = printDocument2.PrinterSettings;
            foreach (System.Drawing.Printing.PaperSize ck in ps2.PaperSizes)
            {
                if (ck.Kind == System.Drawing.Printing.PaperKind.A4)
                {
                    printDocument2.DefaultPageSettings.PaperSize = ck;
                }
            }

            // A fresh PrintDocument carries the system default printer, used only to preselect
            // that name in the list.
            System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();

            int i = 0;
            プリンター名.Items.Clear();                                    //プリンター名をクリア
            foreach (string s in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                プリンター名.Items.Add(s);                           //プリンター名を代入
                if (s.Equals(p.PrinterSettings.PrinterName))
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which points
                    // printDocument1 at this printer. If the default is not installed, nothing is
                    // selected and printDocument1 keeps its own printer.
                    プリンター名.SelectedIndex = i;
                }
                i++;
            }
        }
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            ////プレビュービューワー
            printPreviewControl1.Zoom = System.Convert.ToDouble(プレビュー倍率.Text) / 100;

            // The table is always one page, and the page count shown is reset to match.
            印刷枚数 = 1;
            表示ページ.Maximum = 印刷枚数;
            ページ数.Text = System.Convert.ToString(印刷枚数);

            System.Drawing.Graphics pr;
            pr = e.Graphics;

            try
            {
                if (印刷頁カウント < 印刷枚数)
                {
                    this.一頁より印刷(e, pr);
                    e.HasMorePages = true;
                }
                else
                {
                    // Errors here, including the template failing to open or an array shorter than
                    // 印刷可能行, fall to the catch below.
                    this.最終頁印刷(e, pr);
                    e.HasMorePages = false;
                }
                印刷頁カウント++;
                // Fields must be set before the library renders the page with them.
                printControl1.PrintPage(pr);

            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("プレビュー・印刷処理における印刷データがありません。", "印刷エラーの通知", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        public void 一頁より印刷(System.Drawing.Printing.PrintPageEventArgs e, System.Drawing.Graphics pr)
        {
            try
            {
                //ファイルオープン
                printControl1.OpenFile(fm001_メイン.fm001.空気線図計算表フルパス);
                return;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("空気線図のファイルオープン処理でエラーが発生しました。", "エラー！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        public void 最終頁印刷(System.Drawing.Printing.PrintPageEventArgs e, System.Drawing.Graphics pr)
        {

            //ファイルオープン
            printControl1.OpenFile(fm001_メイン.fm001.空気線図計算表フルパス);

            //変数定義
            string 時 = "";
            string 分 = "";
            string 年 = "";
            string 月 = "";
            string 日 = "";

            int nst;
            this.dTime = System.DateTime.Now;
            // Zero-padded stamp "yyyy/MM/dd  HH:mm" with two spaces between date and time. Hour is
            // 0–23, so 9 becomes "09".
            年 = dTime.Year.ToString().PadLeft(4, '0');
            月 = dTime.Month.ToString().PadLeft(2, '0');
            日 = dTime.Day.ToString().PadLeft(2, '0');
            時 = dTime.Hour.ToString().PadLeft(2, '0');
            分 = dTime.Minute.ToString().PadLeft(2, '0');
            printControl1.SetText("印刷時刻", 年 + "/" + 月 + "/" + 日 + "  " + 時 + ":" + 分);

            // Field names are 1-based: nst 0 fills "測定場所1" … nst 23 fills "測定場所24".
            for (nst = 0; nst < 印刷可能行; nst++)
            {
                printControl1.SetText("測定場所" + (nst + 1).ToString(), fm001_メイン.fm001.測定場所2_Array[nst].Text);
                printControl1.SetText("乾球" + (nst + 1).ToString(), fm001_メイン.fm001.乾球2_Array[nst].Text);
                printControl1.SetText("湿球" + (nst + 1).ToString(), fm001_メイン.fm001.湿球2_Array[nst].Text);
                printControl1.SetText("相対湿度" + (nst + 1).ToString(), fm001_メイン.fm001.相対湿度2_Array[nst].Text);
                printControl1.SetText("絶対湿度" + (nst + 1).ToString(), fm001_メイン.fm001.絶対湿度1_Array[nst].Text);
                printControl1.SetText("露点温度" + (nst + 1).ToString(), fm001_メイン.fm001.露点温度1_Array[nst].Text);
                printControl1.SetText("水蒸気圧" + (nst + 1).ToString(), fm001_メイン.fm001.水蒸気圧1_Array[nst].Text);
                printControl1.SetText("飽和度" + (nst + 1).ToString(), fm001_メイン.fm001.飽和度1_Array[nst].Text);
                printControl1.SetText("比容積" + (nst + 1).ToString(), fm001_メイン.fm001.比容積1_Array[nst].Text);
                printControl1.SetText("比エンタルピー" + (nst + 1).ToString(), fm001_メイン.fm001.比エンタルピー1_Array[nst].Text);
                printControl1.SetText("風量" + (nst + 1).ToString(), fm001_メイン.fm001.風量1_Array[nst].Text);
                printControl1.SetText("熱量" + (nst + 1).ToString(), fm001_メイン.fm001.熱量1_Array[nst].Text);
            }

            //試用版メッセージ
            if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
            {
                System.Drawing.RectangleF rect;
                // Notice is placed 100 units right of the left edge of the template's "ライセンス登録"
                // field, at its top.
                rect = printControl1.GetRectangle(pr, "ライセンス登録");
                System.Drawing.Font f = new System.Drawing.Font("MS UI Gothic", 20f);
                pr.DrawString("試用モードでお使いです。", f, System.Drawing.Brushes.Black, rect.X + 100, rect.Y);
            }
        }
        private void プリンター名_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Only printDocument1 follows the chosen printer; printDocument2 keeps its own.
            printDocument1.PrinterSettings.PrinterName = プリンター名.Text;
        }
        private void プレビュー印刷_Click(System.Object sender, System.EventArgs e)
        {
            // Printing needs both flags to be "1". Each failed check shows the same message and
            // stops.
            if (fm001_メイン.fm001.登録済み != "1")
            {
                System.Windows.Forms.MessageBox.Show("試用モードではプレビュー印刷はできません。", "印刷不可の表示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            if (fm001_メイン.fm001.Reg登録済み != "1")
            {
                System.Windows.Forms.MessageBox.Show("試用モードではプレビュー印刷はできません。", "印刷不可の表示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The designer sets the minimum to 1, so at least one copy is requested. Text that
                // does not convert to Int16 throws into the catch below.
                System.Int16 cp = System.Convert.ToInt16(印刷部数.Text);
                System.Int16 c;
                // Each copy is a separate Print call and a separate job running the full PrintPage
                // sequence.
                for (c = 0; c < cp; c++)
                {
                    printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
                    printDocument1.Print();
                }
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("空気線図の印刷処理でエラーが発生しました。", "エラー！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        private void printDocument2_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {

                //変数定義
                System.Drawing.Graphics pr;
                pr = e.Graphics;
                int nst;
                // Any error in this handler, including a non-numeric page box, shows the output
                // error and leaves HasMorePages unset.
                印刷頁カウント = System.Convert.ToInt32(表示ページ.Text);
                printControl2.OpenFile(fm001_メイン.fm001.空気線図計算表フルパス);

                this.dTime = System.DateTime.Now;
                string 年;
                年 = dTime.Year.ToString().PadLeft(4, '0');
                string 月;
                月 = dTime.Month.ToString().PadLeft(2, '0');
                string 日;
                日 = dTime.Day.ToString().PadLeft(2, '0');
                string 時;
                時 = dTime.Hour.ToString().PadLeft(2, '0');
                string 分;
                分 = dTime.Minute.ToString().PadLeft(2, '0');
                printControl2.SetText("印刷時刻", 年 + "/" + 月 + "/" + 日 + "  " + 時 + ":" + 分);

                for (nst = 0; nst < 印刷可能行; nst++)
                {
                    printControl2.SetText("測定場所" + (nst + 1).ToString(), fm001_メイン.fm001.測定場所2_Array[nst].Text);
                    printControl2.SetText("乾球" + (nst + 1).ToString(), fm001_メイン.fm001.乾球2_Array[nst].Text);
                    printControl2.SetText("湿球" + (nst + 1).ToString(), fm001_メイン.fm001.湿球2_Array[nst].Text);
                    printControl2.SetText("相対湿度" + (nst + 1).ToString(), fm001_メイン.fm001.相対湿度2_Array[nst].Text);
                    printControl2.SetText("絶対湿度" + (nst + 1).ToString(), fm001_メイン.fm001.絶対湿度1_Array[nst].Text);
                    printControl2.SetText("露点温度" + (nst + 1).ToString(), fm001_メイン.fm001.露点温度1_Array[nst].Text);
                    printControl2.SetText("水蒸気圧" + (nst + 1).ToString(), fm001_メイン.fm001.水蒸気圧1_Array[nst].Text);
                    printControl2.SetText("飽和度" + (nst + 1).ToString(), fm001_メイン.fm001.飽和度1_Array[nst].Text);
                    printControl2.SetText("比容積" + (nst + 1).ToString(), fm001_メイン.fm001.比容積1_Array[nst].Text);
                    printControl2.SetText("比エンタルピー" + (nst + 1).ToString(), fm001_メイン.fm001.比エンタルピー1_Array[nst].Text);
                    printControl2.SetText("風量" + (nst + 1).ToString(), fm001_メイン.fm001.風量1_Array[nst].Text);
                    printControl2.SetText("熱量" + (nst + 1).ToString(), fm001_メイン.fm001.熱量1_Array[nst].Text);
                }

                //試用版メッセージ
                if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
                {
                    System.Drawing.RectangleF rect;
                    rect = printControl1.GetRectangle(pr, "ライセンス登録");
                    System.Drawing.Font f = new System.Drawing.Font("MS UI Gothic", 20f);
                    pr.DrawString("試用モードでお使いです。", f, System.Drawing.Brushes.Black, rect.X + 100, rect.Y);
                }

                // Always a single page.
                e.HasMorePages = false;
                printControl2.PrintPage(pr);

            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("プリンター出力処理でエラーが発生しました。", "エラー！", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        private void 表示ページ_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                printPreviewControl1.StartPage = System.Convert.ToInt32(表示ページ.Text) - 2;
                // Focus moves to the overlapping 表示ページ裏 box, so it leaves the spinner after each
                // click.
                表示ページ裏.Focus();
            }
            catch (System.Exception)
            {
            }

        }
        private void プレビュー倍率_Click(System.Object sender, System.EventArgs e)
        {
            // Applies immediately. PrintPage reads the same text again whenever the preview
            // re-renders.
            printPreviewControl1.Zoom = System.Convert.ToDouble(プレビュー倍率.Text) / 100;
            表示ページ裏.Focus();

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm070_空気線図計算表印刷));
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.印刷部数 = new System.Windows.Forms.NumericUpDown();
            this.表示ページ = new System.Windows.Forms.NumericUpDown();
            this.プレビュー印刷 = new System.Windows.Forms.Button();
            this.プレビュー倍率 = new System.Windows.Forms.NumericUpDown();
            this.プリンター名 = new System.Windows.Forms.ComboBox();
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
            this.印刷部数.TabIndex = 255;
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
            this.プレビュー倍率.TabIndex = 252;
            this.プレビュー倍率.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.プレビュー倍率, "プレビュー倍率を変更します");
            this.プレビュー倍率.Value = new decimal(new int[] {
            100,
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
            this.プリンター名.TabIndex = 247;
            this.toolTip1.SetToolTip(this.プリンター名, "印刷するプリンターを選択します");
            this.プリンター名.SelectedIndexChanged += new System.EventHandler(this.プリンター名_SelectedIndexChanged);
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
            this.label8.Location = new System.Drawing.Point(589, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 254;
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
            this.groupBox1.TabIndex = 253;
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
            this.label3.TabIndex = 251;
            this.label3.Text = "％";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(721, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 12);
            this.label2.TabIndex = 250;
            this.label2.Text = "プレビュー倍率";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(31, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 12);
            this.label5.TabIndex = 249;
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
            this.printPreviewControl1.TabIndex = 248;
            // 
            // fm070_空気線図計算表印刷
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "fm070_空気線図計算表印刷";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "空気線図計算表印刷プレビュー画面";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.fm070_空気線図計算表印刷_Load);
            ((System.ComponentModel.ISupportInitialize)(this.印刷部数)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.表示ページ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.プレビュー倍率)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
