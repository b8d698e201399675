/*
 * Login form that starts hidden and nearly transparent while it reads the administrator rows of
 * 空気2氏名テーブル to choose network or standalone mode. In standalone mode it fills in the
 * administrator's credentials and logs in by itself; in network mode it becomes visible and waits
 * for the login button. A matching user name and password sets プログラム継続判定, and the access step then
 * deletes the user's earlier access rows, inserts a new one and closes the form. Every method
 * opens and closes the shared connections held by the main form, and closing while プログラム継続判定 is
 * still false ends the whole process.
 */
using System.Windows.Forms;
using System.Data;
using System;
using System.Data.OleDb;


namespace 空気環境測定管理ソフト
{
    public partial class fm700_ログイン画面 : Form
    {
        /// <summary>
        /// Assigned to the running instance in Load.
        /// </summary>
        public static fm700_ログイン画面 fm700;  
        /// <summary>
        /// Filled with the whole access table after the insert, so the DataView over it can find
        /// the newest row.
        /// </summary>
        private DataSet ds = new DataSet();    
        private DataView dv;
        // ado.net対応
        private OleDbDataAdapter da;
        /// <summary>
        /// The cmd and dr fields are reused by every query here; each step overwrites what the
        /// previous one left.
        /// </summary>
        private OleDbDataReader dr;
        private OleDbCommand cmd;


        private DateTime dTime;
        /// <summary>
        /// Set by standalone mode or by a successful credential match, and never cleared. When it
        /// is false at FormClosing, the program exits.
        /// </summary>
        public bool プログラム継続判定;                   //フォーム1から引き継いだＬＡＮ判定で処理を進める

        public fm700_ログイン画面()
        {
            InitializeComponent();

        }

        private void fm700_ログイン画面_Load(object sender, EventArgs e)
        {
            fm700 = this;
            // Together with the designer's Opacity of 0.01, this keeps the form unseen until l()
            // decides that network mode needs it.
            this.Hide();

            KeyPreview = true;

            // 登録済みであれば、テスト用の表示を隠す
            if (fm001_メイン.fm001.登録済み == "1" && fm001_メイン.fm001.Reg登録済み == "1")
            {
                Lan環境のテスト用label.Visible=false ;
                初期ユーザー名label.Visible = false;
                初期パスワードlabel.Visible = false;
            }

            // l() can complete the whole login and close this form while Load is still running.
            l();

            ユーザー名.Focus();
        }

        protected override void WndProc(ref Message m)
        {
            // クライアント領域のドラッグでもウィンドウを移動できるようにする（WM_NCHITTEST の HTCLIENT を HTCAPTION に置き換える）

            try
            {

                base.WndProc(ref m);

                if (m.Msg == 0x0084 & m.Result == (System.IntPtr)1)
                {
                    m.Result = (System.IntPtr)2;
                }
            }
            catch (System.Exception) {}
        }
        /// <summary>
        /// KeyDown has already moved focus on Enter, so marking the character handled stops the
        /// control from acting on it a second time.
        /// </summary>
        private void fm700_ログイン画面_KeyPress(object sender, KeyPressEventArgs e)
        {
            // エンターキーを押しても、おとなしく待機する

            if (e.KeyChar == (char)Keys.Return) e.Handled = true;
        }


        private void fm700_ログイン画面_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // エンターキーを押したら次のコントロールへ移動する

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.ProcessTabKey(true);
                return;
            }
        }


        /// <summary>
        /// Decides the mode from each administrator row. If 編集 reads "True", network mode is chosen
        /// and the form is shown; Opacity caps at 1.0, so 100 makes it fully opaque. Any other
        /// value, including an empty one from a null, selects standalone mode and copies that row's
        /// credentials into the text boxes.
        /// </summary>
        private void l()
        {

            try
            {
                fm001_メイン.fm001.ログイン氏名cn.Open();

                string 文 = "SELECT * FROM 空気2氏名テーブル WHERE ";
                文 += " 所属 ='administrator'";
               
                cmd = new OleDbCommand(文, fm001_メイン.fm001.ログイン氏名cn);
                dr = cmd.ExecuteReader();

                // When there are several administrator rows, each is applied in turn. The last row
                // decides ネットワーク単独判定, but one non-"True" row is enough to leave プログラム継続判定 set.
                while (dr.Read())
                {
                    // 編集がチェック項目なので、判定は簡易的にする
                    if (dr["編集"].ToString() == "True")
                    {
                        fm001_メイン.fm001.ネットワーク単独判定 = "ネットワーク";

                        this.Opacity = 100;
                        this.Show();
                    }
                    else
                    {
                        fm001_メイン.fm001.ネットワーク単独判定 = "単独";

                        ユーザー名.Text =dr["ユーザー名"].ToString();
                        パスワード.Text = dr["パスワード"].ToString();

                        プログラム継続判定 = true;        //単独処理への移行に伴い、裏に隠れているフォーム１で処理を進める
                    }

                }
            }
            catch (System.Exception)
            {
                // On failure the form is shown so the user can log in by hand; the flag keeps
                // whatever earlier rows set.
                this.Opacity = 100;
                this.Show();

                System.Windows.Forms.MessageBox.Show("ログイン処理でエラーが発生しました。");
            }
            finally
            {
                // The connection must be closed first, because ログイン処理を行う opens the same connection
                // again.
                fm001_メイン.fm001.ログイン氏名cn.Close();

                // フォーム1.cs_Loadの続きの処理 

                if (プログラム継続判定) ログイン処理を行う();

            }
        }

        private void btnログイン_Click(object sender, System.EventArgs e)
        {
            // Returns before any query runs, so プログラム継続判定 stays unchanged.
            if (ユーザー名.Text == "" || パスワード.Text == "")
            {
                MessageBox.Show("ユーザー名またはパスワードが入力されていません。" + "\n\r" + "\n\r" + "再度、ユーザー名とパスワードを入力し、ログイン願います。", "ユーザー名とパスワードの確認");
                return;
            }
            ログイン処理を行う();
        }


        private void ログイン処理を行う()
        {


            // ******************************************
            //  ログイン処理は、パスワード判定だけに特化
            //  判定成功→重複ユーザーチェックとアクセス記録
            // ******************************************

            try
            {
                fm001_メイン.fm001.ログイン氏名cn.Open();

                string 文 = "SELECT * FROM 空気2氏名テーブル WHERE ";
                // OleDb binds ? placeholders by position, so the two AddWithValue calls must stay
                // in this order.
                文 += " ユーザー名 = ?  AND パスワード = ?";
                cmd = new OleDbCommand(文, fm001_メイン.fm001.ログイン氏名cn);
                cmd.Parameters.AddWithValue("@ユーザー名", ユーザー名.Text);
                cmd.Parameters.AddWithValue("@パスワード", パスワード.Text);
                dr = cmd.ExecuteReader();

                // Any matching row is enough; the row count and contents are not otherwise used.
                while (dr.Read())
                {
                    プログラム継続判定 = true;

                }


                // Closed before the access step, which reopens this same connection.
                fm001_メイン.fm001.ログイン氏名cn.Close();

                if (プログラム継続判定)
                {
                    重複ユーザーチェックとアクセス記録();
                }
                else
                {
                    MessageBox.Show("ユーザー名またはパスワードが違います。" + "\n\r" + "\n\r" + "再度、ユーザー名とパスワードを入力し、ログイン願います。", "ユーザー名とパスワードの確認");

                    // The fields are cleared and the form stays open for another try.
                    ユーザー名.Text = "";
                    パスワード.Text = "";
                }

            }
            catch (System.Exception)
            {
                fm001_メイン.fm001.ログイン氏名cn.Close();
                    
                System.Windows.Forms.MessageBox.Show("ユーザーログイン処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }


        /// <summary>
        /// Stores the administrator password on the main form and clears any access rows already
        /// held under this user name. It then records a new timestamped access row, copies the
        /// newest auto_inc row's first value into 自動番号, and finally closes the form.
        /// </summary>
        private void 重複ユーザーチェックとアクセス記録()
        {

            //                                    ********************
            //                                     Lan対応 (開始地点)
            //                                    ********************

            try
            {
                // ***************************
                // 空気2 MDBより、admininpassword を得る
                // 空気2のOpacity=1の画面が見えても慌てない

                fm001_メイン.fm001.ログイン氏名cn.Open();

                string 文 = "SELECT パスワード FROM 空気2氏名テーブル WHERE ";
                文 += " 所属 ='administrator' ";
                cmd = new OleDbCommand(文, fm001_メイン.fm001.ログイン氏名cn);
                dr = cmd.ExecuteReader();

                // If several administrator rows exist, the last one read is the password kept.
                while (dr.Read())
                {
                    //　DBのadministratorのパスワードを記憶しておく
                    fm001_メイン.fm001.adminパスワード = dr["パスワード"].ToString();

                }


                fm001_メイン.fm001.ログイン氏名cn.Close();
                fm001_メイン.fm001.アクセス氏名cn.Open();


                // ***************************
                // アクセステーブルを検索
                // アクセステーブルの入力重複がなかったら

                cmd = new OleDbCommand("SELECT * FROM アクセス氏名テーブル WHERE " + " ユーザー名 = ? ; ", fm001_メイン.fm001.アクセス氏名cn);
                cmd.Parameters.AddWithValue("@ユーザー名", ユーザー名.Text);
                dr = cmd.ExecuteReader();


                // Counts the access rows already held under this user name.
                Int32 メイン件数 = 0;

                while (dr.Read())
                {
                    メイン件数++;

                }
                // Lan対応により同じ名前が同僚に存在することを認める
                //  一人で処理をしていても、時刻毎にLanのため固有に近い認識で認識して行かないとNG


                if (メイン件数 >= 1)
                {
                    // One or more rows means an earlier login under this name. After the notice,
                    // every row for the name is deleted before the new one is inserted.
                    System.Windows.Forms.MessageBox.Show("すでに同じユーザー名でログインしているユーザーが存在します。" + "\n\r" +
                                                          "\n\r" +
                                                          "操作モードの不一致を防ぐためログイン情報を初期化します。" + "\n\r" +
                                                          "\u3000" + "（先行ログインしたユーザー情報を初期化します）" + "\n\r", "二重ログインの確認", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    cmd = new OleDbCommand("DELETE FROM アクセス氏名テーブル WHERE " + " ユーザー名 = ? ; ", fm001_メイン.fm001.アクセス氏名cn);
                    cmd.Parameters.AddWithValue("@ユーザー名", ユーザー名.Text);
                    dr = cmd.ExecuteReader();

                }

                //                                    ********************
                //                                         ここまで
                //                                    ********************

                // *********************************************
                // アクセス－始－
                // *********************************************

            }


            catch (System.Exception)
            {
                //（注釈）
                //全職員がログインするため、Lan対応しても全く変わりはしない。
                //家人は入らない（家人対応がいらない）はず
            }
            finally
            {
                // Any error in the block above is swallowed, so the new access row is still
                // inserted.
                fm001_メイン.fm001.アクセス氏名cn.Close();
            }



            // Lan対応では、ログインアクセスに時刻を付け、記述してあげれば良い
            // ⇒その時刻は、正確な記録は出来ないので、自動番号で頂く（確定させる）

            fm001_メイン.fm001.ログイン氏名記憶 = ユーザー名.Text;
            // The time is stored as text through ToString, so its format follows the current
            // culture.
            dTime = System.DateTime.Now;

            try
            {
                fm001_メイン.fm001.アクセス氏名cn.Open();

                cmd = new OleDbCommand("INSERT INTO アクセス氏名テーブル(ユーザー名 , テーブル名称 , アクセス時刻 , 最終空白 ) values(? , '空気環境測定管理ソフトLan対応版' , ? , '')", fm001_メイン.fm001.アクセス氏名cn);
                cmd.Parameters.AddWithValue("@ユーザー名", ユーザー名.Text);
                cmd.Parameters.AddWithValue("@アクセス時刻", dTime.ToString());
                cmd.ExecuteNonQuery();

                da = new OleDbDataAdapter("SELECT * FROM アクセス氏名テーブル", fm001_メイン.fm001.アクセス氏名cn);
                da.Fill(ds, "アクセス氏名テーブル");
                // Sorting by auto_inc descending puts the row with the highest number first.
                dv = new DataView(ds.Tables["アクセス氏名テーブル"], "", "auto_inc DESC", DataViewRowState.CurrentRows);


                // Takes the first column of that newest row.
                string アクセス番号 = System.Convert.ToString(dv[0][0]);

                // Applies to every row with this user name; after the earlier delete, that is
                // normally only the row just inserted.
                cmd = new OleDbCommand("UPDATE アクセス氏名テーブル SET " + " 自動番号 = ? , 最終空白 =''" + "  WHERE ユーザー名 = ? ;", fm001_メイン.fm001.アクセス氏名cn);
                cmd.Parameters.AddWithValue("@自動番号", アクセス番号);
                cmd.Parameters.AddWithValue("@ユーザー名", ユーザー名.Text);
                cmd.ExecuteNonQuery();

                fm001_メイン.fm001.アクセス氏名cn.Close();

            }
            catch (System.Exception)
            {
                fm001_メイン.fm001.アクセス氏名cn.Close();
                System.Windows.Forms.MessageBox.Show("ユーザーアクセス処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            finally
            {
                // Both callers reach this point only with プログラム継続判定 true, so FormClosing lets the
                // program continue.
                this.Close();

            }
        }

        /// <summary>
        /// Any close before a successful login, including the window's close button, ends the
        /// process through Environment.Exit, which also stops the main form.
        /// </summary>
        private void fm700_ログイン画面_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 上記の処理で終了する場合は＝プログラム継続判定がfalseの場合には、
            if (プログラム継続判定 == false)
            {
                System.Windows.Forms.MessageBox.Show("空気環境測定管理ソフトLan対応版を終了します。", "終了通知", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Environment.Exit(0);
            }

        }


    }

}
