// 代替：Musashi.RprtNET.PrintControl（帳票レイアウトの印刷部品）
// Stands in for the report-layout renderer, which is not available here. It cannot read the
// vendor's layout files, so OpenFile only starts an empty page; each item name gets a line of
// its own, top to bottom, in the order the names are first used on that page, and after the
// last line of a column the next column starts at the top. GetRectangle returns that line, and
// PrintPage draws every text set so far at its line.
using System.Collections.Generic;
using System.Drawing;

namespace Musashi.RprtNET
{
    public class PrintControl
    {
        private const float 左 = 50, 上 = 50, 幅 = 55, 行高 = 12;

        // 45 lines end 590 units down, within the A4 landscape sheet that every print form sets, both
        // on the preview (1/100 inch a unit) and on Mono's printer graphics (1 point a unit), whose
        // Graphics reports no bounds.
        private const int 一列の行数 = 45;

        private List<string> 項目名 = new List<string>();
        private Dictionary<string, string> 文字 = new Dictionary<string, string>();

        public void OpenFile(string path)
        {
            項目名.Clear();
            文字.Clear();
        }

        public void SetText(string name, string text)
        {
            行番号(name);
            文字[name] = text;
        }

        public RectangleF GetRectangle(Graphics g, string name)
        {
            int 行 = 行番号(name);
            return new RectangleF(左 + 行 / 一列の行数 * 幅, 上 + 行 % 一列の行数 * 行高, 幅, 行高);
        }

        public void PrintPage(Graphics g)
        {
            foreach (KeyValuePair<string, string> 項目 in 文字)
            {
                // Drawn at the line's corner, not into its rectangle: Mono's printer graphics keep the
                // clip of a rectangle draw, so every later field on the printed page would be lost.
                g.DrawString(項目.Value ?? "", SystemFonts.DefaultFont, Brushes.Black, GetRectangle(g, 項目.Key).Location);
            }
        }

        private int 行番号(string name)
        {
            if (!項目名.Contains(name)) 項目名.Add(name);
            return 項目名.IndexOf(name);
        }
    }
}
