/*
 * Shows a small fixed dialog of buttons, each of which opens one report preview form modally and
 * returns here once that form is closed. The measurement-table button and the three graph buttons
 * first call 入力表1Textを入力表1配列へ転送 on the shared main-form instance fm001_メイン.fm001 with its current
 * 入力表1頁番号; the cover, overview and air-chart buttons skip that call. Every handler then runs
 * Application.DoEvents before creating its form, and both the close button and the Esc key
 * (CancelButton) close the dialog.
 */
using System;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    public partial class fm050_印刷セレクト : Form
    {
        public fm050_印刷セレクト()
        {
            InitializeComponent();
        }
        //===========================================================================================================
        // 各印刷プレビューを開く（メインフォームの「印刷」メニューと同じ処理）
        //===========================================================================================================
        private void btn表紙_Click(object sender, EventArgs e)
        {
            // Lets pending window messages, such as this button's repaint, be processed before the
            // modal preview blocks this form.
            Application.DoEvents();
            fm052_表紙印刷 fm052 = new fm052_表紙印刷();
            fm052.ShowDialog();
        }
        private void btn概評_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            fm054_概評印刷 fm054 = new fm054_概評印刷();
            fm054.ShowDialog();
        }
        private void btn測定結果入力表_Click(object sender, EventArgs e)
        {
            // Runs before the preview form is constructed, so whatever this call updates on the
            // main form is already in place when fm056 loads; the three graph handlers keep the
            // same order.
            fm001_メイン.fm001.入力表1Textを入力表1配列へ転送(fm001_メイン.fm001.入力表1頁番号);
            Application.DoEvents();
            fm056_測定値印刷 fm056 = new fm056_測定値印刷();
            fm056.ShowDialog();
        }
        private void btn温熱グラフ_Click(object sender, EventArgs e)
        {
            fm001_メイン.fm001.入力表1Textを入力表1配列へ転送(fm001_メイン.fm001.入力表1頁番号);
            Application.DoEvents();
            fm058_温熱グラフ印刷 fm058 = new fm058_温熱グラフ印刷();
            fm058.ShowDialog();
        }
        private void btn清浄度グラフ_Click(object sender, EventArgs e)
        {
            fm001_メイン.fm001.入力表1Textを入力表1配列へ転送(fm001_メイン.fm001.入力表1頁番号);
            Application.DoEvents();
            fm060_清浄度グラフ印刷 fm060 = new fm060_清浄度グラフ印刷();
            fm060.ShowDialog();
        }
        private void btn照度グラフ_Click(object sender, EventArgs e)
        {
            fm001_メイン.fm001.入力表1Textを入力表1配列へ転送(fm001_メイン.fm001.入力表1頁番号);
            Application.DoEvents();
            fm068_照度グラフ印刷 fm068 = new fm068_照度グラフ印刷();
            fm068.ShowDialog();
        }
        private void btn空気線図計算表_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            fm070_空気線図計算表印刷 fm070 = new fm070_空気線図計算表印刷();
            fm070.ShowDialog();
        }
        private void btn湿り空気線図_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            fm075_湿り空気線図印刷 fm075 = new fm075_湿り空気線図印刷();
            fm075.ShowDialog();
        }

        private void btn閉じる_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
