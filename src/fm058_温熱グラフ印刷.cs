/*
 * Previews and prints thermal graph pages. Each page is a report layout that printControl1 loads
 * from the path held on fm001_メイン.fm001, with dots and lines drawn for that page's 乾球, 相対湿度 and 気流
 * lists. Load fits the window to the screen, sets zoom and page ranges, picks A4 landscape for
 * both print documents and fills the printer list. The printDocument1 PrintPage handler uses
 * 印刷頁カウント and 印刷枚数 as shared state: it draws the page numbered by the counter, then advances it,
 * and keeps going until the counter reaches 印刷枚数. Because that handler never resets these fields,
 * the print buttons set both before every Print call.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

namespace 空気環境測定管理ソフト {
	public partial class fm058_温熱グラフ印刷 : Form {

		//印刷プレビュー　部品使用
		const int DM_OUT_BUFFER = 2;
		const int DM_PROMPT = 4;
		const int DM_IN_PROMPT = 4;
		const int DM_IN_BUFFER = 8;

		[DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool OpenPrinter(
		      string pPrinterName,
		      out System.IntPtr phPrinter,
		      System.IntPtr pDefault);

		[DllImport("winspool.drv", EntryPoint = "ClosePrinter", CharSet = CharSet.Unicode, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool ClosePrinter(System.IntPtr hPrinter);

		[DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", CharSet = CharSet.Unicode, SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
		private static extern int DocumentProperties(
		      System.IntPtr hwnd,
		      System.IntPtr hPrinter,
		      [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName,
		      System.IntPtr pDevModeOutput,
		      System.IntPtr pDevModeInput,
		      int fMode);

		/// <summary>
		/// Page number the next PrintPage call will draw (1-based); it is incremented after each
		/// page and never reset by the handler itself.
		/// </summary>
		int 印刷頁カウント;
		/// <summary>
		/// Number of the last page to draw; when 印刷頁カウント equals it, the handler draws through 最終頁印刷
		/// and stops.
		/// </summary>
		int 印刷枚数;
		/// <summary>
		/// Rows per page read from each data list; the coordinate arrays in グラフ描画 have 24 slots, so
		/// a value above 24 would overrun them.
		/// </summary>
		int 印刷可能行;


		public fm058_温熱グラフ印刷() {
			InitializeComponent();
			// Initial range is pages 1 to 10, which is what the preview shows when the form first
			// opens.
			印刷頁カウント = 1;
			印刷枚数 = 10;
			印刷可能行 = 24;
		}


		private void fm058_温熱グラフ印刷_Load(object sender, EventArgs e) {
			Width = Screen.PrimaryScreen.WorkingArea.Width;
			Height = Screen.PrimaryScreen.WorkingArea.Height;
			// On a working area shorter than 850 pixels the preview zoom starts at 80% instead of
			// the designer's 100%.
			if( (Height < 850) ){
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
			this.printDocument1.DefaultPageSettings.Landscape = true;
			PrinterSettings ps = printDocument1.PrinterSettings;
			// The loop keeps the last A4 size the printer reports; if it reports none, the
			// printer's default paper size stays.
			foreach (PaperSize s in ps.PaperSizes) {
				if (s.Kind == PaperKind.A4) {
					this.printDocument1.DefaultPageSettings.PaperSize = s;
				}
			}

			this.printDocument2.DefaultPageSettings.Landscape = true;
			PrinterSettings ps2 = printDocument2.PrinterSettings;
			foreach (PaperSize s2 in ps2.PaperSizes) {
				if (s2.Kind == PaperKind.A4) {
					this.printDocument2.DefaultPageSettings.PaperSize = s2;
				}
			}
			//プリンターの接続確認
			PrintDocument prnDoc = new PrintDocument();
			int n = 0;
			プリンター名.Items.Clear();
			foreach (string s in PrinterSettings.InstalledPrinters) {
				プリンター名.Items.Add(s);
				if (s.Equals(prnDoc.PrinterSettings.PrinterName)) {
					プリンター名.SelectedIndex = n;
				}
				n++;
			}
		}
		//**********************
		//「プレビュー」で印刷ぺ一ジを開いたときの処理
		//**********************
		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e) {
			// Zoom is reapplied on every page from the magnification box, which is a percentage.
			printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100; 	//プレビューズーム★
			Graphics pr = e.Graphics;
			try{
				// Example with counter 1 and 印刷枚数 10: pages 1 to 9 go through 一頁より印刷 with
				// HasMorePages true, and page 10 goes through 最終頁印刷 and ends the job.
				if (印刷頁カウント < 印刷枚数) {
					//********************
					//一頁より印刷
					//********************
					一頁より印刷(e, pr);
					e.HasMorePages = true;
				} else {
					//********************
					//最終頁印刷
					//********************
					最終頁印刷(e, pr);
					e.HasMorePages = false;
				}
				// The counter advances before the layout is rendered; the texts set with SetText
				// during this page are drawn onto the same Graphics by printControl1.PrintPage.
				印刷頁カウント++;
				printControl1.PrintPage(pr);
			}
			catch (Exception) {
				// Any exception here, such as a data list shorter than 24 entries or an unreadable
				// layout, is reported as missing print data and the page handler returns.
				MessageBox.Show("印刷プレビュー処理における印刷データがありません。",
						"印刷エラーの通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
		}
		//*******************
		//一頁目より印刷
		//*******************
		public void 一頁より印刷(PrintPageEventArgs e, Graphics pr){
			// The layout file is reopened for each page, so texts set for the previous page do not
			// carry over.
			printControl1.OpenFile(fm001_メイン.fm001.温熱グラフフルパス);					//************ファイル名
			printControl1.SetText("表示ページ", 印刷頁カウント.ToString());
			// The date text is read by position: the first 4 characters give the year, positions 6
			// to 7 the month and 9 to 10 the day. A leading "0" in month or day is dropped by
			// taking only the second character, so "04" prints as "4".
			string 文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Left(4);
			printControl1.SetText("測定年", 文字Z);
			文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Mid(6, 1);
			if(文字Z == "0"){
				文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Mid(7, 1);
				printControl1.SetText("測定月", 文字Z);
			}
			else{
				文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Mid(6, 2);
				printControl1.SetText("測定月", 文字Z);
			}
			文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Mid(9, 1);
			if(文字Z == "0"){
				文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Mid(10, 1);
				printControl1.SetText("測定日", 文字Z);
			}
			else{
				文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Mid(9, 2);
				printControl1.SetText("測定日", 文字Z);
			}
			printControl1.SetText("曜日", fm001_メイン.fm001.概評_曜日.Text);
			printControl1.SetText("天候", fm001_メイン.fm001.概評_天候.Text);
			Font フォント10 = new Font("ＭＳ Ｐゴシック", 3);
			Font フォント11 = new Font("ＭＳ Ｐゴシック", 4);
			Font フォント1 = new Font("ＭＳ Ｐゴシック", 6); 							//印刷時の黒丸のサイズ
			Font フォント2 = new Font("ＭＳ Ｐゴシック", 8);
			Font フォント3 = new Font("ＭＳ Ｐゴシック", 9);
			Font フォント4 = new Font("ＭＳ Ｐゴシック", 10);
			Font フォント5 = new Font("ＭＳ Ｐゴシック", 11);
			Brush 背景色白 = new SolidBrush(Color.Black);
			Pen 点線 = new Pen(Color.Black, 0);
			Pen 実線 = new Pen(Color.Black, 0.4F);
			//************
			//座標取得(乾球)
			//************
			RectangleF Re乾球1 = printControl1.GetRectangle(pr, "乾球1");
			RectangleF Re乾球2 = printControl1.GetRectangle(pr, "乾球2");
			// The counter selects which numbered set of lists on fm001 is drawn; this method
			// handles pages 1 to 9, and a counter outside that range draws no graph but still sets
			// the header texts.
			switch (印刷頁カウント) {
			case 1:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球1, fm001_メイン.fm001.相対湿度1, fm001_メイン.fm001.気流1,
						fm001_メイン.fm001.在室人員1, fm001_メイン.fm001.喫煙人員1, fm001_メイン.fm001.測定場所1);
				break;
			case 2:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球2, fm001_メイン.fm001.相対湿度2, fm001_メイン.fm001.気流2,
						fm001_メイン.fm001.在室人員2, fm001_メイン.fm001.喫煙人員2, fm001_メイン.fm001.測定場所2);
				break;
			case 3:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球3, fm001_メイン.fm001.相対湿度3, fm001_メイン.fm001.気流3,
						fm001_メイン.fm001.在室人員3, fm001_メイン.fm001.喫煙人員3, fm001_メイン.fm001.測定場所3);
				break;
			case 4:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球4, fm001_メイン.fm001.相対湿度4, fm001_メイン.fm001.気流4,
						fm001_メイン.fm001.在室人員4, fm001_メイン.fm001.喫煙人員4, fm001_メイン.fm001.測定場所4);
				break;
			case 5:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球5, fm001_メイン.fm001.相対湿度5, fm001_メイン.fm001.気流5,
						fm001_メイン.fm001.在室人員5, fm001_メイン.fm001.喫煙人員5, fm001_メイン.fm001.測定場所5);
				break;
			case 6:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球6, fm001_メイン.fm001.相対湿度6, fm001_メイン.fm001.気流6,
						fm001_メイン.fm001.在室人員6, fm001_メイン.fm001.喫煙人員6, fm001_メイン.fm001.測定場所6);
				break;
			case 7:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球7, fm001_メイン.fm001.相対湿度7, fm001_メイン.fm001.気流7,
						fm001_メイン.fm001.在室人員7, fm001_メイン.fm001.喫煙人員7, fm001_メイン.fm001.測定場所7);
				break;
			case 8:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球8, fm001_メイン.fm001.相対湿度8, fm001_メイン.fm001.気流8,
						fm001_メイン.fm001.在室人員8, fm001_メイン.fm001.喫煙人員8, fm001_メイン.fm001.測定場所8);
				break;
			case 9:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球9, fm001_メイン.fm001.相対湿度9, fm001_メイン.fm001.気流9,
						fm001_メイン.fm001.在室人員9, fm001_メイン.fm001.喫煙人員9, fm001_メイン.fm001.測定場所9);
				break;
			}
			printControl1.SetText("測定機器_温度", fm001_メイン.fm001.概評1_18.Text);
			printControl1.SetText("測定機器_相対湿度", fm001_メイン.fm001.概評1_19.Text);
			printControl1.SetText("測定機器_気流", fm001_メイン.fm001.概評1_20.Text);
			// When either registration flag is not "1", a trial-mode notice is drawn 100 units to
			// the right of the ライセンス登録 cell.
			if ((fm001_メイン.fm001.登録済み != "1") || (fm001_メイン.fm001.Reg登録済み != "1")) {
				var ライセンス = printControl1.GetRectangle(pr, "ライセンス登録");
				var fnt試用 = new Font("MS UI Gothic", 20F);
				pr.DrawString("試用モードでお使いです。", fnt試用, Brushes.Black, (ライセンス.X + 100), ライセンス.Y);
			}
		}

		//************
		//最終頁印刷
		//************
		public void 最終頁印刷(PrintPageEventArgs e, Graphics pr) {
			// Same steps as 一頁より印刷, used for the last page of a run; its switch also covers page
			// 10, so a range ending on page 10 draws the tenth set of lists.
			printControl1.OpenFile(fm001_メイン.fm001.温熱グラフフルパス);					//************ファイル名
			printControl1.SetText("表示ページ", 印刷頁カウント.ToString());
			string 文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Left(4);
			printControl1.SetText("測定年", 文字Z);
			文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Mid(6, 1);
			if(文字Z == "0"){
				文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Mid(7, 1);
				printControl1.SetText("測定月", 文字Z);
			}
			else{
				文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Mid(6, 2);
				printControl1.SetText("測定月", 文字Z);
			}
			文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Mid(9, 1);
			if(文字Z == "0"){
				文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Mid(10, 1);
				printControl1.SetText("測定日", 文字Z);
			}
			else{
				文字Z = fm001_メイン.fm001.dTP測定年月日.Text.Mid(9, 2);
				printControl1.SetText("測定日", 文字Z);
			}
			printControl1.SetText("曜日", fm001_メイン.fm001.概評_曜日.Text);
			printControl1.SetText("天候", fm001_メイン.fm001.概評_天候.Text);
			Font フォント10 = new Font("ＭＳ Ｐゴシック", 3);
			Font フォント11 = new Font("ＭＳ Ｐゴシック", 4);
			Font フォント1 = new Font("ＭＳ Ｐゴシック", 6); 							//印刷時の黒丸のサイズ
			Font フォント2 = new Font("ＭＳ Ｐゴシック", 8);
			Font フォント3 = new Font("ＭＳ Ｐゴシック", 9);
			Font フォント4 = new Font("ＭＳ Ｐゴシック", 10);
			Font フォント5 = new Font("ＭＳ Ｐゴシック", 11);
			Brush 背景色白 = new SolidBrush(Color.Black);
			Pen 点線 = new Pen(Color.Black, 0);
			Pen 実線 = new Pen(Color.Black, 0.4F);
			//************
			//座標取得(乾球)
			//************
			RectangleF Re乾球1 = printControl1.GetRectangle(pr, "乾球1");
			RectangleF Re乾球2 = printControl1.GetRectangle(pr, "乾球2");
			switch (印刷頁カウント) {
			case 1:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球1, fm001_メイン.fm001.相対湿度1, fm001_メイン.fm001.気流1,
						fm001_メイン.fm001.在室人員1, fm001_メイン.fm001.喫煙人員1, fm001_メイン.fm001.測定場所1);
				break;
			case 2:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球2, fm001_メイン.fm001.相対湿度2, fm001_メイン.fm001.気流2,
						fm001_メイン.fm001.在室人員2, fm001_メイン.fm001.喫煙人員2, fm001_メイン.fm001.測定場所2);
				break;
			case 3:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球3, fm001_メイン.fm001.相対湿度3, fm001_メイン.fm001.気流3,
						fm001_メイン.fm001.在室人員3, fm001_メイン.fm001.喫煙人員3, fm001_メイン.fm001.測定場所3);
				break;
			case 4:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球4, fm001_メイン.fm001.相対湿度4, fm001_メイン.fm001.気流4,
						fm001_メイン.fm001.在室人員4, fm001_メイン.fm001.喫煙人員4, fm001_メイン.fm001.測定場所4);
				break;
			case 5:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球5, fm001_メイン.fm001.相対湿度5, fm001_メイン.fm001.気流5,
						fm001_メイン.fm001.在室人員5, fm001_メイン.fm001.喫煙人員5, fm001_メイン.fm001.測定場所5);
				break;
			case 6:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球6, fm001_メイン.fm001.相対湿度6, fm001_メイン.fm001.気流6,
						fm001_メイン.fm001.在室人員6, fm001_メイン.fm001.喫煙人員6, fm001_メイン.fm001.測定場所6);
				break;
			case 7:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球7, fm001_メイン.fm001.相対湿度7, fm001_メイン.fm001.気流7,
						fm001_メイン.fm001.在室人員7, fm001_メイン.fm001.喫煙人員7, fm001_メイン.fm001.測定場所7);
				break;
			case 8:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球8, fm001_メイン.fm001.相対湿度8, fm001_メイン.fm001.気流8,
						fm001_メイン.fm001.在室人員8, fm001_メイン.fm001.喫煙人員8, fm001_メイン.fm001.測定場所8);
				break;
			case 9:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球9, fm001_メイン.fm001.相対湿度9, fm001_メイン.fm001.気流9,
						fm001_メイン.fm001.在室人員9, fm001_メイン.fm001.喫煙人員9, fm001_メイン.fm001.測定場所9);
				break;
			case 10:
				グラフ描画(pr, フォント1, 背景色白, Re乾球1, Re乾球2,
						fm001_メイン.fm001.乾球10, fm001_メイン.fm001.相対湿度10, fm001_メイン.fm001.気流10,
						fm001_メイン.fm001.在室人員10, fm001_メイン.fm001.喫煙人員10, fm001_メイン.fm001.測定場所10);
				break;
			}
			printControl1.SetText("測定機器_温度", fm001_メイン.fm001.概評1_18.Text);
			printControl1.SetText("測定機器_相対湿度", fm001_メイン.fm001.概評1_19.Text);
			printControl1.SetText("測定機器_気流", fm001_メイン.fm001.概評1_20.Text);
			if ((fm001_メイン.fm001.登録済み != "1") || (fm001_メイン.fm001.Reg登録済み != "1")) {
				var ライセンス = printControl1.GetRectangle(pr, "ライセンス登録");
				var fnt試用 = new Font("MS UI Gothic", 20F);
				pr.DrawString("試用モードでお使いです。", fnt試用, Brushes.Black, (ライセンス.X + 100), ライセンス.Y);
			}
		}

		//*******************
		//一頁分のグラフ描画
		//*******************
		private void グラフ描画(Graphics pr, Font フォント1, Brush 背景色白, RectangleF Re乾球1, RectangleF Re乾球2,
				IList<string> 乾球, IList<string> 相対湿度, IList<string> 気流,
				IList<string> 在室人員, IList<string> 喫煙人員, IList<string> 測定場所) {
			// Each array slot holds the plotted point for one row; a slot left at 0 means no point
			// was drawn, and the line loops skip pairs containing such a slot.
			float[] 乾球X = new float[24];
			float[] 乾球Y = new float[24];
			float[] 相対X = new float[24];
			float[] 相対Y = new float[24];
			float[] 気流X = new float[24];
			float[] 気流Y = new float[24];
			// Added to the X of both line ends so the joining lines are shifted 2 units right of
			// the stored points.
			float adj = 2F;
			//**********
			//----乾球----
			//**********
			for (int i = 0; i < 印刷可能行; i++) {
				// Each row's own layout cell gives the dot's X; entries without a digit or that
				// fail to parse as a number leave no dot and keep the slot at 0.
				RectangleF re乾球 = printControl1.GetRectangle(pr, "乾球" + (i + 1));
				if ((Regex.Match(乾球[i], @"\d").Success && double.TryParse(乾球[i], out _))) {
					double 値 = System.Convert.ToDouble(乾球[i]);
					// Piecewise scale: above 40 is clamped to the top of Re乾球1; 30 to 40 spans
					// Re乾球1; 10 to 30 spans the gap from Re乾球1.Bottom to Re乾球2.Y; 0 to 10 spans
					// Re乾球2; below 0 is clamped to Re乾球2.Bottom.
					if (40 < 値) {
						double ykk乾球 = Re乾球1.Y;
						int yk乾球 = System.Convert.ToInt32(ykk乾球); //ここで原点調整できる
						// The dot glyph is drawn 3 left and 4 up from the computed point, while
						// the arrays keep the unshifted point for the lines.
						pr.DrawString("●", フォント1, 背景色白, re乾球.X - 3, yk乾球 - 4);//-●---------------------------40超
						乾球X[i] = re乾球.X;
						乾球Y[i] = yk乾球;
					} else if ((30 < 値) && (値 <= 40)) {
						// Example with Re乾球1 from Y 100 to Bottom 200: a value of 35 gives 100 +
						// 100 × 5 / 10 = 150.
						double ykk乾球 = Re乾球1.Y + ((Re乾球1.Bottom - Re乾球1.Y) * (40 - 値) / 10);
						int yk乾球 = System.Convert.ToInt32(ykk乾球);
						pr.DrawString("●", フォント1, 背景色白, re乾球.X - 3, yk乾球 - 4);//-●---------------------------30〜40
						乾球X[i] = re乾球.X;
						乾球Y[i] = yk乾球;
					} else if ((10 <= 値) && (値 <= 30)) {
						// Example with Re乾球1.Bottom 200 and Re乾球2.Y 300: a value of 20 gives 200 +
						// 100 × 10 / 20 = 250.
						double ykk乾球 = Re乾球1.Bottom + ((Re乾球2.Y - Re乾球1.Bottom) * (30 - 値) / 20);
						int yk乾球 = System.Convert.ToInt32(ykk乾球);
						pr.DrawString("●", フォント1, 背景色白, re乾球.X - 3, yk乾球 - 4);//-●-----------------------------------10〜30
						乾球X[i] = re乾球.X;
						乾球Y[i] = yk乾球;
					} else if ((0 <= 値) && (値 <= 10)) {
						double ykk乾球 = Re乾球2.Y + ((Re乾球2.Bottom - Re乾球2.Y) * (10 - 値) / 10);
						int yk乾球 = System.Convert.ToInt32(ykk乾球);
						pr.DrawString("●", フォント1, 背景色白, re乾球.X - 3, yk乾球 - 4);//-●-----------------------------------0〜10
						乾球X[i] = re乾球.X;
						乾球Y[i] = yk乾球;
					} else {
						pr.DrawString("●", フォント1, 背景色白, re乾球.X - 3, Re乾球2.Bottom - 4);//-●-----------------------------------0未満
						乾球X[i] = re乾球.X;
						乾球Y[i] = Re乾球2.Bottom;
					}
				}
			}
			// Rows are joined only in pairs (0 with 1, 2 with 3, and so on), giving 12 segments
			// for 24 rows and no line between pairs.
			for (int i = 0; i < (印刷可能行 / 2); i++) {
				// A pair is skipped if either point is missing; a point whose coordinate is
				// exactly 0 is treated as missing as well.
				if ((乾球X[2 * i] != 0) && (乾球Y[2 * i] != 0) && (乾球X[2 * i + 1] != 0) && (乾球Y[2 * i + 1] != 0)) {
					pr.DrawLine(Pens.Black, 乾球X[2 * i] + adj, 乾球Y[2 * i], 乾球X[2 * i + 1] + adj, 乾球Y[2 * i + 1]);
				}
			}
			//座標取得(湿度)
			RectangleF Re相対湿度 = printControl1.GetRectangle(pr, "相対湿度1");
			//**********
			//---湿度---
			//**********
			for (int i = 0; i < 印刷可能行; i++) {
				RectangleF re相対湿度 = printControl1.GetRectangle(pr, "相対湿度" + (i + 1));
				if ((Regex.Match(相対湿度[i], @"\d").Success && double.TryParse(相対湿度[i], out _))) {
					double 値 = System.Convert.ToDouble(相対湿度[i]);
					if (100 < 値) {
						double ykk相対湿度 = Re相対湿度.Y;
						int yk相対湿度 = System.Convert.ToInt32(ykk相対湿度);
						pr.DrawString("●", フォント1, 背景色白, re相対湿度.X - 3, yk相対湿度 - 4);//-●---------------------------100超
						相対X[i] = re相対湿度.X;
						相対Y[i] = yk相対湿度;
					} else if ((0 <= 値) && (値 <= 100)) {
						// Linear over the band, 100 at the top and 0 at the bottom: with Y 100 and
						// Bottom 300, a value of 60 gives 100 + 200 × 40 / 100 = 180.
						double ykk相対湿度 = Re相対湿度.Y + ((Re相対湿度.Bottom - Re相対湿度.Y) * (100 - 値) / 100);
						int yk相対湿度 = System.Convert.ToInt32(ykk相対湿度);
						pr.DrawString("●", フォント1, 背景色白, re相対湿度.X - 3, yk相対湿度 - 4);//-●---------------------------0〜100
						相対X[i] = re相対湿度.X;
						相対Y[i] = yk相対湿度;
					} else {
						pr.DrawString("●", フォント1, 背景色白, re相対湿度.X - 3, Re相対湿度.Bottom - 4);//-●-----------------------------------0未満
						相対X[i] = re相対湿度.X;
						相対Y[i] = Re相対湿度.Bottom;
					}
				}
			}
			for (int i = 0; i < (印刷可能行 / 2); i++) {
				if ((相対X[2 * i] != 0) && (相対Y[2 * i] != 0) && (相対X[2 * i + 1] != 0) && (相対Y[2 * i + 1] != 0)) {
					pr.DrawLine(Pens.Black, 相対X[2 * i] + adj, 相対Y[2 * i], 相対X[2 * i + 1] + adj, 相対Y[2 * i + 1]);
				}
			}
			//座標取得(気流)
			RectangleF Re気流 = printControl1.GetRectangle(pr, "気流1");
			//**********
			//---気流---
			//**********
			for (int i = 0; i < 印刷可能行; i++) {
				RectangleF re気流 = printControl1.GetRectangle(pr, "気流" + (i + 1));
				if ((Regex.Match(気流[i], @"\d").Success && double.TryParse(気流[i], out _))) {
					double 値 = System.Convert.ToDouble(気流[i]);
					// Values above 0.7 are clamped to the top, values from just above 0 to 0.7
					// scale linearly, and 0 or below sit on the bottom edge.
					if (0.7 < 値) {
						double ykk気流 = Re気流.Y;
						int yk気流 = System.Convert.ToInt32(ykk気流);
						pr.DrawString("●", フォント1, 背景色白, re気流.X - 3, yk気流 - 4);//-●---------------------------0.7超
						気流X[i] = re気流.X;
						気流Y[i] = yk気流;
					} else if ((0 < 値) && (値 <= 0.7)) {
						// Example with Y 100 and Bottom 240: a value of 0.35 gives 100 + 140 ×
						// 0.35 / 0.7 = 170, halfway down.
						double ykk気流 = Re気流.Y + ((Re気流.Bottom - Re気流.Y) * (0.7 - 値) / 0.7);
						int yk気流 = System.Convert.ToInt32(ykk気流);
						pr.DrawString("●", フォント1, 背景色白, re気流.X - 3, yk気流 - 4);//-●---------------------------0〜0.7
						気流X[i] = re気流.X;
						気流Y[i] = yk気流;
					} else {
						pr.DrawString("●", フォント1, 背景色白, re気流.X - 3, Re気流.Bottom - 4);//-●-----------------------------------0以下
						気流X[i] = re気流.X;
						気流Y[i] = Re気流.Bottom;
					}
				}
			}
			for (int i = 0; i < (印刷可能行 / 2); i++) {
				if ((気流X[2 * i] != 0) && (気流Y[2 * i] != 0) && (気流X[2 * i + 1] != 0) && (気流Y[2 * i + 1] != 0)) {
					pr.DrawLine(Pens.Black, 気流X[2 * i] + adj, 気流Y[2 * i], 気流X[2 * i + 1] + adj, 気流Y[2 * i + 1]);
				}
			}
			//************
			//在室　喫煙　測定場所
			//************
			for (int i = 0; i < 印刷可能行; i++) {
				// Every list must hold at least 印刷可能行 entries; a shorter list throws, and the page
				// handler shows its missing-data message.
				printControl1.SetText("在室人員" + (i + 1), 在室人員[i]);
				printControl1.SetText("喫煙人員" + (i + 1), 喫煙人員[i]);
				printControl1.SetText("測定場所" + (i + 1), 測定場所[i]);
			}
		}

		private void プリンター名_SelectedIndexChanged(object sender, EventArgs e) {
			// Only printDocument1 follows the selected printer, which is the document used by the
			// preview and both print buttons.
			printDocument1.PrinterSettings.PrinterName = プリンター名.Text;
		}

		//**********
		//表示ページの印刷
		//**********
		private void プレビュー印刷_Click(object sender, EventArgs e) {
			try{
				// Each copy is a separate Print call, repeated as many times as 印刷部数.
				for (int i = 0; i < Convert.ToInt16(印刷部数.Text); i++) {
					// Setting both fields to the displayed page makes the counter equal 印刷枚数 on
					// the first page, so exactly that page prints through 最終頁印刷; the fields keep
					// these values after printing.
					印刷頁カウント = System.Convert.ToInt32(表示ページ.Text);
					印刷枚数 = System.Convert.ToInt32(表示ページ.Text);
					printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
					printDocument1.Print();
				}
			}
			catch (Exception) {
				MessageBox.Show("温熱グラフの印刷処理でエラーが発生しました。", "エラー！",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
		}
		//指定ページ印刷
		private void 指定ページ印刷_Click(object sender, EventArgs e) {
			try{
				for (int i = 0; i < Convert.ToInt16(印刷部数.Text); i++) {
					// Example: start 3 and end 5 print pages 3 and 4 through 一頁より印刷 and page 5
					// through 最終頁印刷.
					印刷頁カウント = System.Convert.ToInt32(開始頁.Text);
					印刷枚数 = System.Convert.ToInt32(終了頁.Text);
					printDocument1.PrintController = new System.Drawing.Printing.StandardPrintController(); // Mono's preview leaves its own controller here, which prints into the preview
					printDocument1.Print();
				}
			}
			catch (Exception) {
				MessageBox.Show("温熱グラフの連続印刷処理でエラーが発生しました。", "エラー！",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
		}
		//*************************
		//印刷終了頁・開始頁
		//*************************
		private void 開始頁_Click(object sender, EventArgs e) {
			// Keeps the start no later than the end by raising the end page to match the start.
			if (Convert.ToInt32(終了頁.Text) < Convert.ToInt32(開始頁.Text)) {
				終了頁.Text = 開始頁.Text;
			}
		}
		//*************************
		//印刷終了頁・終了頁
		//*************************
		private void 終了頁_Click(object sender, EventArgs e) {
			// Keeps the start no later than the end by lowering the start page to match the end.
			if (Convert.ToInt32(終了頁.Text) < Convert.ToInt32(開始頁.Text)) {
				開始頁.Text = 終了頁.Text;
			}
		}
		private void printDocument2_PrintPage(object sender, PrintPageEventArgs e) {
		}
		//印刷プレビュー
		private void 表示ページ_Click(object sender, EventArgs e) {
		    try {
				//'印刷プレビュー画面を開いたままの場合
				printPreviewControl1.StartPage = (Convert.ToInt32(表示ページ.Text) - 1);
				表示ページ裏.Focus(); //テキストボックスにフォーカスを合わせる
		  	}
		  	catch (Exception) {
		  	}
		}
		//プレビュー倍率の変更
		private void プレビュー倍率_Click(object sender, EventArgs e) {
			// The box holds a percentage, so 120 becomes a zoom of 1.2; Load limits it to 60 to
			// 200.
			printPreviewControl1.Zoom = Convert.ToDouble(プレビュー倍率.Text) / 100;
			表示ページ裏.Focus();
		}
	}
}
