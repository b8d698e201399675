/*
 * Loads a full measurement set from a comma-separated file into the main form. After a
 * confirmation and a file dialog, the handler checks the chosen file name and runs 新規作成処理. It then
 * reads the file record by record and routes each record by its zero-based position. Fixed rows
 * fill header and summary text boxes, the next ten blocks fill per-location measurement arrays
 * (blocks with literal bounds are 24 rows each), and ten 12-row blocks fill average arrays.
 * Whether or not parsing fails, the finally step pushes the arrays into the on-screen table and
 * resets undo state.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using ClosedXML;
using ClosedXML.Excel;
using IWshRuntimeLibrary;

namespace 空気環境測定管理ソフト
{
	public partial class fm001_メイン : Form
	{
		private void CSV入力全データToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The "\x0a" + "\x0d" pairs break the prompt into lines. Any answer other than OK
			// skips the whole import.
			DialogResult r=MessageBox.Show("２回測定用.csv のデータを読込みます。"+ "\x0a" + "\x0d" + "フォルダーを選び、ファイルを指定して下さい。" + "\x0a" + "\x0d" + "\x0a" + "\x0d" + "よろしいですか？", " ＝ ＣＳＶ入力 ＝ ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if( r == System.Windows.Forms.DialogResult.OK )
			{
				//[ファイルを開く]ダイアログの設定
				//ファイルが存在しないときは、警告する
				openFileDialog1.CheckFileExists = true;
				// Restores the process's current directory after the dialog closes, so browsing
				// here does not shift relative paths used elsewhere.
				openFileDialog1.RestoreDirectory = true;
				openFileDialog1.FileName = "２回測定用.csv";
				openFileDialog1.Filter = "すべてのファイル(*.*)|*.*" + "|ＣＳＶファイル(*.csv)|*.csv";
				// FilterIndex is 1-based, so 2 preselects the CSV entry rather than all files.
				openFileDialog1.FilterIndex = 2;

				//[ファイルを開く]ダイアログを表示する
				System.Windows.Forms.DialogResult r1=openFileDialog1.ShowDialog();
				string p;
				if(r1 == System.Windows.Forms.DialogResult.OK)
				{
					p = System.IO.Path.GetDirectoryName(openFileDialog1.FileName);
				}
				else
				{
					// Returning here, before the wait cursor or 新規作成処理, keeps the current data
					// when the dialog is cancelled.
					return;
				}
				//フォルダパスを除いたファイル名を抽出（ファイル名だけ）

				string n=System.IO.Path.GetFileName(openFileDialog1.FileName);
				// The import goes ahead only when 拡張.Right(n, 9) equals the expected name. Any
				// other file is refused with the message at 447 before anything is cleared.
				if( 拡張.Right(n, 9) == "２回測定用.csv" )
				{
					//カーソル表示を砂時計にする
					Cursor.Current = Cursors.WaitCursor;
					新規作成処理();
					// Rebuilds the full path from the directory and file name split off above.
					string s = p + "\\" + n;

					// One try covers opening and parsing. A missing field (IndexOutOfRange), a
					// malformed line or an I/O error all end in the same message at 436. Rows
					// already applied before the failure stay in the arrays and controls.
					try
					{
						// Code page 932 is Windows Shift_JIS, so the file must be saved in that
						// encoding for the Japanese text to decode.
						using( Microsoft.VisualBasic.FileIO.TextFieldParser tfp = new Microsoft.VisualBasic.FileIO.TextFieldParser(s, System.Text.Encoding.GetEncoding(932)) )
						{
							tfp.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
							tfp.Delimiters = new string[]{ "," };
							// Quoted fields may contain commas without being split.
							tfp.HasFieldsEnclosedInQuotes = true;
							// Whitespace is kept as-is, so padded values reach the text boxes
							// unchanged.
							tfp.TrimWhiteSpace = false;
							// Counts records returned by ReadFields, not raw text lines, and is
							// used both to pick the target and to compute array indexes.
							int lineNo = 0;
							while( !tfp.EndOfData )
							{
								string[] line = tfp.ReadFields();
								// Rows 2 to 11 each map to a fixed set of form controls. Each
								// check is a separate if, so every row is tested against every
								// range below. The literal ranges do not overlap, so at most one
								// of them matches.
								if( lineNo == 2 )
								{
									報告書_測定年.Text = line[0];
									報告書_測定月.Text = line[1];
									表紙1_1.Text = line[2];
									表紙1_2.Text = line[3];
									表紙1_3.Text = line[4];
									表紙1_4.Text = line[5];
									表紙1_5.Text = line[6];
									表紙1_6.Text = line[7];
								}
								if( lineNo == 3 )
								{
									dTP提出年月日.Text = line[0];
									概評1_1.Text = line[1];
									dTP測定年月日.Text = line[2];
									概評_曜日.Text = line[3];
									概評_天候.Text = line[4];
									概評1_2.Text = line[5];
								}

								if( lineNo == 4 )
								{
									概評_温度最低値.Text = line[0];
									概評_温度最高値.Text = line[1];
									概評_温度不適箇所数.Text = line[2];
									概評_温度測定箇所数.Text = line[3];
									概評1_3.Text = line[4];
									概評1_4.Text = line[5];
								}
								if( lineNo == 5 )
								{
									概評_相対湿度最低値.Text = line[0];
									概評_相対湿度最高値.Text = line[1];
									概評_相対湿度不適箇所数.Text = line[2];
									概評_相対湿度測定箇所数.Text = line[3];
									概評1_5.Text = line[4];
									概評1_6.Text = line[5];
								}
								if( lineNo == 6 )
								{
									概評_気流最低値.Text = line[0];
									概評_気流最高値.Text = line[1];
									概評_気流不適箇所数.Text = line[2];
									概評_気流測定箇所数.Text = line[3];
									概評1_7.Text = line[4];
									概評1_8.Text = line[5];
								}
								if( lineNo == 7 )
								{
									概評_二酸化炭素平均最低値.Text = line[0];
									概評_二酸化炭素平均最高値.Text = line[1];
									概評_二酸化炭素平均不適箇所数.Text = line[2];
									概評_二酸化炭素平均測定箇所数.Text = line[3];
									概評1_9.Text = line[4];
									概評1_10.Text = line[5];
								}
								if( lineNo == 8 )
								{
									概評_一酸化炭素平均最低値.Text = line[0];
									概評_一酸化炭素平均最高値.Text = line[1];
									概評_一酸化炭素平均不適箇所数.Text = line[2];
									概評_一酸化炭素平均測定箇所数.Text = line[3];
									概評1_11.Text = line[4];
									概評1_12.Text = line[5];
								}
								if( lineNo == 9 )
								{
									概評_浮遊粉塵量平均最低値.Text = line[0];
									概評_浮遊粉塵量平均最高値.Text = line[1];
									概評_浮遊粉塵量平均不適箇所数.Text = line[2];
									概評_浮遊粉塵量平均測定箇所数.Text = line[3];
									概評1_13.Text = line[4];
									概評1_14.Text = line[5];
								}
								// This row number is the shared value Drag表紙1_No, the same one
								// used as the column index for the carbon monoxide field in every
								// measurement block.
								if( lineNo == Drag表紙1_No )
								{
									概評_ホルムアルデヒド最低値.Text = line[0];
									概評_ホルムアルデヒド最高値.Text = line[1];
									概評_ホルムアルデヒド不適箇所数.Text = line[2];
									概評_ホルムアルデヒド測定箇所数.Text = line[3];
									概評1_15.Text = line[4];
									概評1_16.Text = line[5];
								}
								if( lineNo == 11 )
								{
									概評1_17.Text = line[0];
									概評1_18.Text = line[1];
									概評1_19.Text = line[2];
									概評1_20.Text = line[3];
									概評1_21.Text = line[4];
									概評1_22.Text = line[5];
									概評1_23.Text = line[6];
									概評1_24.Text = line[7];
									概評1_25.Text = line[8];
									概評1_26.Text = line[9];
								}

								// L is the base row of the current block, so lineNo - L gives a
								// zero-based array index. L is reassigned before each block.
								int L = TabMove数空気線図計算1;

								if( 11 < lineNo && lineNo < Drag乾球1_No )
								{
									測定場所1[lineNo - L] = line[0];
									時1[lineNo - L] = line[1];
									分1[lineNo - L] = line[2];
									在室人員1[lineNo - L] = line[3];
									喫煙人員1[lineNo - L] = line[4];
									乾球1[lineNo - L] = line[5];
									湿球1[lineNo - L] = line[6];
									相対湿度1[lineNo - L] = line[7];
									気流1[lineNo - L] = line[8];
									二酸化炭素測定値1[lineNo - L] = line[9];
									一酸化炭素測定値1[lineNo - L] = line[Drag表紙1_No];
									浮遊粉塵量測定値1[lineNo - L] = line[11];
									ホルムアルデヒド1[lineNo - L] = line[12];
									照度1[lineNo - L] = line[13];
									騒音1[lineNo - L] = line[14];
									備考1[lineNo - L] = line[15];
								}

								L = Drag乾球1_No;
								if( Drag喫煙人員1_No < lineNo && lineNo < Drag比エンタルピー1_No )
								{
									測定場所2[lineNo - L] = line[0];
									時2[lineNo - L] = line[1];
									分2[lineNo - L] = line[2];
									在室人員2[lineNo - L] = line[3];
									喫煙人員2[lineNo - L] = line[4];
									乾球2[lineNo - L] = line[5];
									湿球2[lineNo - L] = line[6];
									相対湿度2[lineNo - L] = line[7];
									気流2[lineNo - L] = line[8];
									二酸化炭素測定値2[lineNo - L] = line[9];
									一酸化炭素測定値2[lineNo - L] = line[Drag表紙1_No];
									浮遊粉塵量測定値2[lineNo - L] = line[11];
									ホルムアルデヒド2[lineNo - L] = line[12];
									照度2[lineNo - L] = line[13];
									騒音2[lineNo - L] = line[14];
									備考2[lineNo - L] = line[15];
								}

								L = Drag比エンタルピー1_No;
								if( Drag比容積1_No < lineNo && lineNo < 84 )
								{
									測定場所3[lineNo - L] = line[0];
									時3[lineNo - L] = line[1];
									分3[lineNo - L] = line[2];
									在室人員3[lineNo - L] = line[3];
									喫煙人員3[lineNo - L] = line[4];
									乾球3[lineNo - L] = line[5];
									湿球3[lineNo - L] = line[6];
									相対湿度3[lineNo - L] = line[7];
									気流3[lineNo - L] = line[8];
									二酸化炭素測定値3[lineNo - L] = line[9];
									一酸化炭素測定値3[lineNo - L] = line[Drag表紙1_No];
									浮遊粉塵量測定値3[lineNo - L] = line[11];
									ホルムアルデヒド3[lineNo - L] = line[12];
									照度3[lineNo - L] = line[13];
									騒音3[lineNo - L] = line[14];
									備考3[lineNo - L] = line[15];
								}

								// From here the bases are literal. For example, row 90 gives index
								// 90 - 84 = 6 in the fourth arrays.
								L = 84;
								if( 83 < lineNo && lineNo < 表紙1最大_TabIndex10 )
								{
									測定場所4[lineNo - L] = line[0];
									時4[lineNo - L] = line[1];
									分4[lineNo - L] = line[2];
									在室人員4[lineNo - L] = line[3];
									喫煙人員4[lineNo - L] = line[4];
									乾球4[lineNo - L] = line[5];
									湿球4[lineNo - L] = line[6];
									相対湿度4[lineNo - L] = line[7];
									気流4[lineNo - L] = line[8];
									二酸化炭素測定値4[lineNo - L] = line[9];
									一酸化炭素測定値4[lineNo - L] = line[Drag表紙1_No];
									浮遊粉塵量測定値4[lineNo - L] = line[11];
									ホルムアルデヒド4[lineNo - L] = line[12];
									照度4[lineNo - L] = line[13];
									騒音4[lineNo - L] = line[14];
									備考4[lineNo - L] = line[15];
								}

								L = 表紙1最大_TabIndex10;
								if( 107 < lineNo && lineNo < 132 )
								{
									測定場所5[lineNo - L] = line[0];
									時5[lineNo - L] = line[1];
									分5[lineNo - L] = line[2];
									在室人員5[lineNo - L] = line[3];
									喫煙人員5[lineNo - L] = line[4];
									乾球5[lineNo - L] = line[5];
									湿球5[lineNo - L] = line[6];
									相対湿度5[lineNo - L] = line[7];
									気流5[lineNo - L] = line[8];
									二酸化炭素測定値5[lineNo - L] = line[9];
									一酸化炭素測定値5[lineNo - L] = line[Drag表紙1_No];
									浮遊粉塵量測定値5[lineNo - L] = line[11];
									ホルムアルデヒド5[lineNo - L] = line[12];
									照度5[lineNo - L] = line[13];
									騒音5[lineNo - L] = line[14];
									備考5[lineNo - L] = line[15];
								}

								L = 132;
								// Worked case: row 140 satisfies 131 < 140 < 156 and goes to index
								// 140 - 132 = 8, so 測定場所6[8] receives line[0].
								if (131 < lineNo && lineNo < 156 )
								{
									測定場所6[lineNo - L] = line[0];
									時6[lineNo - L] = line[1];
									分6[lineNo - L] = line[2];
									在室人員6[lineNo - L] = line[3];
									喫煙人員6[lineNo - L] = line[4];
									乾球6[lineNo - L] = line[5];
									湿球6[lineNo - L] = line[6];
									相対湿度6[lineNo - L] = line[7];
									気流6[lineNo - L] = line[8];
									二酸化炭素測定値6[lineNo - L] = line[9];
									一酸化炭素測定値6[lineNo - L] = line[Drag表紙1_No];
									浮遊粉塵量測定値6[lineNo - L] = line[11];
									ホルムアルデヒド6[lineNo - L] = line[12];
									照度6[lineNo - L] = line[13];
									騒音6[lineNo - L] = line[14];
									備考6[lineNo - L] = line[15];
								}

								L = 156;
								if (155 < lineNo && lineNo < 180 )
								{
									測定場所7[lineNo - L] = line[0];
									時7[lineNo - L] = line[1];
									分7[lineNo - L] = line[2];
									在室人員7[lineNo - L] = line[3];
									喫煙人員7[lineNo - L] = line[4];
									乾球7[lineNo - L] = line[5];
									湿球7[lineNo - L] = line[6];
									相対湿度7[lineNo - L] = line[7];
									気流7[lineNo - L] = line[8];
									二酸化炭素測定値7[lineNo - L] = line[9];
									一酸化炭素測定値7[lineNo - L] = line[Drag表紙1_No];
									浮遊粉塵量測定値7[lineNo - L] = line[11];
									ホルムアルデヒド7[lineNo - L] = line[12];
									照度7[lineNo - L] = line[13];
									騒音7[lineNo - L] = line[14];
									備考7[lineNo - L] = line[15];
								}

								L = 180;
								if( 179 < lineNo && lineNo < 204 )
								{
									測定場所8[lineNo - L] = line[0];
									時8[lineNo - L] = line[1];
									分8[lineNo - L] = line[2];
									在室人員8[lineNo - L] = line[3];
									喫煙人員8[lineNo - L] = line[4];
									乾球8[lineNo - L] = line[5];
									湿球8[lineNo - L] = line[6];
									相対湿度8[lineNo - L] = line[7];
									気流8[lineNo - L] = line[8];
									二酸化炭素測定値8[lineNo - L] = line[9];
									一酸化炭素測定値8[lineNo - L] = line[Drag表紙1_No];
									浮遊粉塵量測定値8[lineNo - L] = line[11];
									ホルムアルデヒド8[lineNo - L] = line[12];
									照度8[lineNo - L] = line[13];
									騒音8[lineNo - L] = line[14];
									備考8[lineNo - L] = line[15];
								}

								L = 204;
								if( 203 < lineNo && lineNo < 228 )
								{
									測定場所9[lineNo - L] = line[0];
									時9[lineNo - L] = line[1];
									分9[lineNo - L] = line[2];
									在室人員9[lineNo - L] = line[3];
									喫煙人員9[lineNo - L] = line[4];
									乾球9[lineNo - L] = line[5];
									湿球9[lineNo - L] = line[6];
									相対湿度9[lineNo - L] = line[7];
									気流9[lineNo - L] = line[8];
									二酸化炭素測定値9[lineNo - L] = line[9];
									一酸化炭素測定値9[lineNo - L] = line[Drag表紙1_No];
									浮遊粉塵量測定値9[lineNo - L] = line[11];
									ホルムアルデヒド9[lineNo - L] = line[12];
									照度9[lineNo - L] = line[13];
									騒音9[lineNo - L] = line[14];
									備考9[lineNo - L] = line[15];
								}

								L = 228;
								if( 227 < lineNo && lineNo < 252 )
								{
									測定場所10[lineNo - L] = line[0];
									時10[lineNo - L] = line[1];
									分10[lineNo - L] = line[2];
									在室人員10[lineNo - L] = line[3];
									喫煙人員10[lineNo - L] = line[4];
									乾球10[lineNo - L] = line[5];
									湿球10[lineNo - L] = line[6];
									相対湿度10[lineNo - L] = line[7];
									気流10[lineNo - L] = line[8];
									二酸化炭素測定値10[lineNo - L] = line[9];
									一酸化炭素測定値10[lineNo - L] = line[Drag表紙1_No];
									浮遊粉塵量測定値10[lineNo - L] = line[11];
									ホルムアルデヒド10[lineNo - L] = line[12];
									照度10[lineNo - L] = line[13];
									騒音10[lineNo - L] = line[14];
									備考10[lineNo - L] = line[15];
								}

								// Average blocks are 12 rows long and read only the first three
								// fields. For example, row 260 is stored at 二酸化炭素平均1[8], since 260
								// - 252 = 8. Rows past 371 are read but stored nowhere.
								if( 251 < lineNo && lineNo < 264 )
								{
									二酸化炭素平均1[lineNo - 252] = line[0];
									一酸化炭素平均1[lineNo - 252] = line[1];
									浮遊粉塵量平均1[lineNo - 252] = line[2];
								}
								if( 263 < lineNo && lineNo < 276 )
								{
									二酸化炭素平均2[lineNo - 264] = line[0];
									一酸化炭素平均2[lineNo - 264] = line[1];
									浮遊粉塵量平均2[lineNo - 264] = line[2];
								}
								if( 275 < lineNo && lineNo < 288 )
								{
									二酸化炭素平均3[lineNo - 276] = line[0];
									一酸化炭素平均3[lineNo - 276] = line[1];
									浮遊粉塵量平均3[lineNo - 276] = line[2];
								}
								if( 287 < lineNo && lineNo < 300 )
								{
									二酸化炭素平均4[lineNo - 288] = line[0];
									一酸化炭素平均4[lineNo - 288] = line[1];
									浮遊粉塵量平均4[lineNo - 288] = line[2];
								}
								if( 299 < lineNo && lineNo < 312 )
								{
									二酸化炭素平均5[lineNo - 300] = line[0];
									一酸化炭素平均5[lineNo - 300] = line[1];
									浮遊粉塵量平均5[lineNo - 300] = line[2];
								}
								if( 311 < lineNo && lineNo < 324 )
								{
									二酸化炭素平均6[lineNo - 312] = line[0];
									一酸化炭素平均6[lineNo - 312] = line[1];
									浮遊粉塵量平均6[lineNo - 312] = line[2];
								}
								if( 323 < lineNo && lineNo < 336 )
								{
									二酸化炭素平均7[lineNo - 324] = line[0];
									一酸化炭素平均7[lineNo - 324] = line[1];
									浮遊粉塵量平均7[lineNo - 324] = line[2];
								}
								if( 335 < lineNo && lineNo < 348 )
								{
									二酸化炭素平均8[lineNo - 336] = line[0];
									一酸化炭素平均8[lineNo - 336] = line[1];
									浮遊粉塵量平均8[lineNo - 336] = line[2];
								}
								if( 347 < lineNo && lineNo < 360 )
								{
									二酸化炭素平均9[lineNo - 348] = line[0];
									一酸化炭素平均9[lineNo - 348] = line[1];
									浮遊粉塵量平均9[lineNo - 348] = line[2];
								}
								if( 359 < lineNo && lineNo < 372 )
								{
									二酸化炭素平均10[lineNo - 360] = line[0];
									一酸化炭素平均10[lineNo - 360] = line[1];
									浮遊粉塵量平均10[lineNo - 360] = line[2];
								}
								// The increment comes after all checks, so the first record is row
								// 0. Rows 0 and 1 match no literal range.
								lineNo += 1;
							}
							tfp.Close();
						}
					}
					catch(Exception)
					{
						// Shown for any exception in the try, whatever its actual cause.
						MessageBox.Show("２回測定データ："+ "読込み"+"配列数が正しくありません。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					finally
					{
						// Placed in finally, so the table is refreshed from the arrays after a
						// full read, a partial read or a failed open alike.
						入力表1配列を入力表1Textへ転送(入力表1頁番号);
						// Clears undo history so undo cannot step back across the import.
						アンドゥリドゥ初期化();
						Cursor.Current = Cursors.Default;
					}
				}
				else
				{
					MessageBox.Show("２回測定データの正しいファイル名を指定してください。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Shows an information message only. It opens no dialog and reads no file.
		/// </summary>
		void CSV入力測定機器ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MessageBox.Show( "当ソフトをご利用頂き誠にありがとうございます。" + "\x0a" + "\x0d"
				+ "\x0a" + "\x0d" + "各種測定機器のCSVデータを読込可能な入力機能を" + "\x0a" + "\x0d"
				+ "作成（有料）可能ですのでお問い合わせください。" + "\x0a" + "\x0d"
				+ "\x0a" + "\x0d" + "尚、お問合せの際はCSVデータのご提示をお願い致します。" + "\x0a" + "\x0d"
				+ "\x0a" + "\x0d" + "    お問合せメールアドレス： info@support.example"
				, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
