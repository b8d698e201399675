/*
 * Saves the measurement rows of input tables 6 and 7 into 測定値テーブル using parameterized UPDATE
 * statements. Each table keeps its row values in string arrays that are form fields; element i of
 * every array goes to the columns whose names end in i+1. Each table is split across two methods,
 * each with its own OleDb connection. The _1 methods write rows starting at index 0, and the _2
 * methods write rows starting at index 12. Every method sends two UPDATEs to the same コードNo
 * record: the first covers location, time and climate columns, and the second covers air-quality
 * columns plus the 編集 flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
	public partial class fm001_メイン : Form {
		
		
		/// <summary>
		/// Row arrays for input table 6. The save methods read all of them at the same index i, so
		/// any array shorter than the loop bound throws, and the method's catch reports it.
		/// </summary>
		public string[] 測定場所6;
		
		public string[] 時6;
		
		public string[] 分6;
		
		public string[] 在室人員6;
		
		public string[] 喫煙人員6;
		
		public string[] 乾球6;
		
		public string[] 湿球6;
		
		public string[] 相対湿度6;
		
		public string[] 気流6;
		
		public string[] 二酸化炭素測定値6;
		
		public string[] 二酸化炭素平均6;
		
		public string[] 一酸化炭素測定値6;
		
		public string[] 一酸化炭素平均6;
		
		public string[] 浮遊粉塵量測定値6;
		
		public string[] 浮遊粉塵量平均6;
		
		public string[] 照度6;
		
		public string[] ホルムアルデヒド6;
		
		public string[] 備考6;
		
		public string[] 騒音6;
		
		/// <summary>
		/// Row arrays for input table 7, used by the two 入力表7 methods in the same way the table 6
		/// arrays are used.
		/// </summary>
		public string[] 測定場所7;
		
		public string[] 時7;
		
		public string[] 分7;
		
		public string[] 在室人員7;
		
		public string[] 喫煙人員7;
		
		public string[] 乾球7;
		
		public string[] 湿球7;
		
		public string[] 相対湿度7;
		
		public string[] 気流7;
		
		public string[] 二酸化炭素測定値7;
		
		public string[] 二酸化炭素平均7;
		
		public string[] 一酸化炭素測定値7;
		
		public string[] 一酸化炭素平均7;
		
		public string[] 浮遊粉塵量測定値7;
		
		public string[] 浮遊粉塵量平均7;
		
		public string[] 照度7;
		
		public string[] ホルムアルデヒド7;
		
		public string[] 備考7;
		
		public string[] 騒音7;
		
		/// <summary>
		/// Each save method opens one of these connections and closes it in finally, so the
		/// connection must not already be open when that method starts, because Open on an open
		/// connection throws.
		/// </summary>
		public System.Data.OleDb.OleDbConnection 入力表6_1cn;
		
		public System.Data.OleDb.OleDbConnection 入力表6_2cn;
		
		public System.Data.OleDb.OleDbConnection 入力表7_1cn;
		
		public System.Data.OleDb.OleDbConnection 入力表7_2cn;

        // 値を順番どおりにパラメータとして追加する
        private static void パラメータ追加(System.Data.OleDb.OleDbCommand command, List<string> values) {
            // OleDb binds "?" placeholders by position rather than by name, so values must arrive
            // in the same order as the placeholders in the SQL. A null value becomes an empty
            // string instead of DBNull.
            foreach (string value in values) {
                command.Parameters.AddWithValue("?", value ?? "");
            }
        }

        private void 入力表6_1upDate() {
            try {
                入力表6_1cn.Open();
                string SQL = "";
                List<string> 値 = new List<string>();
                // The row count comes from 二酸化炭素平均6, so every other table 6 array must be at least
                // that long.
                for (int i = 0; i <= 二酸化炭素平均6.Length - 1; i++) {
                    // 時間帯項目の値をデータベース登録のために調整。
                    int 時6_Length = 時6[i].Length;
                    // One-digit values are padded in place, e.g. 時 "9" and 分 "5" become "09" and
                    // "05". The padded value is written back to the array, and a second save
                    // leaves it unchanged because its length is then 2. Empty strings are not
                    // padded, and a null entry throws and ends in the catch.
                    if (時6_Length == 1) {
                        時6[i] = "0" + 時6[i];
                    }
                    int 分6_Length = 分6[i].Length;
                    if (分6_Length == 1) {
                        分6[i] = "0" + 分6[i];
                    }
                    // Each row adds eight placeholders, which the eight values added next must
                    // match one for one. The trailing comma is closed off by the 最終空白 assignment
                    // appended after the loop.
                    SQL = SQL + "測定場所" + (1 + i) + " =? ,時" + (1 + i) + " =? ,分" + (1 + i) + " =? ,在室人員" + (1 + i) + " =? ,喫煙人員" + (1 + i) + " =? ,乾球" + (1 + i) + " =? ,湿球" + (1 + i) + " =? ,相対湿度" + (1 + i) + " =? ,";
                    // The second value is the hour and minute joined, e.g. "09" + "05" gives
                    // "0905". The position of each entry in this array is what binds it to a
                    // column, so this array and the column list above must be edited together.
                    値.AddRange(new string[] { 測定場所6[i], 時6[i] + 分6[i], 騒音6[i], 在室人員6[i], 喫煙人員6[i], 乾球6[i], 湿球6[i], 相対湿度6[i] });
                }
                // With 12 rows, this statement has 96 row placeholders plus the one for コードNo, 97
                // parameters in all.
                SQL = "UPDATE 測定値テーブル " + " SET " + SQL + " 最終空白   =''" + " " + " WHERE コードNo = ?";
                // The key goes last because the WHERE placeholder is the last one in the
                // statement.
                値.Add(コードNo.Text);
                // カラムが無いデータを登録しようとするとエラーになる！
                cmd = new System.Data.OleDb.OleDbCommand(SQL, 入力表6_1cn);
                パラメータ追加(cmd, 値);
                // This update runs as its own command, so if the second command below throws, the
                // columns written here stay changed.
                cmd.ExecuteNonQuery();
                SQL = "";
                値.Clear();
                for (int i = 0; i <= 二酸化炭素平均6.Length - 1; i++) {
                    // Ten placeholders per row, including the three 平均 columns that the _2 methods
                    // never write.
                    SQL = SQL + "気流" + (1 + i) + " =? ,二酸化炭素測定値" + (1 + i) + " =? ,一酸化炭素測定値" + (1 + i) + " =? ,浮遊粉塵量測定値" + (1 + i) + " =? ,照度" + (1 + i) + " =? ,ホルムアルデヒド" + (1 + i) + " =? ,備考" + (1 + i) + " =? ,二酸化炭素平均" + (1 + i) + " =? ,一酸化炭素平均" + (1 + i) + " =? ,浮遊粉塵量平均" + (1 + i) + " =? ,";
                    値.AddRange(new string[] { 気流6[i], 二酸化炭素測定値6[i], 一酸化炭素測定値6[i], 浮遊粉塵量測定値6[i], 照度6[i], ホルムアルデヒド6[i], 備考6[i], 二酸化炭素平均6[i], 一酸化炭素平均6[i], 浮遊粉塵量平均6[i] });
                }
                // 編集情報用の列を1（カラム）データを追加
                SQL = SQL + "編集 =' 1' ,";
                // The 編集 flag is a literal in the SQL rather than a parameter, so it adds nothing
                // to 値, and コードNo stays the last value.
                SQL = "UPDATE 測定値テーブル " + " SET " + SQL + " 最終空白   =''" + " " + " WHERE コードNo = ?";
                値.Add(コードNo.Text);
                // カラムが無いデータを登録しようとするとエラーになる
                cmd = new System.Data.OleDb.OleDbCommand(SQL, 入力表6_1cn);
                パラメータ追加(cmd, 値);
                cmd.ExecuteNonQuery();
                }
            catch (Exception ex) {
                // Any exception lands here, whether from a missing column, an index past an
                // array's end or a null entry. The warning is shown and the method returns
                // normally, so the caller gets no sign that the save failed.
                MessageBox.Show("入力表6_1の保存処理でアップデートエラーが発生しました。" + "\n\r\n\r" + "文字列に半角「\'」アポストロフィーが含まれていませんか？" + "\n\r" + "「\'」をご使用の場合は他の文字で代用願います。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            finally {
                // Runs whether or not an update failed, which leaves the connection closed for the
                // next call.
                入力表6_1cn.Close();
                }
        }
        private void 入力表6_2upDate() {
            try {
                入力表6_2cn.Open();
                string SQL = "";
                List<string> 値 = new List<string>();
                // Starts at index 12, so only columns numbered 13 and up are written. If 備考6 has
                // 12 or fewer entries, the loop does nothing and the statement only sets 最終空白 on
                // the コードNo row.
                for (int i = 12; i <= 備考6.Length - 1; i++) {
                    // 時間帯項目の値をデータベース登録のために調整。
                    int 時6_Length = 時6[i].Length;
                    if (時6_Length == 1) {
                        時6[i] = "0" + 時6[i];
                    }
                    int 分6_Length = 分6[i].Length;
                    if (分6_Length == 1) {
                        分6[i] = "0" + 分6[i];
                    }
                    // カラムが無いデータを登録しようとするとエラーになる！
                    SQL = SQL + "測定場所" + (1 + i) + " =? ,時" + (1 + i) + " =? ,分" + (1 + i) + " =? ,在室人員" + (1 + i) + " =? ,喫煙人員" + (1 + i) + " =? ,乾球" + (1 + i) + " =? ,湿球" + (1 + i) + " =? ,相対湿度" + (1 + i) + " =? ,";
                    値.AddRange(new string[] { 測定場所6[i], 時6[i] + 分6[i], 騒音6[i], 在室人員6[i], 喫煙人員6[i], 乾球6[i], 湿球6[i], 相対湿度6[i] });
                }
                SQL = "UPDATE 測定値テーブル " + " SET " + SQL + " 最終空白   =''" + " " + " WHERE コードNo = ?";
                値.Add(コードNo.Text);
                cmd = new System.Data.OleDb.OleDbCommand(SQL, 入力表6_2cn);
                // With 15 entries in 備考6, rows 12 to 14 give 24 values, which with コードNo makes 25
                // parameters.
                パラメータ追加(cmd, 値);
                cmd.ExecuteNonQuery();
                SQL = "";
                値.Clear();
                for (int i = 12; i <= 備考6.Length - 1; i++) {
                    // カラムが無いデータを登録しようとするとエラーになる！
                    SQL = SQL + "気流" + (1 + i) + " =? ,二酸化炭素測定値" + (1 + i) + " =? ,一酸化炭素測定値" + (1 + i) + " =? ,浮遊粉塵量測定値" + (1 + i) + " =? ,照度" + (1 + i) + " =? ,ホルムアルデヒド" + (1 + i) + " =? ,備考" + (1 + i) + " =? ,";
                    // Seven values per row: unlike 入力表6_1upDate, no 平均 columns are set for these
                    // rows.
                    値.AddRange(new string[] { 気流6[i], 二酸化炭素測定値6[i], 一酸化炭素測定値6[i], 浮遊粉塵量測定値6[i], 照度6[i], ホルムアルデヒド6[i], 備考6[i] });
                }
                // 編集情報用の列を1（カラム）データを追加
                SQL = SQL + "編集 =' 1' ,";
                // When the loop is empty, this statement still runs and sets only 編集 and 最終空白.
                SQL = "UPDATE 測定値テーブル " + " SET " + SQL + " 最終空白   =''" + " " + " WHERE コードNo = ?";
                値.Add(コードNo.Text);
                cmd = new System.Data.OleDb.OleDbCommand(SQL, 入力表6_2cn);
                パラメータ追加(cmd, 値);
                cmd.ExecuteNonQuery();
                }
            catch (Exception ex) {
                // Same handling as in 入力表6_1upDate, except that the message names 入力表6_2.
                MessageBox.Show("入力表6_2の保存処理でアップデートエラーが発生しました。" + "\n\r\n\r" + "文字列に半角「\'」アポストロフィーが含まれていませんか？" + "\n\r" + "「\'」をご使用の場合は他の文字で代用願います。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            finally {
                入力表6_2cn.Close();
                }
        }
        /// <summary>
        /// Runs the same two-update sequence as 入力表6_1upDate, using the table 7 arrays and
        /// 入力表7_1cn, with 二酸化炭素平均7 giving the row count.
        /// </summary>
        private void 入力表7_1upDate() {
            try {
                入力表7_1cn.Open();
                string SQL = "";
                List<string> 値 = new List<string>();
                for (int i = 0; i <= 二酸化炭素平均7.Length - 1; i++) {
                    // 時間帯項目の値をデータベース登録のために調整。
                    int 時7_Length = 時7[i].Length;
                    if (時7_Length == 1) {
                        時7[i] = "0" + 時7[i];
                    }
                    int 分7_Length = 分7[i].Length;
                    if (分7_Length == 1) {
                        分7[i] = "0" + 分7[i];
                    }
                    // 時刻は、時と分を連結させて一本の値にする
                    SQL = SQL + "測定場所" + (1 + i) + " =? ,時" + (1 + i) + " =? ,分" + (1 + i) + " =? ,在室人員" + (1 + i) + " =? ,喫煙人員" + (1 + i) + " =? ,乾球" + (1 + i) + " =? ,湿球" + (1 + i) + " =? ,相対湿度" + (1 + i) + " =? ,";
                    // The value order matches the table 6 version, so here too the column list and
                    // the value list must change together.
                    値.AddRange(new string[] { 測定場所7[i], 時7[i] + 分7[i], 騒音7[i], 在室人員7[i], 喫煙人員7[i], 乾球7[i], 湿球7[i], 相対湿度7[i] });
                }
                SQL = "UPDATE 測定値テーブル " + " SET " + SQL + " 最終空白   =''" + " " + " WHERE コードNo = ?";
                値.Add(コードNo.Text);
                cmd = new System.Data.OleDb.OleDbCommand(SQL, 入力表7_1cn);
                パラメータ追加(cmd, 値);
                cmd.ExecuteNonQuery();
                SQL = "";
                値.Clear();
                for (int i = 0; i <= 二酸化炭素平均7.Length - 1; i++) {
                    // カラムが無いデータを登録しようとするとエラーになる！
                    SQL = SQL + "気流" + (1 + i) + " =? ,二酸化炭素測定値" + (1 + i) + " =? ,一酸化炭素測定値" + (1 + i) + " =? ,浮遊粉塵量測定値" + (1 + i) + " =? ,照度" + (1 + i) + " =? ,ホルムアルデヒド" + (1 + i) + " =? ,備考" + (1 + i) + " =? ,二酸化炭素平均" + (1 + i) + " =? ,一酸化炭素平均" + (1 + i) + " =? ,浮遊粉塵量平均" + (1 + i) + " =? ,";
                    // Ten values per row, three of them the 平均 columns, matching the ten
                    // placeholders built on the line above.
                    値.AddRange(new string[] { 気流7[i], 二酸化炭素測定値7[i], 一酸化炭素測定値7[i], 浮遊粉塵量測定値7[i], 照度7[i], ホルムアルデヒド7[i], 備考7[i], 二酸化炭素平均7[i], 一酸化炭素平均7[i], 浮遊粉塵量平均7[i] });
                }
                // 編集情報用の列を1（カラム）データを追加
                SQL = SQL + "編集 =' 1' ,";
                SQL = "UPDATE 測定値テーブル " + " SET " + SQL + " 最終空白   =''" + " " + " WHERE コードNo = ?";
                値.Add(コードNo.Text);
                // カラムが無いデータを登録しようとするとエラーになる！
                cmd = new System.Data.OleDb.OleDbCommand(SQL, 入力表7_1cn);
                パラメータ追加(cmd, 値);
                cmd.ExecuteNonQuery();
                }
            catch (Exception ex) {
                MessageBox.Show("入力表7_1の保存処理でアップデートエラーが発生しました。" + "\n\r\n\r" + "文字列に半角「\'」アポストロフィーが含まれていませんか？" + "\n\r" + "「\'」をご使用の場合は他の文字で代用願います。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            finally {
                入力表7_1cn.Close();
                }
        }

        /// <summary>
        /// The table 7 version of 入力表6_2upDate: it writes rows from index 12 through the last entry
        /// of 備考7, with seven air-quality columns per row and no 平均 columns.
        /// </summary>
        private void 入力表7_2upDate() {
            try {
                入力表7_2cn.Open();
                string SQL = "";
                List<string> 値 = new List<string>();
                for (int i = 12; i <= 備考7.Length - 1; i++) {
                    // 時間帯設定値をデータベース登録のために調整。
                    int 時7_Length = 時7[i].Length;
                    if (時7_Length == 1) {
                        時7[i] = "0" + 時7[i];
                    }
                    int 分7_Length = 分7[i].Length;
                    if (分7_Length == 1) {
                        分7[i] = "0" + 分7[i];
                    }
                    // カラムが無いデータを登録しようとするとエラーになる！
                    SQL = SQL + "測定場所" + (1 + i) + " =? ,時" + (1 + i) + " =? ,分" + (1 + i) + " =? ,在室人員" + (1 + i) + " =? ,喫煙人員" + (1 + i) + " =? ,乾球" + (1 + i) + " =? ,湿球" + (1 + i) + " =? ,相対湿度" + (1 + i) + " =? ,";
                    // Eight values per row, in the same order as the eight placeholders built just
                    // above.
                    値.AddRange(new string[] { 測定場所7[i], 時7[i] + 分7[i], 騒音7[i], 在室人員7[i], 喫煙人員7[i], 乾球7[i], 湿球7[i], 相対湿度7[i] });
                }
                SQL = "UPDATE 測定値テーブル " + " SET " + SQL + " 最終空白   =''" + " " + " WHERE コードNo = ?";
                値.Add(コードNo.Text);
                cmd = new System.Data.OleDb.OleDbCommand(SQL, 入力表7_2cn);
                パラメータ追加(cmd, 値);
                cmd.ExecuteNonQuery();
                SQL = "";
                値.Clear();
                for (int i = 12; i <= 備考7.Length - 1; i++) {
                    // カラムが無いデータを登録しようとするとエラーになる！
                    SQL = SQL + "気流" + (1 + i) + " =? ,二酸化炭素測定値" + (1 + i) + " =? ,一酸化炭素測定値" + (1 + i) + " =? ,浮遊粉塵量測定値" + (1 + i) + " =? ,照度" + (1 + i) + " =? ,ホルムアルデヒド" + (1 + i) + " =? ,備考" + (1 + i) + " =? ,";
                    値.AddRange(new string[] { 気流7[i], 二酸化炭素測定値7[i], 一酸化炭素測定値7[i], 浮遊粉塵量測定値7[i], 照度7[i], ホルムアルデヒド7[i], 備考7[i] });
                }
                // 編集情報用の列を1（カラム）データを追加
                SQL = SQL + "編集 =' 1' ,";
                SQL = "UPDATE 測定値テーブル " + " SET " + SQL + " 最終空白   =''" + " " + " WHERE コードNo = ?";
                値.Add(コードNo.Text);
                cmd = new System.Data.OleDb.OleDbCommand(SQL, 入力表7_2cn);
                パラメータ追加(cmd, 値);
                // This command binds 7 values per row plus コードNo. With 15 entries in 備考7, rows 12
                // to 14 give 21 values and 22 parameters.
                cmd.ExecuteNonQuery();
                }
            catch (Exception ex) {
                MessageBox.Show("入力表7_2の保存処理でアップデートエラーが発生しました。" + "\n\r\n\r" + "文字列に半角「\'」アポストロフィーが含まれていませんか？" + "\n\r" + "「\'」をご使用の場合は他の文字で代用願います。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            finally {
                // Closes the connection even after a failed update, so the next call can open it
                // again.
                入力表7_2cn.Close();
                }
        }
	}
}
