/*
 * Handles the right-click row operations of the psychrometric calculation table, the clearing of
 * input table 1, tab switching, the support contact links and shutdown of the main form. Each
 * row-menu handler reads the row recorded in 空気線図計算_行保存index, highlights the rows it will affect,
 * asks for Yes/No confirmation, changes the parallel control arrays, then restores white
 * backgrounds and moves focus. Cut and copy store only the five input columns, in the 十行保存_ or
 * 頁保存_ buffers, which the matching paste handlers read back. Closing asks for confirmation unless
 * a marker string is set, then saves the window geometry to the registry and removes the user's
 * entry from the access table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;//DialogResult, FormClosingEventArgs
using Microsoft.VisualBasic;//Interaction
using System.Data.OleDb;//OleDbConnection, OleDbCommand
using Microsoft.Win32;//Registry
using System.Diagnostics;//Process

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : Form
    {
        #region 空気線図計算ボタン処理
        #region 計算表右クリックメニュー処理
        /// <summary>
        /// Deletes the single row at the recorded index by shifting every later row up one place
        /// across all twelve columns, input and computed alike, and blanking the last row. Example:
        /// with index 3, row 4 moves to 3 and row 5 moves to 4; the old row 3 is lost.
        /// </summary>
        private void 一行削除3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //メニューを表示した時のインデックス
            if (空気線図計算_行保存index < 0)
            {
                return;
            }

            int indexNo;
            indexNo = 空気線図計算_行保存index;

            // Copying in ascending order reads each source row before the next pass overwrites it.
            for (int i = indexNo + 1; i < 測定場所2_Array.Length; i++)
            {
                測定場所2_Array[i - 1].Text = 測定場所2_Array[i].Text;
                乾球2_Array[i - 1].Text = 乾球2_Array[i].Text;
                湿球2_Array[i - 1].Text = 湿球2_Array[i].Text;
                相対湿度2_Array[i - 1].Text = 相対湿度2_Array[i].Text;

                絶対湿度1_Array[i - 1].Text = 絶対湿度1_Array[i].Text;
                露点温度1_Array[i - 1].Text = 露点温度1_Array[i].Text;
                水蒸気圧1_Array[i - 1].Text = 水蒸気圧1_Array[i].Text;
                飽和度1_Array[i - 1].Text = 飽和度1_Array[i].Text;
                比容積1_Array[i - 1].Text = 比容積1_Array[i].Text;
                比エンタルピー1_Array[i - 1].Text = 比エンタルピー1_Array[i].Text;
                風量1_Array[i - 1].Text = 風量1_Array[i].Text;
                熱量1_Array[i - 1].Text = 熱量1_Array[i].Text;
            }
            // The last row has no row below it to copy from, so it is blanked explicitly.
            測定場所2_Array[測定場所2_Array.Length - 1].Text = "";
            乾球2_Array[測定場所2_Array.Length - 1].Text = "";
            湿球2_Array[測定場所2_Array.Length - 1].Text = "";
            相対湿度2_Array[測定場所2_Array.Length - 1].Text = "";

            絶対湿度1_Array[絶対湿度1_Array.Length - 1].Text = "";
            露点温度1_Array[露点温度1_Array.Length - 1].Text = "";
            水蒸気圧1_Array[水蒸気圧1_Array.Length - 1].Text = "";
            飽和度1_Array[飽和度1_Array.Length - 1].Text = "";
            比容積1_Array[比容積1_Array.Length - 1].Text = "";
            比エンタルピー1_Array[比エンタルピー1_Array.Length - 1].Text = "";
            風量1_Array[風量1_Array.Length - 1].Text = "";
            熱量1_Array[熱量1_Array.Length - 1].Text = "";

            // Focus returns to the row where the deletion happened, and TabIndex保持 is set to that
            // control's tab index.
            測定場所2_Array[indexNo].Focus();
            TabIndex保持 = 測定場所2_Array[indexNo].TabIndex;
        }

        /// <summary>
        /// Cuts a block of rows starting at the recorded index. The five input columns are saved
        /// into the 十行保存_ buffers, and then all twelve columns of those rows are blanked. Later
        /// rows are not shifted up.
        /// </summary>
        private void 十行切取り3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //メニューを表示した時のインデックス
            if (空気線図計算_行保存index < 0)
            {
                return;
            }

            int indexNo;
            // The block length comes from Drag表紙1_No. Only when the start row is 14 or later is it
            // replaced with 24 - indexNo, so the block stops at index 23. Example: start 18 gives
            // 6 rows (18 to 23); start 10 keeps Drag表紙1_No.
            int yクロム = Drag表紙1_No;
            indexNo = 空気線図計算_行保存index;

            if (indexNo >= 14)
            {
                yクロム = 24 - indexNo;
            }

            // Highlighting the block before the dialog shows the user which rows the confirmation
            // refers to.
            for (int i = indexNo; i < indexNo + yクロム; i++)
            {
                測定場所2_Array[i].BackColor = Color.LightCyan;
                乾球2_Array[i].BackColor = Color.LightCyan;
                湿球2_Array[i].BackColor = Color.LightCyan;
                相対湿度2_Array[i].BackColor = Color.LightCyan;
                風量1_Array[i].BackColor = Color.LightCyan;
            }
            DialogResult result = MessageBox.Show("選択した行から１０行を切取ります。\n\r\n\rよろしいですか？",
                "空気線図計算表：１０行切取り操作の確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Only a Yes answer changes anything; the No branch falls through to the highlight
            // reset below.
            switch (result)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    for (int i = indexNo; i < indexNo + yクロム; i++)
                    {
                        // Slot i - indexNo puts the first cut row at slot 0, so a later paste can
                        // place the block at any start row.
                        十行保存_測定場所[i - indexNo] = 測定場所2_Array[i].Text;
                        十行保存_乾球[i - indexNo] = 乾球2_Array[i].Text;
                        十行保存_湿球[i - indexNo] = 湿球2_Array[i].Text;
                        十行保存_相対湿度[i - indexNo] = 相対湿度2_Array[i].Text;
                        十行保存_風量[i - indexNo] = 風量1_Array[i].Text;

                        // The computed columns are blanked along with the inputs, but only the
                        // inputs were saved, so a paste brings back inputs only.
                        測定場所2_Array[i].Text = "";
                        乾球2_Array[i].Text = "";
                        湿球2_Array[i].Text = "";
                        相対湿度2_Array[i].Text = "";

                        絶対湿度1_Array[i].Text = "";
                        露点温度1_Array[i].Text = "";
                        水蒸気圧1_Array[i].Text = "";
                        飽和度1_Array[i].Text = "";
                        比容積1_Array[i].Text = "";
                        比エンタルピー1_Array[i].Text = "";
                        風量1_Array[i].Text = "";
                        熱量1_Array[i].Text = "";
                    }                    
                    break;
                case System.Windows.Forms.DialogResult.No:
                    //何もしない
                    break;
            }
            // The highlight is removed whichever button was pressed, so after a No the table looks
            // as it did before.
            for (int i = indexNo; i < indexNo + yクロム; i++)
            {
                測定場所2_Array[i].BackColor = Color.White;
                乾球2_Array[i].BackColor = Color.White;
                湿球2_Array[i].BackColor = Color.White;
                相対湿度2_Array[i].BackColor = Color.White;
                風量1_Array[i].BackColor = Color.White;
            }
            測定場所2_Array[indexNo].Focus();
            TabIndex保持 = 測定場所2_Array[indexNo].TabIndex;
        }

        /// <summary>
        /// Copies the same block that the ten-row cut would take into the 十行保存_ buffers, without
        /// changing any cell.
        /// </summary>
        private void 十行コピー3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //メニューを表示した時のインデックス
            if (空気線図計算_行保存index < 0)
            {
                return;
            }

            int indexNo;
            int yクロム = Drag表紙1_No;
            indexNo = 空気線図計算_行保存index;

            if (indexNo >= 14)
            {
                yクロム = 24 - indexNo;
            }

            for (int i = indexNo; i < indexNo + yクロム; i++)
            {
                測定場所2_Array[i].BackColor = Color.LightCyan;
                乾球2_Array[i].BackColor = Color.LightCyan;
                湿球2_Array[i].BackColor = Color.LightCyan;
                相対湿度2_Array[i].BackColor = Color.LightCyan;
                風量1_Array[i].BackColor = Color.LightCyan;
            }
            DialogResult result = MessageBox.Show("選択した行から１０行をコピーします。\n\r\n\rよろしいですか？",
                "空気線図計算表：１０行コピー操作の確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            switch (result)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    for (int i = indexNo; i < indexNo + yクロム; i++)
                    {
                        十行保存_測定場所[i - indexNo] = 測定場所2_Array[i].Text;
                        十行保存_乾球[i - indexNo] = 乾球2_Array[i].Text;
                        十行保存_湿球[i - indexNo] = 湿球2_Array[i].Text;
                        十行保存_相対湿度[i - indexNo] = 相対湿度2_Array[i].Text;
                        十行保存_風量[i - indexNo] = 風量1_Array[i].Text;
                    }
                    break;
                case System.Windows.Forms.DialogResult.No:
                    //何もしない
                    break;
            }
            for (int i = indexNo; i < indexNo + yクロム; i++)
            {
                測定場所2_Array[i].BackColor = Color.White;
                乾球2_Array[i].BackColor = Color.White;
                湿球2_Array[i].BackColor = Color.White;
                相対湿度2_Array[i].BackColor = Color.White;
                風量1_Array[i].BackColor = Color.White;
            }
            測定場所2_Array[indexNo].Focus();
            TabIndex保持 = 測定場所2_Array[indexNo].TabIndex;
        }

        /// <summary>
        /// Writes the 十行保存_ buffers back into the five input columns from the recorded row onward.
        /// The computed columns of those rows keep their old text. The block length is worked out
        /// again from the current start row. Example: a block cut at row 0 and pasted at row 20
        /// writes only slots 0 to 3.
        /// </summary>
        private void 十行貼付け3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //メニューを表示した時のインデックス
            if (空気線図計算_行保存index < 0)
            {
                return;
            }

            int indexNo;
            int yクロム = Drag表紙1_No;
            indexNo = 空気線図計算_行保存index;

            if (indexNo >= 14)
            {
                yクロム = 24 - indexNo;
            }

            for (int i = indexNo; i < indexNo + yクロム; i++)
            {
                測定場所2_Array[i].BackColor = Color.LightCyan;
                乾球2_Array[i].BackColor = Color.LightCyan;
                湿球2_Array[i].BackColor = Color.LightCyan;
                相対湿度2_Array[i].BackColor = Color.LightCyan;
                風量1_Array[i].BackColor = Color.LightCyan;
            }
            DialogResult result = MessageBox.Show("選択した行から１０行分貼付けします。\n\r\n\rよろしいですか？",
                "空気線図計算表：１０行貼付け操作の確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            switch (result)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    for (int i = indexNo; i < indexNo + yクロム; i++)
                    {
                        // Slot 0 of the buffers lands on the recorded row, keeping the cut block
                        // in its original order.
                        測定場所2_Array[i].Text = 十行保存_測定場所[i - indexNo];
                        乾球2_Array[i].Text = 十行保存_乾球[i - indexNo];
                        湿球2_Array[i].Text = 十行保存_湿球[i - indexNo];
                        相対湿度2_Array[i].Text = 十行保存_相対湿度[i - indexNo];
                        風量1_Array[i].Text = 十行保存_風量[i - indexNo];
                    }
                    break;
                case System.Windows.Forms.DialogResult.No:
                    //何もしない
                    break;
            }
            for (int i = indexNo; i < indexNo + yクロム; i++)
            {
                測定場所2_Array[i].BackColor = Color.White;
                乾球2_Array[i].BackColor = Color.White;
                湿球2_Array[i].BackColor = Color.White;
                相対湿度2_Array[i].BackColor = Color.White;
                風量1_Array[i].BackColor = Color.White;
            }
            測定場所2_Array[indexNo].Focus();
            TabIndex保持 = 測定場所2_Array[indexNo].TabIndex;
        }

        /// <summary>
        /// Inserts blank rows at the recorded index by repeating a one-row downward shift yクロム
        /// times. Each pass moves rows down by one across all twelve columns and blanks row
        /// indexNo. Rows pushed past the end are dropped. Example: start 5 with 10 rows moves the
        /// old row 5 to row 15, leaves rows 5 to 14 empty, and loses what was in the last ten rows.
        /// </summary>
        private void 十行挿入3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //メニューを表示した時のインデックス
            if (空気線図計算_行保存index < 0)
            {
                return;
            }

            int indexNo;
            int yクロム = Drag表紙1_No;
            indexNo = 空気線図計算_行保存index;

            // Same length rule as the other block operations: from row 14 onward the count shrinks
            // so the highlighted range ends at index 23.
            if (indexNo >= 14)
            {
                yクロム = 24 - indexNo;
            }

            for (int i = indexNo; i < indexNo + yクロム; i++)
            {
                測定場所2_Array[i].BackColor = Color.LightCyan;
                乾球2_Array[i].BackColor = Color.LightCyan;
                湿球2_Array[i].BackColor = Color.LightCyan;
                相対湿度2_Array[i].BackColor = Color.LightCyan;
                風量1_Array[i].BackColor = Color.LightCyan;
            }
            DialogResult result = MessageBox.Show("選択した行から１０行挿入します。\n\r\n\rよろしいですか？",
                "空気線図計算表：１０行挿入操作の確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            switch (result)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    for (int y = 0; y < yクロム; y++)
                    {
                        // Walking from the bottom up copies each row into the slot below before
                        // that row is itself overwritten. Walking top-down would repeat one row
                        // down the whole table.
                        for (int i = 測定場所2_Array.Length - 1; i > indexNo; i--)
                        {
                            測定場所2_Array[i].Text = 測定場所2_Array[i - 1].Text;
                            乾球2_Array[i].Text = 乾球2_Array[i - 1].Text;
                            湿球2_Array[i].Text = 湿球2_Array[i - 1].Text;
                            相対湿度2_Array[i].Text = 相対湿度2_Array[i - 1].Text;

                            絶対湿度1_Array[i].Text = 絶対湿度1_Array[i - 1].Text;
                            露点温度1_Array[i].Text = 露点温度1_Array[i - 1].Text;
                            水蒸気圧1_Array[i].Text = 水蒸気圧1_Array[i - 1].Text;
                            飽和度1_Array[i].Text = 飽和度1_Array[i - 1].Text;
                            比容積1_Array[i].Text = 比容積1_Array[i - 1].Text;
                            比エンタルピー1_Array[i].Text = 比エンタルピー1_Array[i - 1].Text;
                            風量1_Array[i].Text = 風量1_Array[i - 1].Text;
                            熱量1_Array[i].Text = 熱量1_Array[i - 1].Text;
                        }
                        // After each pass the row at the insertion point is blank, ready to be
                        // pushed down by the next pass.
                        測定場所2_Array[indexNo].Text = "";
                        乾球2_Array[indexNo].Text = "";
                        湿球2_Array[indexNo].Text = "";
                        相対湿度2_Array[indexNo].Text = "";

                        絶対湿度1_Array[indexNo].Text = "";
                        露点温度1_Array[indexNo].Text = "";
                        水蒸気圧1_Array[indexNo].Text = "";
                        飽和度1_Array[indexNo].Text = "";
                        比容積1_Array[indexNo].Text = "";
                        比エンタルピー1_Array[indexNo].Text = "";
                        風量1_Array[indexNo].Text = "";
                        熱量1_Array[indexNo].Text = "";
                    }
                    break;
                case System.Windows.Forms.DialogResult.No:
                    //何もしない
                    break;
            }
            for (int i = indexNo; i < indexNo + yクロム; i++)
            {
                測定場所2_Array[i].BackColor = Color.White;
                乾球2_Array[i].BackColor = Color.White;
                湿球2_Array[i].BackColor = Color.White;
                相対湿度2_Array[i].BackColor = Color.White;
                風量1_Array[i].BackColor = Color.White;
            }
            測定場所2_Array[indexNo].Focus();
            TabIndex保持 = 測定場所2_Array[indexNo].TabIndex;
        }

        /// <summary>
        /// Deletes a block by running the single-row delete yクロム times at the same index. Each pass
        /// pulls the following rows up one place and blanks the bottom row. Example: start 5 with
        /// 10 rows moves the old row 15 to row 5 and leaves the last ten rows blank.
        /// </summary>
        private void 十行削除3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //メニューを表示した時のインデックス
            if (空気線図計算_行保存index < 0)
            {
                return;
            }

            int indexNo;
            int yクロム = Drag表紙1_No;
            indexNo = 空気線図計算_行保存index;

            if (indexNo >= 14)
            {
                yクロム = 24 - indexNo;
            }

            for (int i = indexNo; i < indexNo + yクロム; i++)
            {
                測定場所2_Array[i].BackColor = Color.LightCyan;
                乾球2_Array[i].BackColor = Color.LightCyan;
                湿球2_Array[i].BackColor = Color.LightCyan;
                相対湿度2_Array[i].BackColor = Color.LightCyan;
                風量1_Array[i].BackColor = Color.LightCyan;
            }
            DialogResult result = MessageBox.Show("選択した行から１０行削除します。\n\r\n\rよろしいですか？",
                "空気線図計算表：１０行削除操作の確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            switch (result)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    for (int y = 0; y < yクロム; y++)
                    {
                        // Ascending order reads each row before it is overwritten, as in the
                        // single-row delete.
                        for (int i = indexNo + 1; i < 測定場所2_Array.Length; i++)
                        {
                            測定場所2_Array[i - 1].Text = 測定場所2_Array[i].Text;
                            乾球2_Array[i - 1].Text = 乾球2_Array[i].Text;
                            湿球2_Array[i - 1].Text = 湿球2_Array[i].Text;
                            相対湿度2_Array[i - 1].Text = 相対湿度2_Array[i].Text;

                            絶対湿度1_Array[i - 1].Text = 絶対湿度1_Array[i].Text;
                            露点温度1_Array[i - 1].Text = 露点温度1_Array[i].Text;
                            水蒸気圧1_Array[i - 1].Text = 水蒸気圧1_Array[i].Text;
                            飽和度1_Array[i - 1].Text = 飽和度1_Array[i].Text;
                            比容積1_Array[i - 1].Text = 比容積1_Array[i].Text;
                            比エンタルピー1_Array[i - 1].Text = 比エンタルピー1_Array[i].Text;
                            風量1_Array[i - 1].Text = 風量1_Array[i].Text;
                            熱量1_Array[i - 1].Text = 熱量1_Array[i].Text;
                        }
                        測定場所2_Array[測定場所2_Array.Length - 1].Text = "";
                        乾球2_Array[測定場所2_Array.Length - 1].Text = "";
                        湿球2_Array[測定場所2_Array.Length - 1].Text = "";
                        相対湿度2_Array[測定場所2_Array.Length - 1].Text = "";

                        絶対湿度1_Array[絶対湿度1_Array.Length - 1].Text = "";
                        露点温度1_Array[露点温度1_Array.Length - 1].Text = "";
                        水蒸気圧1_Array[水蒸気圧1_Array.Length - 1].Text = "";
                        飽和度1_Array[飽和度1_Array.Length - 1].Text = "";
                        比容積1_Array[比容積1_Array.Length - 1].Text = "";
                        比エンタルピー1_Array[比エンタルピー1_Array.Length - 1].Text = "";
                        風量1_Array[風量1_Array.Length - 1].Text = "";
                        熱量1_Array[熱量1_Array.Length - 1].Text = "";
                    }
                    break;
                case System.Windows.Forms.DialogResult.No:
                    //何もしない
                    break;
            }
            for (int i = indexNo; i < indexNo + yクロム; i++)
            {
                測定場所2_Array[i].BackColor = Color.White;
                乾球2_Array[i].BackColor = Color.White;
                湿球2_Array[i].BackColor = Color.White;
                相対湿度2_Array[i].BackColor = Color.White;
                風量1_Array[i].BackColor = Color.White;
            }
            測定場所2_Array[indexNo].Focus();
            TabIndex保持 = 測定場所2_Array[indexNo].TabIndex;
        }

        /// <summary>
        /// Cuts the whole page. Every row is highlighted, and the five input columns of all rows
        /// are saved into the 頁保存_ buffers. Then only those five columns are blanked; unlike the
        /// ten-row cut, the computed columns keep their text.
        /// </summary>
        private void 一頁切取り3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //メニューを表示した時のインデックス
            if (空気線図計算_行保存index < 0)
            {
                return;
            }

            // The highlight covers every row, because the whole page is affected.
            for (int y = 0; y < 測定場所2_Array.Length; y++)
            {
                測定場所2_Array[y].BackColor = Color.LightCyan;
                乾球2_Array[y].BackColor = Color.LightCyan;
                湿球2_Array[y].BackColor = Color.LightCyan;
                相対湿度2_Array[y].BackColor = Color.LightCyan;
                風量1_Array[y].BackColor = Color.LightCyan;
            }
            DialogResult result = MessageBox.Show("このページを切取ります。\n\r\n\rよろしいですか？",
                "空気線図計算表：切取り操作の確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            switch (result)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    for (int i = 0; i < 測定場所2_Array.Length; i++)
                    {
                        頁保存_測定場所[i] = 測定場所2_Array[i].Text;
                        頁保存_乾球[i] = 乾球2_Array[i].Text;
                        頁保存_湿球[i] = 湿球2_Array[i].Text;
                        頁保存_相対湿度[i] = 相対湿度2_Array[i].Text;
                        頁保存_風量[i] = 風量1_Array[i].Text;
                    }
                    for (int i = 0; i < 測定場所2_Array.Length; i++)
                    {
                        測定場所2_Array[i].Text = "";
                        乾球2_Array[i].Text = "";
                        湿球2_Array[i].Text = "";
                        相対湿度2_Array[i].Text = "";
                        風量1_Array[i].Text = "";
                    }
                    測定場所2_Array[0].Focus();
                    break;
                case System.Windows.Forms.DialogResult.No:
                    //何もしない
                    break;
            }
            for (int i = 0; i < 測定場所2_Array.Length; i++)
            {
                測定場所2_Array[i].BackColor = Color.White;
                乾球2_Array[i].BackColor = Color.White;
                湿球2_Array[i].BackColor = Color.White;
                相対湿度2_Array[i].BackColor = Color.White;
                風量1_Array[i].BackColor = Color.White;
            }
            測定場所2_Array[0].Focus();
            TabIndex保持 = 測定場所2_Array[0].TabIndex;
        }

        /// <summary>
        /// Saves the five input columns of every row into the 頁保存_ buffers, without changing the
        /// table.
        /// </summary>
        private void 一頁コピー3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //メニューを表示した時のインデックス
            if (空気線図計算_行保存index < 0)
            {
                return;
            }

            for (int y = 0; y < 測定場所2_Array.Length; y++)
            {
                測定場所2_Array[y].BackColor = Color.LightCyan;
                乾球2_Array[y].BackColor = Color.LightCyan;
                湿球2_Array[y].BackColor = Color.LightCyan;
                相対湿度2_Array[y].BackColor = Color.LightCyan;
                風量1_Array[y].BackColor = Color.LightCyan;
            }
            DialogResult result = MessageBox.Show("このページをコピーします。\n\r\n\rよろしいですか？",
                "空気線図計算表：コピー操作の確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            switch (result)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    for (int i = 0; i < 測定場所2_Array.Length; i++)
                    {
                        頁保存_測定場所[i] = 測定場所2_Array[i].Text;
                        頁保存_乾球[i] = 乾球2_Array[i].Text;
                        頁保存_湿球[i] = 湿球2_Array[i].Text;
                        頁保存_相対湿度[i] = 相対湿度2_Array[i].Text;
                        頁保存_風量[i] = 風量1_Array[i].Text;
                    }
                    測定場所2_Array[0].Focus();
                    break;
                case System.Windows.Forms.DialogResult.No:
                    //何もしない
                    break;
            }
            for (int i = 0; i < 測定場所2_Array.Length; i++)
            {
                測定場所2_Array[i].BackColor = Color.White;
                乾球2_Array[i].BackColor = Color.White;
                湿球2_Array[i].BackColor = Color.White;
                相対湿度2_Array[i].BackColor = Color.White;
                風量1_Array[i].BackColor = Color.White;
            }
            測定場所2_Array[0].Focus();
            TabIndex保持 = 測定場所2_Array[0].TabIndex;
        }

        /// <summary>
        /// Overwrites the five input columns of every row from the 頁保存_ buffers. Rows are matched
        /// by number from 0, so the page lands in the same positions it was copied from; computed
        /// columns are left as they are.
        /// </summary>
        private void 一頁貼付け3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //メニューを表示した時のインデックス
            if (空気線図計算_行保存index < 0)
            {
                return;
            }

            for (int y = 0; y < 測定場所2_Array.Length; y++)
            {
                測定場所2_Array[y].BackColor = Color.LightCyan;
                乾球2_Array[y].BackColor = Color.LightCyan;
                湿球2_Array[y].BackColor = Color.LightCyan;
                相対湿度2_Array[y].BackColor = Color.LightCyan;
                風量1_Array[y].BackColor = Color.LightCyan;
            }
            DialogResult result = MessageBox.Show("このページに貼付けします。\n\r\n\rよろしいですか？",
                "空気線図計算表：貼付け操作の確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            switch (result)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    for (int i = 0; i < 測定場所2_Array.Length; i++)
                    {
                        測定場所2_Array[i].Text = 頁保存_測定場所[i];
                        乾球2_Array[i].Text = 頁保存_乾球[i];
                        湿球2_Array[i].Text = 頁保存_湿球[i];
                        相対湿度2_Array[i].Text = 頁保存_相対湿度[i];
                        風量1_Array[i].Text = 頁保存_風量[i];
                    }
                    測定場所2_Array[0].Focus();
                    break;
                case System.Windows.Forms.DialogResult.No:
                    //何もしない
                    break;
            }
            for (int i = 0; i < 測定場所2_Array.Length; i++)
            {
                測定場所2_Array[i].BackColor = Color.White;
                乾球2_Array[i].BackColor = Color.White;
                湿球2_Array[i].BackColor = Color.White;
                相対湿度2_Array[i].BackColor = Color.White;
                風量1_Array[i].BackColor = Color.White;
            }
            測定場所2_Array[0].Focus();
            TabIndex保持 = 測定場所2_Array[0].TabIndex;
        }
        #endregion
        #endregion
        #region 入力表1ボタン処理
        /// <summary>
        /// Blanks all sixteen per-row columns of input table 1, then the three average fields.
        /// </summary>
        private void 入力表1のテキストを消去する()
        {
            for (int i = 0; i < 測定場所1_Array.Length; i++)
            {
                測定場所1_Array[i].Text = "";
                時1_Array[i].Text = "";
                分1_Array[i].Text = "";
                在室人員1_Array[i].Text = "";
                喫煙人員1_Array[i].Text = "";
                乾球1_Array[i].Text = "";
                湿球1_Array[i].Text = "";
                相対湿度1_Array[i].Text = "";
                気流1_Array[i].Text = "";
                二酸化炭素測定値1_Array[i].Text = "";
                一酸化炭素測定値1_Array[i].Text = "";
                浮遊粉塵量測定値1_Array[i].Text = "";
                ホルムアルデヒド1_Array[i].Text = "";
                照度1_Array[i].Text = "";
                騒音1_Array[i].Text = "";
                備考1_Array[i].Text = "";
            }
            // The average loop runs to the length of 二酸化炭素平均1_Array and uses that index for the
            // carbon monoxide and dust average arrays as well.
            for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均1_Array[i].Text = "";
                一酸化炭素平均1_Array[i].Text = "";
                浮遊粉塵量平均1_Array[i].Text = "";

            }
        }
        #endregion
        /// <summary>
        /// 表紙タブを開く
        /// </summary>
        public void 表紙タブを開く()
        {
            // SelectedIndexChanged is raised only when the tab actually changes. The explicit
            // アンドゥリドゥ初期化 call below makes the reset happen even if this tab was already showing;
            // when the tab does change, the reset runs twice.
            tabControl1.SelectedIndex = 0;

            アンドゥリドゥ初期化();
        }
        /// <summary>
        /// 概評タブを開く
        /// </summary>
        public void 概評タブを開く()
        {
            // Same pattern as 表紙タブを開く, selecting tab 1 and resetting explicitly.
            tabControl1.SelectedIndex = 1;

            アンドゥリドゥ初期化();
        }
        /// <summary>
        /// 入力表タブを開く
        /// </summary>
        public void 入力表タブを開く()
        {
            // Same pattern as 表紙タブを開く, selecting tab 2 and resetting explicitly.
            tabControl1.SelectedIndex = 2;

            アンドゥリドゥ初期化();
        }
        /// <summary>
        /// Every tab change, whether made by the user or by code, resets through アンドゥリドゥ初期化.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            アンドゥリドゥ初期化();
        }
        /// <summary>
        /// Opens the default mail handler with a mailto URI built from the address, subject and
        /// body strings below.
        /// </summary>
        private void btnお問い合わせメーラー_Click(object sender, EventArgs e)
        {
           

            Encoding enc = System.Text.Encoding.GetEncoding("shift_jis");
            string address = "info@support.example";
            string subject = "空気環境測定管理ソフト(２回用)について";//encode前の状態 
            string message = "lorranix　御中";//encode前の状態
                                               //mailer起動
            Process.Start(string.Format("mailto:{0}?subject={1}&body={2}", address, subject, message));

        }
        /// <summary>
        /// Asks before opening the support page in the default browser. Any exception from the
        /// dialog or from Process.Start is swallowed, so the form keeps running with no message.
        /// </summary>
        private void lorranix_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("https://www.support.example/index.html にアクセスしますか？\n\r",
                          "インターネット接続の確認",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                switch (result)
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        System.Diagnostics.Process.Start("https://www.support.example/index.html");
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        //何もしない
                        break;
                }
            }
            catch
            {
                //アプリケーションの処理は行わずにそのまま終了
            }
        }

        /// <summary>
        /// When ソフト終了判定文字 holds the marker checked below, the form closes without asking. Otherwise
        /// e.Cancel takes the dialog result, so answering No keeps the form open.
        /// </summary>
        private void fm001_メイン_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ソフト終了判定文字 == "ソフト終了")
            {
                e.Cancel = false;

                return;
            }
            e.Cancel = (MessageBox.Show("空気環境測定管理ソフトを終了しますか？",
                "終了の確認",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No);
        }

        /// <summary>
        /// Runs once closing has been accepted. It closes fm020 if that form still exists and is
        /// not disposed, stores the window geometry, and removes this user's row from the access
        /// table.
        /// </summary>
        private void fm001_メイン_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Check if myForm is not set to Nothing and it has not been disposed
            if (fm020 != null && !fm020.IsDisposed)
            {
                fm020.Close();
            }
            //フォームサイズ記憶
            try
            {
                RegistryKey cu = Registry.CurrentUser;
                // OpenSubKey with true requests write access. If the key does not exist it returns
                // null, the GetValue call then throws, and the empty catch absorbs it, so nothing
                // is stored.
                cu = cu.OpenSubKey(Reg登録フォルダ + RegメインForm, true);
                string get値 = (string)cu.GetValue("Top");
                // Geometry is written only when a Top value already exists, so this code updates
                // the entries but never creates them; all four are stored as strings.
                if (get値 != null)
                {
                    cu.SetValue("Top", Top.ToString());
                    cu.SetValue("Left", Left.ToString());
                    cu.SetValue("Width", Width.ToString());
                    cu.SetValue("Height", Height.ToString());
                }

                cu.Close();
            }
            catch
            {
            }
            //アクセス氏名テーブルのユーザーを削除する---正常にソフトが終了せずに残ったデータを削除する
            try
            {
                アクセス氏名cn.Open();

                // The OleDb provider binds ? placeholders by position, not by name, so the
                // parameter name is only a label and the single parameter fills the single
                // placeholder. A null login name is sent as an empty string.
                cmd = new OleDbCommand("DELETE FROM アクセス氏名テーブル WHERE ユーザー名 = ? ;", アクセス氏名cn);
                cmd.Parameters.AddWithValue("@ユーザー名", ログイン氏名記憶 ?? "");
                cmd.ExecuteNonQuery();

                アクセス氏名cn.Close();
            }
            catch
            {
                // The connection is closed on failure too, and the user is told the removal did
                // not succeed.
                アクセス氏名cn.Close();

                MessageBox.Show("アクセスユーザーの削除処理でエラーが発生しました。",
                  "エラー通知",
                  MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not when called with
            // disposing false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
