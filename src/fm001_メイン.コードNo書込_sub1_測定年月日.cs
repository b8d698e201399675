/*
 * Makes sure a row keyed by the form's current コードNo text exists in many OleDb databases. It also
 * clears submission fields, shows the weekday of the picked measurement date and starts a result
 * aggregation. Each 書込処理 method opens its own connection field and checks a table with a
 * parameterised SELECT; only when no row comes back does it insert one holding the code and the
 * current time. All of them reuse the form's shared dTime, cmd and dr fields, so each call
 * overwrites what the previous one left there, and none of them depends on another having run
 * first. Errors are shown in a message box and are not rethrown, and the connection is closed in
 * finally on every path.
 */
using System;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace 空気環境測定管理ソフト
{
	public partial class fm001_メイン : System.Windows.Forms.Form
	{
        #region "入力表10_2＿非表示"
        /// <summary>
        /// Insert-if-missing for the 入力表10_2 database. After it runs without error, 測定値テーブル holds
        /// at least one row for the current コードNo, whether that row was already there or was added
        /// now.
        /// </summary>
        private void 入力表10_2のコードNo書込処理()
		{
			// The time is taken once, before the try, so the タイムスタンプ written is the time the
			// method started, not the moment the INSERT runs. It is stored in the shared field and
			// overwrites any earlier value.
			dTime = System.DateTime.Now;

			try
			{
				// The connection is opened inside the try, so a failure to open shows the warning
				// below instead of propagating. Finally then calls Close, which has no effect on a
				// connection that never opened.
				入力表10_2cn.Open();

				string q109Str;
				// SELECT * serves only as an existence test. No column value is read; only whether
				// Read finds a first row matters.
				q109Str = "SELECT * FROM 測定値テーブル WHERE ";
				q109Str += " コードNo = ?";

				// OleDb binds parameters by position, not by name, so the single ? is filled by
				// the one parameter added below. The @コードNo name is only a label.
				cmd = new System.Data.OleDb.OleDbCommand(q109Str, 入力表10_2cn);
				cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

				// The reader goes into the shared dr field. Its first Read decides the branch, so
				// two or more matching rows behave exactly like one.
				dr = cmd.ExecuteReader();

				//データがないなら
				if (!dr.Read())
				{
					// This is reached only when the SELECT returned no row, such as the first call
					// for a new コードNo. If the code already has a row, nothing is written and the
					// existing タイムスタンプ stays unchanged.
					cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", 入力表10_2cn);
					cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
					// The two values must be added in the same order as the columns and ? marks of
					// the INSERT: code first, then time. The time is sent as text from
					// DateTime.ToString(), so its format follows the current culture of the
					// running thread.
					cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
					cmd.ExecuteNonQuery();
				}
			}
			catch (Exception ex)
			{
				// Any failure in opening, selecting or inserting lands here. The user sees only a
				// fixed warning naming this table set, the exception is neither shown nor
				// rethrown, and the caller carries on as if the write had succeeded.
				MessageBox.Show("入力表10_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

			}
			finally
			{
				// This runs on success and failure alike, so this connection is closed before
				// another 書込処理 call opens its own.
				入力表10_2cn.Close();
			}
		}

		#endregion

        #region "空気線図計算表_非表示項目"
        /// <summary>
        /// Same existence check and insert as above, but against 空気線図テーブル through the 空気線図cn
        /// connection, so this database gets its own row for the code.
        /// </summary>
        private void 空気線図計算表のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                空気線図cn.Open();

                string q109Str;
                // Only the table name differs from the 測定値テーブル variants. Renaming the key column
                // means changing both this query and the INSERT below.
                q109Str = "SELECT * FROM 空気線図テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, 空気線図cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    // Only the key and timestamp columns are written. Every other column of the
                    // new row takes whatever default the table defines.
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 空気線図テーブル(コードNo , タイムスタンプ) values(? , ? ) ", 空気線図cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // The message names 空気線図, so the user can tell which of the many databases failed.
                MessageBox.Show("空気線図のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                空気線図cn.Close();
            }
        }
        #endregion

		#region "入力表Sub1_1_非表示"
        /// <summary>
        /// The sub1 variants differ from 入力表10_2のコードNo書込処理 only in the connection they use. Here it
        /// is sub1入力表1_1cn, with the same 測定値テーブル name and the same columns.
        /// </summary>
        private void sub1入力表1_1のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表1_1cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表1_1cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    // If this INSERT fails, the catch below reports it and the row stays missing.
                    // The next call then finds no row and tries the insert again.
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表1_1cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表1_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表1_1cn.Close();
            }
        }
        #endregion

        #region "入力表Sub1_2_非表示"
        /// <summary>
        /// Checks and, if needed, fills the sub1入力表1_2 database. Calling it twice for the same code
        /// inserts only once, because the second SELECT finds the row the first call added.
        /// </summary>
        private void sub1入力表1_2のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表1_2cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表1_2cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表1_2cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    // Each call takes a fresh DateTime.Now, so rows created by different methods
                    // for the same code can differ in timestamp by the time between the calls.
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表1_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表1_2cn.Close();
            }
        }
        #endregion

        #region "入力表Sub2_1_非表示"
        /// <summary>
        /// Insert-if-missing on sub1入力表2_1cn. The method returns nothing and gives the caller no
        /// sign of whether a row was added or was already present.
        /// </summary>
        private void sub1入力表2_1のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表2_1cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                // A new command replaces the one in the shared cmd field. It is bound to this
                // method's connection, not to whichever connection the field held before.
                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表2_1cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表2_1cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表2_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表2_1cn.Close();
            }
        }
        #endregion

        #region "入力表Sub2_2_非表示"
        /// <summary>
        /// Same pattern for sub1入力表2_2cn. The connection field must already carry a connection
        /// string, because this method only opens and closes it.
        /// </summary>
        private void sub1入力表2_2のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表2_2cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表2_2cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                // If 測定値テーブル is missing from this database, ExecuteReader throws and the catch
                // reports the error under the 2_2 name.
                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表2_2cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表2_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表2_2cn.Close();
            }
        }
        #endregion

        #region "入力表Sub3_1_非表示"
        /// <summary>
        /// Same pattern for sub1入力表3_1cn. Because the error is swallowed, a caller that runs
        /// several of these in sequence moves on to the next database even when this one failed.
        /// </summary>
        private void sub1入力表3_1のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表3_1cn.Open();

                string q109Str;
                // Once joined, the two pieces read SELECT * FROM 測定値テーブル WHERE  コードNo = ?. The
                // doubled space before コードNo does not change the query.
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表3_1cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表3_1cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表3_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表3_1cn.Close();
            }
        }
        #endregion

        #region "入力表Sub3_2_非表示"
        /// <summary>
        /// Same pattern for sub1入力表3_2cn. The table name is fixed in the SQL text, so only the
        /// connection decides which database is touched.
        /// </summary>
        private void sub1入力表3_2のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表3_2cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表3_2cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表3_2cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    // The stored timestamp is plain text. Turning it back into a date requires
                    // parsing it with the culture that produced it.
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表3_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表3_2cn.Close();
            }
        }
        #endregion

        #region "入力表Sub4_1_非表示"
        /// <summary>
        /// Same pattern for sub1入力表4_1cn. An existing row, even one with other columns already
        /// filled, is never overwritten.
        /// </summary>
        private void sub1入力表4_1のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表4_1cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表4_1cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                // The branch tests only whether at least one row matches. Duplicate rows for one
                // code are left as they are, and no extra row is added.
                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表4_1cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表4_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表4_1cn.Close();
            }
        }
        #endregion

        #region "入力表Sub4_2_非表示"
        /// <summary>
        /// Same pattern for sub1入力表4_2cn. The code is read from the コードNo text box both for the
        /// check and for the insert.
        /// </summary>
        private void sub1入力表4_2のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表4_2cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表4_2cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表4_2cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Each warning text names its own table set, so the message box alone shows which
                // method failed.
                MessageBox.Show("sub1入力表4_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表4_2cn.Close();
            }
        }
        #endregion

        #region "入力表Sub5_1_非表示"
        /// <summary>
        /// Same pattern for sub1入力表5_1cn. The catch-and-close sequence means the connection is
        /// never left open after this method returns.
        /// </summary>
        private void sub1入力表5_1のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表5_1cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表5_1cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    // The INSERT reuses the connection that is already open, so no second Open is
                    // needed between the check and the write.
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表5_1cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表5_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表5_1cn.Close();
            }
        }
        #endregion

        #region "入力表Sub5_2_非表示"
        /// <summary>
        /// Same pattern for sub1入力表5_2cn. The shared dTime is reset here, so after the call it
        /// holds this method's start time.
        /// </summary>
        private void sub1入力表5_2のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表5_2cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表5_2cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表5_2cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表5_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表5_2cn.Close();
            }
        }
        #endregion

        #region "入力表Sub6_1_非表示"
        /// <summary>
        /// Same pattern for sub1入力表6_1cn, with the same table and columns.
        /// </summary>
        private void sub1入力表6_1のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表6_1cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表6_1cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                // The SELECT runs on the connection opened just above. A failure here skips the
                // INSERT and goes straight to the catch.
                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表6_1cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表6_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表6_1cn.Close();
            }
        }
        #endregion

        #region "入力表Sub6_2_非表示"
        /// <summary>
        /// Same pattern for sub1入力表6_2cn. A change to the column list of 測定値テーブル must be made in
        /// each of these copies.
        /// </summary>
        private void sub1入力表6_2のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表6_2cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表6_2cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表6_2cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表6_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表6_2cn.Close();
            }
        }
        #endregion

        #region "入力表Sub7_1_非表示"
        /// <summary>
        /// Same pattern for sub1入力表7_1cn. The only outcomes are one new row, no change, or a
        /// warning.
        /// </summary>
        private void sub1入力表7_1のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表7_1cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表7_1cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    // This runs only when the SELECT found nothing. The key written is the same
                    // コードNo text that the SELECT searched for.
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表7_1cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表7_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表7_1cn.Close();
            }
        }
        #endregion

        #region "入力表Sub7_2_非表示"
        /// <summary>
        /// Same pattern for sub1入力表7_2cn, again keyed by the current コードNo.
        /// </summary>
        private void sub1入力表7_2のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表7_2cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表7_2cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表7_2cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表7_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表7_2cn.Close();
            }
        }
        #endregion

        #region "入力表Sub8_1_非表示"
        /// <summary>
        /// Same pattern for sub1入力表8_1cn. Nothing in the method reads the row back after inserting
        /// it.
        /// </summary>
        private void sub1入力表8_1のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表8_1cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表8_1cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    // The parameters bind by position: the first ? gets the code and the second ?
                    // gets the time text.
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表8_1cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表8_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表8_1cn.Close();
            }
        }
        #endregion

        #region "入力表Sub8_2_非表示"
        /// <summary>
        /// Same pattern for sub1入力表8_2cn, with the same 測定値テーブル name.
        /// </summary>
        private void sub1入力表8_2のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表8_2cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表8_2cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表8_2cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表8_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表8_2cn.Close();
            }
        }
        #endregion

        #region "入力表Sub9_1_非表示"
        /// <summary>
        /// Same pattern for sub1入力表9_1cn. A second call with the same code leaves the table
        /// unchanged.
        /// </summary>
        private void sub1入力表9_1のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表9_1cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表9_1cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表9_1cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表9_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表9_1cn.Close();
            }
        }
        #endregion

        #region "入力表Sub9_2_非表示"
        /// <summary>
        /// Same pattern for sub1入力表9_2cn, with the same columns.
        /// </summary>
        private void sub1入力表9_2のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表9_2cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表9_2cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表9_2cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表9_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表9_2cn.Close();
            }
        }
        #endregion

        #region "入力表Sub10_1_非表示"
        /// <summary>
        /// Same pattern for sub1入力表10_1cn. It uses the same connection-per-method layout as the
        /// others.
        /// </summary>
        private void sub1入力表10_1のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表10_1cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表10_1cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表10_1cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表10_1のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表10_1cn.Close();
            }
        }
        #endregion

        #region "入力表Sub10_2_非表示"
        /// <summary>
        /// Same pattern for sub1入力表10_2cn. This is a separate connection from 入力表10_2cn, which the
        /// first method uses on the same table name.
        /// </summary>
        private void sub1入力表10_2のコードNo書込処理()
        {
            dTime = System.DateTime.Now;

            try
            {
                sub1入力表10_2cn.Open();

                string q109Str;
                q109Str = "SELECT * FROM 測定値テーブル WHERE ";
                q109Str += " コードNo = ?";

                cmd = new System.Data.OleDb.OleDbCommand(q109Str, sub1入力表10_2cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                dr = cmd.ExecuteReader();

                //データがないなら
                if (!dr.Read())
                {
                    cmd = new System.Data.OleDb.OleDbCommand("INSERT INTO 測定値テーブル(コードNo , タイムスタンプ) values(? , ? ) ", sub1入力表10_2cn);
                    cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);
                    cmd.Parameters.AddWithValue("@タイムスタンプ", dTime.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("sub1入力表10_2のコードNo.書込処理でエラーが発生しました。", "エラー発生！", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            finally
            {
                sub1入力表10_2cn.Close();
            }
        }
        #endregion

        /// <summary>
        /// Clears the submission state for the current コードNo in 表紙概評テーブル: 提出 becomes the text '0',
        /// and 提出年月日 and 最終空白 become empty strings. Unlike the insert methods, it does not check
        /// for a row first. An UPDATE that matches no row changes nothing and raises no error.
        /// </summary>
        private void 報告書提出初期化処理()
        {
            //データベース表紙概評に値をセット
            try
            {
                表紙概評cn.Open();

                // The literal values are written straight into the SQL, so the only parameter is
                // the code for the single ? in the WHERE clause. The trailing semicolon is part of
                // the text sent to the provider.
                cmd = new System.Data.OleDb.OleDbCommand("UPDATE 表紙概評テーブル SET  提出     ='0' , 提出年月日 ='' , 最終空白 =''  WHERE コードNo = ? ;", 表紙概評cn);
                cmd.Parameters.AddWithValue("@コードNo", コードNo.Text);

                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // Here the full exception text, with type, message and stack trace, is shown
                // instead of a fixed warning. The method then continues to finally.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                表紙概評cn.Close();
            }


        }

        /// <summary>
        /// Keeps the weekday label in step with the date picker: every change of the picked date
        /// recomputes it.
        /// </summary>
        private void dTP測定年月日_ValueChanged(System.Object sender, System.EventArgs e)
        {
            曜日指定処理();
        }

        private void 曜日指定処理()
        {
            string youbi = "日月火水木金土";
            // DayOfWeek.ToString("d") gives the enum's number as text, from Sunday 0 to Saturday
            // 6, and int.Parse turns it back into an index into youbi. For example, a Wednesday
            // gives "3", so index 3 is used and the label shows 水. The string must keep Sunday
            // first for this mapping to hold.
            概評_曜日.Text = youbi.Substring(int.Parse(dTP測定年月日.Value.DayOfWeek.ToString("d")), 1);
        }

        /// <summary>
        /// On each click, this copies the page text into the array for the page given by 入力表1頁番号
        /// and then runs the aggregation, always in that order.
        /// </summary>
        private void btn概評_測定結果集計_Click(System.Object sender, System.EventArgs e)
        {
            入力表1Textを入力表1配列へ転送(入力表1頁番号);
            概評測定結果集計();
        }
	}
}
