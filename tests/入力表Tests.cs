/*
 * Tests drive the 入力表 tab of fm001_メイン by setting box texts, clicking buttons and menu items, and
 * calling its event handlers directly, then check the texts, colours and focus that result. 入力表操作
 * holds the shared steps, and the test classes cover one area each: calculation, pages, the fm020
 * number pad, row blocks, drag and drop, undo, range colouring and key movement. A row is read as
 * its 16 box texts joined by "|", so an empty row is 15 pipes. A page is read as 24 such rows
 * followed by 12 average lines, each of three texts, which read "||" when empty. The tests open a
 * fresh form with 入力表を開く and close it at the end.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 空気環境測定管理ソフト.Tests
{
    /// <summary>Steps a user takes on the 入力表 tab, done through the main form's own handlers.</summary>
    static class 入力表操作
    {
        /// <summary>
        /// Returns the opened form with the 入力表 tab on screen.
        /// </summary>
        public static fm001_メイン 入力表を開く()
        {
            var メイン = 画面.起動();
            // Index 2 is the third tab page, the one these tests treat as 入力表; DoEvents lets the
            // queued messages from the tab change run before any box is touched.
            画面.欄<TabControl>(メイン, "tabControl1").SelectedIndex = 2;
            Application.DoEvents();
            return メイン;
        }

        /// <summary>
        /// A new instance on each read: left button, one click, at point (5,5), with no wheel
        /// delta.
        /// </summary>
        public static MouseEventArgs 左 => new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        /// <summary>Left-clicks a page label 頁選択1_n (n = 1…10).</summary>
        public static void 頁を選ぶ(fm001_メイン メイン, int 頁)
        {
            // 頁 is 1-based as shown on the labels, while the label array is 0-based, so page 1
            // uses element 0.
            画面.実行(メイン, "頁選択1_MouseClick", 画面.欄<Label[]>(メイン, "頁選択1_Array")[頁 - 1], 左);
        }

        /// <summary>Left-clicks the row label 行1 of a row, then a command of its right-click menu.</summary>
        public static void 行メニュー(fm001_メイン メイン, int 行, string 項目)
        {
            // The row label is clicked before the command so that the command acts on row 行, which
            // is 0-based (0…23); the tests below check the effect at that row.
            画面.実行(メイン, "行1_MouseClick", 画面.欄<Label[]>(メイン, "行1_Array")[行], 左);
            画面.欄<ToolStripItem>(メイン, 項目).PerformClick();
            Application.DoEvents();
        }

        public static void ボタン(Form フォーム, string 名前)
        {
            // Pumping messages after the click lets any work it queued finish before the caller
            // asserts.
            画面.欄<Button>(フォーム, 名前).PerformClick();
            Application.DoEvents();
        }

        /// <summary>The sixteen input boxes of one row, left to right.</summary>
        public static TextBox[] 行の欄(fm001_メイン メ, int 行) => new[]
        {
            メ.測定場所1_Array[行], メ.時1_Array[行], メ.分1_Array[行], メ.在室人員1_Array[行], メ.喫煙人員1_Array[行],
            メ.乾球1_Array[行], メ.湿球1_Array[行], メ.相対湿度1_Array[行], メ.気流1_Array[行],
            メ.二酸化炭素測定値1_Array[行], メ.一酸化炭素測定値1_Array[行], メ.浮遊粉塵量測定値1_Array[行],
            メ.ホルムアルデヒド1_Array[行], メ.照度1_Array[行], メ.騒音1_Array[行], メ.備考1_Array[行],
        };

        /// <summary>
        /// Joins the 16 boxes of 行の欄 with "|". With every box empty this gives 15 pipes, the string
        /// the tests build as new string('|', 15).
        /// </summary>
        public static string 行(fm001_メイン メイン, int 行) => string.Join("|", 行の欄(メイン, 行).Select(t => t.Text));

        /// <summary>What the page on screen shows: its 24 rows, then its 12 rows of averages.</summary>
        public static string[] 頁の内容(fm001_メイン メイン)
        {
            // Element r of each of these arrays is average line r; the tests show that line k
            // averages measurement rows 2k and 2k+1.
            var 平均 = new[] { "二酸化炭素平均1_Array", "一酸化炭素平均1_Array", "浮遊粉塵量平均1_Array" }
                .Select(n => 画面.欄<TextBox[]>(メイン, n)).ToArray();
            // Index 0…23 are the rows and index 24…35 the average lines, so 頁の内容(...)[24] is the
            // first average line.
            return Enumerable.Range(0, 24).Select(r => 行(メイン, r))
                .Concat(Enumerable.Range(0, 12).Select(r => string.Join("|", 平均.Select(a => a[r].Text))))
                .ToArray();
        }

        /// <summary>Types a number of its own into every box of the page on screen.</summary>
        /// <remarks>The three averaged columns get numbers only in the first and last pair of rows;
        /// elsewhere a letter in front keeps the average (and the Font it makes each time) out of
        /// it, since libgdiplus under Mono can crash when many of those Fonts are finalized.</remarks>
        public static string[] 頁を埋める(fm001_メイン メイン, int 印)
        {
            for (int r = 0; r < 24; r++)
            {
                TextBox[] 欄 = 行の欄(メイン, r);
                // Box (r, c) gets 印*1000 + r*20 + c. Since c < 16 < 20 and r*20 + c is at most
                // 475, no two boxes on any of the ten pages get the same text; for example page 3,
                // row 2, column 10 gets "m3050".
                for (int c = 0; c < 欄.Length; c++)
                    欄[c].Text = (c >= 9 && c <= 11 && r >= 2 && r < 22 ? "m" : "") + (印 * 1000 + r * 20 + c);
            }
            // The page is read back from the screen, so callers compare against what the form
            // shows after the typing, not against the strings that were set.
            return 頁の内容(メイン);
        }
    }

    public class 入力表入力Tests
    {
        [Fact]
        public void 測定値を入れると二回の平均と相対湿度が出る()
        {
            var メイン = 入力表操作.入力表を開く();

            メイン.乾球1_Array[0].Text = "25";
            メイン.湿球1_Array[0].Text = "20";
            メイン.二酸化炭素測定値1_Array[0].Text = "800";
            メイン.二酸化炭素測定値1_Array[1].Text = "1250";
            メイン.一酸化炭素測定値1_Array[2].Text = "1.2";
            メイン.一酸化炭素測定値1_Array[3].Text = "1.5";
            メイン.浮遊粉塵量測定値1_Array[4].Text = "0.02";
            メイン.浮遊粉塵量測定値1_Array[5].Text = "0.05";

            Assert.Equal("63.2", メイン.相対湿度1_Array[0].Text);
            // (800 + 1250) / 2 = 1025. For carbon monoxide (1.2 + 1.5) / 2 = 1.35, which is
            // expected as "1.4", and dust gives (0.02 + 0.05) / 2 = 0.035.
            Assert.Equal("1025", 画面.欄<TextBox[]>(メイン, "二酸化炭素平均1_Array")[0].Text);
            Assert.Equal("1.4", 画面.欄<TextBox[]>(メイン, "一酸化炭素平均1_Array")[1].Text);
            Assert.Equal("0.035", 画面.欄<TextBox[]>(メイン, "浮遊粉塵量平均1_Array")[2].Text);

            // The clock is read both before and after the click, so the test still passes when a
            // minute boundary falls in between.
            DateTime 前 = DateTime.Now;
            // Button 6 of 時刻1_Array is expected to fill 時 and 分 of row 6 with the current time.
            画面.欄<Button[]>(メイン, "時刻1_Array")[6].PerformClick();
            string 時刻 = メイン.時1_Array[6].Text + ":" + メイン.分1_Array[6].Text;
            Assert.Contains(時刻, new[] { 前.ToString("HH:mm"), DateTime.Now.ToString("HH:mm") });
            メイン.Close();
        }
    }

    public class 入力表頁Tests
    {
        [Fact]
        public void 頁選択で十頁それぞれの入力が残る()
        {
            var メイン = 入力表操作.入力表を開く();
            // The array has 11 slots so that page numbers index it directly; slot 0 is never used.
            var 内容 = new string[11][];
            for (int 頁 = 1; 頁 <= 10; 頁++)
            {
                入力表操作.頁を選ぶ(メイン, 頁);
                // Each newly selected page must start empty, which shows that the pages do not
                // share the boxes' contents.
                Assert.Equal("", 入力表操作.行(メイン, 0).Replace("|", ""));
                内容[頁] = 入力表操作.頁を埋める(メイン, 頁);
            }
            // Going back in reverse order reaches every page from a different neighbour than when
            // it was filled.
            for (int 頁 = 10; 頁 >= 1; 頁--)
            {
                入力表操作.頁を選ぶ(メイン, 頁);
                Assert.Equal(頁.ToString(), 画面.欄<Label>(メイン, "入力表1_頁表示").Text);
                Assert.Equal(内容[頁], 入力表操作.頁の内容(メイン));
            }
            メイン.Close();
        }

        [Fact]
        public void 頁送りボタンは一頁から十頁の間を動き端で止まる()
        {
            var メイン = 入力表操作.入力表を開く();
            メイン.測定場所1_Array[0].Text = "一頁の場所";
            Label 頁表示 = 画面.欄<Label>(メイン, "入力表1_頁表示");

            入力表操作.ボタン(メイン, "btn入力表1_一頁後");
            Assert.Equal("2", 頁表示.Text);
            // Page 2 opens empty, while page 1 keeps its text for the later checks.
            Assert.Equal("", メイン.測定場所1_Array[0].Text);
            メイン.測定場所1_Array[0].Text = "二頁の場所";

            入力表操作.ボタン(メイン, "btn入力表1_頁最後");
            Assert.Equal("10", 頁表示.Text);
            メイン.測定場所1_Array[0].Text = "十頁の場所";
            // Going forward from page 10 must stay on page 10 and leave its text in place.
            入力表操作.ボタン(メイン, "btn入力表1_一頁後");
            Assert.Equal("10", 頁表示.Text);
            Assert.Equal("十頁の場所", メイン.測定場所1_Array[0].Text);

            入力表操作.ボタン(メイン, "btn入力表1_頁最初");
            Assert.Equal("1", 頁表示.Text);
            Assert.Equal("一頁の場所", メイン.測定場所1_Array[0].Text);
            // Going back from page 1 must stay on page 1.
            入力表操作.ボタン(メイン, "btn入力表1_一頁前");
            Assert.Equal("1", 頁表示.Text);

            入力表操作.ボタン(メイン, "btn入力表1_頁最後");
            // From page 10, eight steps back land on page 2, and one more step lands on page 1.
            for (int i = 0; i < 8; i++) 入力表操作.ボタン(メイン, "btn入力表1_一頁前");
            Assert.Equal("2", 頁表示.Text);
            Assert.Equal("二頁の場所", メイン.測定場所1_Array[0].Text);
            入力表操作.ボタン(メイン, "btn入力表1_一頁前");
            Assert.Equal("一頁の場所", メイン.測定場所1_Array[0].Text);
            メイン.Close();
        }

        [Fact]
        public void 頁クリアは測定場所を残してその頁だけを消す()
        {
            var メイン = 入力表操作.入力表を開く();
            var 内容 = new string[11][];
            for (int 頁 = 1; 頁 <= 10; 頁++)
            {
                入力表操作.頁を選ぶ(メイン, 頁);
                内容[頁] = 入力表操作.頁を埋める(メイン, 頁);
            }
            // The clear commands run with 質問の答え set to Yes.
            画面.質問の答え = DialogResult.Yes;

            for (int 頁 = 1; 頁 <= 10; 頁++)
            {
                画面.クリック(メイン, "入力表" + 頁 + "頁クリアToolStripMenuItem");
                Assert.Equal(頁.ToString(), 画面.欄<Label>(メイン, "入力表1_頁表示").Text);
                for (int r = 0; r < 24; r++)
                    Assert.Equal(メイン.測定場所1_Array[r].Text + new string('|', 15), 入力表操作.行(メイン, r));
                // The location kept is the filled one; on page 3, row 5 it is 3000 + 100 + 0,
                // "3100".
                Assert.Equal(内容[頁][5].Split('|')[0], メイン.測定場所1_Array[5].Text);
                // Index 24 is the first average line, which the clear empties.
                Assert.Equal("||", 入力表操作.頁の内容(メイン)[24]);
                if (頁 < 10)
                {
                    // The next page must be untouched by the clear.
                    入力表操作.頁を選ぶ(メイン, 頁 + 1);
                    Assert.Equal(内容[頁 + 1], 入力表操作.頁の内容(メイン));
                }
                入力表操作.頁を選ぶ(メイン, 頁);
                // Leaving the page and coming back must still show the cleared boxes.
                Assert.Equal("", メイン.乾球1_Array[0].Text);
            }
            メイン.Close();
        }

        [Fact]
        public void 報告書提出済みなら頁クリアを断る()
        {
            var メイン = 入力表操作.入力表を開く();
            メイン.乾球1_Array[0].Text = "22";
            // With this box checked, the test expects the page clear to be refused.
            画面.欄<CheckBox>(メイン, "報告書_提出チェック").Checked = true;
            画面.質問の答え = DialogResult.Yes;

            画面.クリック(メイン, "入力表1頁クリアToolStripMenuItem");

            Assert.Contains(画面.メッセージ, m => m.Contains("入力表１頁のクリア処理はできません"));
            // The refused clear must leave the typed value in place.
            Assert.Equal("22", メイン.乾球1_Array[0].Text);
            メイン.Close();
        }

        [Fact]
        public void 全クリアは十頁すべてを測定場所ごと消して一頁に戻る()
        {
            var メイン = 入力表操作.入力表を開く();
            for (int p = 1; p <= 10; p++)
            {
                入力表操作.頁を選ぶ(メイン, p);
                入力表操作.頁を埋める(メイン, p);
            }
            // An empty page: 24 rows of 15 pipes, then 12 average lines of "||".
            var 空 = Enumerable.Repeat(new string('|', 15), 24).Concat(Enumerable.Repeat("||", 12)).ToArray();
            // Starting from page 4 shows that the full clear returns to page 1 and does not stay
            // where it began.
            入力表操作.頁を選ぶ(メイン, 4);
            画面.質問の答え = DialogResult.Yes;

            画面.クリック(メイン, "入力表全クリアToolStripMenuItem");

            Assert.Equal("1", 画面.欄<Label>(メイン, "入力表1_頁表示").Text);
            for (int p = 1; p <= 10; p++)
            {
                入力表操作.頁を選ぶ(メイン, p);
                Assert.Equal(空, 入力表操作.頁の内容(メイン));
            }
            メイン.Close();
        }

        // 入力表1挿入 and 入力表1削除 have a branch of their own for each page number.
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        [InlineData(5)]
        [InlineData(6)]
        [InlineData(7)]
        [InlineData(8)]
        [InlineData(9)]
        [InlineData(10)]
        public void 一頁挿入と一頁削除で後ろの頁がずれる(int 頁)
        {
            var メイン = 入力表操作.入力表を開く();
            var 内容 = new string[11][];
            for (int p = 1; p <= 10; p++)
            {
                入力表操作.頁を選ぶ(メイン, p);
                内容[p] = 入力表操作.頁を埋める(メイン, p);
            }
            var 空 = Enumerable.Repeat(new string('|', 15), 24).Concat(Enumerable.Repeat("||", 12)).ToArray();
            画面.質問の答え = DialogResult.Yes;

            入力表操作.頁を選ぶ(メイン, 頁);
            // The page insert is run from row 3's menu while page 頁 is on screen, and the page on
            // screen becomes empty.
            入力表操作.行メニュー(メイン, 3, "一頁挿入1ToolStripMenuItem");
            Assert.Equal(空, 入力表操作.頁の内容(メイン));
            for (int p = 1; p <= 10; p++)
            {
                入力表操作.頁を選ぶ(メイン, p);
                // For 頁 = 4, pages 1–3 keep their content, page 4 is empty, page 5 shows the old
                // page 4, and so on; the old page 10 no longer appears.
                Assert.Equal(p < 頁 ? 内容[p] : p == 頁 ? 空 : 内容[p - 1], 入力表操作.頁の内容(メイン));
            }

            入力表操作.頁を選ぶ(メイン, 頁);
            画面.クリック(メイン, "一頁削除2ToolStripMenuItem");
            // After the delete, page 頁 shows the page that followed it before the insert. For 頁 =
            // 10 nothing followed it, so page 10 stays empty.
            Assert.Equal(頁 < 10 ? 内容[頁] : 空, 入力表操作.頁の内容(メイン));
            for (int p = 1; p <= 10; p++)
            {
                入力表操作.頁を選ぶ(メイン, p);
                // Pages 1–9 are back as filled, but page 10 stays empty because the insert pushed
                // the old page 10 out.
                Assert.Equal(p < 10 ? 内容[p] : 空, 入力表操作.頁の内容(メイン));
            }
            メイン.Close();
        }

        [Fact]
        public void 一頁の切取りとコピーを別の頁へ貼付ける()
        {
            var メイン = 入力表操作.入力表を開く();
            var 一頁 = 入力表操作.頁を埋める(メイン, 1);
            // Only the 24 rows are compared in this test; Take(24) leaves the average lines out of
            // every check.
            var 空 = Enumerable.Repeat(new string('|', 15), 24).ToArray();
            画面.質問の答え = DialogResult.Yes;

            // Copying must leave page 1 as it was.
            入力表操作.行メニュー(メイン, 0, "一頁コピー1ToolStripMenuItem");
            Assert.Equal(一頁, 入力表操作.頁の内容(メイン));
            入力表操作.頁を選ぶ(メイン, 2);
            画面.クリック(メイン, "一頁貼付け2ToolStripMenuItem");
            Assert.Equal(一頁.Take(24), 入力表操作.頁の内容(メイン).Take(24));

            入力表操作.頁を選ぶ(メイン, 1);
            // Cutting empties page 1's rows.
            画面.クリック(メイン, "一頁切取り2ToolStripMenuItem");
            Assert.Equal(空, 入力表操作.頁の内容(メイン).Take(24));
            入力表操作.頁を選ぶ(メイン, 3);
            // The cut page can still be pasted afterwards, here onto page 3, through the row
            // menu's item.
            入力表操作.行メニュー(メイン, 0, "一頁貼付け1ToolStripMenuItem");
            Assert.Equal(一頁.Take(24), 入力表操作.頁の内容(メイン).Take(24));
            入力表操作.頁を選ぶ(メイン, 1);
            Assert.Equal(空, 入力表操作.頁の内容(メイン).Take(24));
            メイン.Close();
        }
    }

    public class 入力表数値入力Tests
    {
        [Fact]
        public void 数値入力フォームで打った値が選んだ欄に入り矢印で隣へ移る()
        {
            var メイン = 入力表操作.入力表を開く();
            メイン.測定場所1_Array[2].Text = "会議室";
            // The handler is called for row 3's 乾球 box; the test expects the fm020 form to open
            // with it.
            画面.実行(メイン, "乾球1_MouseDoubleClick", メイン.乾球1_Array[3], 入力表操作.左);
            var 数値入力 = 画面.欄<fm020_数値入力>(メイン, "fm020");

            Assert.Equal("乾球", 画面.欄<Control>(数値入力, "選択欄表示").Text);
            // Row 3 is the second row of its pair, so the title names the second measurement.
            Assert.Equal("  ２回目測定", 数値入力.Text);
            // The label shows "会議室", the location typed in row 2, which is the first row of the
            // pair.
            Assert.Equal("会議室", 画面.欄<Control>(数値入力, "測定何回目").Text);
            入力表操作.ボタン(数値入力, "ボタン2");
            入力表操作.ボタン(数値入力, "ボタン5");
            // OK writes the digits typed so far, "25", into the selected box.
            入力表操作.ボタン(数値入力, "ＯＫ");
            Assert.Equal("25", メイン.乾球1_Array[3].Text);

            入力表操作.ボタン(数値入力, "btnひとつ後");
            Assert.Equal("湿球", 画面.欄<Control>(数値入力, "選択欄表示").Text);
            入力表操作.ボタン(数値入力, "ボタン2");
            入力表操作.ボタン(数値入力, "ボタン0");
            入力表操作.ボタン(数値入力, "btnひとつ下");
            // After ひとつ下 the 湿球 box holds "20.0", with one decimal, while 乾球 kept "25" as typed.
            Assert.Equal("20.0", メイン.湿球1_Array[3].Text);
            // 25 and 20 give the same 63.2 as in the first test.
            Assert.Equal("63.2", メイン.相対湿度1_Array[3].Text);
            // The selection has moved down to row 4, the first row of the next pair.
            Assert.Equal("  １回目測定", 数値入力.Text);

            入力表操作.ボタン(数値入力, "ボタン1");
            入力表操作.ボタン(数値入力, "ボタン8");
            入力表操作.ボタン(数値入力, "btnひとつ前");
            // ひとつ前 writes "18.0" to row 4 and moves one column left, to 乾球.
            Assert.Equal("18.0", メイン.湿球1_Array[4].Text);
            Assert.Equal("乾球", 画面.欄<Control>(数値入力, "選択欄表示").Text);
            入力表操作.ボタン(数値入力, "btnひとつ上");
            // Moving up returns to row 3's 乾球 box, and the input box shows the "25" stored there.
            Assert.Equal("25", 画面.欄<TextBox>(数値入力, "入力欄").Text);

            入力表操作.頁を選ぶ(メイン, 2);
            // Switching the page is expected to close and dispose the fm020 form without any
            // message containing "エラー".
            Assert.True(数値入力.IsDisposed);
            Assert.DoesNotContain(画面.メッセージ, m => m.Contains("エラー"));
            メイン.Close();
        }

        static void 打つ(fm020_数値入力 数値入力, string 値)
        {
            // Each character is pressed as its button, with "." mapped to ボタン点.
            foreach (char 字 in 値) 入力表操作.ボタン(数値入力, 字 == '.' ? "ボタン点" : "ボタン" + 字);
        }

        [Fact]
        public void 各列のダブルクリックで開き十四項目を順に入力できる()
        {
            var メイン = 入力表操作.入力表を開く();
            string[] 項目 = { "時", "分", "在室人員", "喫煙人員", "乾球", "湿球", "相対湿度", "気流", "二酸化炭素", "一酸化炭素", "浮遊粉塵量", "ホルムアルデヒド", "照度", "騒音" };
            // 項目 and 列 run in the same order as boxes 1…14 of 行の欄; 測定場所 at index 0 and 備考 at index
            // 15 are left out.
            string[] 列 = { "時1", "分1", "在室人員1", "喫煙人員1", "乾球1", "湿球1", "相対湿度1", "気流1", "二酸化炭素測定値1", "一酸化炭素測定値1", "浮遊粉塵量測定値1", "ホルムアルデヒド1", "照度1", "騒音1" };
            for (int k = 0; k < 列.Length; k++)
            {
                // k + 1 skips the 測定場所 box at index 0 of row 1.
                var 欄 = 入力表操作.行の欄(メイン, 1)[k + 1];
                画面.実行(メイン, 列[k] + "_MouseDoubleClick", 欄, 入力表操作.左);
                Assert.Equal(項目[k], 画面.欄<Control>(画面.欄<fm020_数値入力>(メイン, "fm020"), "選択欄表示").Text);
            }

            var 数値入力 = 画面.欄<fm020_数値入力>(メイン, "fm020");
            画面.実行(メイン, "時1_MouseDoubleClick", メイン.時1_Array[1], 入力表操作.左);
            // 湿球 is left empty so that 相対湿度 keeps the typed value instead of a computed one.
            string[] 値 = { "9", "30", "5", "1", "24", "", "55", "0.2", "900", "1.5", "0.05", "0.04", "700", "45" };
            for (int k = 0; k < 値.Length; k++)
            {
                Assert.Equal(項目[k], 画面.欄<Control>(数値入力, "選択欄表示").Text);
                打つ(数値入力, 値[k]);
                // ひとつ後 writes each value and moves one column to the right; the last value is
                // written with OK instead.
                入力表操作.ボタン(数値入力, k < 値.Length - 1 ? "btnひとつ後" : "ＯＫ");
            }
            var 行 = 入力表操作.行の欄(メイン, 1);
            for (int k = 0; k < 値.Length; k++)
                Assert.Equal(値[k] == "" ? "" : double.Parse(値[k]).ToString(), 行[k + 1].Text == "" ? "" : double.Parse(行[k + 1].Text).ToString());
            // Rows 0 and 2 must stay empty, so no value landed in a neighbouring row.
            Assert.Equal("", 入力表操作.行(メイン, 0).Replace("|", ""));
            Assert.Equal("", 入力表操作.行(メイン, 2).Replace("|", ""));
            メイン.Close();
        }
        [Fact]
        public void 表の端では矢印を押しても値だけ入り動かない()
        {
            var メイン = 入力表操作.入力表を開く();
            // The top-left numeric box of the table: row 0, 時.
            画面.実行(メイン, "時1_MouseDoubleClick", メイン.時1_Array[0], 入力表操作.左);
            var 数値入力 = 画面.欄<fm020_数値入力>(メイン, "fm020");

            打つ(数値入力, "8");
            入力表操作.ボタン(数値入力, "btnひとつ上");
            打つ(数値入力, "9");
            入力表操作.ボタン(数値入力, "btnひとつ前");
            // Moving up from row 0 stays put, and the next keys start a new value, so the box ends
            // as "9", not "89".
            Assert.Equal("9", メイン.時1_Array[0].Text);
            Assert.Equal("時", 画面.欄<Control>(数値入力, "選択欄表示").Text);
            Assert.Equal("  １回目測定", 数値入力.Text);

            // Row 19's 騒音 box is the last column, so ひとつ後 writes "40" and stays on 騒音.
            画面.実行(メイン, "騒音1_MouseDoubleClick", メイン.騒音1_Array[19], 入力表操作.左);
            打つ(数値入力, "40");
            入力表操作.ボタン(数値入力, "btnひとつ後");
            Assert.Equal("40", メイン.騒音1_Array[19].Text);
            Assert.Equal("騒音", 画面.欄<Control>(数値入力, "選択欄表示").Text);

            画面.実行(メイン, "二酸化炭素測定値1_MouseDoubleClick", メイン.二酸化炭素測定値1_Array[23], 入力表操作.左);
            打つ(数値入力, "5");
            入力表操作.ボタン(数値入力, "クリアー");
            打つ(数値入力, "78");
            // クリアー drops the "5", and 削除 takes the last digit off "78", leaving "7".
            入力表操作.ボタン(数値入力, "削除");
            入力表操作.ボタン(数値入力, "btnひとつ下");
            Assert.Equal("7", メイン.二酸化炭素測定値1_Array[23].Text);
            Assert.Equal("二酸化炭素", 画面.欄<Control>(数値入力, "選択欄表示").Text);
            // Row 23 is the bottom row, so ひとつ下 writes "7" and stays in row 23's 二酸化炭素 box.
            Assert.Equal("  ２回目測定", 数値入力.Text);
            メイン.Close();
        }
        [Fact]
        public void その他設定で変えた半透明度で数値入力フォームが開く()
        {
            var メイン = 入力表操作.入力表を開く();
            画面.クリック(メイン, "その他ToolStripMenuItem");
            var 設定 = 画面.欄<Form>(メイン, "fm115");
            画面.欄<NumericUpDown>(設定, "半透明度").Value = 60;
            // The button applies the 60 set in the fm115 form.
            入力表操作.ボタン(設定, "btm数値入力半透明度変更");
            設定.Close();

            画面.実行(メイン, "照度1_MouseDoubleClick", メイン.照度1_Array[0], 入力表操作.左);

            // A setting of 60 is expected to give the fm020 form an Opacity of 0.6, compared to
            // two decimal places.
            Assert.Equal(0.6, 画面.欄<fm020_数値入力>(メイン, "fm020").Opacity, 2);
            メイン.Close();
        }
    }

    public class 入力表行操作Tests
    {
        [Fact]
        public void 一行の切取りコピー貼付け挿入削除()
        {
            var メイン = 入力表操作.入力表を開く();
            var 元 = 入力表操作.頁を埋める(メイン, 1);
            string 空行 = new string('|', 15);

            入力表操作.行メニュー(メイン, 0, "一行切取り1ToolStripMenuItem");
            // Cutting row 0 leaves it empty.
            Assert.Equal(空行, 入力表操作.行(メイン, 0));
            入力表操作.行メニュー(メイン, 5, "一行貼付け1ToolStripMenuItem");
            // The cut row is pasted at row 5.
            Assert.Equal(元[0], 入力表操作.行(メイン, 5));

            入力表操作.行メニュー(メイン, 1, "一行コピー1ToolStripMenuItem");
            Assert.Equal(元[1], 入力表操作.行(メイン, 1));
            // A copied row 1 stays where it was and also appears at row 6.
            入力表操作.行メニュー(メイン, 6, "一行貼付け1ToolStripMenuItem");
            Assert.Equal(元[1], 入力表操作.行(メイン, 6));

            // Before the insert, rows 0 and 1 are 空行 and 元[1], and rows 5 and 6 hold 元[0] and
            // 元[1]. The new empty row 1 pushes rows 1–22 down by one, so 元[0] moves from row 5 to
            // row 6, 元[22] reaches row 23, and the old row 23 is lost.
            入力表操作.行メニュー(メイン, 1, "一行挿入1ToolStripMenuItem");
            Assert.Equal(空行, 入力表操作.行(メイン, 1));
            Assert.Equal(元[1], 入力表操作.行(メイン, 2));
            Assert.Equal(元[0], 入力表操作.行(メイン, 6));
            Assert.Equal(元[22], 入力表操作.行(メイン, 23));

            // The two deletes remove the two empty rows 0 and 1, pulling everything up by two:
            // 元[1] goes to row 0 and 元[0] to row 4, and row 23 comes up empty.
            入力表操作.行メニュー(メイン, 0, "一行削除1ToolStripMenuItem");
            入力表操作.行メニュー(メイン, 0, "一行削除1ToolStripMenuItem");
            Assert.Equal(元[1], 入力表操作.行(メイン, 0));
            Assert.Equal(元[0], 入力表操作.行(メイン, 4));
            Assert.Equal(元[22], 入力表操作.行(メイン, 21));
            Assert.Equal(空行, 入力表操作.行(メイン, 23));
            メイン.Close();
        }

        [Fact]
        public void 十行の切取りコピー貼付け挿入削除()
        {
            var メイン = 入力表操作.入力表を開く();
            var 元 = 入力表操作.頁を埋める(メイン, 1);
            string 空行 = new string('|', 15);
            // The ten-row commands run with 質問の答え set to Yes.
            画面.質問の答え = DialogResult.Yes;

            入力表操作.行メニュー(メイン, 0, "十行コピー1ToolStripMenuItem");
            // The ten rows copied from row 0 land on rows 10–19, and row 0 keeps its content.
            入力表操作.行メニュー(メイン, 10, "十行貼付け1ToolStripMenuItem");
            for (int r = 0; r < 10; r++) Assert.Equal(元[r], 入力表操作.行(メイン, 10 + r));
            Assert.Equal(元[0], 入力表操作.行(メイン, 0));

            var 前 = 入力表操作.頁の内容(メイン);
            // Cutting from row 5 empties rows 5–14, while rows 4 and 15 keep their contents.
            入力表操作.行メニュー(メイン, 5, "十行切取り1ToolStripMenuItem");
            Assert.Equal(前[4], 入力表操作.行(メイン, 4));
            for (int r = 5; r < 15; r++) Assert.Equal(空行, 入力表操作.行(メイン, r));
            Assert.Equal(前[15], 入力表操作.行(メイン, 15));
            // Pasting the cut block at row 0 puts the old rows 5–14 on rows 0–9.
            入力表操作.行メニュー(メイン, 0, "十行貼付け1ToolStripMenuItem");
            for (int r = 0; r < 10; r++) Assert.Equal(前[5 + r], 入力表操作.行(メイン, r));

            前 = 入力表操作.頁の内容(メイン);
            // Ten empty rows appear at 0–9 and the former rows 0–9 move to 10–19.
            入力表操作.行メニュー(メイン, 0, "十行挿入1ToolStripMenuItem");
            for (int r = 0; r < 10; r++) Assert.Equal(空行, 入力表操作.行(メイン, r));
            for (int r = 10; r < 20; r++) Assert.Equal(前[r - 10], 入力表操作.行(メイン, r));

            前 = 入力表操作.頁の内容(メイン);
            // Deleting ten rows at 0 pulls the former rows 10–23 up to 0–13 and empties rows
            // 14–23.
            入力表操作.行メニュー(メイン, 0, "十行削除1ToolStripMenuItem");
            for (int r = 0; r < 14; r++) Assert.Equal(前[r + 10], 入力表操作.行(メイン, r));
            for (int r = 14; r < 24; r++) Assert.Equal(空行, 入力表操作.行(メイン, r));

            // Near the bottom the block is cut short at the last row.
            入力表操作.頁を埋める(メイン, 2);
            前 = 入力表操作.頁の内容(メイン);
            入力表操作.行メニュー(メイン, 0, "十行コピー1ToolStripMenuItem");
            // Pasted at row 16, only rows 16–19 are checked against the copied rows 0–3; rows
            // 20–23 are checked only for their location.
            入力表操作.行メニュー(メイン, 16, "十行貼付け1ToolStripMenuItem");
            for (int r = 16; r < 20; r++) Assert.Equal(前[r - 16], 入力表操作.行(メイン, r));
            for (int r = 20; r < 24; r++) Assert.Equal(メイン.測定場所1_Array[r - 16].Text, メイン.測定場所1_Array[r].Text);
            // Deleting ten rows from row 18 empties rows 18–23 and leaves row 17, which holds the
            // pasted 前[1].
            入力表操作.行メニュー(メイン, 18, "十行削除1ToolStripMenuItem");
            Assert.Equal(前[1], 入力表操作.行(メイン, 17));
            for (int r = 18; r < 24; r++) Assert.Equal(空行, 入力表操作.行(メイン, r));

            前 = 入力表操作.頁の内容(メイン);
            // With 質問の答え set to No, the test expects the delete and the cut to leave the page
            // unchanged.
            画面.質問の答え = DialogResult.No;
            入力表操作.行メニュー(メイン, 0, "十行削除1ToolStripMenuItem");
            入力表操作.行メニュー(メイン, 0, "十行切取り1ToolStripMenuItem");
            Assert.Equal(前, 入力表操作.頁の内容(メイン));
            メイン.Close();
        }
    }

    public class 入力表ドラッグTests
    {
        /// <summary>
        /// The same column order as 行の欄, so 列[k] names the handler prefix for box k.
        /// </summary>
        static readonly string[] 列 = { "測定場所1", "時1", "分1", "在室人員1", "喫煙人員1", "乾球1", "湿球1", "相対湿度1", "気流1", "二酸化炭素測定値1", "一酸化炭素測定値1", "浮遊粉塵量測定値1", "ホルムアルデヒド1", "照度1", "騒音1", "備考1" };

        /// <summary>Presses the mouse on one box and drops its text on another, as a drag with Shift (move) or Ctrl (copy) ends.</summary>
        static void ドラッグ(fm001_メイン メイン, int 列番号, int 元, int 先, DragDropEffects 効果)
        {
            TextBox 元欄 = 入力表操作.行の欄(メイン, 元)[列番号];
            画面.実行(メイン, 列[列番号] + "_MouseDown", 元欄, 入力表操作.左);
            var データ = new DataObject(DataFormats.UnicodeText, 元欄.Text);
            // keyState 0 and point (0,0), with Copy and Move both allowed; the chosen effect
            // stands for the drag's modifier key.
            画面.実行(メイン, 列[列番号] + "_DragDrop", 入力表操作.行の欄(メイン, 先)[列番号],
                new DragEventArgs(データ, 0, 0, 0, DragDropEffects.Copy | DragDropEffects.Move, 効果));
        }

        [Fact]
        public void 値をドラッグで移動とコピーし入っている欄には確認する()
        {
            var メイン = 入力表操作.入力表を開く();
            foreach (TextBox 欄 in 入力表操作.行の欄(メイン, 0))
            {
                欄.Focus();
                // Each box is focused and given a number, with messages pumped between boxes;
                // afterwards focus moves to a row 10 box before any drag starts.
                欄.Text = (20 - 欄.TabIndex % 16).ToString();
                Application.DoEvents();
            }
            メイン.測定場所1_Array[10].Focus();
            Application.DoEvents();
            string 元 = 入力表操作.行(メイン, 0);

            // Moving every column from row 0 to row 2 must empty row 0 and carry its text over
            // unchanged.
            for (int k = 0; k < 列.Length; k++) ドラッグ(メイン, k, 0, 2, DragDropEffects.Move);
            Assert.Equal(new string('|', 15), 入力表操作.行(メイン, 0));
            Assert.Equal(元, 入力表操作.行(メイン, 2));

            // Copying leaves row 2 as it was and makes row 4 equal to it.
            for (int k = 0; k < 列.Length; k++) ドラッグ(メイン, k, 2, 4, DragDropEffects.Copy);
            Assert.Equal(入力表操作.行(メイン, 2), 入力表操作.行(メイン, 4));

            メイン.乾球1_Array[5].Text = "30";
            画面.質問の答え = DialogResult.Cancel;
            // Row 5's 乾球 box already holds "30", so with 質問の答え set to Cancel neither box changes.
            ドラッグ(メイン, 5, 2, 5, DragDropEffects.Move);
            Assert.Equal("30", メイン.乾球1_Array[5].Text);
            Assert.Equal("6.0", メイン.乾球1_Array[2].Text);
            画面.質問の答え = DialogResult.OK;
            // With OK, a message about data at the drop spot is expected, and then the move goes
            // ahead, overwriting "30".
            ドラッグ(メイン, 5, 2, 5, DragDropEffects.Move);
            Assert.Contains(画面.メッセージ, m => m.Contains("ドロップする箇所にデータがあります"));
            Assert.Equal("6.0", メイン.乾球1_Array[5].Text);
            Assert.Equal("", メイン.乾球1_Array[2].Text);

            // dropped back on its own box, or on a lower-row box that stays empty, the value stays
            ドラッグ(メイン, 5, 5, 5, DragDropEffects.Move);
            Assert.Equal("6.0", メイン.乾球1_Array[5].Text);
            string 人員 = メイン.在室人員1_Array[4].Text;
            // Row 21 does not accept 在室人員, as the range test also shows, so the target stays empty
            // and the source keeps its value.
            ドラッグ(メイン, 3, 4, 21, DragDropEffects.Move);
            Assert.Equal(new[] { 人員, "" }, new[] { メイン.在室人員1_Array[4].Text, メイン.在室人員1_Array[21].Text });

            // text dragged in from another program with Shift after a click on a box leaves that box
            画面.実行(メイン, "乾球1_MouseDown", メイン.乾球1_Array[5], 入力表操作.左);
            画面.実行(メイン, "乾球1_MouseUp", メイン.乾球1_Array[5], 入力表操作.左);
            画面.実行(メイン, "乾球1_DragDrop", メイン.乾球1_Array[7], new DragEventArgs(new DataObject(DataFormats.UnicodeText, "28"),
                0, 0, 0, DragDropEffects.Copy | DragDropEffects.Move, DragDropEffects.Move));
            Assert.Equal(new[] { "6.0", "28" }, new[] { メイン.乾球1_Array[5].Text, メイン.乾球1_Array[7].Text });
            メイン.Close();
        }
        [Fact]
        public void 空気線図計算表の行見出しへの転送は試用モードでは受け付けない()
        {
            var メイン = 入力表操作.入力表を開く();

            // The test expects every 行1 label to be enabled and every 行2 label to be disabled.
            Assert.All(画面.欄<Label[]>(メイン, "行1_Array"), 行 => Assert.True(行.Enabled));
            Assert.All(画面.欄<Label[]>(メイン, "行2_Array"), 行 => Assert.False(行.Enabled));
            メイン.Close();
        }
    }

    public class 入力表アンドゥTests
    {
        [Fact]
        public void アンドゥで前の値に戻しリドゥでやり直す()
        {
            var メイン = 入力表操作.入力表を開く();
            ToolStripItem アンドゥ = 画面.欄<ToolStripItem>(メイン, "アンドゥtoolStripButton");
            ToolStripItem リドゥ = 画面.欄<ToolStripItem>(メイン, "リドゥtoolStripButton");
            Assert.False(アンドゥ.Enabled);

            メイン.乾球1_Array[0].Text = "20";
            メイン.乾球1_Array[0].Text = "22";
            メイン.測定場所1_Array[1].Text = "廊下";
            // Three edits make undo available; redo stays disabled until something has been
            // undone.
            Assert.True(アンドゥ.Enabled);
            Assert.False(リドゥ.Enabled);

            // Undo goes back one edit at a time across different boxes: first the location, then
            // 乾球 from "22" to "20".
            画面.クリック(メイン, "アンドゥtoolStripButton");
            Assert.Equal("", メイン.測定場所1_Array[1].Text);
            Assert.Equal("22", メイン.乾球1_Array[0].Text);
            画面.クリック(メイン, "アンドゥtoolStripButton");
            Assert.Equal("20", メイン.乾球1_Array[0].Text);
            Assert.True(リドゥ.Enabled);

            画面.クリック(メイン, "リドゥtoolStripButton");
            Assert.Equal("22", メイン.乾球1_Array[0].Text);
            // Redo replays the edits in their original order, and after the last one redo is
            // disabled again.
            画面.クリック(メイン, "リドゥtoolStripButton");
            Assert.Equal("廊下", メイン.測定場所1_Array[1].Text);
            Assert.False(リドゥ.Enabled);

            画面.クリック(メイン, "アンドゥtoolStripButton");
            メイン.気流1_Array[0].Text = "0.3";
            // A new edit after an undo disables redo.
            Assert.False(リドゥ.Enabled);
            画面.クリック(メイン, "アンドゥtoolStripButton");
            Assert.Equal("", メイン.気流1_Array[0].Text);
            Assert.Equal("22", メイン.乾球1_Array[0].Text);

            入力表操作.頁を選ぶ(メイン, 2);
            // Selecting another page leaves undo disabled.
            Assert.False(アンドゥ.Enabled);
            メイン.Close();
        }
    }

    public class 入力表範囲判定Tests
    {
        [Fact]
        public void 基準を外れた測定値は赤く平均は色付きになり下の四行は人員等を受け付けない()
        {
            var メイン = 入力表操作.入力表を開く();
            // Rows 20 and 23 show a WhiteSmoke background, and row 21 refuses both 在室人員 and 照度
            // input.
            Assert.Equal(Color.WhiteSmoke, メイン.在室人員1_Array[20].BackColor);
            Assert.Equal(Color.WhiteSmoke, メイン.騒音1_Array[23].BackColor);
            メイン.在室人員1_Array[21].Text = "3";
            メイン.照度1_Array[21].Text = "300";
            Assert.Equal("", メイン.在室人員1_Array[21].Text);
            Assert.Equal("", メイン.照度1_Array[21].Text);
            var 二酸化炭素平均 = 画面.欄<TextBox[]>(メイン, "二酸化炭素平均1_Array");
            var 一酸化炭素平均 = 画面.欄<TextBox[]>(メイン, "一酸化炭素平均1_Array");
            var 浮遊粉塵量平均 = 画面.欄<TextBox[]>(メイン, "浮遊粉塵量平均1_Array");

            メイン.乾球1_Array[0].Text = "17.9";
            メイン.乾球1_Array[1].Text = "18";
            メイン.乾球1_Array[2].Text = "28.1";
            // 17.9 and 28.1 are red while 18 is black, so 18 itself counts as inside the range.
            Assert.Equal(Color.Red, メイン.乾球1_Array[0].ForeColor);
            Assert.Equal(Color.Black, メイン.乾球1_Array[1].ForeColor);
            Assert.Equal(Color.Red, メイン.乾球1_Array[2].ForeColor);

            メイン.相対湿度1_Array[0].Text = "35";
            メイン.相対湿度1_Array[1].Text = "120";
            Assert.Equal(Color.Red, メイン.相対湿度1_Array[0].ForeColor);
            // A relative humidity of 120 is expected to turn into the text "Error".
            Assert.Equal("Error", メイン.相対湿度1_Array[1].Text);

            メイン.気流1_Array[0].Text = "0.6";
            メイン.気流1_Array[1].Text = "0.5";
            Assert.Equal(Color.Red, メイン.気流1_Array[0].ForeColor);
            Assert.Equal(Color.Black, メイン.気流1_Array[1].ForeColor);

            メイン.照度1_Array[0].Text = "149";
            メイン.照度1_Array[1].Text = "150";
            Assert.Equal(Color.Red, メイン.照度1_Array[0].ForeColor);
            Assert.Equal(Color.Black, メイン.照度1_Array[1].ForeColor);

            メイン.ホルムアルデヒド1_Array[0].Text = "0.2";
            Assert.Equal(Color.Red, メイン.ホルムアルデヒド1_Array[0].ForeColor);

            メイン.二酸化炭素測定値1_Array[0].Text = "1100";
            メイン.一酸化炭素測定値1_Array[0].Text = "7";
            メイン.浮遊粉塵量測定値1_Array[0].Text = "0.2";
            // Each value alone gives a MistyRose average; adding 800 makes (1100 + 800) / 2 = 950,
            // whose average box is White.
            Assert.Equal(Color.MistyRose, 二酸化炭素平均[0].BackColor);
            Assert.Equal(Color.MistyRose, 一酸化炭素平均[0].BackColor);
            Assert.Equal(Color.MistyRose, 浮遊粉塵量平均[0].BackColor);
            メイン.二酸化炭素測定値1_Array[1].Text = "800";
            Assert.Equal("950", 二酸化炭素平均[0].Text);
            Assert.Equal(Color.White, 二酸化炭素平均[0].BackColor);
            メイン.二酸化炭素測定値1_Array[0].Text = "";
            メイン.二酸化炭素測定値1_Array[1].Text = "";
            // Clearing both measurements empties the average box.
            Assert.Equal("", 二酸化炭素平均[0].Text);
            メイン.Close();
        }
    }

    public class 入力表キー移動Tests
    {
        static void キー(fm001_メイン メイン, Keys キー)
        {
            // The form's KeyDown handler is called with the form itself as the sender, and
            // DoEvents lets the focus change settle.
            画面.実行(メイン, "fm001_メイン_KeyDown", メイン, new KeyEventArgs(キー));
            Application.DoEvents();
        }

        [Fact]
        public void エンターと矢印キーでTabIndex順に欄を移る()
        {
            var メイン = 入力表操作.入力表を開く();
            メイン.乾球1_Array[0].Focus();
            画面.実行(メイン, "乾球1_MouseDown", メイン.乾球1_Array[0], 入力表操作.左);

            // Return and the arrow keys move focus: Return and Right go to the next box, Down goes
            // to the next row, Up and Left go back, and Shift+Return goes to the previous box.
            キー(メイン, Keys.Return);
            Assert.Same(メイン.湿球1_Array[0], メイン.ActiveControl);
            キー(メイン, Keys.Down);
            Assert.Same(メイン.湿球1_Array[1], メイン.ActiveControl);
            キー(メイン, Keys.Right);
            Assert.Same(メイン.相対湿度1_Array[1], メイン.ActiveControl);
            キー(メイン, Keys.Up);
            Assert.Same(メイン.相対湿度1_Array[0], メイン.ActiveControl);
            キー(メイン, Keys.Return | Keys.Shift);
            Assert.Same(メイン.湿球1_Array[0], メイン.ActiveControl);
            キー(メイン, Keys.Left);
            Assert.Same(メイン.乾球1_Array[0], メイン.ActiveControl);

            メイン.測定場所1_Array[0].Focus();
            画面.実行(メイン, "測定場所1_MouseDown", メイン.測定場所1_Array[0], 入力表操作.左);
            // At the top-left box, Left and Up leave the focus where it is.
            キー(メイン, Keys.Left);
            キー(メイン, Keys.Up);
            Assert.Same(メイン.測定場所1_Array[0], メイン.ActiveControl);

            メイン.備考1_Array[23].Focus();
            画面.実行(メイン, "備考1_MouseDown", メイン.備考1_Array[23], 入力表操作.左);
            キー(メイン, Keys.Right);
            キー(メイン, Keys.Down);
            キー(メイン, Keys.Return);
            // At the bottom-right box, Right, Down and Return all leave the focus where it is.
            Assert.Same(メイン.備考1_Array[23], メイン.ActiveControl);
            メイン.Close();
        }
    }
}
