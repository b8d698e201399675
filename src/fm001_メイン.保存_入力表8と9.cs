/*
 * Saves the rows of input sheets 8 and 9 into 測定値テーブル by building parameterised OleDb UPDATE
 * statements from the form's per-row string arrays. Each of the four update methods opens its own
 * connection field and runs two UPDATEs against the record whose コードNo equals the コードNo text box.
 * It then closes the connection in finally. Each statement is built by a loop that appends "column
 * =?" pairs while a parallel list gathers the values in the same order; 値パラメータ設定 then binds that
 * list by position. The _1 methods start at row index 0, the _2 methods start at TabMove数空気線図計算1
 * and leave the three average columns out of their second statement.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
	public partial class fm001_メイン : System.Windows.Forms.Form
	{   

    #region "アップデート"  //======================================DB==table==群

        /// <summary>
        /// Binds each value as a positional parameter: OleDb ignores the "?" name and matches
        /// parameters purely by order, so the list must follow the placeholder order of the SQL
        /// text exactly. A null element is bound as an empty string instead of null.
        /// </summary>
        private void 値パラメータ設定(System.Data.OleDb.OleDbCommand command, List<string> 値)
        {
            foreach (string v in 値)
            {
                command.Parameters.AddWithValue("?", v ?? "");
            }
        }

        #region "8_1"
        /// <summary>
        /// Writes sheet 8 rows from index 0 in two UPDATEs on 入力表8_1cn, reusing the shared cmd
        /// field for both.
        /// </summary>
        private void 入力表8_1upDate()
        {
            try
            {

                入力表8_1cn.Open();


                //==========================================================入力表8_1--提出用　グラフ用algs,Editalgs
                //測定場所8	 文字列　0
                //時8	 		整数型
                //分8	 		整数型
                //在室人員8	 	整数型　10
                //喫煙人員8	 	整数型　2
                //乾球8	 		小数値第一位1234.1　12
                //湿球8	 		小数値第一位1234.1　　12
                //相対湿度8	 	小数値第一位1234.1　　
                //気流8	 		小数値第一位1234.1　　4
                //二酸化炭素測定値8	整数型 最優先　No32
                //二酸化炭素平均8	整数型 ,最優先　No32
                //一酸化炭素測定値8	整数型
                //一酸化炭素平均8	整数型
                //浮遊粉塵量測定値8	整数型 >>DB型
                //浮遊粉塵量平均8	整数型
                //照度8	 		整数型
                //ホルムアルデヒド8	 	小数値第一位1234.1　　
                //備考8
                //騒音8

                //==========================================================入力表8_1--提出用　グラフ用algs,Editalgs  for-next
                string sql前 = "";
                // Filled in step with sql前, so the Nth value in this list feeds the Nth ? in the
                // statement, with コードNo.Text always added last for the WHERE clause.
                List<string> 値 = new List<string>();

                int i;
                // The row count comes from 二酸化炭素平均8.Length, and every other ...8 array is indexed
                // by the same i, so each must be at least that long; a shorter one throws
                // IndexOutOfRangeException, which the catch below reports.
                for (i = 0; i < 二酸化炭素平均8.Length; i++)
                {

                    // A one-character hour is padded in place, e.g. "9" becomes "09"; the array
                    // itself changes, so the padded text persists after saving. Empty or longer
                    // strings are left untouched, and the minute is handled the same way just
                    // below.
                    int os = 時8[i].Length;
                    if (os == 1)
                    {
                        時8[i] = "0" + 時8[i];
                    };

                    int os分 = 分8[i].Length;
                    if (os分 == 1)
                    {
                        分8[i] = "0" + 分8[i];
                    };

                    // Column names use 1+i, so array index 0 maps to columns ending in 1; each
                    // pass adds eight placeholders and leaves a trailing comma.
                    sql前 = sql前 + "測定場所" + (1 + i) + " =? ,時" + (1 + i) + " =? ,分" + (1 + i) + " =? ,在室人員" + (1 + i) + " =? ,喫煙人員" + (1 + i) + " =? ,乾球" + (1 + i) + " =? ,湿球" + (1 + i) + " =? ,相対湿度" + (1 + i) + " =? ,";
                    // Eight values pair with the eight placeholders above, in order; the second is
                    // the padded hour and minute joined, e.g. "09" and "05" give "0905".
                    値.AddRange(new string[] { 測定場所8[i], 時8[i] + 分8[i], 騒音8[i], 在室人員8[i], 喫煙人員8[i], 乾球8[i], 湿球8[i], 相対湿度8[i] });
                }
                
                        // The loop's trailing comma is closed off by the fixed assignment to 最終空白,
                        // so the SET list stays valid even when the loop ran zero times; the
                        // single WHERE placeholder comes last.
                        string sql = "UPDATE 測定値テーブル  SET " + sql前 + " 最終空白   =''  WHERE コードNo = ?";
                        値.Add(コードNo.Text);

                        cmd = new System.Data.OleDb.OleDbCommand(sql, 入力表8_1cn);
                        値パラメータ設定(cmd, 値);

                    // No transaction wraps the two statements, so these columns stay written even
                    // if the second UPDATE below throws.
                    cmd.ExecuteNonQuery();


                 // Both builders are reset so the second statement's placeholders start counting
                 // from its own first value.
                 sql前 = "";
                 値.Clear();
                 for (i = 0; i < 二酸化炭素平均8.Length; i++)
                    {
                      // Ten placeholders per row: airflow, the measured readings, illuminance,
                      // formaldehyde, remarks and the three averages, matched one to one by the
                      // array on the next line.
                      sql前 = sql前 + "気流" + (1 + i) + " =? ,二酸化炭素測定値" + (1 + i) + " =? ,一酸化炭素測定値" + (1 + i) + " =? ,浮遊粉塵量測定値" + (1 + i) + " =? ,照度" + (1 + i) + " =? ,ホルムアルデヒド" + (1 + i) + " =? ,備考" + (1 + i) + " =? ,二酸化炭素平均" + (1 + i) + " =? ,一酸化炭素平均" + (1 + i) + " =? ,浮遊粉塵量平均" + (1 + i) + " =? ,";
                      値.AddRange(new string[] { 気流8[i], 二酸化炭素測定値8[i], 一酸化炭素測定値8[i], 浮遊粉塵量測定値8[i], 照度8[i], ホルムアルデヒド8[i], 備考8[i], 二酸化炭素平均8[i], 一酸化炭素平均8[i], 浮遊粉塵量平均8[i] });
                 }
                        // Sets 編集 to the literal ' 1', leading space included, ahead of the
                        // closing 最終空白 assignment.
                        sql前 = sql前 + "編集 =' 1' ,";

                        sql = "UPDATE 測定値テーブル  SET " + sql前 + " 最終空白   =''  WHERE コードNo = ?";
                        値.Add(コードNo.Text);

                        cmd = new System.Data.OleDb.OleDbCommand(sql, 入力表8_1cn);
                        値パラメータ設定(cmd, 値);

                        cmd.ExecuteNonQuery();


                    }//_try
                catch (Exception)
                    {
                    // Any exception lands here, including a failed Open or an index error, and
                    // each one shows the same apostrophe hint; nothing is rethrown, so the caller
                    // cannot tell the save failed.
                    MessageBox.Show("入力表8_1の保存処理でアップデートエラーが発生しました。" + "\n\r" + "\n\r" + "文字列に半角「'」アポストロフィーが含まれていませんか？" + "\n\r" + "「'」をご使用の場合は他の文字で代用願います。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                finally
                    {
                        // Runs on success and failure alike so the connection is not left open;
                        // Close on an OleDbConnection that never opened does not throw.
                        入力表8_1cn.Close();
                    }//_finally
            

            //==========================================================入力表8_1--提出用　グラフ用algs,Editalgs  for-next end
        }

        #endregion
        #region "8_2"

        /// <summary>
        /// Same two-step save as 入力表8_1upDate, but only for rows from TabMove数空気線図計算1 up to
        /// 備考8.Length, and without the average columns.
        /// </summary>
        private void 入力表8_2upDate()
        {
            try
            {
                入力表8_2cn.Open();

                //==========================================================入力表8_2--提出用　グラフ用algs,Editalgs
                //測定場所8	 文字列　0
                //時8	 		整数型
                //分8	 		整数型
                //在室人員8	 	整数型　10
                //喫煙人員8	 	整数型　2
                //乾球8	 		小数値第一位1234.1　12
                //湿球8	 		小数値第一位1234.1　　12
                //相対湿度8	 	小数値第一位1234.1　　
                //気流8	 		小数値第一位1234.1　　4
                //二酸化炭素測定値8	整数型 最優先　No32
                //二酸化炭素平均8	整数型 ,最優先　No32
                //一酸化炭素測定値8	整数型
                //一酸化炭素平均8	整数型
                //浮遊粉塵量測定値8	整数型 >>DB型
                //浮遊粉塵量平均8	整数型
                //照度8	 		整数型
                //ホルムアルデヒド8	 	小数値第一位1234.1　　
                //備考8
                //騒音8

                //==========================================================入力表8_2--提出用　グラフ用algs,Editalgs  for-next
                string sql前 = "";
                List<string> 値 = new List<string>();

                int i;
                // Starting at TabMove数空気線図計算1 keeps column numbering continuous: with a start of 5
                // the first pass writes 測定場所6. If the start is at or past the array length, no row
                // columns are set and the statements touch only 最終空白 and 編集.
                for (i = TabMove数空気線図計算1; i < 備考8.Length; i++)
                    {

                    // The hour and minute padding here changes the shared 時8 and 分8 arrays in
                    // place, as in the 8_1 save.
                    int os = 時8[i].Length;
                    if (os == 1)
                    {
                        時8[i] = "0" + 時8[i];
                    };

                    int os分 = 分8[i].Length;
                    if (os分 == 1)
                    {
                        分8[i] = "0" + 分8[i];
                    };

                    sql前 = sql前 + "測定場所" + (1 + i) + " =? ,時" + (1 + i) + " =? ,分" + (1 + i) + " =? ,在室人員" + (1 + i) + " =? ,喫煙人員" + (1 + i) + " =? ,乾球" + (1 + i) + " =? ,湿球" + (1 + i) + " =? ,相対湿度" + (1 + i) + " =? ,";
                    // Eight values in the same order as the placeholders above; the second is the
                    // joined hour and minute.
                    値.AddRange(new string[] { 測定場所8[i], 時8[i] + 分8[i], 騒音8[i], 在室人員8[i], 喫煙人員8[i], 乾球8[i], 湿球8[i], 相対湿度8[i] });
                }
                    string sql = "UPDATE 測定値テーブル  SET " + sql前 + " 最終空白   =''  WHERE コードNo = ?";
                    値.Add(コードNo.Text);

                    cmd = new System.Data.OleDb.OleDbCommand(sql, 入力表8_2cn);
                    値パラメータ設定(cmd, 値);

                    cmd.ExecuteNonQuery();

                     sql前 = "";
                     値.Clear();
                    for (i = TabMove数空気線図計算1; i < 備考8.Length; i++)
                    {
                        // Seven placeholders per row; unlike 入力表8_1upDate, the 平均 columns are not
                        // written here.
                        sql前 = sql前 + "気流" + (1 + i) + " =? ,二酸化炭素測定値" + (1 + i) + " =? ,一酸化炭素測定値" + (1 + i) + " =? ,浮遊粉塵量測定値" + (1 + i) + " =? ,照度" + (1 + i) + " =? ,ホルムアルデヒド" + (1 + i) + " =? ,備考" + (1 + i) + " =? ,";
                        値.AddRange(new string[] { 気流8[i], 二酸化炭素測定値8[i], 一酸化炭素測定値8[i], 浮遊粉塵量測定値8[i], 照度8[i], ホルムアルデヒド8[i], 備考8[i] });
                }
                    sql前 = sql前 + "編集 =' 1' ,";

                    // The row-specific columns come first, then 編集, then the 最終空白 terminator and
                    // the WHERE placeholder bound to コードNo.Text.
                    sql = "UPDATE 測定値テーブル  SET " + sql前 + " 最終空白   =''  WHERE コードNo = ?";
                    値.Add(コードNo.Text);

                    cmd = new System.Data.OleDb.OleDbCommand(sql, 入力表8_2cn);
                    値パラメータ設定(cmd, 値);

                    cmd.ExecuteNonQuery();



                }//_try
            catch (Exception)
            {
                // Same message as the other saves, shown for any failure in either statement.
                MessageBox.Show("入力表8_2の保存処理でアップデートエラーが発生しました。" + "\n\r" + "\n\r" + "文字列に半角「'」アポストロフィーが含まれていませんか？" + "\n\r" + "「'」をご使用の場合は他の文字で代用願います。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                入力表8_2cn.Close();
            }//_finally


            //==========================================================入力表8_2--提出用　グラフ用algs,Editalgs  for-next end
        }
        #endregion

        #region "9_1"

        /// <summary>
        /// Mirrors 入力表8_1upDate step for step, reading the ...9 arrays and writing through
        /// 入力表9_1cn.
        /// </summary>
        private void 入力表9_1upDate()
        {
            try
            {

                入力表9_1cn.Open();


                //==========================================================入力表9_1--提出用　グラフ用algs,Editalgs
                //測定場所9	 文字列　0
                //時9	 		整数型
                //分9	 		整数型
                //在室人員9	 	整数型　10
                //喫煙人員9	 	整数型　2
                //乾球9	 		小数値第一位1234.1　12
                //湿球9	 		小数値第一位1234.1　　12
                //相対湿度9	 	小数値第一位1234.1　　
                //気流9	 		小数値第一位1234.1　　4
                //二酸化炭素測定値9	整数型 最優先　No32
                //二酸化炭素平均9	整数型 ,最優先　No32
                //一酸化炭素測定値9	整数型
                //一酸化炭素平均9	整数型
                //浮遊粉塵量測定値9	整数型 >>DB型
                //浮遊粉塵量平均9	整数型
                //照度9	 		整数型
                //ホルムアルデヒド9	 	小数値第一位1234.1　　
                //備考9
                //騒音9

                //==========================================================入力表9_1--提出用　グラフ用algs,Editalgs  for-next
                string sql前 = "";
                List<string> 値 = new List<string>();

                int i;
                // Row count is taken from 二酸化炭素平均9.Length, so every ...9 array indexed below must
                // be at least that long.
                for (i = 0; i < 二酸化炭素平均9.Length; i++)
                    {

                        // Pads a one-character hour to two characters in place, e.g. "7" becomes
                        // "07".
                        int os = 時9[i].Length;
                        if (os == 1)
                        {
                            時9[i] = "0" + 時9[i];
                        };

                        int os分 = 分9[i].Length;
                        if (os分 == 1)
                        {
                            分9[i] = "0" + 分9[i];
                        };

                    sql前 = sql前 + "測定場所" + (1 + i) + " =? ,時" + (1 + i) + " =? ,分" + (1 + i) + " =? ,在室人員" + (1 + i) + " =? ,喫煙人員" + (1 + i) + " =? ,乾球" + (1 + i) + " =? ,湿球" + (1 + i) + " =? ,相対湿度" + (1 + i) + " =? ,";
                    // Values follow the eight placeholders in order; the second joins the padded
                    // hour and minute, e.g. "07" and "30" give "0730".
                    値.AddRange(new string[] { 測定場所9[i], 時9[i] + 分9[i], 騒音9[i], 在室人員9[i], 喫煙人員9[i], 乾球9[i], 湿球9[i], 相対湿度9[i] });
                }
                // The 最終空白 assignment absorbs the loop's trailing comma before WHERE.
                string sql = "UPDATE 測定値テーブル  SET " + sql前 + " 最終空白   =''  WHERE コードNo = ?";
                値.Add(コードNo.Text);

                        cmd = new System.Data.OleDb.OleDbCommand(sql, 入力表9_1cn);
                        値パラメータ設定(cmd, 値);

                        cmd.ExecuteNonQuery();

                     sql前 = "";
                     値.Clear();

                for (i = 0; i < 二酸化炭素平均9.Length; i++)
                    {

                    // Ten placeholders per row, including the three averages, matched by the
                    // ten-element array below.
                    sql前 = sql前 + "気流" + (1 + i) + " =? ,二酸化炭素測定値" + (1 + i) + " =? ,一酸化炭素測定値" + (1 + i) + " =? ,浮遊粉塵量測定値" + (1 + i) + " =? ,照度" + (1 + i) + " =? ,ホルムアルデヒド" + (1 + i) + " =? ,備考" + (1 + i) + " =? ,二酸化炭素平均" + (1 + i) + " =? ,一酸化炭素平均" + (1 + i) + " =? ,浮遊粉塵量平均" + (1 + i) + " =? ,";
                    値.AddRange(new string[] { 気流9[i], 二酸化炭素測定値9[i], 一酸化炭素測定値9[i], 浮遊粉塵量測定値9[i], 照度9[i], ホルムアルデヒド9[i], 備考9[i], 二酸化炭素平均9[i], 一酸化炭素平均9[i], 浮遊粉塵量平均9[i] });
                }
                    // Marks the record edited with ' 1'.
                    sql前 = sql前 + "編集 =' 1' ,";

                    sql = "UPDATE 測定値テーブル  SET " + sql前 + " 最終空白   =''  WHERE コードNo = ?";
                    値.Add(コードNo.Text);

                    cmd = new System.Data.OleDb.OleDbCommand(sql, 入力表9_1cn);
                    値パラメータ設定(cmd, 値);

                    // The first UPDATE has already been executed on its own, so a failure here
                    // leaves the table partly updated.
                    cmd.ExecuteNonQuery();


                }//_try
            catch (Exception)
            {
                MessageBox.Show("入力表9_1の保存処理でアップデートエラーが発生しました。" + "\n\r" + "\n\r" + "文字列に半角「'」アポストロフィーが含まれていませんか？" + "\n\r" + "「'」をご使用の場合は他の文字で代用願います。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                入力表9_1cn.Close();
            }//_finally


            //==========================================================入力表9_1--提出用　グラフ用algs,Editalgs  for-next end
        }

        #endregion
        #region "9_2"

        /// <summary>
        /// Mirrors 入力表8_2upDate with the ...9 arrays and 入力表9_2cn, covering rows from
        /// TabMove数空気線図計算1 onward.
        /// </summary>
        private void 入力表9_2upDate()
        {
            try
            {
                入力表9_2cn.Open();

                //==========================================================入力表9_2--提出用　グラフ用algs,Editalgs
                //測定場所9	 文字列　0
                //時9	 		整数型
                //分9	 		整数型
                //在室人員9	 	整数型　10
                //喫煙人員9	 	整数型　2
                //乾球9	 		小数値第一位1234.1　12
                //湿球9	 		小数値第一位1234.1　　12
                //相対湿度9	 	小数値第一位1234.1　　
                //気流9	 		小数値第一位1234.1　　4
                //二酸化炭素測定値9	整数型 最優先　No32
                //二酸化炭素平均9	整数型 ,最優先　No32
                //一酸化炭素測定値9	整数型
                //一酸化炭素平均9	整数型
                //浮遊粉塵量測定値9	整数型 >>DB型
                //浮遊粉塵量平均9	整数型
                //照度9	 		整数型
                //ホルムアルデヒド9	 	小数値第一位1234.1　　
                //備考9
                //騒音9

                //==========================================================入力表9_2--提出用　グラフ用algs,Editalgs  for-next
                string sql前 = "";
                List<string> 値 = new List<string>();

                int i;
                // The loop bound is 備考9.Length, and columns are numbered 1+i, so a start of 5
                // first writes 測定場所6.
                for (i = TabMove数空気線図計算1; i < 備考9.Length; i++)
                    {
                        int os = 時9[i].Length;
                        if (os == 1)
                        {
                            時9[i] = "0" + 時9[i];
                        };

                        int os分 = 分9[i].Length;
                        if (os分 == 1)
                        {
                            分9[i] = "0" + 分9[i];
                        };
                    sql前 = sql前 + "測定場所" + (1 + i) + " =? ,時" + (1 + i) + " =? ,分" + (1 + i) + " =? ,在室人員" + (1 + i) + " =? ,喫煙人員" + (1 + i) + " =? ,乾球" + (1 + i) + " =? ,湿球" + (1 + i) + " =? ,相対湿度" + (1 + i) + " =? ,";
                    // Same eight-value order as the placeholders above.
                    値.AddRange(new string[] { 測定場所9[i], 時9[i] + 分9[i], 騒音9[i], 在室人員9[i], 喫煙人員9[i], 乾球9[i], 湿球9[i], 相対湿度9[i] });
                    }
                string sql = "UPDATE 測定値テーブル  SET " + sql前 + " 最終空白   =''  WHERE コードNo = ?";
                値.Add(コードNo.Text);

               cmd = new System.Data.OleDb.OleDbCommand(sql, 入力表9_2cn);
               値パラメータ設定(cmd, 値);

               cmd.ExecuteNonQuery();

            sql前 = "";
            値.Clear();

                for (i = TabMove数空気線図計算1; i < 備考9.Length; i++)
                    {
                    // Seven placeholders per row; the 平均 columns are left unchanged by this
                    // method.
                    sql前 = sql前 + "気流" + (1 + i) + " =? ,二酸化炭素測定値" + (1 + i) + " =? ,一酸化炭素測定値" + (1 + i) + " =? ,浮遊粉塵量測定値" + (1 + i) + " =? ,照度" + (1 + i) + " =? ,ホルムアルデヒド" + (1 + i) + " =? ,備考" + (1 + i) + " =? ,";
                    値.AddRange(new string[] { 気流9[i], 二酸化炭素測定値9[i], 一酸化炭素測定値9[i], 浮遊粉塵量測定値9[i], 照度9[i], ホルムアルデヒド9[i], 備考9[i] });
                }
                    sql前 = sql前 + "編集 =' 1' ,";

                    sql = "UPDATE 測定値テーブル  SET " + sql前 + " 最終空白   =''  WHERE コードNo = ?";
                    値.Add(コードNo.Text);

                    cmd = new System.Data.OleDb.OleDbCommand(sql, 入力表9_2cn);
                    // Binds the seven values per row followed by コードNo.Text, matching the final
                    // WHERE placeholder.
                    値パラメータ設定(cmd, 値);

                    cmd.ExecuteNonQuery();



                }//_try
            catch (Exception)
            {
                MessageBox.Show("入力表9_2の保存処理でアップデートエラーが発生しました。" + "\n\r" + "\n\r" + "文字列に半角「'」アポストロフィーが含まれていませんか？" + "\n\r" + "「'」をご使用の場合は他の文字で代用願います。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closes the connection whether or not either UPDATE succeeded.
                入力表9_2cn.Close();
            }//_finally


            //==========================================================入力表9_2--提出用　グラフ用algs,Editalgs  for-next end
        }

        #endregion
        #endregion


    }//_public class Form
}//_end namespace
