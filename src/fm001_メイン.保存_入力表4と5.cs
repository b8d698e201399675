/*
 * Saves the measurement values of input tables 4 and 5 into 測定値テーブル, for the record whose コードNo
 * matches the コードNo text box; the values are held on the form in parallel string arrays. Each of
 * the four update methods opens its own connection, pads single-digit hour and minute strings in
 * place, and issues two parameterised UPDATE statements. The column names in those statements
 * carry the array index plus one. パラメータ追加 appends each value to an ordered list and returns a
 * positional "?" marker, so the list stays in step with the SQL text. The _1 methods write from
 * index 0 and include the three averages; the _2 methods start at TabMove数空気線図計算1 and leave the
 * averages out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : Form
    {
        
        // 各OLEデータベース接続演算子
        OleDbCommand cmd;
        /// <summary>
        /// Its Text is bound as the last parameter of every UPDATE and picks the row to change; it
        /// is read inside each try block, so a failure here ends in the warning dialog.
        /// </summary>
        public TextBox コードNo = null;

        /// <summary>
        /// Parallel arrays for table 4, indexed by measurement point: element i goes to the column
        /// whose name ends in i+1, so 乾球4[2] is written to 乾球3. Every array must be at least as
        /// long as the array that sets the loop bound, or indexing throws and the save stops with
        /// the dialog.
        /// </summary>
        public string[] 測定場所4;
        public string[] 時4;
        public string[] 分4;
        public string[] 在室人員4;
        public string[] 喫煙人員4;
        public string[] 乾球4;
        public string[] 湿球4;
        public string[] 相対湿度4;
        public string[] 気流4;
        public string[] 二酸化炭素測定値4;
        public string[] 二酸化炭素平均4;
        public string[] 一酸化炭素測定値4;
        public string[] 一酸化炭素平均4;
        public string[] 浮遊粉塵量測定値4;
        public string[] 浮遊粉塵量平均4;
        public string[] 照度4;
        public string[] ホルムアルデヒド4;
        public string[] 備考4;
        public string[] 騒音4;
        /// <summary>
        /// Same layout for table 5, written to the same column names as table 4; only the
        /// connection differs.
        /// </summary>
        public string[] 測定場所5;
        public string[] 時5;
        public string[] 分5;
        public string[] 在室人員5;
        public string[] 喫煙人員5;
        public string[] 乾球5;
        public string[] 湿球5;
        public string[] 相対湿度5;
        public string[] 気流5;
        public string[] 二酸化炭素測定値5;
        public string[] 二酸化炭素平均5;
        public string[] 一酸化炭素測定値5;
        public string[] 一酸化炭素平均5;
        public string[] 浮遊粉塵量測定値5;
        public string[] 浮遊粉塵量平均5;
        public string[] 照度5;
        public string[] ホルムアルデヒド5;
        public string[] 備考5;
        public string[] 騒音5;

        //OLEDB接続演算子
        public OleDbConnection 入力表4_1cn;
        /// <summary>
        /// One connection per update method; each method opens it at its start and closes it in
        /// finally, so it must be assigned and closed before the call.
        /// </summary>
        public OleDbConnection 入力表4_2cn;
        public OleDbConnection 入力表5_1cn;
        public OleDbConnection 入力表5_2cn;



        // 値をパラメータ一覧に追加し、SQL中のプレースホルダーを返す
        private static string パラメータ追加(List<string> 値一覧, string 値)
        {
            // A null value is stored as an empty string rather than DBNull.
            値一覧.Add(値 ?? "");
            // OleDb binds parameters by position, not by name, so values must be added in the same
            // order as the returned markers appear in the SQL text.
            return "?";
        }

        /// <summary>
        /// Writes table 4 from index 0 over 入力表4_1cn in two UPDATEs. The first sets place, time,
        /// occupant and temperature/humidity columns; the second sets airflow, gas, dust,
        /// illuminance, formaldehyde, notes and the three averages, then sets 編集.
        /// </summary>
        private void 入力表4_1upDate()
        {
            try { 入力表4_1cn.Open();
                string a = "";
                List<string> prm = new List<string>();
                
                // The bound is the length of 二酸化炭素平均4; if it is empty, the SET list holds only
                // 最終空白, but the UPDATE still runs.
                for (int abc = 0; abc < 二酸化炭素平均4.Length; abc++)
                {
                    // Pads a one-character hour to two digits in the array itself, so the padded
                    // value persists and a later call finds length 2 and leaves it alone; empty or
                    // longer strings are not changed.
                    int d = 時4[abc].Length;
                    if (d == 1)
                    {
                        時4[abc] = "0" + 時4[abc];
                    }
                    // Same in-place padding for the minute.
                    int e = 分4[abc].Length;
                    if (e == 1)
                    {
                        分4[abc] = "0" + 分4[abc];
                    }
                    // Each pass appends eight assignments and eight values in step. 時n receives
                    // hour and minute joined, so "9" and "5" become "0905", and 分n is filled from
                    // 騒音4. Every pass ends with a comma.
                    a = a +"測定場所"+ (1+abc)
                        + " =" + パラメータ追加(prm, 測定場所4[abc])
                        + " ,時" + (1 + abc) + " =" + パラメータ追加(prm, 時4[abc] + 分4[abc])
                        + " ,分" + (1 + abc) + " =" + パラメータ追加(prm, 騒音4[abc])
                        + " ,在室人員" + (1 + abc) + " =" + パラメータ追加(prm, 在室人員4[abc])
                        + " ,喫煙人員" + (1 + abc) + " =" + パラメータ追加(prm, 喫煙人員4[abc])
                        + " ,乾球" + (1 + abc) + " =" + パラメータ追加(prm, 乾球4[abc])
                        + " ,湿球" + (1 + abc) + " =" + パラメータ追加(prm, 湿球4[abc])
                        + " ,相対湿度" + (1 + abc) + " =" + パラメータ追加(prm, 相対湿度4[abc])
                        + " ,";
                }
                // 最終空白 ='' absorbs the comma left by the last pass. The WHERE value is added last,
                // so it lines up with the final "?".
                a = "UPDATE 測定値テーブル  SET " + a +" 最終空白   =''  WHERE コードNo = " + パラメータ追加(prm, コードNo.Text);
                // cmd is a field shared by all four methods and is replaced by each statement.
                cmd = new OleDbCommand(a, 入力表4_1cn);
                // The name "?" is only a label; values bind in list order.
                foreach (string v in prm) cmd.Parameters.AddWithValue("?", v);

                cmd.ExecuteNonQuery();
                a = "";
                // A fresh list is needed because the second statement's placeholders start again
                // from its first value.
                prm = new List<string>();

                for (int abc = 0; abc < 二酸化炭素平均4.Length; abc++)
                {
                    // Second batch over the same index range, adding the airflow, measured values,
                    // notes and averages.
                    a = a +"気流" + (1 + abc) + " =" + パラメータ追加(prm, 気流4[abc])
                        + " ,二酸化炭素測定値" + (1 + abc) + " =" + パラメータ追加(prm, 二酸化炭素測定値4[abc])
                        + " ,一酸化炭素測定値" + (1 + abc) + " =" + パラメータ追加(prm, 一酸化炭素測定値4[abc])
                        + " ,浮遊粉塵量測定値" + (1 + abc) + " =" + パラメータ追加(prm, 浮遊粉塵量測定値4[abc])
                        + " ,照度" + (1 + abc) + " =" + パラメータ追加(prm, 照度4[abc])
                        + " ,ホルムアルデヒド" + (1 + abc) + " =" + パラメータ追加(prm, ホルムアルデヒド4[abc])
                        + " ,備考" + (1 + abc) + " =" + パラメータ追加(prm, 備考4[abc])
                        + " ,二酸化炭素平均" + (1 + abc) + " =" + パラメータ追加(prm, 二酸化炭素平均4[abc])
                        + " ,一酸化炭素平均" + (1 + abc) + " =" + パラメータ追加(prm, 一酸化炭素平均4[abc])
                        + " ,浮遊粉塵量平均" + (1 + abc) + " =" + パラメータ追加(prm, 浮遊粉塵量平均4[abc])
                        + " ,";
                }
                // Written as a literal, so 編集 is set to the text ' 1', leading space included.
                a = a + "編集 =' 1' ,";
                a = "UPDATE 測定値テーブル  SET " + a + " 最終空白   =''  WHERE コードNo = " + パラメータ追加(prm, コードNo.Text);
                
                // There is no transaction around the two UPDATEs, so if this one fails the first
                // statement's changes stay in the table.
                cmd = new OleDbCommand(a, 入力表4_1cn);
                foreach (string v in prm) cmd.Parameters.AddWithValue("?", v);
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Any exception ends here, including an index past an array's end or a failed
                // Open. It is not rethrown, so the caller cannot tell the save failed.
                System.Windows.Forms.MessageBox.Show("入力表4_1" +
                     "の保存処理でアップデートエラーが発生しました。\n\r" +
                     "\n\r" +
                     "文字列に半角「'」アポストロフィーが含まれていませんか？\n\r" +
                     "「'」をご使用の場合は他の文字で代用願います。", "エラー！",
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally { 入力表4_1cn.Close(); }
        }

        /// <summary>
        /// Same two-statement save over 入力表4_2cn, but only for indexes from TabMove数空気線図計算1 up to
        /// 備考4.Length, and the second statement leaves out the three averages.
        /// </summary>
        private void 入力表4_2upDate()
        {
            try
            {
                入力表4_2cn.Open();
                string a = "";
                List<string> prm = new List<string>();
                // With a start of 5 and ten entries, columns 6 to 10 are set and columns 1 to 5
                // keep their stored values. If the start is at or past the end, the first
                // statement sets only 最終空白.
                for (int abc = TabMove数空気線図計算1; abc < 備考4.Length; abc++)
                {
                    int d = 時4[abc].Length;
                    if (d == 1)
                    {
                        時4[abc] = "0" + 時4[abc];
                    }
                    int e = 分4[abc].Length;
                    if (e == 1)
                    {
                        分4[abc] = "0" + 分4[abc];
                    }
                    a = a + "測定場所" + (1 + abc) + " =" + パラメータ追加(prm, 測定場所4[abc])
                        + " ,時" + (1 + abc) + " =" + パラメータ追加(prm, 時4[abc] + 分4[abc])
                        + " ,分" + (1 + abc) + " =" + パラメータ追加(prm, 騒音4[abc])
                        + " ,在室人員" + (1 + abc) + " =" + パラメータ追加(prm, 在室人員4[abc])
                        + " ,喫煙人員" + (1 + abc) + " =" + パラメータ追加(prm, 喫煙人員4[abc])
                        + " ,乾球" + (1 + abc) + " =" + パラメータ追加(prm, 乾球4[abc])
                        + " ,湿球" + (1 + abc) + " =" + パラメータ追加(prm, 湿球4[abc])
                        + " ,相対湿度" + (1 + abc) + " =" + パラメータ追加(prm, 相対湿度4[abc])
                        + " ,";
                }
                a = "UPDATE 測定値テーブル  SET " + a + " 最終空白   =''  WHERE コードNo = " + パラメータ追加(prm, コードNo.Text);
                cmd = new OleDbCommand(a, 入力表4_2cn);
                foreach (string v in prm) cmd.Parameters.AddWithValue("?", v);

                cmd.ExecuteNonQuery();
                a = "";
                prm = new List<string>();
                // Uses the same start and bound as the first loop, so both statements cover the
                // same columns.
                for (int abc = TabMove数空気線図計算1; abc < 備考4.Length; abc++)
                {
                    a = a + "気流" + (1 + abc) + " =" + パラメータ追加(prm, 気流4[abc])
                        + " ,二酸化炭素測定値" + (1 + abc) + " =" + パラメータ追加(prm, 二酸化炭素測定値4[abc])
                        + " ,一酸化炭素測定値" + (1 + abc) + " =" + パラメータ追加(prm, 一酸化炭素測定値4[abc])
                        + " ,浮遊粉塵量測定値" + (1 + abc) + " =" + パラメータ追加(prm, 浮遊粉塵量測定値4[abc])
                        + " ,照度" + (1 + abc) + " =" + パラメータ追加(prm, 照度4[abc])
                        + " ,ホルムアルデヒド" + (1 + abc) + " =" + パラメータ追加(prm, ホルムアルデヒド4[abc])
                        + " ,備考" + (1 + abc) + " =" + パラメータ追加(prm, 備考4[abc])
                        + " ,";

                }
                // The row is flagged as edited even when the loops wrote nothing.
                a = a + "編集 =' 1' ,";
                a = "UPDATE 測定値テーブル  SET " + a + " 最終空白   =''  WHERE コードNo = " + パラメータ追加(prm, コードNo.Text);
                cmd = new OleDbCommand(a, 入力表4_2cn);
                foreach (string v in prm) cmd.Parameters.AddWithValue("?", v);
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("入力表4_2" +
                     "の保存処理でアップデートエラーが発生しました。\n\r" +
                     "\n\r" +
                     "文字列に半角「'」アポストロフィーが含まれていませんか？\n\r" +
                     "「'」をご使用の場合は他の文字で代用願います。", "エラー！",
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally { 入力表4_2cn.Close(); }
        }

        /// <summary>
        /// Mirrors 入力表4_1upDate for the table-5 arrays over 入力表5_1cn, writing from index 0 with the
        /// averages.
        /// </summary>
        private void 入力表5_1upDate()
        {
            try
            {
                入力表5_1cn.Open();
                string a = "";
                List<string> prm = new List<string>();
                // The bound comes from 二酸化炭素平均5, so every other table-5 array must be at least
                // this long.
                for (int abc = 0; abc < 二酸化炭素平均5.Length; abc++)
                {
                    int d = 時5[abc].Length;
                    if (d == 1)
                    {
                        時5[abc] = "0" + 時5[abc];
                    }
                    int e = 分5[abc].Length;
                    if (e == 1)
                    {
                        分5[abc] = "0" + 分5[abc];
                    }
                    // As in table 4, 時n gets hour and minute joined, and 分n gets 騒音5.
                    a = a + "測定場所" + (1 + abc) + " =" + パラメータ追加(prm, 測定場所5[abc])
                        + " ,時" + (1 + abc) + " =" + パラメータ追加(prm, 時5[abc] + 分5[abc])
                        + " ,分" + (1 + abc) + " =" + パラメータ追加(prm, 騒音5[abc])
                        + " ,在室人員" + (1 + abc) + " =" + パラメータ追加(prm, 在室人員5[abc])
                        + " ,喫煙人員" + (1 + abc) + " =" + パラメータ追加(prm, 喫煙人員5[abc])
                        + " ,乾球" + (1 + abc) + " =" + パラメータ追加(prm, 乾球5[abc])
                        + " ,湿球" + (1 + abc) + " =" + パラメータ追加(prm, 湿球5[abc])
                        + " ,相対湿度" + (1 + abc) + " =" + パラメータ追加(prm, 相対湿度5[abc])
                        + " ,";
                }
                a = "UPDATE 測定値テーブル  SET " + a + " 最終空白   =''  WHERE コードNo = " + パラメータ追加(prm, コードNo.Text);
                cmd = new OleDbCommand(a, 入力表5_1cn);
                foreach (string v in prm) cmd.Parameters.AddWithValue("?", v);

                cmd.ExecuteNonQuery();
                a = "";
                prm = new List<string>();

                for (int abc = 0; abc < 二酸化炭素平均5.Length; abc++)
                {
                    a = a + "気流" + (1 + abc) + " =" + パラメータ追加(prm, 気流5[abc])
                        + " ,二酸化炭素測定値" + (1 + abc) + " =" + パラメータ追加(prm, 二酸化炭素測定値5[abc])
                        + " ,一酸化炭素測定値" + (1 + abc) + " =" + パラメータ追加(prm, 一酸化炭素測定値5[abc])
                        + " ,浮遊粉塵量測定値" + (1 + abc) + " =" + パラメータ追加(prm, 浮遊粉塵量測定値5[abc])
                        + " ,照度" + (1 + abc) + " =" + パラメータ追加(prm, 照度5[abc])
                        + " ,ホルムアルデヒド" + (1 + abc) + " =" + パラメータ追加(prm, ホルムアルデヒド5[abc])
                        + " ,備考" + (1 + abc) + " =" + パラメータ追加(prm, 備考5[abc])
                        + " ,二酸化炭素平均" + (1 + abc) + " =" + パラメータ追加(prm, 二酸化炭素平均5[abc])
                        + " ,一酸化炭素平均" + (1 + abc) + " =" + パラメータ追加(prm, 一酸化炭素平均5[abc])
                        + " ,浮遊粉塵量平均" + (1 + abc) + " =" + パラメータ追加(prm, 浮遊粉塵量平均5[abc])
                        + " ,";
                }
                a = a + "編集 =' 1' ,";
                a = "UPDATE 測定値テーブル  SET " + a + " 最終空白   =''  WHERE コードNo = " + パラメータ追加(prm, コードNo.Text);
                // Runs only after the first statement has succeeded; if the first throws, control
                // jumps to the catch and this batch is skipped.
                cmd = new OleDbCommand(a, 入力表5_1cn);
                foreach (string v in prm) cmd.Parameters.AddWithValue("?", v);
                cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Differs from the other three messages only in its table label, which tells which
                // save failed.
                System.Windows.Forms.MessageBox.Show("入力表5_1" +
                     "の保存処理でアップデートエラーが発生しました。\n\r" +
                     "\n\r" +
                     "文字列に半角「'」アポストロフィーが含まれていませんか？\n\r" +
                     "「'」をご使用の場合は他の文字で代用願います。", "エラー！",
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally { 入力表5_1cn.Close(); }
        }

        /// <summary>
        /// Table-5 counterpart of 入力表4_2upDate, run over 入力表5_2cn and bounded by 備考5.Length; its
        /// second statement carries no averages.
        /// </summary>
        private void 入力表5_2upDate()
        {
            try
            {

                入力表5_2cn.Open();

                string a = "";
                List<string> prm = new List<string>();

                // Reads the same start-index field as table 4's partial save, so both tables leave
                // the same leading columns unchanged.
                for (int abc = TabMove数空気線図計算1; abc < 備考5.Length; abc++)
                {
                    int d = 時5[abc].Length;
                    if (d == 1)
                    {
                        時5[abc] = "0" + 時5[abc];
                    }
                    int e = 分5[abc].Length;
                    if (e == 1)
                    {
                        分5[abc] = "0" + 分5[abc];
                    }
                    a = a + "測定場所" + (1 + abc) + " =" + パラメータ追加(prm, 測定場所5[abc])
                        + " ,時" + (1 + abc) + " =" + パラメータ追加(prm, 時5[abc] + 分5[abc])
                        + " ,分" + (1 + abc) + " =" + パラメータ追加(prm, 騒音5[abc])
                        + " ,在室人員" + (1 + abc) + " =" + パラメータ追加(prm, 在室人員5[abc])
                        + " ,喫煙人員" + (1 + abc) + " =" + パラメータ追加(prm, 喫煙人員5[abc])
                        + " ,乾球" + (1 + abc) + " =" + パラメータ追加(prm, 乾球5[abc])
                        + " ,湿球" + (1 + abc) + " =" + パラメータ追加(prm, 湿球5[abc])
                        + " ,相対湿度" + (1 + abc) + " =" + パラメータ追加(prm, 相対湿度5[abc])
                        + " ,";
                }
                a = "UPDATE 測定値テーブル  SET " + a + " 最終空白   =''  WHERE コードNo = " + パラメータ追加(prm, コードNo.Text);
                cmd = new OleDbCommand(a, 入力表5_2cn);
                foreach (string v in prm) cmd.Parameters.AddWithValue("?", v);

                cmd.ExecuteNonQuery();
                a = "";
                prm = new List<string>();
                // Same index range as the first loop, so the two statements write matching column
                // numbers.
                for (int abc = TabMove数空気線図計算1; abc < 備考5.Length; abc++)
                {
                    a = a + "気流" + (1 + abc) + " =" + パラメータ追加(prm, 気流5[abc])
                        + " ,二酸化炭素測定値" + (1 + abc) + " =" + パラメータ追加(prm, 二酸化炭素測定値5[abc])
                        + " ,一酸化炭素測定値" + (1 + abc) + " =" + パラメータ追加(prm, 一酸化炭素測定値5[abc])
                        + " ,浮遊粉塵量測定値" + (1 + abc) + " =" + パラメータ追加(prm, 浮遊粉塵量測定値5[abc])
                        + " ,照度" + (1 + abc) + " =" + パラメータ追加(prm, 照度5[abc])
                        + " ,ホルムアルデヒド" + (1 + abc) + " =" + パラメータ追加(prm, ホルムアルデヒド5[abc])
                        + " ,備考" + (1 + abc) + " =" + パラメータ追加(prm, 備考5[abc])
                        + " ,";

                }
                a = a + "編集 =' 1' ,";
                a = "UPDATE 測定値テーブル  SET " + a + " 最終空白   =''  WHERE コードNo = " + パラメータ追加(prm, コードNo.Text);
                // As in the other methods, this second statement commits on its own and is not
                // undone if something later fails.
                cmd = new OleDbCommand(a, 入力表5_2cn);
                foreach (string v in prm) cmd.Parameters.AddWithValue("?", v);
                cmd.ExecuteNonQuery();
            }

            catch (Exception)
            {
                // Because the exception is swallowed here, the finally block still closes 入力表5_2cn
                // and the method returns normally.
                System.Windows.Forms.MessageBox.Show("入力表5_2" +
                     "の保存処理でアップデートエラーが発生しました。\n\r" +
                     "\n\r" +
                     "文字列に半角「'」アポストロフィーが含まれていませんか？\n\r" +
                     "「'」をご使用の場合は他の文字で代用願います。", "エラー！",
                     System.Windows.Forms.MessageBoxButtons.OK,
                     System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally { 入力表5_2cn.Close(); }
        }

    }
}
