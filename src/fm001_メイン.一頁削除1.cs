/*
 * Deletes one measurement page from a ten-page input sheet by moving every later page down one
 * slot. Each page's rows are kept in parallel string arrays suffixed 1 to 10, covering location,
 * time, occupants, temperatures, humidity, air flow, gas and dust readings, lighting, noise and
 * remarks, plus three per-page average arrays. The current page is held in the control arrays
 * suffixed 1_Array. 入力表1削除 first loads the next stored page into those controls, then calls the
 * pairwise 頁N配列から頁N-1配列へ転送 helpers in ascending order, and finally blanks page 10. Helpers that
 * copy a page upward into the next page use the same loop shape.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

using System.Resources;
using IWshRuntimeLibrary;


using Microsoft.VisualBasic.FileIO;//ファイル、フォルダのClassはこっち


using ClosedXML.Excel;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : Form
    {


        #region//頁5から頁4配列へ転送

        ///<summary>頁5の配列の値を頁4の配列へ転送</summary>
        void 頁5配列から頁4配列へ転送()
        {
            // The row count comes from the on-screen location controls, so every page array needs
            // at least 測定場所1_Array.Length entries; a shorter one makes the indexing throw
            // IndexOutOfRangeException.
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {

                // Page 4's entries are overwritten in place, so whatever page 4 held is gone
                // unless it was copied elsewhere first.
                測定場所4[i] = 測定場所5[i];
                時4[i] = 時5[i];
                分4[i] = 分5[i];
                在室人員4[i] = 在室人員5[i];
                喫煙人員4[i] = 喫煙人員5[i];
                乾球4[i] = 乾球5[i];
                湿球4[i] = 湿球5[i];
                相対湿度4[i] = 相対湿度5[i];
                気流4[i] = 気流5[i];
                二酸化炭素測定値4[i] = 二酸化炭素測定値5[i];
                一酸化炭素測定値4[i] = 一酸化炭素測定値5[i];
                浮遊粉塵量測定値4[i] = 浮遊粉塵量測定値5[i];
                ホルムアルデヒド4[i] = ホルムアルデヒド5[i];

                照度4[i] = 照度5[i];
                騒音4[i] = 騒音5[i];
                備考4[i] = 備考5[i];

            }

            // The three average arrays get their own loop because their length comes from
            // 二酸化炭素平均1_Array, not from the row count.
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均4[i] = 二酸化炭素平均5[i];
                一酸化炭素平均4[i] = 一酸化炭素平均5[i];
                浮遊粉塵量平均4[i] = 浮遊粉塵量平均5[i];

            }
        }
        #endregion

        #region//頁4から頁3配列へ転送

        /// <summary>
        /// Copies every field and the three averages of page 4 into page 3. In the delete shift
        /// this must run before 頁5配列から頁4配列へ転送, or page 4 would already hold page 5's data when it
        /// reaches page 3.
        /// </summary>
        void 頁4配列から頁3配列へ転送()
        {
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {

                測定場所3[i] = 測定場所4[i];
                時3[i] = 時4[i];
                分3[i] = 分4[i];
                在室人員3[i] = 在室人員4[i];
                喫煙人員3[i] = 喫煙人員4[i];
                乾球3[i] = 乾球4[i];
                湿球3[i] = 湿球4[i];
                相対湿度3[i] = 相対湿度4[i];
                気流3[i] = 気流4[i];
                二酸化炭素測定値3[i] = 二酸化炭素測定値4[i];
                一酸化炭素測定値3[i] = 一酸化炭素測定値4[i];
                浮遊粉塵量測定値3[i] = 浮遊粉塵量測定値4[i];
                ホルムアルデヒド3[i] = ホルムアルデヒド4[i];

                照度3[i] = 照度4[i];
                騒音3[i] = 騒音4[i];
                備考3[i] = 備考4[i];

            }

            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均3[i] = 二酸化炭素平均4[i];
                一酸化炭素平均3[i] = 一酸化炭素平均4[i];
                浮遊粉塵量平均3[i] = 浮遊粉塵量平均4[i];

            }
        }
        #endregion

        #region//頁4から頁5配列へ転送

        /// <summary>
        /// Copies page 4 up into page 5, the reverse of the delete direction. When upward copies
        /// are chained, the higher page has to go first: run page 4 to 5 before page 3 to 4, or
        /// page 4 is overwritten before it reaches page 5.
        /// </summary>
        void 頁4配列から頁5配列へ転送()
        {
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {

                測定場所5[i] = 測定場所4[i];
                時5[i] = 時4[i];
                分5[i] = 分4[i];
                在室人員5[i] = 在室人員4[i];
                喫煙人員5[i] = 喫煙人員4[i];
                乾球5[i] = 乾球4[i];
                湿球5[i] = 湿球4[i];
                相対湿度5[i] = 相対湿度4[i];
                気流5[i] = 気流4[i];
                二酸化炭素測定値5[i] = 二酸化炭素測定値4[i];
                一酸化炭素測定値5[i] = 一酸化炭素測定値4[i];
                浮遊粉塵量測定値5[i] = 浮遊粉塵量測定値4[i];
                ホルムアルデヒド5[i] = ホルムアルデヒド4[i];
                照度5[i] = 照度4[i];
                騒音5[i] = 騒音4[i];
                備考5[i] = 備考4[i];

            }

            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均5[i] = 二酸化炭素平均4[i];
                一酸化炭素平均5[i] = 一酸化炭素平均4[i];
                浮遊粉塵量平均5[i] = 浮遊粉塵量平均4[i];

            }
        }
        #endregion

        #region//頁3から頁4配列へ転送

        /// <summary>
        /// Copies page 3 up into page 4, overwriting page 4's rows and averages.
        /// </summary>
        void 頁3配列から頁4配列へ転送()
        {
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {

                測定場所4[i] = 測定場所3[i];
                時4[i] = 時3[i];
                分4[i] = 分3[i];
                在室人員4[i] = 在室人員3[i];
                喫煙人員4[i] = 喫煙人員3[i];
                乾球4[i] = 乾球3[i];
                湿球4[i] = 湿球3[i];
                相対湿度4[i] = 相対湿度3[i];
                気流4[i] = 気流3[i];
                二酸化炭素測定値4[i] = 二酸化炭素測定値3[i];
                一酸化炭素測定値4[i] = 一酸化炭素測定値3[i];
                浮遊粉塵量測定値4[i] = 浮遊粉塵量測定値3[i];
                ホルムアルデヒド4[i] = ホルムアルデヒド3[i];
                照度4[i] = 照度3[i];
                騒音4[i] = 騒音3[i];
                備考4[i] = 備考3[i];

            }

            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均4[i] = 二酸化炭素平均3[i];
                一酸化炭素平均4[i] = 一酸化炭素平均3[i];
                浮遊粉塵量平均4[i] = 浮遊粉塵量平均3[i];

            }
        }
        #endregion

        #region//頁2から頁3配列へ転送

        /// <summary>
        /// Copies page 2 up into page 3. Page 2 keeps its values, so both pages hold the same data
        /// until page 2 is rewritten.
        /// </summary>
        void 頁2配列から頁3配列へ転送()
        {
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {

                測定場所3[i] = 測定場所2[i];
                時3[i] = 時2[i];
                分3[i] = 分2[i];
                在室人員3[i] = 在室人員2[i];
                喫煙人員3[i] = 喫煙人員2[i];
                乾球3[i] = 乾球2[i];
                湿球3[i] = 湿球2[i];
                相対湿度3[i] = 相対湿度2[i];
                気流3[i] = 気流2[i];
                二酸化炭素測定値3[i] = 二酸化炭素測定値2[i];
                一酸化炭素測定値3[i] = 一酸化炭素測定値2[i];
                浮遊粉塵量測定値3[i] = 浮遊粉塵量測定値2[i];
                ホルムアルデヒド3[i] = ホルムアルデヒド2[i];
                照度3[i] = 照度2[i];
                騒音3[i] = 騒音2[i];
                備考3[i] = 備考2[i];

            }

            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均3[i] = 二酸化炭素平均2[i];
                一酸化炭素平均3[i] = 一酸化炭素平均2[i];
                浮遊粉塵量平均3[i] = 浮遊粉塵量平均2[i];

            }
        }
        #endregion

                #region//頁1から頁2配列へ転送
        ///<summary>頁1の配列の値を頁2の配列へ転送</summary>
        void 頁1配列から頁2配列へ転送()
        {
            // Does the same row and average copy as the other helpers, here from page 1 into page
            // 2.
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {

                測定場所2[i] = 測定場所1[i];
                時2[i] = 時1[i];
                分2[i] = 分1[i];
                在室人員2[i] = 在室人員1[i];
                喫煙人員2[i] = 喫煙人員1[i];
                乾球2[i] = 乾球1[i];
                湿球2[i] = 湿球1[i];
                相対湿度2[i] = 相対湿度1[i];
                気流2[i] = 気流1[i];
                二酸化炭素測定値2[i] = 二酸化炭素測定値1[i];
                一酸化炭素測定値2[i] = 一酸化炭素測定値1[i];
                浮遊粉塵量測定値2[i] = 浮遊粉塵量測定値1[i];
                ホルムアルデヒド2[i] = ホルムアルデヒド1[i];
                照度2[i] = 照度1[i];
                騒音2[i] = 騒音1[i];
                備考2[i] = 備考1[i];

            }
            //頁の平均値も転送する
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均2[i] = 二酸化炭素平均1[i];
                一酸化炭素平均2[i] = 一酸化炭素平均1[i];
                浮遊粉塵量平均2[i] = 浮遊粉塵量平均1[i];

            }
        }
        #endregion


        #region //一頁削除処理


        ///<summary>施設名入力画面の一頁削除メニューを選択</summary>
        private void 一頁削除1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler does no page work itself; everything happens in 一頁削除処理.
            一頁削除処理();
        }

        ///<summary>施設名入力画面の一頁削除処理</summary>
        public void 入力表1削除()
        {
            //(1)表紙の時、10頁配列をクリアして消去
            if (入力表1頁番号 == Drag表紙1_No)
            {
                // On the cover only 入力表1のテキストを消去する and the page-10 clear run. No stored page is
                // shifted.
                入力表1のテキストを消去する();
                入力表1の10頁配列をクリア();


            }
            //(2)10頁目以外の時は入力データ入れ替え

            #region //10頁目から9配列へ
            if (入力表1頁番号 == 9)
            {

                // With page 9 current, deleting it pulls page 10 into the on-screen controls. Page
                // 10 is the last slot, so nothing further needs shifting.
                for (int i = 0; i < 測定場所1_Array.Length; i++)
                {

                    // Only the controls are written here, not 測定場所9 and its sibling arrays. The
                    // current page's new content lives in the controls.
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

                // The averages get a separate loop because 二酸化炭素平均1_Array can differ in length
                // from the row controls.
                for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
                {

                    二酸化炭素平均1_Array[i].Text = 二酸化炭素平均10[i];
                    一酸化炭素平均1_Array[i].Text = 一酸化炭素平均10[i];
                    浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均10[i];

                }


                // Blanking page 10 is what shrinks the sheet. Without it, page 10 would still hold
                // the data now shown on the current page.
                入力表1の10頁配列をクリア();



            }
            #endregion
            #region //9頁目から8配列へ
            // Page 8 current: the controls take page 9, page 10 moves into page 9, and then page
            // 10 is blanked.
            if (入力表1頁番号 == 8)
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

                // Page 10 moves into page 9 only after page 9 has been copied to the screen. Done
                // the other way round, the screen would show page 10's data instead.
                頁10配列から頁9配列へ転送();


                入力表1の10頁配列をクリア();



            }
            #endregion


            #region //8頁目から7配列へ
            // Page 7 current: the controls take page 8, then pages 9 and 10 each move down one
            // slot.
            if (入力表1頁番号 == 7)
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


                // Ascending order matters. Say pages 8, 9 and 10 hold A, B and C. The screen gets
                // A, 9→8 gives B, B, C, 10→9 gives B, C, C, and the clear leaves B, C, empty.
                // Calling 10→9 first would give C, C, C and lose B.
                頁9配列から頁8配列へ転送();
                頁10配列から頁9配列へ転送();


                入力表1の10頁配列をクリア();



            }
            #endregion

            #region //7頁目から6配列へ
            // Page 6 current: the controls take page 7, then pages 8 to 10 shift down.
            if (入力表1頁番号 == 6)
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


                // Same ascending chain as the shorter branches, starting one page lower.
                頁8配列から頁7配列へ転送();
                頁9配列から頁8配列へ転送();
                頁10配列から頁9配列へ転送();


                入力表1の10頁配列をクリア();



            }
            #endregion

            #region //6頁目から5配列へ
            // Page 5 current: the controls take page 6, then pages 7 to 10 shift down.
            if (入力表1頁番号 == 5)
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
                for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
                {

                    二酸化炭素平均1_Array[i].Text = 二酸化炭素平均6[i];
                    一酸化炭素平均1_Array[i].Text = 一酸化炭素平均6[i];
                    浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均6[i];

                }


                // Each of the four transfers reads a page before the next call overwrites it.
                頁7配列から頁6配列へ転送();
                頁8配列から頁7配列へ転送();
                頁9配列から頁8配列へ転送();
                頁10配列から頁9配列へ転送();


                入力表1の10頁配列をクリア();



            }
            #endregion
            #region //5頁目から4配列へ
            // Page 4 current: the controls take page 5, then pages 6 to 10 each shift down one
            // slot.
            if (入力表1頁番号 == 4)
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

                // Moves pages 6 to 10 down into pages 5 to 9. Page 5's old data is already on
                // screen, so overwriting page 5 first loses nothing.
                頁6配列から頁5配列へ転送();
                頁7配列から頁6配列へ転送();
                頁8配列から頁7配列へ転送();
                頁9配列から頁8配列へ転送();
                頁10配列から頁9配列へ転送();


                入力表1の10頁配列をクリア();



            }
            #endregion
            #region //4頁目から3配列へ
            // Page 3 current: the controls take page 4, then pages 5 to 10 shift down.
            if (入力表1頁番号 == 3)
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

                // A six-step chain, from page 5 into page 4 through page 10 into page 9.
                頁5配列から頁4配列へ転送();
                頁6配列から頁5配列へ転送();
                頁7配列から頁6配列へ転送();
                頁8配列から頁7配列へ転送();
                頁9配列から頁8配列へ転送();
                頁10配列から頁9配列へ転送();


                入力表1の10頁配列をクリア();



            }
            #endregion

            #region //3頁目から2配列へ
            // Page 2 current: the controls take page 3, then pages 4 to 10 shift down.
            if (入力表1頁番号 == 2)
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

                // The chain starts with page 4 into page 3, since page 3's content is already on
                // screen.
                頁4配列から頁3配列へ転送();
                頁5配列から頁4配列へ転送();
                頁6配列から頁5配列へ転送();
                頁7配列から頁6配列へ転送();
                頁8配列から頁7配列へ転送();
                頁9配列から頁8配列へ転送();
                頁10配列から頁9配列へ転送();


                入力表1の10頁配列をクリア();



            }
            #endregion

            #region //2頁目から1配列へ

            // Page 1 current: the controls take page 2, then pages 3 to 10 each move down one
            // slot. This is the longest chain.
            if (入力表1頁番号 == 1)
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



                for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
                {


                    二酸化炭素平均1_Array[i].Text = 二酸化炭素平均2[i];
                    一酸化炭素平均1_Array[i].Text = 一酸化炭素平均2[i];
                    浮遊粉塵量平均1_Array[i].Text = 浮遊粉塵量平均2[i];



                }
                // Eight transfers in ascending order. After the run, page 2 holds what page 3 held
                // and page 9 holds what page 10 held.
                頁3配列から頁2配列へ転送();
                頁4配列から頁3配列へ転送();
                頁5配列から頁4配列へ転送();
                頁6配列から頁5配列へ転送();
                頁7配列から頁6配列へ転送();
                頁8配列から頁7配列へ転送();
                頁9配列から頁8配列へ転送();
                頁10配列から頁9配列へ転送();


                // The same final blanking as in the other branches, leaving page 10 empty.
                入力表1の10頁配列をクリア();



            }
                #endregion
            // Runs after whichever branch applied, including the cover case, and puts the cursor
            // in the first location box. 測定場所1_Array needs at least one control.
            測定場所1_Array[0].Focus();
        }


        #region 一頁削除時の10頁配列をクリア
        ///<summary>入力表1の10頁配列クリア</summary>
        private void 入力表1の10頁配列をクリア()
        {


            // Page 10 entries become empty strings rather than null, so a branch that later copies
            // page 10 to the screen assigns an empty Text.
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {

                測定場所10[i] = "";
                時10[i] = "";
                分10[i] = "";
                在室人員10[i] = "";
                喫煙人員10[i] = "";
                乾球10[i] = "";
                湿球10[i] = "";
                相対湿度10[i] = "";
                気流10[i] = "";
                二酸化炭素測定値10[i] = "";
                一酸化炭素測定値10[i] = "";
                浮遊粉塵量測定値10[i] = "";
                ホルムアルデヒド10[i] = "";
                照度10[i] = "";
                騒音10[i] = "";
                備考10[i] = "";

            }

            // The three page-10 averages are cleared using the same average count as the
            // transfers.
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {

                二酸化炭素平均10[i] = "";
                一酸化炭素平均10[i] = "";
                浮遊粉塵量平均10[i] = "";

            }
        }
        #endregion






        #region//10頁配列から9配列へ転送

        /// <summary>
        /// Copies page 10 into page 9. Every delete branch from page 8 down calls it last in the
        /// chain, just before page 10 is cleared.
        /// </summary>
        void 頁10配列から頁9配列へ転送()
        {
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {

                測定場所9[i] = 測定場所10[i];
                時9[i] = 時10[i];
                分9[i] = 分10[i];
                在室人員9[i] = 在室人員10[i];
                喫煙人員9[i] = 喫煙人員10[i];
                乾球9[i] = 乾球10[i];
                湿球9[i] = 湿球10[i];
                相対湿度9[i] = 相対湿度10[i];
                気流9[i] = 気流10[i];
                二酸化炭素測定値9[i] = 二酸化炭素測定値10[i];
                一酸化炭素測定値9[i] = 一酸化炭素測定値10[i];
                浮遊粉塵量測定値9[i] = 浮遊粉塵量測定値10[i];
                ホルムアルデヒド9[i] = ホルムアルデヒド10[i];
                照度9[i] = 照度10[i];
                騒音9[i] = 騒音10[i];
                備考9[i] = 備考10[i];


            }

            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {

                二酸化炭素平均9[i] = 二酸化炭素平均10[i];
                一酸化炭素平均9[i] = 一酸化炭素平均10[i];
                浮遊粉塵量平均9[i] = 浮遊粉塵量平均10[i];

            }
        }
        #endregion




        #region//9配列から8配列へ転送

        /// <summary>
        /// Copies page 9 into page 8. In the delete chain it must come before 頁10配列から頁9配列へ転送.
        /// </summary>
        void 頁9配列から頁8配列へ転送()
        {
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {

                測定場所8[i] = 測定場所9[i];
                時8[i] = 時9[i];
                分8[i] = 分9[i];
                在室人員8[i] = 在室人員9[i];
                喫煙人員8[i] = 喫煙人員9[i];
                乾球8[i] = 乾球9[i];
                湿球8[i] = 湿球9[i];
                相対湿度8[i] = 相対湿度9[i];
                気流8[i] = 気流9[i];
                二酸化炭素測定値8[i] = 二酸化炭素測定値9[i];
                一酸化炭素測定値8[i] = 一酸化炭素測定値9[i];
                浮遊粉塵量測定値8[i] = 浮遊粉塵量測定値9[i];
                ホルムアルデヒド8[i] = ホルムアルデヒド9[i];

                照度8[i] = 照度9[i];
                騒音8[i] = 騒音9[i];
                備考8[i] = 備考9[i];

            }

            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {

                二酸化炭素平均8[i] = 二酸化炭素平均9[i];
                一酸化炭素平均8[i] = 一酸化炭素平均9[i];
                浮遊粉塵量平均8[i] = 浮遊粉塵量平均9[i];

            }
        }
        #endregion

        #region//8配列から7配列へ転送

        /// <summary>
        /// Copies page 8 into page 7, ahead of the page 9 to 8 step in the chain.
        /// </summary>
        void 頁8配列から頁7配列へ転送()
        {
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {

                測定場所7[i] = 測定場所8[i];
                時7[i] = 時8[i];
                分7[i] = 分8[i];
                在室人員7[i] = 在室人員8[i];
                喫煙人員7[i] = 喫煙人員8[i];
                乾球7[i] = 乾球8[i];
                湿球7[i] = 湿球8[i];
                相対湿度7[i] = 相対湿度8[i];
                気流7[i] = 気流8[i];
                二酸化炭素測定値7[i] = 二酸化炭素測定値8[i];
                一酸化炭素測定値7[i] = 一酸化炭素測定値8[i];
                浮遊粉塵量測定値7[i] = 浮遊粉塵量測定値8[i];
                ホルムアルデヒド7[i] = ホルムアルデヒド8[i];
                照度7[i] = 照度8[i];
                騒音7[i] = 騒音8[i];
                備考7[i] = 備考8[i];

            }

            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {

                二酸化炭素平均7[i] = 二酸化炭素平均8[i];
                一酸化炭素平均7[i] = 一酸化炭素平均8[i];
                浮遊粉塵量平均7[i] = 浮遊粉塵量平均8[i];

            }
        }
        #endregion

        #region//7配列から6配列へ転送

        /// <summary>
        /// Copies page 7 into page 6, ahead of the page 8 to 7 step.
        /// </summary>
        void 頁7配列から頁6配列へ転送()
        {
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {


                測定場所6[i] = 測定場所7[i];
                時6[i] = 時7[i];
                分6[i] = 分7[i];
                在室人員6[i] = 在室人員7[i];
                喫煙人員6[i] = 喫煙人員7[i];
                乾球6[i] = 乾球7[i];
                湿球6[i] = 湿球7[i];
                相対湿度6[i] = 相対湿度7[i];
                気流6[i] = 気流7[i];
                二酸化炭素測定値6[i] = 二酸化炭素測定値7[i];
                一酸化炭素測定値6[i] = 一酸化炭素測定値7[i];
                浮遊粉塵量測定値6[i] = 浮遊粉塵量測定値7[i];
                ホルムアルデヒド6[i] = ホルムアルデヒド7[i];

                照度6[i] = 照度7[i];
                騒音6[i] = 騒音7[i];
                備考6[i] = 備考7[i];

            }

            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {

                二酸化炭素平均6[i] = 二酸化炭素平均7[i];
                一酸化炭素平均6[i] = 一酸化炭素平均7[i];
                浮遊粉塵量平均6[i] = 浮遊粉塵量平均7[i];

            }
        }
        #endregion

        #region//6配列から5配列へ転送

        /// <summary>
        /// Copies page 6 into page 5. In the page 4 branch this is the first step of the shift.
        /// </summary>
        void 頁6配列から頁5配列へ転送()
        {
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {

                測定場所5[i] = 測定場所6[i];
                時5[i] = 時6[i];
                分5[i] = 分6[i];
                在室人員5[i] = 在室人員6[i];
                喫煙人員5[i] = 喫煙人員6[i];
                乾球5[i] = 乾球6[i];
                湿球5[i] = 湿球6[i];
                相対湿度5[i] = 相対湿度6[i];
                気流5[i] = 気流6[i];
                二酸化炭素測定値5[i] = 二酸化炭素測定値6[i];
                一酸化炭素測定値5[i] = 一酸化炭素測定値6[i];
                浮遊粉塵量測定値5[i] = 浮遊粉塵量測定値6[i];
                ホルムアルデヒド5[i] = ホルムアルデヒド6[i];

                照度5[i] = 照度6[i];
                騒音5[i] = 騒音6[i];
                備考5[i] = 備考6[i];

            }

            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {

                二酸化炭素平均5[i] = 二酸化炭素平均6[i];
                一酸化炭素平均5[i] = 一酸化炭素平均6[i];
                浮遊粉塵量平均5[i] = 浮遊粉塵量平均6[i];

            }
        }
        #endregion



        #endregion

    }
}
