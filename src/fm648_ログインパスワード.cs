/*
 * A password prompt: Enter moves focus like Tab, dragging anywhere in the client area moves the
 * window, and OK copies the typed text into the main form's ログインパスワード before closing.
 */
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    public partial class fm648_ログインパスワード : Form
    {
        public fm648_ログインパスワード()
        {
            InitializeComponent();

        }
        private void fm648_ログインパスワード_Load(object sender, System.EventArgs e)
        {
            // KeyPreview lets the form's KeyDown see keys before the focused control, which the
            // Enter handling needs.
            this.KeyPreview = true;

            ログインパスワード.Focus();
        }

        protected override void WndProc(ref Message m)
        {

            // クライアント領域のドラッグでもウィンドウを移動できるようにする（WM_NCHITTEST の HTCLIENT を HTCAPTION に置き換える）

            try
            {
                base.WndProc(ref m);

                // The base handler runs first, so its hit-test result exists and can be inspected
                // and replaced.
                if (m.Msg == 0x0084 & m.Result == (System.IntPtr)1)
                {
                    m.Result = (System.IntPtr)2;

                }
            }
            catch (System.Exception)
            {

            }


        }

        private void fm648_ログインパスワード_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // エンターキーを押したら次のコントロールへ移動する

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // ProcessTabKey(true) moves focus to the next control in tab order.
                this.ProcessTabKey(true);
                return;
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Closing from the menu writes nothing to the main form.
            Close();
        }

        private void btnオッケー_Click(object sender, System.EventArgs e)
        {
            // 閉じた後、メイン側で adminパスワード と比較する
            fm001_メイン.fm001.ログインパスワード = this.ログインパスワード.Text;

            Close();
        }
    }
}
