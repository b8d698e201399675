/*
 * Moves the first input table's contents between its on-screen text boxes and per-page string
 * arrays, and runs the right-click one-row cut, copy and paste. The save methods for pages 6 to 10
 * copy each row's 16 fields and the three average boxes into the arrays with that page's suffix.
 * The restore entry point blanks three measured-value columns and then dispatches on the page
 * number to one of ten restore methods. The row commands share the 行保存_ fields as a single-slot
 * buffer, keyed by 入力表_行保存index, and finish by focusing that row and recording its TabIndex.
 */
using System;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : Form
    {

        #region 入力表1Textを入力表1配列6へ転送（）

        /// <summary>
        /// Saves what the table currently shows into the suffix-6 arrays, so that
        /// 入力表1配列を入力表1Textへ転送(6) can put it back later. Nothing here checks which page is on
        /// screen, so the caller decides which slot gets overwritten.
        /// </summary>
        private void 入力表1Textを入力表1配列6へ転送()
        {


            // テキストボックスから入力内容を待避させる配列へ転送
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                // One index i names the same table row in every column array, so with i = 2 all 16
                // values come from the third row of boxes. Each suffix-6 array needs at least
                // 測定場所1_Array.Length slots, or the copy throws IndexOutOfRangeException part way
                // through.
                測定場所6[i] = 測定場所1_Array[i].Text;
                時6[i] = 時1_Array[i].Text;
                分6[i] = 分1_Array[i].Text;
                在室人員6[i] = 在室人員1_Array[i].Text;
                喫煙人員6[i] = 喫煙人員1_Array[i].Text;
                乾球6[i] = 乾球1_Array[i].Text;
                湿球6[i] = 湿球1_Array[i].Text;
                相対湿度6[i] = 相対湿度1_Array[i].Text;
                気流6[i] = 気流1_Array[i].Text;
                二酸化炭素測定値6[i] = 二酸化炭素測定値1_Array[i].Text;
                一酸化炭素測定値6[i] = 一酸化炭素測定値1_Array[i].Text;
                浮遊粉塵量測定値6[i] = 浮遊粉塵量測定値1_Array[i].Text;
                ホルムアルデヒド6[i] = ホルムアルデヒド1_Array[i].Text;
                照度6[i] = 照度1_Array[i].Text;
                騒音6[i] = 騒音1_Array[i].Text;
                備考6[i] = 備考1_Array[i].Text;
            }
            // The average boxes are walked in their own loop, bounded by 二酸化炭素平均1_Array.Length
            // rather than the row count. The six average arrays used here must each be at least
            // that long.
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均6[i] = 二酸化炭素平均1_Array[i].Text;
                一酸化炭素平均6[i] = 一酸化炭素平均1_Array[i].Text;
                浮遊粉塵量平均6[i] = 浮遊粉塵量平均1_Array[i].Text;
            }
        }
        #endregion

        #region 入力表1Textを入力表1配列7へ転送（）

        /// <summary>
        /// Same copy as the page-6 save, but into the suffix-7 arrays. It keeps the same two loop
        /// bounds and the same length requirements on its targets.
        /// </summary>
        private void 入力表1Textを入力表1配列7へ転送()
        {
            // テキストボックスから入力内容を待避させる配列へ転送
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                // Text is an immutable string, so the array holds the value as it was at this
                // moment. Later edits in the box do not reach the suffix-7 slot until this method
                // runs again.
                測定場所7[i] = 測定場所1_Array[i].Text;
                時7[i] = 時1_Array[i].Text;
                分7[i] = 分1_Array[i].Text;
                在室人員7[i] = 在室人員1_Array[i].Text;
                喫煙人員7[i] = 喫煙人員1_Array[i].Text;
                乾球7[i] = 乾球1_Array[i].Text;
                湿球7[i] = 湿球1_Array[i].Text;
                相対湿度7[i] = 相対湿度1_Array[i].Text;
                気流7[i] = 気流1_Array[i].Text;
                二酸化炭素測定値7[i] = 二酸化炭素測定値1_Array[i].Text;
                一酸化炭素測定値7[i] = 一酸化炭素測定値1_Array[i].Text;
                浮遊粉塵量測定値7[i] = 浮遊粉塵量測定値1_Array[i].Text;
                ホルムアルデヒド7[i] = ホルムアルデヒド1_Array[i].Text;
                照度7[i] = 照度1_Array[i].Text;
                騒音7[i] = 騒音1_Array[i].Text;
                備考7[i] = 備考1_Array[i].Text;
            }
            // The averages are saved after the rows and in their own loop. A page restored with
            // 入力表1配列7を入力表1Textへ転送 therefore gets back both parts.
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均7[i] = 二酸化炭素平均1_Array[i].Text;
                一酸化炭素平均7[i] = 一酸化炭素平均1_Array[i].Text;
                浮遊粉塵量平均7[i] = 浮遊粉塵量平均1_Array[i].Text;
            }
        }
        #endregion

        #region 入力表1Textを入力表1配列8へ転送（）

        /// <summary>
        /// Saves into the suffix-8 arrays, field for field like the other save methods.
        /// </summary>
        private void 入力表1Textを入力表1配列8へ転送()
        {
            // テキストボックスから入力内容を待避させる配列へ転送
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                // Row i of every column goes to index i of the matching suffix-8 array. The order
                // of the 16 assignments has no effect, because each one writes a distinct array.
                測定場所8[i] = 測定場所1_Array[i].Text;
                時8[i] = 時1_Array[i].Text;
                分8[i] = 分1_Array[i].Text;
                在室人員8[i] = 在室人員1_Array[i].Text;
                喫煙人員8[i] = 喫煙人員1_Array[i].Text;
                乾球8[i] = 乾球1_Array[i].Text;
                湿球8[i] = 湿球1_Array[i].Text;
                相対湿度8[i] = 相対湿度1_Array[i].Text;
                気流8[i] = 気流1_Array[i].Text;
                二酸化炭素測定値8[i] = 二酸化炭素測定値1_Array[i].Text;
                一酸化炭素測定値8[i] = 一酸化炭素測定値1_Array[i].Text;
                浮遊粉塵量測定値8[i] = 浮遊粉塵量測定値1_Array[i].Text;
                ホルムアルデヒド8[i] = ホルムアルデヒド1_Array[i].Text;
                照度8[i] = 照度1_Array[i].Text;
                騒音8[i] = 騒音1_Array[i].Text;
                備考8[i] = 備考1_Array[i].Text;
            }
            // Copies the three suffix-8 average values, bounded by the average box count.
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均8[i] = 二酸化炭素平均1_Array[i].Text;
                一酸化炭素平均8[i] = 一酸化炭素平均1_Array[i].Text;
                浮遊粉塵量平均8[i] = 浮遊粉塵量平均1_Array[i].Text;
            }
        }
        #endregion

        #region 入力表1Textを入力表1配列9へ転送（）

        /// <summary>
        /// Saves into the suffix-9 arrays. Its counterpart for reading the page back is
        /// 入力表1配列9を入力表1Textへ転送.
        /// </summary>
        private void 入力表1Textを入力表1配列9へ転送()
        {
            // テキストボックスから入力内容を待避させる配列へ転送
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                // Each field is copied as raw text, with no parsing or trimming. A box holding
                // "abc" or an empty string is stored exactly as it stands.
                測定場所9[i] = 測定場所1_Array[i].Text;
                時9[i] = 時1_Array[i].Text;
                分9[i] = 分1_Array[i].Text;
                在室人員9[i] = 在室人員1_Array[i].Text;
                喫煙人員9[i] = 喫煙人員1_Array[i].Text;
                乾球9[i] = 乾球1_Array[i].Text;
                湿球9[i] = 湿球1_Array[i].Text;
                相対湿度9[i] = 相対湿度1_Array[i].Text;
                気流9[i] = 気流1_Array[i].Text;
                二酸化炭素測定値9[i] = 二酸化炭素測定値1_Array[i].Text;
                一酸化炭素測定値9[i] = 一酸化炭素測定値1_Array[i].Text;
                浮遊粉塵量測定値9[i] = 浮遊粉塵量測定値1_Array[i].Text;
                ホルムアルデヒド9[i] = ホルムアルデヒド1_Array[i].Text;
                照度9[i] = 照度1_Array[i].Text;
                騒音9[i] = 騒音1_Array[i].Text;
                備考9[i] = 備考1_Array[i].Text;
            }
            // Copies the three suffix-9 average values, bounded by the average box count.
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均9[i] = 二酸化炭素平均1_Array[i].Text;
                一酸化炭素平均9[i] = 一酸化炭素平均1_Array[i].Text;
                浮遊粉塵量平均9[i] = 浮遊粉塵量平均1_Array[i].Text;
            }
        }
        #endregion

        #region 入力表1Textを入力表1配列10へ転送（）

        /// <summary>
        /// Saves into the suffix-10 arrays, the highest page number the restore switch handles.
        /// </summary>
        private void 入力表1Textを入力表1配列10へ転送()
        {
            // テキストボックスから入力内容を待避させる配列へ転送
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                // Each of the 16 columns copies row i into index i of its suffix-10 array, with no
                // conversion.
                測定場所10[i] = 測定場所1_Array[i].Text;
                時10[i] = 時1_Array[i].Text;
                分10[i] = 分1_Array[i].Text;
                在室人員10[i] = 在室人員1_Array[i].Text;
                喫煙人員10[i] = 喫煙人員1_Array[i].Text;
                乾球10[i] = 乾球1_Array[i].Text;
                湿球10[i] = 湿球1_Array[i].Text;
                相対湿度10[i] = 相対湿度1_Array[i].Text;
                気流10[i] = 気流1_Array[i].Text;
                二酸化炭素測定値10[i] = 二酸化炭素測定値1_Array[i].Text;
                一酸化炭素測定値10[i] = 一酸化炭素測定値1_Array[i].Text;
                浮遊粉塵量測定値10[i] = 浮遊粉塵量測定値1_Array[i].Text;
                ホルムアルデヒド10[i] = ホルムアルデヒド1_Array[i].Text;
                照度10[i] = 照度1_Array[i].Text;
                騒音10[i] = 騒音1_Array[i].Text;
                備考10[i] = 備考1_Array[i].Text;
            }
            // The three suffix-10 averages are filled from the average boxes. Their count follows
            // 二酸化炭素平均1_Array.Length, not the row count.
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均10[i] = 二酸化炭素平均1_Array[i].Text;
                一酸化炭素平均10[i] = 一酸化炭素平均1_Array[i].Text;
                浮遊粉塵量平均10[i] = 浮遊粉塵量平均1_Array[i].Text;
            }
        }
        #endregion


        #region 入力表1配列を入力表1Textへ転送（int 入力表1頁番号）

        /// <summary>
        /// Puts a stored page back into the boxes, using 入力表1頁番号 to pick which suffix's arrays are
        /// read.
        /// </summary>
        public void 入力表1配列を入力表1Textへ転送(int 入力表1頁番号)
        {

            // First blanks the 二酸化炭素測定値, 一酸化炭素測定値 and 浮遊粉塵量測定値 boxes in every row. For pages 1 to
            // 10 the restore below rewrites these same boxes, so the blanking only shows through
            // on the default path. For example, with 11, 0 or -1 those three columns end empty
            // while every other box keeps its current text. The bound <= Length - 1 covers the
            // same rows as < Length, and the loop runs zero times on an empty array.
            for (int i = 0; i <= 測定場所1_Array.Length - 1; i++)
            {
                二酸化炭素測定値1_Array[i].Text = "";
                一酸化炭素測定値1_Array[i].Text = "";
                浮遊粉塵量測定値1_Array[i].Text = "";
            }

            // テキストボックスへ入力内容を戻す
            switch (入力表1頁番号)
            {
                // Every case restores the full table and its averages from one page's arrays. The
                // cases differ only in the suffix they read.
                case 1:

                    入力表1配列1を入力表1Textへ転送();
                    break;
                case 2:

                    入力表1配列2を入力表1Textへ転送();
                    break;
                case 3:

                    入力表1配列3を入力表1Textへ転送();
                    break;
                case 4:

                    入力表1配列4を入力表1Textへ転送();
                    break;
                case 5:

                    入力表1配列5を入力表1Textへ転送();
                    break;
                case 6:

                    入力表1配列6を入力表1Textへ転送();
                    break;
                case 7:

                    入力表1配列7を入力表1Textへ転送();
                    break;
                case 8:

                    入力表1配列8を入力表1Textへ転送();
                    break;
                case 9:

                    入力表1配列9を入力表1Textへ転送();
                    break;
                case 10:

                    入力表1配列10を入力表1Textへ転送();
                    break;
                // An unmatched page number restores nothing, so the result of the blanking loop
                // above is all that changes.
                default:
                    break;
            }
        }
        #endregion


        #region 入力表1配列1を入力表1Textへ転送（）

        /// <summary>
        /// Reverse of the save direction: each stored string is written back to the box at the same
        /// row index. After this runs, row i shows 測定場所1[i], 時1[i] and so on.
        /// </summary>
        private void 入力表1配列1を入力表1Textへ転送()
        {


            // The loop bound comes from the box array, so every suffix-1 array must have at least
            // 測定場所1_Array.Length entries.
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                測定場所1_Array[i].Text = 測定場所1[i];
                時1_Array[i].Text = 時1[i];
                分1_Array[i].Text = 分1[i];
                在室人員1_Array[i].Text = 在室人員1[i];
                喫煙人員1_Array[i].Text = 喫煙人員1[i];
                乾球1_Array[i].Text = 乾球1[i];
                湿球1_Array[i].Text = 湿球1[i];
                相対湿度1_Array[i].Text = 相対湿度1[i];
                気流1_Array[i].Text = 気流1[i];
                二酸化炭素測定値1_Array[i].Text = 二酸化炭素測定値1[i];
                一酸化炭素測定値1_Array[i].Text = 一酸化炭素測定値1[i];
                浮遊粉塵量測定値1_Array[i].Text = 浮遊粉塵量測定値1[i];
                ホルムアルデヒド1_Array[i].Text = ホルムアルデヒド1[i];
                照度1_Array[i].Text = 照度1[i];
                騒音1_Array[i].Text = 騒音1[i];
                備考1_Array[i].Text = 備考1[i];
            }
            // The averages are restored from the suffix-1 average arrays, bounded by the number of
            // average boxes.
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均1_Array[i].Text = 二酸化炭素平均1[i];
                一酸化炭素平均1_Array[i].Text = 一酸化炭素平均1[i];
                浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均1[i];
            }
        }
        #endregion

        #region 入力表1配列2を入力表1Textへ転送（）

        /// <summary>
        /// Restores from the suffix-2 arrays, mirroring the page-1 restore line for line.
        /// </summary>
        private void 入力表1配列2を入力表1Textへ転送()
        {


            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                測定場所1_Array[i].Text = 測定場所2[i];
                時1_Array[i].Text = 時2[i];
                分1_Array[i].Text = 分2[i];
                在室人員1_Array[i].Text = 在室人員2[i];
                喫煙人員1_Array[i].Text = 喫煙人員2[i];
                乾球1_Array[i].Text = 乾球2[i];
                湿球1_Array[i].Text = 湿球2[i];
                相対湿度1_Array[i].Text = 相対湿度2[i];
                気流1_Array[i].Text = 気流2[i];
                二酸化炭素測定値1_Array[i].Text = 二酸化炭素測定値2[i];
                一酸化炭素測定値1_Array[i].Text = 一酸化炭素測定値2[i];
                浮遊粉塵量測定値1_Array[i].Text = 浮遊粉塵量測定値2[i];
                ホルムアルデヒド1_Array[i].Text = ホルムアルデヒド2[i];
                照度1_Array[i].Text = 照度2[i];
                騒音1_Array[i].Text = 騒音2[i];
                備考1_Array[i].Text = 備考2[i];
            }
            // The three suffix-2 average values go back into the average boxes.
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均1_Array[i].Text = 二酸化炭素平均2[i];
                一酸化炭素平均1_Array[i].Text = 一酸化炭素平均2[i];
                浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均2[i];
            }
        }
        #endregion

        #region 入力表1配列3を入力表1Textへ転送（）

        /// <summary>
        /// Restores from the suffix-3 arrays. Whatever the boxes showed before is fully replaced in
        /// all 16 row columns and the averages.
        /// </summary>
        private void 入力表1配列3を入力表1Textへ転送()
        {


            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                測定場所1_Array[i].Text = 測定場所3[i];
                時1_Array[i].Text = 時3[i];
                分1_Array[i].Text = 分3[i];
                在室人員1_Array[i].Text = 在室人員3[i];
                喫煙人員1_Array[i].Text = 喫煙人員3[i];
                乾球1_Array[i].Text = 乾球3[i];
                湿球1_Array[i].Text = 湿球3[i];
                相対湿度1_Array[i].Text = 相対湿度3[i];
                気流1_Array[i].Text = 気流3[i];
                二酸化炭素測定値1_Array[i].Text = 二酸化炭素測定値3[i];
                一酸化炭素測定値1_Array[i].Text = 一酸化炭素測定値3[i];
                浮遊粉塵量測定値1_Array[i].Text = 浮遊粉塵量測定値3[i];
                ホルムアルデヒド1_Array[i].Text = ホルムアルデヒド3[i];
                照度1_Array[i].Text = 照度3[i];
                騒音1_Array[i].Text = 騒音3[i];
                備考1_Array[i].Text = 備考3[i];
            }
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均1_Array[i].Text = 二酸化炭素平均3[i];
                一酸化炭素平均1_Array[i].Text = 一酸化炭素平均3[i];
                浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均3[i];
            }
        }
        #endregion

        #region 入力表1配列4を入力表1Textへ転送（）

        /// <summary>
        /// Restores from the suffix-4 arrays, using the same two loop bounds as the other restore
        /// methods.
        /// </summary>
        private void 入力表1配列4を入力表1Textへ転送()
        {


            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                測定場所1_Array[i].Text = 測定場所4[i];
                時1_Array[i].Text = 時4[i];
                分1_Array[i].Text = 分4[i];
                在室人員1_Array[i].Text = 在室人員4[i];
                喫煙人員1_Array[i].Text = 喫煙人員4[i];
                乾球1_Array[i].Text = 乾球4[i];
                湿球1_Array[i].Text = 湿球4[i];
                相対湿度1_Array[i].Text = 相対湿度4[i];
                気流1_Array[i].Text = 気流4[i];
                二酸化炭素測定値1_Array[i].Text = 二酸化炭素測定値4[i];
                一酸化炭素測定値1_Array[i].Text = 一酸化炭素測定値4[i];
                浮遊粉塵量測定値1_Array[i].Text = 浮遊粉塵量測定値4[i];
                ホルムアルデヒド1_Array[i].Text = ホルムアルデヒド4[i];
                照度1_Array[i].Text = 照度4[i];
                騒音1_Array[i].Text = 騒音4[i];
                備考1_Array[i].Text = 備考4[i];
            }
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均1_Array[i].Text = 二酸化炭素平均4[i];
                一酸化炭素平均1_Array[i].Text = 一酸化炭素平均4[i];
                浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均4[i];
            }
        }

        #endregion

        #region 入力表1配列5を入力表1Textへ転送（）

        /// <summary>
        /// Restores from the suffix-5 arrays. This is the last restore method whose source arrays
        /// are not filled by a save method shown alongside it.
        /// </summary>
        private void 入力表1配列5を入力表1Textへ転送()
        {

            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                測定場所1_Array[i].Text = 測定場所5[i];
                時1_Array[i].Text = 時5[i];
                分1_Array[i].Text = 分5[i];
                在室人員1_Array[i].Text = 在室人員5[i];
                喫煙人員1_Array[i].Text = 喫煙人員5[i];
                乾球1_Array[i].Text = 乾球5[i];
                湿球1_Array[i].Text = 湿球5[i];
                相対湿度1_Array[i].Text = 相対湿度5[i];
                気流1_Array[i].Text = 気流5[i];
                二酸化炭素測定値1_Array[i].Text = 二酸化炭素測定値5[i];
                一酸化炭素測定値1_Array[i].Text = 一酸化炭素測定値5[i];
                浮遊粉塵量測定値1_Array[i].Text = 浮遊粉塵量測定値5[i];
                ホルムアルデヒド1_Array[i].Text = ホルムアルデヒド5[i];
                照度1_Array[i].Text = 照度5[i];
                騒音1_Array[i].Text = 騒音5[i];
                備考1_Array[i].Text = 備考5[i];
            }
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均1_Array[i].Text = 二酸化炭素平均5[i];
                一酸化炭素平均1_Array[i].Text = 一酸化炭素平均5[i];
                浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均5[i];
            }
        }
        #endregion

        #region 入力表1配列6を入力表1Textへ転送（）

        /// <summary>
        /// Pairs with 入力表1Textを入力表1配列6へ転送. A page saved with that method and restored with this one
        /// shows the same text in all 16 row columns and the three average columns.
        /// </summary>
        private void 入力表1配列6を入力表1Textへ転送()
        {
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                測定場所1_Array[i].Text = 測定場所6[i];
                時1_Array[i].Text = 時6[i];
                分1_Array[i].Text = 分6[i];
                在室人員1_Array[i].Text = 在室人員6[i];
                喫煙人員1_Array[i].Text = 喫煙人員6[i];
                乾球1_Array[i].Text = 乾球6[i];
                湿球1_Array[i].Text = 湿球6[i];
                相対湿度1_Array[i].Text = 相対湿度6[i];
                気流1_Array[i].Text = 気流6[i];
                二酸化炭素測定値1_Array[i].Text = 二酸化炭素測定値6[i];
                一酸化炭素測定値1_Array[i].Text = 一酸化炭素測定値6[i];
                浮遊粉塵量測定値1_Array[i].Text = 浮遊粉塵量測定値6[i];
                ホルムアルデヒド1_Array[i].Text = ホルムアルデヒド6[i];
                照度1_Array[i].Text = 照度6[i];
                騒音1_Array[i].Text = 騒音6[i];
                備考1_Array[i].Text = 備考6[i];
            }
            // The average boxes are refilled from the suffix-6 averages written by the matching
            // save method.
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均1_Array[i].Text = 二酸化炭素平均6[i];
                一酸化炭素平均1_Array[i].Text = 一酸化炭素平均6[i];
                浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均6[i];
            }
        }
        #endregion

        #region 入力表1配列7を入力表1Textへ転送（）

        /// <summary>
        /// Restores from the suffix-7 arrays, the inverse of 入力表1Textを入力表1配列7へ転送.
        /// </summary>
        private void 入力表1配列7を入力表1Textへ転送()
        {


            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                測定場所1_Array[i].Text = 測定場所7[i];
                時1_Array[i].Text = 時7[i];
                分1_Array[i].Text = 分7[i];
                在室人員1_Array[i].Text = 在室人員7[i];
                喫煙人員1_Array[i].Text = 喫煙人員7[i];
                乾球1_Array[i].Text = 乾球7[i];
                湿球1_Array[i].Text = 湿球7[i];
                相対湿度1_Array[i].Text = 相対湿度7[i];
                気流1_Array[i].Text = 気流7[i];
                二酸化炭素測定値1_Array[i].Text = 二酸化炭素測定値7[i];
                一酸化炭素測定値1_Array[i].Text = 一酸化炭素測定値7[i];
                浮遊粉塵量測定値1_Array[i].Text = 浮遊粉塵量測定値7[i];
                ホルムアルデヒド1_Array[i].Text = ホルムアルデヒド7[i];
                照度1_Array[i].Text = 照度7[i];
                騒音1_Array[i].Text = 騒音7[i];
                備考1_Array[i].Text = 備考7[i];
            }
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均1_Array[i].Text = 二酸化炭素平均7[i];
                一酸化炭素平均1_Array[i].Text = 一酸化炭素平均7[i];
                浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均7[i];
            }
        }
        #endregion

        #region 入力表1配列8を入力表1Textへ転送（）

        /// <summary>
        /// Restores from the suffix-8 arrays, the inverse of 入力表1Textを入力表1配列8へ転送.
        /// </summary>
        private void 入力表1配列8を入力表1Textへ転送()
        {


            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                測定場所1_Array[i].Text = 測定場所8[i];
                時1_Array[i].Text = 時8[i];
                分1_Array[i].Text = 分8[i];
                在室人員1_Array[i].Text = 在室人員8[i];
                喫煙人員1_Array[i].Text = 喫煙人員8[i];
                乾球1_Array[i].Text = 乾球8[i];
                湿球1_Array[i].Text = 湿球8[i];
                相対湿度1_Array[i].Text = 相対湿度8[i];
                気流1_Array[i].Text = 気流8[i];
                二酸化炭素測定値1_Array[i].Text = 二酸化炭素測定値8[i];
                一酸化炭素測定値1_Array[i].Text = 一酸化炭素測定値8[i];
                浮遊粉塵量測定値1_Array[i].Text = 浮遊粉塵量測定値8[i];
                ホルムアルデヒド1_Array[i].Text = ホルムアルデヒド8[i];
                照度1_Array[i].Text = 照度8[i];
                騒音1_Array[i].Text = 騒音8[i];
                備考1_Array[i].Text = 備考8[i];
            }
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均1_Array[i].Text = 二酸化炭素平均8[i];
                一酸化炭素平均1_Array[i].Text = 一酸化炭素平均8[i];
                浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均8[i];
            }
        }
        #endregion

        #region 入力表1配列9を入力表1Textへ転送（）

        /// <summary>
        /// Restores from the suffix-9 arrays, the inverse of 入力表1Textを入力表1配列9へ転送.
        /// </summary>
        private void 入力表1配列9を入力表1Textへ転送()
        {

            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                測定場所1_Array[i].Text = 測定場所9[i];
                時1_Array[i].Text = 時9[i];
                分1_Array[i].Text = 分9[i];
                在室人員1_Array[i].Text = 在室人員9[i];
                喫煙人員1_Array[i].Text = 喫煙人員9[i];
                乾球1_Array[i].Text = 乾球9[i];
                湿球1_Array[i].Text = 湿球9[i];
                相対湿度1_Array[i].Text = 相対湿度9[i];
                気流1_Array[i].Text = 気流9[i];
                二酸化炭素測定値1_Array[i].Text = 二酸化炭素測定値9[i];
                一酸化炭素測定値1_Array[i].Text = 一酸化炭素測定値9[i];
                浮遊粉塵量測定値1_Array[i].Text = 浮遊粉塵量測定値9[i];
                ホルムアルデヒド1_Array[i].Text = ホルムアルデヒド9[i];
                照度1_Array[i].Text = 照度9[i];
                騒音1_Array[i].Text = 騒音9[i];
                備考1_Array[i].Text = 備考9[i];
            }
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均1_Array[i].Text = 二酸化炭素平均9[i];
                一酸化炭素平均1_Array[i].Text = 一酸化炭素平均9[i];
                浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均9[i];
            }
        }
        #endregion

        #region 入力表1配列10を入力表1Textへ転送（）

        /// <summary>
        /// Restores from the suffix-10 arrays, the inverse of 入力表1Textを入力表1配列10へ転送 and the last
        /// case in the page switch.
        /// </summary>
        private void 入力表1配列10を入力表1Textへ転送()
        {



            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                測定場所1_Array[i].Text = 測定場所10[i];
                時1_Array[i].Text = 時10[i];
                分1_Array[i].Text = 分10[i];
                在室人員1_Array[i].Text = 在室人員10[i];
                喫煙人員1_Array[i].Text = 喫煙人員10[i];
                乾球1_Array[i].Text = 乾球10[i];
                湿球1_Array[i].Text = 湿球10[i];
                相対湿度1_Array[i].Text = 相対湿度10[i];
                気流1_Array[i].Text = 気流10[i];
                二酸化炭素測定値1_Array[i].Text = 二酸化炭素測定値10[i];
                一酸化炭素測定値1_Array[i].Text = 一酸化炭素測定値10[i];
                浮遊粉塵量測定値1_Array[i].Text = 浮遊粉塵量測定値10[i];
                ホルムアルデヒド1_Array[i].Text = ホルムアルデヒド10[i];
                照度1_Array[i].Text = 照度10[i];
                騒音1_Array[i].Text = 騒音10[i];
                備考1_Array[i].Text = 備考10[i];
            }
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均1_Array[i].Text = 二酸化炭素平均10[i];
                一酸化炭素平均1_Array[i].Text = 一酸化炭素平均10[i];
                浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均10[i];
            }
        }
        #endregion

        #region 一行切取り1ToolStripMenuItem_Click

        /// <summary>
        /// Cut: moves one table row into the shared 行保存_ buffer and empties that row's boxes.
        /// </summary>
        private void 一行切取り1ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // 右クリックメニューで切取りがクリックされたとき、
            // テキストボックスを指定された行をすべて消去して、クリップボード相当へ待避
            if (入力表_行保存index < 0) return;
            // The row index is copied into a local before any box is touched, and the local is
            // used for the closing focus step. The index must also be below 測定場所1_Array.Length,
            // since only negative values are screened.
            int 話待じ避値index = 入力表_行保存index;

            #region テキストボックスから入力内容をクリップボードへ転送

            // All 16 row fields go into the single 行保存_ buffer, replacing whatever an earlier cut
            // or copy stored. The average boxes are not part of a row and are left alone.
            行保存_測定場所 = 測定場所1_Array[入力表_行保存index].Text;
            行保存_時 = 時1_Array[入力表_行保存index].Text;
            行保存_分 = 分1_Array[入力表_行保存index].Text;
            行保存_在室人員 = 在室人員1_Array[入力表_行保存index].Text;
            行保存_喫煙人員 = 喫煙人員1_Array[入力表_行保存index].Text;
            行保存_乾球 = 乾球1_Array[入力表_行保存index].Text;
            行保存_湿球 = 湿球1_Array[入力表_行保存index].Text;
            行保存_相対湿度 = 相対湿度1_Array[入力表_行保存index].Text;
            行保存_気流 = 気流1_Array[入力表_行保存index].Text;
            行保存_二酸化炭素測定値 = 二酸化炭素測定値1_Array[入力表_行保存index].Text;
            行保存_一酸化炭素測定値 = 一酸化炭素測定値1_Array[入力表_行保存index].Text;
            行保存_浮遊粉塵量測定値 = 浮遊粉塵量測定値1_Array[入力表_行保存index].Text;
            行保存_ホルムアルデヒド = ホルムアルデヒド1_Array[入力表_行保存index].Text;
            行保存_照度 = 照度1_Array[入力表_行保存index].Text;
            行保存_騒音 = 騒音1_Array[入力表_行保存index].Text;
            行保存_備考 = 備考1_Array[入力表_行保存index].Text;

            #endregion

            #region テキストボックスから入力内容をクリアー

            // The row is cleared only after the buffer is filled; with the two blocks swapped, the
            // buffer would receive blanks. A cut on row 3 followed by a paste on row 5 moves the
            // row.
            測定場所1_Array[入力表_行保存index].Text = "";
            時1_Array[入力表_行保存index].Text = "";
            分1_Array[入力表_行保存index].Text = "";
            在室人員1_Array[入力表_行保存index].Text = "";
            喫煙人員1_Array[入力表_行保存index].Text = "";
            乾球1_Array[入力表_行保存index].Text = "";
            湿球1_Array[入力表_行保存index].Text = "";
            相対湿度1_Array[入力表_行保存index].Text = "";
            気流1_Array[入力表_行保存index].Text = "";
            二酸化炭素測定値1_Array[入力表_行保存index].Text = "";
            一酸化炭素測定値1_Array[入力表_行保存index].Text = "";
            浮遊粉塵量測定値1_Array[入力表_行保存index].Text = "";
            ホルムアルデヒド1_Array[入力表_行保存index].Text = "";
            照度1_Array[入力表_行保存index].Text = "";
            騒音1_Array[入力表_行保存index].Text = "";
            備考1_Array[入力表_行保存index].Text = "";
            #endregion

            // Focus returns to the row's 測定場所 box, and that box's TabIndex is kept in TabIndex保持.
            測定場所1_Array[話待じ避値index].Focus();
            TabIndex保持 = 測定場所1_Array[話待じ避値index].TabIndex;
        }
        #endregion

        #region 一行コピー1ToolStripMenuItem_Click

        /// <summary>
        /// Copy: fills the 行保存_ buffer from one row and leaves the boxes unchanged.
        /// </summary>
        private void 一行コピー1ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // 右クリックメニューでコピーがクリックされたとき、テキストボックスから指定された行をクリップボード相当へ待避
            if (入力表_行保存index < 0) return;
            int 話待じ避値index = 入力表_行保存index;

            #region テキストボックスから入力内容をクリップボードへ転送

            // These are the same 16 fields the cut command saves, so a paste after either command
            // restores an identical set.
            行保存_測定場所 = 測定場所1_Array[入力表_行保存index].Text;
            行保存_時 = 時1_Array[入力表_行保存index].Text;
            行保存_分 = 分1_Array[入力表_行保存index].Text;
            行保存_在室人員 = 在室人員1_Array[入力表_行保存index].Text;
            行保存_喫煙人員 = 喫煙人員1_Array[入力表_行保存index].Text;
            行保存_乾球 = 乾球1_Array[入力表_行保存index].Text;
            行保存_湿球 = 湿球1_Array[入力表_行保存index].Text;
            行保存_相対湿度 = 相対湿度1_Array[入力表_行保存index].Text;
            行保存_気流 = 気流1_Array[入力表_行保存index].Text;
            行保存_二酸化炭素測定値 = 二酸化炭素測定値1_Array[入力表_行保存index].Text;
            行保存_一酸化炭素測定値 = 一酸化炭素測定値1_Array[入力表_行保存index].Text;
            行保存_浮遊粉塵量測定値 = 浮遊粉塵量測定値1_Array[入力表_行保存index].Text;
            行保存_ホルムアルデヒド = ホルムアルデヒド1_Array[入力表_行保存index].Text;
            行保存_照度 = 照度1_Array[入力表_行保存index].Text;
            行保存_騒音 = 騒音1_Array[入力表_行保存index].Text;
            行保存_備考 = 備考1_Array[入力表_行保存index].Text;

            #endregion

            // Ends the same way as cut: it focuses the row's 測定場所 box and records its TabIndex in
            // TabIndex保持.
            測定場所1_Array[話待じ避値index].Focus();
            TabIndex保持 = 測定場所1_Array[話待じ避値index].TabIndex;
        }
        #endregion

        #region 一行貼付け1ToolStripMenuItem_Click

        /// <summary>
        /// Paste: writes the 行保存_ buffer into the row at 入力表_行保存index.
        /// </summary>
        private void 一行貼付け1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 右クリックメニューで貼付けがクリックされたとき、クリップボード相当の内容をテキストボックスへ転送
            if (入力表_行保存index < 0) return;
            int 話待じ避値index = 入力表_行保存index;

            #region テキストボックスへ入力内容をクリップボードから転送

            // Overwrites all 16 boxes of the target row, including any that held text. The buffer
            // itself is not emptied, so one copied row can be pasted into several rows in turn.
            測定場所1_Array[入力表_行保存index].Text = 行保存_測定場所;
            時1_Array[入力表_行保存index].Text = 行保存_時;
            分1_Array[入力表_行保存index].Text = 行保存_分;
            在室人員1_Array[入力表_行保存index].Text = 行保存_在室人員;
            喫煙人員1_Array[入力表_行保存index].Text = 行保存_喫煙人員;
            乾球1_Array[入力表_行保存index].Text = 行保存_乾球;
            湿球1_Array[入力表_行保存index].Text = 行保存_湿球;
            相対湿度1_Array[入力表_行保存index].Text = 行保存_相対湿度;
            気流1_Array[入力表_行保存index].Text = 行保存_気流;
            二酸化炭素測定値1_Array[入力表_行保存index].Text = 行保存_二酸化炭素測定値;
            一酸化炭素測定値1_Array[入力表_行保存index].Text = 行保存_一酸化炭素測定値;
            浮遊粉塵量測定値1_Array[入力表_行保存index].Text = 行保存_浮遊粉塵量測定値;
            ホルムアルデヒド1_Array[入力表_行保存index].Text = 行保存_ホルムアルデヒド;
            照度1_Array[入力表_行保存index].Text = 行保存_照度;
            騒音1_Array[入力表_行保存index].Text = 行保存_騒音;
            備考1_Array[入力表_行保存index].Text = 行保存_備考;

            #endregion

            // Focus and TabIndex保持 are updated just as in cut and copy, so all three commands
            // leave the cursor on the row they acted on.
            測定場所1_Array[話待じ避値index].Focus();
            TabIndex保持 = 測定場所1_Array[話待じ避値index].TabIndex;
        }
        #endregion
    }
}
