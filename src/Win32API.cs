/*
 * Gives key and hit-test constants, and answers Shift and Ctrl queries from the modifier state at
 * the moment of the call.
 */
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    /// <summary>
    /// キー状態とウィンドウメッセージの定数。
    /// user32.dll のない環境（Mono）でも動くよう、Shift・Ctrl の状態は Control.ModifierKeys から返す。
    /// </summary>
    public static class Win32API
    {
        public const int VK_SHIFT = 0x10;
        public const int VK_CONTROL = 0x11;

        public const int WM_NCHITTEST = 0x84;
        public const int HTCLIENT = 1;
        public const int HTCAPTION = 2;

        /// <summary>
        /// キーが押されていれば最上位ビットを立てた値（0 以外）、押されていなければ 0 を返す。
        /// 対象は VK_SHIFT と VK_CONTROL。
        /// </summary>
        public static short GetAsyncKeyState(int vKey)
        {
            Keys 修飾キー = Control.ModifierKeys;
            // Any vKey other than the two constants falls through to 0, even while that key is
            // held.
            if ((vKey == VK_SHIFT && (修飾キー & Keys.Shift) == Keys.Shift)
                || (vKey == VK_CONTROL && (修飾キー & Keys.Control) == Keys.Control))
            {
                // 0x8000 lies outside short's range, so unchecked turns it into -32768; callers
                // that test for a negative result and callers that test for a nonzero result both
                // see a press.
                return unchecked((short)0x8000);
            }
            return 0;
        }
    }
}
