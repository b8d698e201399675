/*
 * Keeps per-user access rows and per-code data rows in databases reached through OleDb connections
 * held as form fields. アクセス記録新規書込み stamps the logged-in user's row in アクセス氏名テーブル with the code in
 * コードNo.Text, then sets 編集モード or 読取モード depending on whether another row already holds that code in
 * 編集モード, and stores the result in アクセス占有判定; アクセスユーザーの編集リセット処理 clears the code and mode again.
 * データレコード作成処理 calls a fixed list of per-sheet helpers in order, and each shown helper inserts a
 * row holding only コードNo and a timestamp when no row with that code exists yet. All methods share
 * the form-level dTime, cmd and dr fields, so their calls should not overlap. Each method opens
 * its own connection, closes it before returning, and reports failures in a message box instead of
 * rethrowing them.
 */
using ClosedXML.Excel;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clears the logged-in user's row in アクセス氏名テーブル. コードNo, 操作モード and 最終空白 become empty
        /// strings, テーブル名称 is rewritten to the fixed application name, and アクセス時刻 gets the current
        /// time. The row is matched on ユーザー名 alone, and a null ログイン氏名記憶 is sent as an empty string.
        /// An update that matches zero rows is not treated as an error.
        /// </summary>
        private void アクセスユーザーの編集リセット処理()
        {
            /////////////////////
            //Main処理

            dTime = DateTime.Now;

            try
            {

                アクセス氏名cn.Open();

                // OleDb binds ? placeholders by position, not by the @ names given to
                // AddWithValue. The parameters below must therefore be added in the order the ?
                // marks appear: access time first, then user name.
                cmd = new OleDbCommand("UPDATE アクセス氏名テーブル SET " +
                    " テーブル名称 ='空気環境測定管理ソフトLan対応版', " +
                    " コードNo ='', " +
                    " 操作モード ='', " +
                    " アクセス時刻 = ?, " +
                    " 最終空白 ='' " +
                    " WHERE ユーザー名 = ? ;", アクセス氏名cn);
                // The time is stored as text produced by DateTime.ToString(), so its format
                // follows the current culture of the machine running the program.
                cmd.Parameters.AddWithValue("@アクセス時刻", dTime.ToString());
                cmd.Parameters.AddWithValue("@ユーザー名", ログイン氏名記憶 ?? "");
                cmd.ExecuteNonQuery();

                アクセス氏名cn.Close();

            }
            catch (Exception ex)
            {
                // The connection is closed here as well as in the try block, so an error thrown
                // after Open does not leave it open. The exception is not passed on, so the caller
                // cannot tell that the reset failed.
                アクセス氏名cn.Close();
                MessageBox.Show("アクセスユーザー編集リセット処理でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Registers the logged-in user as working on the code in コードNo.Text and decides whether
        /// this user may edit it. The result goes into アクセス占有判定: 読取モード when some row already holds
        /// the same code in 編集モード, and 編集モード otherwise. For example, if user A holds code 101 in
        /// 編集モード and user B opens 101, B's row gets 読取モード. If A's row is in 読取モード or holds another
        /// code, B gets 編集モード.
        /// </summary>
        private void アクセス記録新規書込み()
        {
            dTime = DateTime.Now;

            try
            {
                アクセス氏名cn.Open();

                // This first update writes the new code and blanks this user's own 操作モード before
                // the check below. Because of that order, the user's own earlier 編集モード row cannot
                // count as a conflict, so reopening a code this user was already editing still
                // yields 編集モード.
                cmd = new OleDbCommand("UPDATE アクセス氏名テーブル SET " +
                    " テーブル名称 ='空気環境測定管理ソフトLan対応版', " +
                    " コードNo     = ?, " +
                    " 操作モード   ='', " +
                    " アクセス時刻 = ?, " +
                    " 最終空白     ='' " +
                    " WHERE ユーザー名 = ? ;", アクセス氏名cn);
                // As in the reset method, the three values must follow the order of the ? marks:
                // code, time, then user name.
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                cmd.Parameters.AddWithValue("@アクセス時刻", dTime.ToString());
                cmd.Parameters.AddWithValue("@ユーザー名", ログイン氏名記憶 ?? "");
                cmd.ExecuteNonQuery();



                // Looks for any row of this application with the same コードNo in 編集モード. Only whether
                // at least one row comes back matters; the returned columns are never read.
                cmd = new OleDbCommand("SELECT * FROM アクセス氏名テーブル WHERE " +
                                  " テーブル名称 ='空気環境測定管理ソフトLan対応版' AND " +
                                  " コードNo = ? AND " +
                                  " 操作モード ='編集モード' ; ", アクセス氏名cn);
                // The code is bound again because each new OleDbCommand starts with an empty
                // parameter collection.
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                dr = cmd.ExecuteReader();
                // dr is the shared reader field. A row here means another user's row already
                // claims this code for editing.
                if (dr.Read() == true)
                {
                    // Only the caller's own row is demoted to 読取モード; the row that holds 編集モード is
                    // left as it is.
                    cmd = new OleDbCommand("UPDATE アクセス氏名テーブル SET " +
                        " 操作モード ='読取モード', " +
                        " 最終空白 ='' " +
                        " WHERE ユーザー名 = ? ;", アクセス氏名cn);
                    cmd.Parameters.AddWithValue("@ユーザー名", ログイン氏名記憶 ?? "");
                    cmd.ExecuteNonQuery();
                    // アクセス占有判定 is assigned only on these two success paths. If an exception is
                    // thrown earlier, it keeps whatever value an earlier call left in it.
                    アクセス占有判定 = "読取モード";
                }
                else
                {
                    // No row holds this code in 編集モード, so this user's row takes it.
                    cmd = new OleDbCommand("UPDATE アクセス氏名テーブル SET " +
                         " 操作モード ='編集モード', " +
                         " 最終空白 ='' " +
                         " WHERE ユーザー名 = ? ;", アクセス氏名cn);
                    cmd.Parameters.AddWithValue("@ユーザー名", ログイン氏名記憶 ?? "");
                    cmd.ExecuteNonQuery();

                    アクセス占有判定 = "編集モード";
                }

                アクセス氏名cn.Close();

            }
            catch (Exception ex)
            {
                // If a later step fails after the first update has run, the user's row is left
                // with the new code and an empty 操作モード until the next write.
                アクセス氏名cn.Close();
                MessageBox.Show("アクセスユーザーに操作モードを書き込む処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }

        }

        /// <summary>
        /// Makes sure a row exists for the current コードNo.Text in every per-sheet table. The helpers
        /// run in a fixed order: 表紙概評, then 入力表1 to 10 with _1 before _2, then the 空気線図 calculation
        /// table, then the sub1 set of 入力表1 to 10. Nothing is passed in or returned, because each
        /// helper reads コードNo.Text itself. Each shown helper catches its own errors, so a failing
        /// table shows its message and the sequence continues with the next call. A new sheet table
        /// needs its own call added here.
        /// </summary>
        private void データレコード作成処理()
        {

            /////////////////
            //表紙・概評

            表紙概評のコードNo書込処理();


            /////////////////
            //入力表1

            入力表1_1のコードNo書込処理();

            // The _2 helper of each pair runs right after its _1 partner, against its own
            // connection field.
            入力表1_2のコードNo書込処理();

            /////////////////
            //入力表2

            入力表2_1のコードNo書込処理();


            // Same pairing for 入力表2; the order of the pairs has no data dependency in the shown
            // helpers, since each touches only its own connection.
            入力表2_2のコードNo書込処理();


            /////////////////
            //入力表3

            入力表3_1のコードNo書込処理();


            入力表3_2のコードNo書込処理();



            /////////////////
            //入力表4

            入力表4_1のコードNo書込処理();


            入力表4_2のコードNo書込処理();



            /////////////////
            //入力表5

            入力表5_1のコードNo書込処理();


            入力表5_2のコードNo書込処理();



            /////////////////
            //入力表6

            入力表6_1のコードNo書込処理();


            入力表6_2のコードNo書込処理();



            /////////////////
            //入力表7

            入力表7_1のコードNo書込処理();


            入力表7_2のコードNo書込処理();



            /////////////////
            //入力表8

            入力表8_1のコードNo書込処理();


            入力表8_2のコードNo書込処理();



            /////////////////
            //入力表9

            入力表9_1のコードNo書込処理();


            入力表9_2のコードNo書込処理();



            /////////////////
            //入力表10

            入力表10_1のコードNo書込処理();


            // 入力表10_2 closes the main 入力表 sequence before the 空気線図 table is handled.
            入力表10_2のコードNo書込処理();



            /////////////////
            //空気線図

            空気線図計算表のコードNo書込処理();



            /////////////////
            //入力表1

            sub1入力表1_1のコードNo書込処理();


            // The sub1 group repeats the 入力表1 to 10 pairing through its own set of helpers, after
            // the 空気線図 table.
            sub1入力表1_2のコードNo書込処理();



            /////////////////
            //入力表2

            sub1入力表2_1のコードNo書込処理();


            sub1入力表2_2のコードNo書込処理();



            /////////////////
            //入力表3

            sub1入力表3_1のコードNo書込処理();


            sub1入力表3_2のコードNo書込処理();



            /////////////////
            //入力表4

            sub1入力表4_1のコードNo書込処理();


            sub1入力表4_2のコードNo書込処理();



            /////////////////
            //入力表5

            sub1入力表5_1のコードNo書込処理();


            sub1入力表5_2のコードNo書込処理();



            /////////////////
            //入力表6

            sub1入力表6_1のコードNo書込処理();


            sub1入力表6_2のコードNo書込処理();



            /////////////////
            //入力表7

            sub1入力表7_1のコードNo書込処理();


            sub1入力表7_2のコードNo書込処理();



            /////////////////
            //入力表8

            sub1入力表8_1のコードNo書込処理();


            sub1入力表8_2のコードNo書込処理();



            /////////////////
            //入力表9

            sub1入力表9_1のコードNo書込処理();


            sub1入力表9_2のコードNo書込処理();



            /////////////////
            //入力表10

            sub1入力表10_1のコードNo書込処理();


            // The last call in the chain; after it returns, every listed table has had its chance
            // to create the row for this code.
            sub1入力表10_2のコードNo書込処理();
        }

        /// <summary>
        /// Insert-if-absent for 表紙概評テーブル. It queries for a row whose コードNo equals コードNo.Text and,
        /// only when none comes back, inserts a new row with just コードNo and タイムスタンプ filled. An
        /// existing row is left untouched, timestamp included, so two calls in a row for code 101
        /// leave one row, not two.
        /// </summary>
        private void 表紙概評のコードNo書込処理()
        {
            // The timestamp is taken once at entry, so the inserted value is the time this method
            // started rather than the moment of the INSERT.
            dTime = DateTime.Now;

            try
            {
                表紙概評cn.Open();

                // The code value is passed as a parameter rather than concatenated into the SQL
                // text, so any characters typed into コードNo are sent as data.
                String strSQL = "SELECT * FROM 表紙概評テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 表紙概評cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                // Read() returns false when the query produced no row for this code, which is the
                // only case that leads to an insert.
                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 表紙概評テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 表紙概評cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    // タイムスタンプ is written as culture-formatted text from dTime, the same way the
                    // access-time column is written.
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                // The error is only reported. Control returns to データレコード作成処理, which goes on to the
                // next table.
                MessageBox.Show("表紙・概評のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // The finally block closes the connection on every path: after an insert, when the
                // row already existed, and after an error.
                表紙概評cn.Close();
            }
        }

        /// <summary>
        /// The same insert-if-absent step as for 表紙概評, but against 測定値テーブル through 入力表1_1cn. The
        /// remaining 入力表 helpers differ only in which connection field they use and which sheet the
        /// error message names.
        /// </summary>
        private void 入力表1_1のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表1_1cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表1_1cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                // An existing row for this code is left unchanged; only a missing one is created.
                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表1_1cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表1_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表1_1cn.Close();
            }
        }

        /// <summary>
        /// Uses 入力表1_2cn. The table name 測定値テーブル is the same as for 1_1, so where the row lands
        /// depends only on where this connection points.
        /// </summary>
        private void 入力表1_2のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表1_2cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表1_2cn);
                // One positional parameter matches the single ? in the WHERE clause.
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表1_2cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表1_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表1_2cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表2_1 sheet through 入力表2_1cn.
        /// </summary>
        private void 入力表2_1のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表2_1cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表2_1cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表2_1cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    // Both INSERT parameters follow the order of the column list: コードNo first,
                    // then タイムスタンプ.
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表2_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表2_1cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表2_2 sheet through 入力表2_2cn.
        /// </summary>
        private void 入力表2_2のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表2_2cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表2_2cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表2_2cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表2_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                // The finally block runs even when Open itself throws; the error message has
                // already been shown by then.
                入力表2_2cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表3_1 sheet through 入力表3_1cn.
        /// </summary>
        private void 入力表3_1のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表3_1cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表3_1cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表3_1cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表3_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表3_1cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表3_2 sheet through 入力表3_2cn.
        /// </summary>
        private void 入力表3_2のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表3_2cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表3_2cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表3_2cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表3_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表3_2cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表4_1 sheet through 入力表4_1cn.
        /// </summary>
        private void 入力表4_1のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表4_1cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表4_1cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                // Running this helper again for the same code finds the row from the first run and
                // inserts nothing.
                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表4_1cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表4_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表4_1cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表4_2 sheet through 入力表4_2cn.
        /// </summary>
        private void 入力表4_2のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表4_2cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表4_2cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表4_2cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表4_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表4_2cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表5_1 sheet through 入力表5_1cn.
        /// </summary>
        private void 入力表5_1のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表5_1cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表5_1cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表5_1cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表5_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表5_1cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表5_2 sheet through 入力表5_2cn.
        /// </summary>
        private void 入力表5_2のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表5_2cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表5_2cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表5_2cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表5_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表5_2cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表6_1 sheet through 入力表6_1cn.
        /// </summary>
        private void 入力表6_1のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表6_1cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表6_1cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表6_1cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表6_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表6_1cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表6_2 sheet through 入力表6_2cn.
        /// </summary>
        private void 入力表6_2のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表6_2cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表6_2cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表6_2cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表6_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表6_2cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表7_1 sheet through 入力表7_1cn.
        /// </summary>
        private void 入力表7_1のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表7_1cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表7_1cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表7_1cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表7_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表7_1cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表7_2 sheet through 入力表7_2cn.
        /// </summary>
        private void 入力表7_2のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表7_2cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表7_2cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表7_2cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表7_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表7_2cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表8_1 sheet through 入力表8_1cn.
        /// </summary>
        private void 入力表8_1のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表8_1cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表8_1cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表8_1cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表8_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表8_1cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表8_2 sheet through 入力表8_2cn.
        /// </summary>
        private void 入力表8_2のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表8_2cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表8_2cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表8_2cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表8_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            finally
            {
                入力表8_2cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表9_1 sheet through 入力表9_1cn.
        /// </summary>
        private void 入力表9_1のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表9_1cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表9_1cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表9_1cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表9_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                入力表9_1cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表9_2 sheet through 入力表9_2cn.
        /// </summary>
        private void 入力表9_2のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表9_2cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表9_2cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表9_2cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表9_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            finally
            {
                入力表9_2cn.Close();
            }
        }

        /// <summary>
        /// Insert-if-absent for the 入力表10_1 sheet through 入力表10_1cn. Like its siblings, it leaves
        /// the shared cmd and dr fields pointing at its last command and reader when it returns.
        /// </summary>
        private void 入力表10_1のコードNo書込処理()
        {
            dTime = DateTime.Now;

            try
            {
                入力表10_1cn.Open();

                String strSQL = "SELECT * FROM 測定値テーブル WHERE ";

                strSQL = strSQL + " コードNo = ?";

                this.cmd = new OleDbCommand(strSQL, 入力表10_1cn);
                this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                this.dr = cmd.ExecuteReader();

                // Only the absence of a row matters here; none of the existing row's columns are
                // read.
                if (this.dr.Read() == false)//レコードが未登録の時の処理
                {
                    this.cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(" +
                                                 "コードNo , " +
                                                 "タイムスタンプ) values(? , ? ) ", 入力表10_1cn);
                    this.cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    this.cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());

                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("入力表10_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
            finally
            {
                // The connection is closed after every outcome, so the next helper in データレコード作成処理
                // starts with this connection closed.
                入力表10_1cn.Close();
            }
        }
    }
}
