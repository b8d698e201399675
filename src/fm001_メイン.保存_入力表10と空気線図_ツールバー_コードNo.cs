/*
 * Saves the form's 10-series measurement arrays and the 空気線図 controls to the database. It also
 * handles the toolbar buttons, the report year/month and weekday fields, the submitted toggle that
 * locks or unlocks editing, and the issuing of a new コードNo. Each save method opens its own
 * connection, builds an UPDATE whose SET list grows with the array length, binds values by
 * position and closes the connection in finally. Issuing a code runs コードNo取得処理, then アクセス記録新規書込み,
 * and creates and saves the record only when アクセス占有判定 is "編集モード"; the button handler retries this
 * up to four times.
 */
namespace 空気環境測定管理ソフト
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using System.Data.OleDb;
    using System.Threading;
 
    public partial class fm001_メイン : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes rows 0 to 二酸化炭素平均10.Length-1 of the 10-series arrays into the 測定値テーブル row whose
        /// コードNo matches, using two UPDATE statements on 入力表10_1cn. OleDb binds "?" by position, so
        /// the values.Add calls must stay in the same order as the placeholders in the fragment
        /// beside them. The コードNo value is added last to match the WHERE clause. Any exception is
        /// shown in a message box, and the connection is closed in finally.
        /// </summary>
        private void 入力表10_1upDate()
        {
            try
            {
                入力表10_1cn.Open();

                string sql = "";
                List<string> values = new List<string>();

                for (int i = 0; i < 二酸化炭素平均10.Length; i++)
                {
                    // One-digit hours and minutes are zero-padded in the shared arrays themselves,
                    // so "9" becomes "09" and the padded value stays for later readers. A null
                    // entry throws here and ends in the catch.
                    int j = 時10[i].Length;
                    if (j == 1) 時10[i] = "0" + 時10[i];
                    int k = 分10[i].Length;
                    if (k == 1) 分10[i] = "0" + 分10[i];

                    // Column names carry the 1-based row number, so i = 0 writes 測定場所1, 時1 and so
                    // on. Every fragment ends with a comma, which the closing 最終空白 ='' assignment
                    // absorbs.
                    sql = sql + " 測定場所" + (1 + i).ToString() + " =? ,時" + (1 + i).ToString() + " =? ,分" + (1 + i).ToString() + " =? ,在室人員" + (1 + i).ToString() + " =? ,喫煙人員" + (1 + i).ToString() + " =? ,乾球" + (1 + i).ToString() + " =? ,湿球" + (1 + i).ToString() + " =? ,相対湿度" + (1 + i).ToString() + " =? ,";
                    values.Add(測定場所10[i]);
                    values.Add(時10[i] + 分10[i]);
                    values.Add(騒音10[i]);
                    values.Add(在室人員10[i]);
                    values.Add(喫煙人員10[i]);
                    values.Add(乾球10[i]);
                    values.Add(湿球10[i]);
                    values.Add(相対湿度10[i]);
                }

                sql = "UPDATE 測定値テーブル  SET " + sql + " 最終空白   =''  WHERE コードNo = ?" ;
                values.Add(コードNo.Text);
            
                cmd = new OleDbCommand (sql, 入力表10_1cn);
                // Null array entries are bound as empty strings.
                foreach (string value in values) cmd.Parameters.AddWithValue("?", value ?? "");
                cmd.ExecuteNonQuery();

                // The second statement reuses the same list, so it must be cleared first or the
                // old values would shift every placeholder.
                sql = "";
                values.Clear();

                for (int o = 0; o < 二酸化炭素平均10.Length; o++)
                {
                    sql = sql + " 気流" + (1 + o).ToString() + " =? ,二酸化炭素測定値" + (1 + o).ToString() + " =? ,一酸化炭素測定値" + (1 + o).ToString() + " =? ,浮遊粉塵量測定値" + (1 + o).ToString() + " =? ,照度" + (1 + o).ToString() + " =? ,ホルムアルデヒド" + (1 + o).ToString() + " =? ,備考" + (1 + o).ToString() + " =? ,二酸化炭素平均" + (1 + o).ToString() + " =? ,一酸化炭素平均" + (1 + o).ToString() + " =? ,浮遊粉塵量平均" + (1 + o).ToString() + " =? ,";
                    values.Add(気流10[o]);
                    values.Add(二酸化炭素測定値10[o]);
                    values.Add(一酸化炭素測定値10[o]);
                    values.Add(浮遊粉塵量測定値10[o]);
                    values.Add(照度10[o]);
                    values.Add(ホルムアルデヒド10[o]);
                    values.Add(備考10[o]);
                    values.Add(二酸化炭素平均10[o]);
                    values.Add(一酸化炭素平均10[o]);
                    values.Add(浮遊粉塵量平均10[o]);
                }

                // Marks the row as edited. Like the loop fragments, this assignment ends with a
                // comma that the closing 最終空白 assignment absorbs.
                sql = sql + "編集 =' 1' ,";

                sql = "UPDATE 測定値テーブル  SET " + sql + " 最終空白   =''  WHERE コードNo = ?" ;
                values.Add(コードNo.Text);
            
                cmd = new OleDbCommand (sql, 入力表10_1cn);
                foreach (string value in values) cmd.Parameters.AddWithValue("?", value ?? "");
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)　
            {
                MessageBox.Show ("入力表10_1の保存処理でアップデートエラーが発生しました。" + "\n\r" + "\n\r" + "文字列に半角「'」アポストロフィーが含まれていませんか？" + "\n\r" + "「'」をご使用の場合は他の文字で代用願います。","エラー！",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表10_1cn.Close();
            }
        }
        /// <summary>
        /// Runs the same two-statement save as 入力表10_1upDate on 入力表10_2cn, but for rows from index
        /// 12 up to 備考10.Length-1. These land in columns numbered from 13, so i = 12 writes 測定場所13.
        /// Its second statement writes seven columns per row and leaves out the three average
        /// columns.
        /// </summary>
        private void 入力表10_2upDate()
        {
            try
            {
                入力表10_2cn.Open();
                
                string sql = "";
                List<string> values = new List<string>();

                for (int i = 12; i < 備考10.Length; i++)
                {
                    int j = 時10[i].Length;
                    if (j == 1) 時10[i] = "0" + 時10[i];
                    int k = 分10[i].Length;
                    if (k == 1) 分10[i] = "0" + 分10[i];

                    sql = sql + " 測定場所" + (1 + i).ToString() + " =? ,時" + (1 + i).ToString() + " =? ,分" + (1 + i).ToString() + " =? ,在室人員" + (1 + i).ToString() + " =? ,喫煙人員" + (1 + i).ToString() + " =? ,乾球" + (1 + i).ToString() + " =? ,湿球" + (1 + i).ToString() + " =? ,相対湿度" + (1 + i).ToString() + " =? ,";
                    values.Add(測定場所10[i]);
                    values.Add(時10[i] + 分10[i]);
                    values.Add(騒音10[i]);
                    values.Add(在室人員10[i]);
                    values.Add(喫煙人員10[i]);
                    values.Add(乾球10[i]);
                    values.Add(湿球10[i]);
                    values.Add(相対湿度10[i]);
                }
                
                sql = "UPDATE 測定値テーブル  SET " + sql + " 最終空白   =''  WHERE コードNo = ?" ;
                values.Add(コードNo.Text);
            
                cmd = new OleDbCommand (sql, 入力表10_2cn);
                foreach (string value in values) cmd.Parameters.AddWithValue("?", value ?? "");
                cmd.ExecuteNonQuery();

                sql = "";
                values.Clear();

                for (int o = 12; o < 備考10.Length; o++)
                {
                    sql = sql + " 気流" + (1 + o).ToString() + " =? ,二酸化炭素測定値" + (1 + o).ToString() + " =? ,一酸化炭素測定値" + (1 + o).ToString() + " =? ,浮遊粉塵量測定値" + (1 + o).ToString() + " =? ,照度" + (1 + o).ToString() + " =? ,ホルムアルデヒド" + (1 + o).ToString() + " =? ,備考" + (1 + o).ToString() + " =? ,";
                    values.Add(気流10[o]);
                    values.Add(二酸化炭素測定値10[o]);
                    values.Add(一酸化炭素測定値10[o]);
                    values.Add(浮遊粉塵量測定値10[o]);
                    values.Add(照度10[o]);
                    values.Add(ホルムアルデヒド10[o]);
                    values.Add(備考10[o]);
                }

                sql = sql + "編集 =' 1' ,";

                sql = "UPDATE 測定値テーブル  SET " + sql + " 最終空白   =''  WHERE コードNo = ?" ;
                values.Add(コードNo.Text);
            
                cmd = new OleDbCommand (sql, 入力表10_2cn);
                foreach (string value in values) cmd.Parameters.AddWithValue("?", value ?? "");
                cmd.ExecuteNonQuery();
            
            }
            catch (Exception ex)　
            {
                MessageBox.Show ("入力表10_2の保存処理でアップデートエラーが発生しました。" + "\n\r" + "\n\r" + "文字列に半角「'」アポストロフィーが含まれていませんか？" + "\n\r" + "「'」をご使用の場合は他の文字で代用願います。","エラー！",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表10_2cn.Close();
            }
        }
        /// <summary>
        /// Saves each 空気線図 row from the Text of the control arrays into 空気線図テーブル, five columns per
        /// row. The loop bound comes from 測定場所2, so every *_Array indexed here must be at least
        /// that long.
        /// </summary>
        private void 空気線図upDate()
        {
            try
            {
                空気線図cn.Open();

                string sql = "";
                List<string> values = new List<string>();

                for (int i = 0; i < 測定場所2.Length; i++)
                {
                    sql = sql + " 測定場所" + (1 + i).ToString() + " =? ,乾球" + (1 + i).ToString() + " =? ,湿球" + (1 + i).ToString() + " =? ,相対湿度" + (1 + i).ToString() + " =? ,風量" + (1 + i).ToString() + " =? ,";
                    values.Add(測定場所2_Array[i].Text);
                    values.Add(乾球2_Array[i].Text);
                    values.Add(湿球2_Array[i].Text);
                    values.Add(相対湿度2_Array[i].Text);
                    values.Add(風量1_Array[i].Text);
                }

                sql = "UPDATE 空気線図テーブル  SET " + sql + " 最終空白   =''  WHERE コードNo = ?" ;
                values.Add(コードNo.Text);

                cmd = new OleDbCommand (sql, 空気線図cn);
                foreach (string value in values) cmd.Parameters.AddWithValue("?", value ?? "");
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)　
            {
                MessageBox.Show ("空気線図の保存処理でアップデートエラーが発生しました。" + "\n\r" + "\n\r" + "文字列に半角「'」アポストロフィーが含まれていませんか？" + "\n\r" + "「'」をご使用の場合は他の文字で代用願います。","エラー！",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
            }
            finally
            {
                空気線図cn.Close();
            }
        }
        private void 印刷プレビューtoolStripButton_Click(object sender, EventArgs e)
        {
            // Processes pending window messages before the modal print selection dialog opens.
            System.Windows.Forms.Application.DoEvents();

            fm050 = new fm050_印刷セレクト();
            fm050.ShowDialog();
        }
        private void アンドゥtoolStripButton_Click(object sender, EventArgs e)
        {
            // Both buttons call アンドゥリドゥボタン色判断 right after the undo or redo step.
            Undo();
            アンドゥリドゥボタン色判断();

        }
        private void リドゥtoolStripButton_Click(object sender, EventArgs e)
        {
            Redo();
            アンドゥリドゥボタン色判断();

        }
        private void マーカーtoolStripButton_Click(object sender, EventArgs e)
        {
            // When マーカー用チェック文 is "表示", the user must confirm first, and No leaves without opening
            // the marker. Any other value opens fm040_マーカー at once with no prompt.
            if (マーカー用チェック文 == "表示")
            {
                System.Windows.Forms.DialogResult my = System.Windows.Forms.MessageBox.Show ("チェック用マーカーを起動します。" + "\n\r" + "\n\r" + "描画はマウス左ボタン、消去はマウス右ボタンです。" + "\n\r" + "終了は Esc キーを押すか、画面左上(0,0)にマウス移動、" + "\n\r" + "または、マウス左ボタン＋右ボタンの同時押しです。"+ "\n\r" + "\n\r" + "よろしいですか？","マーカー起動の確認",MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation);
                switch (my)
                {
                    case DialogResult.No : break;
                    case DialogResult.Yes :

                // Waits 200 ms after the confirmation closes, then shows the marker form modally.
                Thread.Sleep (200);

                fm040 = new fm040_マーカー();
                fm040.ShowDialog ();

                break;
                }

            }
            else
            {
                fm040 = new fm040_マーカー();
                fm040.ShowDialog ();
            }
        }
        private void データ同期toolStripButton_Click(object sender, EventArgs e)
        {
             データ読取同期();
        }
        /// <summary>
        /// Allowed only while 概評_操作モード shows "読取モード". On Yes it passes the current コードNo to fm010,
        /// switches that form to reading, reloads the data, then resets the undo/redo history.
        /// Exceptions are caught and dropped without a message.
        /// </summary>
        private void データ読取同期()
        {
            if (概評_操作モード.Text != "読取モード")
            {
                System.Windows.Forms.MessageBox.Show ("操作モードが読取モードではありません。" + "\n\r" + "\n\r" + "データの読取同期処理はできません。" + "\n\r" + "\n\r" + "","読取同期処理の中止確認",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                System.Windows.Forms.DialogResult my = System.Windows.Forms.MessageBox.Show ("読取同期処理を行います。" + "\n\r" + "\n\r" + "よろしいですか？","読取同期処理の確認",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
                switch (my)
                {
                case DialogResult.Yes :

                    fm010.コードNo.Text = コードNo.Text;
                    fm010.アクセス操作モードを読取りにする();
                    fm010.データ読込();

                    アンドゥリドゥ初期化();

                    break;
                case DialogResult.No :
                    break;
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void btn報告書_年月_Click(object sender, EventArgs e)
        {
            // PadLeft keeps the month at two digits, so March is written as "03".
            dTime = System.DateTime.Now;
            報告書_測定年.Text = dTime.Year.ToString ().PadLeft (4,'0');
            報告書_測定月.Text = dTime.Month.ToString ().PadLeft (2,'0');

        }
        private void dTP表紙測定年月日_CloseUp(object sender, EventArgs e)
        {
            // DayOfWeek formatted with "d" gives its numeric value, from 0 for Sunday to 6 for
            // Saturday, which indexes "日月火水木金土". For example, Wednesday gives 3 and appends "（水）".
            表紙1_1.Text = dTP表紙測定年月日.Text + "（" + "日月火水木金土".Substring ((int.Parse ((dTP表紙測定年月日.Value.DayOfWeek).ToString("d"))),1) + "）";
        }
        private void 報告書_提出チェック_Click(object sender, EventArgs e)
        {
            報告書_提出チェック.Focus();
            
            // Without a コードNo there is no row to update, so the check is cleared and nothing is
            // written.
            if (コードNo.Text == "")
            {
                報告書_提出チェック.Checked = false;

                System.Windows.Forms.MessageBox.Show ("コードNo. が入力されていません。" + "\n\r" + "\n\r" + "報告書提出済み処理はできません。" + "\n\r","提出処理の中止確認",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                表紙概評cn.Open();

                // When Checked, writes 提出 '-1' with the picker's date and locks editing; otherwise
                // writes '0', clears the date and unlocks. The lock state changes only after
                // ExecuteNonQuery succeeds. On failure the exception text is shown and
                // 報告書_提出チェック.Checked is not reverted.
                if (報告書_提出チェック.Checked == true)
                {
                    cmd = new OleDbCommand ("UPDATE 表紙概評テーブル SET " +  " 提出 ='-1' , 提出年月日 =? , 最終空白       =''  WHERE コードNo = ? ;", 表紙概評cn);
                    cmd.Parameters.AddWithValue("?", dTP提出年月日.Text);
                    cmd.Parameters.AddWithValue("?", コードNo.Text);

                    cmd.ExecuteNonQuery();

                    編集ロック実施();

                    System.Windows.Forms.MessageBox.Show ("報告書提出済み処理を行いました。" + "\n\r" + "\n\r" + "報告書提出日：" + dTP提出年月日.Text + "\n\r" + "編集操作をロックしました。","提出処理の確認",MessageBoxButtons.OK,MessageBoxIcon.Information);
                }
                else
                {
                    cmd = new OleDbCommand ("UPDATE 表紙概評テーブル SET " +  " 提出 ='0' , 提出年月日 ='' , 最終空白       =''  WHERE コードNo = ? ;", 表紙概評cn);
                    cmd.Parameters.AddWithValue("?", コードNo.Text);

                    cmd.ExecuteNonQuery();

                    編集ロック解除();

                    System.Windows.Forms.MessageBox.Show ("報告書提出済み処理を解除しました。" + "\n\r" + "\n\r" + "編集操作ができます。" + "\n\r" + "\n\r" + "","提出処理の確認",MessageBoxButtons.OK,MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show ("" + ex.ToString());
            }
            finally
            {
                表紙概評cn.Close();
            }

        }
        /// <summary>
        /// Disables every editing control of the report, the 概評 section and the per-row inputs, and
        /// turns the two action buttons LightCyan. The row loop uses 測定場所1_Array.Length for all
        /// per-row arrays, so each of them must be at least that long.
        /// </summary>
        public void 編集ロック実施()
        {
            btn報告書_年月.Enabled = false;

            報告書_測定年.Enabled = false;
            報告書_測定月.Enabled = false;

            for (int i = 0; i < 表紙1_Array.Length; i++)
            {
                表紙1_Array[i].Enabled = false;
            }

            dTP提出年月日.Enabled = false;

            btnコードNo.Enabled = false;
            btnコードNo.BackColor = Color.LightCyan;

            btn概評_測定結果集計.Enabled = false;
            btn概評_測定結果集計.BackColor = Color.LightCyan;
            

            dTP測定年月日.Enabled = false;

            概評_曜日.Enabled = false;
            概評_天候.Enabled = false;

            for (int i = 0; i < 概評1_Array.Length; i++)
            {
                概評1_Array[i].Enabled = false;
            }

            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                行1_Array[i].Enabled = false;
                測定場所1_Array[i].Enabled = false;
                時刻1_Array[i].Enabled = false;
                時1_Array[i].Enabled = false;
                分1_Array[i].Enabled = false;
                在室人員1_Array[i].Enabled = false;
                喫煙人員1_Array[i].Enabled = false;
                乾球1_Array[i].Enabled = false;
                湿球1_Array[i].Enabled = false;
                相対湿度1_Array[i].Enabled = false;
                気流1_Array[i].Enabled = false;
                二酸化炭素測定値1_Array[i].Enabled = false;
                一酸化炭素測定値1_Array[i].Enabled = false;
                浮遊粉塵量測定値1_Array[i].Enabled = false;
                照度1_Array[i].Enabled = false;
                ホルムアルデヒド1_Array[i].Enabled = false;
                備考1_Array[i].Enabled = false;
            }

            for (int i = 0; i < 頁選択1_Array.Length; i++)
            {
                頁選択1_Array[i].Enabled = false;
            }
        }
        /// <summary>
        /// Reverses 編集ロック実施 and sets both buttons back to colour (0,0,192).
        /// </summary>
        public void 編集ロック解除()
        {
            btn報告書_年月.Enabled = true;

            報告書_測定年.Enabled = true;
            報告書_測定月.Enabled = true;

            for (int i = 0; i < 表紙1_Array.Length; i++)
            {
                表紙1_Array[i].Enabled = true;
            }

            dTP提出年月日.Enabled = true;

            btnコードNo.Enabled = true;
            btnコードNo.BackColor = Color.FromArgb(0,0,192);

            btn概評_測定結果集計.Enabled = true;
            btn概評_測定結果集計.BackColor = Color.FromArgb(0,0,192);

            dTP測定年月日.Enabled = true;

            概評_曜日.Enabled = true;
            概評_天候.Enabled = true;

            for (int i = 0; i < 概評1_Array.Length; i++)
            {
                概評1_Array[i].Enabled = true;
            }

            // 概評1_Array[0] stays disabled even when editing is unlocked.
            概評1_Array[0].Enabled = false;

            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                行1_Array[i].Enabled = true;
                測定場所1_Array[i].Enabled = true;
                時刻1_Array[i].Enabled = true;
                時1_Array[i].Enabled = true;
                分1_Array[i].Enabled = true;
                在室人員1_Array[i].Enabled = true;
                喫煙人員1_Array[i].Enabled = true;
                乾球1_Array[i].Enabled = true;
                湿球1_Array[i].Enabled = true;
                相対湿度1_Array[i].Enabled = true;
                気流1_Array[i].Enabled = true;
                二酸化炭素測定値1_Array[i].Enabled = true;
                一酸化炭素測定値1_Array[i].Enabled = true;
                浮遊粉塵量測定値1_Array[i].Enabled = true;
                照度1_Array[i].Enabled = true;
                ホルムアルデヒド1_Array[i].Enabled = true;
                備考1_Array[i].Enabled = true;
            }

            for (int i = 0; i < 頁選択1_Array.Length; i++)
            {
                頁選択1_Array[i].Enabled = true;
            }
        }

        /// <summary>
        /// Issues a code only when none is shown yet and ログイン氏名記憶 has an entry for this software in
        /// アクセス氏名テーブル.
        /// </summary>
        private void btnコードNo_Click(object sender, EventArgs e)
        {
            if (コードNo.Text != "")
            {
                System.Windows.Forms.MessageBox.Show ("すでにコードNo. を取得しています。" + "\n\r" + "\n\r" + "","確認メッセージ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                return;
            }

            アクセス氏名cn.Open();
            cmd = new OleDbCommand("SELECT * FROM アクセス氏名テーブル WHERE " + " ユーザー名   =? AND " + " テーブル名称 ='空気環境測定管理ソフトLan対応版' ; ", アクセス氏名cn);
            cmd.Parameters.AddWithValue("?", "" + ログイン氏名記憶);
            dr = cmd.ExecuteReader();
            if (dr.Read() == false)
            {
                System.Windows.Forms.MessageBox.Show ("ユーザー名がありません。" + "\n\r" + "\n\r" + "コードNo. の取得はできません。","コードＮｏ. 取得の中止確認",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                アクセス氏名cn.Close();
                return;
            }
            アクセス氏名cn.Close();

            if (System.Windows.Forms.MessageBox.Show ("コードNo. を取得します。" + "\n\r" + "\n\r" + "個別番号を取得後、データ保存処理を続けて行います。" + "\n\r","コードNo. 取得の確認",MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                // An attempt that leaves アクセス占有判定 at "読取モード" clears コードNo and tries again, up to
                // four attempts in all. After the fourth, every code and mode label is blanked and
                // the user is asked to press the button again.
                if (コードNo.Text == "")
                {
                    コードナンバー取得と保存処理();

                    if (アクセス占有判定 == "読取モード")
                    {
                        コードNo.Text = "";
                        コードナンバー取得と保存処理();

                        if (アクセス占有判定 == "読取モード")
                        {
                            コードNo.Text = "";
                            コードナンバー取得と保存処理();

                            if (アクセス占有判定 == "読取モード")
                            {
                                コードNo.Text = "";
                                コードナンバー取得と保存処理();
                            }
                        }
                    }

                    if (アクセス占有判定 == "読取モード")
                    {
                        System.Windows.Forms.MessageBox.Show ("コードNo. の取得で競合が発生しました。" + "\n\r" + "もう一度、コードNo. ボタンを押してください。" + "\n\r" + "\n\r" + "","確認メッセージ",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                        コードNo.Text     = "";
                        報告書_コードNo.Text = "";
                        報告書_操作モード.Text = "";
                        概評_コードNo.Text   = "";
                        概評_操作モード.Text = "";
                        入力表_コードNo.Text = "";
                        入力表_操作モード.Text = "";
                    }
                }
            }
        }
        /// <summary>
        /// Runs under a wait cursor. The data record is created and saved, and the code is copied
        /// to the three label pairs with "編集モード", only when アクセス占有判定 is "編集モード" after アクセス記録新規書込み.
        /// 報告書提出初期化処理 runs in both cases.
        /// </summary>
        private void コードナンバー取得と保存処理()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            コードNo取得処理();

            アクセス記録新規書込み();

            if (アクセス占有判定 == "編集モード")
            {
                データレコード作成処理();

                データ保存処理();

                報告書_コードNo.Text     = コードNo.Text;
                報告書_操作モード.Text = "編集モード";
                概評_コードNo.Text   = コードNo.Text;
                概評_操作モード.Text = "編集モード";
                入力表_コードNo.Text = コードNo.Text;
                入力表_操作モード.Text = "編集モード";
            }

            報告書提出初期化処理();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        /// <summary>
        /// Builds the next code from the latest row of コード番号テーブル: the counter continues on the same
        /// day and restarts at 1 on a new day. It then inserts a blank row, reads back the highest
        /// auto_inc and writes the date, counter and timestamp into that row before showing the
        /// code.
        /// </summary>
        private void コードNo取得処理()
        {
            try
            {
                dTime = DateTime.Now;

                decimal dec_auto_inc;
                decimal コードNO;

                string sql;

                string 年;
                string 月;
                string 日;
                string 取得日;
                string コード年月日;

                DateTime 検査日 ;
                DateTime 取得年月日;

                年 = dTime.Year.ToString ().PadLeft (4,'0');
                月 = dTime.Month.ToString ().PadLeft (2,'0');
                日 = dTime.Day.ToString ().PadLeft (2,'0');

                // 取得日 has the form year-hyphen-month-day with four, two and two digits, which is
                // the layout the Substring calls below read back from コード年月日.
                取得日 = 年 + "-" + 月 + 日;

                // The shared DataSet is cleared before filling. Fill opens and closes コード番号cn
                // itself because the connection is still closed here. The view sorts by auto_inc
                // descending, so dv[0] is the most recent row; an empty table throws and ends in
                // the catch.
                ds.Clear ();
                da = new OleDbDataAdapter ("SELECT * From コード番号テーブル", コード番号cn);
                da.Fill (ds, "コード番号テーブル");
                dv = new DataView (ds.Tables["コード番号テーブル"], "", "auto_inc DESC", DataViewRowState.CurrentRows);

                コードNO = Convert.ToDecimal (dv[0]["コードNo"]);

                コード年月日 = Convert.ToString (dv[0]["コード年月日"]); 

                検査日 = new DateTime (Convert.ToInt32 (年), Convert.ToInt32 (月), Convert.ToInt32 (日),0,0,0);
                取得年月日 = new DateTime (Convert.ToInt32 (コード年月日.Substring (0,4)), Convert.ToInt32 (コード年月日.Substring (5,2)), Convert.ToInt32 (コード年月日.Substring (7,2)),0,0,0);

                if (検査日 == 取得年月日)
                {
                    コードNO = コードNO + 1;
                }
                else
                {
                    // If the stored date is later than today, the stored date is kept and the
                    // counter still goes up by one.
                    if (取得年月日 < 検査日)
                    {
                        コードNO = 1;
                    }
                    else
                    {
                        取得日 = コード年月日; 
                        コードNO = コードNO + 1;
                    }
                }

                コード番号cn.Open();

                cmd = new OleDbCommand ("INSERT INTO コード番号テーブル(コード年月日) values( '' ) ", コード番号cn);
                cmd.ExecuteNonQuery();

                sql = "SELECT auto_inc  FROM コード番号テーブル  ORDER BY auto_inc DESC";
                cmd = new OleDbCommand(sql, コード番号cn);
                dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    dec_auto_inc = Convert.ToDecimal (dr["auto_inc"].ToString());

                    sql = "";
                    sql = sql + "UPDATE  コード番号テーブル  SET " + "自動番号 = '" + dec_auto_inc + "' , " + "コード年月日 = '" + 取得日 + "' , " + "コードNo     = '" + コードNO.ToString () + "' , " + "タイムスタンプ = '" + dTime + "' , " + "最終空白 = ''  WHERE auto_inc = " + dec_auto_inc + " ;";
                    cmd = new OleDbCommand (sql, コード番号cn);
                    cmd.ExecuteNonQuery();

                    コード番号cn.Close();

                    // PadLeft(4) leaves the nine-character date unchanged, and Remove(0,2) drops
                    // the first two year digits. The counter is padded to three digits, so counter
                    // 7 yields YY-MMDD-007A.
                    コードNo.Text = 取得日.PadLeft (4,'0').Remove (0,2) + "-" + コードNO.ToString ().PadLeft (3,'0') + "A";
                }

            }
            catch (Exception ex)
            {
                
                // On any failure, コードNo.Text keeps its earlier value and the user sees only a
                // generic message.
                コード番号cn.Close();
                MessageBox.Show ("コードNo. 作成処理でエラーが発生しました。","エラー！",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
             }
        }
    }
}
