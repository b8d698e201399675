/*
 * Drives the program's print forms from end to end and reads back the printed text. 印刷結果.頁
 * installs a handler on 画面.他のフォーム and opens a form through the main window. The handler answers
 * intermediate forms with 途中 and, on the target form, redirects printDocument1 to one PostScript
 * file per print job. Each file is turned into text with ps2pdf and pdftotext and split into
 * pages. The test classes fill fields of the main form, open the cover, review, measurement,
 * graph, list and license forms, then check the pages and recorded messages for the entered values
 * and the trial-mode text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace 空気環境測定管理ソフト.Tests
{
    /// <summary>
    /// Reads back what a print form puts on paper: its printDocument1 prints into PostScript
    /// files on the paper the form sets, and the files are turned into text, one string per page.
    /// </summary>
    static class 印刷結果
    {
        /// <param name="開く">clicks what opens the print form (directly or through 途中).</param>
        /// <param name="対象">picks the print form among the forms that open.</param>
        /// <param name="印刷">prints it (a button of the form); without it the document renders as
        /// a freshly opened preview does.</param>
        /// <param name="途中">drives a form on the way (chooser, register, open list) once.</param>
        public static string[] 頁(Action 開く, Func<Form, bool> 対象, Action<Form> 印刷 = null, Action<Form> 途中 = null)
        {
            // 頁 and 失敗 are written by the posted callback and read by the polling loop below; once
            // either is set, the wait ends.
            string[] 頁 = null;
            Exception 失敗 = null;
            // Makes sure each form is handled once, even if the handler is told about it again on
            // a later tick.
            var 済み = new HashSet<Form>();
            // The forms are driven outside the timer tick that finds them: a modal form or message
            // box they open is then answered by later ticks.
            画面.他のフォーム = f =>
            {
                if (!済み.Add(f)) return;
                // A file-name prompt of the toolkit means a print went to a status-dialog controller.
                if (f.GetType().Namespace == typeof(Form).Namespace) { f.Close(); return; }
                if (!対象(f))
                {
                    // A non-target form gets 途中 posted once; when 途中 is null, it is left as it is.
                    if (途中 != null) f.BeginInvoke(途中, f);
                    return;
                }
                f.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        // Gives a unique base name; each job appends its index to it.
                        string ps = Path.Combine(Path.GetTempPath(), "印刷試験" + Guid.NewGuid().ToString("N") + ".ps");
                        PrintDocument 文書 = 画面.欄<PrintDocument>(f, "printDocument1");
                        // The preview draws first: it would ask for a file name while printing to a file.
                        画面.欄<Control>(f, "printPreviewControl1").Refresh();
                        文書.PrinterSettings.PrintToFile = true;
                        // Each print job (each copy) writes a file of its own.
                        var 各ファイル = new List<string>();
                        PrintEventHandler 次のファイル = (s, ev) =>
                        {
                            // Reads Count before Add, so with two copies the first job writes …ps0
                            // and the second writes …ps1.
                            文書.PrinterSettings.PrintFileName = ps + 各ファイル.Count;
                            各ファイル.Add(文書.PrinterSettings.PrintFileName);
                        };
                        文書.BeginPrint += 次のファイル;
                        if (印刷 != null) 印刷(f);
                        else
                        {
                            // The preview may already have drawn; draw again from the first page.
                            FieldInfo 頁カウント = f.GetType().GetField("印刷頁カウント", BindingFlags.Instance | BindingFlags.NonPublic);
                            // Resets the page counter to 1 on forms that have that field; forms
                            // without it are skipped.
                            if (頁カウント != null) 頁カウント.SetValue(f, 1);
                            // Replaces the default controller, which opens a status dialog, so no
                            // extra form appears during the print.
                            文書.PrintController = new StandardPrintController();
                            文書.Print();
                        }
                        // Detaches the handler and turns file output off, so later prints from the
                        // same document are not redirected.
                        文書.BeginPrint -= 次のファイル;
                        文書.PrinterSettings.PrintToFile = false;
                        var 各頁 = new List<string>();
                        // A print that was refused writes no file, which yields an empty array;
                        // the trial-mode test expects 0 pages in that case.
                        foreach (string 一部 in 各ファイル.Where(File.Exists))
                        {
                            // pdftotext separates pages with form feeds, so "A\fB\f" splits into
                            // "A", "B", "". The next line drops the empty tail, leaving two pages.
                            var 部の頁 = 文字(一部).Split('\f').ToList();
                            while (部の頁.Count > 0 && 部の頁[部の頁.Count - 1].Trim() == "") 部の頁.RemoveAt(部の頁.Count - 1);
                            各頁.AddRange(部の頁);
                        }
                        頁 = 各頁.ToArray();
                    }
                    catch (Exception ex) { 失敗 = ex; }
                    // Closes the form whether printing succeeded or failed.
                    f.Close();
                }));
            };
            開く();
            var 時計 = Stopwatch.StartNew();
            // Pumps messages so that posted callbacks and modal forms get to run. After 60 seconds
            // with no result, 頁 is still null and Assert.NotNull fails.
            while (頁 == null && 失敗 == null && 時計.Elapsed.TotalSeconds < 60)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // Clears the hook so that forms opened by later code are not driven by this call's
            // handler.
            画面.他のフォーム = null;
            if (失敗 != null) throw new Exception("印刷に失敗", 失敗);
            Assert.NotNull(頁);
            return 頁;
        }

        static string 文字(string ps)
        {
            // ChangeExtension replaces the ".ps0"-style extension, so 印刷試験….ps0 becomes 印刷試験….pdf
            // and 印刷試験….txt.
            string pdf = Path.ChangeExtension(ps, ".pdf"), txt = Path.ChangeExtension(ps, ".txt");
            // Both tools must be found on the search path; 外部 asserts that each one exits with 0.
            外部("ps2pdf", "\"" + ps + "\" \"" + pdf + "\"");
            外部("pdftotext", "-raw \"" + pdf + "\" \"" + txt + "\"");
            string 読んだ = File.ReadAllText(txt);
            // Deletes all three intermediate files once the text has been read.
            foreach (string 済 in new[] { ps, pdf, txt }) File.Delete(済);
            return 読んだ;
        }

        static void 外部(string 名前, string 引数)
        {
            using (Process p = Process.Start(new ProcessStartInfo(名前, 引数) { UseShellExecute = false }))
            {
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        /// <summary>Opens by a main-form menu item, or by a button of the 印刷プレビュー chooser (fm050).</summary>
        public static Action 開き方(fm001_メイン メイン, string 名前)
        {
            // A name starting with "btn" is a button of the chooser, so the main form's preview
            // button is clicked and 選択 clicks that name later; any other name is clicked on the
            // main form as a menu item.
            return () => 画面.クリック(メイン, 名前.StartsWith("btn") ? "印刷プレビューtoolStripButton" : 名前);
        }

        public static Action<Form> 選択(string 名前)
        {
            return f =>
            {
                // Ignores every form except the chooser, and does nothing for menu-item names.
                if (!(f is fm050_印刷セレクト) || !名前.StartsWith("btn")) return;
                画面.欄<Button>(f, 名前).PerformClick();
                f.Close();
            };
        }

        /// <summary>「（　試　用　版　）」 as read back: the text tool gives its full-width spaces as plain ones.</summary>
        public const string 試用版 = "（ 試 用 版 ）";

        public static void エラーなし()
        {
            // Fails if any recorded message contains one of these error-like phrases.
            Assert.DoesNotContain(画面.メッセージ, m => m.Contains("エラー") || m.Contains("ありません") || m.Contains("できません"));
        }
    }

    public class 印刷プレビューTests
    {
        /// <summary>Fills the cover, the review, row 1 of 入力表 page 1 and row 1 of the 空気線図計算表.</summary>
        static fm001_メイン 入力した画面()
        {
            var メイン = 画面.起動();
            メイン.表紙1_3.Text = "表紙のビル";
            メイン.概評1_1.Text = "概評のビル";
            メイン.測定場所1_Array[0].Text = "第一会議室";
            メイン.乾球1_Array[0].Text = "25";
            メイン.湿球1_Array[0].Text = "20";
            メイン.気流1_Array[0].Text = "0.2";
            メイン.二酸化炭素測定値1_Array[0].Text = "600";
            メイン.照度1_Array[0].Text = "500";
            メイン.乾球2_Array[0].Text = "26";
            メイン.湿球2_Array[0].Text = "21";
            // The last field of each sheet.
            メイン.表紙1_6.Text = "管理する人";
            メイン.概評1_30.Text = "騒音の備考";
            // Index 23 is the 24th row, the last 備考 of the sheet.
            メイン.備考1_Array[23].Text = "二十四行目の備考";
            return メイン;
        }

        [Theory]
        [InlineData("報告書の印刷ToolStripMenuItem", "fm052_表紙印刷", "表紙のビル")]
        [InlineData("btn概評", "fm054_概評印刷", "概評のビル")]
        [InlineData("測定結果入力表の印刷ToolStripMenuItem", "fm056_測定値印刷", "第一会議室")]
        [InlineData("btn測定結果入力表", "fm056_測定値印刷", "63.2")]
        [InlineData("空気線図計算表の印刷ToolStripMenuItem", "fm070_空気線図計算表印刷", "64.0")]
        public void 印刷プレビューは入力した値と試用モードを刷る(string 開く, string 印刷フォーム, string 値)
        {
            var メイン = 入力した画面();

            // 選択 is passed as 途中, so the chooser is answered when the name is a button.
            string[] 頁 = 印刷結果.頁(印刷結果.開き方(メイン, 開く), f => f.GetType().Name == 印刷フォーム, null, 印刷結果.選択(開く));

            Assert.Contains(値, 頁[0]);
            Assert.Contains("試用モードでお使いです。", 頁[0]);
            印刷結果.エラーなし();
            メイン.Close();
        }

        [Theory]
        [InlineData("報告書の印刷ToolStripMenuItem", "fm052_表紙印刷", "管理する人")]
        [InlineData("btn概評", "fm054_概評印刷", "騒音の備考")]
        [InlineData("測定結果入力表の印刷ToolStripMenuItem", "fm056_測定値印刷", "二十四行目の備考")]
        public void 印刷ボタンは印刷部数だけ最後の欄と試用モードまでA4に刷る(string 開く, string 印刷フォーム, string 最後の欄)
        {
            var メイン = 入力した画面();

            string[] 頁 = 印刷結果.頁(印刷結果.開き方(メイン, 開く), f => f.GetType().Name == 印刷フォーム, f =>
            {
                // Two copies give two print jobs and so two files; each holds one page here, so
                // Length is 2.
                画面.欄<NumericUpDown>(f, "印刷部数").Value = 2;
                画面.欄<Button>(f, "プレビュー印刷").PerformClick();
            }, 印刷結果.選択(開く));

            Assert.Equal(2, 頁.Length);
            Assert.All(頁, p => Assert.Contains(最後の欄, p));
            Assert.All(頁, p => Assert.Contains("試用モードでお使いです。", p));
            印刷結果.エラーなし();
            メイン.Close();
        }

        [Theory]
        [InlineData("温熱グラフの印刷ToolStripMenuItem", "fm058_温熱グラフ印刷", "●")]
        [InlineData("btn清浄度グラフ", "fm060_清浄度グラフ印刷", "●")]
        [InlineData("btn照度グラフ", "fm068_照度グラフ印刷", "●")]
        public void グラフの印刷プレビューは入力した値を点に描く(string 開く, string 印刷フォーム, string 点)
        {
            var メイン = 画面.起動();
            // Printing the empty screen first gives a baseline: the marker must be missing there
            // and present once values are entered.
            string 空 = 印刷結果.頁(印刷結果.開き方(メイン, 開く), f => f.GetType().Name == 印刷フォーム, null, 印刷結果.選択(開く))[0];
            メイン.Close();
            メイン = 入力した画面();

            string[] 頁 = 印刷結果.頁(印刷結果.開き方(メイン, 開く), f => f.GetType().Name == 印刷フォーム, null, 印刷結果.選択(開く));

            Assert.DoesNotContain(点, 空);
            Assert.Contains(点, 頁[0]);
            Assert.Contains("試用モードでお使いです。", 頁[0]);
            印刷結果.エラーなし();
            メイン.Close();
        }
            /// <summary>Types a place into row 1 of the given 入力表 pages, moving there with the page buttons.</summary>
        static fm001_メイン 頁ごとに入力した画面(params int[] 頁番号)
        {
            var メイン = 画面.起動();
            // The page buttons are clicked with the third tab selected.
            メイン.tabControl1.SelectedIndex = 2;
            Application.DoEvents();
            int 今 = 1;
            foreach (int n in 頁番号)
            {
                // 今 carries over between pages, so only the difference is clicked: for (1, 2, 10)
                // that is one click to reach 2, then eight clicks to reach 10.
                for (; 今 < n; 今++) 画面.欄<Button>(メイン, "btn入力表1_一頁後").PerformClick();
                メイン.測定場所1_Array[0].Text = n + "頁の部屋";
            }
            return メイン;
        }

        [Fact]
        public void 測定値の印刷プレビューは十頁を各頁の入力表から刷る()
        {
            var メイン = 頁ごとに入力した画面(1, 2, 10);

            string[] 頁 = 印刷結果.頁(() => 画面.クリック(メイン, "測定結果入力表の印刷ToolStripMenuItem"), f => f is fm056_測定値印刷);

            // Ten pages print even though only pages 1, 2 and 10 were filled; page 3 has no room
            // name.
            Assert.Equal(10, 頁.Length);
            Assert.Contains("1頁の部屋", 頁[0]);
            Assert.Contains("2頁の部屋", 頁[1]);
            Assert.DoesNotContain("頁の部屋", 頁[2]);
            Assert.Contains("10頁の部屋", 頁[9]);
            Assert.All(頁, p => Assert.Contains("試用モードでお使いです。", p));
            印刷結果.エラーなし();
            メイン.Close();
        }

        [Theory]
        [InlineData("温熱グラフの印刷ToolStripMenuItem", "fm058_温熱グラフ印刷")]
        [InlineData("測定結果入力表の印刷ToolStripMenuItem", "fm056_測定値印刷")]
        [InlineData("btn清浄度グラフ", "fm060_清浄度グラフ印刷")]
        public void 表示頁と指定した範囲の頁だけを印刷する(string 開く, string 印刷フォーム)
        {
            var メイン = 頁ごとに入力した画面(2, 3, 4);
            Func<Form, bool> 対象 = f => f.GetType().Name == 印刷フォーム;

            // A range of 2 to 3 prints two pages, while 表示ページ 4 with プレビュー印刷 prints only that one
            // page.
            string[] 範囲 = 印刷結果.頁(印刷結果.開き方(メイン, 開く), 対象, f =>
            {
                画面.欄<NumericUpDown>(f, "開始頁").Value = 2;
                画面.欄<NumericUpDown>(f, "終了頁").Value = 3;
                画面.欄<Button>(f, "指定ページ印刷").PerformClick();
            }, 印刷結果.選択(開く));
            string[] 表示頁 = 印刷結果.頁(印刷結果.開き方(メイン, 開く), 対象, f =>
            {
                画面.欄<NumericUpDown>(f, "表示ページ").Value = 4;
                画面.欄<Button>(f, "プレビュー印刷").PerformClick();
            }, 印刷結果.選択(開く));

            Assert.Equal(2, 範囲.Length);
            Assert.Contains("2頁の部屋", 範囲[0]);
            Assert.Contains("3頁の部屋", 範囲[1]);
            Assert.Single(表示頁);
            Assert.Contains("4頁の部屋", 表示頁[0]);
            印刷結果.エラーなし();
            メイン.Close();
        }

        [Theory]
        [InlineData("報告書の印刷ToolStripMenuItem", "fm052_表紙印刷", 1)]
        [InlineData("空気線図計算表の印刷ToolStripMenuItem", "fm070_空気線図計算表印刷", 0)]
        [InlineData("湿り空気線図の印刷ToolStripMenuItem", "fm075_湿り空気線図印刷", 0)]
        public void 試用モードでは空気線図だけ印刷ボタンが断る(string 開く, string 印刷フォーム, int 頁数)
        {
            var メイン = 入力した画面();

            // Opens the form directly from the menu with no chooser. 頁数 0 means the button wrote
            // no file.
            string[] 頁 = 印刷結果.頁(() => 画面.クリック(メイン, 開く), f => f.GetType().Name == 印刷フォーム,
                f => 画面.欄<Button>(f, "プレビュー印刷").PerformClick());

            Assert.Equal(頁数, 頁.Length);
            // The refusal message appears exactly when no page was printed.
            Assert.Equal(頁数 == 0, 画面.メッセージ.Any(m => m.Contains("試用モードではプレビュー印刷はできません。")));
            メイン.Close();
        }
    }
}

namespace 空気環境測定管理ソフト.Tests
{
    public class 印刷一覧Tests
    {
        [Fact]
        public void 開く一覧の印刷は保存した記録を試用版として刷る()
        {
            var メイン = 画面.起動();
            メイン.概評1_1.Text = "保存したビル";
            // A code number makes the record and saves it.
            メイン.tabControl1.SelectedIndex = 0;
            Application.DoEvents();
            画面.欄<Button>(メイン, "btnコードNo").PerformClick();

            string[] 頁 = 印刷結果.頁(() => 画面.クリック(メイン, "開くtoolStripButton"), f => f is fm012_開く一覧印刷, null, f =>
            {
                // Here 途中 drives the open list: it clicks its list-print item and then closes it.
                if (!(f is fm010_開く)) return;
                画面.欄<ToolStripItem>(f, "印刷プレビューデータリストToolStripMenuItem").PerformClick();
                f.Close();
            });

            Assert.Single(頁);
            Assert.Contains("保存したビル", 頁[0]);
            Assert.Contains(印刷結果.試用版, 頁[0]);
            印刷結果.エラーなし();
            メイン.Close();
        }

        [Theory]
        [InlineData("建築物登録ToolStripMenuItem", "fm100_建築物登録", "建築物テキスト_2", "fm102_建築物登録印刷")]
        [InlineData("測定機器登録ToolStripMenuItem", "fm110_測定機器登録", "測定機器テキスト_2", "fm112_測定機器登録印刷")]
        public void 登録簿の一覧印刷は登録した行を試用版として刷る(string 開く, string 登録簿, string 名前欄, string 印刷フォーム)
        {
            var メイン = 画面.起動();
            // Answers Yes to the confirmation questions that registering raises.
            画面.質問の答え = DialogResult.Yes;

            string[] 頁 = 印刷結果.頁(() => 画面.クリック(メイン, 開く), f => f.GetType().Name == 印刷フォーム, null, f =>
            {
                if (f.GetType().Name != 登録簿) return;
                画面.欄<ToolStripItem>(f, "新規作成ToolStripMenuItem").PerformClick();
                画面.欄<TextBox>(f, 名前欄).Text = "一覧に載る名前";
                画面.欄<ToolStripItem>(f, "登録更新ToolStripMenuItem").PerformClick();
                // Prints only after 登録更新, so the new row is already in the list.
                画面.欄<ToolStripItem>(f, "印刷プレビューリスト一覧ToolStripMenuItem").PerformClick();
                f.Close();
            });

            Assert.Single(頁);
            Assert.Contains("一覧に載る名前", 頁[0]);
            Assert.Contains(印刷結果.試用版, 頁[0]);
            印刷結果.エラーなし();
            メイン.Close();
        }
    }
}

namespace 空気環境測定管理ソフト.Tests
{
    public class 印刷ライセンスTests
    {
        [Fact]
        public void ライセンス登録はどの入力も断り試用モードのままにする()
        {
            var メイン = 画面.起動();
            bool 入力済み = false;
            画面.他のフォーム = f =>
            {
                // 入力済み lets the dialog be filled only the first time it opens.
                if (!(f is fm880_ライセンス登録) || 入力済み) return;
                入力済み = true;
                // Posted so the handler returns before the modal dialog is driven.
                f.BeginInvoke((Action)(() =>
                {
                    画面.欄<TextBox>(f, "登録パスワード1テキスト").Text = "ABCD-1234";
                    画面.欄<TextBox>(f, "登録パスワード2テキスト").Text = "EFGH-5678";
                    画面.欄<Button>(f, "btn登録").PerformClick();
                    f.Close();
                }));
            };

            画面.クリック(メイン, "ライセンス登録ToolStripMenuItem");
            画面.実行(メイン, "パスワード管理");

            Assert.Contains(画面.メッセージ, m => m.Contains("入力されたライセンスは登録できません。"));
            // Neither registration flag has become "1".
            Assert.NotEqual("1", メイン.登録済み);
            Assert.NotEqual("1", メイン.Reg登録済み);
            メイン.コード番号cn.Open();
            // The program's OleDb stand-in shares its type names with System.Data, so it is reached by reflection.
            object 命令 = Activator.CreateInstance(メイン.コード番号cn.GetType().Assembly.GetType("System.Data.OleDb.OleDbCommand"),
                "SELECT COUNT(*) FROM パスワードテーブル", メイン.コード番号cn);
            object 読む = 画面.実行(命令, "ExecuteReader");
            Assert.Equal(true, 画面.実行(読む, "Read"));
            // COUNT(*) is read as column 0 through the Item(int) indexer; "0" means the password
            // table has no rows.
            Assert.Equal("0", 読む.GetType().GetProperty("Item", new[] { typeof(int) }).GetValue(読む, new object[] { 0 }).ToString());
            メイン.コード番号cn.Close();
            for (int i = 1; i <= 4; i++)
            {
                Label 表示 = 画面.欄<Label>(メイン, "試用モード" + i + "label");
                // A control on an unselected tab reports Visible as false, so each label's tab is
                // selected first.
                メイン.tabControl1.SelectedTab = (TabPage)表示.Parent;
                Application.DoEvents();
                Assert.True(表示.Visible, 表示.Name);
            }
            メイン.Close();
        }
    }
}
