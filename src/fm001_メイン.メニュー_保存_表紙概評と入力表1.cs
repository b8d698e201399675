/*
 * Menu and toolbar handlers on the main form, plus the save path that writes the on-screen survey
 * back to the database. Saving first checks that the logged-in user holds edit rights for the
 * current code number, then shows a splash form and calls one update method per table section in a
 * fixed order. The update methods share the form's `cmd` field and build parameterised UPDATE
 * statements whose `?` placeholders are bound by position through `SQLパラメータ設定`. The cover/summary
 * and input table 1 updates are defined here; each opens its own connection and closes it in
 * `finally`.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using System.Collections.Generic;


namespace 空気環境測定管理ソフト
{
	partial class fm001_メイン
	{
		//------------------------------------------------------------------------------------
		#region メニュー表示
		//メニュー表示
		private void 操作マニュアルToolStripMenuItem_Click(Object sender, System.EventArgs e)
		{
			// Any exception from the dialog or from launching the manual is caught and reported as
			// a connection error, so the menu click never propagates a failure.
			try {
				DialogResult myRes = MessageBox.Show(
					"インターネットに接続し、\n\r" +
					"ＰＤＦ形式のマニュアルを開きます。\n\r" +
					"\n\r" +
					"よろしいですか？",
					"インターネット接続の確認",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question
				);

				switch (myRes) {
					case DialogResult.Yes:
						// Passing an address to Process.Start opens it with the system's default
						// handler rather than launching a program directly.
						System.Diagnostics.Process.Start(
							"http://manual.example/014_airkan/airkan_manual.pdf"
						);
						break;
					case DialogResult.No:
						break;
				}
			} catch (Exception ex) {
				MessageBox.Show(
					"インターネット接続でエラーが発生しました。",
					"エラー！",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
			}
		}

		private void バージョン情報ToolStripMenuItem_Click(Object sender, System.EventArgs e)
		{
			// Pumps pending window messages so the menu closes and the form repaints before the
			// modal dialog blocks the thread.
			Application.DoEvents ();
			fm800=new fm800_バージョン情報 ();
			fm800.ShowDialog();
			// The shared field is read only after the modal dialog returns; when it holds ソフト終了,
			// the main form closes too.
			if (ソフト終了判定文字=="ソフト終了") {
				Close ();
			}
		}
		private void ライセンス登録ToolStripMenuItem_Click(Object sender, System.EventArgs e)
		{
			Application.DoEvents ();
			fm880=new fm880_ライセンス登録();
			fm880.ShowDialog();
		}
		#endregion

		//------------------------------------------------------------------------------------
		#region 新規作成・保存
		//新規作成・保存
		//新規作成
		private void 新規作成toolStripButton_Click(Object sender, System.EventArgs e)
		{
			// Only an OK answer starts the reset; Cancel leaves the current data untouched.
			if (MessageBox.Show("データの新規作成を行いますか？","新規作成の確認",MessageBoxButtons.OKCancel,MessageBoxIcon.Question)==DialogResult.OK) {
				//新規
				新規作成処理 ();
			}
		}
		//保存
		private void 保存toolStripButton_Click(Object sender, System.EventArgs e)
		{
			データ保存処理 ();
		}
		private void データ保存処理()
		{
			アクセス氏名cn.Open();
			// Saving is allowed only when a row exists for this user and code number in edit mode.
			// The table name and mode are fixed literals; only the user name and code number are
			// bound.
			cmd=new System.Data.OleDb.OleDbCommand("SELECT * FROM アクセス氏名テーブル WHERE  ユーザー名   =? AND  テーブル名称 ='空気環境測定管理ソフトLan対応版' AND  コードNo     =? AND  操作モード   ='編集モード' ; ",アクセス氏名cn);
			SQLパラメータ設定(cmd, new string[] { ログイン氏名記憶, コードNo.Text });
			dr=cmd.ExecuteReader();
			// With no matching row, the connection is closed before returning so the next save can
			// open it again.
			if ((dr.Read()==false)) {
				MessageBox.Show("ユーザー名が無いか、コードNo.が異なるか、操作モードが『読取』です。\n\r" + "\n\r" + "データの保存はできません。","保存処理の中止確認",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				アクセス氏名cn.Close();
				return;
			}
			アクセス氏名cn.Close();

			// This runs after the rights lookup, so an empty code number has already been queried
			// as an empty string (see SQLパラメータ設定) before this rejects it.
			if (コードNo.Text=="") {
				MessageBox.Show("コードNo. が取得されていません。\n\r" + "\n\r" + "保存処理はできません。","保存処理の中止",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			Fm001_メイン_保存_Splash fm001_メイン_保存_Splash=new Fm001_メイン_保存_Splash();
			// Refresh and DoEvents make the splash paint now, because the long run of updates
			// below blocks the UI thread.
			fm001_メイン_保存_Splash.Show();
			fm001_メイン_保存_Splash.Refresh();
			Application.DoEvents();
			Cursor.Current=Cursors.WaitCursor;

			// Text for the current page of input table 1 is copied into the backing arrays first.
			// The 入力表1 updates read those arrays, not the controls, so skipping this step would
			// lose unsaved edits on that page.
			入力表1Textを入力表1配列へ転送(入力表1頁番号);
			表紙概評upDate ();
			入力表1_1upDate ();
			入力表1_2upDate ();
			入力表2_1upDate ();
			入力表2_2upDate ();
			入力表3_1upDate ();
			入力表3_2upDate ();
			入力表4_1upDate ();
			入力表4_2upDate ();
			入力表5_1upDate ();
			入力表5_2upDate ();
			入力表6_1upDate ();
			入力表6_2upDate ();
			入力表7_1upDate ();
			入力表7_2upDate ();
			入力表8_1upDate ();
			入力表8_2upDate ();
			入力表9_1upDate ();
			入力表9_2upDate ();
			入力表10_1upDate ();
			入力表10_2upDate ();
			//--
			空気線図upDate ();
			//---
			アンドゥリドゥ初期化();
			// The cursor and splash are restored only on this path; each update method catches its
			// own errors, so a failed table still reaches this point.
			Cursor.Current=Cursors.Default;
			fm001_メイン_保存_Splash.Close();
		}

		//SQLパラメータ設定
		private static void SQLパラメータ設定(System.Data.OleDb.OleDbCommand command, IEnumerable<string> values)
		{
			// OleDb binds parameters by position, not by name, so every value is named "?" and the
			// order of `values` must match the order of the placeholders. A null value is sent as
			// an empty string.
			foreach (string value in values) {
				command.Parameters.AddWithValue("?", value ?? "");
			}
		}
		#endregion

		//------------------------------------------------------------------------------------
		#region 保存・表紙概評upDate
		//保存・表紙概評upDate
		private void 表紙概評upDate()
		{
			try {
				表紙概評cn.Open();
				// Each SET assignment ends with a comma, and the literal `最終空白 =''` closes the
				// list so the last real column needs no special case. The code number for WHERE is
				// the final placeholder.
				string sql="UPDATE 表紙概評テーブル SET 建築物名称 =? , 測定年月日     =? , 曜日           =? , 天候           =? , 測定者         =? , 報告書_測定年     =? , 報告書_測定月     =? , 報告書_測定年月日 =? , 報告書_依頼者     =? , 報告書_建築物名称 =? , 報告書_所在地     =? , 報告書_用途       =? , 報告書_管理責任者 =? , 概評_温度最低値   =? , 概評_温度最高値   =? , 概評_温度不適箇所数 =? , 概評_温度測定箇所数 =? , 概評_温度測定結果概評 =? , 概評_温度備考       =? , 概評_相対湿度最低値 =? , 概評_相対湿度最高値 =? , 概評_相対湿度不適箇所数 =? , 概評_相対湿度測定箇所数 =? , 概評_相対湿度測定結果概評 =? , 概評_相対湿度備考     =? , 概評_気流最低値       =? , 概評_気流最高値       =? , 概評_気流不適箇所数   =? , 概評_気流測定箇所数   =? , 概評_気流測定結果概評 =? , 概評_気流備考         =? , 概評_二酸化炭素平均最低値   =? , 概評_二酸化炭素平均最高値   =? , 概評_二酸化炭素平均不適箇所数 =? , 概評_二酸化炭素平均測定箇所数 =? , 概評_二酸化炭素測定結果概評 =? , 概評_二酸化炭素備考         =? , 概評_一酸化炭素平均最低値   =? , 概評_一酸化炭素平均最高値   =? , 概評_一酸化炭素平均不適箇所数 =? , 概評_一酸化炭素平均測定箇所数 =? , 概評_一酸化炭素測定結果概評   =? , 概評_一酸化炭素備考         =? , 概評_浮遊粉塵量平均最低値   =? , 概評_浮遊粉塵量平均最高値   =? , 概評_浮遊粉塵量平均不適箇所数 =? , 概評_浮遊粉塵量平均測定箇所数 =? , 概評_浮遊粉塵量測定結果概評 =? , 概評_浮遊粉塵量備考         =? , 概評_ホルムアルデヒド最低値       =? , 概評_ホルムアルデヒド最高値       =? , 概評_ホルムアルデヒド不適箇所数   =? , 概評_ホルムアルデヒド測定箇所数   =? , 概評_ホルムアルデヒド測定結果概評 =? , 概評_ホルムアルデヒド備考         =? , 概評_特記事項               =? , 概評_測定機器_温度          =? , 概評_測定機器_相対湿度      =? , 概評_測定機器_気流          =? , 概評_測定機器_二酸化炭素    =? , 概評_測定機器_一酸化炭素    =? , 概評_測定機器_浮遊粉塵量    =? , 概評_測定機器_照度              =? , 概評_測定機器_ホルムアルデヒド  =? , 記述1  =? , ホルムアルデヒド基準値  =? , 概評_照度最低値   =? , 概評_照度最高値   =? , 概評_照度不適箇所数 =? , 概評_照度測定箇所数 =? , 概評_照度測定結果概評 =? , 概評_照度備考         =? , "+" 概評_騒音最低値   =? , 概評_騒音最高値   =? , 概評_騒音不適箇所数 =? , 概評_騒音測定箇所数 =? , 概評_騒音測定結果概評 =? , 概評_騒音備考         =? , " + "最終空白       =''" + "  WHERE コードNo = ?";
				cmd=new System.Data.OleDb.OleDbCommand(sql,表紙概評cn);
				// Values appear in exactly the same order as the placeholders above, with the code
				// number last. ホルムアルデヒド基準値 is not a control, so it is converted to text before
				// binding.
				SQLパラメータ設定(cmd, new string[] {
					概評1_1.Text, dTP測定年月日.Text, 概評_曜日.Text, 概評_天候.Text, 概評1_2.Text,
					報告書_測定年.Text, 報告書_測定月.Text,
					表紙1_1.Text, 表紙1_2.Text, 表紙1_3.Text, 表紙1_4.Text, 表紙1_5.Text, 表紙1_6.Text,
					概評_温度最低値.Text, 概評_温度最高値.Text, 概評_温度不適箇所数.Text, 概評_温度測定箇所数.Text, 概評1_3.Text, 概評1_4.Text,
					概評_相対湿度最低値.Text, 概評_相対湿度最高値.Text, 概評_相対湿度不適箇所数.Text, 概評_相対湿度測定箇所数.Text, 概評1_5.Text, 概評1_6.Text,
					概評_気流最低値.Text, 概評_気流最高値.Text, 概評_気流不適箇所数.Text, 概評_気流測定箇所数.Text, 概評1_7.Text, 概評1_8.Text,
					概評_二酸化炭素平均最低値.Text, 概評_二酸化炭素平均最高値.Text, 概評_二酸化炭素平均不適箇所数.Text, 概評_二酸化炭素平均測定箇所数.Text, 概評1_9.Text, 概評1_10.Text,
					概評_一酸化炭素平均最低値.Text, 概評_一酸化炭素平均最高値.Text, 概評_一酸化炭素平均不適箇所数.Text, 概評_一酸化炭素平均測定箇所数.Text, 概評1_11.Text, 概評1_12.Text,
					概評_浮遊粉塵量平均最低値.Text, 概評_浮遊粉塵量平均最高値.Text, 概評_浮遊粉塵量平均不適箇所数.Text, 概評_浮遊粉塵量平均測定箇所数.Text, 概評1_13.Text, 概評1_14.Text,
					概評_ホルムアルデヒド最低値.Text, 概評_ホルムアルデヒド最高値.Text, 概評_ホルムアルデヒド不適箇所数.Text, 概評_ホルムアルデヒド測定箇所数.Text, 概評1_15.Text, 概評1_16.Text,
					概評1_17.Text, 概評1_18.Text, 概評1_19.Text, 概評1_20.Text, 概評1_21.Text, 概評1_22.Text, 概評1_23.Text, 概評1_24.Text, 概評1_25.Text,
					概評1_26.Text, Convert.ToString(ホルムアルデヒド基準値),
					概評_照度最低値.Text, 概評_照度最高値.Text, 概評_照度不適箇所数.Text, 概評_照度測定箇所数.Text, 概評1_27.Text, 概評1_28.Text,
					概評_騒音最低値.Text, 概評_騒音最高値.Text, 概評_騒音不適箇所数.Text, 概評_騒音測定箇所数.Text, 概評1_29.Text, 概評1_30.Text,
					コードNo.Text
				});
				// Affects only rows whose code number matches; when none match, nothing changes
				// and no error is raised.
				cmd.ExecuteNonQuery();
			} catch (Exception ex) {
				MessageBox.Show("表紙概評保存処理でアップデートエラーが発生しました。\n\r" + "\n\r" + "文字列に半角「'」アポストロフィーが含まれていませんか？\n\r" + "「'」をご使用の場合は他の文字で代用願います。","エラー！",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			} finally {
				// The connection is closed whether the update succeeded or failed, so a later save
				// can open it again.
				表紙概評cn.Close();
			}
		}
		#endregion

		//------------------------------------------------------------------------------------
		#region 保存・入力表1_1upDate
		//保存・入力表1_1upDate
		private void 入力表1_1upDate()
		{
			try {

				入力表1_1cn.Open();

				string sqlText="";
				List<string> 値リスト=new List<string>();
				// Columns are split across two UPDATE statements on the same connection, each
				// built by appending one group of numbered columns per array index. Column numbers
				// are 1-based, so index 0 writes the columns ending in 1.
				for (int ctrlCount=0; ctrlCount<二酸化炭素平均1.Length; ctrlCount++) {

					// Pads single-digit values in place in the shared arrays, so "9" becomes "09".
					// The padded values stay in the arrays after saving.
					if ((時1[ctrlCount].Length==1)) {
						時1[ctrlCount]="0" + 時1[ctrlCount];
					}
					if ((分1[ctrlCount].Length==1)) {
						分1[ctrlCount]="0" + 分1[ctrlCount];
					}

					// For ctrlCount 0 this appends "測定場所1 =? ,時1 =? ," and so on; every fragment
					// ends with a comma, which the closing 最終空白 assignment absorbs.
					sqlText += "測定場所" + Convert.ToString(1 + ctrlCount) + " =? ," + "時" + Convert.ToString(1 + ctrlCount) + " =? ," + "分" + Convert.ToString(1 + ctrlCount) + " =? ," + "在室人員" + Convert.ToString(1 + ctrlCount) + " =? ," + "喫煙人員" + Convert.ToString(1 + ctrlCount) + " =? ," + "乾球" + Convert.ToString(1 + ctrlCount) + " =? ," + "湿球" + Convert.ToString(1 + ctrlCount) + " =? ," + "相対湿度" + Convert.ToString(1 + ctrlCount) + " =? ," ;
					値リスト.AddRange(new string[] { 測定場所1[ctrlCount], 時1[ctrlCount] + 分1[ctrlCount], 騒音1[ctrlCount], 在室人員1[ctrlCount], 喫煙人員1[ctrlCount], 乾球1[ctrlCount], 湿球1[ctrlCount], 相対湿度1[ctrlCount] });

				}

				// Wraps the accumulated assignments into the first statement, then appends the
				// code number as the last positional value.
				sqlText="UPDATE 測定値テーブル  SET " + sqlText + " 最終空白   =''" + "  WHERE コードNo = ?";
				値リスト.Add(コードNo.Text);
				cmd=new System.Data.OleDb.OleDbCommand(sqlText,入力表1_1cn);
				SQLパラメータ設定(cmd, 値リスト);
				cmd.ExecuteNonQuery();
				// Both the SQL text and the value list are reset, so the second statement binds
				// only its own values.
				sqlText="";
				値リスト=new List<string>();
				for (int ctrlCount=0; ctrlCount<二酸化炭素平均1.Length; ctrlCount++) {

					sqlText += "気流" + Convert.ToString(1 + ctrlCount) + " =? ," + "二酸化炭素測定値" + Convert.ToString(1 + ctrlCount) + " =? ," + "一酸化炭素測定値" + Convert.ToString(1 + ctrlCount) + " =? ," + "浮遊粉塵量測定値" + Convert.ToString(1 + ctrlCount) + " =? ," + "ホルムアルデヒド" + Convert.ToString(1 + ctrlCount) + " =? ," + "照度" + Convert.ToString(1 + ctrlCount) + " =? ," + "備考" + Convert.ToString(1 + ctrlCount) + " =? ," + "二酸化炭素平均" + Convert.ToString(1 + ctrlCount) + " =? ," + "一酸化炭素平均" + Convert.ToString(1 + ctrlCount) + " =? ," + "浮遊粉塵量平均" + Convert.ToString(1 + ctrlCount) + " =? ,";
					値リスト.AddRange(new string[] { 気流1[ctrlCount], 二酸化炭素測定値1[ctrlCount], 一酸化炭素測定値1[ctrlCount], 浮遊粉塵量測定値1[ctrlCount], ホルムアルデヒド1[ctrlCount], 照度1[ctrlCount], 備考1[ctrlCount], 二酸化炭素平均1[ctrlCount], 一酸化炭素平均1[ctrlCount], 浮遊粉塵量平均1[ctrlCount] });
				}

				// The edit flag is written as a literal, not a parameter, so it adds no value to
				// 値リスト.
				sqlText += "編集 =' 1' ,";  // 追加箇所
				// Same wrapping as the first statement; the code number is again appended last to
				// match the WHERE placeholder.
				sqlText="UPDATE 測定値テーブル  SET " + sqlText + " 最終空白   =''" + "  WHERE コードNo = ?";
				値リスト.Add(コードNo.Text);
				cmd=new System.Data.OleDb.OleDbCommand(sqlText,入力表1_1cn);
				SQLパラメータ設定(cmd, 値リスト);
				cmd.ExecuteNonQuery();
			} catch (Exception ex) {
				MessageBox.Show("入力表1_1の保存処理でアップデートエラーが発生しました。\n\r" + "\n\r" + "文字列に半角「'」アポストロフィーが含まれていませんか？\n\r" + "「'」をご使用の場合は他の文字で代用願います。","エラー！",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			} finally {
				入力表1_1cn.Close();
			}
		}
		#endregion

		//------------------------------------------------------------------------------------
		#region 保存・入力表1_2upDate
		//保存・入力表1_2upDate
		private void 入力表1_2upDate()
		{
			try {

				入力表1_2cn.Open();

				string sqlText="";
				List<string> 値リスト=new List<string>();
				// Starts at index 12, so this method writes the columns numbered from 13 upward in
				// the same table, up to the length of 備考1.
				for (int ctrlCount=12; ctrlCount<備考1.Length; ctrlCount++) {

					if ((時1[ctrlCount].Length==1)) {
						時1[ctrlCount]="0" + 時1[ctrlCount];
					}
					if ((分1[ctrlCount].Length==1)) {
						分1[ctrlCount]="0" + 分1[ctrlCount];
					}

					// Same per-index fragment as in 入力表1_1upDate; for ctrlCount 12 it begins
					// "測定場所13 =? ,".
					sqlText += "測定場所" + Convert.ToString(1 + ctrlCount) + " =? ," + "時" + Convert.ToString(1 + ctrlCount) + " =? ," + "分" + Convert.ToString(1 + ctrlCount) + " =? ," + "在室人員" + Convert.ToString(1 + ctrlCount) + " =? ," + "喫煙人員" + Convert.ToString(1 + ctrlCount) + " =? ," + "乾球" + Convert.ToString(1 + ctrlCount) + " =? ," + "湿球" + Convert.ToString(1 + ctrlCount) + " =? ," + "相対湿度" + Convert.ToString(1 + ctrlCount) + " =? ," ;
					値リスト.AddRange(new string[] { 測定場所1[ctrlCount], 時1[ctrlCount] + 分1[ctrlCount], 騒音1[ctrlCount], 在室人員1[ctrlCount], 喫煙人員1[ctrlCount], 乾球1[ctrlCount], 湿球1[ctrlCount], 相対湿度1[ctrlCount] });

				}
				sqlText="UPDATE 測定値テーブル  SET " + sqlText + " 最終空白   =''" + "  WHERE コードNo = ?";
				値リスト.Add(コードNo.Text);
				cmd=new System.Data.OleDb.OleDbCommand(sqlText,入力表1_2cn);
				SQLパラメータ設定(cmd, 値リスト);
				cmd.ExecuteNonQuery();
				sqlText="";
				値リスト=new List<string>();
				for (int ctrlCount=12; ctrlCount<備考1.Length; ctrlCount++) {

					// This second group stops after 備考. The three average columns written in
					// 入力表1_1upDate are not part of this statement.
					sqlText += "気流" + Convert.ToString(1 + ctrlCount) + " =? ," + "二酸化炭素測定値" + Convert.ToString(1 + ctrlCount) + " =? ," + "一酸化炭素測定値" + Convert.ToString(1 + ctrlCount) + " =? ," + "浮遊粉塵量測定値" + Convert.ToString(1 + ctrlCount) + " =? ," + "ホルムアルデヒド" + Convert.ToString(1 + ctrlCount) + " =? ," + "照度" + Convert.ToString(1 + ctrlCount) + " =? ," + "備考" + Convert.ToString(1 + ctrlCount) + " =? ," ;
					値リスト.AddRange(new string[] { 気流1[ctrlCount], 二酸化炭素測定値1[ctrlCount], 一酸化炭素測定値1[ctrlCount], 浮遊粉塵量測定値1[ctrlCount], ホルムアルデヒド1[ctrlCount], 照度1[ctrlCount], 備考1[ctrlCount] });
				}

				sqlText += "編集 =' 1' ,";  // 追加箇所
				sqlText="UPDATE 測定値テーブル  SET " + sqlText + " 最終空白   =''" + "  WHERE コードNo = ?";
				値リスト.Add(コードNo.Text);
				cmd=new System.Data.OleDb.OleDbCommand(sqlText,入力表1_2cn);
				SQLパラメータ設定(cmd, 値リスト);
				cmd.ExecuteNonQuery();
			} catch (Exception ex) {
				MessageBox.Show("入力表1_2の保存処理でアップデートエラーが発生しました。\n\r" + "\n\r" + "文字列に半角「'」アポストロフィーが含まれていませんか？\n\r" + "「'」をご使用の場合は他の文字で代用願います。","エラー！",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			} finally {
				// Closed in `finally`, like the other update methods, so a failure here does not
				// leave the connection open for the next save.
				入力表1_2cn.Close();
			}
		}
		#endregion

	}

}
