/*
 * Turns on visual styles, then runs fm001_メイン as the main form until that form closes.
 */
using System;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fm001_メイン());
        }
    }
}
