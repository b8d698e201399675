/*
 * Menu handler that exports all data to CSV. It commits the current page's text to its array, asks
 * for a folder, confirms, then sets a fixed file path in that folder and calls 全データCSV保存 under a
 * wait cursor.
 */
using System;
using System.Windows.Forms;
using ClosedXML.Excel;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : System.Windows.Forms.Form
    {
        private void CSV出力全データToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs before any dialog, so the transfer happens even when the export is later
            // cancelled.
            入力表1Textを入力表1配列へ転送(入力表1頁番号);
            // 出力先フォルダを指定する
            System.Windows.Forms.FolderBrowserDialog ｆｂｄ = new System.Windows.Forms.FolderBrowserDialog();
            ｆｂｄ.Description = "全データ（空気線図除く）をＣＳＶ形式で出力します。" +
                "\n\r保存先フォルダーを指定してください。" +
                "\n\r　＝　Ver3.53 以前との互換性はありません　＝";
            ｆｂｄ.SelectedPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            //最初に選択するフォルダを指定する
            //デフォルトでTrue。Falseにすると「新しいフォルダ」ボタンが表示されない
            ｆｂｄ.ShowNewFolderButton = false;
            //ダイアログを表示する
            if (ｆｂｄ.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // Stored as soon as a folder is chosen, even if the confirmation below is cancelled.
            fbdセレクトパス = ｆｂｄ.SelectedPath;
            if (MessageBox.Show("全データ（空気線図除く）をＣＳＶ形式で出力します。" +
             "\n\rよろしいですか？", " ＝ ＣＳＶ出力 ＝ ", MessageBoxButtons.OKCancel,
             MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The file name is fixed, so each export to the same folder targets the same file.
                csvファイルパス = ｆｂｄ.SelectedPath + "\\２回測定用.csv";
                Cursor.Current = Cursors.WaitCursor;　//砂時計に
                全データCSV保存();
                Cursor.Current = System.Windows.Forms.Cursors.Default;

            }
        }
    }
}
