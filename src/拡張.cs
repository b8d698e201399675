/*
 * Rebuilds VB-style control arrays and string functions. コントロールArray取得 walks a form's whole
 * control tree and collects each control named <name>_<digits> with its number. It sorts them by
 * that number and copies them into an array typed after the first one. Left, Mid and Right pass
 * straight through to Microsoft.VisualBasic.Strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    /// <summary>
    /// コントロール配列の取得と、VB形式の文字列関数（Left・Mid・Right）
    /// </summary>
    public static class 拡張
    {
        /// <summary>
        /// フォーム上（子コントロールの中も含む）の「名前_1」～「名前_N」を番号順に並べた配列を返す。
        /// 配列の要素型は最初に見つかったコントロールの型（Label、TextBox、Button、ComboBox など）。
        /// 一つも見つからないときは null。
        /// </summary>
        public static Array コントロールArray取得(Form フォーム, string 名前)
        {
            List<KeyValuePair<int, Control>> 一覧 = new List<KeyValuePair<int, Control>>();
            // The trailing underscore keeps similar names apart: for 測定場所1, 測定場所1_3 matches but
            // 測定場所10_3 does not.
            コントロール検索(フォーム, 名前 + "_", 一覧);
            if (一覧.Count == 0)
            {
                return null;
            }
            // Sorts in numeric order rather than name order, so _2 comes before _10. Gaps close
            // up, so index 0 holds the smallest number found.
            一覧.Sort((a, b) => a.Key.CompareTo(b.Key));

            // Each later control must fit the first one's type, or SetValue throws.
            Array 配列 = Array.CreateInstance(一覧[0].Value.GetType(), 一覧.Count);
            for (int i = 0; i < 一覧.Count; i++)
            {
                配列.SetValue(一覧[i].Value, i);
            }
            return 配列;
        }

        private static void コントロール検索(Control 親, string 接頭辞, List<KeyValuePair<int, Control>> 一覧)
        {
            foreach (Control c in 親.Controls)
            {
                int 番号;
                // NumberStyles.None accepts digits only, so a sign, a space or a suffix after the
                // underscore excludes the control.
                if (c.Name.StartsWith(接頭辞, StringComparison.Ordinal)
                    && int.TryParse(c.Name.Substring(接頭辞.Length), System.Globalization.NumberStyles.None, null, out 番号))
                {
                    一覧.Add(new KeyValuePair<int, Control>(番号, c));
                }
                // Recurses into every child, matched ones included, so controls inside panels and
                // tab pages are found.
                コントロール検索(c, 接頭辞, 一覧);
            }
        }

        /// <summary>文字列の左から長さ分（Microsoft.VisualBasic.Strings.Left）</summary>
        public static string Left(this string 文字列, int 長さ)
        {
            return Microsoft.VisualBasic.Strings.Left(文字列, 長さ);
        }

        /// <summary>文字列の開始位置（1から）から長さ分（Microsoft.VisualBasic.Strings.Mid）</summary>
        public static string Mid(this string 文字列, int 開始, int 長さ)
        {
            return Microsoft.VisualBasic.Strings.Mid(文字列, 開始, 長さ);
        }

        /// <summary>文字列の右から長さ分（Microsoft.VisualBasic.Strings.Right）</summary>
        public static string Right(this string 文字列, int 長さ)
        {
            return Microsoft.VisualBasic.Strings.Right(文字列, 長さ);
        }
    }
}
