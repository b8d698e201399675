/*
 * Writes the measurement rows of input tables 2 and 3 into 測定値テーブル through OleDb, splitting each
 * table into a first slice (index 0 up to the length of its 二酸化炭素平均 array) and a second slice
 * (index 12 up to the length of its 備考 array). Each of the four save methods reads the public
 * per-column string arrays and builds two parameterized UPDATE statements for the record whose
 * コードNo equals the form's text box. 入力表パラメータ追加 collects the values in placeholder order while the
 * SQL text is built. 入力表パラメータ設定 then binds them to the shared cmd field, which must already hold
 * the statement being run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : System.Windows.Forms.Form
    {
        /// <summary>
        /// Start index for the second slice of each table: with 12, the _2 methods begin at array
        /// index 12, so their first columns are 測定場所13, 時13 and so on (1 + 12).
        /// </summary>
        const int TabMove数空気線図計算1 = 12;
        private readonly int Drag表紙1_No = 10;
        const int Drag概評1_No = 20;
        private readonly int Drag行1_No = 30;
        private readonly int Drag測定場所1_No = 31;
        private readonly int Drag時1_No = 32;
        private readonly int Drag分1_No = 33;
        private readonly int Drag在室人員1_No = 34;
        private readonly int Drag喫煙人員1_No = 35;
        private readonly int Drag乾球1_No = 36;
        private readonly int Drag湿球1_No = 37;
        private readonly int Drag相対湿度1_No = 38;
        private readonly int Drag気流1_No = 39;
        private readonly int Drag二酸化炭素測定値1_No = 40;
        private readonly int Drag一酸化炭素測定値1_No = 41;
        private readonly int Drag浮遊粉塵量測定値1_No = 42;


        /// <summary>
        /// Per-row string arrays for input table 2, where index i feeds the columns with suffix i +
        /// 1; the save methods pad 時2 and 分2 in place, so those arrays hold the padded text after a
        /// save.
        /// </summary>
        public string[] 測定場所2, 時2, 分2, 在室人員2, 喫煙人員2, 乾球2, 湿球2, 相対湿度2, 気流2;
        public string[] 二酸化炭素測定値2, 二酸化炭素平均2, 一酸化炭素測定値2, 一酸化炭素平均2, 浮遊粉塵量測定値2, 浮遊粉塵量平均2;
        public string[] 照度2, ホルムアルデヒド2, 備考2, 騒音2;
        /// <summary>
        /// Same per-row layout for input table 3; 時3 and 分3 are likewise rewritten in place by the
        /// save methods.
        /// </summary>
        public string[] 測定場所3, 時3, 分3, 在室人員3, 喫煙人員3, 乾球3, 湿球3, 相対湿度3, 気流3;
        public string[] 二酸化炭素測定値3, 二酸化炭素平均3, 一酸化炭素測定値3, 一酸化炭素平均3, 浮遊粉塵量測定値3, 浮遊粉塵量平均3;
        public string[] 照度3, ホルムアルデヒド3, 備考3, 騒音3;
        /// <summary>
        /// One connection per save method; each method opens its own connection at the start and
        /// closes it in its finally block, so the connection must be closed before the method is
        /// called.
        /// </summary>
        public System.Data.OleDb.OleDbConnection 入力表2_1cn;
        public System.Data.OleDb.OleDbConnection 入力表2_2cn;
        public System.Data.OleDb.OleDbConnection 入力表3_1cn;
        public System.Data.OleDb.OleDbConnection 入力表3_2cn;

        /// <summary>
        /// Records a value for a positional OleDb placeholder and returns the "?" to splice into
        /// the SQL; null becomes "" so every placeholder gets a value, and because C# evaluates
        /// concatenation operands left to right, the list order matches the order of "?" marks in
        /// the text.
        /// </summary>
        private string 入力表パラメータ追加(List<string> 値一覧, string 値)
        {
            値一覧.Add(値 ?? "");
            return "?";
        }

        /// <summary>
        /// Binds the collected values to the shared cmd in list order; OleDb matches "?" by
        /// position, not by name, so this must run after cmd is created for the statement and with
        /// the same list that built its text.
        /// </summary>
        private void 入力表パラメータ設定(List<string> 値一覧)
        {
            foreach (string 値 in 値一覧)
            {
                cmd.Parameters.AddWithValue("?", 値);
            }
        }

        /// <summary>
        /// Saves table 2 rows 0 up to 二酸化炭素平均2.Length in two UPDATEs on the same record; every
        /// array read here must be at least that long, or the index error is caught and reported as
        /// a save error.
        /// </summary>
        private void 入力表2_1upDate()
        {
            // 入力表2_1登録処理

            try
            {
                入力表2_1cn.Open();
                string MOVE = "";
                List<string> 値一覧 = new List<string>();
                int i, N_検査;
                for (i = 0; i < 二酸化炭素平均2.Length; i++)
                {
                    // Pads a one-character hour or minute to two digits, e.g. "7" becomes "07";
                    // empty or longer values are left as they are, and a null entry throws here.
                    N_検査 = 時2[i].Length;
                    if (N_検査 == 1)
                    {
                        時2[i] = "0" + 時2[i];
                    }

                    N_検査 = 分2[i].Length;
                    if (N_検査 == 1)
                    {
                        分2[i] = "0" + 分2[i];
                    }

                    // 時N receives hour and minute joined, e.g. "09" + "05" gives "0905", while 分N
                    // is filled from 騒音2; each part ends with a comma for the next assignment.
                    MOVE = MOVE + "測定場所" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 測定場所2[i]) + " ,時" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 時2[i] + 分2[i]) + " ,分" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 騒音2[i]) + " ,在室人員" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 在室人員2[i]) + " ,喫煙人員" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 喫煙人員2[i]) + " ,乾球" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 乾球2[i]) + " ,湿球" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 湿球2[i]) + " ,相対湿度" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 相対湿度2[i]) + " ,";
                }
                // The trailing comma from the loop is closed by the 最終空白 assignment, and the コードNo
                // value is added last to match its "?" at the end of the statement.
                MOVE = "UPDATE 測定値テーブル  SET " + MOVE + " 最終空白   =''  WHERE コードNo = " + 入力表パラメータ追加(値一覧, コードNo.Text);

                cmd = new System.Data.OleDb.OleDbCommand(MOVE, 入力表2_1cn);
                入力表パラメータ設定(値一覧);
                cmd.ExecuteNonQuery();

                MOVE = "";
                // Starts a fresh value list so the second statement's placeholders line up from
                // the first position.
                値一覧.Clear();
                for (i = 0; i < 二酸化炭素平均2.Length; i++)
                {
                    MOVE = MOVE + "気流" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 気流2[i]) + " ,二酸化炭素測定値" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 二酸化炭素測定値2[i]) + " ,一酸化炭素測定値" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 一酸化炭素測定値2[i]) + " ,浮遊粉塵量測定値" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 浮遊粉塵量測定値2[i]) + " ,照度" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 照度2[i]) + " ,ホルムアルデヒド" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, ホルムアルデヒド2[i]) + " ,備考" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 備考2[i]) + " ,二酸化炭素平均" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 二酸化炭素平均2[i]) + " ,一酸化炭素平均" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 一酸化炭素平均2[i]) + " ,浮遊粉塵量平均" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 浮遊粉塵量平均2[i]) + " ,";
                }
                // Adds a literal (not a parameter) to the SET list, so no value is added to 値一覧
                // for it.
                MOVE = MOVE + "編集 =' 1' ,";
                MOVE = "UPDATE 測定値テーブル  SET " + MOVE + " 最終空白   =''  WHERE コードNo = " + 入力表パラメータ追加(値一覧, コードNo.Text);

                cmd = new System.Data.OleDb.OleDbCommand(MOVE, 入力表2_1cn);
                入力表パラメータ設定(値一覧);
                cmd.ExecuteNonQuery();

            }
            catch (Exception)
            {
                // Any exception from opening, padding, building or either execute ends here; if
                // the first UPDATE already ran, its changes stay, since no transaction spans the
                // two statements.
                MessageBox.Show("入力表2_1の保存処理でアップデートエラーが発生しました。\n\r\n\r文字列に半角「'」アポストロフィーが含まれていませんか？\n\r「'」をご使用の場合は他の文字で代用願います。",
                        "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Runs whether the save succeeded or not, so the next call can open the connection
                // again.
                入力表2_1cn.Close();
            }
        }

        /// <summary>
        /// Saves table 2 rows from index 12 up to 備考2.Length in the same two-statement form as
        /// 入力表2_1upDate, except that the second statement has no average columns.
        /// </summary>
        private void 入力表2_2upDate()
        {
            // 入力表2_2登録処理

            try
            {
                入力表2_2cn.Open();
                string MOVE = "";
                List<string> 値一覧 = new List<string>();
                int i, N_検査;
                // If 備考2.Length is 12 or less, neither loop runs and each UPDATE sets only 最終空白,
                // plus 編集 in the second.
                for (i = TabMove数空気線図計算1; i < 備考2.Length; i++)
                {
                    N_検査 = 時2[i].Length;
                    if (N_検査 == 1)
                    {
                        時2[i] = "0" + 時2[i];
                    }

                    N_検査 = 分2[i].Length;
                    if (N_検査 == 1)
                    {
                        分2[i] = "0" + 分2[i];
                    }

                    MOVE = MOVE + "測定場所" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 測定場所2[i]) + " ,時" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 時2[i] + 分2[i]) + " ,分" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 騒音2[i]) + " ,在室人員" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 在室人員2[i]) + " ,喫煙人員" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 喫煙人員2[i]) + " ,乾球" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 乾球2[i]) + " ,湿球" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 湿球2[i]) + " ,相対湿度" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 相対湿度2[i]) + " ,";

                }
                MOVE = "UPDATE 測定値テーブル  SET " + MOVE + " 最終空白   =''  WHERE コードNo = " + 入力表パラメータ追加(値一覧, コードNo.Text);
                cmd = new System.Data.OleDb.OleDbCommand(MOVE, 入力表2_2cn);
                入力表パラメータ設定(値一覧);
                cmd.ExecuteNonQuery();

                MOVE = "";
                値一覧.Clear();
                for (i = TabMove数空気線図計算1; i < 備考2.Length; i++)
                {
                    // Only measurement, 照度, ホルムアルデヒド and 備考 columns are set here; the three 平均
                    // arrays are not written by this slice.
                    MOVE = MOVE + "気流" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 気流2[i]) + " ,二酸化炭素測定値" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 二酸化炭素測定値2[i]) + " ,一酸化炭素測定値" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 一酸化炭素測定値2[i]) + " ,浮遊粉塵量測定値" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 浮遊粉塵量測定値2[i]) + " ,照度" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 照度2[i]) + " ,ホルムアルデヒド" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, ホルムアルデヒド2[i]) + " ,備考" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 備考2[i]) + " ,";
                }
                MOVE = MOVE + "編集 =' 1' ,";
                MOVE = "UPDATE 測定値テーブル  SET " + MOVE + " 最終空白   =''  WHERE コードNo = " + 入力表パラメータ追加(値一覧, コードNo.Text);

                cmd = new System.Data.OleDb.OleDbCommand(MOVE, 入力表2_2cn);
                入力表パラメータ設定(値一覧);
                cmd.ExecuteNonQuery();

            }
            catch (Exception)
            {
                MessageBox.Show("入力表2_2の保存処理でアップデートエラーが発生しました。\n\r\n\r文字列に半角「'」アポストロフィーが含まれていませんか？\n\r「'」をご使用の場合は他の文字で代用願います。",
                        "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                入力表2_2cn.Close();
            }
        }

        /// <summary>
        /// Saves table 3 rows 0 up to 二酸化炭素平均3.Length, mirroring 入力表2_1upDate column for column,
        /// but with the table 3 arrays and connection.
        /// </summary>
        private void 入力表3_1upDate()
        {
            // 入力表3_1登録処理

            try
            {
                入力表3_1cn.Open();
                string MOVE = "";
                List<string> 値一覧 = new List<string>();
                int i, N_検査;
                // The loop bound comes from the average array, so every other table 3 array read
                // here must have at least that many entries.
                for (i = 0; i < 二酸化炭素平均3.Length; i++)
                {
                    N_検査 = 時3[i].Length;
                    if (N_検査 == 1)
                    {
                        時3[i] = "0" + 時3[i];
                    }

                    N_検査 = 分3[i].Length;
                    if (N_検査 == 1)
                    {
                        分3[i] = "0" + 分3[i];
                    }

                    MOVE = MOVE + "測定場所" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 測定場所3[i]) + " ,時" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 時3[i] + 分3[i]) + " ,分" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 騒音3[i]) + " ,在室人員" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 在室人員3[i]) + " ,喫煙人員" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 喫煙人員3[i]) + " ,乾球" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 乾球3[i]) + " ,湿球" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 湿球3[i]) + " ,相対湿度" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 相対湿度3[i]) + " ,";
                }
                MOVE = "UPDATE 測定値テーブル  SET " + MOVE + " 最終空白   =''  WHERE コードNo = " + 入力表パラメータ追加(値一覧, コードNo.Text);

                cmd = new System.Data.OleDb.OleDbCommand(MOVE, 入力表3_1cn);
                入力表パラメータ設定(値一覧);
                cmd.ExecuteNonQuery();

                MOVE = "";
                値一覧.Clear();
                for (i = 0; i < 二酸化炭素平均3.Length; i++)
                {
                    MOVE = MOVE + "気流" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 気流3[i]) + " ,二酸化炭素測定値" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 二酸化炭素測定値3[i]) + " ,一酸化炭素測定値" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 一酸化炭素測定値3[i]) + " ,浮遊粉塵量測定値" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 浮遊粉塵量測定値3[i]) + " ,照度" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 照度3[i]) + " ,ホルムアルデヒド" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, ホルムアルデヒド3[i]) + " ,備考" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 備考3[i]) + " ,二酸化炭素平均" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 二酸化炭素平均3[i]) + " ,一酸化炭素平均" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 一酸化炭素平均3[i]) + " ,浮遊粉塵量平均" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 浮遊粉塵量平均3[i]) + " ,";
                }
                MOVE = MOVE + "編集 =' 1' ,";
                MOVE = "UPDATE 測定値テーブル  SET " + MOVE + " 最終空白   =''  WHERE コードNo = " + 入力表パラメータ追加(値一覧, コードNo.Text);

                cmd = new System.Data.OleDb.OleDbCommand(MOVE, 入力表3_1cn);
                入力表パラメータ設定(値一覧);
                cmd.ExecuteNonQuery();

            }
            catch (Exception)
            {
                MessageBox.Show("入力表3_1の保存処理でアップデートエラーが発生しました。\n\r\n\r文字列に半角「'」アポストロフィーが含まれていませんか？\n\r「'」をご使用の場合は他の文字で代用願います。",
                        "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                入力表3_1cn.Close();
            }
        }

        /// <summary>
        /// Saves table 3 rows from index 12 up to 備考3.Length, mirroring 入力表2_2upDate with the table
        /// 3 arrays and connection.
        /// </summary>
        private void 入力表3_2upDate()
        {
            // 入力表3_2登録処理

            try
            {
                入力表3_2cn.Open();
                string MOVE = "";
                List<string> 値一覧 = new List<string>();
                int i, N_検査;
                // Rows start at index 12, so column suffixes start at 13; both loops share this
                // range, so the two statements cover the same rows.
                for (i = TabMove数空気線図計算1; i < 備考3.Length; i++)
                {
                    N_検査 = 時3[i].Length;
                    if (N_検査 == 1)
                    {
                        時3[i] = "0" + 時3[i];
                    }

                    N_検査 = 分3[i].Length;
                    if (N_検査 == 1)
                    {
                        分3[i] = "0" + 分3[i];
                    }

                    MOVE = MOVE + "測定場所" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 測定場所3[i]) + " ,時" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 時3[i] + 分3[i]) + " ,分" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 騒音3[i]) + " ,在室人員" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 在室人員3[i]) + " ,喫煙人員" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 喫煙人員3[i]) + " ,乾球" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 乾球3[i]) + " ,湿球" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 湿球3[i]) + " ,相対湿度" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 相対湿度3[i]) + " ,";

                }
                MOVE = "UPDATE 測定値テーブル  SET " + MOVE + " 最終空白   =''  WHERE コードNo = " + 入力表パラメータ追加(値一覧, コードNo.Text);
                cmd = new System.Data.OleDb.OleDbCommand(MOVE, 入力表3_2cn);
                入力表パラメータ設定(値一覧);
                cmd.ExecuteNonQuery();

                MOVE = "";
                値一覧.Clear();
                for (i = TabMove数空気線図計算1; i < 備考3.Length; i++)
                {
                    // As in 入力表2_2upDate, no 平均 columns are written for this slice.
                    MOVE = MOVE + "気流" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 気流3[i]) + " ,二酸化炭素測定値" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 二酸化炭素測定値3[i]) + " ,一酸化炭素測定値" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 一酸化炭素測定値3[i]) + " ,浮遊粉塵量測定値" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 浮遊粉塵量測定値3[i]) + " ,照度" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 照度3[i]) + " ,ホルムアルデヒド" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, ホルムアルデヒド3[i]) + " ,備考" + (1 + i) + " =" + 入力表パラメータ追加(値一覧, 備考3[i]) + " ,";
                }
                MOVE = MOVE + "編集 =' 1' ,";
                MOVE = "UPDATE 測定値テーブル  SET " + MOVE + " 最終空白   =''  WHERE コードNo = " + 入力表パラメータ追加(値一覧, コードNo.Text);

                cmd = new System.Data.OleDb.OleDbCommand(MOVE, 入力表3_2cn);
                入力表パラメータ設定(値一覧);
                cmd.ExecuteNonQuery();

            }
            catch (Exception)
            {
                MessageBox.Show("入力表3_2の保存処理でアップデートエラーが発生しました。\n\r\n\r文字列に半角「'」アポストロフィーが含まれていませんか？\n\r「'」をご使用の場合は他の文字で代用願います。",
                        "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closing in finally keeps 入力表3_2cn closed after an error, so a later save can
                // open it again.
                入力表3_2cn.Close();
            }
        }

    }
}
