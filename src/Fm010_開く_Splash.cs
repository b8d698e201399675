/*
 * The same borderless, centered 300×80 label window as the save splash, differing only in its
 * label text.
 */
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    // 開く画面を準備中の表示（fm001_メイン.開く から）
    // 呼び出し側が Show・Refresh・Close するだけの表示用フォーム
    public partial class Fm010_開く_Splash : Form
    {
        public Fm010_開く_Splash()
        {
            InitializeComponent();
        }
    }
}
