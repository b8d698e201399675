/*
 * Moves keyboard focus across the main form's sheet-style input areas, wires mouse, highlight and
 * drag-and-drop handlers onto the cover and summary text boxes, and loads the formaldehyde
 * standard, a marker display setting and the trial-mode display. Navigation is driven by the
 * shared field TabIndex保持, which mirrors the TabIndex of the focused control. KeyDown picks a
 * sheet by the min/max range that TabIndex保持 falls in, then moves focus and the counter in step.
 * MouseDown and DragDrop set the counter again when the user clicks or drops. 表紙イベント and 概評イベント
 * must fill 表紙1_Array and 概評1_Array before any handler reads them. ホルムアルデヒド基準値判定 sets ホルムアルデヒド基準値
 * from the database, and ホルムアルデヒド基準値変更 only redraws labels from it.
 */
namespace 空気環境測定管理ソフト
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class fm001_メイン : Form
    {
        /// <summary>
        /// ｷｰ操作時の続柄移行
        /// </summary>

        private void fm001_メイン_KeyDown(object sender, KeyEventArgs e)
        {
            #region "表紙"
            //***********************************************************
            //   表紙シート
            //***********************************************************
            if (表紙1最小_TabIndex10 <= TabIndex保持 && TabIndex保持 <= 表紙1最大_TabIndex10)
            {
                //ENTERｷｰでの移動
                if (e.KeyCode == Keys.Return && !e.Shift)
                {
                    // Enter moves forward only while the counter is below the sheet maximum; at
                    // the last field the key is left unhandled, so focus stays on this sheet
                    // instead of spilling into the next one. This relies on the TabIndex values in
                    // the range being consecutive, so that one Tab step equals one counter step.
                    if (TabIndex保持 < 表紙1最大_TabIndex10)
                    {
                        TabIndex保持 += 1;
                        // ProcessTabKey(true) moves to the next tab stop just as pressing Tab
                        // does, and e.Handled keeps the Enter key from also reaching the focused
                        // control.
                        this.ProcessTabKey(true);
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Return && e.Shift)
                {
                    // Shift+Enter is the mirror case: it steps back only while the counter is
                    // above the sheet minimum, so the first field never jumps to the previous
                    // sheet.
                    if (表紙1最小_TabIndex10 < TabIndex保持)
                    {
                        TabIndex保持 -= 1;
                        this.ProcessTabKey(false);
                        e.Handled = true;
                    }
                }

                //←ｷｰでの移動
                if (e.KeyCode == Keys.Left)
                {

                    // Left leaves a field only from the second control onward, and inside a
                    // TextBox or ComboBox only when the caret is already at position 0; otherwise
                    // the caret just moves within the text.
                    if (表紙1最小_TabIndex10 < TabIndex保持)
                    {
                        if (this.ActiveControl is TextBox)
                        {
                            TextBox tb = (TextBox)this.ActiveControl;
                            // Returning without setting e.Handled passes the key to the control,
                            // so the caret moves one character left as usual.
                            if (tb.SelectionStart != 0)
                            {
                                return;
                            }
                        }
                        else if (this.ActiveControl is ComboBox)
                        {
                            ComboBox cmb = (ComboBox)this.ActiveControl;
                            if (cmb.SelectionStart != 0)
                            {
                                return;
                            }
                        }
                        // SelectNextControl with forward set to false and tabStopOnly, nested and
                        // wrap set to true picks the previous tab stop; the counter is then
                        // lowered so that it again equals the focused control's TabIndex.
                        this.SelectNextControl(this.ActiveControl, false, true, true, true);
                        TabIndex保持 -= 1;
                        e.Handled = true;
                    }
                }

                //→ｷｰでの移動
                if (e.KeyCode == Keys.Right)
                {
                    // Right mirrors Left: it jumps only once the caret sits after the last
                    // character; for example, with Text "abc" the caret must be at 3.
                    if (TabIndex保持 < 表紙1最大_TabIndex10)
                    {
                        if (this.ActiveControl is TextBox)
                        {
                            TextBox tb = (TextBox)this.ActiveControl;
                            // With the caret inside the text the key goes on to the control
                            // unchanged.
                            if (tb.SelectionStart != tb.Text.Length)
                            {
                                return;
                            }
                        }
                        else if (this.ActiveControl is ComboBox)
                        {
                            ComboBox cmb = (ComboBox)this.ActiveControl;
                            if (cmb.SelectionStart != cmb.Text.Length)
                            {
                                return;
                            }
                        }
                        // Forward search to the next tab stop, then the counter is raised to
                        // match.
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        TabIndex保持 += 1;
                        e.Handled = true;
                    }
                }

                //↓ｷｰでの移動
                if (e.KeyCode == Keys.Down)
                {
                    // On this sheet Down and Up act like a single Tab or Shift+Tab, and the bound
                    // check keeps focus inside the sheet's range.
                    if (TabIndex保持 + 1 <= 表紙1最大_TabIndex10)
                    {

                        TabIndex保持++;
                        // Invalidate followed by Update repaints the form at once after the focus
                        // change, so the highlight colours set by the Enter and Leave handlers
                        // appear without delay.
                        this.Invalidate();
                        // The loop body runs exactly once, giving one tab step.
                        for (int i = 0; i < 1; i++)
                        {
                            this.ProcessTabKey(true);
                        }
                        this.Update();
                        e.Handled = true;
                    }
                }

                //↑ｷｰでの移動
                if (e.KeyCode == Keys.Up)
                {
                    // Up moves only while the lowered counter would still be at or above the sheet
                    // minimum, so the first field stays put.
                    if (表紙1最小_TabIndex10 <= TabIndex保持 - 1)
                    {


                        TabIndex保持--;
                        this.Invalidate();
                        for (int i = 0; i < 1; i++)
                        {
                            this.ProcessTabKey(false);
                        }
                        this.Update();
                        e.Handled = true;
                    }
                }


            }



            #endregion
            #region "概評"
            //***********************************************************
            //   概評シート
            //***********************************************************
            if (概評1最小_TabIndex10 <= TabIndex保持 && TabIndex保持 <= 概評1最大_TabIndex10)
            {
                //ENTERｷｰでの移動
                if (e.KeyCode == Keys.Return && !e.Shift)
                {
                    // Enter and Shift+Enter on the summary sheet follow the cover-sheet rules,
                    // bounded by the summary range.
                    if (TabIndex保持 < 概評1最大_TabIndex10)
                    {
                        TabIndex保持 += 1;
                        this.ProcessTabKey(true);
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Return && e.Shift)
                {
                    if (概評1最小_TabIndex10 < TabIndex保持)
                    {
                        TabIndex保持 -= 1;
                        this.ProcessTabKey(false);
                        e.Handled = true;
                    }
                }

                //←ｷｰでの移動
                if (e.KeyCode == Keys.Left)
                {

                    // Left and Right on the summary sheet use the same caret-at-edge test as the
                    // cover sheet before leaving a field.
                    if (概評1最小_TabIndex10 < TabIndex保持)
                    {
                        if (this.ActiveControl is TextBox)
                        {
                            TextBox tb = (TextBox)this.ActiveControl;
                            if (tb.SelectionStart != 0)
                            {
                                return;
                            }
                        }
                        else if (this.ActiveControl is ComboBox)
                        {
                            ComboBox cmb = (ComboBox)this.ActiveControl;
                            if (cmb.SelectionStart != 0)
                            {
                                return;
                            }
                        }
                        this.SelectNextControl(this.ActiveControl, false, true, true, true);
                        TabIndex保持 -= 1;
                        e.Handled = true;
                    }
                }

                //→ｷｰでの移動
                if (e.KeyCode == Keys.Right)
                {
                    if (TabIndex保持 < 概評1最大_TabIndex10)
                    {
                        if (this.ActiveControl is TextBox)
                        {
                            TextBox tb = (TextBox)this.ActiveControl;
                            if (tb.SelectionStart != tb.Text.Length)
                            {
                                return;
                            }
                        }
                        else if (this.ActiveControl is ComboBox)
                        {
                            ComboBox cmb = (ComboBox)this.ActiveControl;
                            if (cmb.SelectionStart != cmb.Text.Length)
                            {
                                return;
                            }
                        }
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        TabIndex保持 += 1;
                        e.Handled = true;
                    }
                }

                //↓ｷｰでの移動
                if (e.KeyCode == Keys.Down)
                {
                    // Down and Up here are single tab steps within the summary range, as on the
                    // cover sheet.
                    if (TabIndex保持 + 1 <= 概評1最大_TabIndex10)
                    {

                        TabIndex保持++;
                        this.Invalidate();
                        for (int i = 0; i < 1; i++)
                        {
                            this.ProcessTabKey(true);
                        }
                        this.Update();
                        e.Handled = true;
                    }
                }

                //↑ｷｰでの移動
                if (e.KeyCode == Keys.Up)
                {
                    if (概評1最小_TabIndex10 <= TabIndex保持 - 1)
                    {


                        TabIndex保持--;
                        this.Invalidate();
                        for (int i = 0; i < 1; i++)
                        {
                            this.ProcessTabKey(false);
                        }
                        this.Update();
                        e.Handled = true;
                    }
                }


            }
            #endregion
            #region "入力表1"
            //***********************************************************
            //   入力表1シート
            //***********************************************************
            if (入力表1最小_TabIndex10 <= TabIndex保持 && TabIndex保持 <= 入力表1最大_TabIndex10)
            {
                //ENTERｷｰでの移動
                if (e.KeyCode == Keys.Return && !e.Shift)
                {
                    // The first input table is a grid with sixteen controls per row, so TabIndex保持
                    // modulo 16 identifies the column; Enter still walks the grid in plain tab
                    // order, crossing row ends.
                    if (TabIndex保持 < 入力表1最大_TabIndex10)
                    {
                        TabIndex保持 += 1;
                        this.ProcessTabKey(true);
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Return && e.Shift)
                {
                    if (入力表1最小_TabIndex10 < TabIndex保持)
                    {
                        TabIndex保持 -= 1;
                        this.ProcessTabKey(false);
                        e.Handled = true;
                    }
                }

                //←ｷｰでの移動
                if (e.KeyCode == Keys.Left)
                {

                    // Left is bounded by the table minimum and by the caret test, and also by the
                    // row start checked below.
                    if (入力表1最小_TabIndex10 < TabIndex保持)
                    {
                        if (this.ActiveControl is TextBox)
                        {
                            TextBox tb = (TextBox)this.ActiveControl;
                            if (tb.SelectionStart != 0)
                            {
                                return;
                            }
                        }
                        else if (this.ActiveControl is ComboBox)
                        {
                            ComboBox cmb = (ComboBox)this.ActiveControl;
                            if (cmb.SelectionStart != 0)
                            {
                                return;
                            }
                        }
                        // Residue 9 is the first column (the switch below maps it to 測定場所1), so
                        // Left stops there instead of wrapping to the last field of the previous
                        // row, and the key goes to the control untouched.
                        if (TabIndex保持 % 16 != 9)
                        {
                            this.SelectNextControl(this.ActiveControl, false, true, true, true);
                            TabIndex保持 -= 1;
                            e.Handled = true;
                        }
                    }
                }

                //→ｷｰでの移動
                if (e.KeyCode == Keys.Right)
                {
                    if (TabIndex保持 < 入力表1最大_TabIndex10)
                    {
                        if (this.ActiveControl is TextBox)
                        {
                            TextBox tb = (TextBox)this.ActiveControl;
                            if (tb.SelectionStart != tb.Text.Length)
                            {
                                return;
                            }
                        }
                        else if (this.ActiveControl is ComboBox)
                        {
                            ComboBox cmb = (ComboBox)this.ActiveControl;
                            if (cmb.SelectionStart != cmb.Text.Length)
                            {
                                return;
                            }
                        }
                        // Residue 8 is the last column (備考1), so Right does not cross into the
                        // next row.
                        if (TabIndex保持 % 16 != 8)
                        {
                            this.SelectNextControl(this.ActiveControl, true, true, true, true);
                            TabIndex保持 += 1;
                            e.Handled = true;
                        }
                    }
                }

                //↓ｷｰでの移動
                if (e.KeyCode == Keys.Down)
                {
                    // Down adds one row width (16) to the counter and focuses the target control
                    // directly instead of tabbing, because sixteen tab steps would pass through
                    // every field in between.
                    if (TabIndex保持 + 16 <= 入力表1最大_TabIndex10)
                    {
                        TabIndex保持 += 16;
                        // Index is the zero-based row. For example, if the minimum were 9 and the
                        // counter 41, Down makes it 57; Index = (57 - 9) / 16 = 3 and 57 % 16 = 9,
                        // so 測定場所1_Array[3] receives focus.
                        int Index = (TabIndex保持 - 入力表1最小_TabIndex10) / 16;
                        // Rows at index 24 or above are not focused; the method returns before
                        // indexing the column arrays.
                        if (Index >= 24) return;
                        // Each residue maps to one column array, running from 9 through 15 and
                        // then 0 through 8, in the same column order that Left and Right respect,
                        // from 測定場所1 to 備考1.
                        switch (TabIndex保持 % 16)
                        {
                            case 9:
                                this.測定場所1_Array[Index].Focus();
                                break;
                            case 10:
                                this.時1_Array[Index].Focus();
                                break;
                            case 11:
                                this.分1_Array[Index].Focus();
                                break;
                            case 12:
                                this.在室人員1_Array[Index].Focus();
                                break;
                            case 13:
                                this.喫煙人員1_Array[Index].Focus();
                                break;
                            case 14:
                                this.乾球1_Array[Index].Focus();
                                break;
                            case 15:
                                this.湿球1_Array[Index].Focus();
                                break;
                            case 0:
                                fm001.相対湿度1_Array[Index].Focus();
                                break;
                            case 1:
                                this.気流1_Array[Index].Focus();
                                break;
                            case 2:
                                this.二酸化炭素測定値1_Array[Index].Focus();
                                break;
                            case 3:
                                this.一酸化炭素測定値1_Array[Index].Focus();
                                break;
                            case 4:
                                this.浮遊粉塵量測定値1_Array[Index].Focus();
                                break;
                            case 5:
                                this.ホルムアルデヒド1_Array[Index].Focus();
                                break;
                            case 6:
                                this.照度1_Array[Index].Focus();
                                break;
                            case 7:
                                this.騒音1_Array[Index].Focus();
                                break;
                            case 8:
                                this.備考1_Array[Index].Focus();
                                break;
                            default:
                                break;
                        }














                    }
                }

                //↑ｷｰでの移動
                if (e.KeyCode == Keys.Up)
                {
                    // Up subtracts one row width, and the guard keeps the result at or above the
                    // table minimum, so the first row does not move up.
                    if (入力表1最小_TabIndex10 <= TabIndex保持 - 16)
                    {
                        TabIndex保持 -= 16;
                        // Same row arithmetic as Down; for example, with minimum 9 and counter 57,
                        // Up gives 41 and Index (41 - 9) / 16 = 2.
                        int Index = (TabIndex保持 - 入力表1最小_TabIndex10) / 16;
                        if (Index <= -1) return;
                        switch (TabIndex保持 % 16)
                        {
                            case 9:
                                this.測定場所1_Array[Index].Focus();
                                break;
                            case 10:
                                this.時1_Array[Index].Focus();
                                break;
                            case 11:
                                this.分1_Array[Index].Focus();
                                break;
                            case 12:
                                this.在室人員1_Array[Index].Focus();
                                break;
                            case 13:
                                this.喫煙人員1_Array[Index].Focus();
                                break;
                            case 14:
                                this.乾球1_Array[Index].Focus();
                                break;
                            case 15:
                                this.湿球1_Array[Index].Focus();
                                break;
                            case 0:
                                fm001.相対湿度1_Array[Index].Focus();
                                break;
                            case 1:
                                this.気流1_Array[Index].Focus();
                                break;
                            case 2:
                                this.二酸化炭素測定値1_Array[Index].Focus();
                                break;
                            case 3:
                                this.一酸化炭素測定値1_Array[Index].Focus();
                                break;
                            case 4:
                                this.浮遊粉塵量測定値1_Array[Index].Focus();
                                break;
                            case 5:
                                this.ホルムアルデヒド1_Array[Index].Focus();
                                break;
                            case 6:
                                this.照度1_Array[Index].Focus();
                                break;
                            case 7:
                                this.騒音1_Array[Index].Focus();
                                break;
                            case 8:
                                this.備考1_Array[Index].Focus();
                                break;
                            default:
                                break;
                        }
                    }
                }


            }
            #endregion
            #region "空気線図計算1"
            //***********************************************************
            //   空気線図計算1シート
            //***********************************************************
            if (空気線図計算1最小_TabIndex10 <= TabIndex保持 && TabIndex保持 <= 空気線図計算1最大_TabIndex10)
            {
                //ENTERｷｰでの移動
                if (e.KeyCode == Keys.Return && !e.Shift)
                {
                    // The air-diagram calculation sheet uses the same grid scheme, with
                    // TabMove数空気線図計算1 controls per row in place of 16.
                    if (TabIndex保持 < 空気線図計算1最大_TabIndex10)
                    {
                        TabIndex保持 += 1;
                        this.ProcessTabKey(true);
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Return && e.Shift)
                {
                    if (空気線図計算1最小_TabIndex10 < TabIndex保持)
                    {
                        TabIndex保持 -= 1;
                        this.ProcessTabKey(false);
                        e.Handled = true;
                    }
                }

                //←ｷｰでの移動
                if (e.KeyCode == Keys.Left)
                {
                    // Left here follows the same caret rules, with the row start given by residue
                    // 9 of the row width.
                    if (空気線図計算1最小_TabIndex10 < TabIndex保持)
                    {
                        if (this.ActiveControl is TextBox)
                        {
                            TextBox tb = (TextBox)this.ActiveControl;
                            if (tb.SelectionStart != 0)
                            {
                                return;
                            }
                        }
                        else if (this.ActiveControl is ComboBox)
                        {
                            ComboBox cmb = (ComboBox)this.ActiveControl;
                            if (cmb.SelectionStart != 0)
                            {
                                return;
                            }
                        }
                        // Residue 9 marks 測定場所2, the first column, so Left stops at the start of
                        // the row.
                        if (TabIndex保持 % TabMove数空気線図計算1 != 9)
                        {
                            this.SelectNextControl(this.ActiveControl, false, true, true, true);
                            TabIndex保持 -= 1;
                            e.Handled = true;
                        }
                    }
                }

                //→ｷｰでの移動
                if (e.KeyCode == Keys.Right)
                {
                    if (TabIndex保持 < 空気線図計算1最大_TabIndex10)
                    {
                        if (this.ActiveControl is TextBox)
                        {
                            TextBox tb = (TextBox)this.ActiveControl;
                            if (tb.SelectionStart != tb.Text.Length)
                            {
                                return;
                            }
                        }
                        else if (this.ActiveControl is ComboBox)
                        {
                            ComboBox cmb = (ComboBox)this.ActiveControl;
                            if (cmb.SelectionStart != cmb.Text.Length)
                            {
                                return;
                            }
                        }
                        // Residue 8 marks 熱量1, the last column, so Right stops at the end of the
                        // row.
                        if (TabIndex保持 % TabMove数空気線図計算1 != 8)
                        {
                            this.SelectNextControl(this.ActiveControl, true, true, true, true);
                            TabIndex保持 += 1;
                            e.Handled = true;
                        }
                    }
                }

                //↓ｷｰでの移動
                if (e.KeyCode == Keys.Down)
                {
                    // Down jumps one whole row and focuses the matching column control directly,
                    // bounded by the sheet maximum and by Index staying below 24, as in the input
                    // table.
                    if (TabIndex保持 + TabMove数空気線図計算1 <= 空気線図計算1最大_TabIndex10)
                    {
                        TabIndex保持 += TabMove数空気線図計算1;
                        // Row number within this sheet, computed from the sheet minimum and its
                        // own row width.
                        int Index = (TabIndex保持 - 空気線図計算1最小_TabIndex10) / TabMove数空気線図計算1;
                        if (Index >= 24) return;
                        // The twelve listed residues map to the columns 測定場所2 through 熱量1.
                        switch (TabIndex保持 % TabMove数空気線図計算1)
                        {
                            case 9:
                                this.測定場所2_Array[Index].Focus();
                                break;
                            case 10:
                                this.乾球2_Array[Index].Focus();
                                break;
                            case 11:
                                this.湿球2_Array[Index].Focus();
                                break;
                            case 0:
                                this.相対湿度2_Array[Index].Focus();
                                break;
                            case 1:
                                this.絶対湿度1_Array[Index].Focus();
                                break;
                            case 2:
                                this.露点温度1_Array[Index].Focus();
                                break;
                            case 3:
                                this.水蒸気圧1_Array[Index].Focus();
                                break;
                            case 4:
                                this.飽和度1_Array[Index].Focus();
                                break;
                            case 5:
                                this.比容積1_Array[Index].Focus();
                                break;
                            case 6:
                                this.比エンタルピー1_Array[Index].Focus();
                                break;
                            case 7:
                                this.風量1_Array[Index].Focus();
                                break;
                            case 8:
                                this.熱量1_Array[Index].Focus();
                                break;
                            default:
                                break;
                        }


                    }
                }

                //↑ｷｰでの移動
                if (e.KeyCode == Keys.Up)
                {
                    // Up subtracts one row width, and the guard keeps the counter at or above the
                    // sheet minimum.
                    if (空気線図計算1最小_TabIndex10 <= TabIndex保持 - TabMove数空気線図計算1)
                    {
                        TabIndex保持 -= TabMove数空気線図計算1;
                        int Index = (TabIndex保持 - 空気線図計算1最小_TabIndex10) / TabMove数空気線図計算1;
                        if (Index <= -1) return;
                        switch (TabIndex保持 % TabMove数空気線図計算1)
                        {
                            case 9:
                                this.測定場所2_Array[Index].Focus();
                                break;
                            case 10:
                                this.乾球2_Array[Index].Focus();
                                break;
                            case 11:
                                this.湿球2_Array[Index].Focus();
                                break;
                            case 0:
                                this.相対湿度2_Array[Index].Focus();
                                break;
                            case 1:
                                this.絶対湿度1_Array[Index].Focus();
                                break;
                            case 2:
                                this.露点温度1_Array[Index].Focus();
                                break;
                            case 3:
                                this.水蒸気圧1_Array[Index].Focus();
                                break;
                            case 4:
                                this.飽和度1_Array[Index].Focus();
                                break;
                            case 5:
                                this.比容積1_Array[Index].Focus();
                                break;
                            case 6:
                                this.比エンタルピー1_Array[Index].Focus();
                                break;
                            case 7:
                                this.風量1_Array[Index].Focus();
                                break;
                            case 8:
                                this.熱量1_Array[Index].Focus();
                                break;
                            default:
                                break;
                        }
                    }
                }


            }
            #endregion



        }
        /// <summary>
        /// ENTERｷｰ入力時の処理
        /// </summary>

        private void fm001_メイン_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While TabIndex保持 equals the TabIndex of 概評1_17, the Enter character is left alone so
            // that box receives it. Everywhere else the carriage return is swallowed here, after
            // KeyDown has already moved focus.
            if (TabIndex保持 == Convert.ToInt32(this.概評1_17.TabIndex))
            {
                return;
            }
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
            }
        }





        #region "ホルムアルデヒド切換ボタン"


        /// <summary>
        /// ホルムアルデヒド切換ボタン　
        /// </summary>

        public void ホルムアルデヒド基準値判定()
        {

            // Reads the row with 自動番号 '1' from ホルムアルデヒド切換テーブル and picks the standard from its ppm
            // column. The text "True" selects the ppm standard 0.08, and any other value selects
            // the mg/m standard 0.1. The summary and input-table labels are rewritten to match.
            try
            {
                測定機器cn.Open();

                // The query compares 自動番号 against a string literal, and the loop keeps whatever
                // the last row read sets. With no row, the labels and ホルムアルデヒド基準値 keep their
                // previous values.
                string cc1 = "SELECT * FROM ホルムアルデヒド切換テーブル WHERE ";
                cc1 = cc1 + " 自動番号 = '1'";
                cmd = new System.Data.OleDb.OleDbCommand(cc1, 測定機器cn);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // The value is compared as text, so a Boolean field gives "True" or "False"
                    // through ToString; a database null gives an empty string and falls to the
                    // mg/m branch.
                    if (dr["ppm"].ToString() == "True")
                    {
                        概評ホルムアルデヒド基準値1.Text = "0.08 ppm以下";
                        入力表ホルムアルデヒド基準値1.Text = "0.08 ppm";
                        概評ホルムアルデヒド基準値2.Text = "";
                        入力表ホルムアルデヒド基準値2.Text = "";
                        ホルムアルデヒド基準値 = 0.08;



                    }
                    else
                    {
                        概評ホルムアルデヒド基準値1.Text = "0.1 mg/m以下";
                        入力表ホルムアルデヒド基準値1.Text = "0.1mg/m";
                        // In mg/m mode the second label pair shows "3"; in ppm mode it is cleared.
                        概評ホルムアルデヒド基準値2.Text = "3";
                        入力表ホルムアルデヒド基準値2.Text = "3";
                        ホルムアルデヒド基準値 = 0.1;




                    }
                }




            }
            catch (Exception)
            {
            }
            finally
            {
                // Any exception is swallowed without notice, leaving the earlier labels and value;
                // the finally block still closes the connection.
                測定機器cn.Close();
            }
        }
        /// <summary>
        /// ホルムアルデヒド切換ボタン
        /// </summary>

        public void ホルムアルデヒド基準値変更()
        {

            // Redraws the labels from the stored value without touching the database. The exact
            // comparison matches when the value came from the same literal 0.08, as in
            // ホルムアルデヒド基準値判定; any other value, including 0, shows the mg/m labels.
            if (ホルムアルデヒド基準値 == 0.08)
            {
                概評ホルムアルデヒド基準値1.Text = "0.08 ppm以下";
                入力表ホルムアルデヒド基準値1.Text = "0.08 ppm";
                概評ホルムアルデヒド基準値2.Text = "";
                入力表ホルムアルデヒド基準値2.Text = "";

            }
            else
            {
                概評ホルムアルデヒド基準値1.Text = "0.1 mg/m以下";
                入力表ホルムアルデヒド基準値1.Text = "0.1mg/m";
                概評ホルムアルデヒド基準値2.Text = "3";
                入力表ホルムアルデヒド基準値2.Text = "3";
            }

        }
        #endregion

        #region "チェック用文設定判定"

        /// <summary>
        /// Reads 設定00 from the 設定テーブル row with 自動番号 '1' through コード番号cn. マーカー用チェック文 becomes "非表示"
        /// only on that exact text and "表示" otherwise, null included. With no row the field keeps
        /// its prior value, and on failure a warning box appears while finally still closes the
        /// connection.
        /// </summary>
        private void チェック用マーカー説明文判定処理()
        {

            try
            {
                コード番号cn.Open();

                string cc1 = "SELECT * FROM 設定テーブル WHERE ";
                cc1 = cc1 + " 自動番号 ='1'";
                cmd = new System.Data.OleDb.OleDbCommand(cc1, コード番号cn);
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    if (dr["設定00"].ToString() == "非表示")
                    {
                        マーカー用チェック文 = "非表示";
                    }
                    else
                    {
                        マーカー用チェック文 = "表示";
                    }

                }


            }
            catch (Exception)
            {
                MessageBox.Show("マーカー用チェック文の読込み処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                コード番号cn.Close();
            }
        }
        #endregion

        /// <summary>
        /// 試用モード表示
        /// </summary>

        private void 試用モード表示()
        {

            // The trial banners are hidden and every control in 行2_Array is enabled only when both
            // registration flags equal the string "1"; otherwise the rows are left as they are and
            // a message about buying a licence is shown.
            if (登録済み == "1" && Reg登録済み == "1")
            {
                試用モード1label.Visible = false;
                試用モード2label.Visible = false;
                試用モード3label.Visible = false;
                試用モード4label.Visible = false;
                ドット1label.Visible = false;
                本ソフトはセキュリティーlabel.Visible = false;
                ドット2label.Visible = false;
                本ソフトはＬＡＮ接続用のlabel.Visible = false;
                印刷紙に試用版とlabel.Visible = false;
                btnお問い合わせメーラー.Visible = false;
                特定商取引法に基づく表記groupBox.Visible = false;
                for (int i = 0; i < 行2_Array.Length; i++)
                {
                    行2_Array[i].Enabled = true;
                }
            }
            else
            {
                // The text lines are joined with newline-return pairs, and the empty strings
                // produce blank lines in the box.
                MessageBox.Show("当ソフトを試用頂き誠にありがとうございます。" + "\n\r" +
                  "" + "\n\r" +
                  "継続してご利用されるにはライセンスの購入が必要と" + "\n\r" +
                  "なりますのでご検討の程、お願い申し上げます。" + "\n\r" +
                  "" + "\n\r" +
                  "" + "\n\r" +
                  "ライセンスの購入につきましては、" + "\n\r" +
                  "『ライセンスについて』タブ を参照願います。" + "\n\r" +
                  "" + "\n\r" +
                  "     https://software.example/index.html", "確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
        #region "現場情報マウスダン処理"
        /// <summary>
        /// Builds 表紙1_Array through 拡張.コントロールArray取得 with the key "表紙1", casting the result to
        /// TextBox[], and attaches the cover-sheet handlers to every box. It must run once before
        /// those handlers fire; a second call would subscribe each handler again, so every event
        /// would run twice.
        /// </summary>
        void 表紙イベント()
        {
            表紙1_Array = (TextBox[])拡張.コントロールArray取得(this, "表紙1");
            foreach (var obj in this.表紙1_Array)
            {
                obj.MouseDoubleClick += new MouseEventHandler(表紙1_MouseDoubleClick);
            }

            foreach (var obj in this.表紙1_Array)
            {
                obj.MouseUp += new MouseEventHandler(this.表紙1_MouseUp);
            }

            foreach (var obj in this.表紙1_Array)
            {
                obj.MouseDown += new MouseEventHandler(this.表紙1_MouseDown);
            }
            foreach (var obj in this.表紙1_Array)
            {
                obj.MouseMove += new MouseEventHandler(this.表紙1_MouseMove);
            }

            foreach (var obj in this.表紙1_Array)
            {
                obj.Enter += new System.EventHandler(this.表紙1_Enter);
            }
            foreach (var obj in this.表紙1_Array)
            {
                obj.Leave += new System.EventHandler(this.表紙1_Leave);
            }
            foreach (var obj in this.表紙1_Array)
            {
                obj.TextChanged += new System.EventHandler(this.表紙1_TextChanged);
            }

            // AllowDrop must be true, or the DragDrop and DragOver handlers attached next never
            // fire.
            foreach (var obj in this.表紙1_Array)
            {
                obj.AllowDrop = true;
            }

            foreach (var obj in this.表紙1_Array)
            {
                obj.DragDrop += new System.Windows.Forms.DragEventHandler(this.表紙1_DragDrop);
            }

            foreach (var obj in this.表紙1_Array)
            {
                obj.DragOver += new System.Windows.Forms.DragEventHandler(this.表紙1_DragOver);
            }
        }
        private void 表紙1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            for (var i = 0; i < this.表紙1_Array.Length; i += 1)
            {
                if (表紙1_Array[i].Equals(sender))
                {
                    return;
                }
            }
        }
        private void 表紙1_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the press point on release stops MouseMove from starting a drag once the
            // button is up.
            マウスDownPoint = Point.Empty;
        }
        private void 表紙1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left press arms a drag. It stores the press point, records which box and
            // which section (Drag表紙1_No) the drag starts from for 移動元消去処理, and sets TabIndex保持 to
            // the clicked box so arrow-key navigation continues from there.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                マウスDownPoint = new Point(e.X, e.Y);

                // Identity search over the array; when the sender is not found, nIndex stays -1
                // and nothing is recorded.
                int nIndex = -1;
                for (int i = 0; i < this.表紙1_Array.Length; i += 1)
                {
                    if (表紙1_Array[i].Equals(sender))
                    {
                        nIndex = i;
                        break;
                    }
                }
                if (nIndex != -1)
                {


                    Drag開始Index = nIndex;
                    Drag開始No = Drag表紙1_No;

                    TabIndex保持 = 表紙1_Array[nIndex].TabIndex;
                }
            }
            else
            {
                // Any other button clears the point, so no drag can start.
                マウスDownPoint = Point.Empty;
            }
        }

        private void 表紙1_MouseMove(object sender, MouseEventArgs e)
        {
            //shiftキーまたは、ｃｔｒｌキーが押されている場合のみ
            int nX = Win32API.GetAsyncKeyState((int)Keys.ShiftKey);
            // GetAsyncKeyState is nonzero when the key is down or was pressed since the last call,
            // so a drag begins only with Shift or Ctrl involved; a plain mouse drag selects text
            // as usual.
            int nC = Win32API.GetAsyncKeyState((int)Keys.ControlKey);

            if (nX != 0 || nC != 0)
            {
                if (マウスDownPoint != Point.Empty)
                {
                    // The rectangle is the system drag size centred on the press point. For
                    // example, with a 4 x 4 drag size and a press at (10, 10), it covers x and y
                    // from 8 up to but not including 12, and the drag starts only once the pointer
                    // leaves it.
                    Rectangle dragRect = new Rectangle(マウスDownPoint.X - (SystemInformation.DragSize.Width / 2), マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2), SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);

                    if (!dragRect.Contains(e.X, e.Y))
                    {
                        int nIndex = -1;
                        for (int i = 0; i < this.表紙1_Array.Length; i += 1)
                        {
                            if (表紙1_Array[i].Equals(sender))
                            {
                                nIndex = i;
                                break;
                            }
                        }
                        if (nIndex != -1)
                        {


                            TextBox f = (TextBox)sender;
                            string str = 表紙1_Array[nIndex].Text;
                            // DoDragDrop carries the box's whole text and allows any effect;
                            // DragOver on the target narrows it to Copy or Move.
                            f.DoDragDrop(str, DragDropEffects.All);
                        }
                        // Resetting the point after DoDragDrop returns means one press starts at
                        // most one drag.
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }
        private void 表紙1_Enter(object sender, System.EventArgs e)
        {
            int nIndex = -1;
            for (var i = 0; i < this.表紙1_Array.Length; i += 1)
            {
                if (表紙1_Array[i].Equals(sender))
                {
                    nIndex = i;
                    break;
                }
            }
            // The focused cover box turns light cyan, and Leave restores white. Both handlers look
            // the sender up by identity, so the sender is expected to be a member of 表紙1_Array.
            表紙1_Array[nIndex].BackColor = System.Drawing.Color.LightCyan;
        }
        private void 表紙1_Leave(object sender, System.EventArgs e)
        {
            int nIndex = -1;
            for (var i = 0; i < this.表紙1_Array.Length; i += 1)
            {
                if (表紙1_Array[i].Equals(sender))
                {
                    nIndex = i;
                    break;
                }
            }
            表紙1_Array[nIndex].BackColor = System.Drawing.Color.White;
        }
        private void 表紙1_TextChanged(object sender, EventArgs e)
        {
            int nIndex = -1;
            for (var i = 0; i < this.表紙1_Array.Length; i += 1)
            {
                if (表紙1_Array[i].Equals(sender))
                {
                    nIndex = i;
                    break;
                }
            }

            //"元に戻る"機能登録
            UnDoChange記録(表紙1_Array[nIndex], null, 1);

            // The third box of 表紙1_Array is mirrored into the first summary box, so any edit
            // there, including one made by a drop, updates 概評1_Array[0]. This requires 概評イベント to
            // have filled 概評1_Array first.
            if (nIndex == 2)
            {
                概評1_Array[0].Text = 表紙1_Array[nIndex].Text;
            }

        }


        /// <summary>
        /// ドラッグオーバー
        /// </summary>

        private void 表紙1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //マウスのカーソル形状を決める
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                //Ctrlキーが押されているかチェックする
                if ((e.KeyState & ((8))) == ((8)) & (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                {
                    //Ctrlキーが押されていればCopy
                    e.Effect = DragDropEffects.Copy;
                }
                else if ((e.KeyState & ((4))) == ((4)) & (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                {
                    //Shiftキーが押されていればMove
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    //何も押されていなければNone
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {

                // Data that is not a string is refused, so only text can be dropped on the cover
                // boxes. When Ctrl and Shift are both held, the Ctrl test runs first and the drop
                // becomes a copy.
                e.Effect = DragDropEffects.None;
            }
        }


        /// <summary>
        /// ドラッグドロップ
        /// </summary>

        private void 表紙1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //ドロップされたデータが文字列か調べる
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                //データを取得
                string data = (string)e.Data.GetData(typeof(System.String));

                //TextBoxの配列内のどれが、ドロップ先のTextBoxかを調べる
                int nIndex = -1;
                // The drop target is found by identity in 表紙1_Array, and a sender outside the
                // array is ignored.
                for (int i = 0; i < this.表紙1_Array.Length; i += 1)
                {
                    if (this.表紙1_Array[i].Equals(sender))
                    {
                        nIndex = i;
                        break;
                    }
                }

                if (nIndex != -1)
                {
                    // An empty dragged string never overwrites anything.
                    if (data == "")
                    {
                        return;
                    }
                    // Overwriting a non-empty box needs OK in a confirmation box; Cancel leaves
                    // both the target and the source unchanged.
                    if (表紙1_Array[nIndex].Text != "")
                    {

                        if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                        {

                            表紙1_Array[nIndex].Text = data;
                            表紙1_Array[nIndex].Focus();
                            // Focus and SelectAll put the caret in the target with its new text
                            // selected.
                            表紙1_Array[nIndex].SelectAll();

                            //Moveなら移動元の文字を消す
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag表紙1_No || Drag開始Index != nIndex))
                            {
                                // For a move, the source named by Drag開始No is cleared unless the
                                // drop landed on the very box the drag started from, which would
                                // otherwise erase the text just dropped.
                                移動元消去処理(Drag開始No);

                            }
                        }

                    }
                    else
                    {
                        表紙1_Array[nIndex].Text = data;
                        表紙1_Array[nIndex].Focus();
                        表紙1_Array[nIndex].SelectAll();

                        //Moveなら移動元の文字を消す
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            // An empty target takes the text directly, and a move clears the
                            // source named by Drag開始No.
                            移動元消去処理(Drag開始No);

                        }
                    }
                    // TabIndex保持 follows the drop target so keyboard navigation resumes from it;
                    // this happens even after a cancelled overwrite.
                    TabIndex保持 = 表紙1_Array[nIndex].TabIndex;
                }
            }
        }

        #endregion

        #region "概評マウスダン処理"
        /// <summary>
        /// Does for the summary boxes what 表紙イベント does for the cover boxes: it fills 概評1_Array
        /// using the key "概評1" and attaches the 概評1 handlers to each box with drops enabled. It
        /// must also run only once, since each call adds the handlers again.
        /// </summary>
        void 概評イベント()
        {
            概評1_Array = (TextBox[])拡張.コントロールArray取得(this, "概評1");
            foreach (var obj in this.概評1_Array)
            {
                obj.MouseDoubleClick += new MouseEventHandler(概評1_MouseDoubleClick);
            }

            foreach (var obj in this.概評1_Array)
            {
                obj.MouseUp += new MouseEventHandler(this.概評1_MouseUp);
            }

            foreach (var obj in this.概評1_Array)
            {
                obj.MouseDown += new MouseEventHandler(this.概評1_MouseDown);
            }
            foreach (var obj in this.概評1_Array)
            {
                obj.MouseMove += new MouseEventHandler(this.概評1_MouseMove);
            }

            foreach (var obj in this.概評1_Array)
            {
                obj.Enter += new System.EventHandler(this.概評1_Enter);
            }
            foreach (var obj in this.概評1_Array)
            {
                obj.Leave += new System.EventHandler(this.概評1_Leave);
            }
            foreach (var obj in this.概評1_Array)
            {
                obj.TextChanged += new System.EventHandler(this.概評1_TextChanged);
            }

            foreach (var obj in this.概評1_Array)
            {
                obj.AllowDrop = true;
            }

            foreach (var obj in this.概評1_Array)
            {
                obj.DragDrop += new System.Windows.Forms.DragEventHandler(this.概評1_DragDrop);
            }

            foreach (var obj in this.概評1_Array)
            {
                obj.DragOver += new System.Windows.Forms.DragEventHandler(this.概評1_DragOver);
            }
        }
        #endregion
    }
}
