/*
 * Resets the main window's tabs and handles its file, print, startup and clear menu commands. The
 * tab initialisers blank text boxes and their backing string arrays. Print commands that involve
 * the entry table first copy the visible page's text boxes into the arrays with
 * 入力表1Textを入力表1配列へ転送, then open a modal print form that is kept in a field such as fm056. The
 * clear and aggregate commands refuse to run once 報告書_提出チェック is checked. Other commands add or
 * remove a registry Run entry, build a desktop shortcut, and print a screenshot taken from the
 * clipboard.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;
namespace 空気環境測定管理ソフト
{
	public partial class fm001_メイン : Form
	{
		/// <summary>
		/// Blanks the cover tab's year, month and six text fields. Year and month get the IME
		/// turned off for direct digit entry, while the text fields get it turned on for Japanese
		/// input.
		/// </summary>
		private void 表紙タブ初期化()
		{
			報告書_測定年.Text = "";
			報告書_測定月.Text = "";
			表紙1_1.Text = "";
			表紙1_2.Text = "";
			表紙1_3.Text = "";
			表紙1_4.Text = "";
			表紙1_5.Text = "";
			表紙1_6.Text = "";

			報告書_測定年.ImeMode = ImeMode.Off;
			報告書_測定月.ImeMode = ImeMode.Off;
			表紙1_1.ImeMode = ImeMode.On;
			表紙1_2.ImeMode = ImeMode.On;
			表紙1_3.ImeMode = ImeMode.On;
			表紙1_4.ImeMode = ImeMode.On;
			表紙1_6.ImeMode = ImeMode.On;
		}
		/// <summary>
		/// Empties every summary field, including the minimum, maximum, non-compliant count and
		/// measured count for each measured item. It then sets IME modes, with the date picker off
		/// and the text fields on. ホルムアルデヒド基準値判定 runs last, so it sees the fields already blank.
		/// </summary>
		private void 概評タブ初期化()
		{
			概評1_1.Text = "";
			dTP測定年月日.Text = "";
			概評_曜日.Text = "";
			概評_天候.Text = "";
			概評1_2.Text = "";
			概評_温度最低値.Text = "";
			概評_温度最高値.Text = "";
			概評_温度不適箇所数.Text = "";
			概評_温度測定箇所数.Text = "";
			概評1_3.Text = "";
			概評1_4.Text = "";
			概評_相対湿度最低値.Text = "";
			概評_相対湿度最高値.Text = "";
			概評_相対湿度不適箇所数.Text = "";
			概評_相対湿度測定箇所数.Text = "";
			概評1_5.Text = "";
			概評1_6.Text = "";
			概評_気流最低値.Text = "";
			概評_気流最高値.Text = "";
			概評_気流不適箇所数.Text = "";
			概評_気流測定箇所数.Text = "";
			概評1_7.Text = "";
			概評1_8.Text = "";
			概評_二酸化炭素平均最低値.Text = "";
			概評_二酸化炭素平均最高値.Text = "";
			概評_二酸化炭素平均不適箇所数.Text = "";
			概評_二酸化炭素平均測定箇所数.Text = "";
			概評1_9.Text = "";
			概評1_10.Text = "";
			概評_一酸化炭素平均最低値.Text = "";
			概評_一酸化炭素平均最高値.Text = "";
			概評_一酸化炭素平均不適箇所数.Text = "";
			概評_一酸化炭素平均測定箇所数.Text = "";
			概評1_11.Text = "";
			概評1_12.Text = "";
			概評_浮遊粉塵量平均最低値.Text = "";
			概評_浮遊粉塵量平均最高値.Text = "";
			概評_浮遊粉塵量平均不適箇所数.Text = "";
			概評_浮遊粉塵量平均測定箇所数.Text = "";
			概評1_13.Text = "";
			概評1_14.Text = "";
			概評_ホルムアルデヒド最低値.Text = "";
			概評_ホルムアルデヒド最高値.Text = "";
			概評_ホルムアルデヒド不適箇所数.Text = "";
			概評_ホルムアルデヒド測定箇所数.Text = "";
			概評1_15.Text = "";
			概評1_16.Text = "";
			概評_照度最低値.Text = "";
			概評_照度最高値.Text = "";
			概評_照度不適箇所数.Text = "";
			概評_照度測定箇所数.Text = "";
			概評_騒音最低値.Text = "";
			概評_騒音最高値.Text = "";
			概評_騒音不適箇所数.Text = "";
			概評_騒音測定箇所数.Text = "";
			概評1_17.Text = "";
			概評1_18.Text = "";
			概評1_19.Text = "";
			概評1_20.Text = "";
			概評1_21.Text = "";
			概評1_22.Text = "";
			概評1_23.Text = "";
			概評1_24.Text = "";
			概評1_25.Text = "";
			概評1_26.Text = "";
			概評1_27.Text = "";
			概評1_28.Text = "";
			概評1_29.Text = "";
			概評1_30.Text = "";

			概評1_1.ImeMode = ImeMode.On;
			dTP測定年月日.ImeMode = ImeMode.Off;
			概評_曜日.ImeMode = ImeMode.On;
			概評_天候.ImeMode = ImeMode.On;
			概評1_2.ImeMode = ImeMode.On;
			概評1_3.ImeMode = ImeMode.On;
			概評1_4.ImeMode = ImeMode.On;
			概評1_5.ImeMode = ImeMode.On;
			概評1_6.ImeMode = ImeMode.On;
			概評1_7.ImeMode = ImeMode.On;
			概評1_8.ImeMode = ImeMode.On;
			概評1_9.ImeMode = ImeMode.On;
			概評1_10.ImeMode = ImeMode.On;
			概評1_11.ImeMode = ImeMode.On;
			概評1_12.ImeMode = ImeMode.On;
			概評1_13.ImeMode = ImeMode.On;
			概評1_14.ImeMode = ImeMode.On;
			概評1_15.ImeMode = ImeMode.On;
			概評1_16.ImeMode = ImeMode.On;
			概評1_17.ImeMode = ImeMode.On;
			概評1_18.ImeMode = ImeMode.On;
			概評1_19.ImeMode = ImeMode.On;
			概評1_20.ImeMode = ImeMode.On;
			概評1_21.ImeMode = ImeMode.On;
			概評1_22.ImeMode = ImeMode.On;
			概評1_23.ImeMode = ImeMode.On;
			概評1_24.ImeMode = ImeMode.On;
			概評1_25.ImeMode = ImeMode.On;
			概評1_26.ImeMode = ImeMode.On;
			概評1_27.ImeMode = ImeMode.On;
			概評1_28.ImeMode = ImeMode.On;
			概評1_29.ImeMode = ImeMode.On;
			概評1_30.ImeMode = ImeMode.On;

			ホルムアルデヒド基準値判定();
		}
		/// <summary>
		/// The order matters. The page number is reset to 1 and shown in both page labels. All
		/// array sets are then cleared before anything is pushed into the controls, so page 1
		/// appears empty rather than showing stale values.
		/// </summary>
		private void 入力表タブ初期化()
		{

			入力表1頁番号 = 1;
			入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
			入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);

			入力表1配列を初期化();
			入力表のバックカラーを白色にする();

			入力表1配列を入力表1Textへ転送(入力表1頁番号);

		}
		/// <summary>
		/// Clears ten parallel sets of per-row string arrays, suffixed 1 to 10; the page-clear
		/// command below treats set 1 as page 1. The first loop is bounded by 測定場所1.Length, so
		/// every per-row array must be at least that long.
		/// </summary>
		private void 入力表1配列を初期化()
		{
			for (int idx01 = 0; idx01 < 測定場所1.Length; idx01++)
			{
				測定場所1[idx01] = "";
				時1[idx01] = "";
				分1[idx01] = "";
				在室人員1[idx01] = "";
				喫煙人員1[idx01] = "";
				乾球1[idx01] = "";
				湿球1[idx01] = "";
				相対湿度1[idx01] = "";
				気流1[idx01] = "";
				二酸化炭素測定値1[idx01] = "";
				一酸化炭素測定値1[idx01] = "";
				浮遊粉塵量測定値1[idx01] = "";
				ホルムアルデヒド1[idx01] = "";
				照度1[idx01] = "";
				騒音1[idx01] = "";
				備考1[idx01] = "";

				測定場所2[idx01] = "";
				時2[idx01] = "";
				分2[idx01] = "";
				在室人員2[idx01] = "";
				喫煙人員2[idx01] = "";
				乾球2[idx01] = "";
				湿球2[idx01] = "";
				相対湿度2[idx01] = "";
				気流2[idx01] = "";
				二酸化炭素測定値2[idx01] = "";
				一酸化炭素測定値2[idx01] = "";
				浮遊粉塵量測定値2[idx01] = "";
				ホルムアルデヒド2[idx01] = "";
				照度2[idx01] = "";
				騒音2[idx01] = "";
				備考2[idx01] = "";

				測定場所3[idx01] = "";
				時3[idx01] = "";
				分3[idx01] = "";
				在室人員3[idx01] = "";
				喫煙人員3[idx01] = "";
				乾球3[idx01] = "";
				湿球3[idx01] = "";
				相対湿度3[idx01] = "";
				気流3[idx01] = "";
				二酸化炭素測定値3[idx01] = "";
				一酸化炭素測定値3[idx01] = "";
				浮遊粉塵量測定値3[idx01] = "";
				ホルムアルデヒド3[idx01] = "";
				照度3[idx01] = "";
				騒音3[idx01] = "";
				備考3[idx01] = "";

				測定場所4[idx01] = "";
				時4[idx01] = "";
				分4[idx01] = "";
				在室人員4[idx01] = "";
				喫煙人員4[idx01] = "";
				乾球4[idx01] = "";
				湿球4[idx01] = "";
				相対湿度4[idx01] = "";
				気流4[idx01] = "";
				二酸化炭素測定値4[idx01] = "";
				一酸化炭素測定値4[idx01] = "";
				浮遊粉塵量測定値4[idx01] = "";
				ホルムアルデヒド4[idx01] = "";
				照度4[idx01] = "";
				騒音4[idx01] = "";
				備考4[idx01] = "";

				測定場所5[idx01] = "";
				時5[idx01] = "";
				分5[idx01] = "";
				在室人員5[idx01] = "";
				喫煙人員5[idx01] = "";
				乾球5[idx01] = "";
				湿球5[idx01] = "";
				相対湿度5[idx01] = "";
				気流5[idx01] = "";
				二酸化炭素測定値5[idx01] = "";
				一酸化炭素測定値5[idx01] = "";
				浮遊粉塵量測定値5[idx01] = "";
				ホルムアルデヒド5[idx01] = "";
				照度5[idx01] = "";
				騒音5[idx01] = "";
				備考5[idx01] = "";

				測定場所6[idx01] = "";
				時6[idx01] = "";
				分6[idx01] = "";
				在室人員6[idx01] = "";
				喫煙人員6[idx01] = "";
				乾球6[idx01] = "";
				湿球6[idx01] = "";
				相対湿度6[idx01] = "";
				気流6[idx01] = "";
				二酸化炭素測定値6[idx01] = "";
				一酸化炭素測定値6[idx01] = "";
				浮遊粉塵量測定値6[idx01] = "";
				ホルムアルデヒド6[idx01] = "";
				照度6[idx01] = "";
				騒音6[idx01] = "";
				備考6[idx01] = "";

				測定場所7[idx01] = "";
				時7[idx01] = "";
				分7[idx01] = "";
				在室人員7[idx01] = "";
				喫煙人員7[idx01] = "";
				乾球7[idx01] = "";
				湿球7[idx01] = "";
				相対湿度7[idx01] = "";
				気流7[idx01] = "";
				二酸化炭素測定値7[idx01] = "";
				一酸化炭素測定値7[idx01] = "";
				浮遊粉塵量測定値7[idx01] = "";
				ホルムアルデヒド7[idx01] = "";
				照度7[idx01] = "";
				騒音7[idx01] = "";
				備考7[idx01] = "";

				測定場所8[idx01] = "";
				時8[idx01] = "";
				分8[idx01] = "";
				在室人員8[idx01] = "";
				喫煙人員8[idx01] = "";
				乾球8[idx01] = "";
				湿球8[idx01] = "";
				相対湿度8[idx01] = "";
				気流8[idx01] = "";
				二酸化炭素測定値8[idx01] = "";
				一酸化炭素測定値8[idx01] = "";
				浮遊粉塵量測定値8[idx01] = "";
				ホルムアルデヒド8[idx01] = "";
				照度8[idx01] = "";
				騒音8[idx01] = "";
				備考8[idx01] = "";

				測定場所9[idx01] = "";
				時9[idx01] = "";
				分9[idx01] = "";
				在室人員9[idx01] = "";
				喫煙人員9[idx01] = "";
				乾球9[idx01] = "";
				湿球9[idx01] = "";
				相対湿度9[idx01] = "";
				気流9[idx01] = "";
				二酸化炭素測定値9[idx01] = "";
				一酸化炭素測定値9[idx01] = "";
				浮遊粉塵量測定値9[idx01] = "";
				ホルムアルデヒド9[idx01] = "";
				照度9[idx01] = "";
				騒音9[idx01] = "";
				備考9[idx01] = "";

				測定場所10[idx01] = "";
				時10[idx01] = "";
				分10[idx01] = "";
				在室人員10[idx01] = "";
				喫煙人員10[idx01] = "";
				乾球10[idx01] = "";
				湿球10[idx01] = "";
				相対湿度10[idx01] = "";
				気流10[idx01] = "";
				二酸化炭素測定値10[idx01] = "";
				一酸化炭素測定値10[idx01] = "";
				浮遊粉塵量測定値10[idx01] = "";
				ホルムアルデヒド10[idx01] = "";
				照度10[idx01] = "";
				騒音10[idx01] = "";
				備考10[idx01] = "";
			}

			// The CO2, CO and dust average arrays have their own length, taken from 二酸化炭素平均1, so
			// they are cleared in a separate loop.
			for (int idx02 = 0; idx02 < 二酸化炭素平均1.Length; idx02++)
			{
				二酸化炭素平均1[idx02] = "";
				一酸化炭素平均1[idx02] = "";
				浮遊粉塵量平均1[idx02] = "";

				二酸化炭素平均2[idx02] = "";
				一酸化炭素平均2[idx02] = "";
				浮遊粉塵量平均2[idx02] = "";

				二酸化炭素平均3[idx02] = "";
				一酸化炭素平均3[idx02] = "";
				浮遊粉塵量平均3[idx02] = "";

				二酸化炭素平均4[idx02] = "";
				一酸化炭素平均4[idx02] = "";
				浮遊粉塵量平均4[idx02] = "";

				二酸化炭素平均5[idx02] = "";
				一酸化炭素平均5[idx02] = "";
				浮遊粉塵量平均5[idx02] = "";

				二酸化炭素平均6[idx02] = "";
				一酸化炭素平均6[idx02] = "";
				浮遊粉塵量平均6[idx02] = "";

				二酸化炭素平均7[idx02] = "";
				一酸化炭素平均7[idx02] = "";
				浮遊粉塵量平均7[idx02] = "";

				二酸化炭素平均8[idx02] = "";
				一酸化炭素平均8[idx02] = "";
				浮遊粉塵量平均8[idx02] = "";


				二酸化炭素平均9[idx02] = "";
				一酸化炭素平均9[idx02] = "";
				浮遊粉塵量平均9[idx02] = "";

				二酸化炭素平均10[idx02] = "";
				一酸化炭素平均10[idx02] = "";
				浮遊粉塵量平均10[idx02] = "";
			}
		}
		/// <summary>
		/// Recolours only the set-1 average controls (the *_Array control arrays), not the string
		/// arrays. DoEvents on each pass lets the UI repaint while the loop runs.
		/// </summary>
		private void 入力表のバックカラーを白色にする()
		{
			for (int kaisu = 0; kaisu < 二酸化炭素平均1.Length; kaisu++)
			{
				Application.DoEvents();
				二酸化炭素平均1_Array[kaisu].BackColor = Color.White;
				一酸化炭素平均1_Array[kaisu].BackColor = Color.White;
				浮遊粉塵量平均1_Array[kaisu].BackColor = Color.White;
			}
		}
		/// <summary>
		/// Clears the psychrometric-chart tab controls: the dry bulb, wet bulb and humidity inputs
		/// and the derived values such as dew point, enthalpy and heat quantity. The bound comes
		/// from the string array 測定場所2, so each control array must be at least that long. The
		/// backing string arrays are left untouched here.
		/// </summary>
		private void 空気線図計算表タブ初期化()
		{
			for (int idx03 = 0; idx03 < 測定場所2.Length; idx03++)
			{
				測定場所2_Array[idx03].Text = "";
				乾球2_Array[idx03].Text = "";
				湿球2_Array[idx03].Text = "";
				相対湿度2_Array[idx03].Text = "";
				絶対湿度1_Array[idx03].Text = "";
				露点温度1_Array[idx03].Text = "";
				水蒸気圧1_Array[idx03].Text = "";
				飽和度1_Array[idx03].Text = "";
				比容積1_Array[idx03].Text = "";
				比エンタルピー1_Array[idx03].Text = "";
				風量1_Array[idx03].Text = "";
				熱量1_Array[idx03].Text = "";
			}
		}
		/// <summary>
		/// Shows the two fields concatenated in a message box.
		/// </summary>
		private void ダミー処理()
		{
			MessageBox.Show( ダミー1 + ダミー2 );
		}
		/// <summary>
		/// Sets 登録済み to "1" only when both entered values equal the concatenation of their two
		/// stored halves, checking パスワード2 first. On a mismatch 登録済み keeps whatever value it already
		/// had; it is never reset here.
		/// </summary>
		private void パスワードチェック()
		{
			if (パスワード2 == (登録パスワード2_1 + 登録パスワード2_2))
			{
				if (パスワード1 == (登録パスワード1_1 + 登録パスワード1_2))
				{
					登録済み = "1";
				}
			}
		}
		private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
		{
			開く();
		}

		private void 開くtoolStripButton_Click(object sender, EventArgs e)
		{
			開く();
		}
		/// <summary>
		/// The splash form is shown without blocking, then Refresh and DoEvents force it to paint
		/// before the modal fm010 dialog takes over the message loop. The wait cursor and the
		/// splash stay up until that dialog returns, and then both are removed.
		/// </summary>
		private void 開く()
		{

			Fm010_開く_Splash Form = new Fm010_開く_Splash();
			Form.Show();
			Form.Refresh();
			Application.DoEvents();

			Cursor.Current = Cursors.WaitCursor;
			fm010 = new fm010_開く();
			fm010.ShowDialog();
			Cursor.Current = Cursors.Default;
			Form.Close();
		}

		private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			データ保存処理();
		}

		
		private void 画面のハードコピーToolStripMenuItem_Click(object sender, EventArgs e)
		{
			画面のハードコピー();
		}
		// 画面のハードコピー処理
		public void 画面のハードコピー()
		{
			if (MessageBox.Show("フォームのコピーを行いますか？", "フォームの印刷", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Clipboard.Clear();
				Application.DoEvents();

				System.Threading.Thread.Sleep(200);		// スリープには必ずApplication.DoEventを記載する。DoEventの前に。
				SendKeys.Send("%{PRTSC}");

				Application.DoEvents();
				try
				{
					//　画像の印刷処理
					PrintDocument pdoc = new PrintDocument();
					pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPage);
					printPreviewDialog1.Document = pdoc;
					//	A4　横へ印刷
					pdoc.DefaultPageSettings.Landscape = true;
					PrinterSettings ps = pdoc.PrinterSettings;
					// Picks the paper size named exactly "A4" if the printer reports one. If
					// several match, the last one wins. If none match, the printer's default size
					// stays.
					foreach (PaperSize ps1 in ps.PaperSizes)
					{
						if (ps1.PaperName == "A4")
						{
							ps.DefaultPageSettings.PaperSize = ps1;
						}
					}
					// 印刷プレビューのサイズをスクリーンサイズへ
					printPreviewDialog1.Width = Screen.PrimaryScreen.Bounds.Width;
					printPreviewDialog1.Height = Screen.PrimaryScreen.Bounds.Height;
					// Makes the preview open at the first page.
					printPreviewDialog1.PrintPreviewControl.StartPage = 0;
					printPreviewDialog1.ShowDialog();
				}
				catch (Exception)
				{
					MessageBox.Show("フォームの印刷処理でエラーが出ました。", "エラーの通知"
						, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				}
			}
		}

		/// <summary>
		/// 印刷のときに呼び出される処理
		/// PrintDocumentオブジェクトのPrintPage
		/// </summary>
		/// <param name="sender">イベントを発生したオブジェクト。</param>
		/// <param name="e">イベントのデータを格納しているオブジェクト。</param>
		private void pdoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Runs for each page the preview or printer renders. The clipboard bitmap is copied
			// into hdpicture only when one is present; otherwise whatever image hdpicture already
			// holds is drawn. The image is scaled into a 1075 by 745 box, offset by the values of
			// Drag騒音1_No and Drag喫煙人員1_No. Because HasMorePages is false, output is always a
			// single page.
			PictureBox pb = this.hdpicture;
			IDataObject d = Clipboard.GetDataObject();
			if (d.GetDataPresent(DataFormats.Bitmap))
				pb.Image = (Image)d.GetData(DataFormats.Bitmap);

			//イメージをPrintPageEventArgsのGraphicsオブジェクトに描く		
			e.Graphics.DrawImage(pb.Image, Drag騒音1_No, Drag喫煙人員1_No, 1075, 745);

			//これ以上ページがないことを知らせる
			e.HasMorePages = false;
		}

		/// <summary>
		/// The cover and summary print commands open their forms without first copying the
		/// entry-table text boxes into the arrays.
		/// </summary>
		private void 報告書の印刷ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.DoEvents();
			fm052 = new fm052_表紙印刷();
			fm052.ShowDialog();
		}

		private void 概評の印刷ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.DoEvents();
			fm054 = new fm054_概評印刷();
			fm054.ShowDialog();
		}

		/// <summary>
		/// Copies the visible page's text boxes into the arrays before the form opens, so unsaved
		/// edits on screen are included in the arrays at that point.
		/// </summary>
		private void 測定結果入力表の印刷ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			入力表1Textを入力表1配列へ転送(入力表1頁番号);
			Application.DoEvents();
			fm056 = new fm056_測定値印刷();
			fm056.ShowDialog();
		}

		private void 温熱グラフの印刷ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			入力表1Textを入力表1配列へ転送( 入力表1頁番号 );
			Application.DoEvents();
			fm058 = new fm058_温熱グラフ印刷();
			fm058.ShowDialog();
		}

		private void 清浄度グラフの印刷ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			入力表1Textを入力表1配列へ転送(入力表1頁番号);
			Application.DoEvents();
			fm060 = new fm060_清浄度グラフ印刷();
			fm060.ShowDialog();
		}

		private void 照度グラフの印刷ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			入力表1Textを入力表1配列へ転送(入力表1頁番号);
			Application.DoEvents();
			fm068 = new fm068_照度グラフ印刷();
			fm068.ShowDialog();
		}

		/// <summary>
		/// The psychrometric table and chart print commands open their forms directly, with no
		/// entry-table transfer.
		/// </summary>
		private void 空気線図計算表の印刷ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.DoEvents();
			fm070 = new fm070_空気線図計算表印刷();
			fm070.ShowDialog();
		}

		private void 湿り空気線図の印刷ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.DoEvents();
			fm075 = new fm075_湿り空気線図印刷();
			fm075.ShowDialog();
		}

		/// <summary>
		/// On Yes, writes a value named after Application.ProductName, holding the executable path,
		/// under the current user's Run key, overwriting any existing value of that name. If
		/// OpenSubKey returned null, the SetValue call would throw, and the catch would show the
		/// error box.
		/// </summary>
		private void スタートアップ登録ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				result = MessageBox.Show(
					"空気環境測定管理ソフト（２回用）をスタートアップに\n\r登録しますか？", "登録確認メッセージ", MessageBoxButtons.YesNo, MessageBoxIcon.Question
					);
				switch (result)
				{
					case DialogResult.Yes:
						Microsoft.Win32.RegistryKey key =
							Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
							@"Software\Microsoft\Windows\CurrentVersion\Run", true);
						key.SetValue(Application.ProductName,
							Application.ExecutablePath);
						key.Close();
						MessageBox.Show(
							"空気環境測定管理ソフト（２回用）をスタートアップに\n\r登録しました。", "登録確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information
							);
						break;
					case DialogResult.No:
						break;
				}
			}
			catch (Exception)
			{
				MessageBox.Show(
					"スタートアップの登録処理でエラーが発生しました。",
					"エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Removes the value named after ProductName, then tries a value named by the executable
		/// path. Passing false means a value that is absent does not throw.
		/// </summary>
		private void スタートアップ削除ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				result = MessageBox.Show(
					"空気環境測定管理ソフト（２回用）をスタートアップから\n\r削除しますか？", "削除確認メッセージ", MessageBoxButtons.YesNo, MessageBoxIcon.Question
					);
				switch (result)
				{
					case DialogResult.Yes:
						Microsoft.Win32.RegistryKey key =
							Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
							@"Software\Microsoft\Windows\CurrentVersion\Run", true);
						key.DeleteValue(Application.ProductName, false);
						key.DeleteValue(Application.ExecutablePath, false);

						key.Close();
						MessageBox.Show(
							"空気環境測定管理ソフト（２回用）をスタートアップから\n\r削除しました。", "削除確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information
							);
						break;
					case DialogResult.No:
						break;
				}
			}
			catch (Exception)
			{
				MessageBox.Show(
					"スタートアップの削除処理でエラーが発生しました。",
					"エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Creates the .lnk through the Windows Script Host COM object at the current directory's
		/// full path. The shortcut targets the entry assembly, with that assembly's folder as the
		/// working directory. It then copies the file from 起動path to the desktop, overwriting any
		/// existing one, and deletes it from 起動path. This only works when 起動path is the directory
		/// GetFullPath resolved; otherwise File.Copy throws and the error box is shown.
		/// </summary>
		private void ショートカット作成ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				DialogResult result;
				result = MessageBox.Show(
					"空気環境測定管理ソフト のショートカットを\n\rデスクトップに作成しますか？", "ショートカット作成の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question
					);
				switch (result)
				{
					case DialogResult.Yes:
						string lnkFilePath = Path.GetFullPath("空気環境測定管理ソフト.lnk");
						string targetPath = System.Reflection.Assembly.GetEntryAssembly().Location;
						//	ショートカットの説明
						string description = "空気環境測定管理ソフト のショートカット";
						IWshRuntimeLibrary.IWshShell shell =
							new IWshRuntimeLibrary.WshShellClass();
						IWshRuntimeLibrary.IWshShortcut shortcut =
							(IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(lnkFilePath);
						//リンクの設定
						shortcut.TargetPath = targetPath;
						shortcut.Description = description;

						shortcut.WorkingDirectory = Path.GetDirectoryName(targetPath);
						//ショートカットを作成
						shortcut.Save();

						string path; // 起動ファイルをデスクトップにコピーする
						path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
						System.IO.File.Copy(起動path + @"\空気環境測定管理ソフト.lnk", path + @"\空気環境測定管理ソフト.lnk", true);

						if (System.IO.File.Exists(起動path + @"\空気環境測定管理ソフト.lnk"))
						{
							System.IO.File.Delete(起動path + @"\空気環境測定管理ソフト.lnk");
						}


						MessageBox.Show(
							"空気環境測定管理ソフト のショートカットを\n\rデスクトップに作成しました。", "確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information
							);
						break;
					case DialogResult.No:
						break;
				}
			}
			catch (Exception)
			{
				MessageBox.Show(
					"ショートカットの作成処理でエラーが発生しました。",
					"エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Closes the main form through Form.Close rather than ending the process directly.
		/// </summary>
		private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		
		/// <summary>
		/// Switches to the cover tab before checking the submitted flag, so the tab changes even
		/// when the clear is refused. It clears the same fields as 表紙タブ初期化 but leaves the IME modes
		/// as they are.
		/// </summary>
		private void 表紙クリアToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedIndex = 0;
			if (報告書_提出チェック.Checked)
			{
				MessageBox.Show(
						"報告書はお客様提出済です。\n\r\n\r報告書のクリア処理はできません。\n\r\n\r", "報告書クリアの中止確認",
						MessageBoxButtons.OK, MessageBoxIcon.Warning
						);
				return;
			}
			if (MessageBox.Show("報告書の各項目をクリアしますか？", "クリア処理の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				報告書_測定年.Text = "";
				報告書_測定月.Text = "";
				表紙1_1.Text = "";
				表紙1_2.Text = "";
				表紙1_3.Text = "";
				表紙1_4.Text = "";
				表紙1_5.Text = "";
				表紙1_6.Text = "";	
			}
		}

		/// <summary>
		/// Pulls the visible page's text boxes into the arrays before aggregating, so values typed
		/// but not yet stored are counted.
		/// </summary>
		private void 概評測定結果集計ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (報告書_提出チェック.Checked)
			{
				MessageBox.Show(
						"報告書はお客様提出済です。\n\r\n\r測定データの集計処理はできません。\n\r\n\r", "集計処理の中止確認",
						MessageBoxButtons.OK, MessageBoxIcon.Warning
						);
				return;
			}
			入力表1Textを入力表1配列へ転送(入力表1頁番号);

			概評測定結果集計();
		}

		/// <summary>
		/// Refused once the report is submitted. Otherwise, after confirmation, it reinitialises
		/// the summary tab and then runs 曜日指定処理 on the freshly cleared fields.
		/// </summary>
		private void 概評クリアToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedIndex = 1;
			if (報告書_提出チェック.Checked)
			{
				MessageBox.Show(
						"報告書はお客様提出済です。\n\r\n\r概評のクリア処理はできません。\n\r\n\r", "概評クリアの中止確認",
						MessageBoxButtons.OK, MessageBoxIcon.Warning
						);
				return;
			}
			if (MessageBox.Show("概評の各項目をクリアしますか？", "クリア処理の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				概評タブ初期化();
				曜日指定処理();
			}
		}

		/// <summary>
		/// Before asking, it saves the visible page into its arrays, jumps to page 1 and redisplays
		/// it. As a result, even a No answer leaves the view on page 1, with the other page's edits
		/// kept in its arrays.
		/// </summary>
		private void 入力表1頁クリアToolStripMenuItem_Click(object sender, EventArgs e)
		{
			tabControl1.SelectedIndex = 2;
			if (報告書_提出チェック.Checked)
			{
				MessageBox.Show(
						"報告書はお客様提出済です。\n\r\n\r入力表１頁のクリア処理はできません。\n\r\n\r", "入力表１頁クリアの中止確認",
						MessageBoxButtons.OK, MessageBoxIcon.Warning
						);
				return;
			}
			入力表1Textを入力表1配列へ転送(入力表1頁番号);
			入力表1頁番号 = 1;
			入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
			入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);

			入力表のバックカラーを白色にする();
			入力表1配列を入力表1Textへ転送(入力表1頁番号);

			// A Yes clears every set-1 field except 測定場所1, so location names survive. The loop
			// bound is 時1.Length.
			if (MessageBox.Show("入力表１頁（測定場所除く）をクリアしますか？", "クリア処理の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				for (int idx01 = 0; idx01 < 時1.Length; idx01++)
				{
					時1[idx01] = "";
					分1[idx01] = "";
					在室人員1[idx01] = "";
					喫煙人員1[idx01] = "";
					乾球1[idx01] = "";
					湿球1[idx01] = "";
					相対湿度1[idx01] = "";
					気流1[idx01] = "";
					二酸化炭素測定値1[idx01] = "";
					一酸化炭素測定値1[idx01] = "";
					浮遊粉塵量測定値1[idx01] = "";
					ホルムアルデヒド1[idx01] = "";
					照度1[idx01] = "";
					騒音1[idx01] = "";
					備考1[idx01] = "";
				}

				for (int idx02 = 0; idx02 < 二酸化炭素平均1.Length; idx02++)
				{
					二酸化炭素平均1[idx02] = "";
					一酸化炭素平均1[idx02] = "";
					浮遊粉塵量平均1[idx02] = "";
				}

				// Redisplays the now-empty page 1 with white average cells, then resets undo/redo
				// once the cleared values are on screen.
				入力表のバックカラーを白色にする();
				入力表1配列を入力表1Textへ転送(入力表1頁番号);

				アンドゥリドゥ初期化();
			}
		}
	}
}
