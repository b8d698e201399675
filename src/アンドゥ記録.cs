using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    /// <summary>
    /// アンドゥ・リドゥの記録一件（fm001_メイン.UndoTable の要素）。
    /// 配列の要素を直接書き換えるので構造体。
    /// </summary>
    public struct アンドゥ記録
    {
        public TextBox textBoxプロパティ;
        public ComboBox comboBoxプロパティ;
        public string 共通名称;
        /// <summary>1 = TextBox、2 = ComboBox</summary>
        public int 識別番号;
        public string テキスト文字列;
    }
}
