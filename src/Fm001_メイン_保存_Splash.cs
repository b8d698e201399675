/*
 * A borderless, centered 300×80 window with one filling label, hidden from the taskbar and holding
 * no logic beyond its layout.
 */
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    // データ保存中の表示（fm001_メイン.データ保存処理 から）
    // 呼び出し側が Show・Refresh・Close するだけの表示用フォーム
    public partial class Fm001_メイン_保存_Splash : Form
    {
        public Fm001_メイン_保存_Splash()
        {
            InitializeComponent();
        }
    }
}
