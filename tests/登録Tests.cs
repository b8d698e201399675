/*
 * Tests of the register screens (buildings, measuring instruments, measurers, login users, other
 * settings) and of the login, each driven the way a user would drive it. A test starts the main
 * form with 画面.起動, opens a register from a menu, and reads the form back from the main form's
 * private field. It then fills the text boxes and presses items through 登録表.押す. Results are
 * checked two ways: against the message texts 画面 collected, and against the tables read through
 * the program's own connections with 登録表.行. Dialogs other than message boxes are answered by
 * setting 画面.他のフォーム for one click and clearing it afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 空気環境測定管理ソフト.Tests
{
    /// <summary>Reads a table back through one of the program's own connections.</summary>
    static class 登録表
    {
        /// <summary>
        /// Builds a data adapter of the program's type from the SQL text and the connection, then
        /// fills a new DataSet through reflection and returns the rows of the one table it made. A
        /// query with no match returns an empty array.
        /// </summary>
        public static DataRow[] 行(object 接続, string 文)
        {
            // the program's own OleDb (its stand-in), which the test cannot name beside System.Data's
            Type 型 = typeof(fm001_メイン).Assembly.GetType("System.Data.OleDb.OleDbDataAdapter");
            var ds = new DataSet();
            // The table name passed to Fill is the one looked up on the next line.
            型.GetMethod("Fill").Invoke(Activator.CreateInstance(型, 文, 接続), new object[] { ds, "表" });
            return ds.Tables["表"].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Runs one statement on a database through the program's own connection.</summary>
        public static void 実行(object 接続, string 文)
        {
            Type 型 = typeof(fm001_メイン).Assembly.GetType("System.Data.OleDb.OleDbCommand");
            // The connection is closed in the finally block even when the statement throws.
            // Because the call goes through Invoke, such an exception reaches the test wrapped in
            // a TargetInvocationException.
            接続.GetType().GetMethod("Open").Invoke(接続, null);
            try { 型.GetMethod("ExecuteNonQuery").Invoke(Activator.CreateInstance(型, 文, 接続), null); }
            finally { 接続.GetType().GetMethod("Close").Invoke(接続, null); }
        }

        /// <summary>Clicks a menu item or button of a register form, as the user does.</summary>
        public static void 押す(Form フォーム, string 名前)
        {
            // The field is read as object so one helper serves both menu items and buttons.
            object 項目 = 画面.欄<object>(フォーム, 名前);
            // Anything that is neither a ToolStripItem nor a Button makes the cast throw.
            if (項目 is ToolStripItem t) t.PerformClick(); else ((Button)項目).PerformClick();
            // Lets the click's queued messages and the answering timer run before the test looks
            // at the result.
            Application.DoEvents();
        }

        /// <summary>
        /// Matches a substring of any message collected since the last start or Clear. A message
        /// raised by an earlier step of the same test therefore still counts.
        /// </summary>
        public static bool 表示された(string 文) => 画面.メッセージ.Any(m => m.Contains(文));
    }

    /// <summary>
    /// Building register (fm100): creating, row movement, search, delete and transfer to the cover
    /// tab.
    /// </summary>
    public class 登録建築物Tests
    {
        /// <summary>
        /// 新規作成 is pressed before the boxes are filled, so each call adds a row; two calls with the
        /// same client and name give two rows, as the delete test shows.
        /// </summary>
        static void 建築物を登録(fm100_建築物登録 fm, string 依頼者, string 名称, string 所在地, string 用途, string 責任者)
        {
            登録表.押す(fm, "新規作成ToolStripMenuItem");
            fm.建築物テキスト_1.Text = 依頼者;
            fm.建築物テキスト_2.Text = 名称;
            fm.建築物テキスト_3.Text = 所在地;
            fm.建築物テキスト_4.Text = 用途;
            fm.建築物テキスト_5.Text = 責任者;
            登録表.押す(fm, "登録更新ToolStripMenuItem");
        }

        [Fact]
        public void 新規作成して登録更新した建築物が表に残り表紙へ転送される()
        {
            var メイン = 画面.起動();
            // Yes answers every confirmation the register asks during this test.
            画面.質問の答え = DialogResult.Yes;
            画面.クリック(メイン, "建築物登録ToolStripMenuItem");
            // The menu click created the register and kept it in the main form's private field
            // fm100.
            var fm = 画面.欄<fm100_建築物登録>(メイン, "fm100");

            建築物を登録(fm, "山田商事", "山田ビル", "東京都千代田区1-1", "事務所", "山田太郎");

            Assert.True(登録表.表示された("建築物に関する登録更新を行いました。"));
            var 行 = Assert.Single(登録表.行(メイン.建築物cn, "SELECT * FROM 建築物テーブル"));
            Assert.Equal("山田ビル", 行["建築物名称"]);
            // 並び順位 is the client and the building name joined with a full-width dash.
            Assert.Equal("山田商事－山田ビル", 行["並び順位"]);
            // 自動番号 holds the row's auto_inc value as text.
            Assert.Equal(行["auto_inc"].ToString(), 行["自動番号"]);

            // The tab is moved away from 0 first, so the check below proves that the transfer
            // itself switches back to the cover tab.
            メイン.tabControl1.SelectedIndex = 2;
            登録表.押す(fm, "データ転送ToolStripMenuItem");

            Assert.Equal(0, メイン.tabControl1.SelectedIndex);
            Assert.Equal(new[] { "山田商事", "山田ビル", "東京都千代田区1-1", "事務所", "山田太郎" },
                new[] { メイン.表紙1_2.Text, メイン.表紙1_3.Text, メイン.表紙1_4.Text, メイン.表紙1_5.Text, メイン.表紙1_6.Text });
            // The transfer also closes and disposes the register.
            Assert.True(fm.IsDisposed);
            メイン.Close();
        }

        [Fact]
        public void 行移動は並び順に進み端で止まり検索は該当行だけを残す()
        {
            var メイン = 画面.起動();
            画面.質問の答え = DialogResult.Yes;
            画面.クリック(メイン, "建築物登録ToolStripMenuItem");
            var fm = 画面.欄<fm100_建築物登録>(メイン, "fm100");
            建築物を登録(fm, "B社", "Bビル", "大阪市", "店舗", "佐藤");
            // Rows go in as B, A, C, yet 最初 shows A: movement follows the 並び順位 sort, not the order
            // of entry.
            建築物を登録(fm, "A社", "Aビル", "東京都", "事務所", "鈴木");
            建築物を登録(fm, "C社", "Cビル", "名古屋市", "倉庫", "田中");

            登録表.押す(fm, "b行最初");
            Assert.Equal("Aビル", fm.建築物テキスト_2.Text);
            登録表.押す(fm, "b一行前");
            // 一行前 on the first row stays put.
            Assert.Equal("Aビル", fm.建築物テキスト_2.Text);
            登録表.押す(fm, "b一行後");
            Assert.Equal("Bビル", fm.建築物テキスト_2.Text);
            登録表.押す(fm, "b行最終");
            Assert.Equal("Cビル", fm.建築物テキスト_2.Text);
            登録表.押す(fm, "b一行後");
            // 一行後 on the last row stays put as well, and the row number shown is 1-based: 3 of 3.
            Assert.Equal("Cビル", fm.建築物テキスト_2.Text);
            Assert.Equal("3", 画面.欄<TextBox>(fm, "行番号表示").Text);

            // The search matches part of the address: "大阪" finds the row whose address is 大阪市.
            画面.欄<ComboBox>(fm, "検索_建築物_3").Text = "大阪";
            登録表.押す(fm, "btn検索実行");
            Assert.Equal(1, fm.全行数);
            Assert.Equal("Bビル", fm.建築物テキスト_2.Text);

            画面.欄<ComboBox>(fm, "検索_建築物_3").Text = "札幌";
            登録表.押す(fm, "btn検索実行");
            // A search with no hit reports it in a message box.
            Assert.True(登録表.表示された("該当するデータはありませんでした"));

            登録表.押す(fm, "btnリセット");
            // Reset brings back all three rows.
            Assert.Equal(3, fm.全行数);
            メイン.Close();
        }

        [Fact]
        public void 建築物の削除は行があり管理者パスワードが合うときだけ行われる()
        {
            var メイン = 画面.起動();
            画面.質問の答え = DialogResult.Yes;
            画面.クリック(メイン, "建築物登録ToolStripMenuItem");
            var fm = 画面.欄<fm100_建築物登録>(メイン, "fm100");

            登録表.押す(fm, "btn登録削除");
            // A delete on an empty register is refused before any password is checked.
            Assert.True(登録表.表示された("削除するデータ行がありませんので削除処理を中止します。"));
            // with no row the update fails, and the register still takes rows after it
            登録表.押す(fm, "登録更新ToolStripMenuItem");
            Assert.True(登録表.表示された("登録更新処理でエラーが発生しました。"));

            // two rows of the same client and building: a delete takes only the row shown
            建築物を登録(fm, "山田商事", "山田ビル", "東京都", "事務所", "山田太郎");
            建築物を登録(fm, "山田商事", "山田ビル", "大阪市", "店舗", "山田次郎");
            // A wrong password leaves both rows in place.
            画面.欄<TextBox>(fm, "パスワード").Text = "違う";
            登録表.押す(fm, "btn登録削除");
            Assert.True(登録表.表示された("削除用のパスワードが入力されていないか"));
            Assert.Equal(2, 登録表.行(メイン.建築物cn, "SELECT * FROM 建築物テーブル").Length);

            // "pass" is the administrator password that 画面 types at login.
            画面.欄<TextBox>(fm, "パスワード").Text = "pass";
            登録表.押す(fm, "btn登録削除");
            // Each delete removes only the row shown, even though both rows share the same 並び順位.
            Assert.Single(登録表.行(メイン.建築物cn, "SELECT * FROM 建築物テーブル"));
            登録表.押す(fm, "btn登録削除");
            Assert.Empty(登録表.行(メイン.建築物cn, "SELECT * FROM 建築物テーブル"));
            Assert.Equal(0, fm.全行数);
            メイン.Close();
        }
    }

    /// <summary>
    /// Measuring instrument register (fm110): one row through update and password-checked delete.
    /// </summary>
    public class 登録測定機器Tests
    {
        [Fact]
        public void 測定機器を新規作成し登録更新して管理者パスワードで削除する()
        {
            var メイン = 画面.起動();
            画面.質問の答え = DialogResult.Yes;
            画面.クリック(メイン, "測定機器登録ToolStripMenuItem");
            var fm = 画面.欄<fm110_測定機器登録>(メイン, "fm110");

            登録表.押す(fm, "新規作成ToolStripMenuItem");
            fm.測定機器テキスト_1.Text = "1";
            fm.測定機器テキスト_2.Text = "デジタル粉じん計";
            fm.測定機器テキスト_3.Text = "LD-5R";
            fm.測定機器テキスト_4.Text = "2026/04/01";
            fm.測定機器テキスト_5.Text = "校正済";
            登録表.押す(fm, "登録更新ToolStripMenuItem");

            Assert.True(登録表.表示された("測定機器に関する登録更新を行いました。"));
            var 行 = Assert.Single(登録表.行(メイン.測定機器cn, "SELECT * FROM 測定機器テーブル"));
            Assert.Equal("LD-5R", 行["型式"]);
            // 並び順位 is the instrument number and its name joined with a full-width dash.
            Assert.Equal("1－デジタル粉じん計", 行["並び順位"]);
            Assert.Equal(1, fm.全行数);

            画面.欄<TextBox>(fm, "パスワード").Text = "違う";
            登録表.押す(fm, "btnデータ_削除");
            Assert.True(登録表.表示された("削除用のパスワードが入力されていないか"));
            Assert.Single(登録表.行(メイン.測定機器cn, "SELECT * FROM 測定機器テーブル"));

            画面.欄<TextBox>(fm, "パスワード").Text = "pass";
            登録表.押す(fm, "btnデータ_削除");
            Assert.Empty(登録表.行(メイン.測定機器cn, "SELECT * FROM 測定機器テーブル"));
            メイン.Close();
        }
    }

    public class 登録測定者Tests
    {
        [Fact]
        public void 測定者を登録し概評の測定者欄へ転送する()
        {
            var メイン = 画面.起動();
            画面.質問の答え = DialogResult.Yes;
            画面.クリック(メイン, "測定者登録ToolStripMenuItem");
            var fm = 画面.欄<fm120_測定者登録>(メイン, "fm120");
            // with no row the update fails; of two new blank rows a delete takes only the row shown
            登録表.押す(fm, "登録更新ToolStripMenuItem");
            Assert.True(登録表.表示された("登録更新処理でエラーが発生しました。"));
            // Two blank rows are created; the delete below must leave exactly one.
            登録表.押す(fm, "新規作成ToolStripMenuItem");
            登録表.押す(fm, "新規作成ToolStripMenuItem");
            画面.欄<TextBox>(fm, "パスワード").Text = "pass";
            登録表.押す(fm, "btnデータ_削除");
            Assert.Single(登録表.行(メイン.測定者cn, "SELECT * FROM 測定者テーブル"));

            // The values go into the row that remains, and the next update stores them.
            画面.欄<TextBox>(fm, "測定者テキスト_1").Text = "7";
            画面.欄<TextBox>(fm, "測定者テキスト_2").Text = "測定 花子";
            画面.欄<TextBox>(fm, "測定者テキスト_3").Text = "第一種";
            登録表.押す(fm, "登録更新ToolStripMenuItem");

            var 行 = Assert.Single(登録表.行(メイン.測定者cn, "SELECT * FROM 測定者テーブル"));
            Assert.Equal("測定 花子", 行["測定者"]);
            Assert.Equal("7－測定 花子", 行["並び順位"]);

            登録表.押す(fm, "データ転送ToolStripMenuItem");

            // The measurer transfer goes to the summary tab (index 1), not the cover tab.
            Assert.Equal(1, メイン.tabControl1.SelectedIndex);
            Assert.Equal("測定 花子", メイン.概評1_2.Text);
            Assert.True(fm.IsDisposed);
            メイン.Close();
        }
    }

    /// <summary>
    /// Login user register (fm650), which sits behind the administrator password dialog and a
    /// re-entry dialog.
    /// </summary>
    public class 登録ログインユーザーTests
    {
        /// <summary>Answers the admin password dialog (fm648) and the re-entry dialog (fm652), and hands
        /// the user register (fm650) once to 操作, then closes it.</summary>
        static void 登録画面を操作(fm001_メイン メイン, string 管理者パスワード, string 再入力, Action<fm650_ログインユーザー登録> 操作)
        {
            // The answering timer hands every open form to 他のフォーム on each tick, so this flag makes
            // sure the register reaches 操作 only once.
            bool 操作済み = false;
            画面.他のフォーム = f =>
            {
                if (f is fm648_ログインパスワード)
                {
                    // A null password cancels through the dialog's 終了 item instead of typing
                    // anything.
                    if (管理者パスワード == null) { 画面.欄<ToolStripItem>(f, "終了ToolStripMenuItem").PerformClick(); return; }
                    画面.欄<TextBox>(f, "ログインパスワード").Text = 管理者パスワード;
                    画面.欄<Button>(f, "btnオッケー").PerformClick();
                }
                else if (f is fm652_ログインパスワード再確認)
                {
                    画面.欄<TextBox>(f, "再入力パスワード").Text = 再入力;
                    画面.欄<Button>(f, "btnオッケー").PerformClick();
                }
                else if (f is fm650_ログインユーザー登録 fm && !操作済み)
                {
                    操作済み = true;
                    // run after this tick, so that the answering timer can tick again under the
                    // questions the register asks
                    fm.BeginInvoke((Action)(() => { 操作(fm); fm.Close(); }));
                }
            };
            // The handler is cleared once the click returns, so later timer ticks leave every form
            // alone.
            画面.クリック(メイン, "ログインユーザー登録ToolStripMenuItem");
            画面.他のフォーム = null;
        }

        /// <summary>
        /// Only types into the three boxes; the caller presses update.
        /// </summary>
        static void 入力(fm650_ログインユーザー登録 fm, string 所属, string ユーザー名, string パスワード)
        {
            画面.欄<TextBox>(fm, "所属").Text = 所属;
            画面.欄<TextBox>(fm, "ユーザー名").Text = ユーザー名;
            画面.欄<TextBox>(fm, "ユーザーパスワード").Text = パスワード;
        }

        [Fact]
        public void 管理者パスワードで開きユーザーを登録し登録数の上限で新規作成を断る()
        {
            var メイン = 画面.起動();
            画面.質問の答え = DialogResult.Yes;

            // The re-entry answer "abc" matches the user password typed below, so the update goes
            // through.
            登録画面を操作(メイン, "pass", "abc", fm =>
            {
                登録表.押す(fm, "新規作成ToolStripMenuItem");
                入力(fm, "測定課", "田中", "abc");
                登録表.押す(fm, "登録更新ToolStripMenuItem");
                // the row's own name is no duplicate when only its note changes
                画面.欄<TextBox>(fm, "備考").Text = "主任";
                登録表.押す(fm, "登録更新ToolStripMenuItem");
                // A second new row is refused at the limit: the administrator row plus the new
                // user make two.
                登録表.押す(fm, "新規作成ToolStripMenuItem");
            });

            Assert.True(登録表.表示された("ユーザーに関する登録更新を行いました。"));
            Assert.True(登録表.表示された("ログイン：ユーザー登録数は最大 2 名です。"));
            var 行 = 登録表.行(メイン.ログイン氏名cn, "SELECT * FROM 空気2氏名テーブル ORDER BY auto_inc");
            // Ordered by auto_inc, the administrator row comes first and the new user second.
            Assert.Equal(2, 行.Length);
            Assert.Equal(new object[] { "測定課", "田中", "abc", "測定課－田中", "主任" },
                new[] { 行[1]["所属"], 行[1]["ユーザー名"], 行[1]["パスワード"], 行[1]["並び順位"], 行[1]["備考"] });
            Assert.False(登録表.表示された("すでに同名のユーザー名が登録されています。"));
            メイン.Close();
        }

        /// <summary>管理者パスワード = null closes the password dialog with 終了(X).</summary>
        [Fact]
        public void 一度開いた後もパスワード入力を閉じて取り消すと登録画面は開かない()
        {
            var メイン = 画面.起動();
            int 開いた回数 = 0;
            // The first call opens the register with the right password; the second cancels the
            // password dialog.
            登録画面を操作(メイン, "pass", "", fm => 開いた回数++);
            登録画面を操作(メイン, null, "", fm => 開いた回数++);

            Assert.Equal(1, 開いた回数);
            // Only the cancelled dialog gave a wrong password, so this message comes from
            // cancelling.
            Assert.True(登録表.表示された("ログインパスワードが異なります。"));
            メイン.Close();
        }

        [Fact]
        public void 管理者パスワード違い_再入力違い_管理者の追加と削除は断られる()
        {
            var メイン = 画面.起動();
            画面.質問の答え = DialogResult.Yes;
            bool 開いた = false;
            // With a wrong administrator password the register never opens.
            登録画面を操作(メイン, "違う", "", fm => 開いた = true);
            Assert.False(開いた);
            Assert.True(登録表.表示された("ログインパスワードが異なります。"));

            // The re-entry answer "xyz" differs from the password "abc" typed below.
            登録画面を操作(メイン, "pass", "xyz", fm =>
            {
                // The first row is the administrator, whose delete is refused.
                登録表.押す(fm, "btn行最初");
                画面.欄<TextBox>(fm, "削除パスワード").Text = "pass";
                登録表.押す(fm, "btnデータ_削除");
                登録表.押す(fm, "新規作成ToolStripMenuItem");
                // A new user in the administrator's affiliation is refused.
                入力(fm, "administrator", "副管理者", "abc");
                登録表.押す(fm, "登録更新ToolStripMenuItem");
                // The same blank row, now with an ordinary affiliation, is refused because the
                // re-entered password differs.
                入力(fm, "測定課", "田中", "abc");
                登録表.押す(fm, "登録更新ToolStripMenuItem");
            });

            Assert.True(登録表.表示された("所属：administrator を削除する事はできません。"));
            Assert.True(登録表.表示された("所属：administrator を新たに登録することはできません。"));
            Assert.True(登録表.表示された("再入力のパスワードが異なります。"));
            var 行 = 登録表.行(メイン.ログイン氏名cn, "SELECT * FROM 空気2氏名テーブル ORDER BY auto_inc");
            // The blank row made by 新規作成 stays in the table with an empty user name, although both
            // updates were refused.
            Assert.Equal(new object[] { "admin", "" }, 行.Select(r => r["ユーザー名"].ToString()).ToArray());
            メイン.Close();
        }
        [Fact]
        public void 単独使用に切り換えると次のログインは画面を出さず管理者で行われる()
        {
            var メイン = 画面.起動();
            // Clicking the stand-alone radio button switches the mode, and the switch is confirmed
            // by a message box.
            登録画面を操作(メイン, "pass", "", fm => 画面.欄<RadioButton>(fm, "単独使用radioButton").PerformClick());
            Assert.True(登録表.表示された("単独のパソコンで使用します。"));
            // Emptied so the checks below see only what the next login reports.
            画面.メッセージ.Clear();

            // the login of the next start, as fm001_メイン_Load opens it
            var ログイン = new fm700_ログイン画面();
            // The timer fills a login form only while it is visible and opaque. The stand-alone
            // mode must log in without showing it.
            ログイン.ShowDialog();

            Assert.Equal("単独", メイン.ネットワーク単独判定);
            // The administrator is still logged in from 起動, so this second login reports the
            // duplicate.
            Assert.True(登録表.表示された("すでに同じユーザー名でログインしているユーザーが存在します。"));
            Assert.Equal("admin", Assert.Single(登録表.行(メイン.アクセス氏名cn, "SELECT * FROM アクセス氏名テーブル"))["ユーザー名"]);
            メイン.Close();
        }
    }

    /// <summary>
    /// Other settings (fm115): marker message display and the formaldehyde standard.
    /// </summary>
    public class 登録その他設定Tests
    {
        [Fact]
        public void マーカー説明文とホルムアルデヒド基準値の設定が保存され開き直すと読み戻される()
        {
            var メイン = 画面.起動();
            画面.質問の答え = DialogResult.Yes;
            画面.クリック(メイン, "その他ToolStripMenuItem");
            var fm = 画面.欄<fm115_その他設定>(メイン, "fm115");
            Assert.True(画面.欄<RadioButton>(fm, "マーカー説明文表示").Checked);
            Assert.True(画面.欄<RadioButton>(fm, "mg_radioButton").Checked);

            画面.欄<RadioButton>(fm, "マーカー説明文非表示").PerformClick();
            // The choice is typed with extra spaces. The label on the main form shows it without
            // them, and the settings form reads it back as typed.
            画面.欄<ComboBox>(fm, "ホルムアルデヒド基準値").Text = "0.08 ppm   以下";
            登録表.押す(fm, "btnホルムアルデヒド変更");

            Assert.True(登録表.表示された("マーカー起動時の確認文を非表示にします。"));
            // The display choice is stored as 非表示 in column 設定00 of the settings table.
            Assert.Equal("非表示", 登録表.行(メイン.コード番号cn, "SELECT 設定00 FROM 設定テーブル")[0]["設定00"]);
            Assert.Equal("0.08 ppm以下", 画面.欄<Label>(メイン, "概評ホルムアルデヒド基準値1").Text);
            Assert.Equal(1, メイン.tabControl1.SelectedIndex);

            // The form is closed and opened again from the menu, so the checks below see the
            // stored settings.
            fm.Close();
            画面.クリック(メイン, "その他ToolStripMenuItem");
            fm = 画面.欄<fm115_その他設定>(メイン, "fm115");
            Assert.True(画面.欄<RadioButton>(fm, "マーカー説明文非表示").Checked);
            // After reopening, the unit radio follows the ppm standard chosen.
            Assert.True(画面.欄<RadioButton>(fm, "ppm_radioButton").Checked);
            Assert.Equal("0.08 ppm   以下", 画面.欄<ComboBox>(fm, "ホルムアルデヒド基準値").Text);
            メイン.Close();
        }
    }

    public class 登録ログインTests
    {
        /// <summary>
        /// Rows of the access table, which records who is logged in.
        /// </summary>
        static DataRow[] アクセス行(fm001_メイン メイン) =>
            登録表.行(メイン.アクセス氏名cn, "SELECT * FROM アクセス氏名テーブル");

        [Fact]
        public void ログインでアクセス記録が残りメイン画面を閉じると消える()
        {
            // 起動 already logged in as admin through the answering timer.
            var メイン = 画面.起動();

            var 行 = Assert.Single(アクセス行(メイン));
            Assert.Equal("admin", 行["ユーザー名"]);
            Assert.Equal("空気環境測定管理ソフトLan対応版", 行["テーブル名称"]);
            Assert.Equal(行["auto_inc"].ToString(), 行["自動番号"]);
            Assert.Equal("admin", メイン.ログイン氏名記憶);

            メイン.Close();
            // Closing the main form deletes its access row.
            Assert.Empty(アクセス行(メイン));
        }

        [Fact]
        public void 空欄と違うパスワードは断り同じユーザーの二重ログインは記録を一つに保つ()
        {
            var メイン = 画面.起動();
            // This login form is never shown, so only the direct handler calls below act on it.
            var ログイン = new fm700_ログイン画面();
            var ユーザー名 = 画面.欄<TextBox>(ログイン, "ユーザー名");
            var パスワード = 画面.欄<TextBox>(ログイン, "パスワード");

            ユーザー名.Text = "admin";
            // The handler is invoked by reflection with a null sender; with the password empty the
            // login is refused.
            画面.実行(ログイン, "btnログイン_Click", null, EventArgs.Empty);
            Assert.True(登録表.表示された("ユーザー名またはパスワードが入力されていません。"));

            パスワード.Text = "違う";
            画面.実行(ログイン, "btnログイン_Click", null, EventArgs.Empty);
            Assert.True(登録表.表示された("ユーザー名またはパスワードが違います。"));
            // A wrong password also empties both boxes.
            Assert.Equal("", ユーザー名.Text + パスワード.Text);
            // Kept so the next check can tell whether the access row was replaced.
            int 先の番号 = Convert.ToInt32(Assert.Single(アクセス行(メイン))["auto_inc"]);

            ユーザー名.Text = "admin";
            パスワード.Text = "pass";
            画面.実行(ログイン, "btnログイン_Click", null, EventArgs.Empty);
            Assert.True(登録表.表示された("すでに同じユーザー名でログインしているユーザーが存在します。"));
            var 行 = Assert.Single(アクセス行(メイン));
            // A second login by the same user still leaves one row, but with a higher auto_inc:
            // the old row has been replaced by a new one.
            Assert.True(Convert.ToInt32(行["auto_inc"]) > 先の番号);
            メイン.Close();
        }

        [Fact]
        public void アクセスユーザー表示にログイン中のユーザーが出る()
        {
            var メイン = 画面.起動();
            画面.クリック(メイン, "アクセスユーザー表示ToolStripMenuItem");
            var fm = 画面.欄<fm090_アクセスユーザー表示>(メイン, "fm090");
            var 表 = 画面.欄<DataGridView>(fm, "dataGridView1");

            var 行 = Assert.Single(表.Rows.Cast<DataGridViewRow>());
            Assert.Equal("admin", 行.Cells["ユーザー名"].Value);
            // The grid shows the user name, while the テーブル名称 column stays hidden.
            Assert.False(表.Columns["テーブル名称"].Visible);
            メイン.Close();
        }
    }
}
