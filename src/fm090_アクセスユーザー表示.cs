/*
 * Shows the rows of an access-name table, newest first, in a read-only grid. On load, the table is
 * read over a connection held by the main form into a DataSet. It is then wrapped in a DataView
 * sorted by auto_inc descending and bound to the grid. Some columns are then hidden or widened.
 * Any failure in these steps ends in one message box. The menu item only closes the form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    public partial class fm090_アクセスユーザー表示 : Form
    {
        private DataSet ds = new DataSet();
        private DataView dv;
        private OleDbDataAdapter da;

        public fm090_アクセスユーザー表示()
        {
            InitializeComponent();
        }
        //===========================================================================================================
        // フォームロード
        //===========================================================================================================
        private void fm090_アクセスユーザー表示_Load(object sender, EventArgs e)
        {
            データグリッドビュー表示();
        }
        //===========================================================================================================
        // データグリッドビュー表示（アクセス氏名テーブル：新しいアクセス順）
        //===========================================================================================================
        private void データグリッドビュー表示()
        {
            try
            {
                // Clearing first means a repeated call refills the same DataSet instead of
                // appending duplicate rows.
                ds.Clear();
                da = new OleDbDataAdapter("SELECT * FROM アクセス氏名テーブル", fm001_メイン.fm001.アクセス氏名cn);
                da.Fill(ds, "アクセス氏名テーブル");
                // An empty filter keeps every current row; descending auto_inc puts, for example,
                // 12 before 11 before 10.
                dv = new DataView(ds.Tables["アクセス氏名テーブル"], "", "auto_inc DESC", DataViewRowState.CurrentRows);
                // These flags, together with the grid's ReadOnly setting, stop any add, edit or
                // delete through the binding.
                dv.AllowNew = false;
                dv.AllowEdit = false;
                dv.AllowDelete = false;

                dataGridView1.DataSource = dv;

                // 列を非表示にする
                dataGridView1.Columns["auto_inc"].Visible = false;
                // If a named column is absent, the lookup returns null and throws. Control then
                // jumps to the catch, leaving later formatting unapplied.
                dataGridView1.Columns["自動番号"].Visible = false;
                dataGridView1.Columns["テーブル名称"].Visible = false;
                dataGridView1.Columns["最終空白"].Visible = false;
                dataGridView1.Columns["ユーザー名"].Width = 140;
                dataGridView1.Columns["コードNo"].Width = 110;
                dataGridView1.Columns["操作モード"].Width = 90;
                dataGridView1.Columns["アクセス時刻"].Width = 150;

                //列ヘッダーのテキストの中央揃え
                dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                //代替行の背景色を設定
                dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;

            }
            catch (Exception)
            {
                MessageBox.Show("データグリッドビューの表示でエラーが発生しました。",
                                "エラー通知",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
