/*
 * Menu handlers on the main form that blank one page (2 to 10) of the input table, all ten pages
 * at once, or the 空気線図計算表 tab, plus launchers for Windows accessories and a single-instance window
 * for fm090. Each page clear first writes the textboxes back into the arrays of the page on
 * display, then moves the shared page number 入力表1頁番号 to the target page and loads that page into
 * the textboxes, so the user sees it before being asked. Only after Yes are that page's string
 * arrays set to empty strings, the colours reset and the textboxes reloaded from the emptied
 * arrays. Every confirmed clear ends by resetting undo and redo, and the input-table clears refuse
 * to run while 報告書_提出チェック is ticked.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using ClosedXML.Excel;
using System.Runtime.InteropServices.ComTypes;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : Form
    {
        //[入力頁クリア]　入力頁メニュー：入力表2頁クリアToolStripMenuItem
        private void 入力表2頁クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //入力表２頁へフォーカスを移す。
            tabControl1.SelectedIndex = 2;

            //入力頁メニューからのクリアボタン着火なら前入力頁クリア中止
            if (報告書_提出チェック.Checked == true)
            {
                // While 報告書_提出チェック is ticked, the handler stops here and page 2 is left untouched.
                // The tab switch above has already happened, so the user lands on the input tab
                // even when the clear is refused.
                MessageBox.Show("報告書はお客様提出済です。\n\r" +
                                "\n\r" +
                                "入力表２頁のクリア処理はできません。\n\r" +
                                "\n\r", "入力表２頁クリアの中止確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                // Returning here also skips the save-to-arrays step, so the page on display and
                // the page number stay exactly as they were.
                return;
            }

            //クリア実行
            入力表1Textを入力表1配列へ転送(入力表1頁番号);
            // The save call just above must run while 入力表1頁番号 still holds the page on display.
            // Assigning 2 first would write the textboxes into page 2's arrays and lose the edits
            // to the page that was showing. Example: on page 5, the text goes to page 5's arrays,
            // and only then does the number become 2.
            入力表1頁番号 = 2;
            // Both input-table tabs show the same page, so both labels are set from the one shared
            // field.
            入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);
            // Colours are reset before page 2 is loaded, so no highlight from the previous page
            // stays on the cells.
            入力表のバックカラーを白色にする();
            // Page 2 is loaded before the question so the user sees exactly what would be erased.
            // Answering No leaves page 2 on display with its data intact.
            入力表1配列を入力表1Textへ転送(入力表1頁番号);
            // Only Yes clears anything; any other answer ends the handler with the page already
            // switched.
            if (MessageBox.Show("入力表２頁（測定場所除く）をクリアしますか？", "クリア処理の確認",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // One index walks all fifteen per-row arrays of page 2, so each must be at least
                // as long as 時2. A shorter one would throw IndexOutOfRangeException partway, after
                // earlier rows were already blanked. 測定場所2 is not in the list, so location names
                // survive the clear.
                for (int i = 0; i < this.時2.Length; i++)
                {
                    // Cells are set to the empty string rather than null, the same value used for
                    // every blanked entry in this file.
                    this.時2[i] = "";
                    this.分2[i] = "";
                    this.在室人員2[i] = "";
                    this.喫煙人員2[i] = "";
                    this.乾球2[i] = "";
                    this.湿球2[i] = "";
                    this.相対湿度2[i] = "";
                    this.気流2[i] = "";
                    this.二酸化炭素測定値2[i] = "";
                    this.一酸化炭素測定値2[i] = "";
                    this.浮遊粉塵量測定値2[i] = "";
                    this.ホルムアルデヒド2[i] = "";
                    this.照度2[i] = "";
                    this.騒音2[i] = "";
                    this.備考2[i] = "";
                }

                // The averages have their own bound, taken from 二酸化炭素平均2. 一酸化炭素平均2 and 浮遊粉塵量平均2
                // must be at least that long.
                for (int i = 0; i < this.二酸化炭素平均2.Length; i++)
                {
                    this.二酸化炭素平均2[i] = "";
                    this.一酸化炭素平均2[i] = "";
                    this.浮遊粉塵量平均2[i] = "";
                }
                // Resetting the colours again after blanking puts every cell of the emptied page
                // back to white before it is redrawn.
                入力表のバックカラーを白色にする();
                // The emptied arrays are pushed into the textboxes here. Without this reload the
                // screen would keep the old values, and the next save from the textboxes would
                // write them back into the arrays.
                入力表1配列を入力表1Textへ転送(入力表1頁番号);
                //UNDO!ボタンとREDO!ボタンの画像設定とメニュー再有効化
                アンドゥリドゥ初期化();
            }
        }


        //[入力頁クリア]　入力頁メニュー：入力表3頁クリアToolStripMenuItem
        private void 入力表3頁クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //入力表３頁へフォーカスを移す。
            tabControl1.SelectedIndex = 2;

            //入力頁メニューからのクリアボタン着火なら前入力頁クリア中止
            if (報告書_提出チェック.Checked == true)
            {
                // Same guard as the other page clears. Nothing is saved or switched for page 3
                // while the report is marked as submitted.
                MessageBox.Show("報告書はお客様提出済です。\n\r" +
                                "\n\r" +
                                "入力表３頁のクリア処理はできません。\n\r" +
                                "\n\r", "入力表３頁クリアの中止確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            //クリア実行
            入力表1Textを入力表1配列へ転送(入力表1頁番号);
            // Example: coming from page 2, the preceding save stores page 2's textboxes, the
            // number becomes 3, and page 3's arrays are loaded next.
            入力表1頁番号 = 3;
            入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表のバックカラーを白色にする();
            入力表1配列を入力表1Textへ転送(入力表1頁番号);
            // The prompt says measurement locations are excluded, which matches the loop below: it
            // never touches 測定場所3.
            if (MessageBox.Show("入力表３頁（測定場所除く）をクリアしますか？", "クリア処理の確認",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The bound is the length of 時3 and is shared by all fifteen arrays in the body.
                for (int i = 0; i < this.時3.Length; i++)
                {
                    this.時3[i] = "";
                    this.分3[i] = "";
                    this.在室人員3[i] = "";
                    this.喫煙人員3[i] = "";
                    this.乾球3[i] = "";
                    this.湿球3[i] = "";
                    this.相対湿度3[i] = "";
                    this.気流3[i] = "";
                    this.二酸化炭素測定値3[i] = "";
                    this.一酸化炭素測定値3[i] = "";
                    this.浮遊粉塵量測定値3[i] = "";
                    this.ホルムアルデヒド3[i] = "";
                    this.照度3[i] = "";
                    this.騒音3[i] = "";
                    this.備考3[i] = "";
                }

                // Each index i blanks the three average arrays of page 3 together, so they are
                // treated as parallel arrays of equal length.
                for (int i = 0; i < this.二酸化炭素平均3.Length; i++)
                {
                    this.二酸化炭素平均3[i] = "";
                    this.一酸化炭素平均3[i] = "";
                    this.浮遊粉塵量平均3[i] = "";
                }
                入力表のバックカラーを白色にする();
                // Reloads page 3 from the emptied arrays, so the textboxes and arrays agree before
                // undo and redo are reset.
                入力表1配列を入力表1Textへ転送(入力表1頁番号);
                //UNDO!ボタンとREDO!ボタンの画像設定とメニュー再有効化
                アンドゥリドゥ初期化();
            }
        }


        //[入力頁クリア]　入力頁メニュー：入力表4頁クリアToolStripMenuItem
        private void 入力表4頁クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //入力表４頁へフォーカスを移す。
            tabControl1.SelectedIndex = 2;

            //入力頁メニューからのクリアボタン着火なら前入力頁クリア中止
            if (報告書_提出チェック.Checked == true)
            {
                MessageBox.Show("報告書はお客様提出済です。\n\r" +
                                "\n\r" +
                                "入力表４頁のクリア処理はできません。\n\r" +
                                "\n\r", "入力表４頁クリアの中止確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            //クリア実行
            入力表1Textを入力表1配列へ転送(入力表1頁番号);
            // The order of save, renumber, then load is the same as for the other pages. Reversing
            // the first two would overwrite page 4's stored data with whatever page was on screen.
            入力表1頁番号 = 4;
            入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表のバックカラーを白色にする();
            入力表1配列を入力表1Textへ転送(入力表1頁番号);
            // Declining leaves page 4 displayed and unchanged. Undo and redo are only reset on the
            // Yes path.
            if (MessageBox.Show("入力表４頁（測定場所除く）をクリアしますか？", "クリア処理の確認",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Page 4's per-row arrays are indexed by the length of 時4. 測定場所4 is kept.
                for (int i = 0; i < this.時4.Length; i++)
                {
                    this.時4[i] = "";
                    this.分4[i] = "";
                    this.在室人員4[i] = "";
                    this.喫煙人員4[i] = "";
                    this.乾球4[i] = "";
                    this.湿球4[i] = "";
                    this.相対湿度4[i] = "";
                    this.気流4[i] = "";
                    this.二酸化炭素測定値4[i] = "";
                    this.一酸化炭素測定値4[i] = "";
                    this.浮遊粉塵量測定値4[i] = "";
                    this.ホルムアルデヒド4[i] = "";
                    this.照度4[i] = "";
                    this.騒音4[i] = "";
                    this.備考4[i] = "";
                }

                for (int i = 0; i < this.二酸化炭素平均4.Length; i++)
                {
                    this.二酸化炭素平均4[i] = "";
                    this.一酸化炭素平均4[i] = "";
                    this.浮遊粉塵量平均4[i] = "";
                }
                // Colours are reset after the arrays are blanked, then the reload below shows page
                // 4 empty.
                入力表のバックカラーを白色にする();
                入力表1配列を入力表1Textへ転送(入力表1頁番号);
                //UNDO!ボタンとREDO!ボタンの画像設定とメニュー再有効化
                アンドゥリドゥ初期化();
            }
        }


        //[入力頁クリア]　入力頁メニュー：入力表5頁クリアToolStripMenuItem
        private void 入力表5頁クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //入力表５頁へフォーカスを移す。
            tabControl1.SelectedIndex = 2;

            //入力頁メニューからのクリアボタン着火なら前入力頁クリア中止
            if (報告書_提出チェック.Checked == true)
            {
                MessageBox.Show("報告書はお客様提出済です。\n\r" +
                                "\n\r" +
                                "入力表５頁のクリア処理はできません。\n\r" +
                                "\n\r", "入力表５頁クリアの中止確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            //クリア実行
            入力表1Textを入力表1配列へ転送(入力表1頁番号);
            // After this line the handler works only on page 5: the labels, the load and the
            // arrays cleared below all refer to it.
            入力表1頁番号 = 5;
            入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表のバックカラーを白色にする();
            入力表1配列を入力表1Textへ転送(入力表1頁番号);
            // The question comes after page 5 is on screen, so the user is answering about the
            // page they can see.
            if (MessageBox.Show("入力表５頁（測定場所除く）をクリアしますか？", "クリア処理の確認",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Same row loop as the other pages, bounded by 時5. The location column 測定場所5 is
                // deliberately outside it.
                for (int i = 0; i < this.時5.Length; i++)
                {
                    this.時5[i] = "";
                    this.分5[i] = "";
                    this.在室人員5[i] = "";
                    this.喫煙人員5[i] = "";
                    this.乾球5[i] = "";
                    this.湿球5[i] = "";
                    this.相対湿度5[i] = "";
                    this.気流5[i] = "";
                    this.二酸化炭素測定値5[i] = "";
                    this.一酸化炭素測定値5[i] = "";
                    this.浮遊粉塵量測定値5[i] = "";
                    this.ホルムアルデヒド5[i] = "";
                    this.照度5[i] = "";
                    this.騒音5[i] = "";
                    this.備考5[i] = "";
                }

                // Averages of page 5 are bounded separately by the length of 二酸化炭素平均5.
                for (int i = 0; i < this.二酸化炭素平均5.Length; i++)
                {
                    this.二酸化炭素平均5[i] = "";
                    this.一酸化炭素平均5[i] = "";
                    this.浮遊粉塵量平均5[i] = "";
                }
                入力表のバックカラーを白色にする();
                // Without this reload the cleared page 5 would still show its old text, and a
                // later save would restore it.
                入力表1配列を入力表1Textへ転送(入力表1頁番号);
                //UNDO!ボタンとREDO!ボタンの画像設定とメニュー再有効化
                アンドゥリドゥ初期化();
            }
        }


        //[入力頁クリア]　入力頁メニュー：入力表6頁クリアToolStripMenuItem
        private void 入力表6頁クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //入力表６頁へフォーカスを移す。
            tabControl1.SelectedIndex = 2;

            //入力頁メニューからのクリアボタン着火なら前入力頁クリア中止
            if (報告書_提出チェック.Checked == true)
            {
                MessageBox.Show("報告書はお客様提出済です。\n\r" +
                                "\n\r" +
                                "入力表６頁のクリア処理はできません。\n\r" +
                                "\n\r", "入力表６頁クリアの中止確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            //クリア実行
            入力表1Textを入力表1配列へ転送(入力表1頁番号);
            // The page number is fixed to 6 here regardless of the page that was showing, once
            // that page's text has been saved.
            入力表1頁番号 = 6;
            入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表のバックカラーを白色にする();
            入力表1配列を入力表1Textへ転送(入力表1頁番号);
            if (MessageBox.Show("入力表６頁（測定場所除く）をクリアしますか？", "クリア処理の確認",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Fifteen arrays of page 6 are blanked row by row, all up to the length of 時6.
                for (int i = 0; i < this.時6.Length; i++)
                {
                    this.時6[i] = "";
                    this.分6[i] = "";
                    this.在室人員6[i] = "";
                    this.喫煙人員6[i] = "";
                    this.乾球6[i] = "";
                    this.湿球6[i] = "";
                    this.相対湿度6[i] = "";
                    this.気流6[i] = "";
                    this.二酸化炭素測定値6[i] = "";
                    this.一酸化炭素測定値6[i] = "";
                    this.浮遊粉塵量測定値6[i] = "";
                    this.ホルムアルデヒド6[i] = "";
                    this.照度6[i] = "";
                    this.騒音6[i] = "";
                    this.備考6[i] = "";
                }

                for (int i = 0; i < this.二酸化炭素平均6.Length; i++)
                {
                    this.二酸化炭素平均6[i] = "";
                    this.一酸化炭素平均6[i] = "";
                    this.浮遊粉塵量平均6[i] = "";
                }
                入力表のバックカラーを白色にする();
                // Textboxes are refreshed from page 6's now-empty arrays before undo and redo are
                // reset.
                入力表1配列を入力表1Textへ転送(入力表1頁番号);
                //UNDO!ボタンとREDO!ボタンの画像設定とメニュー再有効化
                アンドゥリドゥ初期化();
            }
        }


        //[入力頁クリア]　入力頁メニュー：入力表7頁クリアToolStripMenuItem
        private void 入力表7頁クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //入力表７頁へフォーカスを移す。
            tabControl1.SelectedIndex = 2;

            //入力頁メニューからのクリアボタン着火なら前入力頁クリア中止
            if (報告書_提出チェック.Checked == true)
            {
                MessageBox.Show("報告書はお客様提出済です。\n\r" +
                                "\n\r" +
                                "入力表７頁のクリア処理はできません。\n\r" +
                                "\n\r", "入力表７頁クリアの中止確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            //クリア実行
            入力表1Textを入力表1配列へ転送(入力表1頁番号);
            // Example: from page 10, the save writes page 10's arrays, then 入力表1頁番号 becomes 7 and
            // both labels read 7.
            入力表1頁番号 = 7;
            入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表のバックカラーを白色にする();
            入力表1配列を入力表1Textへ転送(入力表1頁番号);
            if (MessageBox.Show("入力表７頁（測定場所除く）をクリアしますか？", "クリア処理の確認",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Bounded by 時7. The other fourteen arrays in the body must be at least as long.
                for (int i = 0; i < this.時7.Length; i++)
                {
                    this.時7[i] = "";
                    this.分7[i] = "";
                    this.在室人員7[i] = "";
                    this.喫煙人員7[i] = "";
                    this.乾球7[i] = "";
                    this.湿球7[i] = "";
                    this.相対湿度7[i] = "";
                    this.気流7[i] = "";
                    this.二酸化炭素測定値7[i] = "";
                    this.一酸化炭素測定値7[i] = "";
                    this.浮遊粉塵量測定値7[i] = "";
                    this.ホルムアルデヒド7[i] = "";
                    this.照度7[i] = "";
                    this.騒音7[i] = "";
                    this.備考7[i] = "";
                }

                for (int i = 0; i < this.二酸化炭素平均7.Length; i++)
                {
                    this.二酸化炭素平均7[i] = "";
                    this.一酸化炭素平均7[i] = "";
                    this.浮遊粉塵量平均7[i] = "";
                }
                入力表のバックカラーを白色にする();
                // Refreshes page 7 so the textboxes agree with the cleared arrays.
                入力表1配列を入力表1Textへ転送(入力表1頁番号);
                //UNDO!ボタンとREDO!ボタンの画像設定とメニュー再有効化
                アンドゥリドゥ初期化();
            }
        }


        //[入力頁クリア]　入力頁メニュー：入力表8頁クリアToolStripMenuItem
        private void 入力表8頁クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //入力表８頁へフォーカスを移す。
            tabControl1.SelectedIndex = 2;

            //入力頁メニューからのクリアボタン着火なら前入力頁クリア中止
            if (報告書_提出チェック.Checked == true)
            {
                MessageBox.Show("報告書はお客様提出済です。\n\r" +
                                "\n\r" +
                                "入力表８頁のクリア処理はできません。\n\r" +
                                "\n\r", "入力表８頁クリアの中止確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            //クリア実行
            入力表1Textを入力表1配列へ転送(入力表1頁番号);
            // From here the shared page number points at page 8 for every later call, including
            // the save made when the user next moves to another page.
            入力表1頁番号 = 8;
            入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表のバックカラーを白色にする();
            入力表1配列を入力表1Textへ転送(入力表1頁番号);
            if (MessageBox.Show("入力表８頁（測定場所除く）をクリアしますか？", "クリア処理の確認",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Row loop for page 8, bounded by 時8. 測定場所8 is kept.
                for (int i = 0; i < this.時8.Length; i++)
                {
                    this.時8[i] = "";
                    this.分8[i] = "";
                    this.在室人員8[i] = "";
                    this.喫煙人員8[i] = "";
                    this.乾球8[i] = "";
                    this.湿球8[i] = "";
                    this.相対湿度8[i] = "";
                    this.気流8[i] = "";
                    this.二酸化炭素測定値8[i] = "";
                    this.一酸化炭素測定値8[i] = "";
                    this.浮遊粉塵量測定値8[i] = "";
                    this.ホルムアルデヒド8[i] = "";
                    this.照度8[i] = "";
                    this.騒音8[i] = "";
                    this.備考8[i] = "";
                }

                for (int i = 0; i < this.二酸化炭素平均8.Length; i++)
                {
                    this.二酸化炭素平均8[i] = "";
                    this.一酸化炭素平均8[i] = "";
                    this.浮遊粉塵量平均8[i] = "";
                }
                入力表のバックカラーを白色にする();
                // Textboxes now show page 8 empty; the arrays and the screen agree again.
                入力表1配列を入力表1Textへ転送(入力表1頁番号);
                //UNDO!ボタンとREDO!ボタンの画像設定とメニュー再有効化
                アンドゥリドゥ初期化();
            }
        }


        //[入力頁クリア]　入力頁メニュー：入力表9頁クリアToolStripMenuItem
        private void 入力表9頁クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //入力表９頁へフォーカスを移す。
            tabControl1.SelectedIndex = 2;

            //入力頁メニューからのクリアボタン着火なら前入力頁クリア中止
            if (報告書_提出チェック.Checked == true)
            {
                MessageBox.Show("報告書はお客様提出済です。\n\r" +
                                "\n\r" +
                                "入力表９頁のクリア処理はできません。\n\r" +
                                "\n\r", "入力表９頁クリアの中止確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            //クリア実行
            入力表1Textを入力表1配列へ転送(入力表1頁番号);
            // The same three steps as the other pages switch the display to page 9.
            入力表1頁番号 = 9;
            入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表のバックカラーを白色にする();
            入力表1配列を入力表1Textへ転送(入力表1頁番号);
            if (MessageBox.Show("入力表９頁（測定場所除く）をクリアしますか？", "クリア処理の確認",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Bounded by 時9. Only measurement and note columns are cleared, not 測定場所9.
                for (int i = 0; i < this.時9.Length; i++)
                {
                    this.時9[i] = "";
                    this.分9[i] = "";
                    this.在室人員9[i] = "";
                    this.喫煙人員9[i] = "";
                    this.乾球9[i] = "";
                    this.湿球9[i] = "";
                    this.相対湿度9[i] = "";
                    this.気流9[i] = "";
                    this.二酸化炭素測定値9[i] = "";
                    this.一酸化炭素測定値9[i] = "";
                    this.浮遊粉塵量測定値9[i] = "";
                    this.ホルムアルデヒド9[i] = "";
                    this.照度9[i] = "";
                    this.騒音9[i] = "";
                    this.備考9[i] = "";
                }

                for (int i = 0; i < this.二酸化炭素平均9.Length; i++)
                {
                    this.二酸化炭素平均9[i] = "";
                    this.一酸化炭素平均9[i] = "";
                    this.浮遊粉塵量平均9[i] = "";
                }
                入力表のバックカラーを白色にする();
                // Shows the cleared page 9 before undo and redo are reset.
                入力表1配列を入力表1Textへ転送(入力表1頁番号);
                //UNDO!ボタンとREDO!ボタンの画像設定とメニュー再有効化
                アンドゥリドゥ初期化();
            }
        }


        //[入力頁クリア]　入力頁メニュー：入力表10頁クリアToolStripMenuItem
        private void 入力表10頁クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //入力表１０頁へフォーカスを移す。
            tabControl1.SelectedIndex = 2;

            //入力頁メニューからのクリアボタン着火なら前入力頁クリア中止
            if (報告書_提出チェック.Checked == true)
            {
                MessageBox.Show("報告書はお客様提出済です。\n\r" +
                                "\n\r" +
                                "入力表10頁のクリア処理はできません。\n\r" +
                                "\n\r", "入力表10頁クリアの中止確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            //クリア実行
            入力表1Textを入力表1配列へ転送(入力表1頁番号);
            // Page 10 is the last page handled by a single-page clear, and 入力表全クリア also clears it.
            入力表1頁番号 = 10;
            入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表のバックカラーを白色にする();
            入力表1配列を入力表1Textへ転送(入力表1頁番号);
            if (MessageBox.Show("入力表10頁（測定場所除く）をクリアしますか？", "クリア処理の確認",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Bounded by 時10. 測定場所10 is kept.
                for (int i = 0; i < this.時10.Length; i++)
                {
                    this.時10[i] = "";
                    this.分10[i] = "";
                    this.在室人員10[i] = "";
                    this.喫煙人員10[i] = "";
                    this.乾球10[i] = "";
                    this.湿球10[i] = "";
                    this.相対湿度10[i] = "";
                    this.気流10[i] = "";
                    this.二酸化炭素測定値10[i] = "";
                    this.一酸化炭素測定値10[i] = "";
                    this.浮遊粉塵量測定値10[i] = "";
                    this.ホルムアルデヒド10[i] = "";
                    this.照度10[i] = "";
                    this.騒音10[i] = "";
                    this.備考10[i] = "";
                }

                for (int i = 0; i < this.二酸化炭素平均10.Length; i++)
                {
                    this.二酸化炭素平均10[i] = "";
                    this.一酸化炭素平均10[i] = "";
                    this.浮遊粉塵量平均10[i] = "";
                }
                入力表のバックカラーを白色にする();
                // Refreshes page 10 from its emptied arrays.
                入力表1配列を入力表1Textへ転送(入力表1頁番号);
                //UNDO!ボタンとREDO!ボタンの画像設定とメニュー再有効化
                アンドゥリドゥ初期化();
            }
        }


        //[入力頁クリア]　入力頁メニュー：入力表全クリア(１０頁)ToolStripMenuItem
        private void 入力表全クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //入力表１頁へフォーカスを移す。
            tabControl1.SelectedIndex = 2;

            //入力頁メニューからのクリアボタン着火なら前入力頁クリア中止
            if (報告書_提出チェック.Checked == true)
            {
                // The full clear is guarded by the same submitted flag, so no page can be cleared
                // while it is ticked.
                MessageBox.Show("報告書はお客様提出済です。\n\r" +
                                "\n\r" +
                                "入力表全頁のクリア処理はできません。\n\r" +
                                "\n\r", "入力表全頁クリアの中止確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            //クリア実行
            入力表1Textを入力表1配列へ転送(入力表1頁番号);
            // The current page is saved first, then the display moves to page 1. If the user
            // answers No, the edits to the page that was showing are still kept in its arrays.
            入力表1頁番号 = 1;
            入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);
            入力表のバックカラーを白色にする();
            入力表1配列を入力表1Textへ転送(入力表1頁番号);
            // Unlike the single-page clears, this confirms the loss of all ten pages, including
            // locations.
            if (MessageBox.Show("入力表１頁～１０頁を全てクリアしますか？", "クリア処理の確認",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A single bound, the length of 時1, indexes the arrays of all ten pages. Every one
                // of these arrays must therefore be at least as long as 時1, or an
                // IndexOutOfRangeException stops the loop partway with some pages already blanked.
                for (int i = 0; i < this.時1.Length; i++)
                {
                    // Here 測定場所 is cleared too, on every page, so nothing of the input table
                    // survives this branch.
                    this.測定場所1[i] = "";
                    this.時1[i] = "";
                    this.分1[i] = "";
                    this.在室人員1[i] = "";
                    this.喫煙人員1[i] = "";
                    this.乾球1[i] = "";
                    this.湿球1[i] = "";
                    this.相対湿度1[i] = "";
                    this.気流1[i] = "";
                    this.二酸化炭素測定値1[i] = "";
                    this.一酸化炭素測定値1[i] = "";
                    this.浮遊粉塵量測定値1[i] = "";
                    this.ホルムアルデヒド1[i] = "";
                    this.照度1[i] = "";
                    this.騒音1[i] = "";
                    this.備考1[i] = "";
                    // Page 2's block mirrors page 1's. Each later page repeats the same sixteen
                    // arrays with its own suffix.
                    this.測定場所2[i] = "";
                    this.時2[i] = "";
                    this.分2[i] = "";
                    this.在室人員2[i] = "";
                    this.喫煙人員2[i] = "";
                    this.乾球2[i] = "";
                    this.湿球2[i] = "";
                    this.相対湿度2[i] = "";
                    this.気流2[i] = "";
                    this.二酸化炭素測定値2[i] = "";
                    this.一酸化炭素測定値2[i] = "";
                    this.浮遊粉塵量測定値2[i] = "";
                    this.ホルムアルデヒド2[i] = "";
                    this.照度2[i] = "";
                    this.騒音2[i] = "";
                    this.備考2[i] = "";
                    this.測定場所3[i] = "";
                    this.時3[i] = "";
                    this.分3[i] = "";
                    this.在室人員3[i] = "";
                    this.喫煙人員3[i] = "";
                    this.乾球3[i] = "";
                    this.湿球3[i] = "";
                    this.相対湿度3[i] = "";
                    this.気流3[i] = "";
                    this.二酸化炭素測定値3[i] = "";
                    this.一酸化炭素測定値3[i] = "";
                    this.浮遊粉塵量測定値3[i] = "";
                    this.ホルムアルデヒド3[i] = "";
                    this.照度3[i] = "";
                    this.騒音3[i] = "";
                    this.備考3[i] = "";
                    this.測定場所4[i] = "";
                    this.時4[i] = "";
                    this.分4[i] = "";
                    this.在室人員4[i] = "";
                    this.喫煙人員4[i] = "";
                    this.乾球4[i] = "";
                    this.湿球4[i] = "";
                    this.相対湿度4[i] = "";
                    this.気流4[i] = "";
                    this.二酸化炭素測定値4[i] = "";
                    this.一酸化炭素測定値4[i] = "";
                    this.浮遊粉塵量測定値4[i] = "";
                    this.ホルムアルデヒド4[i] = "";
                    this.照度4[i] = "";
                    this.騒音4[i] = "";
                    this.備考4[i] = "";
                    this.測定場所5[i] = "";
                    this.時5[i] = "";
                    this.分5[i] = "";
                    this.在室人員5[i] = "";
                    this.喫煙人員5[i] = "";
                    this.乾球5[i] = "";
                    this.湿球5[i] = "";
                    this.相対湿度5[i] = "";
                    this.気流5[i] = "";
                    this.二酸化炭素測定値5[i] = "";
                    this.一酸化炭素測定値5[i] = "";
                    this.浮遊粉塵量測定値5[i] = "";
                    this.ホルムアルデヒド5[i] = "";
                    this.照度5[i] = "";
                    this.騒音5[i] = "";
                    this.備考5[i] = "";
                    this.測定場所6[i] = "";
                    this.時6[i] = "";
                    this.分6[i] = "";
                    this.在室人員6[i] = "";
                    this.喫煙人員6[i] = "";
                    this.乾球6[i] = "";
                    this.湿球6[i] = "";
                    this.相対湿度6[i] = "";
                    this.気流6[i] = "";
                    this.二酸化炭素測定値6[i] = "";
                    this.一酸化炭素測定値6[i] = "";
                    this.浮遊粉塵量測定値6[i] = "";
                    this.ホルムアルデヒド6[i] = "";
                    this.照度6[i] = "";
                    this.騒音6[i] = "";
                    this.備考6[i] = "";
                    this.測定場所7[i] = "";
                    this.時7[i] = "";
                    this.分7[i] = "";
                    this.在室人員7[i] = "";
                    this.喫煙人員7[i] = "";
                    this.乾球7[i] = "";
                    this.湿球7[i] = "";
                    this.相対湿度7[i] = "";
                    this.気流7[i] = "";
                    this.二酸化炭素測定値7[i] = "";
                    this.一酸化炭素測定値7[i] = "";
                    this.浮遊粉塵量測定値7[i] = "";
                    this.ホルムアルデヒド7[i] = "";
                    this.照度7[i] = "";
                    this.騒音7[i] = "";
                    this.備考7[i] = "";
                    this.測定場所8[i] = "";
                    this.時8[i] = "";
                    this.分8[i] = "";
                    this.在室人員8[i] = "";
                    this.喫煙人員8[i] = "";
                    this.乾球8[i] = "";
                    this.湿球8[i] = "";
                    this.相対湿度8[i] = "";
                    this.気流8[i] = "";
                    this.二酸化炭素測定値8[i] = "";
                    this.一酸化炭素測定値8[i] = "";
                    this.浮遊粉塵量測定値8[i] = "";
                    this.ホルムアルデヒド8[i] = "";
                    this.照度8[i] = "";
                    this.騒音8[i] = "";
                    this.備考8[i] = "";
                    this.測定場所9[i] = "";
                    this.時9[i] = "";
                    this.分9[i] = "";
                    this.在室人員9[i] = "";
                    this.喫煙人員9[i] = "";
                    this.乾球9[i] = "";
                    this.湿球9[i] = "";
                    this.相対湿度9[i] = "";
                    this.気流9[i] = "";
                    this.二酸化炭素測定値9[i] = "";
                    this.一酸化炭素測定値9[i] = "";
                    this.浮遊粉塵量測定値9[i] = "";
                    this.ホルムアルデヒド9[i] = "";
                    this.照度9[i] = "";
                    this.騒音9[i] = "";
                    this.備考9[i] = "";
                    this.測定場所10[i] = "";
                    this.時10[i] = "";
                    this.分10[i] = "";
                    this.在室人員10[i] = "";
                    this.喫煙人員10[i] = "";
                    this.乾球10[i] = "";
                    this.湿球10[i] = "";
                    this.相対湿度10[i] = "";
                    this.気流10[i] = "";
                    this.二酸化炭素測定値10[i] = "";
                    this.一酸化炭素測定値10[i] = "";
                    this.浮遊粉塵量測定値10[i] = "";
                    this.ホルムアルデヒド10[i] = "";
                    this.照度10[i] = "";
                    this.騒音10[i] = "";
                    this.備考10[i] = "";
                }

                // All ten pages' average arrays share the bound of 二酸化炭素平均1, so each must be at
                // least that long.
                for (int i = 0; i < this.二酸化炭素平均1.Length; i++)
                {
                    this.二酸化炭素平均1[i] = "";
                    this.一酸化炭素平均1[i] = "";
                    this.浮遊粉塵量平均1[i] = "";
                    this.二酸化炭素平均2[i] = "";
                    this.一酸化炭素平均2[i] = "";
                    this.浮遊粉塵量平均2[i] = "";
                    this.二酸化炭素平均3[i] = "";
                    this.一酸化炭素平均3[i] = "";
                    this.浮遊粉塵量平均3[i] = "";
                    this.二酸化炭素平均4[i] = "";
                    this.一酸化炭素平均4[i] = "";
                    this.浮遊粉塵量平均4[i] = "";
                    this.二酸化炭素平均5[i] = "";
                    this.一酸化炭素平均5[i] = "";
                    this.浮遊粉塵量平均5[i] = "";
                    this.二酸化炭素平均6[i] = "";
                    this.一酸化炭素平均6[i] = "";
                    this.浮遊粉塵量平均6[i] = "";
                    this.二酸化炭素平均7[i] = "";
                    this.一酸化炭素平均7[i] = "";
                    this.浮遊粉塵量平均7[i] = "";
                    this.二酸化炭素平均8[i] = "";
                    this.一酸化炭素平均8[i] = "";
                    this.浮遊粉塵量平均8[i] = "";
                    this.二酸化炭素平均9[i] = "";
                    this.一酸化炭素平均9[i] = "";
                    this.浮遊粉塵量平均9[i] = "";
                    this.二酸化炭素平均10[i] = "";
                    this.一酸化炭素平均10[i] = "";
                    this.浮遊粉塵量平均10[i] = "";
                }
                入力表のバックカラーを白色にする();
                // The display was moved to page 1 above, so this reload shows page 1 empty. The
                // other pages appear empty once they are loaded.
                入力表1配列を入力表1Textへ転送(入力表1頁番号);
                //UNDO!ボタンとREDO!ボタンの画像設定とメニュー再有効化
                アンドゥリドゥ初期化();
            }
        }


        //[クリア]　入力頁メニュー：空気線図計算表クリアToolStripMenuItem
        private void 空気線図計算表クリアToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //空気線図計算表入力頁へフォーカスを移す。
            tabControl1.SelectedIndex = 3;

            // This clear has no submitted-report guard; only the Yes answer is required. The tab
            // switch to index 3 happens before the question in any case.
            if (MessageBox.Show("空気線図計算表を全てクリアしますか？", "クリア処理の確認",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The work of resetting the tab is left entirely to 空気線図計算表タブ初期化. Undo and redo
                // are reset only when it returns normally.
                空気線図計算表タブ初期化();
                //UNDO!ボタンとREDO!ボタンの画像設定とメニュー再有効化
                アンドゥリドゥ初期化();
            }
        }


        //【ファイル】電卓表示ToolStripMenuItem
        private void 電卓表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start returns once the program is launched, without waiting for it to close.
            // Any exception, such as the program not being found, is reported with a message
            // instead of ending the application.
            try
            {
                // A bare program name, not a full path, so the system resolves where calc lives.
                Process.Start("calc");
            }
            catch (Exception)
            {
                MessageBox.Show("電卓の起動処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }


        //【ファイル】付箋表示ToolStripMenuItem
        private void 付箋表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the calculator launcher: a failure to start is caught and shown as a
            // message.
            try
            {
                // The Sysnative alias lets a 32-bit process reach the 64-bit System32 folder past
                // file system redirection. If the file cannot be reached at this path, the start
                // fails and the catch below runs.
                Process.Start(@"C:\Windows\Sysnative\StikyNot.exe");
            }
            catch (Exception)
            {
                // The exception itself is discarded; the user only sees a generic start-failure
                // message.
                MessageBox.Show("付箋の起動処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }


        //【ファイル】WordPad表示ToolStripMenuItem
        private void WordPad表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Like the calculator launcher, this passes a name and leaves resolution to the
                // system.
                Process.Start("wordpad");
            }
            catch (Exception)
            {
                // Any start failure is caught and reported, so the main form keeps running.
                MessageBox.Show("WordPadの起動処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }


        //【ファイル】アクセスユーザー表示ToolStripMenuItem
        private void アクセスユーザー表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Processes any window messages already queued before the user-list window is created
            // or brought forward.
            System.Windows.Forms.Application.DoEvents();
            // fm090 is kept in a field so that only one instance is shown. A form that has been
            // closed is disposed, so the IsDisposed check makes a fresh one instead of touching a
            // dead object.
            if (fm090 == null || fm090.IsDisposed)
            {
                fm090 = new fm090_アクセスユーザー表示();
                // Show is modeless, so the main form stays usable while the window is open.
                fm090.Show();
            }
            else
            {
                // Setting Normal restores the window if it was minimized (and also un-maximizes
                // it), then Activate brings it to the front instead of opening a second copy.
                fm090.WindowState = FormWindowState.Normal;
                fm090.Activate();
            }
        }
    }
}
