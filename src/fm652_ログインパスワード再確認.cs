/*
 * Collects a second typing of the password and, on OK, writes it into the main form's ログインパスワード再入力
 * field. Enter moves focus to the next control instead of acting on the focused one.
 */
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    public partial class fm652_ログインパスワード再確認 : Form
    {
        public fm652_ログインパスワード再確認()
        {
            InitializeComponent();

        }
        private void fm652_ログインパスワード再確認_Load(object sender, System.EventArgs e)
        {
            // KeyPreview lets the form's KeyDown handler see Enter before the focused text box
            // does.
            this.KeyPreview = true;

            再入力パスワード.Focus();
        }

        protected override void WndProc(ref Message m)
        {

            // クライアント領域のドラッグでもウィンドウを移動できるようにする（WM_NCHITTEST の HTCLIENT を HTCAPTION に置き換える）

            try
            {
                // The base handler runs first so that m.Result already holds the default hit-test
                // answer before it is checked and replaced.
                base.WndProc(ref m);

                if (m.Msg == 0x0084 & m.Result == (System.IntPtr)1)
                {
                    m.Result = (System.IntPtr)2;

                }
            }
            catch (System.Exception)
            {

            }


        }

        private void fm652_ログインパスワード再確認_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // エンターキーを押したら次のコントロールへ移動する

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.ProcessTabKey(true);
                return;
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnオッケー_Click(object sender, System.EventArgs e)
        {
            // Only this path stores the entry; closing through the 終了 menu leaves the main form's
            // field as it was.
            fm001_メイン.fm001.ログインパスワード再入力 = this.再入力パスワード.Text;

            Close();
        }
    }
}
