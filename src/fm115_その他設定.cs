/*
 * A settings dialog that reads and writes a few program-wide options through database connections
 * owned by the main form fm001. On load it sets the marker-prompt radio buttons from the main
 * form's in-memory string. It then reads row 自動番号 '1' of ホルムアルデヒド切換テーブル twice, once for the
 * transparency value and once for the ppm flag. Each handler opens a shared connection, runs one
 * query or UPDATE against row '1', and closes it again, so every step expects that connection to
 * start closed. Changing the formaldehyde unit also makes the main form re-check its standard and
 * reopen its summary tab.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace 空気環境測定管理ソフト
{
    public partial class fm115_その他設定 : Form
    {
        /// <summary>
        /// Set to this instance in Load rather than in the constructor, so it refers to the dialog
        /// only once it has been shown.
        /// </summary>
        public static fm115_その他設定 fm115;
        public static fm020_数値入力 fm020;
        public static fm110_測定機器登録 fm110;
        /// <summary>
        /// Shared by all handlers; each query or update replaces the command, and the loaders
        /// replace the reader.
        /// </summary>
        OleDbDataReader dr;
        OleDbCommand cmd;
        System.Data.DataSet ds = new System.Data.DataSet();

        public fm115_その他設定()
        {
            InitializeComponent();
        }

        private void fm115_その他設定_Load(object sender, EventArgs e)
        {
            fm115 = this;
            this.KeyPreview = true;


            //チェック用マーカーの説明表示
            if (fm001_メイン.fm001.マーカー用チェック文 == "表示")
            {
                マーカー説明文表示.Checked = true;
            }
            else if (fm001_メイン.fm001.マーカー用チェック文 == "非表示")
            {
                マーカー説明文非表示.Checked = true;
            }
            else
            {
                マーカー説明文表示.Checked = true;
            }


            //数値入力の半透明度
            フォームの半透明度値を読込む();

            // Runs after the transparency read has closed the connection; opening an already open
            // OleDbConnection throws, so these two reads must not overlap.
            ホルムアルデヒド単位切換確認();

        }



        //メッセージ処理
        protected override void WndProc(ref Message m)
        {
            // The base call runs first so that m.Result holds the default hit-test answer before
            // it is rewritten.
            base.WndProc(ref m);

            //0x84はWM_NCHITTEST
            if (m.Msg == 0x84 && m.Result == (IntPtr)1)
            {
                //HTCAPTIONを返す
                m.Result = (IntPtr)2;
            }
        }



        //数値入力フォームの半透明度
        private void フォームの半透明度値を読込む()
        {
            try
            {
                fm001_メイン.fm001.測定機器cn.Open();

                string SelectString;

                SelectString = "SELECT * FROM ホルムアルデヒド切換テーブル WHERE ";
                SelectString += " 自動番号 = '1'";

                cmd = new OleDbCommand(SelectString, fm001_メイン.fm001.測定機器cn);

                dr = cmd.ExecuteReader();

                // If row '1' is missing, the loop body never runs and the spinner keeps its
                // designer value of 100.
                while (dr.Read())
                {

                    // An empty field and a DBNull field both give "" here, so both fall back to
                    // 100.
                    if (dr["半透明度"].ToString() == "")
                    {
                        半透明度.Text = "100";
                    }
                    else
                    {
                        半透明度.Text = dr["半透明度"].ToString();
                    }
                }

            }
            catch (Exception)
            {
                // On failure the spinner keeps its previous value, and finally still closes the
                // connection.
                MessageBox.Show("半透明度の値を読込む処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                fm001_メイン.fm001.測定機器cn.Close();
            }
        }


        //ホルムアルデヒドppm・mg/m3 切換え確認
        private void ホルムアルデヒド単位切換確認()
        {
            try
            {
                fm001_メイン.fm001.測定機器cn.Open();

                string SelectString;
                SelectString = "SELECT * FROM ホルムアルデヒド切換テーブル WHERE ";
                SelectString += " 自動番号 = '1'";

                cmd = new OleDbCommand(SelectString, fm001_メイン.fm001.測定機器cn);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {

                    // Only a field whose text is "True" selects ppm; false, DBNull or any other
                    // value selects mg/m3. The combo text is set to match an item exactly, so the
                    // change button's string checks recognise it.
                    if (dr["ppm"].ToString() == "True")
                    {
                        ホルムアルデヒド基準値.Text = "0.08 ppm   以下";
                        ppm_radioButton.Checked = true;
                    }
                    else
                    {
                        ホルムアルデヒド基準値.Text = "0.1 mg/m3 以下";
                        mg_radioButton.Checked = true;
                    }
                }



            }
            catch (Exception error)
            {
                // Unlike the transparency read, this shows the full exception text.
                MessageBox.Show(error.ToString());
            }
            finally
            {
                fm001_メイン.fm001.測定機器cn.Close();
            }

        }


        //数値入力フォーム半透明度変更
        private void btm数値入力半透明度変更_Click(object sender, EventArgs e)
        {
            try
            {
                fm001_メイン.fm001.測定機器cn.Open();

                // OleDb binds "?" placeholders by position, not by name, so the single value below
                // fills 半透明度.
                cmd = new OleDbCommand(
                    "UPDATE " + "ホルムアルデヒド切換テーブル" + " SET " +
                    " 半透明度 = ?" + "   " +
                    " WHERE 自動番号 = '1' ;", fm001_メイン.fm001.測定機器cn);
                cmd.Parameters.AddWithValue("?", 半透明度.Text);

                cmd.ExecuteNonQuery();

                // On failure the catch only closes the connection and shows no message.
                fm001_メイン.fm001.測定機器cn.Close();
            }
            catch (Exception)
            {
                fm001_メイン.fm001.測定機器cn.Close();
            }
        }


        //ホルムアルデヒド基準値変更
        private void btnホルムアルデヒド変更_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ホルムアルデヒドの基準値を変更しますか？", "変更処理の確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // The match is on the exact combo text, spacing included. Text that matches
                // neither item skips both updates but still reaches the main-form refresh below.
                if (ホルムアルデヒド基準値.Text == "0.08 ppm   以下")
                {
                    try
                    {
                        fm001_メイン.fm001.測定機器cn.Open();

                        cmd = new OleDbCommand(
                            "UPDATE " + "ホルムアルデヒド切換テーブル" + " SET " +
                            " ppm ='-1'" + " , " + " 最終空白       =''" + "   " +
                            " WHERE 自動番号 = '1' ;", fm001_メイン.fm001.測定機器cn);

                        cmd.ExecuteNonQuery();
                        // The radio buttons follow the chosen value only after the update succeeds.
                        ppm_radioButton.Checked = true;
                        mg_radioButton.Checked = false;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("ホルムアルデヒド単位の変更処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Returning here skips the main-form refresh; finally still closes the
                        // connection.
                        return;
                    }
                    finally
                    {
                        fm001_メイン.fm001.測定機器cn.Close();
                    }
                }
                else if (ホルムアルデヒド基準値.Text == "0.1 mg/m3 以下")
                {
                    try
                    {
                        fm001_メイン.fm001.測定機器cn.Open();

                        cmd = new OleDbCommand(
                            "UPDATE " + "ホルムアルデヒド切換テーブル" + " SET " +
                            " ppm ='0'" + " , " + " 最終空白       =''" + "   " +
                            " WHERE 自動番号 = '1' ;", fm001_メイン.fm001.測定機器cn);

                        cmd.ExecuteNonQuery();
                        ppm_radioButton.Checked = false;
                        mg_radioButton.Checked = true;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("ホルムアルデヒド単位の変更処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    finally
                    {
                        fm001_メイン.fm001.測定機器cn.Close();
                    }
                }

                // Reached only after a successful update or when neither item matched.
                fm001_メイン.fm001.ホルムアルデヒド基準値判定();
                fm001_メイン.fm001.概評タブを開く();
            }
        }


        private void マーカー説明文表示_Click(object sender, EventArgs e)
        {
            try
            {
                // The marker setting is stored through コード番号cn in 設定テーブル, not in the formaldehyde
                // table.
                fm001_メイン.fm001.コード番号cn.Open();

                cmd = new OleDbCommand(
                    "UPDATE " + "設定テーブル" + " SET " +
                    " 設定00 ='表示'" + " , " + " 設定20 =''" + "   " +
                    " WHERE 自動番号 = '1' ;", fm001_メイン.fm001.コード番号cn);
                cmd.ExecuteNonQuery();
                MessageBox.Show("マーカー起動時の確認文を表示します。",
                    "設定変更通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                MessageBox.Show("マーカーの設定処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                fm001_メイン.fm001.コード番号cn.Close();
                // This is set in finally, so the in-memory choice changes even when the UPDATE
                // fails. Load reads this string, not the database.
                fm001_メイン.fm001.マーカー用チェック文 = "表示";
            }
        }

        private void マーカー説明文非表示_Click(object sender, EventArgs e)
        {
            try
            {
                fm001_メイン.fm001.コード番号cn.Open();

                cmd = new OleDbCommand(
                    "UPDATE " + "設定テーブル" + " SET " +
                    " 設定00 ='非表示'" + " , " + " 設定20 =''" + "   " +
                    " WHERE 自動番号 = '1' ;", fm001_メイン.fm001.コード番号cn);
                cmd.ExecuteNonQuery();
                MessageBox.Show("マーカー起動時の確認文を非表示にします。",
                    "設定変更通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                MessageBox.Show("マーカーの設定処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                fm001_メイン.fm001.コード番号cn.Close();
                // As in the show handler, the in-memory value is updated whether or not the
                // database write succeeded.
                fm001_メイン.fm001.マーカー用チェック文 = "非表示";
            }
        }


        #region メニューバー

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion  

    }
}
