/*
 * Maintains the measuring-instrument table through a grid and a set of edit boxes. The grid shows
 * rows of 測定機器テーブル through a DataView sorted by 並び順位, and selecting or stepping to a row copies
 * its fields into the boxes through 行移動 and データ読込み. New, update and delete handlers run
 * parameterised OLE DB commands on the connection held by the main form fm001, opening and closing
 * it around each command. They then refill the shared DataSet and reselect a row. The form's
 * bounds are read from a registry key under HKEY_CURRENT_USER on load and written back on close.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    public partial class fm110_測定機器登録 : Form
    {
        //-------------------------------------------------------------------------------------------------
        // フォームのオブジェクトと変数宣言
        //-------------------------------------------------------------------------------------------------
        public static fm110_測定機器登録 fm110;
        /// <summary>
        /// Holds the print-preview form; 印刷プレビューリスト一覧 replaces it with a new instance each time
        /// that menu item is used.
        /// </summary>
        public static fm112_測定機器登録印刷 fm112;
        /// <summary>
        /// One DataSet reused for the form's lifetime; each refill clears it first so rows are not
        /// duplicated.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Sorted view bound to the grid; 行選択位置 and the binding Position are indexes into this
        /// view's order, not the table's order.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// Created in データグリッドビュー表示 and reused by データグリッドの行位置読み取り, so the grid must have been loaded
        /// once before that method runs.
        /// </summary>
        private OleDbDataAdapter da;
        private OleDbCommand cmd;
        /// <summary>
        /// Zero-based index into dv, shared by the grid events, the navigation buttons and 行移動;
        /// 行番号表示 shows it plus one.
        /// </summary>
        private int 行選択位置;              // 行位置
        /// <summary>
        /// Row count of dv after the latest refill; the next and last buttons treat 全行数 - 1 as the
        /// last index, and delete is refused when it is 0.
        /// </summary>
        public int 全行数 = 0;               // レコード（項目）の最大値

        public fm110_測定機器登録()
        {
            InitializeComponent();
        }
        //===========================================================================================================
        // フォームロード
        //===========================================================================================================
        private void fm110_測定機器登録_Load(object sender, EventArgs e)
        {
            // The static reference is set before the grid is filled, so code that reaches fm110
            // while this form is open finds this instance.
            fm110 = this;
            // Bounds are restored before the grid is filled, so the form first appears at its
            // saved place.
            フォームの前回位置を作成読込む();
            データグリッドビュー表示();
        }
        //===================================================================
        // 前回のフォーム位置を読込む
        //===================================================================
        private void フォームの前回位置を作成読込む()
        {
            // Any exception, such as a stored value that is not an integer, ends in the message
            // box below, and the values not yet applied keep their designer settings.
            try
            {
                //-----------------------------------------------------------
                // レジストリ・フォルダの作成処理
                //-----------------------------------------------------------
                RegistryKey rKey = Registry.CurrentUser;
                // CreateSubKey opens the key writable if it exists and creates it otherwise, so
                // the first run and later runs take the same path.
                rKey = rKey.CreateSubKey(fm001_メイン.fm001.Reg登録フォルダ + fm001_メイン.fm001.Reg測定機器Form);

                // Only Top is tested as the sign that bounds were saved; when it exists, the other
                // three values are read without their own check.
                string str = (String)rKey.GetValue("Top");
                if (str == null)
                {
                    // On the first run the current designer bounds are written as strings, so the
                    // next load finds them.
                    rKey.SetValue("Top", this.Top.ToString());
                    rKey.SetValue("Left", this.Left.ToString());
                    rKey.SetValue("Width", this.Width.ToString());
                    rKey.SetValue("Height", this.Height.ToString());
                }
                else
                {
                    // Values are stored as strings and converted back; Width and Height are
                    // applied as read, and only Top and Left are range-checked below.
                    this.Top = Convert.ToInt32((String)rKey.GetValue("Top")); //上位置
                    this.Left = Convert.ToInt32((String)rKey.GetValue("Left")); //左位置
                    this.Width = Convert.ToInt32((String)rKey.GetValue("Width")); //幅
                    this.Height = Convert.ToInt32((String)rKey.GetValue("Height")); //高さ
                    // Top is centred when it is above -100 or lower than 200 pixels above the
                    // bottom of the working area. For example, with a 1040-pixel working area any
                    // Top over 840 is moved, and a 600-high form goes to (1040-600)/2 = 220.
                    if (this.Top < -100 || (Screen.PrimaryScreen.WorkingArea.Height - 200) < this.Top)
                    {
                        // 自分のディスクトップから外れた場合は、画面中央に出る様にする。
                        this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
                    }

                    // Left is checked against the full screen width, not the working area, with a
                    // 500-pixel margin. On a 1920-wide screen any Left over 1420 is reset, and an
                    // 800-wide form goes to (1920-800)/2 = 560.
                    if (this.Left < -100 || (Screen.PrimaryScreen.Bounds.Width - 500) < this.Left)
                    {
                        // 自分のディスクトップから外れた場合は、画面中央に出る様にする。
                        this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
                    }
                }
                rKey.Close();
            }
            catch (Exception)
            {
                MessageBox.Show("測定機器フォームのレジストリーエラーが発生しました。");
            }
        }
        //===========================================================================================================
        // データグリッドビュー表示
        //===========================================================================================================
        private void データグリッドビュー表示()
        {
            // Builds a new adapter, refills ds from the whole table, and binds a new sorted view
            // to the grid; it is called on load, after an insert and after a delete.
            try
            {
                ds.Clear();
                da = new OleDbDataAdapter("SELECT * FROM 測定機器テーブル", fm001_メイン.fm001.測定機器cn);
                da.Fill(ds, "測定機器テーブル");
                dv = new DataView(ds.Tables["測定機器テーブル"], null, null, DataViewRowState.CurrentRows);
                // The view refuses edits and new rows, so changes reach the database only through
                // the edit boxes and the menu handlers.
                dv.AllowNew = false;
                dv.AllowEdit = false;
                // 並び順位 is text composed by the update handler from No and 機器名称, so rows sort by
                // that string; dv.Find in データグリッドの行位置読み取り depends on this sort key.
                dv.Sort = "並び順位 ASC";
                全行数 = dv.Count;

                dataGridView1.DataSource = dv;

                // 列を非表示にする
                dataGridView1.Columns["auto_inc"].Visible = false;
                // Each lookup by column name throws if the table lacks that column, and the catch
                // below reports it; the hidden key columns stay readable through the bound row.
                dataGridView1.Columns["自動番号"].Visible = false;
                dataGridView1.Columns["No"].Width = 54;
                dataGridView1.Columns["機器名称"].Width = 200;
                dataGridView1.Columns["型式"].Width = 150;
                dataGridView1.Columns["較正年月日"].Width = 90;
                dataGridView1.Columns["備考"].Width = 157;
                // Although hidden, 並び順位 is still the sort key and the value searched when a row is
                // reselected.
                dataGridView1.Columns["並び順位"].Visible = false;
                dataGridView1.Columns["最終空白"].Visible = false;
                dataGridView1.Columns["タイムスタンプ"].Visible = false;

                //列ヘッダーのテキストの中央揃え
                dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //代替行の背景色を設定
                dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            }
            catch (Exception)
            {
                MessageBox.Show("データグリッドビューの表示でエラーが発生しました。",
                                "エラー通知",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }
        //===========================================================================================================
        // データグリッドの行位置読み取り（dataGridView1_MouseUp と dataGridView1_RowEnter の処理）
        //===========================================================================================================
        private void dataGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            // Loads the row the binding manager treats as current after a click; any exception
            // text is shown, for instance when the grid has no rows and so no current row.
            try
            {
                // Indexing BindingContext with the grid's data source yields the manager the grid
                // is bound to, so Current is the dv row the grid marks as current.
                BindingManagerBase cm = this.BindingContext[dataGridView1.DataSource, dataGridView1.DataMember];
                DataRowView drv = (DataRowView)cm.Current;
                DataRow row = drv.Row;

                データ読込み(row);
                // The grid's row index follows dv's sorted order, so it can be stored directly in
                // 行選択位置.
                行選択位置 = this.dataGridView1.CurrentRow.Index;
                行番号表示.Text = Convert.ToString(行選択位置 + 1);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message.ToString());
            }
        }
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // 現在選択されている行の位置を変数「行選択位置」に格納し、行移動する。
            行選択位置 = e.RowIndex;
            // RowEnter fires before the grid's current row changes, so 行移動 sets the binding
            // Position itself and the boxes get the entered row.
            行移動(行選択位置);

            // カレント行のセルの色を変える
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            // The style and full-row selection are reapplied on every row entry; the selected row
            // is drawn on a blue background.
            style.SelectionBackColor = Color.Blue;
            dataGridView1.RowsDefaultCellStyle = style;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
        //====================================================================
        // データグリッドの行位置読み取り
        //====================================================================
        private void データグリッドの行位置読み取り()
        {
            // Refills ds through the existing adapter, finds the row whose 並び順位 equals the text
            // box, and moves there; insert and update use this to reselect the row they changed.
            try
            {
                // The search key is the value the caller put into 並び順位 just before calling.
                string 行の位置読取り行 = 並び順位.Text;
                ds.Clear();
                // Clear then Fill keeps the same DataTable object, so dv and the grid binding stay
                // valid and show the new rows.
                da.Fill(ds, "測定機器テーブル");
                dv.Sort = "並び順位 ASC";
                全行数 = dv.Count;
                // dv.Find searches the sort column and returns -1 when no row has that value; the
                // result is passed to 行移動 unchanged.
                行選択位置 = dv.Find(行の位置読取り行);
                行移動(行選択位置);
            }
            catch (Exception)
            {
                MessageBox.Show("行位置の読取り処理でエラーが発生しました。該当する行がありません。",
                                "エラー通知",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }
        //=================================================================================
        // 行移動（fm112_測定機器登録印刷からも呼ばれる）
        //=================================================================================
        public void 行移動(int 行選択位置)
        {
            // Moves the binding position to the given index, shows it one-based and loads that row
            // into the boxes. Any failure, such as an empty grid with no current row, only resets
            // the label to 1.
            try
            {
                // Moving Position on the grid's binding manager moves the grid's current row with
                // it.
                this.dataGridView1.BindingContext[dataGridView1.DataSource].Position = 行選択位置;
                行番号表示.Text = Convert.ToString(行選択位置 + 1);

                BindingManagerBase bm = this.BindingContext[dataGridView1.DataSource, dataGridView1.DataMember];
                DataRowView drv = (DataRowView)bm.Current;
                DataRow row = drv.Row;

                データ読込み(row);
            }
            catch
            {
                行番号表示.Text = "1";
            }
        }
        //===========================================================
        // データ読込み：データテーブルからテキストボックスへ
        //===========================================================
        private void データ読込み(DataRow dr)
        {
            // Copies one row into the boxes by column name; DBNull.ToString gives an empty string,
            // so blank fields show empty. auto_inc goes to 自動番号, the key the update and delete
            // commands use.
            自動番号.Text = dr["auto_inc"].ToString();
            測定機器テキスト_1.Text = dr["No"].ToString();
            測定機器テキスト_2.Text = dr["機器名称"].ToString();
            測定機器テキスト_3.Text = dr["型式"].ToString();
            測定機器テキスト_4.Text = dr["較正年月日"].ToString();
            測定機器テキスト_5.Text = dr["備考"].ToString();
            // 並び順位 is kept in its own box because the reselect step searches by it.
            並び順位.Text = dr["並び順位"].ToString();
        }
        //===========================================================================================================
        // 新規作成
        //===========================================================================================================
        private void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Inserts a blank row, writes that row's auto_inc into its 自動番号 column, then reloads
            // and reselects it. The finally block closes the shared connection again, so an
            // exception between Open and Close does not leave it open.
            DialogResult ret = MessageBox.Show("登録行を新規作成します。よろしいですか？", "新規作成の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ret != DialogResult.Yes)
            {
                return;
            }
            try
            {
                //-----------------------------------------------------------------------
                // 「測定機器テーブル」に新規の空白行を１行追加
                //-----------------------------------------------------------------------
                fm001_メイン.fm001.測定機器cn.Open();
                // OLE DB binds ? placeholders by position, so parameters must be added in column
                // order; the @ names are only labels.
                cmd = new OleDbCommand("INSERT INTO 測定機器テーブル (自動番号 , 並び順位 , 最終空白 ) VALUES (? , ? , ?)",
                                       fm001_メイン.fm001.測定機器cn);
                cmd.Parameters.AddWithValue("@自動番号", "");
                cmd.Parameters.AddWithValue("@並び順位", "");
                cmd.Parameters.AddWithValue("@最終空白", "");
                cmd.ExecuteNonQuery();
                fm001_メイン.fm001.測定機器cn.Close();
                //-----------------------------------------------------------------------
                // 追加した行（auto_inc 最大）の自動番号を登録し、その行を表示
                //-----------------------------------------------------------------------
                データグリッドビュー表示();
                // A separate view sorted by auto_inc descending puts the largest auto_inc at index
                // 0, which is taken as the row just inserted. For example, with auto_inc values 1,
                // 2 and 7, the value 7 is copied to 自動番号.
                DataView 追加行 = new DataView(ds.Tables["測定機器テーブル"], "", "auto_inc DESC", DataViewRowState.CurrentRows);
                自動番号.Text = Convert.ToString(追加行[0]["auto_inc"]);

                fm001_メイン.fm001.測定機器cn.Open();
                // Copies the key into the 自動番号 column as text, selecting the row by auto_inc
                // parsed back from the box.
                cmd = new OleDbCommand("UPDATE 測定機器テーブル SET 自動番号 = ? WHERE auto_inc = ?",
                                       fm001_メイン.fm001.測定機器cn);
                cmd.Parameters.AddWithValue("@自動番号", 自動番号.Text);
                cmd.Parameters.AddWithValue("@auto_inc", Convert.ToInt32(自動番号.Text));
                cmd.ExecuteNonQuery();
                fm001_メイン.fm001.測定機器cn.Close();

                // The search key is set to the same blank value the insert stored in 並び順位, so the
                // next step looks for a row with that value.
                並び順位.Text = "";
                データグリッドの行位置読み取り();
            }
            catch (Exception)
            {
                MessageBox.Show("新規作成処理でエラーが発生しました。",
                                "エラー通知",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
            finally
            {
                fm001_メイン.fm001.測定機器cn.Close();
            }
        }
        //===========================================================================================================
        // 登録更新
        //===========================================================================================================
        private void 登録更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the five boxes to the row whose auto_inc equals 自動番号, rebuilds 並び順位, then
            // reloads and reselects the row by its new key.
            try
            {
                fm001_メイン.fm001.測定機器cn.Open();
                cmd = new OleDbCommand("UPDATE" +
                                        " 測定機器テーブル SET " +
                                        " No         = ? ," +
                                        " 機器名称   = ? ," +
                                        " 型式       = ? ," +
                                        " 較正年月日 = ? ," +
                                        " 備考       = ? ," +
                                        " 並び順位   = ?  " +
                                        "WHERE auto_inc = ? ;",
                                       fm001_メイン.fm001.測定機器cn);
                cmd.Parameters.AddWithValue("@No", this.測定機器テキスト_1.Text);
                cmd.Parameters.AddWithValue("@機器名称", this.測定機器テキスト_2.Text);
                cmd.Parameters.AddWithValue("@型式", this.測定機器テキスト_3.Text);
                cmd.Parameters.AddWithValue("@較正年月日", this.測定機器テキスト_4.Text);
                cmd.Parameters.AddWithValue("@備考", this.測定機器テキスト_5.Text);
                // 並び順位 is No and 機器名称 joined by a full-width dash. For example, No 3 and name 温度計
                // give 3－温度計; as strings, 10－… sorts before 3－….
                cmd.Parameters.AddWithValue("@並び順位", this.測定機器テキスト_1.Text + "－" + this.測定機器テキスト_2.Text);
                // Convert.ToInt32 throws for an empty or non-numeric 自動番号 before the command runs,
                // which leads to the error message.
                cmd.Parameters.AddWithValue("@auto_inc", Convert.ToInt32(自動番号.Text));
                cmd.ExecuteNonQuery();
                fm001_メイン.fm001.測定機器cn.Close();
                // The box gets exactly the key just stored, so the search below finds the updated
                // row.
                this.並び順位.Text = 測定機器テキスト_1.Text + "－" + 測定機器テキスト_2.Text;
                データグリッドの行位置読み取り();

                MessageBox.Show("測定機器に関する登録更新を行いました。",
                                "測定機器データ登録に関する通知",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                MessageBox.Show("レコード（項目）登録更新処理でエラーが発生しました。",
                                "エラー通知",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
            finally
            {
                // This close also covers the path where an exception skipped the close inside the
                // try block.
                fm001_メイン.fm001.測定機器cn.Close();
            }
        }
        //===========================================================================================================
        // 印刷プレビュー：リスト一覧
        //===========================================================================================================
        private void 印刷プレビューリスト一覧ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DoEvents lets pending messages, such as repainting after the menu closes, run before
            // the modal preview opens.
            Application.DoEvents();
            // A fresh print form is created on each use and shown modally, so this form waits
            // until it closes.
            fm112 = new fm112_測定機器登録印刷();
            fm112.ShowDialog();
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //===========================================================================================================
        // 行最初・一行前・一行後・行最終
        //===========================================================================================================
        private void btn行最初_Click(object sender, EventArgs e)
        {
            // With an empty table, 行移動 finds no current row, goes to its catch, and shows 1.
            行選択位置 = 0;
            行移動(行選択位置);
        }
        private void btn一行前_Click(object sender, EventArgs e)
        {
            // Stops at the first row, so the index never goes below 0.
            if (行選択位置 == 0)
            {
                return;
            }
            行選択位置 = 行選択位置 - 1;
            行移動(行選択位置);
        }
        private void btn一行後_Click(object sender, EventArgs e)
        {
            // Stops at the last index of dv; for example, with 5 rows, index 4 does not advance.
            if (行選択位置 == (全行数 - 1))
            {
                return;
            }
            行選択位置 = 行選択位置 + 1;
            行移動(行選択位置);
        }
        private void btn行最終_Click(object sender, EventArgs e)
        {
            // For example, with 5 rows this moves to index 4.
            行選択位置 = (全行数 - 1);
            行移動(行選択位置);
        }
        //===========================================================================================================
        // データ削除
        //===========================================================================================================
        private void btnデータ_削除_Click(object sender, EventArgs e)
        {
            // Three guards run in order: there must be rows, the password box must equal the main
            // form's admin password, and the user must confirm the shown No, name and model.
            if (全行数 == 0)
            {
                MessageBox.Show("削除するデータ行がありませんので削除処理を中止します。\n\r",
                                "削除処理の中止確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                return;
            }

            if (パスワード.Text != fm001_メイン.fm001.adminパスワード)
            {
                MessageBox.Show("削除用のパスワードが入力されていないか、あるいはパスワードを\n\r" +
                                "間違えています。\n\r" +
                                "\n\r" +
                                "パスワードを入力して下さい。",
                                "パスワードの入力確認",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                return;
            }

            DialogResult ret = MessageBox.Show("Ｎ ｏ      ： " + this.測定機器テキスト_1.Text +
                                               "　\n\r機器名称 ： " + this.測定機器テキスト_2.Text +
                                               "　\n\r型 式    ： " + this.測定機器テキスト_3.Text +
                                               "　\n\r" +
                                               "\n\r上記のレコード（項目）をこれより削除します。" +
                                               "\n\r" +
                                               "\n\r削除してよろしいですか？",
                                               "レコード（項目）削除の確認",
                                               MessageBoxButtons.YesNo,
                                               MessageBoxIcon.Question);
            if (ret != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // Deletes the row whose auto_inc was last loaded into 自動番号.
                fm001_メイン.fm001.測定機器cn.Open();
                cmd = new OleDbCommand("DELETE FROM 測定機器テーブル WHERE auto_inc = ?",
                                       fm001_メイン.fm001.測定機器cn);
                cmd.Parameters.AddWithValue("@auto_inc", Convert.ToInt32(自動番号.Text));
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                MessageBox.Show("レコード（項目）削除処理でエラーが発生しました。",
                                "エラー通知",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
            finally
            {
                // The grid is rebuilt in finally, so it reloads after both success and failure,
                // and 全行数 is recomputed there.
                fm001_メイン.fm001.測定機器cn.Close();
                データグリッドビュー表示();
            }
        }
        //===========================================================================================================
        // フォームを閉じた時：フォーム位置をレジストリへ保存
        //===========================================================================================================
        private void fm110_測定機器登録_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the current bounds only when the key already holds a Top value; every
            // exception, including a missing key, is ignored, so closing never shows an error.
            try
            {
                RegistryKey rKey = Registry.CurrentUser;
                rKey = rKey.OpenSubKey(fm001_メイン.fm001.Reg登録フォルダ + fm001_メイン.fm001.Reg測定機器Form, true);
                string str = (String)rKey.GetValue("Top");
                if (str != null)
                {
                    rKey.SetValue("Top", this.Top.ToString());
                    rKey.SetValue("Left", this.Left.ToString());
                    rKey.SetValue("Width", this.Width.ToString());
                    rKey.SetValue("Height", this.Height.ToString());
                }
                rKey.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
