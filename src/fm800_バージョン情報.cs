/*
 * A version dialog that shows the running assembly's version when it loads. The close menu item
 * and the OK button only close it, while the quit-software item first writes a marker into the
 * main form's shared field and then closes.
 */
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    public partial class fm800_バージョン情報 : Form
    {
        public fm800_バージョン情報()
        {
            InitializeComponent();

        }
        private void fm800_バージョン情報_Load(object sender, System.EventArgs e)
        {
            // 実行中のアセンブリのバージョンを表示する
            バージョンlabel.Text = "バージョン " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void 終了ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void ソフト終了ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // 閉じた後、メイン側（バージョン情報ToolStripMenuItem_Click）がこの文字を見てソフトを終了する
            fm001_メイン.fm001.ソフト終了判定文字 = "ソフト終了";

            Close();
        }

        private void btnオッケー_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
