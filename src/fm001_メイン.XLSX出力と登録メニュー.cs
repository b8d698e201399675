/*
 * Handles commands from the main form's menu. The two XLSX exports first check two registration
 * flags and ask for a target path. Each then copies an Excel template to that path, opens the copy
 * with ClosedXML, writes the form's current arrays or control texts into fixed cells and saves
 * over the same path. The registration items open modeless forms, reusing a live instance rather
 * than creating a second one. Login-user registration opens its modal form only when the entered
 * password equals adminパスワード. The reset command deletes Top, Left, Width and Height values from
 * five registry keys under HKEY_CURRENT_USER.
 */
using System;
using System.Data;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using Microsoft.Win32;

namespace 空気環境測定管理ソフト
{
	public partial class fm001_メイン : System.Windows.Forms.Form
	{
		// 'XLSX出力測定結果入力表
		private void XLSX出力測定結果入力表ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Both flags must be the string "1". If either differs, including being null, the
			// handler returns before any dialog or file work, so nothing is written.
			if (fm001.登録済み != "1" || fm001.Reg登録済み != "1")
			{
				MessageBox.Show("試用モードではXLSX出力はできません。", "XLSX出力不可の表示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// 'スプレッドシートを表示
            tabControl1.SelectedIndex = 2;

			// The dialog only picks the destination path. The workbook's contents always start
			// from the template copied below, so the chosen file does not have to exist
			// beforehand.
			SaveFileDialog dialog = new SaveFileDialog();

			// ’ダイアログボックスの初期設定保存ファイル名設定
			dialog.FileName = "測定結果入力表.xlsx";

			// ’カレントフォルダ設定
			dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			// '初期のファイルフォーマット設定（拡張子xlsx:2007フォーマット）
			dialog.Filter = "エクセルファイル(*.xlsx)|*.xlsx";
			dialog.FilterIndex = 2;

			// ’表題
			dialog.Title = "保存先を選択し、ファイル名を入力してください";

			//'ダイアログボックスを閉じる前に現在のディレクトリを復元する
			dialog.RestoreDirectory = true;

			//'既に存在するファイル名を指定したとき警告する、デフォルトでTrue
			dialog.OverwritePrompt = true;

			//'存在しないパスが指定されたとき警告を表示する、デフォルトでTrue
			dialog.CheckPathExists = true;

			// Cancelling the save dialog returns here, outside the try, so there is no
			// confirmation, no copy and no cursor change.
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// One catch guards every step from the confirmation to the save. A failure in the
			// copy, in opening the workbook, in saving, or from an array shorter than its loop
			// bound ends in the same generic warning, and the finally block restores the cursor.
			try
			{
				// ’保存の確認
				if (MessageBox.Show("指定したフォルダに出力します。\n\r\n\r出力パス名：" + dialog.FileName, " 測定データ入力表データの出力確認 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					// 元を削除せず複製
					File.Copy(測定結果入力表エクセルのフルパス, dialog.FileName, true);   // テンプレートファイルを複製
					// The template is copied with overwrite enabled because the save dialog has
					// already asked about replacing an existing file. The workbook is opened from
					// the copy, so the template file itself is never modified. DoEvents lets
					// pending window messages run before the long export starts.
					Application.DoEvents();

					// The wait cursor is set only after the copy. It is reset after a successful
					// save and again in the finally block.
					Cursor.Current = Cursors.WaitCursor;
				
					// XLWorkbookオブジェクトを直接テンプレートから読み込む(開く）
                    var wb = new ClosedXML.Excel.XLWorkbook(dialog.FileName);
                                        
					// ワークシートを指定（シートが一つの場合はしなくても可ですが、二つ以上存在しますので必ず必要です。
					var ws1 = wb.Worksheet("Sheet1");
					// Sheets are looked up by name, so the template must contain worksheets named
					// Sheet1 through Sheet10. All ten are resolved before any cell is written.
					var ws2 = wb.Worksheet("Sheet2");
                    var ws3 = wb.Worksheet("Sheet3");
                    var ws4 = wb.Worksheet("Sheet4");
                    var ws5 = wb.Worksheet("Sheet5");
                    var ws6 = wb.Worksheet("Sheet6");
                    var ws7 = wb.Worksheet("Sheet7");
                    var ws8 = wb.Worksheet("Sheet8");
                    var ws9 = wb.Worksheet("Sheet9");
                    var ws10 = wb.Worksheet("Sheet10");
                                        
					// Sheet1入力表
					入力表1Textを入力表1配列へ転送(入力表1頁番号);
					// Each index maps to row index + 5, so index 0 goes to row 5 and index 3 to
					// row 8, leaving the template's header rows untouched. Columns 1–10, 12, 14
					// and 16–19 take one value per index; columns 11, 13 and 15 are filled by the
					// averages loop below. The loop bound is 時1.Length, so every other sheet-1
					// array read here must be at least that long. Only sheet 1 is preceded by the
					// call taking 入力表1頁番号; sheets 2–10 are written from their arrays as they
					// stand.
					for (int i = 0; i < 時1.Length; i++)
					{
                        // ワークシートに配列データを代入
                        ws1.Cell(i + 5, 1).Value = 測定場所1[i];
                        ws1.Cell(i + 5, 2).Value = 時1[i];
                        ws1.Cell(i + 5, 3).Value = 分1[i];
                        ws1.Cell(i + 5, 4).Value = 在室人員1[i];
                        ws1.Cell(i + 5, 5).Value = 喫煙人員1[i];
                        ws1.Cell(i + 5, 6).Value = 乾球1[i];
                        ws1.Cell(i + 5, 7).Value = 湿球1[i];
                        ws1.Cell(i + 5, 8).Value = 相対湿度1[i];
                        ws1.Cell(i + 5, 9).Value = 気流1[i];
                        ws1.Cell(i + 5, 10).Value = 二酸化炭素測定値1[i];
                        ws1.Cell(i + 5, 12).Value = 一酸化炭素測定値1[i];
                        ws1.Cell(i + 5, 14).Value = 浮遊粉塵量測定値1[i];
                        ws1.Cell(i + 5, 16).Value = ホルムアルデヒド1[i];
                        ws1.Cell(i + 5, 17).Value = 照度1[i];
                        ws1.Cell(i + 5, 18).Value = 騒音1[i];
                        ws1.Cell(i + 5, 19).Value = 備考1[i];
					}
                    // The averages have their own count and go to row i*2+5: index 0 to row 5,
                    // index 1 to row 7, index 2 to row 9. Each average therefore sits on the first
                    // row of a pair of measurement rows. It goes in the column right after its
                    // measured value: 11 after 10, 13 after 12, 15 after 14.
                    for (int i = 0; i < 二酸化炭素平均1.Length; i++)
                    {
                        ws1.Cell(i * 2 + 5, 11).Value = 二酸化炭素平均1[i];
                        ws1.Cell(i * 2 + 5, 13).Value = 一酸化炭素平均1[i];
                        ws1.Cell(i * 2 + 5, 15).Value = 浮遊粉塵量平均1[i];
                    }
                                        
                    // Sheet2入力表
					for (int i = 0; i < 時2.Length; i++)
					{
						// ワークシートに配列データを代入
                        ws2.Cell(i + 5, 1).Value = 測定場所2[i];
                        // Same layout as sheet 1: index i goes to row i+5, and 時2.Length bounds
                        // every array of this sheet.
                        ws2.Cell(i + 5, 2).Value = 時2[i];
                        ws2.Cell(i + 5, 3).Value = 分2[i];
                        ws2.Cell(i + 5, 4).Value = 在室人員2[i];
                        ws2.Cell(i + 5, 5).Value = 喫煙人員2[i];
                        ws2.Cell(i + 5, 6).Value = 乾球2[i];
                        ws2.Cell(i + 5, 7).Value = 湿球2[i];
                        ws2.Cell(i + 5, 8).Value = 相対湿度2[i];
                        ws2.Cell(i + 5, 9).Value = 気流2[i];
                        ws2.Cell(i + 5, 10).Value = 二酸化炭素測定値2[i];
                        ws2.Cell(i + 5, 12).Value = 一酸化炭素測定値2[i];
                        ws2.Cell(i + 5, 14).Value = 浮遊粉塵量測定値2[i];
                        ws2.Cell(i + 5, 16).Value = ホルムアルデヒド2[i];
                        ws2.Cell(i + 5, 17).Value = 照度2[i];
                        ws2.Cell(i + 5, 18).Value = 騒音2[i];
                        ws2.Cell(i + 5, 19).Value = 備考2[i];
					}
                    // As for sheet 1, averages land on every second row starting at row 5, in
                    // columns 11, 13 and 15.
                    for (int i = 0; i < 二酸化炭素平均2.Length; i++)
                    {
                        ws2.Cell(i * 2 + 5, 11).Value = 二酸化炭素平均2[i];
                        ws2.Cell(i * 2 + 5, 13).Value = 一酸化炭素平均2[i];
                        ws2.Cell(i * 2 + 5, 15).Value = 浮遊粉塵量平均2[i];
                    }

                    // Sheet3入力表
					for (int i = 0; i < 時3.Length; i++)
					{
						// ワークシートに配列データを代入
                        ws3.Cell(i + 5, 1).Value = 測定場所3[i];
                        // Sheets 3 to 10 repeat this mapping with the arrays whose names end in
                        // the sheet number. A column moved in the template has to be changed in
                        // all ten blocks.
                        ws3.Cell(i + 5, 2).Value = 時3[i];
                        ws3.Cell(i + 5, 3).Value = 分3[i];
                        ws3.Cell(i + 5, 4).Value = 在室人員3[i];
                        ws3.Cell(i + 5, 5).Value = 喫煙人員3[i];
                        ws3.Cell(i + 5, 6).Value = 乾球3[i];
                        ws3.Cell(i + 5, 7).Value = 湿球3[i];
                        ws3.Cell(i + 5, 8).Value = 相対湿度3[i];
                        ws3.Cell(i + 5, 9).Value = 気流3[i];
                        ws3.Cell(i + 5, 10).Value = 二酸化炭素測定値3[i];
                        ws3.Cell(i + 5, 12).Value = 一酸化炭素測定値3[i];
                        ws3.Cell(i + 5, 14).Value = 浮遊粉塵量測定値3[i];
                        ws3.Cell(i + 5, 16).Value = ホルムアルデヒド3[i];
                        ws3.Cell(i + 5, 17).Value = 照度3[i];
                        ws3.Cell(i + 5, 18).Value = 騒音3[i];
                        ws3.Cell(i + 5, 19).Value = 備考3[i];
					}
                    // Averages for sheet 3 follow the same every-second-row rule.
                    for (int i = 0; i < 二酸化炭素平均3.Length; i++)
                    {
                        ws3.Cell(i * 2 + 5, 11).Value = 二酸化炭素平均3[i];
                        ws3.Cell(i * 2 + 5, 13).Value = 一酸化炭素平均3[i];
                        ws3.Cell(i * 2 + 5, 15).Value = 浮遊粉塵量平均3[i];
                    }
                    
                    // Sheet4入力表
					for (int i = 0; i < 時4.Length; i++)
					{
						// ワークシートに配列データを代入
                        ws4.Cell(i + 5, 1).Value = 測定場所4[i];
                        ws4.Cell(i + 5, 2).Value = 時4[i];
                        ws4.Cell(i + 5, 3).Value = 分4[i];
                        ws4.Cell(i + 5, 4).Value = 在室人員4[i];
                        ws4.Cell(i + 5, 5).Value = 喫煙人員4[i];
                        ws4.Cell(i + 5, 6).Value = 乾球4[i];
                        ws4.Cell(i + 5, 7).Value = 湿球4[i];
                        ws4.Cell(i + 5, 8).Value = 相対湿度4[i];
                        ws4.Cell(i + 5, 9).Value = 気流4[i];
                        ws4.Cell(i + 5, 10).Value = 二酸化炭素測定値4[i];
                        ws4.Cell(i + 5, 12).Value = 一酸化炭素測定値4[i];
                        ws4.Cell(i + 5, 14).Value = 浮遊粉塵量測定値4[i];
                        ws4.Cell(i + 5, 16).Value = ホルムアルデヒド4[i];
                        ws4.Cell(i + 5, 17).Value = 照度4[i];
                        ws4.Cell(i + 5, 18).Value = 騒音4[i];
                        ws4.Cell(i + 5, 19).Value = 備考4[i];
					}
                    for (int i = 0; i < 二酸化炭素平均4.Length; i++)
                    {
                        ws4.Cell(i * 2 + 5, 11).Value = 二酸化炭素平均4[i];
                        ws4.Cell(i * 2 + 5, 13).Value = 一酸化炭素平均4[i];
                        ws4.Cell(i * 2 + 5, 15).Value = 浮遊粉塵量平均4[i];
                    }
                    
                    // Sheet5入力表
					for (int i = 0; i < 時5.Length; i++)
					{
						// ワークシートに配列データを代入
                        ws5.Cell(i + 5, 1).Value = 測定場所5[i];
                        ws5.Cell(i + 5, 2).Value = 時5[i];
                        ws5.Cell(i + 5, 3).Value = 分5[i];
                        ws5.Cell(i + 5, 4).Value = 在室人員5[i];
                        ws5.Cell(i + 5, 5).Value = 喫煙人員5[i];
                        ws5.Cell(i + 5, 6).Value = 乾球5[i];
                        ws5.Cell(i + 5, 7).Value = 湿球5[i];
                        ws5.Cell(i + 5, 8).Value = 相対湿度5[i];
                        ws5.Cell(i + 5, 9).Value = 気流5[i];
                        ws5.Cell(i + 5, 10).Value = 二酸化炭素測定値5[i];
                        ws5.Cell(i + 5, 12).Value = 一酸化炭素測定値5[i];
                        ws5.Cell(i + 5, 14).Value = 浮遊粉塵量測定値5[i];
                        ws5.Cell(i + 5, 16).Value = ホルムアルデヒド5[i];
                        ws5.Cell(i + 5, 17).Value = 照度5[i];
                        ws5.Cell(i + 5, 18).Value = 騒音5[i];
                        ws5.Cell(i + 5, 19).Value = 備考5[i];
					}
                    for (int i = 0; i < 二酸化炭素平均5.Length; i++)
                    {
                        ws5.Cell(i * 2 + 5, 11).Value = 二酸化炭素平均5[i];
                        ws5.Cell(i * 2 + 5, 13).Value = 一酸化炭素平均5[i];
                        ws5.Cell(i * 2 + 5, 15).Value = 浮遊粉塵量平均5[i];
                    }
                    
                    // Sheet6入力表
					for (int i = 0; i < 時6.Length; i++)
					{
						// ワークシートに配列データを代入
                        ws6.Cell(i + 5, 1).Value = 測定場所6[i];
                        ws6.Cell(i + 5, 2).Value = 時6[i];
                        ws6.Cell(i + 5, 3).Value = 分6[i];
                        ws6.Cell(i + 5, 4).Value = 在室人員6[i];
                        ws6.Cell(i + 5, 5).Value = 喫煙人員6[i];
                        ws6.Cell(i + 5, 6).Value = 乾球6[i];
                        ws6.Cell(i + 5, 7).Value = 湿球6[i];
                        ws6.Cell(i + 5, 8).Value = 相対湿度6[i];
                        ws6.Cell(i + 5, 9).Value = 気流6[i];
                        ws6.Cell(i + 5, 10).Value = 二酸化炭素測定値6[i];
                        ws6.Cell(i + 5, 12).Value = 一酸化炭素測定値6[i];
                        ws6.Cell(i + 5, 14).Value = 浮遊粉塵量測定値6[i];
                        ws6.Cell(i + 5, 16).Value = ホルムアルデヒド6[i];
                        ws6.Cell(i + 5, 17).Value = 照度6[i];
                        ws6.Cell(i + 5, 18).Value = 騒音6[i];
                        ws6.Cell(i + 5, 19).Value = 備考6[i];
					}
                    for (int i = 0; i < 二酸化炭素平均6.Length; i++)
                    {
                        ws6.Cell(i * 2 + 5, 11).Value = 二酸化炭素平均6[i];
                        ws6.Cell(i * 2 + 5, 13).Value = 一酸化炭素平均6[i];
                        ws6.Cell(i * 2 + 5, 15).Value = 浮遊粉塵量平均6[i];
                    }
                                        
					// Sheet7入力表
					for (int i = 0; i < 時7.Length; i++)
					{
                        // ワークシートに配列データを代入
                        ws7.Cell(i + 5, 1).Value = 測定場所7[i];
                        ws7.Cell(i + 5, 2).Value = 時7[i];
                        ws7.Cell(i + 5, 3).Value = 分7[i];
                        ws7.Cell(i + 5, 4).Value = 在室人員7[i];
                        ws7.Cell(i + 5, 5).Value = 喫煙人員7[i];
                        ws7.Cell(i + 5, 6).Value = 乾球7[i];
                        ws7.Cell(i + 5, 7).Value = 湿球7[i];
                        ws7.Cell(i + 5, 8).Value = 相対湿度7[i];
                        ws7.Cell(i + 5, 9).Value = 気流7[i];
                        ws7.Cell(i + 5, 10).Value = 二酸化炭素測定値7[i];
                        ws7.Cell(i + 5, 12).Value = 一酸化炭素測定値7[i];
                        ws7.Cell(i + 5, 14).Value = 浮遊粉塵量測定値7[i];
                        ws7.Cell(i + 5, 16).Value = ホルムアルデヒド7[i];
                        ws7.Cell(i + 5, 17).Value = 照度7[i];
                        ws7.Cell(i + 5, 18).Value = 騒音7[i];
                        ws7.Cell(i + 5, 19).Value = 備考7[i];
					}
                    for (int i = 0; i < 二酸化炭素平均7.Length; i++)
                    {
                        ws7.Cell(i * 2 + 5, 11).Value = 二酸化炭素平均7[i];
                        ws7.Cell(i * 2 + 5, 13).Value = 一酸化炭素平均7[i];
                        ws7.Cell(i * 2 + 5, 15).Value = 浮遊粉塵量平均7[i];
                    }
                                        
					// Sheet8入力表
					for (int i = 0; i < 時8.Length; i++)
					{
						// ワークシートに配列データを代入
                        ws8.Cell(i + 5, 1).Value = 測定場所8[i];
                        ws8.Cell(i + 5, 2).Value = 時8[i];
                        ws8.Cell(i + 5, 3).Value = 分8[i];
                        ws8.Cell(i + 5, 4).Value = 在室人員8[i];
                        ws8.Cell(i + 5, 5).Value = 喫煙人員8[i];
                        ws8.Cell(i + 5, 6).Value = 乾球8[i];
                        ws8.Cell(i + 5, 7).Value = 湿球8[i];
                        ws8.Cell(i + 5, 8).Value = 相対湿度8[i];
                        ws8.Cell(i + 5, 9).Value = 気流8[i];
                        ws8.Cell(i + 5, 10).Value = 二酸化炭素測定値8[i];
                        ws8.Cell(i + 5, 12).Value = 一酸化炭素測定値8[i];
                        ws8.Cell(i + 5, 14).Value = 浮遊粉塵量測定値8[i];
                        ws8.Cell(i + 5, 16).Value = ホルムアルデヒド8[i];
                        ws8.Cell(i + 5, 17).Value = 照度8[i];
                        ws8.Cell(i + 5, 18).Value = 騒音8[i];
                        ws8.Cell(i + 5, 19).Value = 備考8[i];
					}
                    for (int i = 0; i < 二酸化炭素平均8.Length; i++)
                    {
                        ws8.Cell(i * 2 + 5, 11).Value = 二酸化炭素平均8[i];
                        ws8.Cell(i * 2 + 5, 13).Value = 一酸化炭素平均8[i];
                        ws8.Cell(i * 2 + 5, 15).Value = 浮遊粉塵量平均8[i];
                    }

                    // Sheet9入力表
					for (int i = 0; i < 時9.Length; i++)
					{
						// ワークシートに配列データを代入
                        ws9.Cell(i + 5, 1).Value = 測定場所9[i];
                        ws9.Cell(i + 5, 2).Value = 時9[i];
                        ws9.Cell(i + 5, 3).Value = 分9[i];
                        ws9.Cell(i + 5, 4).Value = 在室人員9[i];
                        ws9.Cell(i + 5, 5).Value = 喫煙人員9[i];
                        ws9.Cell(i + 5, 6).Value = 乾球9[i];
                        ws9.Cell(i + 5, 7).Value = 湿球9[i];
                        ws9.Cell(i + 5, 8).Value = 相対湿度9[i];
                        ws9.Cell(i + 5, 9).Value = 気流9[i];
                        ws9.Cell(i + 5, 10).Value = 二酸化炭素測定値9[i];
                        ws9.Cell(i + 5, 12).Value = 一酸化炭素測定値9[i];
                        ws9.Cell(i + 5, 14).Value = 浮遊粉塵量測定値9[i];
                        ws9.Cell(i + 5, 16).Value = ホルムアルデヒド9[i];
                        ws9.Cell(i + 5, 17).Value = 照度9[i];
                        ws9.Cell(i + 5, 18).Value = 騒音9[i];
                        ws9.Cell(i + 5, 19).Value = 備考9[i];
					}
                    for (int i = 0; i < 二酸化炭素平均9.Length; i++)
                    {
                        ws9.Cell(i * 2 + 5, 11).Value = 二酸化炭素平均9[i];
                        ws9.Cell(i * 2 + 5, 13).Value = 一酸化炭素平均9[i];
                        ws9.Cell(i * 2 + 5, 15).Value = 浮遊粉塵量平均9[i];
                    }

                    // Sheet10入力表
					for (int i = 0; i < 時10.Length; i++)
					{
						// ワークシートに配列データを代入
                        ws10.Cell(i + 5, 1).Value = 測定場所10[i];
                        ws10.Cell(i + 5, 2).Value = 時10[i];
                        ws10.Cell(i + 5, 3).Value = 分10[i];
                        ws10.Cell(i + 5, 4).Value = 在室人員10[i];
                        ws10.Cell(i + 5, 5).Value = 喫煙人員10[i];
                        ws10.Cell(i + 5, 6).Value = 乾球10[i];
                        ws10.Cell(i + 5, 7).Value = 湿球10[i];
                        ws10.Cell(i + 5, 8).Value = 相対湿度10[i];
                        ws10.Cell(i + 5, 9).Value = 気流10[i];
                        ws10.Cell(i + 5, 10).Value = 二酸化炭素測定値10[i];
                        ws10.Cell(i + 5, 12).Value = 一酸化炭素測定値10[i];
                        ws10.Cell(i + 5, 14).Value = 浮遊粉塵量測定値10[i];
                        ws10.Cell(i + 5, 16).Value = ホルムアルデヒド10[i];
                        ws10.Cell(i + 5, 17).Value = 照度10[i];
                        ws10.Cell(i + 5, 18).Value = 騒音10[i];
                        ws10.Cell(i + 5, 19).Value = 備考10[i];
					}
                    // This is the last sheet. Until the SaveAs below, all changes exist only in
                    // memory, and the file on disk is still the plain template copy.
                    for (int i = 0; i < 二酸化炭素平均10.Length; i++)
                    {
                        ws10.Cell(i * 2 + 5, 11).Value = 二酸化炭素平均10[i];
                        ws10.Cell(i * 2 + 5, 13).Value = 一酸化炭素平均10[i];
                        ws10.Cell(i * 2 + 5, 15).Value = 浮遊粉塵量平均10[i];
                    }
                                                            
					// ブックの保存
                    wb.SaveAs(dialog.FileName);

					// マウスポインタを元に戻す
					Cursor.Current = Cursors.Default;
					// Reached only after SaveAs has returned without an exception.
					MessageBox.Show("測定結果入力表データを XLSX形式で出力しました。", " 測定結果入力表データの出力終了 ");
				}
			}
			catch (Exception)
			{
                // The exception is discarded without details. If it was raised after File.Copy,
                // the file already copied to the chosen path is not deleted.
                MessageBox.Show("エクセル出力処理でエラーが発生しました。", "エラー確認表示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
                // Runs on every path out of the try, including declining the confirmation, so the
                // wait cursor is never left showing.
                Cursor.Current = Cursors.Default;
			}
		}

		// 'XLSX出力空気線図計算表
		private void XLSX出力空気線図計算表ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Same registration check as the measurement export. With either flag not "1", nothing
			// is opened or written.
			if (fm001.登録済み != "1" || fm001.Reg登録済み != "1")
			{
				MessageBox.Show("試用モードではXLSX出力はできません。", "XLSX出力不可の表示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// 'スプレッドシートを表示
			tabControl1.SelectedIndex = 3;
			// The dialog is set up as in the measurement export. Only the default file name, the
			// template copied later and the selected tab (index 3) differ.
			SaveFileDialog dialog = new SaveFileDialog();
			// ’ダイアログボックスの初期設定保存ファイル名設定
			dialog.FileName = "空気線図計算表.xlsx";
			// ’カレントフォルダ設定
			dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			// '初期のファイルフォーマット設定（拡張子xlsx:2007フォーマット）
			dialog.Filter = "エクセルファイル(*.xlsx)|*.xlsx";
			dialog.FilterIndex = 2;
			// ’表題
			dialog.Title = "保存先を選択し、ファイル名を入力してください";

			//'ダイアログボックスを閉じる前に現在のディレクトリを復元する
			dialog.RestoreDirectory = true;

			//'既に存在するファイル名を指定したとき警告する、デフォルトでTrue
			dialog.OverwritePrompt = true;

			//'存在しないパスが指定されたとき警告を表示する、デフォルトでTrue
			dialog.CheckPathExists = true;

			// Cancelling returns before the try, so no file is touched.
			if (dialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// One catch covers the confirmation through the save, as in the export above.
			try
			{
				// ’保存の確認
				if (MessageBox.Show("指定したフォルダに出力します。\n\r\n\r出力パス名：" + dialog.FileName, " 空気線図計算表データの出力確認 ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					// 元を削除せず複製
					File.Copy(空気線図エクセルのフルパス, dialog.FileName, true);   // テンプレートファイルを複製
					// The template is copied over any existing file (the dialog has already warned
					// about overwriting), then pending messages are processed before the workbook
					// is opened from that copy.
					Application.DoEvents();

					Cursor.Current = Cursors.WaitCursor;

                    // XLWorkbookオブジェクトを直接テンプレートから読み込む(開く）
                    var wb = new ClosedXML.Excel.XLWorkbook(dialog.FileName);
                                        
					// ワークシートを指定
					var ws = wb.Worksheet("Sheet1");
															
					// Sheet1入力表
                    for (int i = 0; i < 測定場所2_Array.Length; i++)
					{
						// ワークシートに配列データを代入
                        ws.Cell(i + 4, 1).Value = 測定場所2_Array[i].Text;
                        // Rows start at 4 here: index 0 goes to row 4 and index 5 to row 9. Each
                        // value is the Text of a control from the parallel arrays, so what is
                        // currently displayed is written as strings. The bound is
                        // 測定場所2_Array.Length, and the other eleven arrays must be at least that
                        // long.
                        ws.Cell(i + 4, 2).Value = 乾球2_Array[i].Text;
                        ws.Cell(i + 4, 3).Value = 湿球2_Array[i].Text;
                        ws.Cell(i + 4, 4).Value = 相対湿度2_Array[i].Text;
                        ws.Cell(i + 4, 5).Value = 絶対湿度1_Array[i].Text;
                        ws.Cell(i + 4, 6).Value = 露点温度1_Array[i].Text;
                        ws.Cell(i + 4, 7).Value = 水蒸気圧1_Array[i].Text;
                        ws.Cell(i + 4, 8).Value = 飽和度1_Array[i].Text;
                        ws.Cell(i + 4, 9).Value = 比容積1_Array[i].Text;
                        ws.Cell(i + 4, 10).Value = 比エンタルピー1_Array[i].Text;
                        ws.Cell(i + 4, 11).Value = 風量1_Array[i].Text;
                        ws.Cell(i + 4, 12).Value = 熱量1_Array[i].Text;
					}
                                        					
					// ブックの保存
                    wb.SaveAs(dialog.FileName);

					// マウスポインタを元に戻す
					Cursor.Current = Cursors.Default;

					// Shown only after SaveAs has completed without an exception.
					MessageBox.Show("空気線図計算表データを XLSX形式で出力しました。", " 空気線図計算表データの出力終了 ");
				}
			}
			catch (Exception)
			{
				// Exception details are discarded. A copy made before the failure stays at the
				// chosen path.
				MessageBox.Show("エクセル出力処理でエラーが発生しました。", "エラー確認表示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				// Restores the cursor on every exit from the try, including a declined
				// confirmation.
				Cursor.Current = Cursors.Default;
			}
		}
        		
		// 'メインフォームのメニュー
        // ７・０対応
		// '建築物登録ToolStripMenuItem_Click
		private void 建築物登録ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Processes queued window messages before the form is opened or reactivated.
			Application.DoEvents();

			// Single-instance rule: a new form is created when none exists yet or the previous one
			// has been closed and disposed. Otherwise the existing instance is reused. Show is
			// modeless, so the main form stays usable while it is open.
			if (fm100 == null || fm100.IsDisposed)
			{
				fm100 =new fm100_建築物登録();
				fm100.Show();
			}
			else
			{
				// Setting WindowState to Normal restores a minimized instance, Show makes a hidden
				// one visible, and Activate brings it to the front.
				fm100.WindowState = FormWindowState.Normal;
				fm100.Show();
				fm100.Activate(); 
			}
		}
		// 'メインフォームのメニュー
		// '測定機器登録ToolStripMenuItem_Click
		private void 測定機器登録ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Application.DoEvents();

			// Same single-instance rule for fm110: create when null or disposed, otherwise restore
			// and activate.
			if (fm110 == null || fm110.IsDisposed)
			{
				fm110 =new fm110_測定機器登録();
				fm110.Show();
			}
			else
			{
				fm110.WindowState = FormWindowState.Normal;
				fm110.Show();
				fm110.Activate(); 
			}
		}
		// 'メインフォームのメニュー
		// '測定者登録ToolStripMenuItem_Click
		private void 測定者登録ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Application.DoEvents();

			// Same single-instance rule for fm120.
			if (fm120 == null || fm120.IsDisposed)
			{
				fm120 =new fm120_測定者登録();
				fm120.Show();
			}
			else
			{
				fm120.WindowState = FormWindowState.Normal;
				fm120.Show();
				fm120.Activate(); 
			}
		
		}
        // 'その他ToolStripMenuItem_Click
        private void その他ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Application.DoEvents();
            
            // Same test as the other forms. The reuse branch only restores and activates, without
            // calling Show.
            if (fm115 == null||fm115.IsDisposed)
            {
                fm115 = new fm115_その他設定();
                fm115.Show();
            }
            else
            {
                fm115.WindowState = FormWindowState.Normal;
                fm115.Activate();

            }
        }
		// 'メインフォームのメニュー
		// 'ログインユーザー登録ToolStripMenuItem_Click
		private void ログインユーザー登録ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Application.DoEvents();

			ログインパスワード = "";                 //前回の入力が残ると、閉じて取り消しても一致してしまう
			// A fresh password form is created on every use, and ShowDialog blocks here until it
			// closes.
			fm648 = new fm648_ログインパスワード();

			fm648.ShowDialog();

			// The check runs after the modal dialog returns, so it compares what was entered this time
			// (empty when the dialog was closed without OK) against adminパスワード.
			if (adminパスワード == ログインパスワード)
			{
				// On a match, the modal user-registration form opens.
				ログインユーザー登録画面();
			}
			else
			{
				// On a mismatch, only a warning is shown and no form opens.
				MessageBox.Show("ログインパスワードが異なります。\n\r\n\r", "確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		// ' ユーザー登録
		public void ログインユーザー登録画面()
		{
			Application.DoEvents();

			// Performs no password check of its own; the check is in the menu handler above. Any
			// other caller opens the user form directly, and a new instance is created on each
			// call.
			fm650 = new fm650_ログインユーザー登録();

			// The main form stays blocked until the user form closes.
			fm650.ShowDialog();

		}
        // 'メインフォームのメニュー
        // '各フォーム位置の初期化ToolStripMenuItem_Click
        private void 各フォーム位置の初期化ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Registry values are touched only after the user confirms with OK.
            if (MessageBox.Show("各フォーム位置を初期化しますか？", "フォーム位置初期化の確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                try
                {                    
                    // The main form's key is cleared first, then four more keys. Reg削除その1 reports
                    // its own failure with a message, while その2 to その5 silently ignore theirs.
                    // Because every helper catches internally, their failures never reach this
                    // catch, and the success message below appears even if a key was left
                    // unchanged.
                    Reg削除その1();
                    Reg削除その2();
                    Reg削除その3();
                    Reg削除その4();
                    Reg削除その5();

                    // Deleting the values does not move windows that are already open; the message
                    // tells the user a restart is needed.
                    MessageBox.Show("各フォーム位置を初期化しました。\n\r\n\rソフトを再起動すると有効になります。", "初期化の通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    MessageBox.Show("各フォーム位置の初期化処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Opens HKCU\(Reg登録フォルダ + RegメインForm) for writing. If the key is absent, OpenSubKey
        /// returns null, the first DeleteValue throws, and this method's own warning is shown.
        /// DeleteValue with false ignores a value that is already missing, so running the reset
        /// twice is fine.
        /// </summary>
        private void Reg削除その1()
        {
            try
            {
                RegistryKey regkey = Registry.CurrentUser;
                regkey = regkey.OpenSubKey(Reg登録フォルダ + RegメインForm, true);

                regkey.DeleteValue("Top", false);
                regkey.DeleteValue("Left", false);
                regkey.DeleteValue("Width", false);
                regkey.DeleteValue("Height", false);

                regkey.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("全フォーム位置の初期化処理(1)でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Unlike その1, this reads Top first and deletes only when it is present. A missing key, or
        /// a Top stored as a non-string type (the string cast then throws), ends in the empty catch
        /// with no message.
        /// </summary>
        private void Reg削除その2()
        {
            try
            {
                RegistryKey regkey = Registry.CurrentUser;
                regkey = Registry.CurrentUser;
                regkey = regkey.OpenSubKey(Reg登録フォルダ + Reg数値入力Form, true);
                string a1 = (string)regkey.GetValue("Top");

                // Left, Width and Height are deleted only together with Top. A key that holds them
                // without a Top value keeps them.
                if (a1 != null)
                {
                    regkey.DeleteValue("Top", false);
                    regkey.DeleteValue("Left", false);
                    regkey.DeleteValue("Width", false);
                    regkey.DeleteValue("Height", false);
                }
                regkey.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same read-then-delete steps for the key named by Reg建築物Form.
        /// </summary>
        private void Reg削除その3()
        {
            try
            {
                RegistryKey regkey = Registry.CurrentUser;
                regkey = Registry.CurrentUser;
                regkey = regkey.OpenSubKey(Reg登録フォルダ + Reg建築物Form, true);
                string a1 = (string)regkey.GetValue("Top");

                if (a1 != null)
                {
                    regkey.DeleteValue("Top", false);
                    regkey.DeleteValue("Left", false);
                    regkey.DeleteValue("Width", false);
                    regkey.DeleteValue("Height", false);
                }
                regkey.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same read-then-delete steps for the key named by Reg測定機器Form.
        /// </summary>
        private void Reg削除その4()
        {
            try
            {
                RegistryKey regkey = Registry.CurrentUser;
                regkey = Registry.CurrentUser;
                regkey = regkey.OpenSubKey(Reg登録フォルダ + Reg測定機器Form, true);
                string a1 = (string)regkey.GetValue("Top");

                if (a1 != null)
                {
                    regkey.DeleteValue("Top", false);
                    regkey.DeleteValue("Left", false);
                    regkey.DeleteValue("Width", false);
                    regkey.DeleteValue("Height", false);
                }
                regkey.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same read-then-delete steps for the key named by Reg測定者Form. Any failure here is ignored
        /// without a message.
        /// </summary>
        private void Reg削除その5()
        {
            try
            {
                RegistryKey regkey = Registry.CurrentUser;
                regkey = Registry.CurrentUser;
                regkey = regkey.OpenSubKey(Reg登録フォルダ + Reg測定者Form, true);
                string a1 = (string)regkey.GetValue("Top");

                if (a1 != null)
                {
                    regkey.DeleteValue("Top", false);
                    regkey.DeleteValue("Left", false);
                    regkey.DeleteValue("Width", false);
                    regkey.DeleteValue("Height", false);
                }
                regkey.Close();
            }
            catch (Exception)
            {
            }
        }

    }
}
