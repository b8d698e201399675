/*
 * Handles per-cell input on the main form for several measurement grids: floating dust readings
 * with their pair averages, formaldehyde, illuminance and noise, plus a warning check for carbon
 * monoxide averages. Each grid is an array of TextBoxes, and every handler finds the sender's
 * position by a linear search through that array. Mouse handlers share form-level state: MouseDown
 * records マウスDownPoint, Drag開始Index, Drag開始No and TabIndex保持; MouseMove uses them to start a drag;
 * DragOver picks Copy or Move; DragDrop writes the text and may clear the source. Edits run
 * TextChanged, then an average or limit check, then UnDoChange記録, and Leave reformats or clears
 * the cell.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;
using IWshRuntimeLibrary;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : Form
    {
        #region

        //一酸化炭素平均
        private void 一酸化炭素平均上下限判定(int 商index)
        {
            // Colours one carbon monoxide average box by its value, only for slots below
            // Drag表紙1_No. For example, 6.1 turns the box bold on MistyRose, while 6 or 5.9 gives
            // regular text on White.
            try {
                //6ppmを超えたら警告色に（表紙除く）
                if (Regex.Match(一酸化炭素平均1_Array[商index].Text, @"\d").Success
                   && 商index < Drag表紙1_No) {
                    double d = Convert.ToDouble(一酸化炭素平均1_Array[商index].Text);

                    //警告
                    if (6 < d) {
                        // A new Font is built with the current family and a fixed size of 12, so
                        // only the style changes between the warning and normal states.
                        System.Drawing.Font フォント1 = new System.Drawing.Font(一酸化炭素平均1_Array[商index].Font.FontFamily,
                                                                              12, FontStyle.Bold);
                        一酸化炭素平均1_Array[商index].Font = フォント1;
                        一酸化炭素平均1_Array[商index].BackColor = Color.MistyRose;
                    }
                    //正常
                    else {
                        System.Drawing.Font フォント1 = new System.Drawing.Font(一酸化炭素平均1_Array[商index].Font.FontFamily,
                                                                              12, FontStyle.Regular);
                        一酸化炭素平均1_Array[商index].Font = フォント1;
                        一酸化炭素平均1_Array[商index].BackColor = Color.White;
                    }
                }
                else if (Regex.Match(一酸化炭素平均1_Array[商index].Text, @"\d").Success
                   && 商index > Drag表紙1_No) {
                    // Past Drag表紙1_No only the background is reset and the font style is left
                    // unchanged. A slot exactly equal to Drag表紙1_No matches neither branch.
                    一酸化炭素平均1_Array[商index].BackColor = Color.White;
                }
            }
            catch (Exception) { }

        }

#region 浮遊粉塵量NEW
        /// <summary>
        /// Opens the shared numeric input form for the double-clicked dust cell.
        /// </summary>
        private void 浮遊粉塵量測定値1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The index stays -1 if the sender is not in the array, and that -1 is passed on
            // unchanged as the transfer index.
            int i = -1;
            for (int k = 0; k < 浮遊粉塵量測定値1_Array.Length; k++) {
                if (浮遊粉塵量測定値1_Array[k].Equals(sender)) {
                    i = k;
                    break;
                }
            }

            // These two fields are the only information this code gives the input form about which
            // group and cell it was opened for, so they are set before 数値入力フォーム表示 is called.
            数値入力フォーム_識別No = 浮遊粉塵量測定値1_Array識別No;
            数値入力フォーム_転送index = i;
            数値入力フォーム表示();
        }

        /// <summary>
        /// Clearing the down point means that a later move with no button pressed cannot start a
        /// drag.
        /// </summary>
        private void 浮遊粉塵量測定値1_MouseUp(object sender, MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// Records where a left-button press began so that MouseMove can decide when a drag starts.
        /// Any other button clears the point, which blocks dragging.
        /// </summary>
        private void 浮遊粉塵量測定値1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)         //マウス左ボタンダウン時にのみ開始Index外部変数に代入
            {
                // The coordinates are relative to the pressed TextBox. MouseMove compares against
                // the same coordinate space.
                マウスDownPoint = new Point(e.X, e.Y);
                //開始Index代入
                int index = -1;
                for (int k = 0; k < 浮遊粉塵量測定値1_Array.Length; k++) {
                    if (浮遊粉塵量測定値1_Array[k].Equals(sender)) {
                        index = k;
                        break;
                    }
                }
                // DragDrop reads Drag開始No and Drag開始Index to check whether a drop landed on its
                // own source cell. It also passes Drag開始No to 移動元消去処理 when the drop is a move.
                if (index != -1) {
                    Drag開始Index = index;
                    Drag開始No = Drag浮遊粉塵量測定値1_No;
                    TabIndex保持 = 浮遊粉塵量測定値1_Array[index].TabIndex;
                }
                // Any open numeric input form is closed on a left press, so it does not stay open
                // while another cell is pressed or dragged.
                数値入力フォームがアクティブなら閉じる();
            }
            else
                マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// Starts a drag of the cell's text only while Shift or Ctrl is down, the button is still
        /// pressed, and the pointer has left the system drag rectangle.
        /// </summary>
        private void 浮遊粉塵量測定値1_MouseMove(object sender, MouseEventArgs e)
        {
            // Any nonzero return counts as pressed. This includes the low-order bit that reports a
            // press since the previous query.
            int チェック = Win32API.GetAsyncKeyState((int)Keys.ShiftKey);//GetAsyncKeyState  Shiftキーは離しても未実行1
            int チェック1 = Win32API.GetAsyncKeyState((int)Keys.ControlKey);//GetAsyncKeyState Ctrlキーは離しても未実行1
            if (チェック != 0 || チェック1 != 0) {    //Shiftキー又は Ctrlキーでファンクションキーしか動きません
                if (マウスDownPoint != Point.Empty)            //マウスがダウン状態の時
                {
                    // The rectangle is SystemInformation.DragSize centred on the press point. With
                    // a 4×4 size and a press at (10,10), it spans x and y 8 to 11, so moving to
                    // (12,10) starts the drag.
                    Rectangle recDrag = new Rectangle(new Point(マウスDownPoint.X -
                                                       (SystemInformation.DragSize.Width / 2),
                                                        マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2)),
                                                        SystemInformation.DragSize);
                    {
                        if (!recDrag.Contains(new Point(e.X, e.Y))) {                 //ドラッグ範囲外の処理
                            //ダウン時のControlがRtextBoxかRlabelの配列の中にあるか？
                            int index = -1;
                            for (int k = 0; k < 浮遊粉塵量測定値1_Array.Length; k++) {
                                if (浮遊粉塵量測定値1_Array[k].Equals(sender)) {
                                    index = k;
                                    break;
                                }
                            }
                            if (index != -1)                    //検索成功時
                            {
                                TextBox ctrl = (TextBox)sender;               //DoDragDropは親のControlか
                                string 転送文字列 = 浮遊粉塵量測定値1_Array[index].Text;   //DoDragDrop(string control, DragDropEffects.Move)かしか打てない
                                // DoDragDrop does not return until the drop ends. Offering All
                                // lets the target's DragOver choose Copy or Move.
                                ctrl.DoDragDrop(転送文字列, DragDropEffects.All);
                            }
                            // The point is reset after the drag (or after a failed lookup), so one
                            // press yields at most one drag.
                            マウスDownPoint = Point.Empty;
                        }
                    }
                }
            }
        }

        //フォーカス移動時の背景色変更
        private void 浮遊粉塵量測定値1_Enter(object sender, EventArgs e)
        {
            int index = -1;
            for (int k = 0; k < 浮遊粉塵量測定値1_Array.Length; k++) {
                if (浮遊粉塵量測定値1_Array[k].Equals(sender)) {
                    index = k;
                    break;
                }
            }
            // LightCyan marks the focused cell. Leave restores White.
            浮遊粉塵量測定値1_Array[index].BackColor = Color.LightCyan;
        }
        /// <summary>
        /// Restores the background and normalises the number to three decimals.
        /// </summary>
        private void 浮遊粉塵量測定値1_Leave(object sender, EventArgs e)
        {
            int index = -1;
            for (int k = 0; k < 浮遊粉塵量測定値1_Array.Length; k++) {
                if (浮遊粉塵量測定値1_Array[k].Equals(sender)) {
                    index = k;
                    break;
                }
            }
            浮遊粉塵量測定値1_Array[index].BackColor = Color.White;

            try {
                // For example, "0.03" becomes "0.030" and "0.0304" becomes "0.030". Writing Text
                // back raises TextChanged, which recomputes the pair average and records an undo
                // entry again.
                if (Regex.Match(浮遊粉塵量測定値1_Array[index].Text, @"\d").Success) {
                    decimal 数値 = Convert.ToDecimal(浮遊粉塵量測定値1_Array[index].Text);
                    浮遊粉塵量測定値1_Array[index].Text = 数値.ToString("0.000");
                }
            }
            catch (Exception) { }
        }
        private void 浮遊粉塵量測定値1_TextChanged(object sender, EventArgs e)
        {
            int index = -1;
            for (int k = 0; k < 浮遊粉塵量測定値1_Array.Length; k++) {
                if (浮遊粉塵量測定値1_Array[k].Equals(sender)) {
                    index = k;
                    break;
                }
            }
            // The average is recomputed before the undo record is made, so the paired average box
            // already reflects this edit.
            浮遊粉塵量平均算出(index);
            //マニュアル上書き記録
            UnDoChange記録(浮遊粉塵量測定値1_Array[index], null, 1);
        }

        //ドラッグ&ドロップ
        private void 浮遊粉塵量測定値1_DragOver(object sender, DragEventArgs e)
        {
            // In DragEventArgs.KeyState, bit 8 is Ctrl and bit 4 is Shift. Ctrl gives Copy and
            // Shift gives Move. With neither, or with text that is not a string, the drop is
            // refused.
            if (e.Data.GetDataPresent(typeof(System.String))) {
                if ((e.KeyState & 8) == 8 &&
                    (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy) {
                    e.Effect = DragDropEffects.Copy;
                }
                else if ((e.KeyState & 4) == 4 &&
                    (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move) {
                    e.Effect = DragDropEffects.Move;
                }
                else
                    e.Effect = DragDropEffects.None;
            }
            else
                e.Effect = DragDropEffects.None;
        }
        /// <summary>
        /// Writes a dropped string into the target cell. It asks for confirmation before
        /// overwriting, and on a move it hands the source group to 移動元消去処理.
        /// </summary>
        private void 浮遊粉塵量測定値1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.String))) {
                string 転送文字 = (string)e.Data.GetData(typeof(string));  //戻りデータ
                int index = -1;
                for (int k = 0; k < 浮遊粉塵量測定値1_Array.Length; k++) {
                    if (浮遊粉塵量測定値1_Array[k].Equals(sender)) {
                        index = k;
                        break;
                    }
                }
                if (index != -1) {
                    // An empty payload is ignored, so dragging a blank cell never wipes a target.
                    if (転送文字 == "") return;
                    if (浮遊粉塵量測定値1_Array[index].Text != "") {
                        // Choosing Cancel leaves both the target and the source untouched.
                        DialogResult 結果 = MessageBox.Show("ドロップする箇所にデータがあります。" + "\r\n" +
                                                       "よろしいですか？",
                                                       "確認メッセージ",
                                                       MessageBoxButtons.OKCancel,
                                                       MessageBoxIcon.Question);
                        if (結果 == DialogResult.OK) {
                            浮遊粉塵量測定値1_Array[index].Text = 転送文字;
                            // Focus raises Enter, which sets the highlight. SelectAll then selects
                            // the new text.
                            浮遊粉塵量測定値1_Array[index].Focus();
                            浮遊粉塵量測定値1_Array[index].SelectAll();
                            //Ctrlキー押しっぱなし(Copy)でない場合 元は消去
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag浮遊粉塵量測定値1_No || Drag開始Index != index)) {
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else {
                        浮遊粉塵量測定値1_Array[index].Text = 転送文字;
                        浮遊粉塵量測定値1_Array[index].Focus();
                        浮遊粉塵量測定値1_Array[index].SelectAll();
                        //Ctrlキー押しっぱなし(Copy)でない場合 元は消去
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy) {
                            移動元消去処理(Drag開始No);
                        }
                    }
                    // The dropped cell becomes the remembered tab position.
                    TabIndex保持 = 浮遊粉塵量測定値1_Array[index].TabIndex;
                }
            }
        }

        //測定値から平均値を計算
        private void 浮遊粉塵量平均算出(int index)
        {
            // Cells are paired left/right, and each pair feeds one average box. Only cells
            // containing a digit are counted; if neither cell has one, the average is cleared.
            try {
                decimal 合計 = 0;
                decimal 個数 = 0;
                int 商, 余り;
                // For example, index 5 gives 商 2 and 余り 1, so cells 4 and 5 feed average slot 2.
                // Index 4 also maps to slot 2 through the case 0 branch.
                商 = index / 2;
                余り = index % 2;

                switch (余り) {
                    case 0:

                        if (Regex.Match(浮遊粉塵量測定値1_Array[index].Text, @"\d").Success)       //左
                        {
                            個数 = 個数 + 1;
                            合計 = 合計 + Convert.ToDecimal(浮遊粉塵量測定値1_Array[index].Text);
                            // The average is written after each side is added. With 0.020 on the
                            // left and 0.031 on the right, it first shows 0.020, then
                            // (0.020+0.031)/2 = 0.0255, which rounds away from zero to 0.026.
                            浮遊粉塵量平均1_Array[商].Text = Convert.ToString(decimal.Round((decimal)合計 / 個数, 3, MidpointRounding.AwayFromZero));
                            浮遊粉塵量平均上下限判定(商);
                        }
                        if (Regex.Match(浮遊粉塵量測定値1_Array[index + 1].Text, @"\d").Success) //右
                        {
                            個数 = 個数 + 1;
                            合計 = 合計 + Convert.ToDecimal(浮遊粉塵量測定値1_Array[index + 1].Text);
                            浮遊粉塵量平均1_Array[商].Text = Convert.ToString(decimal.Round((decimal)合計 / 個数, 3, MidpointRounding.AwayFromZero));
                            浮遊粉塵量平均上下限判定(商);
                        }
                        // Only when both sides lack digits is the average emptied and its
                        // background reset. The font style from an earlier warning is not reset
                        // here.
                        if (!Regex.Match(浮遊粉塵量測定値1_Array[index].Text, @"\d").Success &&
                           !Regex.Match(浮遊粉塵量測定値1_Array[index + 1].Text, @"\d").Success) //左右クリア
                        {
                            浮遊粉塵量平均1_Array[商].Text = "";
                            浮遊粉塵量平均1_Array[商].BackColor = Color.White;
                        }

                        break;

                    // Odd indices are the right-hand cell, so the left partner is at index - 1.
                    case 1:

                        if (Regex.Match(浮遊粉塵量測定値1_Array[index - 1].Text, @"\d").Success) //左
                        {
                            個数 = 個数 + 1;
                            合計 = 合計 + Convert.ToDecimal(浮遊粉塵量測定値1_Array[index - 1].Text);
                            浮遊粉塵量平均1_Array[商].Text = Convert.ToString(decimal.Round((decimal)合計 / 個数, 3, MidpointRounding.AwayFromZero));
                            浮遊粉塵量平均上下限判定(商);
                        }
                        if (Regex.Match(浮遊粉塵量測定値1_Array[index].Text, @"\d").Success)       //右
                        {
                            個数 = 個数 + 1;
                            合計 = 合計 + Convert.ToDecimal(浮遊粉塵量測定値1_Array[index].Text);
                            浮遊粉塵量平均1_Array[商].Text = Convert.ToString(decimal.Round((decimal)合計 / 個数, 3, MidpointRounding.AwayFromZero));
                            浮遊粉塵量平均上下限判定(商);
                        }
                        if (!Regex.Match(浮遊粉塵量測定値1_Array[index - 1].Text, @"\d").Success &&
                           !Regex.Match(浮遊粉塵量測定値1_Array[index].Text, @"\d").Success) //左右クリア
                        {
                            浮遊粉塵量平均1_Array[商].Text = "";
                            浮遊粉塵量平均1_Array[商].BackColor = Color.White;
                        }

                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Highlights a dust average above 0.15 for slots below Drag表紙1_No. For example, 0.151
        /// turns bold on MistyRose, while 0.150 stays regular on White. Beyond that slot only the
        /// background is reset.
        /// </summary>
        private void 浮遊粉塵量平均上下限判定(int 商index)
        {
            try {
                //表紙及び年間・事業所調査は 0.15mg/m3を超えたら数値を強調
                if (Regex.Match(浮遊粉塵量平均1_Array[商index].Text, @"\d").Success
                   && 商index < Drag表紙1_No) {
                    double d = Convert.ToDouble(浮遊粉塵量平均1_Array[商index].Text);
                    //警告
                    if (0.15 < d) {
                        System.Drawing.Font フォント1 = new System.Drawing.Font(浮遊粉塵量平均1_Array[商index].Font.FontFamily,
                                                                           12, FontStyle.Bold);
                        浮遊粉塵量平均1_Array[商index].Font = フォント1;
                        浮遊粉塵量平均1_Array[商index].BackColor = Color.MistyRose;
                    }
                    //正常
                    else {
                        System.Drawing.Font フォント1 = new System.Drawing.Font(浮遊粉塵量平均1_Array[商index].Font.FontFamily,
                                                                          12, FontStyle.Regular);
                        浮遊粉塵量平均1_Array[商index].Font = フォント1;
                        浮遊粉塵量平均1_Array[商index].BackColor = Color.White;
                    }
                }
                else if (Regex.Match(浮遊粉塵量平均1_Array[商index].Text, @"\d").Success
                   && 商index > Drag表紙1_No) {
                    浮遊粉塵量平均1_Array[商index].BackColor = Color.White;
                }
            }
            catch (Exception) { }
        }

#endregion
        //ホルムアルデヒド
#region ホルムアルデヒドNEW
        private void ホルムアルデヒド1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the numeric input form for a formaldehyde cell, using the same hand-off fields
            // as the dust grid.
            int i = -1;
            for (int k = 0; k < ホルムアルデヒド1_Array.Length; k++) {
                if (ホルムアルデヒド1_Array[k].Equals(sender)) {
                    i = k;
                    break;
                }
            }

            数値入力フォーム_識別No = ホルムアルデヒド1_Array識別No;
            数値入力フォーム_転送index = i;
            数値入力フォーム表示();
        }

        private void ホルムアルデヒド1_MouseUp(object sender, MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// Records the drag start for a formaldehyde cell, tagging the source group as
        /// Dragホルムアルデヒド1_No.
        /// </summary>
        private void ホルムアルデヒド1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)         //マウス左ボタンダウン時にのみ開始Index外部変数に代入
            {
                マウスDownPoint = new Point(e.X, e.Y);
                //開始Index代入
                int index = -1;
                for (int k = 0; k < ホルムアルデヒド1_Array.Length; k++) {
                    if (ホルムアルデヒド1_Array[k].Equals(sender)) {
                        index = k;
                        break;
                    }
                }
                if (index != -1) {
                    Drag開始Index = index;
                    Drag開始No = Dragホルムアルデヒド1_No;
                    TabIndex保持 = ホルムアルデヒド1_Array[index].TabIndex;
                }
                数値入力フォームがアクティブなら閉じる();
            }
            else
                マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// Uses the same drag-start rule as the dust grid: Shift or Ctrl held, the button still
        /// down, and the pointer outside the drag rectangle.
        /// </summary>
        private void ホルムアルデヒド1_MouseMove(object sender, MouseEventArgs e)
        {
            int チェック = Win32API.GetAsyncKeyState((int)Keys.ShiftKey);//GetAsyncKeyState  Shiftキーは離しても未実行1
            int チェック1 = Win32API.GetAsyncKeyState((int)Keys.ControlKey);//GetAsyncKeyState Ctrlキーは離しても未実行1
            if (チェック != 0 || チェック1 != 0) {    //Shiftキー又は Ctrlキーでファンクションキーしか動きません
                if (マウスDownPoint != Point.Empty)            //マウスがダウン状態の時
                {
                    Rectangle recDrag = new Rectangle(new Point(マウスDownPoint.X -
                                                       (SystemInformation.DragSize.Width / 2),
                                                        マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2)),
                                                        SystemInformation.DragSize);
                    {
                        if (!recDrag.Contains(new Point(e.X, e.Y))) {                 //ドラッグ範囲外の処理
                            //ダウン時のControlがRtextBoxかRlabelの配列の中にあるか？
                            int index = -1;
                            for (int k = 0; k < ホルムアルデヒド1_Array.Length; k++) {
                                if (ホルムアルデヒド1_Array[k].Equals(sender)) {
                                    index = k;
                                    break;
                                }
                            }
                            if (index != -1)                    //検索成功時
                            {
                                TextBox ctrl = (TextBox)sender;               //DoDragDropは親のControlか
                                string 転送文字列 = ホルムアルデヒド1_Array[index].Text;   //DoDragDrop(string control, DragDropEffects.Move)かしか打てない
                                ctrl.DoDragDrop(転送文字列, DragDropEffects.All);
                            }
                            マウスDownPoint = Point.Empty;
                        }
                    }
                }
            }
        }

        //フォーカス移動時の背景色変更
        private void ホルムアルデヒド1_Enter(object sender, EventArgs e)
        {
            int index = -1;
            for (int k = 0; k < ホルムアルデヒド1_Array.Length; k++) {
                if (ホルムアルデヒド1_Array[k].Equals(sender)) {
                    index = k;
                    break;
                }
            }
            // Highlights the focused formaldehyde cell. Leave sets it back to White.
            ホルムアルデヒド1_Array[index].BackColor = Color.LightCyan;
        }

        private void ホルムアルデヒド1_Leave(object sender, EventArgs e)
        {
            int index = -1;
            for (int k = 0; k < ホルムアルデヒド1_Array.Length; k++) {
                if (ホルムアルデヒド1_Array[k].Equals(sender)) {
                    index = k;
                    break;
                }
            }
            // The colour reset sits inside the try block together with the number formatting.
            try {
                ホルムアルデヒド1_Array[index].BackColor = Color.White;
                if (Regex.Match(ホルムアルデヒド1_Array[index].Text, @"\d").Success) {
                    decimal 数値 = Convert.ToDecimal(ホルムアルデヒド1_Array[index].Text);
                    // Values are reformatted to two decimals, so "0.1" becomes "0.10". The
                    // reassignment raises TextChanged, which reruns the limit check.
                    ホルムアルデヒド1_Array[index].Text = 数値.ToString("0.00");
                }
            }
            catch (Exception) { }
        }

        private void ホルムアルデヒド1_TextChanged(object sender, EventArgs e)
        {
            int index = -1;
            for (int k = 0; k < ホルムアルデヒド1_Array.Length; k++) {
                if (ホルムアルデヒド1_Array[k].Equals(sender)) {
                    index = k;
                    break;
                }
            }
            // Formaldehyde cells have no averaging; each cell is checked against the limit on its
            // own.
            ホルムアルデヒド上下限判定(index);
            //マニュアル上書き記録
            UnDoChange記録(ホルムアルデヒド1_Array[index], null, 1);
        }

        //ドラッグ&ドロップ
        private void ホルムアルデヒド1_DragOver(object sender, DragEventArgs e)
        {
            // Uses the same key rule as the dust grid: Ctrl gives Copy, Shift gives Move,
            // otherwise None.
            if (e.Data.GetDataPresent(typeof(System.String))) {
                if ((e.KeyState & 8) == 8 &&
                    (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy) {
                    e.Effect = DragDropEffects.Copy;
                }
                else if ((e.KeyState & 4) == 4 &&
                    (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move) {
                    e.Effect = DragDropEffects.Move;
                }
                else
                    e.Effect = DragDropEffects.None;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Applies the same drop rules as the dust grid, with the self-drop test using
        /// Dragホルムアルデヒド1_No.
        /// </summary>
        private void ホルムアルデヒド1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.String))) {
                string 転送文字 = (string)e.Data.GetData(typeof(string));  //戻りデータ
                int index = -1;
                for (int k = 0; k < ホルムアルデヒド1_Array.Length; k++) {
                    if (ホルムアルデヒド1_Array[k].Equals(sender)) {
                        index = k;
                        break;
                    }
                }
                if (index != -1) {
                    if (転送文字 == "") return;
                    if (ホルムアルデヒド1_Array[index].Text != "") {
                        DialogResult 結果 = MessageBox.Show("ドロップする箇所にデータがあります。" + "\r\n" +
                                                       "よろしいですか？",
                                                       "確認メッセージ",
                                                       MessageBoxButtons.OKCancel,
                                                       MessageBoxIcon.Question);
                        if (結果 == DialogResult.OK) {
                            ホルムアルデヒド1_Array[index].Text = 転送文字;
                            ホルムアルデヒド1_Array[index].Focus();
                            ホルムアルデヒド1_Array[index].SelectAll();
                            //Ctrlキー押しっぱなし(Copy)でない場合 元は消去
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Dragホルムアルデヒド1_No || Drag開始Index != index)) {
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else {
                        ホルムアルデヒド1_Array[index].Text = 転送文字;
                        ホルムアルデヒド1_Array[index].Focus();
                        ホルムアルデヒド1_Array[index].SelectAll();
                        //Ctrlキー押しっぱなし(Copy)でない場合 元は消去
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy) {
                            移動元消去処理(Drag開始No);
                        }
                    }
                    TabIndex保持 = ホルムアルデヒド1_Array[index].TabIndex;
                }
            }
        }

        //ホルムアルデヒド　上下限判定
        private void ホルムアルデヒド上下限判定(int index)
        {
            // Below Drag概評1_No, a value greater than ホルムアルデヒド基準値 turns the text red. A value equal
            // to or below it turns the text black. From Drag概評1_No onward the text is always
            // black.
            try {
                if (Regex.Match(ホルムアルデヒド1_Array[index].Text, @"\d").Success
                   && index < Drag概評1_No) {
                    double 最高値 = Convert.ToDouble(ホルムアルデヒド1_Array[index].Text);
                    if (ホルムアルデヒド基準値 < 最高値) {
                        ホルムアルデヒド1_Array[index].ForeColor = Color.Red;
                    }
                    else if (ホルムアルデヒド基準値 >= 最高値) {
                        ホルムアルデヒド1_Array[index].ForeColor = Color.Black;
                    }
                }
                else if (index >= Drag概評1_No) { ホルムアルデヒド1_Array[index].ForeColor = Color.Black; }
            }
            catch (Exception) { }
        }

#endregion
        //照度
#region 照度NEW
        private void 照度1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the numeric input form for an illuminance cell.
            int i = -1;
            for (int k = 0; k < 照度1_Array.Length; k++) {
                if (照度1_Array[k].Equals(sender)) {
                    i = k;
                    break;
                }
            }

            数値入力フォーム_識別No = 照度1_Array識別No;
            数値入力フォーム_転送index = i;
            数値入力フォーム表示();
        }

        private void 照度1_MouseUp(object sender, MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// Records the drag start for an illuminance cell, tagging the source group as Drag照度1_No.
        /// </summary>
        private void 照度1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)         //マウス左ボタンダウン時にのみ開始Index外部変数に代入
            {
                マウスDownPoint = new Point(e.X, e.Y);
                //開始Index代入
                int index = -1;
                for (int k = 0; k < 照度1_Array.Length; k++) {
                    if (照度1_Array[k].Equals(sender)) {
                        index = k;
                        break;
                    }
                }
                if (index != -1) {
                    Drag開始Index = index;
                    Drag開始No = Drag照度1_No;
                    TabIndex保持 = 照度1_Array[index].TabIndex;
                }
                数値入力フォームがアクティブなら閉じる();
            }
            else
                マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// Uses the same Shift/Ctrl drag-start rule as the other grids.
        /// </summary>
        private void 照度1_MouseMove(object sender, MouseEventArgs e)
        {
            int チェック = Win32API.GetAsyncKeyState((int)Keys.ShiftKey);//GetAsyncKeyState  Shiftキーは離しても未実行1
            int チェック1 = Win32API.GetAsyncKeyState((int)Keys.ControlKey);//GetAsyncKeyState Ctrlキーは離しても未実行1
            if (チェック != 0 || チェック1 != 0) {    //Shiftキー又は Ctrlキーでファンクションキーしか動きません
                if (マウスDownPoint != Point.Empty)            //マウスがダウン状態の時
                {
                    Rectangle recDrag = new Rectangle(new Point(マウスDownPoint.X -
                                                       (SystemInformation.DragSize.Width / 2),
                                                        マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2)),
                                                        SystemInformation.DragSize);
                    {
                        if (!recDrag.Contains(new Point(e.X, e.Y))) {                 //ドラッグ範囲外の処理
                            //ダウン時のControlがRtextBoxかRlabelの配列の中にあるか？
                            int index = -1;
                            for (int k = 0; k < 照度1_Array.Length; k++) {
                                if (照度1_Array[k].Equals(sender)) {
                                    index = k;
                                    break;
                                }
                            }
                            if (index != -1)                    //検索成功時
                            {
                                TextBox ctrl = (TextBox)sender;               //DoDragDropは親のControlか
                                string 転送文字列 = 照度1_Array[index].Text;   //DoDragDrop(string control, DragDropEffects.Move)かしか打てない
                                ctrl.DoDragDrop(転送文字列, DragDropEffects.All);
                            }
                            マウスDownPoint = Point.Empty;
                        }
                    }
                }
            }
        }

        //フォーカス移動時の背景色変更
        private void 照度1_Enter(object sender, EventArgs e)
        {
            int index = -1;
            for (int k = 0; k < 照度1_Array.Length; k++) {
                if (照度1_Array[k].Equals(sender)) {
                    index = k;
                    break;
                }
            }
            照度1_Array[index].BackColor = Color.LightCyan;
        }

        private void 照度1_Leave(object sender, EventArgs e)
        {
            int index = -1;
            for (int k = 0; k < 照度1_Array.Length; k++) {
                if (照度1_Array[k].Equals(sender)) {
                    index = k;
                    break;
                }
            }
            // Cells before Drag概評1_No get their White background back. Cells at or after it are
            // emptied and greyed with WhiteSmoke whenever focus leaves them.
            if (index < Drag概評1_No) {
                照度1_Array[index].BackColor = Color.White;
            }
            else if (index >= Drag概評1_No) {
                照度1_Array[index].Text = "";
                照度1_Array[index].BackColor = Color.WhiteSmoke;
            }
        }

        private void 照度1_TextChanged(object sender, EventArgs e)
        {
            int index = -1;
            for (int k = 0; k < 照度1_Array.Length; k++) {
                if (照度1_Array[k].Equals(sender)) {
                    index = k;
                    break;
                }
            }
            // Cells at or after Drag概評1_No are kept empty even when text is typed or dropped into
            // them.
            if (index >= Drag概評1_No && index >= Drag概評1_No) {
                照度1_Array[index].Text = "";
            }
            // The limit check runs after that clearing step, and the undo record is made last.
            照度上下限判定(index);
            //マニュアル上書き記録
            UnDoChange記録(照度1_Array[index], null, 1);
        }

        //ドラッグ&ドロップ
        private void 照度1_DragOver(object sender, DragEventArgs e)
        {
            // Uses the same key rule as the other grids: Ctrl gives Copy, Shift gives Move,
            // otherwise None.
            if (e.Data.GetDataPresent(typeof(System.String))) {
                if ((e.KeyState & 8) == 8 &&
                    (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy) {
                    e.Effect = DragDropEffects.Copy;
                }
                else if ((e.KeyState & 4) == 4 &&
                    (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move) {
                    e.Effect = DragDropEffects.Move;
                }
                else
                    e.Effect = DragDropEffects.None;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Applies the same drop rules as the other grids, with the self-drop test using
        /// Drag照度1_No.
        /// </summary>
        private void 照度1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.String))) {
                string 転送文字 = (string)e.Data.GetData(typeof(string));  //戻りデータ
                int index = -1;
                for (int k = 0; k < 照度1_Array.Length; k++) {
                    if (照度1_Array[k].Equals(sender)) {
                        index = k;
                        break;
                    }
                }
                if (index != -1) {
                    if (転送文字 == "") return;
                    if (照度1_Array[index].Text != "") {
                        DialogResult 結果 = MessageBox.Show("ドロップする箇所にデータがあります。" + "\r\n" +
                                                       "よろしいですか？",
                                                       "確認メッセージ",
                                                       MessageBoxButtons.OKCancel,
                                                       MessageBoxIcon.Question);
                        if (結果 == DialogResult.OK) {
                            照度1_Array[index].Text = 転送文字;
                            照度1_Array[index].Focus();
                            照度1_Array[index].SelectAll();
                            //Ctrlキー押しっぱなし(Copy)でない場合 元は消去
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag照度1_No || Drag開始Index != index)) {
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else {
                        照度1_Array[index].Text = 転送文字;
                        照度1_Array[index].Focus();
                        照度1_Array[index].SelectAll();
                        //Ctrlキー押しっぱなし(Copy)でない場合 元は消去
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy) {
                            移動元消去処理(Drag開始No);
                        }
                    }
                    TabIndex保持 = 照度1_Array[index].TabIndex;
                }
            }
        }

        private void 照度上下限判定(int index)
        {
            // Illuminance is flagged when it is low: 149.9 turns red and 150 or more turns black.
            // Cells at or after Drag概評1_No are not recoloured. Non-numeric text leaves the colour
            // as it was.
            try {
                if (Regex.Match(照度1_Array[index].Text, @"\d").Success &&
                   index < Drag概評1_No) {
                    double 最高値 = Convert.ToDouble(照度1_Array[index].Text);
                    if (150 > 最高値) {
                        照度1_Array[index].ForeColor = Color.Red;
                    }
                    else if (150 <= 最高値) {
                        照度1_Array[index].ForeColor = Color.Black;
                    }
                }

            }
            catch (Exception) { }
        }

#endregion
        //騒音
#region 騒音NEW
        private void 騒音1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the numeric input form for a noise cell with 騒音1_Array識別No.
            int i = -1;
            for (int k = 0; k < 騒音1_Array.Length; k++) {
                if (騒音1_Array[k].Equals(sender)) {
                    i = k;
                    break;
                }
            }

            数値入力フォーム_識別No = 騒音1_Array識別No;
            数値入力フォーム_転送index = i;
            数値入力フォーム表示();
        }

        private void 騒音1_MouseUp(object sender, MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// Records the drag start for a noise cell, tagging the source group as Drag騒音1_No.
        /// </summary>
        private void 騒音1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)         //マウス左ボタンダウン時にのみ開始Index外部変数に代入
            {
                マウスDownPoint = new Point(e.X, e.Y);
                //開始Index代入
                int index = -1;
                for (int k = 0; k < 騒音1_Array.Length; k++) {
                    if (騒音1_Array[k].Equals(sender)) {
                        index = k;
                        break;
                    }
                }
                if (index != -1) {
                    Drag開始Index = index;
                    Drag開始No = Drag騒音1_No;
                    TabIndex保持 = 騒音1_Array[index].TabIndex;
                }
                数値入力フォームがアクティブなら閉じる();
            }
            else
                マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// Uses the same Shift/Ctrl drag-start rule as the other grids.
        /// </summary>
        private void 騒音1_MouseMove(object sender, MouseEventArgs e)
        {
            int チェック = Win32API.GetAsyncKeyState((int)Keys.ShiftKey);//GetAsyncKeyState  Shiftキーは離しても未実行1
            int チェック1 = Win32API.GetAsyncKeyState((int)Keys.ControlKey);//GetAsyncKeyState Ctrlキーは離しても未実行1
            if (チェック != 0 || チェック1 != 0) {    //Shiftキー又は Ctrlキーでファンクションキーしか動きません
                if (マウスDownPoint != Point.Empty)            //マウスがダウン状態の時
                {
                    Rectangle recDrag = new Rectangle(new Point(マウスDownPoint.X -
                                                       (SystemInformation.DragSize.Width / 2),
                                                        マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2)),
                                                        SystemInformation.DragSize);
                    {
                        if (!recDrag.Contains(new Point(e.X, e.Y))) {                 //ドラッグ範囲外の処理
                            //ダウン時のControlがRtextBoxかRlabelの配列の中にあるか？
                            int index = -1;
                            for (int k = 0; k < 騒音1_Array.Length; k++) {
                                if (騒音1_Array[k].Equals(sender)) {
                                    index = k;
                                    break;
                                }
                            }
                            if (index != -1)                    //検索成功時
                            {
                                TextBox ctrl = (TextBox)sender;               //DoDragDropは親のControlか
                                string 転送文字列 = 騒音1_Array[index].Text;   //DoDragDrop(string control, DragDropEffects.Move)かしか打てない
                                ctrl.DoDragDrop(転送文字列, DragDropEffects.All);
                            }
                            マウスDownPoint = Point.Empty;
                        }
                    }
                }
            }
        }

        //フォーカス移動時の背景色変更
        private void 騒音1_Enter(object sender, EventArgs e)
        {
            int index = -1;
            for (int k = 0; k < 騒音1_Array.Length; k++) {
                if (騒音1_Array[k].Equals(sender)) {
                    index = k;
                    break;
                }
            }
            // Highlights the focused noise cell in LightCyan.
            騒音1_Array[index].BackColor = Color.LightCyan;
        }

        private void 騒音1_Leave(object sender, EventArgs e)
        {
            int index = -1;
            for (int k = 0; k < 騒音1_Array.Length; k++) {
                if (騒音1_Array[k].Equals(sender)) {
                    index = k;
                    break;
                }
            }
            // As with illuminance, noise cells before Drag概評1_No return to White on Leave, while
            // later cells are emptied and shown in WhiteSmoke.
            if (index < Drag概評1_No) {
                騒音1_Array[index].BackColor = Color.White;
            }
            else if (index >= Drag概評1_No) {
                騒音1_Array[index].Text = "";
                騒音1_Array[index].BackColor = Color.WhiteSmoke;
            }
        }
#endregion

        #endregion

    }
}
