/*
 * Manages the login user rows of 空気2氏名テーブル through the shared connection fm001_メイン.fm001.ログイン氏名cn,
 * which each step opens and closes again, so every method expects it closed on entry. On load the
 * search combo boxes are filled, the grid is bound to a DataView sorted by 並び順位, and the
 * administrator row decides which usage radio button is checked. Every row change, whether by
 * mouse, RowEnter, the navigation buttons or a search, ends in 行移動 and データ読込み, which copy the
 * current row into the edit boxes. Create, update and delete write SQL directly and then refill ds
 * so the grid and the hidden key boxes match the table again. The fields ds, dv, da, 行選択位置 and 全行数
 * are shared by all of these steps.
 */
using System;
using System.Windows.Forms;
using System.Data ;
using System.Data.OleDb ;
using System.Drawing;
using System.Drawing.Imaging ;

namespace 空気環境測定管理ソフト
{
    public partial class fm650_ログインユーザー登録 : Form
    {
        /// <summary>
        /// Set to the live instance in Load so other forms can reach this screen through the static
        /// field.
        /// </summary>
        public static fm650_ログインユーザー登録 fm650 ;
        /// <summary>
        /// Holds the modal re-entry dialog created in パスワード再確認; a new instance replaces it on each
        /// call.
        /// </summary>
        public static fm652_ログインパスワード再確認 fm652 ;

        /// <summary>
        /// Created once and refilled by ds.Clear plus da.Fill; Clear removes the rows but keeps the
        /// table object that dv views.
        /// </summary>
        DataSet ds = new DataSet() ;      // データセット
        /// <summary>
        /// Grid data source; the grid is read-only through it, and edits go to the database by SQL
        /// instead.
        /// </summary>
        DataView dv ;                     // データビュー
        OleDbDataAdapter da ;             // データアダプタ
        OleDbDataReader dr ;              // データリーダ
        OleDbCommand cmd ;          // コマンドオブジェクト 

        /// <summary>
        /// Zero-based index of the current grid row, kept in step by the grid events and the
        /// navigation buttons.
        /// </summary>
        int 行選択位置 ;
        /// <summary>
        /// Row count of the current view; the registration limit check and the last-row bounds both
        /// use it.
        /// </summary>
        public int 全行数 ;

        /// <summary>
        /// Upper limit of registered users; 新規作成処理 refuses to add a row once 全行数 reaches this
        /// value.
        /// </summary>
        private int ログインユーザー登録数 = 2;

        public fm650_ログインユーザー登録()　   // フォームの作成
        {
            // Creates the controls and wires every event handler this class implements.
            InitializeComponent();
        }

        private void fm650_ログインユーザー登録_Load(object sender, EventArgs e)
        {
            fm650 = this ;
            // KeyPreview lets the form's KeyDown and KeyPress handlers see Enter before the
            // focused control does.
            this.KeyPreview = true ;

            // Filling the combo boxes comes first; each step opens and closes the connection
            // itself, so the order of these three calls is free of connection state.
            コンボボックス初期化処理();     // コンボボックスの初期化処理をします

            データグリッドビュー表示();

            // Reads the administrator row last, so the radio buttons show the stored setting when
            // the form appears.
            LAN使用設定読込み();
        }

        //================================================================================
        //    クライアント領域のドラッグでフォームを移動できるようにする処理
        //--------------------------------------------------------------------------------
        protected override void WndProc(ref Message m)
        {
            try
            {
                // The base call must run first so Result holds the system's hit-test; only a plain
                // client-area hit is rewritten, and the border and caption keep their normal
                // behavior.
                base.WndProc(ref m);

                if (m.Msg == 0x0084 // WM_NCHITTEST
                                         && m.Result == (IntPtr)1)  // HTCLIENT
                {
                    m.Result = (IntPtr)(2);  // HTCAPTION としてタイトルバー扱いにする
                }
            }
            catch (Exception ex)
            { }
        }

        //----------------------------------------------------------------------
        // Enter キーを押下したときの制御処理
        //----------------------------------------------------------------------
        void fm650_ログインユーザー登録_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallowing the carriage return stops the focused control from acting on Enter,
            // because KeyDown has already moved the focus.
            if (e.KeyChar == '\r')      // '\r'はエンターキー
            {
                e.Handled = true;       // 処理しない場合はTrue
            }
        }

        void fm650_ログインユーザー登録_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Shift modifier on its own moves backward; Ctrl+Shift+Enter counts as
            // forward because Modifiers is then not equal to Keys.Shift.
            if (e.KeyCode == Keys.Return)
            {
                // Shiftキーが押されているか調べる
                bool forward = !(e.Modifiers == Keys.Shift);

                // 次のコントロールにフォーカスを移動する
                this.SelectNextControl(
                    this.ActiveControl, // 現在フォーカスのあるコントロール
                    forward,    // 前に移動するかどうか
                    true,       // コントロールのTabStopを調べるかどうか
                    true,       // 子コントロールも対象にするかどうか
                    true);      // ユーザーがラップアラウンドできるかどうか
                e.Handled = true;    // Enter キーが、Form内で利用されないようにする
            }
        }
        //----------------------------------------------------------------------

        //=================================================================
        //     コンボボックスの初期化処理
        //-----------------------------------------------------------------
        private void コンボボックス初期化処理()
        {
            try
            {
                // Each of the three lists opens the connection, reads one DISTINCT column and
                // closes it again before the next query reuses the same connection.
                fm001_メイン.fm001.ログイン氏名cn.Open();

                検索_所属.Items.Clear();

                string sql = "";
                sql = "SELECT DISTINCT 所属  FROM  空気2氏名テーブル  ORDER BY 所属 ";
                cmd = new OleDbCommand(sql, fm001_メイン.fm001.ログイン氏名cn);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // A database null turns into an empty string through ToString, so a blank
                    // entry can appear in the list.
                    検索_所属.Items.Add(dr[0].ToString());
                }
                fm001_メイン.fm001.ログイン氏名cn.Close();
                //-------------------------------------------------
                fm001_メイン.fm001.ログイン氏名cn.Open();
                検索_ユーザー名.Items.Clear();

                sql = "";
                sql = "SELECT DISTINCT ユーザー名  FROM  空気2氏名テーブル  ORDER BY ユーザー名 ";
                cmd = new OleDbCommand(sql, fm001_メイン.fm001.ログイン氏名cn);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    検索_ユーザー名.Items.Add(dr[0].ToString());
                }
                fm001_メイン.fm001.ログイン氏名cn.Close();
                //-------------------------------------------------
                fm001_メイン.fm001.ログイン氏名cn.Open();
                検索_備考.Items.Clear();

                sql = "";
                sql = "SELECT DISTINCT 備考  FROM  空気2氏名テーブル  ORDER BY 備考 ";
                cmd = new OleDbCommand(sql, fm001_メイン.fm001.ログイン氏名cn);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    検索_備考.Items.Add(dr[0].ToString());
                }
                fm001_メイン.fm001.ログイン氏名cn.Close();
            }
            catch (Exception ex)
            {
                // On failure the lists filled before the error stay as they are; the connection is
                // closed so later steps can open it.
                fm001_メイン.fm001.ログイン氏名cn.Close();
                MessageBox.Show("コンボボックス初期化処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //--------------------------------------------
        //    データグリッドビューの表示
        //--------------------------------------------
        private void データグリッドビュー表示()
        {
            try
            {
                // Clearing before Fill keeps rows from piling up, because Fill appends to the
                // table it is given.
                ds.Clear();
                da = new OleDbDataAdapter("SELECT * FROM 空気2氏名テーブル", fm001_メイン.fm001.ログイン氏名cn);
                da.Fill(ds, "空気2氏名テーブル");       // データテーブルをDataSetに入れます

                // データベースを更新した後の再表示では、データセットを一度クリアしてから
                // データアダプタで充填し直すことが必要です

                dv = new DataView(ds.Tables["空気2氏名テーブル"], null, null, DataViewRowState.CurrentRows);
                // With adding and editing turned off in the view, the grid cannot change data; all
                // changes go through the text boxes and SQL commands.
                dv.AllowNew = false;    // 行の追加を無効にします
                dv.AllowEdit = false;   // 編集を無効にします

                // 並び順位 holds 所属 + "－" + ユーザー名 after an update, so rows are grouped by affiliation
                // and then by name.
                dv.Sort = "並び順位 ASC";

                // Taken after sorting, from the view and not the table, so the count always
                // matches what the grid shows.
                全行数 = dv.Count;
                //--------------------------------------------

                dataGridView1.DataSource = dv;

                // Each column name here must exist in the table; a missing one throws, the
                // remaining formatting is skipped, and the warning is shown.
                dataGridView1.Columns["auto_inc"].Visible = false;   // 非表示設定

                dataGridView1.Columns["自動番号"].Visible = false;   // 非表示設定

                // 幅の設定：自動設定を左右する。

                dataGridView1.Columns["所属"].Width = 142;
                dataGridView1.Columns["ユーザー名"].Width = 250;
                // The password column stays hidden in the grid but is still read into ユーザーパスワード by
                // データ読込み.
                dataGridView1.Columns["パスワード"].Visible = false;  // 非表示設定
                dataGridView1.Columns["備考"].Width = 200;
                dataGridView1.Columns["初回起動時刻"].Visible = false;  // 非表示設定
                dataGridView1.Columns["備考1"].Visible = false;    // 非表示設定
                dataGridView1.Columns["備考2"].Visible = false;    // 非表示設定
                dataGridView1.Columns["編集"].Visible = false;  // 非表示設定
                dataGridView1.Columns["編集パスワード"].Visible = false;   // 非表示設定

                dataGridView1.Columns["並び順位"].Visible = false;   // 非表示設定
                dataGridView1.Columns["最終空白"].Visible = false;  // 非表示設定
                dataGridView1.Columns["タイムスタンプ"].Visible = false;  // 非表示設定
                //---------------------------------------------------------

                DataGridViewCellStyle style = new DataGridViewCellStyle();
                style.SelectionBackColor = Color.Blue;
                dataGridView1.RowsDefaultCellStyle = style;

                // Full-row selection makes a click anywhere select the row that MouseUp then
                // reads.
                dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            }
            catch (Exception e)
            {
                MessageBox.Show("データグリッドビューの表示でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dataGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // The grid's binding manager gives the current row of the view; with no rows
                // Current throws and the empty catch ignores it.
                BindingManagerBase bm = dataGridView1.BindingContext[dataGridView1.DataSource, dataGridView1.DataMember];
                DataRowView drv = (DataRowView)bm.Current;
                DataRow dr = drv.Row;
                データ読込み(dr);

                // The row index is saved so the one-row-back and one-row-forward buttons continue
                // from the clicked row.
                行選択位置 = dataGridView1.CurrentRow.Index;

                // The display is one-based: index 0 shows as 1.
                行番号表示.Text = Convert.ToString(行選択位置 + 1);
            }
            catch (Exception ex)
            { }
        }
        //----------------------------------------------------------
        //    カーソルを表示行で上下した時の表示
        //----------------------------------------------------------
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Fires whenever the grid's current row changes, including moves made by setting
            // Position in 行移動.
            行選択位置 = e.RowIndex;
            行移動(行選択位置);
        }
        //----------------------------------------------------------

        private void 新規作成時に行位置をトップへ()
        {
            try
            {
                // Refills the table, selects position 0, and sorts the view by auto_inc descending
                // so that the row with the highest auto_inc comes first.
                ds.Clear();
                da.Fill(ds, "空気2氏名テーブル");       // データテーブルをDataSetに入れます

                dataGridView1.BindingContext[dataGridView1.DataSource].Position = 0;

                行番号表示.Text = Convert.ToString(1);

                // Sorting after setting Position reorders the view, so row 0 becomes the highest
                // auto_inc row that 行移動 then reads.
                dv.Sort = "auto_inc DESC";         // 最大の番号

                行選択位置 = 0;                     // データロード 

                行移動(行選択位置);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        //--------------------------------------------------------------
        //    指定された行番号にカーソルを移行して表示
        //--------------------------------------------------------------
        private void データグリッドの行位置読み取り()
        {
            try
            {
                // The key is taken before the refill, because データ読込み rewrites 並び順位.Text once the
                // grid moves.
                string s = 並び順位.Text;
                ds.Clear();
                da.Fill(ds, "空気2氏名テーブル");       // データテーブルをDataSetに入れます

                // Find searches on the sort key, so the view must be sorted by 並び順位 for the lookup
                // to work.
                dv.Sort = "並び順位 ASC";

                // Find returns -1 when no row has this 並び順位, and that value is passed on to 行移動
                // unchanged.
                行選択位置 = dv.Find(s);         // 行位置 

                行移動(行選択位置);

            }
            catch (Exception ex)
            {
                MessageBox.Show("行位置の読取り処理でエラーが発生しました。該当する行がありません。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //----------------------------------------------------------
        //    カーソル行を移動する
        //----------------------------------------------------------
        public void 行移動(int 行選択位置 )
        {
            // The parameter shadows the field of the same name; callers update the field
            // themselves before calling.
            try
            {
                // Moving the currency manager moves the grid's current row, which raises RowEnter
                // for the new row.
                dataGridView1.BindingContext[dataGridView1.DataSource].Position = 行選択位置;

                行番号表示.Text = Convert.ToString(行選択位置 + 1);       // 表示行番号

                BindingManagerBase bm = dataGridView1.BindingContext[dataGridView1.DataSource, dataGridView1.DataMember];
                DataRowView drv = (DataRowView)bm.Current;
                DataRow dr = drv.Row;

                データ読込み(dr);

            }
            catch
            {
                // Any failure, such as an empty view or an index out of range, shows 0 as the row
                // number.
                行番号表示.Text = "0";       // 表示行番号

            }
        }
        //----------------------------------------------------
        //     行データを読込んで表示する
        //----------------------------------------------------
        private void データ読込み(DataRow dr)
        {
            // auto_inc and 並び順位 go into hidden boxes that update, delete and Find later use as row
            // keys.
            自動番号.Text = dr["auto_inc"].ToString();
            所属.Text = dr["所属"].ToString();
            ユーザー名.Text = dr["ユーザー名"].ToString();
            ユーザーパスワード.Text = dr["パスワード"].ToString();
            備考.Text = dr["備考"].ToString();
            並び順位.Text = dr["並び順位"].ToString();
        }

        //-----------------------------------------------------
        //      新規作成
        //-----------------------------------------------------
        private void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            新規作成処理();
        }

        private void 新規作成処理()
        {
            // Refreshes the grid first so 全行数 is current before the limit check; for example, with
            // two rows and a limit of 2, 2 <= 2 and creation is refused.
            データグリッドビュー表示();     // 登録数の上限を超えているかどうか調べるため行数カウントする

            if (ログインユーザー登録数 <= 全行数)
            {
                MessageBox.Show("ログイン：ユーザー登録数は最大 " + ログインユーザー登録数.ToString() + " 名です。\r\n\r\nこのバージョンではこれ以上の作成はできません。", "ユーザー登録数の確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                DialogResult ret;
                ret = MessageBox.Show("ユーザー登録行を新たに作成します。よろしいですか？", "新規作成の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                switch (ret)
                {
                    case DialogResult.Yes:

                        Cursor.Current = Cursors.WaitCursor;                        // 砂時計カーソル
                        // The grid is refilled again after the confirmation, so its count includes
                        // any change made while the dialog was open.
                        データグリッドビュー表示();
                        Cursor.Current = Cursors.Default;                           // 元へ戻す

                        fm001_メイン.fm001.ログイン氏名cn.Open();

                        // The new row gets empty strings in 自動番号, 並び順位 and 最終空白; the UPDATE below
                        // finds it by the empty 自動番号.
                        cmd = new OleDbCommand("INSERT INTO 空気2氏名テーブル (自動番号 ,   並び順位 ,   最終空白 )values('' , '' , '')", fm001_メイン.fm001.ログイン氏名cn);

                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.ログイン氏名cn.Close();

                        //    自動番号の取り出し上-------------------------------------------------

                        fm001_メイン.fm001.ログイン氏名cn.Open();

                        da = new OleDbDataAdapter("SELECT * From 空気2氏名テーブル", fm001_メイン.fm001.ログイン氏名cn);
                        da.Fill(ds, "空気2氏名テーブル");

                        // Sorting by auto_inc descending puts the highest auto_inc first, which is
                        // taken as the row just inserted.
                        dv = new DataView(ds.Tables["空気2氏名テーブル"], "", "auto_inc DESC", DataViewRowState.CurrentRows);

                        // Takes the first column of that top row as the new 自動番号 shown in the
                        // form.
                        自動番号.Text = Convert.ToString(dv[0][0]);         // 自動連番の表示

                        fm001_メイン.fm001.ログイン氏名cn.Close();

                         //---------------------------------------------------------------------
                         //  追加した行のセルに(自動番号 , 並び順位 , 最終空白)を書き込む
                         //---------------------------------------------------------------------
                              fm001_メイン.fm001.ログイン氏名cn.Open();

                              // Writes the value just read into 自動番号 for the row whose 自動番号 is
                              // still empty; the connection is left open here and closed in
                              // finally.
                              cmd = new OleDbCommand("UPDATE 空気2氏名テーブル SET  自動番号 ='" + 自動番号.Text +
                                                                                       "' , 並び順位 ='' , 最終空白 =''   WHERE 自動番号 = '' ;", fm001_メイン.fm001.ログイン氏名cn);
                              cmd.ExecuteNonQuery();
                              // Positions the view using the current 並び順位.Text, then 行移動(0)
                              // selects the first row of the view.
                              データグリッドの行位置読み取り();
                              行移動(0);
                              // The count is raised by hand, since the grid is not refilled again
                              // after the insert.
                              全行数 = 全行数 + 1;
                        break;

                    case DialogResult.No:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("新規作成処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //========================================================================
            }
            finally
            {
                // Runs on every path, including No and errors, so the connection is closed before
                // the next step opens it.
                fm001_メイン.fm001.ログイン氏名cn.Close();          // データベースとの接続を切る
            }
        }
        //--------------------------------------------------------------
        //      登録更新
        //--------------------------------------------------------------
        private void 登録更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //---------------------------------------------------
            //  administratorを複数登録できないようにする処理
            //---------------------------------------------------
            if (自動番号.Text == "1" &&  所属.Text != "administrator")
            {
                // The row with 自動番号 "1" must keep 所属 administrator; for example 自動番号 "1" with 所属
                // "総務" is refused here.
                MessageBox.Show("所属：administrator を変更することはできません。\n\r\n\rユーザー名、パスワードは変更できます。", "更新処理エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (自動番号.Text != "1" && 所属.Text == "administrator")
            {
                // Any other row may not take 所属 administrator, so only one administrator row can
                // be saved by this form.
                MessageBox.Show("所属：administrator を新たに登録することはできません。\n\r\n\r別の所属名を登録して下さい。", "更新処理エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                //==================================================================
                //           「同じ名前のユーザー名」は登録を受付ないようにしてある。
                //------------------------------------------------------------------
                fm001_メイン.fm001.ログイン氏名cn.Open();

                // OleDb binds ? placeholders by position, so the AddWithValue calls must stay in
                // the same order as the placeholders.
                cmd = new OleDbCommand("SELECT * FROM 空気2氏名テーブル WHERE  ユーザー名 = ? AND auto_inc <> ? ;", fm001_メイン.fm001.ログイン氏名cn);
                cmd.Parameters.AddWithValue("?", ユーザー名.Text);
                // Excluding the row's own auto_inc lets a user save without renaming; an empty
                // 自動番号 makes Convert.ToInt32 throw and the catch shows the error.
                cmd.Parameters.AddWithValue("?", Convert.ToInt32(自動番号.Text));
                dr = cmd.ExecuteReader();
                // A single matching row is enough to abort the save before the password step.
                while (dr.Read())   // 同じ名前が登録されていたら登録しない
                {
                    MessageBox.Show("すでに同名のユーザー名が登録されています。\n\rユーザー名を変更し、再度、登録更新願います。\n\r\n\rユーザー名を別名に変更し、元のユーザー名での\n\r再登録が可能かお試しください。", "ユーザー名の重複通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fm001_メイン.fm001.ログイン氏名cn.Close();
                    return;
                }
                fm001_メイン.fm001.ログイン氏名cn.Close();

                //--------------------------------------------------------
                // 「より安全の為にログインパスワードの再入力」を採用
                //--------------------------------------------------------

                パスワード再確認();

                // Compares the value the re-entry dialog leaves in fm001_メイン.fm001.ログインパスワード再入力
                // with the typed password; a mismatch stops before any write.
                if(fm001_メイン.fm001.ログインパスワード再入力 != ユーザーパスワード.Text)
                {
                    MessageBox.Show("再入力のパスワードが異なります。\n\r登録更新処理はできません。", "パスワードエラー！", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //--------------------------------------

                fm001_メイン.fm001.ログイン氏名cn.Open();

                // The row is found by auto_inc using the number in 自動番号.Text, so the two must hold
                // the same value for this row.
                cmd = new OleDbCommand("UPDATE 空気2氏名テーブル SET  所属       = ?" +
                                                                " , ユーザー名 = ?" +
                                                                " , パスワード = ?" +
                                                                " , 備考       = ?" +
                                                                " , 並び順位   = ?" +
                                                                "   WHERE auto_inc= ? ;", fm001_メイン.fm001.ログイン氏名cn);
                cmd.Parameters.AddWithValue("?", 所属.Text);
                cmd.Parameters.AddWithValue("?", ユーザー名.Text);
                cmd.Parameters.AddWithValue("?", ユーザーパスワード.Text);
                cmd.Parameters.AddWithValue("?", 備考.Text);
                // The sort key is built from affiliation and name; for example 所属 "総務" and ユーザー名
                // "abc" give "総務－abc".
                cmd.Parameters.AddWithValue("?", 所属.Text + "－" + ユーザー名.Text);
                cmd.Parameters.AddWithValue("?", Convert.ToInt32(自動番号.Text));
                cmd.ExecuteNonQuery();
                fm001_メイン.fm001.ログイン氏名cn.Close();

                //-----------------------------------------------
                if (所属.Text == "administrator")
                {
                    // Keeps the in-memory admin password current, because the delete button
                    // compares 削除パスワード against it.
                    fm001_メイン.fm001.adminパスワード = ユーザーパスワード.Text;     // メイン画面処理クラスのadminパスワードを書き換える。
                }
                //-----------------------------------------------
                並び順位.Text = 所属.Text + "－" + ユーザー名.Text;

                // 並び順位.Text was just set to the stored key, so Find can locate the updated row
                // after the refill.
                データグリッドの行位置読み取り();  // 指定した行に移動

                MessageBox.Show("ユーザーに関する登録更新を行いました。", "ユーザーデータに関する通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                // Reached on any failure, such as a bad number or an error from the database; the
                // connection is closed so later steps can open it.
                fm001_メイン.fm001.ログイン氏名cn.Close();          // データベースとの接続を切る

                MessageBox.Show("レコード（項目）登録更新処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //--------------------------------
        //    パスワード再確認
        //--------------------------------
        private void パスワード再確認()
        {
            // Lets pending messages be handled before the modal form appears.
            Application.DoEvents();
            fm652 = new fm652_ログインパスワード再確認();   // パスワード再確認　サブフォーム表示
            // ShowDialog blocks until the dialog closes, so the caller reads the re-entered
            // password only after it has been set.
            fm652.ShowDialog();
        }
        //---------------------------------------------
        //      閉じる
        //---------------------------------------------
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //------------------------------
        //     検索実行
        //-------------------------------
        private void 検索実行_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;  //砂時計カーソルにする

            try
            {
                ds.Clear();  // 前回の検索結果をクリアする                        

                string SQL = "SELECT * FROM 空気2氏名テーブル WHERE ";
                // Each value is wrapped in % for a substring match; an empty box gives "%%", which
                // matches any non-null value, while rows with null in that column are left out.
                SQL = SQL + " 所属           LIKE ?";              //  LIKE '%...%' で部分一致
                SQL = SQL + " AND ユーザー名 LIKE ?";
                SQL = SQL + " AND 備考       LIKE ?";

                // A new adapter replaces da, so later refills made with da.Fill repeat this search
                // instead of loading the full table.
                da = new OleDbDataAdapter(SQL, fm001_メイン.fm001.ログイン氏名cn);
                da.SelectCommand.Parameters.AddWithValue("?", "%" + 検索_所属.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("?", "%" + 検索_ユーザー名.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("?", "%" + 検索_備考.Text + "%");
                da.Fill(ds, "空気2氏名テーブル");       // データテーブルをDataSetに入れます

                dv.Sort = "並び順位 ASC";

                // Updates the count to the filtered rows so that the navigation buttons stay
                // within the results.
                全行数 = dv.Count;

                /////-----------------------------------------------

                dataGridView1.BindingContext[dataGridView1.DataSource].Position = 0;

                行番号表示.Text = Convert.ToString(1);       // 表示行番号

                BindingManagerBase bm = dataGridView1.BindingContext[dataGridView1.DataSource, dataGridView1.DataMember];
                DataRowView drv = (DataRowView)bm.Current;
                DataRow dr = drv.Row;

                データ読込み(dr);

                // The combo lists are reloaded from the full table so they still offer every value
                // after the search.
                コンボボックス初期化処理();     // コンボボックスの再取込み

                Application.DoEvents();
            }
            catch
            {
                MessageBox.Show("データの検索を行いましたが、該当するデータはありませんでした。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Restores the cursor on every path, including the no-match case.
                Cursor.Current = Cursors.Default;      // 元へ戻す
            }
        }
        //---------------------------------------------
        //    行の検索欄をブランクにする
        //---------------------------------------------
        private void 検索欄クリア_Click(object sender, EventArgs e)
        {
            // Clears only the search boxes; the grid keeps showing the last results until a search
            // or reset runs.
            検索_所属.Text = "" ;
            検索_ユーザー名.Text = "";
            検索_備考.Text = "";
        }

        //***************************************************************************************************
        //
        //     以下 LAN で Networkを構成した時、使用する制御設定処理
        //
        //***************************************************************************************************

        //----------------------------------------------
        //    administrator行から使用切換の設定を読込む
        //----------------------------------------------
        private void LAN使用設定読込み()
        {
            try
            {
                fm001_メイン.fm001.ログイン氏名cn.Open();

                string sql = "SELECT * FROM 空気2氏名テーブル WHERE ";
                sql = sql + " 所属 = 'administrator'";
                cmd = new OleDbCommand(sql, fm001_メイン.fm001.ログイン氏名cn);
                dr = cmd.ExecuteReader();

                // Every administrator row is read; if there are several, the last one decides, and
                // if there are none, neither button is checked.
                while (dr.Read())
                {
                    //-----------------------------------------
                    //  Network使用の制御  編集="True"
                    //-----------------------------------------
                    if (dr["編集"].ToString() == "True")
                    {
                        LAN使用radioButton.Checked = true;
                    }
                    else   // 編集  空欄か0
                    {
                        単独使用radioButton.Checked = true;
                    }
                }
            }
            catch { }
            finally
            {
                fm001_メイン.fm001.ログイン氏名cn.Close();
            }
        }

        //----------------------------
        //     LAN　使用切換
        //----------------------------
        private void LAN使用radioButton_Click(object sender, EventArgs e)
        {
            try
            {
                fm001_メイン.fm001.ログイン氏名cn.Open();     //  接続開始

                // Writes -1 to 編集 on every administrator row, which LAN使用設定読込み reads as "True" on
                // the next load.
                cmd = new OleDbCommand("UPDATE 空気2氏名テーブル SET  編集 ='-1' , 最終空白       =''  WHERE 所属 = 'administrator' ;", fm001_メイン.fm001.ログイン氏名cn);
                cmd.ExecuteNonQuery();
            }
            catch { }
            finally
            {
                fm001_メイン.fm001.ログイン氏名cn.Close();        //  処理が途中でキャンセルされても接続を切る。

                // Shown in finally, so the message appears even when the update failed and the
                // error was ignored.
                MessageBox.Show("Network接続で使用します。\n\r\n\rソフト終了後、再起動するとログイン画面が表示されます。 ", "設定変更通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //-----------------------------
        //    単独使用切換
        //-----------------------------
        private void 単独使用radioButton_Click(object sender, EventArgs e)
        {
            try
            {
                fm001_メイン.fm001.ログイン氏名cn.Open();     //  接続開始

                // Writes 0 to 編集, which reads back as something other than "True", so the next
                // load selects standalone use.
                cmd = new OleDbCommand("UPDATE 空気2氏名テーブル SET  編集 ='0' , 最終空白       =''  WHERE 所属 = 'administrator' ;", fm001_メイン.fm001.ログイン氏名cn);
                cmd.ExecuteNonQuery();
            }
            catch { }
            finally
            {
                fm001_メイン.fm001.ログイン氏名cn.Close();        //  処理が途中でキャンセルされても接続を切る。

                // Shown in finally, so the message appears even when the update failed and the
                // error was ignored.
                MessageBox.Show("単独のパソコンで使用します。\n\r\n\r起動時にログイン操作は省略されます。 \n\r【administrator名での強制ログインです】 ", "設定変更通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //*******************************************************************************************************
        //       行カーソル移動ボタン
        //******************************************************************************************************
        private void btn表示リセット_Click(object sender, EventArgs e)
        {
            // Reloads the full table with a new adapter, clears any search result, and puts the
            // columns back in their set layout.
            データグリッドビュー表示();      // データグリッドビュー 更新
        }

        private void btn行最初_Click(object sender, EventArgs e)
        {
            行選択位置 = 0;             // 行選択位置を保存しておく

            行移動(行選択位置);                 // 移動
        }

        private void btn一行前_Click(object sender, EventArgs e)
        {
            // Stops at the first row so the index never goes below 0.
            if (行選択位置 == 0) { return; }

            行選択位置 = 行選択位置 - 1;

            行移動(行選択位置);
        }

        private void btn一行後_Click(object sender, EventArgs e)
        {
            // Stops at the last row; for example, with 全行数 2, index 1 is the end.
            if (行選択位置 == 全行数 - 1) { return; }

            行選択位置 = 行選択位置 + 1;

            行移動(行選択位置);
        }

        private void btn行最終_Click(object sender, EventArgs e)
        {
            // With an empty view this gives -1, which is passed to 行移動 as it is.
            行選択位置 = 全行数 - 1;              // 行選択位置を保存しておく

            行移動(行選択位置);                    // 移動
        }
        //*******************************************************************************************************

        //--------------------------------------------------
        //     データの削除
        //--------------------------------------------------
        private void btnデータ_削除_Click(object sender, EventArgs e)
        {
            // Checks the count from the last refill or search, not the database itself.
            if (全行数 == 0)
            {
                MessageBox.Show("削除するデータ行がありませんので削除処理は中止します。\n\r", "削除処理の中止確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //--------------------------------------
            // administratorを削除できないようにする
            //--------------------------------------
            if (所属.Text == "administrator")
            {
                // The administrator row is protected from deletion; only its name and password can
                // be changed.
                MessageBox.Show("所属：administrator を削除する事はできません。\n\r\n\r所属：administrator の、ユーザー名とパスワードは変更可能です。\n\r", "削除処理の中止確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The delete password must equal the administrator password held in memory, which an
            // administrator update refreshes.
            if (削除パスワード.Text != fm001_メイン.fm001.adminパスワード)
            {
                MessageBox.Show("削除用のパスワードが入力されていないか、あるいはパスワードを\n\r間違えています。\n\r\n\rパスワードを入力して下さい", "パスワードの入力確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                DialogResult ret;

                ret = MessageBox.Show("所属　　　　：　" + 所属.Text +
                                    "　\n\rユーザー名　：　" + ユーザー名.Text +
                                    "　\n\r備考　　　　：　" + 備考.Text +
                                    "　\n\r\n\r上記のレコード（項目）をこれより削除します。\n\r\n\r削除してよろしいですか？", "レコード（項目）削除の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                switch (ret)
                {
                    case DialogResult.Yes:    //＝＝＝＝＝＝＝＝＝＝＝＝＝＝

                        fm001_メイン.fm001.ログイン氏名cn.Open();

                        // Deletes every row whose 自動番号 equals the value in the hidden box, after
                        // the confirmation dialog.
                        cmd = new OleDbCommand("DELETE FROM 空気2氏名テーブル WHERE 自動番号 ='" + 自動番号.Text + "'", fm001_メイン.fm001.ログイン氏名cn);
                        cmd.ExecuteNonQuery();

                        Cursor.Current = Cursors.WaitCursor;  // 砂時計カーソルにする
                        // The refill recounts 全行数 and rebinds the grid so the deleted row
                        // disappears from the view.
                        データグリッドビュー表示();      // データグリッドビュー 更新
                        Cursor.Current = Cursors.Default;     // 砂時計カーソルを元へ戻す

                        break;

                    case DialogResult.No:     // ＝＝＝＝＝＝＝＝＝＝＝＝＝＝

                        break;
                }
                //========================================================
            }
            catch (Exception ex)
            {
                MessageBox.Show("レコード（項目）削除処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                //========================================================================
            }
            finally
            {
                // Closes the connection on every path, including No and any error.
                fm001_メイン.fm001.ログイン氏名cn.Close();          // データベースとの接続を切る
            }
        }
    }
}
