/*
 * Lists the saved reports of 表紙概評テーブル in a grid with search combos, row navigation and a
 * password-guarded delete, and loads the chosen report into the shared main editor reached through
 * fm001_メイン.fm001. Entering or clicking a grid row copies that row's key fields into the detail
 * boxes, and this.コードNo.Text then becomes the parameter of every later load, lock and delete
 * query. The edit, copy and read paths each call the editor's 新規作成処理 and then set this user's row
 * in アクセス氏名テーブル in their own way. Each then runs データ読込, which reads the cover row, the twenty
 * halves of 測定値テーブル on their own connections and the 空気線図テーブル rows, and finally closes this
 * window. All queries share the cmd and dr fields and open and close connections owned by the main
 * form, one after another inside the event handlers. The edit and read paths write the access row
 * before loading, and the copy path clears it before loading.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;


namespace 空気環境測定管理ソフト
{
    /// <summary>
    /// Report picker window. It lists saved reports from 表紙概評テーブル, filters them, and loads the
    /// chosen コードNo into fm001_メイン.fm001 in edit, copy or read-only mode. It coordinates with other
    /// users through アクセス氏名テーブル.
    /// </summary>
    public class fm010_開く : Form
    {
        /// <summary>
        /// Set in Load so other forms can reach the open instance. It keeps pointing at the last
        /// opened instance even after that window closes.
        /// </summary>
        public static fm010_開く fm010;
        /// <summary>
        /// Holds the list-print window while it is shown. Each print-preview request assigns a
        /// fresh instance, and the field is not cleared after the dialog returns.
        /// </summary>
        public static fm012_開く一覧印刷 fm012;
        /// <summary>
        /// The single DataSet behind the grid. The initial fill and every search clear it and
        /// refill the table named 表紙概評テーブル inside it, so the grid's view stays attached to the same
        /// table object.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Filled by the delete check with one entry per アクセス氏名テーブル row that holds the selected
        /// コードNo. Entries are indexed from 0 and only the first i are read, so stale values past i
        /// are never consulted.
        /// </summary>
        string[] 削除時コードNoチェック = new string[100000];   //コードNoチェック　2015/02/01

        /// <summary>
        /// The view the grid is bound to. データグリッドビュー表示 creates it, and a search keeps this instance
        /// and only resets its sort, because the refill happens in the table beneath it.
        /// </summary>
        DataView dv;
        /// <summary>
        /// The adapter is rebuilt for every fill. The search version carries seven positional LIKE
        /// parameters, and the plain version has none.
        /// </summary>
        OleDbDataAdapter da;
        /// <summary>
        /// One reader field shared by every query in the form, and each method overwrites it. The
        /// readers are never closed on their own; they end when their connection is closed. Several
        /// methods declare a local DataRow also named dr, which hides this field inside them.
        /// </summary>
        OleDbDataReader dr;
        /// <summary>
        /// One command field shared by every query. Each step assigns a new command before it runs,
        /// so nothing carries over from the previous statement.
        /// </summary>
        OleDbCommand cmd;

        /// <summary>
        /// Zero-based grid row index of the current row. The row number shown to the user is this
        /// value plus 1.
        /// </summary>
        int 行選択位置;     //DataGridViewで行選択した位置
        /// <summary>
        /// Set from dv.Count after every fill or search. The row-navigation buttons use it as the
        /// last index, and the print list form reads it because it is public.
        /// </summary>
        public int 全行数;        //印刷用DataGridViewで行数
        /// <summary>
        /// Captured just before an access row is written. It is sent as text through ToString, so
        /// the stored format follows the current culture settings.
        /// </summary>
        DateTime dTime;

        /// <summary>
        /// Only builds the controls. The grid and combos are queried in Load through connections
        /// reached via fm001_メイン.fm001, so the main form's static instance must be set before this
        /// window is shown.
        /// </summary>
        public fm010_開く()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, when the window is first shown. It fills the grid before the search lists.
        /// </summary>
        private void fm010_開く_Load(object sender, EventArgs e)
        {
            // Published before the grid and combos are filled, so code run from those steps can
            // already reach this instance.
            fm010 = this;
            // Lets the form-level KeyDown and KeyPress handlers see keys before the focused
            // control does. Enter-to-next-field navigation depends on this.
            this.KeyPreview = true;

            // The grid must be bound before the combos are filled. Both steps share 表紙概評cn and
            // each opens and closes it on its own.
            データグリッドビュー表示();

            // Each search list is queried with its own open and close cycle on 表紙概評cn. If one list
            // fails, the lists after it stay empty.
            コンボボックス初期化処理();

        }

        /// <summary>
        /// Lets the base handler compute the hit-test result first, and then rewrites only that
        /// result.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Windowsメッセージ定数：WM_NCHITTEST
            // クライアント領域(HTCLIENT)をタイトルバー(HTCAPTION)として扱い、フォームをドラッグで移動できるようにする
            if ((m.Msg == 0x84) && (m.Result == (IntPtr)1))
            {
                // Only a client-area result is rewritten. Border and other results pass through
                // unchanged, so resizing and closing behave as usual.
                m.Result = (IntPtr)2;
            }
        }

        //④　入力チェック処理
        private void fm010_開く_KeyDown(object sender, KeyEventArgs e)
        {

            //リターンキーの場合
            if (e.KeyCode == Keys.Enter)
            {
                //シフトキーを押している場合
                bool forward = !(e.Modifiers == Keys.Shift);

                // With Shift held, focus moves backward. Nested controls are included and the
                // order wraps around.
                this.SelectNextControl(this.ActiveControl, forward, true, true, true);

                // Stops Enter from also reaching the focused control, for example a combo or the
                // grid.
                e.Handled = true;
            }

        }


        private void fm010_開く_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyDown already handled Enter. Swallowing '\r' here as well stops the system beep
            // and keeps a second Enter action from firing.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the edit menu item. A double-click on a grid row runs the same sequence.
        /// </summary>
        private void 編集読込ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edit open: clears the editor, records this user against the コードNo, decides between
            // edit and read mode, then loads the data.
            データ読込_アクセス記録書込処理();

            // Runs after the load so the loaded values become the undo baseline instead of the
            // empty editor.
            fm001_メイン.fm001.アンドゥリドゥ初期化();
        }

        /// <summary>
        /// Copy open. The chosen report is loaded as the content of a new, unsaved report.
        /// </summary>
        private void 複写読込ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //新規作成処理へ
            fm001_メイン.fm001.新規作成処理();

            //読込んだアクセス記録を空白に戻す
            アクセス操作モードを空白にする();

            //編集データを読込む
            データ読込();

            //読込んだコードNoを「報告書_コードNo」、「概評_コードNo」及び「入力表_コードNo」へ転送
            fm001_メイン.fm001.報告書_コードNo.Text = "";
            // The three code fields are cleared after the load, so a later save cannot target the
            // source record.
            fm001_メイン.fm001.概評_コードNo.Text = "";
            fm001_メイン.fm001.入力表_コードNo.Text = "";

            // The page transfer runs before the undo reset below, so the page shown after the copy
            // is part of the undo baseline.
            fm001_メイン.fm001.入力表1配列を入力表1Textへ転送(fm001_メイン.fm001.入力表1頁番号);  //P.112    2014/11/21　変更

            // Runs before the submit flag, date and code are cleared below, so those changes are
            // made after the undo reset.
            fm001_メイン.fm001.アンドゥリドゥ初期化();

            // A copy always starts unsubmitted and editable, even when the source was submitted
            // and 表紙概評Read locked editing.
            fm001_メイン.fm001.報告書_提出チェック.Checked = false;   //報告書タブの提出チェックボックスの値
            // Clears the submit date that 表紙概評Read copied from the source row.
            fm001_メイン.fm001.dTP提出年月日.Text = "";               //概評タブの提出年月日
            fm001_メイン.fm001.編集ロック解除();                      //編集可能

            // Cleared last because 表紙概評Read set it from the source row.
            fm001_メイン.fm001.コードNo.Text = "";                    //報告書タブの左最下部
        }


        /// <summary>
        /// Read-only open. The access row is marked 読取モード before loading, so this user never
        /// appears in other users' 編集モード check.
        /// </summary>
        private void 読取読込みToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //新規作成処理へ
            fm001_メイン.fm001.新規作成処理();

            // This method also sets all three mode labels to 読取モード in its finally block, even if
            // the update fails.
            アクセス操作モードを読取りにする();

            // The same loader as the edit path. Only the access row differs: it was marked 読取モード
            // above, with no check against other editors.
            データ読込();


            //読込んだコードNoを「報告書_コードNo」、「概評_コードNo」及び「入力表_コードNo」へ転送
            fm001_メイン.fm001.報告書_コードNo.Text = this.コードNo.Text;
            fm001_メイン.fm001.概評_コードNo.Text = this.コードNo.Text;
            fm001_メイン.fm001.入力表_コードNo.Text = this.コードNo.Text;



            // The same page transfer as in the edit path, taken from the arrays that データ読込 just
            // filled.
            fm001_メイン.fm001.入力表1配列を入力表1Textへ転送(fm001_メイン.fm001.入力表1頁番号);  //P.112    2014/11/21　変更


            // Switches the editor to its second tab.
            fm001_メイン.fm001.tabControl1.SelectedIndex = 1;

            // The undo baseline is taken after the tab switch, from the loaded values and the
            // read-mode labels.
            fm001_メイン.fm001.アンドゥリドゥ初期化();
        }

        /// <summary>
        /// Delegates to the main form, which decides what is captured.
        /// </summary>
        private void 印刷プレビュー画面コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fm001_メイン.fm001.画面のハードコピー();
        }

        private void 印刷プレビューデータリストToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lets the menu finish repainting before the modal print window opens.
            Application.DoEvents();

            // The print form is reachable through fm012 while it is open. It is likely to read 全行数
            // and the grid state of fm010.
            fm012 = new fm012_開く一覧印刷();
            // ShowDialog blocks here until the print window closes, so this window cannot be used
            // in the meantime and its row count stays as it was.
            fm012.ShowDialog();
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing here does not touch アクセス氏名テーブル. Only the load paths and the public read-mode
            // method write this user's row.
            this.Close();
        }


        //アクセス記録ファイルへ書込み、切り替えてデータ読込みを行う処理
        private void データ読込_アクセス記録書込処理()
        {
            // Processes pending messages before the editor reset, so the menu or grid click
            // finishes drawing before the long load starts.
            Application.DoEvents();

            //新規作成処理へ
            fm001_メイン.fm001.新規作成処理();


            // Must run before データ読込, because データ読込 closes this form. It uses this.コードNo.Text,
            // which is still set at this point.
            アクセス記録書込();

            // Fills the main form's arrays and boxes and then closes this window. The lines after
            // it still run and still read this window's controls.
            データ読込();

            //読込んだコードNoを「報告書_コードNo」、「概評_コードNo」及び「入力表_コードNo」へ転送
            fm001_メイン.fm001.報告書_コードNo.Text = this.コードNo.Text;
            fm001_メイン.fm001.概評_コードNo.Text = this.コードNo.Text;
            fm001_メイン.fm001.入力表_コードNo.Text = this.コードNo.Text;



            // The records were loaded into arrays. This step pushes the page named by 入力表1頁番号 into
            // the text boxes.
            fm001_メイン.fm001.入力表1配列を入力表1Textへ転送(fm001_メイン.fm001.入力表1頁番号);  //P.112    2014/11/21　変更


            // Brings the editor's second tab to the front, as the read path also does.
            fm001_メイン.fm001.tabControl1.SelectedIndex = 1;
        }


        /// <summary>
        /// Claims or observes the edit lock for this.コードNo in アクセス氏名テーブル. The table has one row per
        /// user, keyed by ユーザー名, and the lock is only as reliable as that row.
        /// </summary>
        private void アクセス記録書込()
        {
            //現在の日時を取得
            dTime = DateTime.Now;

            // The update, the lookup and the second update share one open connection. Any
            // exception goes to the catch, which closes the connection and leaves the three mode
            // labels as they were.
            try
            {

                // Opened once here. It is closed in each branch below or in the catch; there is no
                // finally block.
                fm001_メイン.fm001.アクセス氏名cn.Open();
                // Step 1 writes the code and time and clears this user's own 操作モード. That clear is
                // what keeps step 2 from matching this user's own row.
                this.cmd = new OleDbCommand("UPDATE アクセス氏名テーブル SET " +
                                       " テーブル名称 ='空気環境測定管理ソフトLan対応版', " +
                                       " コードNo     = ?, " +
                                       " 操作モード   ='', " +
                                       " アクセス時刻 = ?, " +
                                       " 最終空白 =''" +
                                       " WHERE ユーザー名 = ? ;",
                                       fm001_メイン.fm001.アクセス氏名cn);
                // OLE DB parameters are positional. The AddWithValue order must match the order of
                // the ? marks: コードNo, アクセス時刻, ユーザー名.
                this.cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                // The time is passed as culture-formatted text rather than as a DateTime value.
                this.cmd.Parameters.AddWithValue("@アクセス時刻", dTime.ToString());
                // A null login name is sent as an empty string. The update then only matches a
                // user row whose name is empty.
                this.cmd.Parameters.AddWithValue("@ユーザー名", fm001_メイン.fm001.ログイン氏名記憶 ?? "");
                // If no row carries this user's name, nothing is updated here or by the mode
                // updates below, so this user appears in no other user's lock check.
                this.cmd.ExecuteNonQuery();


                //同じコードNoを編集しているユーザーがいるかチェックし操作モードを表示（読取りにする）　2015/02/01
                this.cmd = new OleDbCommand("SELECT * FROM アクセス氏名テーブル WHERE " +
                                             " テーブル名称 ='空気環境測定管理ソフトLan対応版' AND " +
                                             " コードNo     = ? AND " +
                                             " 操作モード   ='編集モード' ; " ,
                                             fm001_メイン.fm001.アクセス氏名cn);
                // Matches only rows whose mode is exactly 編集モード. Other users reading the same code
                // in 読取モード do not block an edit.
                this.cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);

                // The reader stays open while the branch below runs another command on the same
                // connection.
                this.dr = cmd.ExecuteReader();

                //該当データの表示
                if (dr.Read())
                {
                    // Someone else is editing, so this user is downgraded to 読取モード. The message
                    // box warns that saving is not possible.
                    this.cmd = new OleDbCommand("UPDATE アクセス氏名テーブル SET " +
                                           " 操作モード ='読取モード', " +
                                           " 最終空白   =''" +
                                           " WHERE ユーザー名 = ? ;",
                                           fm001_メイン.fm001.アクセス氏名cn);
                    this.cmd.Parameters.AddWithValue("@ユーザー名", fm001_メイン.fm001.ログイン氏名記憶 ?? "");
                    this.cmd.ExecuteNonQuery();

                    // The reader from step 2 is still open on this connection when this update
                    // runs. Closing the connection here also ends that reader.
                    fm001_メイン.fm001.アクセス氏名cn.Close();

                    MessageBox.Show("このデータは既に他のユーザーが編集しています。\n\r操作モードを【読取モード】とします。\n\r\n\rデータを保存する事はできません。", "操作モードの表示");
                    // The labels change only after the message box is dismissed, so the editor
                    // shows 読取モード from that point on.
                    読取モードに表示する();
                }
                else
                {
                    // No other editor was found, so this user takes 編集モード. Two users passing step
                    // 2 at the same moment can both reach this branch.
                    this.cmd = new OleDbCommand("UPDATE アクセス氏名テーブル SET " +
                                           " 操作モード ='編集モード', " +
                                           " 最終空白   =''" +
                                           " WHERE ユーザー名 = ? ;",
                                           fm001_メイン.fm001.アクセス氏名cn);
                    this.cmd.Parameters.AddWithValue("@ユーザー名", fm001_メイン.fm001.ログイン氏名記憶 ?? "");
                    this.cmd.ExecuteNonQuery();

                    fm001_メイン.fm001.アクセス氏名cn.Close();

                    // The labels follow the database update, which ran while the connection was
                    // still open.
                    編集モードに表示する();
                }



            }
            catch (System.Exception)
            {
                // This covers a failure at any step above, including the Open call itself.
                fm001_メイン.fm001.アクセス氏名cn.Close();
                MessageBox.Show("ユーザーの操作モードを書き込む処理でエラーが発生しました。", "エラー通知",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }


        /// <summary>
        /// Writes the same mode text to the report, summary and input-table tabs. These labels are
        /// display only; the access row is what other users check.
        /// </summary>
        private void 読取モードに表示する()
        {
            fm001_メイン.fm001.報告書_操作モード.Text = "読取モード";
            fm001_メイン.fm001.概評_操作モード.Text = "読取モード";
            fm001_メイン.fm001.入力表_操作モード.Text = "読取モード";
        }

        /// <summary>
        /// The counterpart of 読取モードに表示する. It is called only when no row held 編集モード for the code.
        /// </summary>
        private void 編集モードに表示する()
        {
            fm001_メイン.fm001.報告書_操作モード.Text = "編集モード";
            fm001_メイン.fm001.概評_操作モード.Text = "編集モード";
            fm001_メイン.fm001.入力表_操作モード.Text = "編集モード";
        }



        //アクセス記録ファイルを空白にする処理
        private void アクセス操作モードを空白にする()
        {
            // Clears both the code and the mode, so afterwards this user's row matches neither the
            // 編集モード lookup nor the delete guard's code lookup.
            try
            {

                fm001_メイン.fm001.アクセス氏名cn.Open();
                this.cmd = new OleDbCommand("UPDATE アクセス氏名テーブル SET " +
                                       " コードNo ='', " +
                                       " 操作モード ='', " +
                                       " 最終空白 =''" +
                                       " WHERE ユーザー名 = ? ;",
                                       fm001_メイン.fm001.アクセス氏名cn);
                this.cmd.Parameters.AddWithValue("@ユーザー名", fm001_メイン.fm001.ログイン氏名記憶 ?? "");
                // Unlike the edit and read paths, this leaves アクセス時刻 as it was.
                this.cmd.ExecuteNonQuery();

            }
            catch (System.Exception)
            {
                // The copy load goes on after this message, because the method returns normally to
                // its caller.
                MessageBox.Show("アクセス操作モードの空白処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally whether or not the update ran.
                fm001_メイン.fm001.アクセス氏名cn.Close();

            }
        }

        /// <summary>
        /// Public so other forms can switch the current user to read-only for this.コードNo. The
        /// labels are set in finally, so they show 読取モード even if the update fails.
        /// </summary>
        public void アクセス操作モードを読取りにする()
        {
            // Unlike アクセス記録書込, this writes 読取モード without looking for another editor, so it never
            // shows the conflict message.
            try
            {
                //現在の日時を取得
                dTime = DateTime.Now;

                fm001_メイン.fm001.アクセス氏名cn.Open();
                // Parameter order must match the ? marks: コードNo, アクセス時刻, ユーザー名.
                this.cmd = new OleDbCommand("UPDATE アクセス氏名テーブル SET " +
                                            " コードNo = ?, " +
                                            " 操作モード ='読取モード', " +
                                            " アクセス時刻 = ?, " +
                                            " 最終空白 =''" +
                                            " WHERE ユーザー名 = ? ;",
                                            fm001_メイン.fm001.アクセス氏名cn);
                this.cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                this.cmd.Parameters.AddWithValue("@アクセス時刻", dTime.ToString());
                this.cmd.Parameters.AddWithValue("@ユーザー名", fm001_メイン.fm001.ログイン氏名記憶 ?? "");

                // Changes this user's row only; other users' rows and their modes are untouched.
                this.cmd.ExecuteNonQuery();


            }
            catch (System.Exception)
            {
                MessageBox.Show("アクセス操作モードの読取り処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                fm001_メイン.fm001.アクセス氏名cn.Close();

                読取モードに表示する();
            }
        }



        //以下データ読み込み
        //========================================================================

        public void データ読込()
        {
            // Reset at the end without try/finally. A reader never throws past its own catch, so
            // the reset is always reached.
            Cursor.Current = Cursors.WaitCursor;

            // Runs first because it sets the edit lock and the formaldehyde standard value that
            // the later steps and screens depend on.
            表紙概評Read();
            // Each table half opens its own connection, reads the 測定値テーブル row for the code and
            // closes the connection. A failed half shows its message and the sequence moves on, so
            // a load can finish with some halves unread.
            入力表1_1Read();
            入力表1_2Read();
            入力表2_1Read();
            入力表2_2Read();
            入力表3_1Read();
            入力表3_2Read();
            入力表4_1Read();
            入力表4_2Read();
            入力表5_1Read();
            入力表5_2Read();
            入力表6_1Read();
            入力表6_2Read();
            入力表7_1Read();
            入力表7_2Read();
            入力表8_1Read();
            入力表8_2Read();
            入力表9_1Read();
            入力表9_2Read();
            入力表10_1Read();
            入力表10_2Read();
            // Runs last. It writes text boxes directly instead of arrays, indexed by the length of
            // 測定場所2.
            空気線図Read();

            // Restores the pointer before the window closes.
            Cursor.Current = Cursors.Default;

            // Every caller reads this.コードNo.Text after this line, so closing must not clear that
            // field.
            this.Close();
        }


        /// <summary>
        /// Reads the cover and summary row. コードNo is expected to be unique; if several rows match,
        /// the last one read wins.
        /// </summary>
        private void 表紙概評Read()
        {
            // One query keyed on this.コードNo.Text. If it matches nothing, no editor field is
            // changed here and each keeps the value it had before.
            try
            {
                fm001_メイン.fm001.表紙概評cn.Open();

                string myselect = "SELECT * FROM 表紙概評テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.表紙概評cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                // The reader is ended by the connection close in finally.
                dr = cmd.ExecuteReader();

                // Each field is copied as text through ToString, so a null column (DBNull) becomes
                // an empty string and dates arrive in whatever text form the provider returns.
                while (dr.Read())
                {
                    // Sets the editor's own code box. The copy path clears it again after the
                    // load.
                    fm001_メイン.fm001.コードNo.Text = dr["コードNo"].ToString();

                    //2013/07/08　報告書タブと概評タブの提出チェックボックスにチェック値
                    if (dr["提出"].ToString() == "True")
                    {
                        // ToString of a boolean column gives "True" or "False". Any other text,
                        // including the empty string from DBNull, takes the unlocked branch.
                        fm001_メイン.fm001.報告書_提出チェック.Checked = true;
                        fm001_メイン.fm001.編集ロック実施();          //提出有だから編集不可
                    }
                    else
                    {
                        fm001_メイン.fm001.報告書_提出チェック.Checked = false;
                        fm001_メイン.fm001.編集ロック解除();          //提出でないから編集可
                    }

                    fm001_メイン.fm001.dTP提出年月日.Text = dr["提出年月日"].ToString();
                    fm001_メイン.fm001.概評1_1.Text = dr["建築物名称"].ToString();
                    fm001_メイン.fm001.dTP測定年月日.Text = dr["測定年月日"].ToString();
                    fm001_メイン.fm001.概評_曜日.Text = dr["曜日"].ToString();
                    fm001_メイン.fm001.概評_天候.Text = dr["天候"].ToString();
                    fm001_メイン.fm001.概評1_2.Text = dr["測定者"].ToString();
                    //以上DataGirdViewで表示

                    fm001_メイン.fm001.報告書_測定年.Text = dr["報告書_測定年"].ToString();
                    fm001_メイン.fm001.報告書_測定月.Text = dr["報告書_測定月"].ToString();

                    fm001_メイン.fm001.表紙1_1.Text = dr["報告書_測定年月日"].ToString();      // 表紙四角囲み内に年月日　変更
                    fm001_メイン.fm001.表紙1_2.Text = dr["報告書_依頼者"].ToString();
                    fm001_メイン.fm001.表紙1_3.Text = dr["報告書_建築物名称"].ToString();
                    fm001_メイン.fm001.表紙1_4.Text = dr["報告書_所在地"].ToString();
                    fm001_メイン.fm001.表紙1_5.Text = dr["報告書_用途"].ToString();
                    fm001_メイン.fm001.表紙1_6.Text = dr["報告書_管理責任者"].ToString();  //2013/06/11追加

                    //概評タブ温度表記部
                    fm001_メイン.fm001.概評_温度最低値.Text = dr["概評_温度最低値"].ToString();
                    fm001_メイン.fm001.概評_温度最高値.Text = dr["概評_温度最高値"].ToString();
                    fm001_メイン.fm001.概評_温度不適箇所数.Text = dr["概評_温度不適箇所数"].ToString();
                    fm001_メイン.fm001.概評_温度測定箇所数.Text = dr["概評_温度測定箇所数"].ToString();
                    fm001_メイン.fm001.概評1_3.Text = dr["概評_温度測定結果概評"].ToString();
                    fm001_メイン.fm001.概評1_4.Text = dr["概評_温度備考"].ToString();

                    //概評タブ相対湿度表記部
                    fm001_メイン.fm001.概評_相対湿度最低値.Text = dr["概評_相対湿度最低値"].ToString();
                    fm001_メイン.fm001.概評_相対湿度最高値.Text = dr["概評_相対湿度最高値"].ToString();
                    fm001_メイン.fm001.概評_相対湿度不適箇所数.Text = dr["概評_相対湿度不適箇所数"].ToString();
                    fm001_メイン.fm001.概評_相対湿度測定箇所数.Text = dr["概評_相対湿度測定箇所数"].ToString();
                    fm001_メイン.fm001.概評1_5.Text = dr["概評_相対湿度測定結果概評"].ToString();
                    fm001_メイン.fm001.概評1_6.Text = dr["概評_相対湿度備考"].ToString();

                    //概評タブ気流表記部
                    fm001_メイン.fm001.概評_気流最低値.Text = dr["概評_気流最低値"].ToString();
                    fm001_メイン.fm001.概評_気流最高値.Text = dr["概評_気流最高値"].ToString();
                    fm001_メイン.fm001.概評_気流不適箇所数.Text = dr["概評_気流不適箇所数"].ToString();
                    fm001_メイン.fm001.概評_気流測定箇所数.Text = dr["概評_気流測定箇所数"].ToString();
                    fm001_メイン.fm001.概評1_7.Text = dr["概評_気流測定結果概評"].ToString();
                    fm001_メイン.fm001.概評1_8.Text = dr["概評_気流備考"].ToString();

                    //概評タブ二酸化炭素表記部
                    fm001_メイン.fm001.概評_二酸化炭素平均最低値.Text = dr["概評_二酸化炭素平均最低値"].ToString();
                    fm001_メイン.fm001.概評_二酸化炭素平均最高値.Text = dr["概評_二酸化炭素平均最高値"].ToString();
                    fm001_メイン.fm001.概評_二酸化炭素平均不適箇所数.Text = dr["概評_二酸化炭素平均不適箇所数"].ToString();
                    fm001_メイン.fm001.概評_二酸化炭素平均測定箇所数.Text = dr["概評_二酸化炭素平均測定箇所数"].ToString();
                    fm001_メイン.fm001.概評1_9.Text = dr["概評_二酸化炭素測定結果概評"].ToString();
                    fm001_メイン.fm001.概評1_10.Text = dr["概評_二酸化炭素備考"].ToString();

                    //概評タブ一酸化炭素表記部
                    fm001_メイン.fm001.概評_一酸化炭素平均最低値.Text = dr["概評_一酸化炭素平均最低値"].ToString();
                    fm001_メイン.fm001.概評_一酸化炭素平均最高値.Text = dr["概評_一酸化炭素平均最高値"].ToString();
                    fm001_メイン.fm001.概評_一酸化炭素平均不適箇所数.Text = dr["概評_一酸化炭素平均不適箇所数"].ToString();
                    fm001_メイン.fm001.概評_一酸化炭素平均測定箇所数.Text = dr["概評_一酸化炭素平均測定箇所数"].ToString();
                    fm001_メイン.fm001.概評1_11.Text = dr["概評_一酸化炭素測定結果概評"].ToString();
                    fm001_メイン.fm001.概評1_12.Text = dr["概評_一酸化炭素備考"].ToString();

                    //概評タブ浮遊粉塵量表記部
                    fm001_メイン.fm001.概評_浮遊粉塵量平均最低値.Text = dr["概評_浮遊粉塵量平均最低値"].ToString();
                    fm001_メイン.fm001.概評_浮遊粉塵量平均最高値.Text = dr["概評_浮遊粉塵量平均最高値"].ToString();
                    fm001_メイン.fm001.概評_浮遊粉塵量平均不適箇所数.Text = dr["概評_浮遊粉塵量平均不適箇所数"].ToString();
                    fm001_メイン.fm001.概評_浮遊粉塵量平均測定箇所数.Text = dr["概評_浮遊粉塵量平均測定箇所数"].ToString();
                    fm001_メイン.fm001.概評1_13.Text = dr["概評_浮遊粉塵量測定結果概評"].ToString();
                    fm001_メイン.fm001.概評1_14.Text = dr["概評_浮遊粉塵量備考"].ToString();

                    //概評タブ浮遊ホルムアルデヒド部
                    fm001_メイン.fm001.概評_ホルムアルデヒド最低値.Text  = dr["概評_ホルムアルデヒド最低値"].ToString();
                    fm001_メイン.fm001.概評_ホルムアルデヒド最高値.Text  = dr["概評_ホルムアルデヒド最高値"].ToString();
                    fm001_メイン.fm001.概評_ホルムアルデヒド不適箇所数.Text = dr["概評_ホルムアルデヒド不適箇所数"].ToString();
                    fm001_メイン.fm001.概評_ホルムアルデヒド測定箇所数.Text = dr["概評_ホルムアルデヒド測定箇所数"].ToString();
                    fm001_メイン.fm001.概評1_15.Text = dr["概評_ホルムアルデヒド測定結果概評"].ToString();
                    fm001_メイン.fm001.概評1_16.Text = dr["概評_ホルムアルデヒド備考"].ToString();

                    // The special-notes text, read between the formaldehyde block and the
                    // instrument list.
                    fm001_メイン.fm001.概評1_17.Text = dr["概評_特記事項"].ToString();

                    //概評タブ記述部
                    fm001_メイン.fm001.概評1_18.Text = dr["概評_測定機器_温度"].ToString();
                    fm001_メイン.fm001.概評1_19.Text = dr["概評_測定機器_相対湿度"].ToString();
                    fm001_メイン.fm001.概評1_20.Text = dr["概評_測定機器_気流"].ToString();
                    fm001_メイン.fm001.概評1_21.Text = dr["概評_測定機器_二酸化炭素"].ToString();
                    fm001_メイン.fm001.概評1_22.Text = dr["概評_測定機器_一酸化炭素"].ToString();
                    fm001_メイン.fm001.概評1_23.Text = dr["概評_測定機器_浮遊粉塵量"].ToString();
                    fm001_メイン.fm001.概評1_24.Text = dr["概評_測定機器_照度"].ToString();
                    fm001_メイン.fm001.概評1_25.Text = dr["概評_測定機器_ホルムアルデヒド"].ToString();
                    fm001_メイン.fm001.概評1_26.Text = dr["記述1"].ToString();

                    // A record saved before this column existed leaves it empty: the standard
                    // then stays as the setting gives it.
                    if (dr["ホルムアルデヒド基準値"].ToString() != "")
                        fm001_メイン.fm001.ホルムアルデヒド基準値 = Convert.ToDouble(dr["ホルムアルデヒド基準値"].ToString()); //2013/06/12追加

                    //概評タブ照度表記部
                    fm001_メイン.fm001.概評_照度最低値.Text  = dr["概評_照度最低値"].ToString();  //2013/07/16追加
                    // The illuminance and noise blocks keep the six-field order. If the
                    // formaldehyde standard above fails to convert, the exception skips these
                    // assignments and goes straight to the catch.
                    fm001_メイン.fm001.概評_照度最高値.Text  = dr["概評_照度最高値"].ToString();  //2013/07/16追加
                    fm001_メイン.fm001.概評_照度不適箇所数.Text = dr["概評_照度不適箇所数"].ToString();  //2013/07/16追加
                    fm001_メイン.fm001.概評_照度測定箇所数.Text = dr["概評_照度測定箇所数"].ToString();  //2013/07/16追加
                    fm001_メイン.fm001.概評1_27.Text = dr["概評_照度測定結果概評"].ToString();            //2013/07/16追加
                    fm001_メイン.fm001.概評1_28.Text = dr["概評_照度備考"].ToString();                 //2013/07/16追加

                    //概評タブ騒音表記部
                    fm001_メイン.fm001.概評_騒音最低値.Text  = dr["概評_騒音最低値"].ToString();  //2013/07/16追加
                    fm001_メイン.fm001.概評_騒音最高値.Text  = dr["概評_騒音最高値"].ToString();  //2013/07/16追加
                    fm001_メイン.fm001.概評_騒音不適箇所数.Text = dr["概評_騒音不適箇所数"].ToString();  //2013/07/16追加
                    fm001_メイン.fm001.概評_騒音測定箇所数.Text = dr["概評_騒音測定箇所数"].ToString();  //2013/07/16追加
                    fm001_メイン.fm001.概評1_29.Text = dr["概評_騒音測定結果概評"].ToString();            //2013/07/16追加
                    fm001_メイン.fm001.概評1_30.Text = dr["概評_騒音備考"].ToString();                 //2013/07/16追加
                }
            }
            catch (System.Exception)
            {
                // A failure part way leaves the earlier fields filled and the later ones
                // unchanged; the finally block still runs.
                MessageBox.Show("表紙概評のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The finally block also runs after a failed read or when no row matched.
                // ホルムアルデヒド基準値変更 then works with whatever value was last stored.
                fm001_メイン.fm001.表紙概評cn.Close();

                //2013/06/12追加　ホルムアルデヒド基準値変更サブ呼出し
                fm001_メイン.fm001.ホルムアルデヒド基準値変更();
            }
        }  //表紙概評Read()


        /// <summary>
        /// First half of input table 1: array index i maps to column i+1. For example, i = 0 reads
        /// 測定場所1 and i = 10 reads 測定場所11. The loop bound is the length of the average arrays, so it
        /// covers exactly the slots that have averages.
        /// </summary>
        private void 入力表1_1Read()
        {
            // Reads the whole 測定値テーブル row for the code and fills the main form's table-1 arrays in
            // place. A missing row leaves them untouched.
            try
            {
                // Each half has its own connection object. Opening one that is already open
                // throws, and this method then goes to its catch.
                fm001_メイン.fm001.入力表1_1cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表1_1cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Returns false when the row has no 編集 column value; the "False" text is then
                    // compared against "".
                    for (int i = 0; i < fm001_メイン.fm001.二酸化炭素平均1.Length; i++)
                    {

                        // The location is read before the 編集 branch, so every slot gets it,
                        // whichever form the time data is stored in.
                        fm001_メイン.fm001.測定場所1[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            // In the plain form, hour and minute each have their own column, and
                            // 騒音1 is left as it was.
                            fm001_メイン.fm001.時1[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分1[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時1と分1を、dr["分"]から騒音1を読み込む　2014/11/21追加
                        else
                        {
                            // In the combined form the 分 column holds the noise value, not
                            // minutes.
                            fm001_メイン.fm001.騒音1[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);          //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            // The combined 時 value is split into its first two and last two
                            // characters. For example, "1030" gives 時 "10" and 分 "30", and "9:05"
                            // gives "9:" and "05".
                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            // A value shorter than two characters leaves 時 and 分 at whatever the
                            // editor reset left in them.
                            if (tesuu1 >= 2)
                            {
                                // The two substrings overlap when the text is exactly two
                                // characters: "12" gives 時 "12" and 分 "12". Three characters such
                                // as "930" give "93" and "30".
                                fm001_メイン.fm001.時1[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);  //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分1[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);  //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }


                        // The five per-slot columns below are read the same way in both time
                        // forms.
                        fm001_メイン.fm001.在室人員1[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);

                        fm001_メイン.fm001.喫煙人員1[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);

                        fm001_メイン.fm001.乾球1[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);

                        fm001_メイン.fm001.湿球1[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);

                        fm001_メイン.fm001.相対湿度1[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);


                    }


                    // The second loop has the same bounds as the first and also fills the three
                    // average arrays, which exist only for the first-half slots.
                    for (int j = 0; j < fm001_メイン.fm001.二酸化炭素平均1.Length; j++)
                    {
                        // 気流 and the measured values are read in this second loop. Both loops
                        // cover the same indices, so the split into two loops does not change the
                        // result.
                        fm001_メイン.fm001.気流1[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値1[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値1[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値1[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド1[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度1[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考1[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                        // The averages are read only in the first half. The second-half method has
                        // no average lines.
                        fm001_メイン.fm001.二酸化炭素平均1[j] = Convert.ToString(dr["二酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素平均1[j] = Convert.ToString(dr["一酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量平均1[j] = Convert.ToString(dr["浮遊粉塵量平均" + (1 + j).ToString()]);
                    }

                }
            }
            catch (System.Exception)
            {
                // A failure at any slot stops both loops. Slots before the failing column are
                // already updated, and the rest keep their old values.
                MessageBox.Show("入力表1_1のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closing the connection also ends the reader left in dr.
                fm001_メイン.fm001.入力表1_1cn.Close();
            }
        }


        /// <summary>
        /// Second half of input table 1: indices 12 up to the length of 備考1, which read columns 13
        /// onward. Index 11 (column 12) is read by neither half. Averages are not read here.
        /// </summary>
        private void 入力表1_2Read()
        {
            // The bound comes from 備考1 rather than an average array, so this half runs to the full
            // slot count.
            try
            {
                fm001_メイン.fm001.入力表1_2cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表1_2cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Starts at 12, so this method never overwrites the slots filled by
                    // 入力表1_1Read.
                    for (int i = 12; i < fm001_メイン.fm001.備考1.Length; i++)
                    {
                        // The column number is index+1, as in the first half: i = 12 reads 測定場所13.
                        fm001_メイン.fm001.測定場所1[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時1[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);     //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分1[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);     //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時1と分1を、dr["分"]から騒音1を読み込む　2014/11/21追加
                        else
                        {
                            // The same combined-form rule as the first half: the 分 column supplies
                            // the noise value, and the 時 column is split into hour and minute.
                            fm001_メイン.fm001.騒音1[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);            //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                fm001_メイン.fm001.時1[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);      //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分1[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);  //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }


                        fm001_メイン.fm001.在室人員1[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員1[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球1[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球1[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度1[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Starts at the same index as the loop above. The average arrays are not
                    // touched in the second half.
                    for (int j = 12; j < fm001_メイン.fm001.備考1.Length; j++)
                    {
                        fm001_メイン.fm001.気流1[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値1[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値1[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値1[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド1[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度1[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考1[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表1_2のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally after success or failure, and the reader in dr ends with it.
                fm001_メイン.fm001.入力表1_2cn.Close();
            }
        }


        /// <summary>
        /// Same layout as input table 1, for table 2 and its own connection: first-half indices
        /// from 0, mapped to columns index+1.
        /// </summary>
        private void 入力表2_1Read()
        {
            // Runs between table 1 and table 3 in データ読込. Its failure message names 入力表2_1, so each
            // half can be told apart.
            try
            {
                // Table 2 reads into the arrays ending in 2, such as 測定場所2 and 時2, through
                // 入力表2_1cn.
                fm001_メイン.fm001.入力表2_1cn.Open();

                // The SQL is the same in every half. Which rows come back depends on the
                // connection it runs on.
                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表2_1cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // The upper bound is 二酸化炭素平均2.Length, so this half reads only the slots that
                    // have an average entry.
                    for (int i = 0; i < fm001_メイン.fm001.二酸化炭素平均2.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所2[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時2[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);       //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分2[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);       //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時2と分2を、dr["分"]から騒音2を読み込む　2014/11/21追加
                        else
                        {
                            // In the combined form, 分 column i+1 holds the noise value for slot i;
                            // for example, column 分3 feeds 騒音2[2].
                            fm001_メイン.fm001.騒音2[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);            //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                // A stored "0915" gives 時2 "09", and the last two characters give
                                // 分2 "15".
                                fm001_メイン.fm001.時2[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);  //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分2[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);  //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }

                        fm001_メイン.fm001.在室人員2[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員2[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球2[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球2[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度2[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Here 照度 is assigned before ホルムアルデヒド, unlike table 1. The assignments are
                    // independent, so the order has no effect.
                    for (int j = 0; j < fm001_メイン.fm001.二酸化炭素平均2.Length; j++)
                    {
                        fm001_メイン.fm001.気流2[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値2[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値2[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値2[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度2[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド2[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考2[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                        // The averages come from columns 二酸化炭素平均1 onward, one for each first-half
                        // slot.
                        fm001_メイン.fm001.二酸化炭素平均2[j] = Convert.ToString(dr["二酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素平均2[j] = Convert.ToString(dr["一酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量平均2[j] = Convert.ToString(dr["浮遊粉塵量平均" + (1 + j).ToString()]);
                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表2_1のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally after success or failure; the reader in dr ends with it.
                fm001_メイン.fm001.入力表2_1cn.Close();
            }
        }


        /// <summary>
        /// Second half of table 2: indices 12 and above, read from the same 測定値テーブル row.
        /// </summary>
        private void 入力表2_2Read()
        {
            // Uses the same row and the same 編集 rule as 入力表2_1Read, but covers only the slots from
            // index 12.
            try
            {
                // Uses its own connection, 入力表2_2cn, separate from the first half's.
                fm001_メイン.fm001.入力表2_2cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表2_2cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Runs from index 12 up to 備考2.Length. With 24 slots, for example, it reads
                    // columns 13 to 24.
                    for (int i = 12; i < fm001_メイン.fm001.備考2.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所2[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時2[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);        //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分2[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);        //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時2と分2を、dr["分"]から騒音2を読み込む　2014/11/21追加
                        else
                        {
                            fm001_メイン.fm001.騒音2[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);                           //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            // The length is measured on the text form of the value. DBNull gives
                            // an empty string of length 0, so the split is skipped.
                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                fm001_メイン.fm001.時2[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分2[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }

                        fm001_メイン.fm001.在室人員2[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員2[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球2[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球2[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度2[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    for (int j = 12; j < fm001_メイン.fm001.備考2.Length; j++)
                    {
                        fm001_メイン.fm001.気流2[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値2[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値2[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値2[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度2[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド2[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考2[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                    }

                }
            }
            catch (System.Exception)
            {
                // The message names the half, so a failure points to 入力表2_2cn or the row it reads.
                MessageBox.Show("入力表2_2のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                fm001_メイン.fm001.入力表2_2cn.Close();
            }
        }

        /// <summary>
        /// Table 3, first half. The column mapping and the 編集 split rule are the same as in
        /// 入力表1_1Read.
        /// </summary>
        private void 入力表3_1Read()
        {
            // Fills the table-3 arrays from index 0. The column mapping and the 編集 split rule are
            // the same as in 入力表1_1Read.
            try
            {
                // Table 3 reads into the arrays ending in 3, through 入力表3_1cn.
                fm001_メイン.fm001.入力表3_1cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表3_1cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // i starts at 0, so i = 0 reads column 測定場所1 into 測定場所3[0].
                    for (int i = 0; i < fm001_メイン.fm001.二酸化炭素平均3.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所3[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            // Reached only when 編集 reads exactly "False". A null 編集 gives an empty
                            // string and takes the combined branch below.
                            fm001_メイン.fm001.時3[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);       //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分3[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);       //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時3と分3を、dr["分"]から騒音3を読み込む　2014/11/21追加
                        else
                        {
                            fm001_メイン.fm001.騒音3[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);            //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            // A one-character value such as "9" is shorter than 2, so 時3 and 分3
                            // keep their previous contents for that slot.
                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                fm001_メイン.fm001.時3[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分3[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);    //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。 
                            }

                        }

                        fm001_メイン.fm001.在室人員3[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員3[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球3[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球3[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度3[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Ten columns are read per slot in this loop: seven measured values and
                    // remarks, then the three averages.
                    for (int j = 0; j < fm001_メイン.fm001.二酸化炭素平均3.Length; j++)
                    {
                        fm001_メイン.fm001.気流3[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値3[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値3[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値3[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度3[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド3[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考3[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素平均3[j] = Convert.ToString(dr["二酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素平均3[j] = Convert.ToString(dr["一酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量平均3[j] = Convert.ToString(dr["浮遊粉塵量平均" + (1 + j).ToString()]);
                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表3_1のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally, whatever happened in the loops.
                fm001_メイン.fm001.入力表3_1cn.Close();
            }
        }


        /// <summary>
        /// Table 3, second half, from index 12.
        /// </summary>
        private void 入力表3_2Read()
        {
            // The second half of table 3 reads the same row again and writes only indices 12 and
            // above.
            try
            {
                // Uses 入力表3_2cn, opened and closed within this method.
                fm001_メイン.fm001.入力表3_2cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表3_2cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Starts at 12, so index 11 (column 12) is filled by neither half of table 3.
                    for (int i = 12; i < fm001_メイン.fm001.備考3.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所3[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時3[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);          //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分3[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);          //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時3と分3を、dr["分"]から騒音3を読み込む　2014/11/21追加
                        else
                        {
                            fm001_メイン.fm001.騒音3[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);          //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                // The hour always comes from the first two characters, even for
                                // longer text: "10:30" gives "10" and "30".
                                fm001_メイン.fm001.時3[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分3[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }



                        fm001_メイン.fm001.在室人員3[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員3[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球3[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球3[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度3[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Seven columns per slot here; the average columns are not read in this half.
                    for (int j = 12; j < fm001_メイン.fm001.備考3.Length; j++)
                    {
                        fm001_メイン.fm001.気流3[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値3[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値3[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値3[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度3[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド3[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考3[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表3_2のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The reader ends with this close; nothing else holds it.
                fm001_メイン.fm001.入力表3_2cn.Close();
            }
        }


        /// <summary>
        /// Table 4, first half.
        /// </summary>
        private void 入力表4_1Read()
        {
            // Fills table 4 from index 0 in the same layout as table 1, reading the whole row for
            // the code.
            try
            {
                // Table 4, first half, on 入力表4_1cn.
                fm001_メイン.fm001.入力表4_1cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表4_1cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // 二酸化炭素平均4.Length sets the first-half slot count for table 4, independently of
                    // the other tables.
                    for (int i = 0; i < fm001_メイン.fm001.二酸化炭素平均4.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所4[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時4[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分4[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時4と分4を、dr["分"]から騒音4を読み込む　2014/11/21追加
                        else
                        {
                            // Noise for table 4 also comes from the 分 columns when the row is in
                            // the combined form.
                            fm001_メイン.fm001.騒音4[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);            //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                fm001_メイン.fm001.時4[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);  //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分4[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }

                        fm001_メイン.fm001.在室人員4[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員4[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球4[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球4[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度4[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Ten columns per slot, including the three averages that only the first half
                    // reads.
                    for (int j = 0; j < fm001_メイン.fm001.二酸化炭素平均4.Length; j++)
                    {
                        fm001_メイン.fm001.気流4[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値4[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値4[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値4[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度4[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド4[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考4[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素平均4[j] = Convert.ToString(dr["二酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素平均4[j] = Convert.ToString(dr["一酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量平均4[j] = Convert.ToString(dr["浮遊粉塵量平均" + (1 + j).ToString()]);
                    }

                }
            }
            catch (System.Exception)
            {
                // After this message the load goes on with 入力表4_2Read. Table 4 may then be only
                // half filled.
                MessageBox.Show("入力表4_1のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                fm001_メイン.fm001.入力表4_1cn.Close();
            }
        }

        /// <summary>
        /// Table 4, second half, from index 12.
        /// </summary>
        private void 入力表4_2Read()
        {
            // Reads the same row as 入力表4_1Read and fills only the slots from index 12.
            try
            {
                // Uses the second-half connection for table 4, 入力表4_2cn.
                fm001_メイン.fm001.入力表4_2cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表4_2cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // If the row lacks a column such as 測定場所25 that the loop asks for, the reader
                    // throws by name and the catch reports this half.
                    for (int i = 12; i < fm001_メイン.fm001.備考4.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所4[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時4[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);          //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分4[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);          //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時4と分4を、dr["分"]から騒音4を読み込む　2014/11/21追加
                        else
                        {
                            fm001_メイン.fm001.騒音4[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                // The first two characters become the hour. For "1405", 時4 gets
                                // "14" and 分4 gets "05".
                                fm001_メイン.fm001.時4[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分4[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }



                        fm001_メイン.fm001.在室人員4[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員4[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球4[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球4[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度4[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Same indices as the loop above, so both loops stop at 備考4.Length.
                    for (int j = 12; j < fm001_メイン.fm001.備考4.Length; j++)
                    {
                        fm001_メイン.fm001.気流4[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値4[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値4[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値4[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度4[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド4[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考4[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表4_2のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally, so the next half opens its own connection from a closed
                // state.
                fm001_メイン.fm001.入力表4_2cn.Close();
            }
        }

        /// <summary>
        /// Table 5, first half.
        /// </summary>
        private void 入力表5_1Read()
        {
            // Fills table 5 from index 0 in the same layout as table 1.
            try
            {
                // Table 5, first half, on 入力表5_1cn.
                fm001_メイン.fm001.入力表5_1cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表5_1cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Each pass over a row rewrites all first-half slots. Should more than one row
                    // match the code, the last row read wins.
                    for (int i = 0; i < fm001_メイン.fm001.二酸化炭素平均5.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所5[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時5[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分5[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時5と分5を、dr["分"]から騒音5を読み込む　2014/11/21追加
                        else
                        {
                            // 騒音5 is written only in the combined form. In the plain form it keeps
                            // its earlier value.
                            fm001_メイン.fm001.騒音5[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);            //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                // The hour and the minute both come from the same 時 column.
                                fm001_メイン.fm001.時5[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);        //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分5[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);        //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }

                        fm001_メイン.fm001.在室人員5[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員5[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球5[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球5[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度5[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Ten columns per slot, averages included.
                    for (int j = 0; j < fm001_メイン.fm001.二酸化炭素平均5.Length; j++)
                    {
                        fm001_メイン.fm001.気流5[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値5[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値5[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値5[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度5[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド5[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考5[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素平均5[j] = Convert.ToString(dr["二酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素平均5[j] = Convert.ToString(dr["一酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量平均5[j] = Convert.ToString(dr["浮遊粉塵量平均" + (1 + j).ToString()]);
                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表5_1のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally; the reader in dr ends with it.
                fm001_メイン.fm001.入力表5_1cn.Close();
            }
        }


        /// <summary>
        /// Table 5, second half, from index 12.
        /// </summary>
        private void 入力表5_2Read()
        {
            // The second half of table 5, from index 12.
            try
            {
                // Uses 入力表5_2cn for the second half.
                fm001_メイン.fm001.入力表5_2cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表5_2cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Bounded by 備考5.Length, the same array the second loop fills last.
                    for (int i = 12; i < fm001_メイン.fm001.備考5.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所5[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時5[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分5[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時5と分5を、dr["分"]から騒音5を読み込む　2014/11/21追加
                        else
                        {
                            // Takes the noise value from 分 column i+1; for example, i = 12 reads
                            // 分13 into 騒音5[12].
                            fm001_メイン.fm001.騒音5[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                fm001_メイン.fm001.時5[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分5[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);    //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }



                        fm001_メイン.fm001.在室人員5[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員5[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球5[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球5[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度5[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Seven columns per slot; no averages here.
                    for (int j = 12; j < fm001_メイン.fm001.備考5.Length; j++)
                    {
                        fm001_メイン.fm001.気流5[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値5[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値5[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値5[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度5[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド5[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考5[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表5_2のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally after success or failure.
                fm001_メイン.fm001.入力表5_2cn.Close();
            }
        }


        /// <summary>
        /// Table 6, first half.
        /// </summary>
        private void 入力表6_1Read()
        {
            // Fills table 6 from index 0 in the same layout as table 1.
            try
            {
                // Table 6, first half, on 入力表6_1cn.
                fm001_メイン.fm001.入力表6_1cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表6_1cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // The slot count comes from 二酸化炭素平均6, the average array this half also fills.
                    for (int i = 0; i < fm001_メイン.fm001.二酸化炭素平均6.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所6[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時6[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);        //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分6[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);        //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時6と分6を、dr["分"]から騒音6を読み込む　2014/11/21追加
                        else
                        {
                            // In the combined form, the value stored under 分 is a noise reading,
                            // not minutes.
                            fm001_メイン.fm001.騒音6[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);            //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                fm001_メイン.fm001.時6[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分6[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }


                        fm001_メイン.fm001.在室人員6[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員6[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球6[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球6[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度6[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Ten columns per slot; the three averages close the loop body.
                    for (int j = 0; j < fm001_メイン.fm001.二酸化炭素平均6.Length; j++)
                    {
                        fm001_メイン.fm001.気流6[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値6[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値6[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値6[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度6[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド6[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考6[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素平均6[j] = Convert.ToString(dr["二酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素平均6[j] = Convert.ToString(dr["一酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量平均6[j] = Convert.ToString(dr["浮遊粉塵量平均" + (1 + j).ToString()]);
                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表6_1のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The reader in dr ends with this close.
                fm001_メイン.fm001.入力表6_1cn.Close();
            }
        }


        /// <summary>
        /// Table 6, second half, from index 12.
        /// </summary>
        private void 入力表6_2Read()
        {
            // The second half of table 6, from index 12.
            try
            {
                // Uses 入力表6_2cn for the second half.
                fm001_メイン.fm001.入力表6_2cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表6_2cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // i = 12 maps to column 13, and the last index read is 備考6.Length − 1.
                    for (int i = 12; i < fm001_メイン.fm001.備考6.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所6[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時6[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分6[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時6と分6を、dr["分"]から騒音6を読み込む　2014/11/21追加
                        else
                        {
                            fm001_メイン.fm001.騒音6[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);            //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                // Needs at least two characters. "07" gives 時6 "07" and also 分6
                                // "07".
                                fm001_メイン.fm001.時6[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分6[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);  //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }


                        }


                        fm001_メイン.fm001.在室人員6[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員6[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球6[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球6[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度6[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // The averages are not touched in this half.
                    for (int j = 12; j < fm001_メイン.fm001.備考6.Length; j++)
                    {
                        fm001_メイン.fm001.気流6[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値6[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値6[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値6[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度6[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド6[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考6[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表6_2のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally after success or failure.
                fm001_メイン.fm001.入力表6_2cn.Close();
            }
        }


        /// <summary>
        /// Table 7, first half.
        /// </summary>
        private void 入力表7_1Read()
        {
            // Fills table 7 from index 0 in the same layout as table 1.
            try
            {
                // Table 7, first half, on 入力表7_1cn.
                fm001_メイン.fm001.入力表7_1cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表7_1cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Bounded by 二酸化炭素平均7.Length.
                    for (int i = 0; i < fm001_メイン.fm001.二酸化炭素平均7.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所7[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);


                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時7[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);     //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分7[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);     //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時7と分7を、dr["分"]から騒音7を読み込む　2014/11/21追加
                        else
                        {
                            // Noise for table 7 comes from the 分 column when 編集 is not "False".
                            fm001_メイン.fm001.騒音7[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);          //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                fm001_メイン.fm001.時7[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);  //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分7[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);  //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }
                        fm001_メイン.fm001.在室人員7[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員7[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球7[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球7[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度7[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Ten columns per slot, averages included.
                    for (int j = 0; j < fm001_メイン.fm001.二酸化炭素平均7.Length; j++)
                    {
                        fm001_メイン.fm001.気流7[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値7[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値7[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値7[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度7[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド7[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考7[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素平均7[j] = Convert.ToString(dr["二酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素平均7[j] = Convert.ToString(dr["一酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量平均7[j] = Convert.ToString(dr["浮遊粉塵量平均" + (1 + j).ToString()]);
                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表7_1のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally; the reader ends with it.
                fm001_メイン.fm001.入力表7_1cn.Close();
            }
        }


        /// <summary>
        /// Table 7, second half, from index 12.
        /// </summary>
        private void 入力表7_2Read()
        {
            // The second half of table 7, from index 12.
            try
            {
                // Uses 入力表7_2cn for the second half.
                fm001_メイン.fm001.入力表7_2cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表7_2cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Starts at 12 and writes the same array slots the second loop then extends.
                    for (int i = 12; i < fm001_メイン.fm001.備考7.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所7[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時7[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);     //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分7[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);     //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時7と分7を、dr["分"]から騒音7を読み込む　2014/11/21追加
                        else
                        {
                            // Same noise rule as the first half, now for slots 12 and above.
                            fm001_メイン.fm001.騒音7[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);       //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                fm001_メイン.fm001.時7[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);     //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分7[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);    //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }


                        fm001_メイン.fm001.在室人員7[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員7[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球7[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球7[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度7[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Seven columns per slot; no averages.
                    for (int j = 12; j < fm001_メイン.fm001.備考7.Length; j++)
                    {
                        fm001_メイン.fm001.気流7[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値7[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値7[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値7[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度7[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド7[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考7[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表7_2のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                fm001_メイン.fm001.入力表7_2cn.Close();
            }
        }


        /// <summary>
        /// Table 8, first half.
        /// </summary>
        private void 入力表8_1Read()
        {
            // Fills table 8 from index 0 in the same layout as table 1.
            try
            {
                // Table 8, first half, on 入力表8_1cn.
                fm001_メイン.fm001.入力表8_1cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表8_1cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Bounded by 二酸化炭素平均8.Length, the length of the table-8 average array.
                    for (int i = 0; i < fm001_メイン.fm001.二酸化炭素平均8.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所8[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時8[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);          //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分8[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);          //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時8と分8を、dr["分"]から騒音8を読み込む　2014/11/21追加
                        else
                        {
                            // 騒音8 is filled only from combined-form rows.
                            fm001_メイン.fm001.騒音8[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);          //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                fm001_メイン.fm001.時8[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分8[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }

                        fm001_メイン.fm001.在室人員8[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員8[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球8[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球8[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度8[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Ten columns per slot, averages included.
                    for (int j = 0; j < fm001_メイン.fm001.二酸化炭素平均8.Length; j++)
                    {
                        fm001_メイン.fm001.気流8[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値8[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値8[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値8[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度8[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド8[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考8[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素平均8[j] = Convert.ToString(dr["二酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素平均8[j] = Convert.ToString(dr["一酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量平均8[j] = Convert.ToString(dr["浮遊粉塵量平均" + (1 + j).ToString()]);
                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表8_1のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally after success or failure.
                fm001_メイン.fm001.入力表8_1cn.Close();
            }
        }


        /// <summary>
        /// Table 8, second half, from index 12.
        /// </summary>
        private void 入力表8_2Read()
        {
            // The second half of table 8, from index 12.
            try
            {
                // Uses 入力表8_2cn for the second half.
                fm001_メイン.fm001.入力表8_2cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表8_2cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Bounded by 備考8.Length; index 11 is again left to neither half.
                    for (int i = 12; i < fm001_メイン.fm001.備考8.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所8[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時8[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);           //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分8[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);           //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時8と分8を、dr["分"]から騒音8を読み込む　2014/11/21追加
                        else
                        {
                            fm001_メイン.fm001.騒音8[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);           //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                // The last two characters give the minute. For "2359", 分8 gets
                                // "59".
                                fm001_メイン.fm001.時8[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分8[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }

                        }


                        fm001_メイン.fm001.在室人員8[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員8[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球8[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球8[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度8[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Seven columns per slot; no averages.
                    for (int j = 12; j < fm001_メイン.fm001.備考8.Length; j++)
                    {
                        fm001_メイン.fm001.気流8[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値8[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値8[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値8[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度8[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド8[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考8[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表8_2のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                fm001_メイン.fm001.入力表8_2cn.Close();
            }
        }

        /// <summary>
        /// Table 9, first half.
        /// </summary>
        private void 入力表9_1Read()
        {
            // Fills table 9 from index 0 in the same layout as table 1.
            try
            {
                // Table 9, first half, on 入力表9_1cn.
                fm001_メイン.fm001.入力表9_1cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表9_1cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Bounded by 二酸化炭素平均9.Length.
                    for (int i = 0; i < fm001_メイン.fm001.二酸化炭素平均9.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所9[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時9[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);       //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分9[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);       //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時9と分9を、dr["分"]から騒音9を読み込む　2014/11/21追加
                        else
                        {
                            // Noise for table 9 comes from 分 in the combined form.
                            fm001_メイン.fm001.騒音9[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);            //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                fm001_メイン.fm001.時9[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分9[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }


                        }


                        fm001_メイン.fm001.在室人員9[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員9[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球9[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球9[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度9[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Ten columns per slot, averages included.
                    for (int j = 0; j < fm001_メイン.fm001.二酸化炭素平均9.Length; j++)
                    {
                        fm001_メイン.fm001.気流9[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値9[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値9[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値9[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度9[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド9[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考9[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素平均9[j] = Convert.ToString(dr["二酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素平均9[j] = Convert.ToString(dr["一酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量平均9[j] = Convert.ToString(dr["浮遊粉塵量平均" + (1 + j).ToString()]);
                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表9_1のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally; the reader ends with it.
                fm001_メイン.fm001.入力表9_1cn.Close();
            }
        }

        /// <summary>
        /// Table 9, second half, from index 12.
        /// </summary>
        private void 入力表9_2Read()
        {
            // The second half of table 9, from index 12.
            try
            {
                // Uses 入力表9_2cn for the second half.
                fm001_メイン.fm001.入力表9_2cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表9_2cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Starts at 12, so this method never overwrites the slots filled by
                    // 入力表9_1Read.
                    for (int i = 12; i < fm001_メイン.fm001.備考9.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所9[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時9[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分9[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時9と分9を、dr["分"]から騒音9を読み込む　2014/11/21追加
                        else
                        {
                            fm001_メイン.fm001.騒音9[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            // Measured on the text form, so a null time skips the split.
                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                fm001_メイン.fm001.時9[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);   //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分9[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);    //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。 
                            }

                        }



                        fm001_メイン.fm001.在室人員9[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員9[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球9[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球9[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度9[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Seven columns per slot; no averages.
                    for (int j = 12; j < fm001_メイン.fm001.備考9.Length; j++)
                    {
                        fm001_メイン.fm001.気流9[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値9[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値9[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値9[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度9[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド9[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考9[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表9_2のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                fm001_メイン.fm001.入力表9_2cn.Close();
            }
        }

        /// <summary>
        /// Table 10, first half.
        /// </summary>
        private void 入力表10_1Read()
        {
            // The last first-half reader for the tables. It fills table 10 from index 0.
            try
            {
                // Table 10, first half, on 入力表10_1cn.
                fm001_メイン.fm001.入力表10_1cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表10_1cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Bounded by 二酸化炭素平均10.Length.
                    for (int i = 0; i < fm001_メイン.fm001.二酸化炭素平均10.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所10[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時10[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);       //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分10[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);       //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時10と分10を、dr["分"]から騒音10を読み込む　2014/11/21追加
                        else
                        {
                            // In the combined form, 騒音10 takes the 分 value for each slot.
                            fm001_メイン.fm001.騒音10[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);        //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                fm001_メイン.fm001.時10[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);    //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分10[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);      //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }


                        }


                        fm001_メイン.fm001.在室人員10[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員10[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球10[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球10[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度10[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Ten columns per slot, averages included.
                    for (int j = 0; j < fm001_メイン.fm001.二酸化炭素平均10.Length; j++)
                    {
                        fm001_メイン.fm001.気流10[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値10[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値10[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値10[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度10[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド10[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考10[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素平均10[j] = Convert.ToString(dr["二酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素平均10[j] = Convert.ToString(dr["一酸化炭素平均" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量平均10[j] = Convert.ToString(dr["浮遊粉塵量平均" + (1 + j).ToString()]);
                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表10_1のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally after success or failure.
                fm001_メイン.fm001.入力表10_1cn.Close();
            }
        }


        /// <summary>
        /// Table 10, second half, from index 12.
        /// </summary>
        private void 入力表10_2Read()
        {
            // The last of the twenty halves. It fills table 10 from index 12.
            try
            {
                // Uses 入力表10_2cn for the second half.
                fm001_メイン.fm001.入力表10_2cn.Open();

                string myselect = "SELECT * FROM 測定値テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.入力表10_2cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Bounded by 備考10.Length.
                    for (int i = 12; i < fm001_メイン.fm001.備考10.Length; i++)
                    {
                        fm001_メイン.fm001.測定場所10[i] = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        //2014/11/21追加　編集ボタンが押されたかのチェック　
                        if (Convert.ToString(dr["編集"]) == "False")
                        {
                            fm001_メイン.fm001.時10[i] = Convert.ToString(dr["時" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            fm001_メイン.fm001.分10[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                        }
                        //編集ボタンが押された時は、dr["時"]から時10と分10を、dr["分"]から騒音10を読み込む　2014/11/21追加
                        else
                        {
                            fm001_メイン.fm001.騒音10[i] = Convert.ToString(dr["分" + (1 + i).ToString()]);         //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。

                            int tesuu1 = Convert.ToString(dr["時" + (1 + i).ToString()]).Length;          //時データの文字数 
                            if (tesuu1 >= 2)
                            {
                                // For "0800", 時10 gets "08" and 分10 gets "00".
                                fm001_メイン.fm001.時10[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(0, 2);    //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                                fm001_メイン.fm001.分10[i] = Convert.ToString(dr["時" + (1 + i).ToString()]).Substring(tesuu1 - 2, 2);     //配列(0,1…10)と列番号(1,2…11)の辻つまりを合わす。
                            }


                        }


                        fm001_メイン.fm001.在室人員10[i] = Convert.ToString(dr["在室人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.喫煙人員10[i] = Convert.ToString(dr["喫煙人員" + (1 + i).ToString()]);
                        fm001_メイン.fm001.乾球10[i] = Convert.ToString(dr["乾球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.湿球10[i] = Convert.ToString(dr["湿球" + (1 + i).ToString()]);
                        fm001_メイン.fm001.相対湿度10[i] = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                    }

                    // Seven columns per slot; no averages.
                    for (int j = 12; j < fm001_メイン.fm001.備考10.Length; j++)
                    {
                        fm001_メイン.fm001.気流10[j] = Convert.ToString(dr["気流" + (1 + j).ToString()]);

                        fm001_メイン.fm001.二酸化炭素測定値10[j] = Convert.ToString(dr["二酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.一酸化炭素測定値10[j] = Convert.ToString(dr["一酸化炭素測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.浮遊粉塵量測定値10[j] = Convert.ToString(dr["浮遊粉塵量測定値" + (1 + j).ToString()]);
                        fm001_メイン.fm001.照度10[j] = Convert.ToString(dr["照度" + (1 + j).ToString()]);
                        fm001_メイン.fm001.ホルムアルデヒド10[j] = Convert.ToString(dr["ホルムアルデヒド" + (1 + j).ToString()]);
                        fm001_メイン.fm001.備考10[j] = Convert.ToString(dr["備考" + (1 + j).ToString()]);

                    }

                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("入力表10_2のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally. 空気線図Read runs next on its own connection.
                fm001_メイン.fm001.入力表10_2cn.Close();
            }
        }

        /// <summary>
        /// Psychrometric chart data. Unlike the input tables, the values are written straight into
        /// the *_Array text boxes. The loop length comes from 測定場所2, so every _Array must be at
        /// least that long.
        /// </summary>
        private void 空気線図Read()
        {
            // Reads 空気線図テーブル by code and writes the text boxes directly, so no array transfer is
            // needed afterwards.
            try
            {
                fm001_メイン.fm001.空気線図cn.Open();

                string myselect = "SELECT * FROM 空気線図テーブル WHERE ";
                myselect += " コードNo = ?";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.空気線図cn);
                cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    //TextBox名前配列の各項目を読込む　2014/11/21
                    for (int i = 0; i < fm001_メイン.fm001.測定場所2.Length; i++)
                    {
                        // Column names again use index+1: i = 0 reads 測定場所1, 乾球1, 湿球1, 相対湿度1 and
                        // 風量1.
                        fm001_メイン.fm001.測定場所2_Array[i].Text = Convert.ToString(dr["測定場所" + (1 + i).ToString()]);

                        fm001_メイン.fm001.乾球2_Array[i].Text = Convert.ToString(dr["乾球" + (1 + i).ToString()]);

                        fm001_メイン.fm001.湿球2_Array[i].Text = Convert.ToString(dr["湿球" + (1 + i).ToString()]);

                        fm001_メイン.fm001.相対湿度2_Array[i].Text = Convert.ToString(dr["相対湿度" + (1 + i).ToString()]);

                        // 風量 is read only here; none of the measurement-table readers read such a
                        // column.
                        fm001_メイン.fm001.風量1_Array[i].Text = Convert.ToString(dr["風量" + (1 + i).ToString()]);
                    }
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show("空気線図のデータ読出処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed in finally; this is the last connection opened by データ読込.
                fm001_メイン.fm001.空気線図cn.Close();
            }
        }

        //========================================================================
        //以上データ読み込み



        //DataGridViewを表示する処理
        private void データグリッドビュー表示()
        {
            // There is no finally here, because the adapter opens and closes 表紙概評cn itself during
            // Fill.
            try
            {
                // The DataSet is cleared and refilled in place so the existing table object is
                // reused. A search later refills the same table, which the new view below is built
                // on.
                ds.Clear();

                // Selects every column. The grid hides columns by position below, so those index
                // loops depend on the table's column order.
                da = new OleDbDataAdapter("SELECT * FROM 表紙概評テーブル", fm001_メイン.fm001.表紙概評cn);
                // Fill opens the connection if it is closed, and closes it again afterwards.
                da.Fill(ds, "表紙概評テーブル");
                // The view is created again here. The search handler then reuses it without
                // creating it again.
                dv = new DataView(ds.Tables["表紙概評テーブル"], null, null, DataViewRowState.CurrentRows);
                // The view refuses new rows.
                dv.AllowNew = false;
                // The view also refuses edits, so the grid works only as a picker.
                dv.AllowEdit = false;
                // Newest codes first, assuming the codes sort in creation order. This also makes
                // row 0 the highest code.
                dv.Sort = "コードNo DESC";    //コードNo順に表示　2014/12/03
                // Counted after sorting. Sorting changes only the order the navigation buttons
                // walk, not the count.
                全行数 = dv.Count;

                // Binding the view generates the columns that the width and visibility settings
                // below refer to by name and position.
                dataGridView1.DataSource = dv;



                //初めの2列を非表示
                for (int i = 0; i < 2; i++)
                {
                    // Hides positions 0 and 1. Together with 3 to 10 and 18 to 79 below, this
                    // leaves positions 2 and 11 to 17 visible: eight columns, the same number as
                    // the columns given widths by name.
                    dataGridView1.Columns[i].Visible = false;
                }
                dataGridView1.Columns["コードNo"].Width = 96;

                //4列目から11列目を非表示
                for (int i = 3; i < 11; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }
                dataGridView1.Columns["提出"].Width = 40;
                dataGridView1.Columns["提出年月日"].Width = 106;
                //以下建築物名称から測定者までの5項目
                dataGridView1.Columns["建築物名称"].Width = 238;
                dataGridView1.Columns["測定年月日"].Width = 106;
                dataGridView1.Columns["曜日"].Width = 52;
                dataGridView1.Columns["天候"].Width = 156;
                dataGridView1.Columns["測定者"].Width = 218;

                //以外を非表示
                for (int i = 18; i < 80; i++)
                {
                    // Positions up to 79 must exist. A table with fewer than 80 columns throws
                    // here, and the catch reports a load error after the view is already bound.
                    dataGridView1.Columns[i].Visible = false;
                }

                //デザイン関係
                //============================================
                //カラムヘッダーのセルの配置を中央寄せ
                dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //1行おきに背景色を付ける
                dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;

            }

            catch (System.Exception)
            {
                MessageBox.Show("データ読込処理でエラーが発生しました。", "エラー！",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Updates the detail fields from the binding manager's current row after a click. An empty
        /// list or a click outside the rows ends in the catch with the raw exception text.
        /// </summary>
        private void dataGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // The binding context, keyed by data source and member, returns the manager that
                // tracks the grid's current row.
                BindingManagerBase bsm = dataGridView1.BindingContext[dataGridView1.DataSource, dataGridView1.DataMember];
                DataRowView drv = (DataRowView)bsm.Current;
                DataRow dr = drv.Row;
                // Refreshes the detail boxes, which sets this.コードNo.Text, the key used by every
                // load and delete action.
                データ読込み(dr);

                行選択位置 = dataGridView1.CurrentRow.Index;
                this.行番号表示.Text = Convert.ToString(行選択位置 + 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        //行が動いた時（MouseUpの代わりもする）イベントを拾う
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // e.RowIndex is the row being entered. 行移動 sets the binding position to it explicitly,
            // so the detail boxes match that row.
            行選択位置 = e.RowIndex;
            行移動(行選択位置);

            // A new style object is assigned on every row entry. The effect is only the blue
            // selection background.
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.SelectionBackColor = Color.Blue;
            dataGridView1.RowsDefaultCellStyle = style;

            //行全体選択
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

        }


        /// <summary>
        /// Moves the binding position, shows the one-based row number and refreshes the detail
        /// fields. An out-of-range position is clamped by the binding manager or ends in the catch.
        /// </summary>
        public void 行移動(int 行選択位置)
        {
            // The parameter has the same name as the field, so this method never updates the
            // field; callers set it themselves before calling.
            try
            {
                //行が選択できるように
                dataGridView1.BindingContext[dataGridView1.DataSource].Position = 行選択位置;

                this.行番号表示.Text = Convert.ToString(行選択位置 + 1);

                BindingManagerBase bsm = dataGridView1.BindingContext[dataGridView1.DataSource, dataGridView1.DataMember];
                DataRowView drv = (DataRowView)bsm.Current;
                DataRow dr = drv.Row;
                データ読込み(dr);
            }
            catch
            {
                // Failure is shown as row 1, whatever position was requested.
                this.行番号表示.Text = "1";//1にしているのはTextBox初要素であるためこれでよい。
            }
        }

        //選択行のコードNo等を表示する処理
        private void データ読込み(DataRow dr)
        {
            // Copies only what the picker shows. The full record is read later using
            // this.コードNo.Text, not this DataRow.
            this.コードNo.Text = dr["コードNo"].ToString();

            // Yes/No values come back as "True" or "False" through ToString. Anything else,
            // including DBNull, shows as 未.
            if (dr["提出"].ToString() == "True")
            {
                this.提出.Text = "済";
            }
            else
            {
                this.提出.Text = "未";
            }

            this.提出年月日.Text = dr["提出年月日"].ToString();
            this.建築物名称.Text = dr["建築物名称"].ToString();
            this.測定年月日.Text = dr["測定年月日"].ToString();
            this.曜日.Text = dr["曜日"].ToString();
            this.天候.Text = dr["天候"].ToString();
            this.測定者.Text = dr["測定者"].ToString();
        }


        //検索コンボボックスを初期化する処理
        private void コンボボックス初期化処理()
        {
            // Rebuilds seven lookup lists from DISTINCT queries on 表紙概評テーブル. 検索_提出 keeps its fixed
            // 未 and 済 items.
            try
            {
                string myselect = "";
                //検索用コンボボックスに項目を表示する

                fm001_メイン.fm001.表紙概評cn.Open();
                // Cleared first, so repeated calls, as after a delete, do not duplicate entries.
                this.検索_コードNo.Items.Clear();
                myselect = "SELECT DISTINCT コードNo " +
                            " FROM " +
                            " 表紙概評テーブル " +
                            " ORDER BY コードNo " +
                            " DESC ";//降順表示に変更

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.表紙概評cn);
                // DISTINCT groups null values into one row, which appears as an empty entry
                // through ToString.
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    this.検索_コードNo.Items.Add(dr[0].ToString());
                }


                //　提出日付 ///////////////////////////////////////////

                fm001_メイン.fm001.表紙概評cn.Close();
                // Closing and reopening ends the previous reader before the next command runs on
                // the same connection.
                fm001_メイン.fm001.表紙概評cn.Open();

                this.検索_提出年月日.Items.Clear();
                myselect = "SELECT DISTINCT " + " 提出年月日 " +
                                        " FROM 表紙概評テーブル " +
                                        " ORDER BY 提出年月日 " +
                                        " DESC ";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.表紙概評cn);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    this.検索_提出年月日.Items.Add(dr[0].ToString());
                }





                //　以下建築物名称 /////////////////////////////////////

                fm001_メイン.fm001.表紙概評cn.Close();
                fm001_メイン.fm001.表紙概評cn.Open();

                this.検索_建築物名称.Items.Clear();
                // Building names are listed in ascending order, unlike the code and the dates,
                // which are listed newest first.
                myselect = "SELECT DISTINCT " + " 建築物名称 " +
                                        " FROM 表紙概評テーブル " +
                                        " ORDER BY 建築物名称 " ;


                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.表紙概評cn);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // Read by column name here and by index 0 in the date and weekday lists. With
                    // a single-column SELECT, both give the same value.
                    this.検索_建築物名称.Items.Add(dr["建築物名称"].ToString());
                }




                //　測定日付 ///////////////////////////////////////////

                fm001_メイン.fm001.表紙概評cn.Close();
                fm001_メイン.fm001.表紙概評cn.Open();

                this.検索_測定年月日.Items.Clear();
                myselect = "SELECT DISTINCT " + " 測定年月日 " +
                                        " FROM 表紙概評テーブル " +
                                        " ORDER BY 測定年月日 " +
                                        " DESC ";

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.表紙概評cn);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    this.検索_測定年月日.Items.Add(dr[0].ToString());
                }



                //　以下曜日 /////////////////////////////////////
                fm001_メイン.fm001.表紙概評cn.Close();
                fm001_メイン.fm001.表紙概評cn.Open();

                this.検索_曜日.Items.Clear();
                myselect = "SELECT DISTINCT " + " 曜日 " +
                                        " FROM 表紙概評テーブル " +
                                        " ORDER BY 曜日";


                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.表紙概評cn);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    this.検索_曜日.Items.Add((dr[0].ToString()));
                }




                //　以下天候 /////////////////////////////////////
                fm001_メイン.fm001.表紙概評cn.Close();
                fm001_メイン.fm001.表紙概評cn.Open();

                this.検索_天候.Items.Clear();
                myselect = "SELECT DISTINCT " + " 天候 " +
                                        " FROM 表紙概評テーブル " +
                                        " ORDER BY 天候 ";


                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.表紙概評cn);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    this.検索_天候.Items.Add(dr["天候"].ToString());
                }




                //　以下測定者 /////////////////////////////////////
                fm001_メイン.fm001.表紙概評cn.Close();
                fm001_メイン.fm001.表紙概評cn.Open();

                this.検索_測定者.Items.Clear();
                myselect = "SELECT DISTINCT " + " 測定者 " +
                                        " FROM 表紙概評テーブル " +
                                        " ORDER BY 測定者 " ;

                cmd = new OleDbCommand(myselect, fm001_メイン.fm001.表紙概評cn);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    this.検索_測定者.Items.Add(dr["測定者"].ToString());
                }

            }
            catch (System.Exception)
            {
                // A failure stops the remaining lists; the combos already filled keep their items.
                MessageBox.Show("コンボボックス初期化処理でエラーが発生しました。", "エラー通知",
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closes the connection and with it the reader left open by the last list.
                fm001_メイン.fm001.表紙概評cn.Close();
            }
        }


        //「検索実行」ボタンを押した時
        private void btn検索実行_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored in finally, even when no row matches.
            Cursor.Current = Cursors.WaitCursor;

            //「編集読込」ボタンを押してから検索も可能だから・・・
            try
            {

                // Clearing the shared DataSet empties the table under the grid's view until Fill
                // refills it.
                ds.Clear();
                string myselect = "SELECT * FROM " +
                                  " 表紙概評テーブル " + " WHERE ";
                // The code criterion is always present, so it opens the WHERE clause and every
                // other criterion is appended with AND.
                myselect += " コードNo        LIKE ?";

                //提出の未・済で絞り込む　2013/06/13
                if (this.検索_提出.Text == "未")
                {
                    // Fixed text, not a parameter: matches 提出 values whose text contains 0.
                    myselect += " AND 提出   LIKE '%0%'";
                }
                if (this.検索_提出.Text == "済")
                {
                    // Matches 提出 values whose text contains -1. Any other text in 検索_提出, including
                    // empty, adds no submit condition.
                    myselect += " AND 提出   LIKE '%-1%'";
                }

                // Each LIKE receives "%" + text + "%". An empty box becomes "%%", which matches
                // any non-null value but still excludes rows where that column is NULL.
                myselect += " AND 提出年月日  LIKE ?";

                myselect += " AND 建築物名称  LIKE ?";

                myselect += " AND 測定年月日  LIKE ?";

                myselect += " AND 曜日        LIKE ?";

                myselect += " AND 天候        LIKE ?";

                // Seven ? marks in all, one for each text criterion.
                myselect += " AND 測定者      LIKE ?";


                //データグリッドビュー分の検索結果の表示
                da = new OleDbDataAdapter(myselect, fm001_メイン.fm001.表紙概評cn);
                // These parameters are positional. They must stay in the same order as the ? marks
                // above, and the fixed 提出 clauses have no parameter.
                da.SelectCommand.Parameters.AddWithValue("@コードNo", "%" + this.検索_コードNo.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@提出年月日", "%" + this.検索_提出年月日.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@建築物名称", "%" + this.検索_建築物名称.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@測定年月日", "%" + this.検索_測定年月日.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@曜日", "%" + this.検索_曜日.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@天候", "%" + this.検索_天候.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@測定者", "%" + this.検索_測定者.Text + "%");
                // Fill refills the same named table, so dv, which was created over it, shows the
                // new rows without being rebuilt.
                da.Fill(ds, "表紙概評テーブル");

                // Sort is set again after the refill so the order matches データグリッドビュー表示.
                dv.Sort = "コードNo DESC";

                // Updated so the navigation buttons and the print list work on the filtered count.
                全行数 = dv.Count;

                //先頭行へ移動
                this.dataGridView1.BindingContext[dataGridView1.DataSource].Position = 0;
                //行番号表示は１
                this.行番号表示.Text = Convert.ToString(1);

                // With zero matches there is no current row, so this cast throws and the catch
                // shows the "no matching data" message.
                BindingManagerBase bsm = dataGridView1.BindingContext[dataGridView1.DataSource, dataGridView1.DataMember];
                DataRowView drv = (DataRowView)bsm.Current;
                DataRow dr = drv.Row;
                データ読込み(dr);

                // Lets the grid repaint before the finally block resets the cursor.
                Application.DoEvents();

            }
            catch (System.Exception)
            {
                // Shown for any exception in the search, not only when there are no results.
                MessageBox.Show("データの検索を行いましたが、該当するデータはありませんでした。", "エラー通知",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //「検索欄クリア」ボタンを押した時
        private void btn検索欄クリア_Click(object sender, EventArgs e)
        {
            // Clears only the search boxes. The grid keeps its current filter until a search or a
            // reset runs.
            this.検索_コードNo.Text = "";
            this.検索_提出.Text = "";
            this.検索_提出年月日.Text = "";
            this.検索_建築物名称.Text = "";
            this.検索_測定年月日.Text = "";
            this.検索_曜日.Text = "";
            this.検索_天候.Text = "";
            this.検索_測定者.Text = "";
        }

        //「リセット」ボタンを押した時
        private void btnリセット_Click(object sender, EventArgs e)
        {
            // Rebuilds the list from the whole table with a fresh view. The search boxes keep
            // their text.
            データグリッドビュー表示();
        }


        //DataGridViewで行をダブルクリックした時
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Disabled while loading so further clicks cannot start a second load. The form closes
            // during the load, so the re-enable runs on a closed form.
            dataGridView1.Enabled = false;

            // The same edit path as the menu item: the access row is written, the report loaded
            // and this window closed.
            データ読込_アクセス記録書込処理();

            dataGridView1.Enabled = true;

            // The undo reset follows the load, as in the menu handler.
            fm001_メイン.fm001.アンドゥリドゥ初期化();
        }

        //最初の行に移動する処理
        private void btn行最初_Click(object sender, EventArgs e)
        {
            // Sets the field, because 行移動 only takes the value as a parameter.
            行選択位置 = 0;
            行移動(行選択位置);
        }

        //一つ前の行に移動する処理
        private void btn一行前_Click(object sender, EventArgs e)
        {
            // At the first row, nothing happens.
            if (行選択位置 == 0)
            {
                return;
            }
            else
            {
                行選択位置 = 行選択位置 - 1;

                行移動(行選択位置);
            }
        }

        //一つ後の行に移動する処理
        private void btn一行後_Click(object sender, EventArgs e)
        {
            // At the last row, nothing happens. With 全行数 0 the check compares against -1, so a
            // press moves to index 1 and 行移動 handles the failure.
            if (行選択位置 == (全行数 - 1))
            {
                return;
            }
            else
            {
                行選択位置 = 行選択位置 + 1;

                行移動(行選択位置);
            }
        }

        //最終行へ移動する処理
        private void btn行最終_Click(object sender, EventArgs e)
        {
            // With 全行数 0 this gives -1, which 行移動 handles through its catch.
            行選択位置 = (全行数 - 1);

            行移動(行選択位置);
        }



        /// <summary>
        /// Deletes the selected report from every table. Four guards run in order: rows exist, the
        /// password matches, the report is not open in this session's editor, and no user row in
        /// アクセス氏名テーブル holds the code.
        /// </summary>
        private void btn登録削除_Click(object sender, EventArgs e)
        {
            //データ数が0である時は処理修了
            if (全行数 == 0)
            {
                MessageBox.Show("削除するデータ行がありませんので削除処理を中止します。\n\r", "削除処理の中止確認",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Compared as plain text with the main form's admin password; no match stops the
            // delete.
            if (パスワード.Text != fm001_メイン.fm001.adminパスワード)
            {
                MessageBox.Show("削除用のパスワードが入力されていないか、あるいはパスワードを\n\r間違えています。\n\r\n\rパスワードを入力して下さい。", "パスワードの入力確認",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //　現在読込んでいるデータを削除する事ができないように
            if (this.コードNo.Text == fm001_メイン.fm001.コードNo.Text)
            {
                // Compared with the editor's code box, which the copy path empties. A report that
                // was copied from can therefore still be deleted.
                MessageBox.Show("コードNo " + this.コードNo.Text + " のデータをオープン中です。" + "\n\r" + "\n\r" +
                                "削除処理を中止します。", "削除処理の中止確認",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }



            //アクセス記録のコードNoと同じコードNoがないかチェック　2015/02/01
            try
            {


                //同じコードNoを読込んでいるユーザーがいるかチェックし、あれば中止
                fm001_メイン.fm001.アクセス氏名cn.Open();

                // Any user row holding this code blocks deletion, whether that user is in edit or
                // read mode. Rows cleared by a copy or close have an empty code and are not
                // matched.
                this.cmd = new OleDbCommand("SELECT * FROM アクセス氏名テーブル WHERE " +
                                             " コードNo = ?",
                                             fm001_メイン.fm001.アクセス氏名cn);
                // Matches on the code alone, with no mode or table-name condition.
                this.cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);

                this.dr = cmd.ExecuteReader();

                //該当データの取得
                int i = 0;

                while (dr.Read())
                {
                    // The index grows with each row read, and the array has fixed capacity, so
                    // more matching rows than its length would throw into the catch.
                    削除時コードNoチェック[i] = dr["コードNo"].ToString();
                    i += 1;
                }

                for (int j = 0; j < i; j++)
                {
                    // A matching row's code equals this.コードNo.Text, so when that code is not
                    // empty, the first row found stops the delete.
                    if (削除時コードNoチェック[j] != "")
                    {
                        MessageBox.Show("コードNo " + this.コードNo.Text + " を読込みしたユーザーがいます。\n\r" + "\n\r" +
                                        "データ削除処理を中止します。\n\r", "削除処理の中止確認",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Closed before returning, since this method has no finally block.
                        fm001_メイン.fm001.アクセス氏名cn.Close();
                        return;
                    }
                }

                // Closed before the deletes, which open each connection themselves.
                fm001_メイン.fm001.アクセス氏名cn.Close();


                //削除実行
                データ削除処理実行();

            }
            catch (System.Exception)
            {
                fm001_メイン.fm001.アクセス氏名cn.Close();
                MessageBox.Show("データ削除の判定処理（前）でエラーが発生しました。", "エラー通知",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        //削除実行
        private void データ削除処理実行()
        {
            // Asks for confirmation, then deletes 表紙概評テーブル first and each 測定値テーブル and 空気線図
            // connection after it, one connection at a time. There is no transaction, so a failure
            // part way leaves the earlier deletes committed.
            try
            {
                //コードNo, 建築物名称, 測定年月日, 測定者
                DialogResult jyusinningen = MessageBox.Show("コード Ｎｏ ：   " + this.コードNo.Text + "　" +
                                            "\n\r" + "建築物名称： " + this.建築物名称.Text + "　" +
                                            "\n\r" + "測定年月日： " + this.測定年月日.Text + "　" +
                                            "\n\r" + "測 定 者    ： " + this.測定者.Text + "　" +
                                            "\n\r" + "\n\r" + "上記のレコード（項目）をこれより削除します。" + "\n\r" + "\n\r" +
                                            "削除してよろしいですか？", "レコード（項目）削除の確認",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Answering No skips the deletes, but the finally block still reloads the grid and
                // the combos.
                switch (jyusinningen)
                {
                    // Each DELETE uses the same code parameter. A table with no matching row
                    // simply has nothing removed.
                    case System.Windows.Forms.DialogResult.Yes:

                        Cursor.Current = Cursors.WaitCursor;

                        //SQL文の作成

                        fm001_メイン.fm001.表紙概評cn.Open();
                        // The cover row goes first, so afterwards the report no longer appears in
                        // the list even if a later delete fails.
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 表紙概評テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.表紙概評cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.表紙概評cn.Close();

                        fm001_メイン.fm001.入力表1_1cn.Open();
                        // Runs the same DELETE text on each half's connection in turn. What each
                        // one removes depends on that connection.
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表1_1cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表1_1cn.Close();

                        fm001_メイン.fm001.入力表1_2cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表1_2cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表1_2cn.Close();

                        fm001_メイン.fm001.入力表2_1cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表2_1cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表2_1cn.Close();

                        fm001_メイン.fm001.入力表2_2cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表2_2cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表2_2cn.Close();

                        // The same pattern repeats for tables 3 to 10: open, delete by code,
                        // close.
                        fm001_メイン.fm001.入力表3_1cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表3_1cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表3_1cn.Close();

                        fm001_メイン.fm001.入力表3_2cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表3_2cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表3_2cn.Close();

                        fm001_メイン.fm001.入力表4_1cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表4_1cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表4_1cn.Close();

                        fm001_メイン.fm001.入力表4_2cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表4_2cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表4_2cn.Close();

                        fm001_メイン.fm001.入力表5_1cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表5_1cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表5_1cn.Close();

                        fm001_メイン.fm001.入力表5_2cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表5_2cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表5_2cn.Close();

                        fm001_メイン.fm001.入力表6_1cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表6_1cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表6_1cn.Close();

                        fm001_メイン.fm001.入力表6_2cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表6_2cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表6_2cn.Close();

                        fm001_メイン.fm001.入力表7_1cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表7_1cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表7_1cn.Close();

                        fm001_メイン.fm001.入力表7_2cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表7_2cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表7_2cn.Close();

                        fm001_メイン.fm001.入力表8_1cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表8_1cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表8_1cn.Close();

                        fm001_メイン.fm001.入力表8_2cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表8_2cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表8_2cn.Close();

                        fm001_メイン.fm001.入力表9_1cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表9_1cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表9_1cn.Close();

                        fm001_メイン.fm001.入力表9_2cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表9_2cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表9_2cn.Close();

                        fm001_メイン.fm001.入力表10_1cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表10_1cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表10_1cn.Close();

                        fm001_メイン.fm001.入力表10_2cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 測定値テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.入力表10_2cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.入力表10_2cn.Close();

                        // The psychrometric chart rows are removed last, from 空気線図テーブル on their
                        // own connection.
                        fm001_メイン.fm001.空気線図cn.Open();
                        cmd = new OleDbCommand("DELETE FROM " +
                                               " 空気線図テーブル " +
                                               " WHERE コードNo = ?", fm001_メイン.fm001.空気線図cn);
                        cmd.Parameters.AddWithValue("@コードNo", this.コードNo.Text);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.空気線図cn.Close();

                        break;
                    case System.Windows.Forms.DialogResult.No:
                        break;
                    default:
                        break;
                }
                
            }
            catch (System.Exception)
            {
                // A generic message; it does not report which step failed.
                MessageBox.Show("レコード（項目）削除処理でエラーが発生しました。", "エラー通知",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Reloading the grid and combos here means the grid returns to the unfiltered list
                // after any answer or error.
                Cursor.Current = Cursors.Default;
                データグリッドビュー表示();
                コンボボックス初期化処理();
            }
        }

        /// <summary>
        /// Wired to FormClosing but empty, so closing this window leaves this user's アクセス氏名テーブル row
        /// as it is.
        /// </summary>
        private void fm010_開く_FormClosing(object sender, FormClosingEventArgs e)
        {
        }


        /// <summary>
        /// The designer container. It owns the tooltip, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components and then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu, search combos, detail boxes, navigation buttons and grid, and wires the
        /// handlers used above. The detail boxes are disabled, so they only display the selected
        /// row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm010_開く));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.編集読込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.複写読込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.読取読込みToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.印刷プレビュー画面コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.印刷プレビューデータリストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.XLS出力見積一覧リストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.パスワード = new System.Windows.Forms.TextBox();
            this.btn登録削除 = new System.Windows.Forms.Button();
            this.btn検索欄クリア = new System.Windows.Forms.Button();
            this.btnリセット = new System.Windows.Forms.Button();
            this.btn検索実行 = new System.Windows.Forms.Button();
            this.btn行最終 = new System.Windows.Forms.Button();
            this.btn一行後 = new System.Windows.Forms.Button();
            this.btn一行前 = new System.Windows.Forms.Button();
            this.btn行最初 = new System.Windows.Forms.Button();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.測定者 = new System.Windows.Forms.TextBox();
            this.天候 = new System.Windows.Forms.TextBox();
            this.測定年月日 = new System.Windows.Forms.TextBox();
            this.建築物名称 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.検索_測定者 = new System.Windows.Forms.ComboBox();
            this.検索_天候 = new System.Windows.Forms.ComboBox();
            this.検索_曜日 = new System.Windows.Forms.ComboBox();
            this.検索_測定年月日 = new System.Windows.Forms.ComboBox();
            this.検索_コードNo = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.行番号表示 = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.検索_建築物名称 = new System.Windows.Forms.ComboBox();
            this.曜日 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.コードNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.提出年月日 = new System.Windows.Forms.TextBox();
            this.提出 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.検索_提出年月日 = new System.Windows.Forms.ComboBox();
            this.検索_提出 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.編集読込ToolStripMenuItem,
            this.複写読込ToolStripMenuItem,
            this.読取読込みToolStripMenuItem,
            this.ToolStripMenuItem2,
            this.ToolStripMenuItem1,
            this.終了ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1077, 27);
            this.menuStrip1.TabIndex = 936;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 編集読込ToolStripMenuItem
            // 
            this.編集読込ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.編集読込ToolStripMenuItem.Name = "編集読込ToolStripMenuItem";
            this.編集読込ToolStripMenuItem.Size = new System.Drawing.Size(104, 23);
            this.編集読込ToolStripMenuItem.Text = "編集読込(&E)";
            this.編集読込ToolStripMenuItem.ToolTipText = "データを読み込みます";
            this.編集読込ToolStripMenuItem.Click += new System.EventHandler(this.編集読込ToolStripMenuItem_Click);
            // 
            // 複写読込ToolStripMenuItem
            // 
            this.複写読込ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.複写読込ToolStripMenuItem.Name = "複写読込ToolStripMenuItem";
            this.複写読込ToolStripMenuItem.Size = new System.Drawing.Size(105, 23);
            this.複写読込ToolStripMenuItem.Text = "複写読込(&C)";
            this.複写読込ToolStripMenuItem.ToolTipText = "見積書データを複写モードで読み込みます";
            this.複写読込ToolStripMenuItem.Click += new System.EventHandler(this.複写読込ToolStripMenuItem_Click);
            // 
            // 読取読込みToolStripMenuItem
            // 
            this.読取読込みToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.読取読込みToolStripMenuItem.Name = "読取読込みToolStripMenuItem";
            this.読取読込みToolStripMenuItem.Size = new System.Drawing.Size(109, 23);
            this.読取読込みToolStripMenuItem.Text = "読取モード(&R)";
            this.読取読込みToolStripMenuItem.Click += new System.EventHandler(this.読取読込みToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.印刷プレビュー画面コピーToolStripMenuItem,
            this.toolStripSeparator1,
            this.印刷プレビューデータリストToolStripMenuItem});
            this.ToolStripMenuItem1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(74, 23);
            this.ToolStripMenuItem1.Text = "印刷(&P)";
            // 
            // 印刷プレビュー画面コピーToolStripMenuItem
            // 
            this.印刷プレビュー画面コピーToolStripMenuItem.Name = "印刷プレビュー画面コピーToolStripMenuItem";
            this.印刷プレビュー画面コピーToolStripMenuItem.Size = new System.Drawing.Size(255, 24);
            this.印刷プレビュー画面コピーToolStripMenuItem.Text = "印刷プレビュー：フォームコピー";
            this.印刷プレビュー画面コピーToolStripMenuItem.Click += new System.EventHandler(this.印刷プレビュー画面コピーToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(252, 6);
            // 
            // 印刷プレビューデータリストToolStripMenuItem
            // 
            this.印刷プレビューデータリストToolStripMenuItem.Name = "印刷プレビューデータリストToolStripMenuItem";
            this.印刷プレビューデータリストToolStripMenuItem.Size = new System.Drawing.Size(255, 24);
            this.印刷プレビューデータリストToolStripMenuItem.Text = "印刷プレビュー：リスト一覧";
            this.印刷プレビューデータリストToolStripMenuItem.Click += new System.EventHandler(this.印刷プレビューデータリストToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.XLS出力見積一覧リストToolStripMenuItem});
            this.ToolStripMenuItem2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(75, 23);
            this.ToolStripMenuItem2.Text = "管理(&K)";
            this.ToolStripMenuItem2.Visible = false;
            // 
            // XLS出力見積一覧リストToolStripMenuItem
            // 
            this.XLS出力見積一覧リストToolStripMenuItem.Name = "XLS出力見積一覧リストToolStripMenuItem";
            this.XLS出力見積一覧リストToolStripMenuItem.Size = new System.Drawing.Size(242, 24);
            this.XLS出力見積一覧リストToolStripMenuItem.Text = "XLS出力：見積一覧リスト";
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(82, 23);
            this.終了ToolStripMenuItem.Text = "閉じる(&X)";
            this.終了ToolStripMenuItem.ToolTipText = "終了します";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // パスワード
            // 
            this.パスワード.BackColor = System.Drawing.Color.White;
            this.パスワード.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.パスワード.Location = new System.Drawing.Point(941, 639);
            this.パスワード.Name = "パスワード";
            this.パスワード.PasswordChar = '*';
            this.パスワード.Size = new System.Drawing.Size(41, 18);
            this.パスワード.TabIndex = 1039;
            this.パスワード.TabStop = false;
            this.パスワード.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.パスワード, "データ削除のパスワード入力欄");
            // 
            // btn登録削除
            // 
            this.btn登録削除.BackColor = System.Drawing.Color.OrangeRed;
            this.btn登録削除.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn登録削除.ForeColor = System.Drawing.Color.White;
            this.btn登録削除.Location = new System.Drawing.Point(988, 637);
            this.btn登録削除.Name = "btn登録削除";
            this.btn登録削除.Size = new System.Drawing.Size(77, 21);
            this.btn登録削除.TabIndex = 1037;
            this.btn登録削除.TabStop = false;
            this.btn登録削除.Text = "登録削除";
            this.toolTip1.SetToolTip(this.btn登録削除, "登録したデータを削除します");
            this.btn登録削除.UseVisualStyleBackColor = false;
            this.btn登録削除.Click += new System.EventHandler(this.btn登録削除_Click);
            // 
            // btn検索欄クリア
            // 
            this.btn検索欄クリア.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn検索欄クリア.Location = new System.Drawing.Point(196, 114);
            this.btn検索欄クリア.Name = "btn検索欄クリア";
            this.btn検索欄クリア.Size = new System.Drawing.Size(77, 21);
            this.btn検索欄クリア.TabIndex = 1036;
            this.btn検索欄クリア.TabStop = false;
            this.btn検索欄クリア.Text = "検索欄クリア";
            this.toolTip1.SetToolTip(this.btn検索欄クリア, "検索欄をクリアします");
            this.btn検索欄クリア.UseVisualStyleBackColor = false;
            this.btn検索欄クリア.Click += new System.EventHandler(this.btn検索欄クリア_Click);
            // 
            // btnリセット
            // 
            this.btnリセット.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnリセット.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnリセット.Location = new System.Drawing.Point(11, 134);
            this.btnリセット.Name = "btnリセット";
            this.btnリセット.Size = new System.Drawing.Size(42, 21);
            this.btnリセット.TabIndex = 1032;
            this.btnリセット.TabStop = false;
            this.btnリセット.Text = "リセット";
            this.btnリセット.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnリセット, "データの並びをリセットします");
            this.btnリセット.UseVisualStyleBackColor = false;
            this.btnリセット.Click += new System.EventHandler(this.btnリセット_Click);
            // 
            // btn検索実行
            // 
            this.btn検索実行.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn検索実行.Location = new System.Drawing.Point(68, 114);
            this.btn検索実行.Name = "btn検索実行";
            this.btn検索実行.Size = new System.Drawing.Size(70, 21);
            this.btn検索実行.TabIndex = 1033;
            this.btn検索実行.TabStop = false;
            this.btn検索実行.Text = "検索実行";
            this.toolTip1.SetToolTip(this.btn検索実行, "検索欄の文字列を検索します");
            this.btn検索実行.UseVisualStyleBackColor = false;
            this.btn検索実行.Click += new System.EventHandler(this.btn検索実行_Click);
            // 
            // btn行最終
            // 
            this.btn行最終.BackColor = System.Drawing.Color.LightYellow;
            this.btn行最終.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn行最終.Location = new System.Drawing.Point(168, 638);
            this.btn行最終.Name = "btn行最終";
            this.btn行最終.Size = new System.Drawing.Size(35, 22);
            this.btn行最終.TabIndex = 1014;
            this.btn行最終.TabStop = false;
            this.btn行最終.Text = ">>|";
            this.toolTip1.SetToolTip(this.btn行最終, "最後の行に移動します");
            this.btn行最終.UseVisualStyleBackColor = false;
            this.btn行最終.Click += new System.EventHandler(this.btn行最終_Click);
            // 
            // btn一行後
            // 
            this.btn一行後.BackColor = System.Drawing.Color.LemonChiffon;
            this.btn一行後.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn一行後.Location = new System.Drawing.Point(136, 638);
            this.btn一行後.Name = "btn一行後";
            this.btn一行後.Size = new System.Drawing.Size(33, 22);
            this.btn一行後.TabIndex = 1013;
            this.btn一行後.TabStop = false;
            this.btn一行後.Text = ">";
            this.toolTip1.SetToolTip(this.btn一行後, "一つ後ろの行に移動します");
            this.btn一行後.UseVisualStyleBackColor = false;
            this.btn一行後.Click += new System.EventHandler(this.btn一行後_Click);
            // 
            // btn一行前
            // 
            this.btn一行前.BackColor = System.Drawing.Color.LemonChiffon;
            this.btn一行前.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn一行前.Location = new System.Drawing.Point(47, 638);
            this.btn一行前.Name = "btn一行前";
            this.btn一行前.Size = new System.Drawing.Size(33, 22);
            this.btn一行前.TabIndex = 1012;
            this.btn一行前.TabStop = false;
            this.btn一行前.Text = "<";
            this.toolTip1.SetToolTip(this.btn一行前, "一つ前の行へ移動します");
            this.btn一行前.UseVisualStyleBackColor = false;
            this.btn一行前.Click += new System.EventHandler(this.btn一行前_Click);
            // 
            // btn行最初
            // 
            this.btn行最初.BackColor = System.Drawing.Color.LightYellow;
            this.btn行最初.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn行最初.Location = new System.Drawing.Point(12, 638);
            this.btn行最初.Name = "btn行最初";
            this.btn行最初.Size = new System.Drawing.Size(35, 22);
            this.btn行最初.TabIndex = 1011;
            this.btn行最初.TabStop = false;
            this.btn行最初.Text = "|<<";
            this.toolTip1.SetToolTip(this.btn行最初, "最初の行へ移動します");
            this.btn行最初.UseVisualStyleBackColor = false;
            this.btn行最初.Click += new System.EventHandler(this.btn行最初_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox2.ForeColor = System.Drawing.Color.Maroon;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboBox2.Items.AddRange(new object[] {
            "・データを選択し、【編集読込】ボタンを押して下さい。選択したデータが読込まれます。",
            "・データグリッド部の選択行をＷクリックする事により、データを読込む事が可能です。"});
            this.comboBox2.Location = new System.Drawing.Point(326, 639);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(466, 21);
            this.comboBox2.TabIndex = 33447;
            this.comboBox2.TabStop = false;
            this.comboBox2.Text = "・データを選択し、【編集読込】ボタンを押して下さい。選択したデータが読込まれます。";
            this.toolTip1.SetToolTip(this.comboBox2, "ワンポイントアドバイスを表示します");
            // 
            // 測定者
            // 
            this.測定者.BackColor = System.Drawing.Color.White;
            this.測定者.Enabled = false;
            this.測定者.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.測定者.ImeMode = System.Windows.Forms.ImeMode.On;
            this.測定者.Location = new System.Drawing.Point(845, 63);
            this.測定者.Name = "測定者";
            this.測定者.Size = new System.Drawing.Size(220, 20);
            this.測定者.TabIndex = 1020;
            // 
            // 天候
            // 
            this.天候.BackColor = System.Drawing.Color.White;
            this.天候.Enabled = false;
            this.天候.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.天候.ImeMode = System.Windows.Forms.ImeMode.On;
            this.天候.Location = new System.Drawing.Point(690, 63);
            this.天候.Name = "天候";
            this.天候.Size = new System.Drawing.Size(156, 20);
            this.天候.TabIndex = 1019;
            // 
            // 測定年月日
            // 
            this.測定年月日.BackColor = System.Drawing.Color.White;
            this.測定年月日.Enabled = false;
            this.測定年月日.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.測定年月日.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.測定年月日.Location = new System.Drawing.Point(533, 63);
            this.測定年月日.Name = "測定年月日";
            this.測定年月日.Size = new System.Drawing.Size(106, 20);
            this.測定年月日.TabIndex = 1040;
            this.測定年月日.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // 建築物名称
            // 
            this.建築物名称.BackColor = System.Drawing.Color.White;
            this.建築物名称.Enabled = false;
            this.建築物名称.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.建築物名称.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.建築物名称.Location = new System.Drawing.Point(294, 63);
            this.建築物名称.Name = "建築物名称";
            this.建築物名称.Size = new System.Drawing.Size(240, 20);
            this.建築物名称.TabIndex = 1015;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(544, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 14);
            this.label4.TabIndex = 1041;
            this.label4.Text = "測定年月日";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label121.Location = new System.Drawing.Point(894, 643);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(47, 11);
            this.label121.TabIndex = 1038;
            this.label121.Text = "パスワード";
            // 
            // 検索_測定者
            // 
            this.検索_測定者.FormattingEnabled = true;
            this.検索_測定者.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_測定者.Location = new System.Drawing.Point(845, 135);
            this.検索_測定者.Name = "検索_測定者";
            this.検索_測定者.Size = new System.Drawing.Size(220, 20);
            this.検索_測定者.TabIndex = 1008;
            // 
            // 検索_天候
            // 
            this.検索_天候.FormattingEnabled = true;
            this.検索_天候.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_天候.Location = new System.Drawing.Point(690, 135);
            this.検索_天候.Name = "検索_天候";
            this.検索_天候.Size = new System.Drawing.Size(156, 20);
            this.検索_天候.TabIndex = 1007;
            // 
            // 検索_曜日
            // 
            this.検索_曜日.FormattingEnabled = true;
            this.検索_曜日.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_曜日.Location = new System.Drawing.Point(638, 135);
            this.検索_曜日.Name = "検索_曜日";
            this.検索_曜日.Size = new System.Drawing.Size(53, 20);
            this.検索_曜日.TabIndex = 1006;
            // 
            // 検索_測定年月日
            // 
            this.検索_測定年月日.FormattingEnabled = true;
            this.検索_測定年月日.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.検索_測定年月日.Location = new System.Drawing.Point(533, 135);
            this.検索_測定年月日.Name = "検索_測定年月日";
            this.検索_測定年月日.Size = new System.Drawing.Size(106, 20);
            this.検索_測定年月日.TabIndex = 1005;
            // 
            // 検索_コードNo
            // 
            this.検索_コードNo.FormattingEnabled = true;
            this.検索_コードNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.検索_コードNo.Location = new System.Drawing.Point(53, 135);
            this.検索_コードNo.Name = "検索_コードNo";
            this.検索_コードNo.Size = new System.Drawing.Size(98, 20);
            this.検索_コードNo.TabIndex = 1001;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(903, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 1030;
            this.label1.Text = "測 定 者";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.Location = new System.Drawing.Point(717, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 14);
            this.label9.TabIndex = 1027;
            this.label9.Text = "天　候";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label13.Location = new System.Drawing.Point(346, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(105, 14);
            this.label13.TabIndex = 1021;
            this.label13.Text = "建 築 物 名 称";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // 行番号表示
            // 
            this.行番号表示.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.行番号表示.Enabled = false;
            this.行番号表示.Location = new System.Drawing.Point(81, 639);
            this.行番号表示.Name = "行番号表示";
            this.行番号表示.Size = new System.Drawing.Size(55, 19);
            this.行番号表示.TabIndex = 1010;
            this.行番号表示.TabStop = false;
            this.行番号表示.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dataGridView1.Location = new System.Drawing.Point(12, 157);
            this.dataGridView1.MaximumSize = new System.Drawing.Size(1208, 500);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(1053, 479);
            this.dataGridView1.TabIndex = 900;
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            this.dataGridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseUp);
            // 
            // 検索_建築物名称
            // 
            this.検索_建築物名称.FormattingEnabled = true;
            this.検索_建築物名称.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_建築物名称.Location = new System.Drawing.Point(294, 135);
            this.検索_建築物名称.Name = "検索_建築物名称";
            this.検索_建築物名称.Size = new System.Drawing.Size(240, 20);
            this.検索_建築物名称.TabIndex = 1004;
            // 
            // 曜日
            // 
            this.曜日.BackColor = System.Drawing.Color.White;
            this.曜日.Enabled = false;
            this.曜日.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.曜日.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.曜日.Location = new System.Drawing.Point(638, 63);
            this.曜日.Name = "曜日";
            this.曜日.Size = new System.Drawing.Size(53, 20);
            this.曜日.TabIndex = 1064;
            this.曜日.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(645, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 14);
            this.label2.TabIndex = 1065;
            this.label2.Text = "曜 日";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // コードNo
            // 
            this.コードNo.BackColor = System.Drawing.Color.White;
            this.コードNo.Enabled = false;
            this.コードNo.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.コードNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.コードNo.Location = new System.Drawing.Point(51, 63);
            this.コードNo.Name = "コードNo";
            this.コードNo.Size = new System.Drawing.Size(100, 20);
            this.コードNo.TabIndex = 1066;
            this.コードNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(67, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 14);
            this.label3.TabIndex = 1067;
            this.label3.Text = "コードNo.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // 提出年月日
            // 
            this.提出年月日.BackColor = System.Drawing.Color.White;
            this.提出年月日.Enabled = false;
            this.提出年月日.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.提出年月日.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.提出年月日.Location = new System.Drawing.Point(190, 63);
            this.提出年月日.Name = "提出年月日";
            this.提出年月日.Size = new System.Drawing.Size(106, 20);
            this.提出年月日.TabIndex = 1068;
            // 
            // 提出
            // 
            this.提出.BackColor = System.Drawing.Color.White;
            this.提出.Enabled = false;
            this.提出.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.提出.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.提出.Location = new System.Drawing.Point(150, 63);
            this.提出.Name = "提出";
            this.提出.Size = new System.Drawing.Size(41, 20);
            this.提出.TabIndex = 1070;
            this.提出.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(156, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 14);
            this.label5.TabIndex = 1071;
            this.label5.Text = "提出";
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label11.Location = new System.Drawing.Point(207, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 14);
            this.label11.TabIndex = 1069;
            this.label11.Text = "提出年月日";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // 検索_提出年月日
            // 
            this.検索_提出年月日.FormattingEnabled = true;
            this.検索_提出年月日.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.検索_提出年月日.Location = new System.Drawing.Point(189, 135);
            this.検索_提出年月日.Name = "検索_提出年月日";
            this.検索_提出年月日.Size = new System.Drawing.Size(107, 20);
            this.検索_提出年月日.TabIndex = 1003;
            // 
            // 検索_提出
            // 
            this.検索_提出.FormattingEnabled = true;
            this.検索_提出.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.検索_提出.Items.AddRange(new object[] {
            "未",
            "済"});
            this.検索_提出.Location = new System.Drawing.Point(150, 135);
            this.検索_提出.Name = "検索_提出";
            this.検索_提出.Size = new System.Drawing.Size(40, 20);
            this.検索_提出.TabIndex = 1002;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.Color.Maroon;
            this.label10.Location = new System.Drawing.Point(255, 643);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 33448;
            this.label10.Text = "ワンポイント：";
            // 
            // fm010_開く
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1077, 662);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.提出年月日);
            this.Controls.Add(this.提出);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.検索_提出年月日);
            this.Controls.Add(this.検索_提出);
            this.Controls.Add(this.測定者);
            this.Controls.Add(this.天候);
            this.Controls.Add(this.曜日);
            this.Controls.Add(this.測定年月日);
            this.Controls.Add(this.建築物名称);
            this.Controls.Add(this.コードNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.パスワード);
            this.Controls.Add(this.label121);
            this.Controls.Add(this.btn登録削除);
            this.Controls.Add(this.btn検索欄クリア);
            this.Controls.Add(this.検索_測定者);
            this.Controls.Add(this.検索_天候);
            this.Controls.Add(this.検索_曜日);
            this.Controls.Add(this.検索_測定年月日);
            this.Controls.Add(this.btnリセット);
            this.Controls.Add(this.検索_コードNo);
            this.Controls.Add(this.btn検索実行);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btn行最終);
            this.Controls.Add(this.btn一行後);
            this.Controls.Add(this.btn一行前);
            this.Controls.Add(this.btn行最初);
            this.Controls.Add(this.行番号表示);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.検索_建築物名称);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm010_開く";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "データ選択一覧";
            this.Load += new System.EventHandler(this.fm010_開く_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fm010_開く_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fm010_開く_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fm010_開く_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 編集読込ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 複写読込ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 印刷プレビュー画面コピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 印刷プレビューデータリストToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2;
        /// <summary>
        /// Sits under the 管理 menu, which the designer sets to invisible.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem XLS出力見積一覧リストToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Public, so code outside this form can read the selected row's values.
        /// </summary>
        public System.Windows.Forms.TextBox 測定者;
        public System.Windows.Forms.TextBox 天候;
        public System.Windows.Forms.TextBox 測定年月日;
        public System.Windows.Forms.TextBox 建築物名称;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Masked with '*'. Its text is compared with the main form's admin password before a
        /// delete.
        /// </summary>
        private System.Windows.Forms.TextBox パスワード;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Button btn登録削除;
        private System.Windows.Forms.Button btn検索欄クリア;
        private System.Windows.Forms.ComboBox 検索_測定者;
        private System.Windows.Forms.ComboBox 検索_天候;
        private System.Windows.Forms.ComboBox 検索_曜日;
        private System.Windows.Forms.ComboBox 検索_測定年月日;
        private System.Windows.Forms.Button btnリセット;
        /// <summary>
        /// Filled in descending code order. Its text becomes the first LIKE parameter of the
        /// search.
        /// </summary>
        private System.Windows.Forms.ComboBox 検索_コードNo;
        private System.Windows.Forms.Button btn検索実行;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btn行最終;
        private System.Windows.Forms.Button btn一行後;
        private System.Windows.Forms.Button btn一行前;
        private System.Windows.Forms.Button btn行最初;
        /// <summary>
        /// A disabled box that shows the one-based number of the current row.
        /// </summary>
        private System.Windows.Forms.TextBox 行番号表示;
        /// <summary>
        /// Bound to dv. RowEnter, MouseUp and MouseDoubleClick drive selection and loading.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox 検索_建築物名称;
        public System.Windows.Forms.TextBox 曜日;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The key for every load and delete query. Within this form it is set only from the
        /// selected grid row, in データ読込み.
        /// </summary>
        public System.Windows.Forms.TextBox コードNo;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox 提出年月日;
        /// <summary>
        /// Shows 済 or 未, derived from the row's 提出 flag.
        /// </summary>
        public System.Windows.Forms.TextBox 提出;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox 検索_提出年月日;
        /// <summary>
        /// Holds the fixed 未 and 済 choices that the search turns into LIKE clauses.
        /// </summary>
        private System.Windows.Forms.ComboBox 検索_提出;
        private System.Windows.Forms.ToolStripMenuItem 読取読込みToolStripMenuItem;
        /// <summary>
        /// A tip list shown at the bottom of the window. No code in this form reads it.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label10;


    }
}
