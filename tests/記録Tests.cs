/*
 * Tests of the record jobs on the main form: the cover and summary tabs, the ten-page input table
 * (入力表), saving and opening records by code number, clearing, CSV export and import, and the XLSX
 * refusal in trial mode. 記録操作 gathers the helpers. 開く answers fm010_開く by picking a code and
 * running one of its menu items, and ダイアログの答え answers file and folder choosers. 全頁に入力 and 全頁の表示
 * write to and read from every page, so a whole record can be compared before and after a save or
 * a CSV round trip. Record databases and export folders are made under the temporary test folder
 * that 画面.起動 empties once per run.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace 空気環境測定管理ソフト.Tests
{
    /// <summary>Drives the dialogs the record jobs open: fm010_開く and the file/folder choosers.</summary>
    static class 記録操作
    {
        /// <summary>Opens fm010_開く from the toolbar, picks the row of コード and runs the given menu item.</summary>
        public static void 開く(fm001_メイン メイン, string コード, string メニュー = "編集読込ToolStripMenuItem")
        {
            // The timer calls the handler on every tick, so this flag lets the first fm010_開く be
            // handled only once.
            bool 済 = false;
            画面.他のフォーム = f =>
            {
                if (済 || !(f is fm010_開く)) return;
                済 = true;
                var 一覧 = 画面.欄<DataGridView>(f, "dataGridView1");
                foreach (DataGridViewRow 行 in 一覧.Rows)
                {
                    // Makes the row whose code matches current. If several rows match the last one
                    // wins; if none does, the menu item runs on whichever row was already current.
                    if (Convert.ToString(行.Cells["コードNo"].Value) == コード) 一覧.CurrentCell = 行.Cells["コードNo"];
                }
                画面.欄<ToolStripMenuItem>(f, メニュー).PerformClick();
            };
            画面.クリック(メイン, "開くtoolStripButton");
            画面.他のフォーム = null;
            // Fails the test when the open dialog never appeared during the click.
            Assert.True(済, "fm010_開く did not open");
        }

        /// <summary>Answers the next folder or file dialog with the given path.</summary>
        public static void ダイアログの答え(string パス)
        {
            画面.他のフォーム = f =>
            {
                // The dialog object comes from the form's private field owner; forms without one
                // yield null and are ignored.
                var ダイアログ = 画面.欄<CommonDialog>(f, "owner");
                // A folder chooser takes the path and is closed with OK below.
                if (ダイアログ is FolderBrowserDialog フォルダ) フォルダ.SelectedPath = パス;
                else if (ダイアログ is FileDialog)
                {
                    // Typed into the file name box and confirmed with the Open button.
                    画面.欄<ComboBox>(ダイアログ, "fileNameComboBox").Text = パス;
                    画面.欄<Button>(ダイアログ, "openSaveButton").PerformClick();
                    // The file dialog closes itself through its Open button, so no DialogResult is
                    // set.
                    return;
                }
                else return;
                // Reached only for the folder chooser. The handler stays set until someone assigns
                // 他のフォーム again, so every dialog in between gets the same path.
                f.DialogResult = DialogResult.OK;
            };
        }

        /// <summary>Clicks the コードNo button of the 表紙 tab: takes a code number and saves the record.</summary>
        public static string コードNo取得(fm001_メイン メイン)
        {
            // The cover tab is selected first because PerformClick does nothing on a button that
            // cannot be selected, and a button on a hidden tab page cannot be.
            メイン.tabControl1.SelectedIndex = 0;
            画面.欄<Button>(メイン, "btnコードNo").PerformClick();
            return メイン.コードNo.Text;
        }

        public static void 頁(fm001_メイン メイン, int 頁番号)
        {
            // Page numbers are 1-based, so page 1 is element 0 of the selector array. The private
            // click handler gets that selector as sender and a single left click.
            画面.実行(メイン, "頁選択1_MouseClick", メイン.頁選択1_Array[頁番号 - 1], new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// The first 16 names are input columns written by 全頁に入力; the last three hold averages,
        /// which are only read back.
        /// </summary>
        static readonly string[] 列 = {
            "測定場所1_Array", "時1_Array", "分1_Array", "在室人員1_Array", "喫煙人員1_Array", "乾球1_Array", "湿球1_Array", "相対湿度1_Array",
            "気流1_Array", "二酸化炭素測定値1_Array", "一酸化炭素測定値1_Array", "浮遊粉塵量測定値1_Array", "ホルムアルデヒド1_Array", "照度1_Array",
            "騒音1_Array", "備考1_Array", "二酸化炭素平均1_Array", "一酸化炭素平均1_Array", "浮遊粉塵量平均1_Array" };

        /// <summary>Types a different value into every box of the 16 columns on all ten 入力表 pages.</summary>
        public static void 全頁に入力(fm001_メイン メイン)
        {
            for (int 頁番号 = 1; 頁番号 <= 10; 頁番号++)
            {
                頁(メイン, 頁番号);
                // Stops at 16 so the three average columns stay as the program computes them.
                for (int c = 0; c < 16; c++)
                {
                    TextBox[] 欄 = 画面.欄<TextBox[]>(メイン, 列[c]);
                    for (int r = 0; r < 欄.Length; r++)
                    {
                        // Every box gets a distinct value. For page 3, row 0: the place and note
                        // read "3頁1行", the hour is (3+0)%24 = "03", the minute is (21+0)%60 =
                        // "21", and 乾球 (c = 5) reads "301.5". For page 10, row 23, the hour is
                        // (10+23)%24 = "09".
                        欄[r].Text = c == 0 || c == 15 ? 頁番号 + "頁" + (r + 1) + "行"
                            : c == 1 ? ((頁番号 + r) % 24).ToString("00")
                            : c == 2 ? ((頁番号 * 7 + r) % 60).ToString("00")
                            : (頁番号 * 100 + r + 1) + "." + c;
                    }
                }
            }
        }

        /// <summary>What the 入力表 shows on all ten pages, averages included, as "page/column/row=text".</summary>
        public static string[] 全頁の表示(fm001_メイン メイン)
        {
            var 表示 = new System.Collections.Generic.List<string>();
            for (int 頁番号 = 1; 頁番号 <= 10; 頁番号++)
            {
                頁(メイン, 頁番号);
                foreach (string 名前 in 列)
                {
                    TextBox[] 欄 = 画面.欄<TextBox[]>(メイン, 名前);
                    // Each entry reads page/column name/row index=text. An empty box leaves the
                    // entry ending in "=".
                    for (int r = 0; r < 欄.Length; r++) 表示.Add(頁番号 + "/" + 名前 + "/" + r + "=" + 欄[r].Text);
                }
            }
            // Goes back to page 1 so that reading leaves the view where a fresh record starts.
            頁(メイン, 1);
            return 表示.ToArray();
        }

        public static string 新しいフォルダ()
        {
            // A fresh folder for each call, so files from other tests never mix in.
            string フォルダ = Path.Combine(Path.GetTempPath(), "空気環境測定テスト", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(フォルダ);
            return フォルダ;
        }
    }

    public class 記録表紙Tests
    {
        [Fact]
        public void 年月ボタンと測定年月日の選択で表紙の日付が入る()
        {
            var メイン = 画面.起動();
            メイン.tabControl1.SelectedIndex = 0;

            // The button fills the measurement year and month from today's date, which is what the
            // two checks below compare against.
            画面.欄<Button>(メイン, "btn報告書_年月").PerformClick();
            var 暦 = 画面.欄<DateTimePicker>(メイン, "dTP表紙測定年月日");
            暦.Value = new DateTime(2024, 3, 15);
            // Setting Value does not raise CloseUp, so the handler is invoked directly.
            画面.実行(メイン, "dTP表紙測定年月日_CloseUp", 暦, EventArgs.Empty);

            Assert.Equal(DateTime.Now.Year.ToString(), メイン.報告書_測定年.Text);
            Assert.Equal(DateTime.Now.Month.ToString("00"), メイン.報告書_測定月.Text);
            // The cover date is the picker's text followed by the weekday in parentheses; the
            // chosen day is a Friday.
            Assert.Equal(暦.Text + "（金）", メイン.表紙1_1.Text);
            メイン.Close();
        }
    }

    public class 記録概評Tests
    {
        [Fact]
        public void 測定結果集計で全頁の入力表の値が概評に集計される()
        {
            var メイン = 画面.起動();
            メイン.乾球1_Array[0].Text = "17.5";
            メイン.乾球1_Array[1].Text = "22.0";
            メイン.乾球1_Array[19].Text = "28.0";
            // Rows 21-24, the lower block where 在室人員/喫煙人員/騒音 cannot be entered, and the
            // averages of their pairs are left out of the tally.
            メイン.乾球1_Array[23].Text = "35.0";
            メイン.相対湿度1_Array[0].Text = "55";
            メイン.気流1_Array[0].Text = "0.2";
            // Of the two averages only index 9 is tallied. The result is a maximum of 1,200,
            // formatted with a thousands separator, from one place, judged out of range.
            メイン.二酸化炭素平均1_Array[9].Text = "1200";
            メイン.二酸化炭素平均1_Array[11].Text = "2000";
            メイン.ホルムアルデヒド1_Array[0].Text = "0.05";
            メイン.照度1_Array[0].Text = "120";
            メイン.騒音1_Array[0].Text = "45";
            // a cell with a unit is no reading, on any page
            メイン.乾球1_Array[2].Text = "25℃";
            // Page 2 counts too. Temperatures tallied: 17.5, 22.0, 28.0 and 30.5, so four places,
            // minimum 17.5 and maximum 30.5, two of them outside the standard; 35.0 and both "25℃"
            // cells are left out.
            記録操作.頁(メイン, 2);
            メイン.乾球1_Array[0].Text = "30.5";
            メイン.乾球1_Array[1].Text = "25℃";

            // Yes answers the question that asks whether to tally.
            画面.質問の答え = DialogResult.Yes;
            画面.欄<Button>(メイン, "btn概評_測定結果集計").PerformClick();

            Assert.Equal(1, メイン.tabControl1.SelectedIndex);
            Assert.Equal(new[] { "17.5", "30.5", "2", "4", "環境基準値外の箇所があります。" },
                new[] { メイン.概評_温度最低値.Text, メイン.概評_温度最高値.Text, メイン.概評_温度不適箇所数.Text, メイン.概評_温度測定箇所数.Text, メイン.概評1_3.Text });
            // The humidity "55" comes out with one decimal, while the air flow "0.2" shows two
            // decimals.
            Assert.Equal(new[] { "55.0", "0", "1", "環境基準値内で問題ありません。" },
                new[] { メイン.概評_相対湿度最低値.Text, メイン.概評_相対湿度不適箇所数.Text, メイン.概評_相対湿度測定箇所数.Text, メイン.概評1_5.Text });
            Assert.Equal("0.20", メイン.概評_気流最高値.Text);
            Assert.Equal(new[] { "1,200", "1", "1", "環境基準値外の箇所があります。" },
                new[] { メイン.概評_二酸化炭素平均最高値.Text, メイン.概評_二酸化炭素平均不適箇所数.Text, メイン.概評_二酸化炭素平均測定箇所数.Text, メイン.概評1_9.Text });
            Assert.Equal(new[] { "0.05", "環境基準値内で問題ありません。" }, new[] { メイン.概評_ホルムアルデヒド最高値.Text, メイン.概評1_15.Text });
            Assert.Equal(new[] { "120", "1", "基準値外の箇所があります。" }, new[] { メイン.概評_照度最低値.Text, メイン.概評_照度不適箇所数.Text, メイン.概評1_27.Text });
            Assert.Equal(new[] { "45", "1", "" }, new[] { メイン.概評_騒音最高値.Text, メイン.概評_騒音測定箇所数.Text, メイン.概評1_29.Text });
            // Nothing measured: blank extremes, zero counts and no verdict.
            Assert.Equal(new[] { "", "0", "" }, new[] { メイン.概評_一酸化炭素平均最高値.Text, メイン.概評_一酸化炭素平均測定箇所数.Text, メイン.概評1_11.Text });
            メイン.Close();
        }

        [Fact]
        public void 集計はいいえと答えると何も書かない()
        {
            var メイン = 画面.起動();
            メイン.乾球1_Array[0].Text = "30";

            画面.質問の答え = DialogResult.No;
            // With No, the menu path writes neither counts nor verdicts.
            画面.クリック(メイン, "概評測定結果集計ToolStripMenuItem");

            Assert.Contains(画面.メッセージ, m => m.Contains("入力表の測定結果を概評に集計しますか？"));
            Assert.Equal("", メイン.概評_温度測定箇所数.Text);
            Assert.Equal("", メイン.概評1_3.Text);
            メイン.Close();
        }
    }

    public class 記録保存Tests
    {
        [Fact]
        public void 新規作成は確認でOKのときだけ全タブと全頁の入力を消す()
        {
            var メイン = 画面.起動();
            メイン.報告書_測定年.Text = "2024";
            メイン.表紙1_2.Text = "依頼者";
            メイン.概評_天候.Text = "晴れ";
            メイン.概評1_17.Text = "特記事項";
            メイン.乾球2_Array[0].Text = "25";
            記録操作.全頁に入力(メイン);
            string[] 入力 = 記録操作.全頁の表示(メイン);
            // Tab 3 is selected so that the check after the confirmed clear shows it switched to
            // tab 1.
            メイン.tabControl1.SelectedIndex = 3;

            // Cancel at the confirmation must leave every tab and page untouched.
            画面.質問の答え = DialogResult.Cancel;
            画面.クリック(メイン, "新規作成toolStripButton");
            Assert.Equal(new[] { "2024", "依頼者", "晴れ", "特記事項", "25" },
                new[] { メイン.報告書_測定年.Text, メイン.表紙1_2.Text, メイン.概評_天候.Text, メイン.概評1_17.Text, メイン.乾球2_Array[0].Text });
            Assert.Equal(入力, 記録操作.全頁の表示(メイン));

            画面.質問の答え = DialogResult.OK;
            画面.クリック(メイン, "新規作成ToolStripMenuItem");
            Assert.Equal(1, メイン.tabControl1.SelectedIndex);
            Assert.Equal(new[] { "", "", "", "", "" },
                new[] { メイン.報告書_測定年.Text, メイン.表紙1_2.Text, メイン.概評_天候.Text, メイン.概評1_17.Text, メイン.乾球2_Array[0].Text });
            // Every entry ends with "=", so every box on every page is empty.
            Assert.Empty(記録操作.全頁の表示(メイン).Where(t => !t.EndsWith("=")));
            メイン.Close();
        }

        [Fact]
        public void コードNoを取得して保存した記録を開くで読み戻す()
        {
            var メイン = 画面.起動();
            メイン.報告書_測定年.Text = "2024";
            メイン.報告書_測定月.Text = "03";
            for (int i = 0; i < 6; i++) メイン.表紙1_Array[i].Text = "表紙" + (i + 1);
            メイン.dTP測定年月日.Value = new DateTime(2024, 3, 15);
            メイン.概評_天候.Text = "晴れ";
            メイン.概評1_2.Text = "測定 太郎";
            メイン.概評1_17.Text = "特記事項";
            メイン.概評_温度最低値.Text = "17.5";
            メイン.概評1_30.Text = "騒音備考";
            記録操作.全頁に入力(メイン);
            // One-digit hour and minute are saved with a leading zero.
            メイン.時1_Array[23].Text = "9";
            メイン.分1_Array[23].Text = "5";
            メイン.乾球2_Array[0].Text = "25";
            string[] 入力 = 記録操作.全頁の表示(メイン);
            // Confirms that 全頁に入力 reached row index 23 on page 10.
            Assert.Contains("10/備考1_Array/23=10頁24行", 入力);

            string コード = 記録操作.コードNo取得(メイン);
            // The first code of a fresh database ends in -001A.
            Assert.Matches(@"^\d\d-\d{4}-001A$", コード);
            // A change made after the code was taken and then saved with the toolbar must be the
            // value that comes back.
            メイン.表紙1_6.Text = "保存で変更";
            画面.クリック(メイン, "保存toolStripButton");
            画面.クリック(メイン, "新規作成toolStripButton");
            Assert.Equal(new[] { "", "", "" }, new[] { メイン.コードNo.Text, メイン.表紙1_2.Text, メイン.測定場所1_Array[0].Text });
            // as a record saved before the formaldehyde standard was kept with it
            登録表.実行(メイン.表紙概評cn, "UPDATE 表紙概評テーブル SET ホルムアルデヒド基準値 = ''");

            // Opens with the default menu item, the edit load.
            記録操作.開く(メイン, コード);

            Assert.Equal(new[] { コード, "編集モード" }, new[] { メイン.コードNo.Text, メイン.報告書_操作モード.Text });
            Assert.Equal(new[] { "2024", "03", "表紙1", "表紙2", "表紙3", "表紙4", "表紙5", "保存で変更" },
                new[] { メイン.報告書_測定年.Text, メイン.報告書_測定月.Text }.Concat(メイン.表紙1_Array.Select(t => t.Text)));
            Assert.Equal(new[] { "2024/03/15", "金", "晴れ", "測定 太郎", "特記事項", "17.5", "騒音備考" },
                new[] { メイン.dTP測定年月日.Value.ToString("yyyy/MM/dd"), メイン.概評_曜日.Text, メイン.概評_天候.Text, メイン.概評1_2.Text,
                        メイン.概評1_17.Text, メイン.概評_温度最低値.Text, メイン.概評1_30.Text });
            Assert.Equal("25", メイン.乾球2_Array[0].Text);
            // Expected is the input with only the one-digit hour and minute padded to two digits.
            Assert.Equal(入力.Select(s => s.Replace("10/時1_Array/23=9", "10/時1_Array/23=09").Replace("10/分1_Array/23=5", "10/分1_Array/23=05")),
                記録操作.全頁の表示(メイン));
            Assert.DoesNotContain(画面.メッセージ, m => m.Contains("エラー"));
            メイン.Close();
        }

        [Fact]
        public void 読取モードで開いた記録とコードNoのない記録は保存されずデータ同期で読み直す()
        {
            var メイン = 画面.起動();
            メイン.表紙1_2.Text = "元の依頼者";
            string コード = 記録操作.コードNo取得(メイン);
            画面.クリック(メイン, "新規作成toolStripButton");

            メイン.表紙1_2.Text = "コードなし";
            // Saving with no code number is refused, and so is data sync, because the mode is not
            // read mode; the typed text stays.
            画面.クリック(メイン, "保存toolStripButton");
            画面.クリック(メイン, "データ同期toolStripButton");
            Assert.Contains(画面.メッセージ, m => m.Contains("データの保存はできません。"));
            Assert.Contains(画面.メッセージ, m => m.Contains("操作モードが読取モードではありません。"));
            Assert.Equal("コードなし", メイン.表紙1_2.Text);

            記録操作.開く(メイン, コード, "読取読込みToolStripMenuItem");
            Assert.Equal(new[] { "元の依頼者", "読取モード" }, new[] { メイン.表紙1_2.Text, メイン.報告書_操作モード.Text });
            // Emptied so the check below sees only the refusal of this save.
            画面.メッセージ.Clear();
            メイン.表紙1_2.Text = "読取で変更";
            画面.クリック(メイン, "保存toolStripButton");
            Assert.Contains(画面.メッセージ, m => m.Contains("操作モードが『読取』です。"));

            画面.質問の答え = DialogResult.Yes;
            // With Yes, data sync reloads the record and drops the unsaved change.
            画面.クリック(メイン, "データ同期toolStripButton");
            Assert.Equal("元の依頼者", メイン.表紙1_2.Text);
            メイン.Close();
        }

        [Fact]
        public void 読取読込は前に開いた記録の値を残さない()
        {
            var メイン = 画面.起動();
            記録操作.頁(メイン, 2);
            メイン.時1_Array[0].Text = "11";
            メイン.分1_Array[0].Text = "30";
            メイン.乾球2_Array[0].Text = "25";
            メイン.湿球2_Array[0].Text = "20";
            メイン.風量1_Array[0].Text = "1200";
            string 前の記録 = 記録操作.コードNo取得(メイン);
            画面.クリック(メイン, "新規作成toolStripButton");
            メイン.乾球2_Array[0].Text = "25";
            メイン.湿球2_Array[0].Text = "20";
            string 後の記録 = 記録操作.コードNo取得(メイン);
            画面.クリック(メイン, "新規作成toolStripButton");

            記録操作.開く(メイン, 前の記録);
            // The first record, opened in edit mode, has a computed 熱量 in row 0.
            Assert.NotEqual("", メイン.熱量1_Array[0].Text);
            記録操作.開く(メイン, 後の記録, "読取読込みToolStripMenuItem");
            記録操作.頁(メイン, 2);

            // Opening the second record in read mode shows blanks where the first had values, so
            // nothing is carried over.
            Assert.Equal(new[] { 後の記録, "", "", "", "" },
                new[] { メイン.コードNo.Text, メイン.時1_Array[0].Text, メイン.分1_Array[0].Text, メイン.風量1_Array[0].Text, メイン.熱量1_Array[0].Text });
            Assert.Equal("読取モード", メイン.報告書_操作モード.Text);
            画面.クリック(メイン, "保存toolStripButton");
            Assert.Contains(画面.メッセージ, m => m.Contains("操作モードが『読取』です。"));
            メイン.Close();
        }

        [Fact]
        public void 複写読込は内容を新しいコードNoの記録にし元の記録を残す()
        {
            var メイン = 画面.起動();
            メイン.表紙1_2.Text = "元の依頼者";
            string 元 = 記録操作.コードNo取得(メイン);
            画面.クリック(メイン, "新規作成toolStripButton");

            記録操作.開く(メイン, 元, "複写読込ToolStripMenuItem");
            // The copy load brings the contents but no code number, so the next code taken makes a
            // new record.
            Assert.Equal(new[] { "元の依頼者", "" }, new[] { メイン.表紙1_2.Text, メイン.コードNo.Text });
            メイン.表紙1_2.Text = "写しの依頼者";
            string 写し = 記録操作.コードNo取得(メイン);
            // The copy gets the next sequence number, 002.
            Assert.Matches(@"-002A$", 写し);

            記録操作.開く(メイン, 元);
            Assert.Equal("元の依頼者", メイン.表紙1_2.Text);
            記録操作.開く(メイン, 写し);
            Assert.Equal("写しの依頼者", メイン.表紙1_2.Text);
            メイン.Close();
        }

        [Fact]
        public void 提出済みにした記録は開き直しても編集がロックされ集計を断る()
        {
            var メイン = 画面.起動();
            string コード = 記録操作.コードNo取得(メイン);
            // The check box's OnClick is invoked by reflection, and each call switches the
            // submitted state.
            画面.実行(メイン.報告書_提出チェック, "OnClick", EventArgs.Empty);
            Assert.Contains(画面.メッセージ, m => m.Contains("報告書提出済み処理を行いました。"));
            画面.クリック(メイン, "新規作成toolStripButton");
            // A new record is editable again.
            Assert.True(メイン.表紙1_2.Enabled);

            記録操作.開く(メイン, コード);
            画面.クリック(メイン, "概評測定結果集計ToolStripMenuItem");

            Assert.True(メイン.報告書_提出チェック.Checked);
            // Reopened, the submitted record comes back checked, with its cover fields locked.
            Assert.False(メイン.表紙1_2.Enabled);
            Assert.Contains(画面.メッセージ, m => m.Contains("測定データの集計処理はできません。"));

            // A second OnClick undoes the submission and unlocks the fields.
            画面.実行(メイン.報告書_提出チェック, "OnClick", EventArgs.Empty);
            Assert.Contains(画面.メッセージ, m => m.Contains("報告書提出済み処理を解除しました。"));
            Assert.True(メイン.表紙1_2.Enabled);
            メイン.Close();
        }
    }

    public class 記録クリアTests
    {
        [Fact]
        public void 表紙クリアと概評クリアは項目だけを消し記録はそのまま保存できる()
        {
            var メイン = 画面.起動();
            メイン.報告書_測定年.Text = "2024";
            メイン.表紙1_2.Text = "依頼者";
            メイン.概評_天候.Text = "晴れ";
            メイン.概評1_17.Text = "特記事項";
            メイン.測定場所1_Array[0].Text = "会議室";
            string コード = 記録操作.コードNo取得(メイン);

            画面.質問の答え = DialogResult.Yes;
            // Yes confirms both clears.
            画面.クリック(メイン, "表紙クリアToolStripMenuItem");
            画面.クリック(メイン, "概評クリアToolStripMenuItem");
            Assert.Equal(new[] { "", "", "", "" }, new[] { メイン.報告書_測定年.Text, メイン.表紙1_2.Text, メイン.概評_天候.Text, メイン.概評1_17.Text });
            // The clears keep the code number and the mode, so the record can still be saved.
            Assert.Equal(new[] { コード, コード, "編集モード" }, new[] { メイン.コードNo.Text, メイン.概評_コードNo.Text, メイン.概評_操作モード.Text });

            画面.クリック(メイン, "保存toolStripButton");
            Assert.DoesNotContain(画面.メッセージ, m => m.Contains("保存はできません"));
            画面.クリック(メイン, "新規作成toolStripButton");
            記録操作.開く(メイン, コード);
            // After reopening, the cleared fields are still empty, and the input table value
            // survived.
            Assert.Equal(new[] { "", "", "会議室" }, new[] { メイン.表紙1_2.Text, メイン.概評1_17.Text, メイン.測定場所1_Array[0].Text });
            メイン.Close();
        }
    }

    public class 記録開くTests
    {
        [Fact]
        public void 開くの一覧は検索で絞り込みパスワードを確かめて記録を削除する()
        {
            var メイン = 画面.起動();
            メイン.概評_天候.Text = "雨";
            string 雨の日 = 記録操作.コードNo取得(メイン);
            画面.クリック(メイン, "新規作成toolStripButton");
            メイン.概評_天候.Text = "晴れ";
            string 晴れの日 = 記録操作.コードNo取得(メイン);
            画面.クリック(メイン, "新規作成toolStripButton");

            int 検索後の行数 = -1;
            string 検索後のコード = null;
            // 残り doubles as the once-only guard: it is set before BeginInvoke, so later ticks skip
            // the dialog.
            string[] 残り = null;
            画面.他のフォーム = f =>
            {
                if (残り != null || !(f is fm010_開く)) return;
                残り = new string[0];
                // Run from the dialog's own message loop, so the message boxes it shows get answered.
                f.BeginInvoke((Action)(() =>
                {
                    var 一覧 = 画面.欄<DataGridView>(f, "dataGridView1");
                    画面.欄<ComboBox>(f, "検索_天候").Text = "雨";
                    画面.欄<Button>(f, "btn検索実行").PerformClick();
                    // The rainy-day search leaves one row, whose code fills the dialog's code box.
                    検索後の行数 = 一覧.Rows.Count;
                    検索後のコード = 画面.欄<TextBox>(f, "コードNo").Text;
                    画面.欄<TextBox>(f, "パスワード").Text = "違う";
                    // A wrong password refuses the delete; the right one below, with Yes to the
                    // question, deletes the rainy-day record.
                    画面.欄<Button>(f, "btn登録削除").PerformClick();
                    画面.欄<TextBox>(f, "パスワード").Text = "pass";
                    画面.質問の答え = DialogResult.Yes;
                    画面.欄<Button>(f, "btn登録削除").PerformClick();
                    残り = 一覧.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["コードNo"].Value)).ToArray();
                    f.Close();
                }));
            };
            画面.クリック(メイン, "開くtoolStripButton");
            画面.他のフォーム = null;

            Assert.Equal(1, 検索後の行数);
            Assert.Equal(雨の日, 検索後のコード);
            // The refusal text has "\n\r" in that order.
            Assert.Contains(画面.メッセージ, m => m.Contains("パスワードを\n\r間違えています。"));
            Assert.Equal(new[] { 晴れの日 }, 残り);
            メイン.Close();
        }
    }

    public class 記録CSVTests
    {
        [Fact]
        public void 全データをCSVに出力し読み戻す()
        {
            var メイン = 画面.起動();
            string フォルダ = 記録操作.新しいフォルダ();
            メイン.報告書_測定年.Text = "2024";
            // A comma and double quotes check that the CSV quoting survives the round trip.
            メイン.表紙1_3.Text = "ビル,\"本館\"";
            メイン.dTP測定年月日.Value = new DateTime(2024, 3, 15);
            メイン.概評_天候.Text = "曇り";
            メイン.概評1_4.Text = "温度備考";
            メイン.概評_ホルムアルデヒド最高値.Text = "0.05";
            メイン.概評1_26.Text = "記述";
            記録操作.全頁に入力(メイン);
            string[] 入力 = 記録操作.全頁の表示(メイン);
            Assert.Contains("10/備考1_Array/23=10頁24行", 入力);

            記録操作.ダイアログの答え(フォルダ);
            画面.クリック(メイン, "CSV出力全データToolStripMenuItem");
            // The export writes a fixed file name into the chosen folder.
            string ファイル = Path.Combine(フォルダ, "２回測定用.csv");
            Assert.True(File.Exists(ファイル));
            画面.クリック(メイン, "新規作成toolStripButton");
            Assert.Equal(new[] { "", "" }, new[] { メイン.表紙1_3.Text, メイン.測定場所1_Array[0].Text });

            // Now a file chooser, answered with the file path instead of the folder.
            記録操作.ダイアログの答え(ファイル);
            画面.クリック(メイン, "CSV入力全データToolStripMenuItem");
            // Cleared so the file answer does not reach later dialogs.
            画面.他のフォーム = null;

            Assert.DoesNotContain(画面.メッセージ, m => m.Contains("エラー"));
            Assert.Equal(new[] { "2024", "ビル,\"本館\"", "2024/03/15", "金", "曇り", "温度備考", "0.05", "記述" },
                new[] { メイン.報告書_測定年.Text, メイン.表紙1_3.Text, メイン.dTP測定年月日.Value.ToString("yyyy/MM/dd"), メイン.概評_曜日.Text,
                        メイン.概評_天候.Text, メイン.概評1_4.Text, メイン.概評_ホルムアルデヒド最高値.Text, メイン.概評1_26.Text });
            Assert.Equal(入力, 記録操作.全頁の表示(メイン));
            メイン.Close();
        }

        [Fact]
        public void CSV入力は名前の違うファイルを断り項目の足りないファイルは読めた所までにする()
        {
            var メイン = 画面.起動();
            string フォルダ = 記録操作.新しいフォルダ();
            // Code page 932, Shift_JIS, is used to write both test files.
            var sjis = Encoding.GetEncoding(932);
            string 別名 = Path.Combine(フォルダ, "別名.csv");
            // A file with any other name is refused before its contents are read, leaving the year
            // empty and 表紙1_2 unchanged.
            File.WriteAllText(別名, "a\r\nb\r\n\"2030\",\"01\",\"x\",\"x\",\"x\",\"x\",\"x\",\"x\"\r\n", sjis);
            string 短い = Path.Combine(フォルダ, "２回測定用.csv");
            // Two header lines, then only year and month, then a line of two fields.
            File.WriteAllText(短い, "a\r\nb\r\n\"2030\",\"01\"\r\n\"\",\"建物\"\r\n", sjis);
            メイン.表紙1_2.Text = "そのまま";

            記録操作.ダイアログの答え(別名);
            画面.クリック(メイン, "CSV入力全データToolStripMenuItem");
            Assert.Contains(画面.メッセージ, m => m.Contains("２回測定データの正しいファイル名を指定してください。"));
            Assert.Equal(new[] { "", "そのまま" }, new[] { メイン.報告書_測定年.Text, メイン.表紙1_2.Text });

            記録操作.ダイアログの答え(短い);
            画面.クリック(メイン, "CSV入力全データToolStripMenuItem");
            画面.他のフォーム = null;
            Assert.Contains(画面.メッセージ, m => m.Contains("配列数が正しくありません。"));
            // Year and month are taken from the short file. The cover and summary boxes checked
            // here come back empty, and the typed "そのまま" is gone.
            Assert.Equal(new[] { "2030", "01", "", "" }, new[] { メイン.報告書_測定年.Text, メイン.報告書_測定月.Text, メイン.表紙1_2.Text, メイン.概評1_1.Text });
            メイン.Close();
        }
    }

    public class 記録XLSXTests
    {
        [Fact]
        public void 試用モードではXLSX出力を断りファイルを書かない()
        {
            var メイン = 画面.起動();
            string 個人 = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Records the .xlsx files already in the Personal folder, so the check can see whether
            // the export added any.
            string[] 前 = Directory.Exists(個人) ? Directory.GetFiles(個人, "*.xlsx") : new string[0];
            bool ダイアログ = false;
            var 前のフォーム = Application.OpenForms.Cast<Form>().ToList();
            // Any form that appears after this point, a save dialog included, counts as a dialog.
            画面.他のフォーム = f => ダイアログ |= !前のフォーム.Contains(f);

            画面.クリック(メイン, "XLSX出力測定結果入力表ToolStripMenuItem");
            画面.クリック(メイン, "XLSX出力空気線図計算表ToolStripMenuItem");
            画面.他のフォーム = null;

            // Both XLSX menu items are refused, one message each.
            Assert.Equal(2, 画面.メッセージ.Count(m => m.Contains("試用モードではXLSX出力はできません。")));
            Assert.False(ダイアログ);
            Assert.Equal(前, Directory.Exists(個人) ? Directory.GetFiles(個人, "*.xlsx") : new string[0]);
            メイン.Close();
        }
    }
}
