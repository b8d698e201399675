namespace 空気環境測定管理ソフト
{
    /// <summary>
    /// 空気線図計算表（乾球・湿球・風量）用の定数
    /// </summary>
    public static class 乾湿球及び風速
    {
        /// <summary>UnDoChange記録 に渡す識別番号（1 = TextBox）</summary>
        public enum 選択Flag
        {
            UNDO_TEXT = 1
        }
    }
}
