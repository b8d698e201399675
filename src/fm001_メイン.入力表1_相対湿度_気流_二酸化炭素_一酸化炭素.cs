/*
 * Handles entry on the main form's first input sheet for relative humidity, air flow, carbon
 * dioxide and carbon monoxide readings. Each reading is an array of text boxes, and every handler
 * finds its element by searching the array for the sender. A left mouse-down records the drag
 * origin, and moving away with Shift or Ctrl held starts a text drag. DragOver picks copy or move
 * from the key state, and DragDrop writes the text and, on a move, clears the origin through
 * 移動元消去処理. Text changes re-run range checks or pair averages and then record an undo entry; Enter
 * and Leave recolour boxes and Leave reformats numbers. Shared fields (Drag開始No, Drag開始Index,
 * マウスDownPoint, TabIndex保持) carry state from one handler to the next.
 */
using ClosedXML.Excel;
using System;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : Form
    {
        #region ***** 湿度測定値のドロップイベント *****
        /// <summary>
        /// Drop handler for the relative humidity boxes: writes dropped text into the target box,
        /// asks before overwriting existing text, and on a move clears the box the drag started
        /// from, identified by Drag開始No and Drag開始Index as recorded at mouse-down.
        /// </summary>
        private void 相対湿度1_DragDrop(object sender, DragEventArgs e)
        {
            String strData;

            // Only plain string data is taken; any other drop format is ignored without a message.
            if (e.Data.GetDataPresent(typeof(String)))
            {                
                strData = (String)e.Data.GetData(typeof(String));

                int index = -1;

                // Finds the target by reference within 相対湿度1_Array; if the sender is not in the
                // array, index stays -1 and nothing is changed.
                for (int i = 0; i < 相対湿度1_Array.Length; i++)
                {
                    if (相対湿度1_Array[i].Equals(sender))
                    {
                        index = i;
                        break;
                    }
                }

                if (index != -1)
                {
                    // An empty dragged string never replaces the target's text, so dragging a
                    // blank box changes nothing on either side.
                    if (strData == "")
                    {
                        return;
                    }
                    else if (相対湿度1_Array[index].Text != "")
                    {
                        // Overwriting a box that already holds text needs OK; Cancel leaves both
                        // the target and the drag origin as they were.
                        if (System.Windows.Forms.MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                        {
                            // On a move the origin is cleared only after the target is written,
                            // and only when the origin is not this same box; otherwise dropping a
                            // box onto itself would erase the value just written.
                            相対湿度1_Array[index].Text = strData;

                            // ドロップしたコントロールを選択状態にして編集しやすくする。
                            相対湿度1_Array[index].Focus();
                            相対湿度1_Array[index].SelectAll();

                            // Ctrlキーが押されていないなら移動とする。
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag相対湿度1_No || Drag開始Index != index))
                            {
                                // 移動元を消去する。
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        // With an empty target the text is written without asking, and any drop
                        // whose effect lacks Copy clears the origin.
                        相対湿度1_Array[index].Text = strData;

                        // ドロップしたコントロールを選択状態にして編集しやすくする。
                        相対湿度1_Array[index].Focus();
                        相対湿度1_Array[index].SelectAll();

                        // Ctrlキーが押されていないなら移動とする。
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            // 移動元を消去する。
                            移動元消去処理(Drag開始No);
                        }
                    }

                    // タブindex保持
                    TabIndex保持 = 相対湿度1_Array[index].TabIndex;

                }
            }
        }
        /// <summary>
        /// Colours one humidity box by its value: outside 0–100 it shows "Error", outside 40–70 it
        /// is red, otherwise black. Only elements before Drag概評1_No are judged against these
        /// limits.
        /// </summary>
        private void 相対湿度上下限判定(int index)
        {
            try
            {
                // Any digit in the text counts as a value; text such as "1a" passes this test but
                // fails conversion, and the caught exception leaves the box unchanged.
                if (Regex.Match(相対湿度1_Array[index].Text, @"\d").Success && (index < Drag概評1_No))
                {
                    double d相対湿度 = Convert.ToDouble(相対湿度1_Array[index].Text);

                    // An impossible value such as 120 or -5 is replaced by the word "Error" in
                    // red, so the number itself is lost.
                    if (d相対湿度 < 0 || 100 < d相対湿度)
                    {
                        相対湿度1_Array[index].ForeColor = Color.Red;
                        相対湿度1_Array[index].Text = "Error";
                    }
                    else if (d相対湿度 < 40 || 70 < d相対湿度)
                    {
                        // A possible but out-of-range value such as 35 or 75 keeps its number and
                        // is only shown red; 40 and 70 themselves fall in the black range.
                        相対湿度1_Array[index].ForeColor = Color.Red;
                    }
                    else
                    {
                        相対湿度1_Array[index].ForeColor = Color.Black;

                    }
                }
                else if (Regex.Match(相対湿度1_Array[index].Text, @"\d").Success && (Drag概評1_No < index))
                {
                    // Elements past Drag概評1_No are only set black; an element exactly at
                    // Drag概評1_No matches neither branch and keeps its colour.
                    相対湿度1_Array[index].ForeColor = Color.Black;
                }
            }
            catch (Exception)
            { /* NOP */ }
        }
        #endregion

        #region ***** 気流測定値のマウスイベント *****
        /// <summary>
        /// Opens the numeric input form for the double-clicked air flow box, first storing which
        /// array (by 気流1_Array識別No) and which element it is in shared fields, then calling
        /// 数値入力フォーム表示.
        /// </summary>
        private void 気流1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int i = -1;

            // 配列からデータを検索
            for (int j = 0; j < 気流1_Array.Length; j++)
            {
                if (気流1_Array[j].Equals(sender))
                {
                    i = j;
                    break;
                }
            }

            数値入力フォーム_識別No = 気流1_Array識別No;
            数値入力フォーム_転送index = i;
            数値入力フォーム表示();
        }
        /// <summary>
        /// Clearing the press point means a later MouseMove without a fresh left press cannot start
        /// a drag.
        /// </summary>
        private void 気流1_MouseUp(object sender, MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }
        /// <summary>
        /// Records where a left press happened and which box it was in, so MouseMove can measure
        /// the drag distance and DragDrop can later clear this box on a move.
        /// </summary>
        private void 気流1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button can begin a drag; any other button clears the press point
            // instead.
            if (e.Button == MouseButtons.Left)
            {
                マウスDownPoint = new Point(e.X, e.Y);

                int index = -1;

                // 配列からデータを検索
                for (int i = 0; i < 気流1_Array.Length; i++)
                {
                    if (気流1_Array[i].Equals(sender))
                    {
                        index = i;
                        break;
                    }
                }

                if (index != -1)
                {
                    // ドラッグ開始ポイント保存
                    Drag開始Index = index;
                    // Drag開始No names the array group the drag comes from; DragDrop compares it
                    // with its own group number to tell a drop onto the starting box.
                    Drag開始No = Drag気流1_No;

                    // タブindex保持
                    TabIndex保持 = 気流1_Array[index].TabIndex;

                }

                // Pressing in a box also closes the numeric input form if it is active, so it does
                // not stay open over a box that is being dragged.
                数値入力フォームがアクティブなら閉じる();
            }
            else マウスDownPoint = Point.Empty;
        }
        /// <summary>
        /// Starts a text drag from an air flow box once the pointer leaves the system drag
        /// rectangle around the press point while Shift or Ctrl is held.
        /// </summary>
        private void 気流1_MouseMove(object sender, MouseEventArgs e)
        {
            int shiftState = Win32API.GetAsyncKeyState(Convert.ToInt32(Keys.ShiftKey));
            int ctrlState = Win32API.GetAsyncKeyState(Convert.ToInt32(Keys.ControlKey));
            // A nonzero GetAsyncKeyState result for Shift or Ctrl is taken as that key being held;
            // a plain left drag never starts a data drag here.
            if (shiftState != 0 || ctrlState != 0)
            {
                if (マウスDownPoint != Point.Empty)
                {
                    // The rectangle is the system drag size centred on the press point; with a 4×4
                    // drag size and a press at (10,10) it covers x and y from 8 through 11, and
                    // the drag starts once the pointer is outside that.
                    Rectangle dragRect = new Rectangle(マウスDownPoint.X - SystemInformation.DragSize.Width / 2,
                        マウスDownPoint.Y - SystemInformation.DragSize.Height / 2,
                        SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);

                    if (dragRect.Contains(e.X, e.Y) == false)
                    {
                        int index = -1;

                        // 配列からデータを検索
                        for (int i = 0; i < 気流1_Array.Length; i++)
                        {
                            if (気流1_Array[i].Equals(sender))
                            {
                                index = i;
                                break;
                            }
                        }

                        if (index != -1)
                        {
                            // The boxes in 気流1_Array are handled as TextBox, so the cast holds for
                            // any sender found in the array.
                            TextBox tb = (TextBox)sender;

                            // DoDragDrop allows every effect and does not return until the drop
                            // ends, so the target's DragDrop, including any clearing of this box,
                            // has run before the press point is reset.
                            string strData = 気流1_Array[index].Text;

                            // ドラッグを開始する
                            tb.DoDragDrop(strData, DragDropEffects.All);
                        }

                        // Resetting the point stops further movement from starting a second drag
                        // until the next left press.
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Highlights the focused air flow box in light cyan; Leave sets the colour back.
        /// </summary>
        private void 気流1_Enter(object sender, EventArgs e)
        {
            int index = -1;

            // 配列からデータを検索
            for (int i = 0; i < 気流1_Array.Length; i++)
            {
                if (気流1_Array[i].Equals(sender))
                {
                    index = i;
                    break;
                }
            }

            気流1_Array[index].BackColor = Color.LightCyan;
        }
        /// <summary>
        /// On leaving an air flow box, input elements get a white background and a number rewritten
        /// with two decimals, while elements at or past Drag概評1_No are blanked and greyed.
        /// </summary>
        private void 気流1_Leave(object sender, EventArgs e)
        {
            int index = -1;

            // 配列からデータを検索
            for (int i = 0; i < 気流1_Array.Length; i++)
            {
                if (気流1_Array[i].Equals(sender))
                {
                    index = i;
                    break;
                }
            }

            try
            {                
                if (index < Drag概評1_No)
                {
                    気流1_Array[index].BackColor = Color.White;

                    // A value like "0.3" is rewritten as "0.30" and "1" as "1.00"; text that
                    // contains a digit but does not convert throws and is left as typed.
                    if (Regex.Match(気流1_Array[index].Text, @"\d").Success)
                    {
                        decimal dKisen;

                        dKisen = Convert.ToDecimal(気流1_Array[index].Text);
                        気流1_Array[index].Text = dKisen.ToString("0.00");
                    }
                }
                else if (index >= Drag概評1_No)
                {
                    // Elements at or past Drag概評1_No are not for input, so leaving one always
                    // wipes its text and sets WhiteSmoke.
                    気流1_Array[index].Text = "";
                    気流1_Array[index].BackColor = Color.WhiteSmoke;
                }
            }
            catch (Exception)
            { /* NOP */ }
        }
        /// <summary>
        /// After any text change the air flow box is re-judged and an undo entry is recorded;
        /// elements at or past Drag概評1_No cannot keep text.
        /// </summary>
        private void 気流1_TextChanged(object sender, EventArgs e)
        {
            int index = -1;

            // 配列からデータを検索
            for (int i = 0; i < 気流1_Array.Length; i++)
            {
                if (気流1_Array[i].Equals(sender))
                {
                    index = i;
                    break;
                }
            }

            // Text that reaches an element at or past Drag概評1_No, by typing or otherwise, is wiped
            // at once.
            if (index >= Drag概評1_No)
            {
                if (index >= Drag概評1_No)
                {
                    気流1_Array[index].Text = "";
                }
            }

            // The colour check runs before the undo entry is recorded, so the recorded state
            // follows the same order for every change.
            気流上下限判定(index);
            UnDoChange記録(気流1_Array[index], null, 1);
        }
        /// <summary>
        /// Chooses the drag effect shown over an air flow box from the keys held during the drag.
        /// </summary>
        private void 気流1_DragOver(object sender, DragEventArgs e)
        {
            // ドロップしたデータがテキスト形式か調べる
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                // In KeyState, bit 8 is Ctrl and bit 4 is Shift; Ctrl is tested first, so holding
                // both gives Copy, and holding neither gives None and the drop is refused.
                if ((e.KeyState & 8) == 8 && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                {
                    // ctrlキーが押されている場合とコピー効果を許可しているとき
                    // コピー処理　（Control + ドラッグ）
                    e.Effect = DragDropEffects.Copy;
                }
                else if ((e.KeyState & 4) == 4 && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                {
                    // shiftキーが押されている場合と移動効果を許可しているとき
                    // 移動処理　（Shift + ドラッグ）
                    e.Effect = DragDropEffects.Move;
                }
                else e.Effect = DragDropEffects.None;
            }
            else
            {
                //テキスト形式でなければ受け入れない
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Drop handler for the air flow boxes; it follows the humidity drop handler but also
        /// refuses drops onto elements at or past Drag概評1_No.
        /// </summary>
        private void 気流1_DragDrop(object sender, DragEventArgs e)
        {
            string strData;

            // ドロップされたデータがStringデータか調べる
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                // ドロップされたデータを文字列型で取得する
                strData = (String)e.Data.GetData(typeof(System.String));

                int index = -1;

                // 配列からデータを検索
                for (int i = 0; i < 気流1_Array.Length; i++)
                {
                    if (気流1_Array[i].Equals(sender))
                    {
                        index = i;
                        break;
                    }
                }

                if (index != -1)
                {
                    // An empty string or a target at or past Drag概評1_No ends the drop here,
                    // leaving the source untouched even on a move.
                    if (strData == "" || index >= Drag概評1_No)
                    {
                        return;
                    }
                    else if (気流1_Array[index].Text != "")
                    {
                        // Overwriting existing text needs OK; on Cancel neither box changes.
                        if (System.Windows.Forms.MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                        {
                            // The origin is cleared only after the target is written, and not when
                            // the drop lands on the box the drag started from.
                            気流1_Array[index].Text = strData;

                            // ドロップしたコントロールを選択状態にして編集しやすくする。
                            気流1_Array[index].Focus();
                            気流1_Array[index].SelectAll();

                            // Ctrlキーが押されていないなら移動とする。
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag気流1_No || Drag開始Index != index))
                            {
                                // 移動元を消去する。
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        // With an empty target the text is written without asking, and any drop
                        // without the Copy effect clears the origin.
                        気流1_Array[index].Text = strData;

                        // ドロップしたコントロールを選択状態にして編集しやすくする。
                        気流1_Array[index].Focus();
                        気流1_Array[index].SelectAll();

                        // Ctrlキーが押されていないなら移動とする。
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            // 移動元を消去する。
                            移動元消去処理(Drag開始No);
                        }
                    }

                    // タブindex保持
                    TabIndex保持 = 気流1_Array[index].TabIndex;
                }
            }
        }
        /// <summary>
        /// Colours an air flow value: above 0.5 it is red, 0.5 or less black; e.g. 0.50 is black
        /// and 0.51 red. Elements at or past Drag概評1_No are always black.
        /// </summary>
        private void 気流上下限判定(int index)
        {
            try
            {
                // Any digit counts as a value; text that still fails conversion throws into the
                // empty catch and keeps its old colour.
                if (Regex.Match(気流1_Array[index].Text, @"\d").Success && (index < Drag概評1_No))
                {
                    double d気流 = Convert.ToDouble(気流1_Array[index].Text);

                    if (0.5 < d気流)
                    {
                        気流1_Array[index].ForeColor = Color.Red;
                    }
                    else if (d気流 <= 0.5)
                    {
                        気流1_Array[index].ForeColor = Color.Black;
                    }
                }
                else if (index >= Drag概評1_No)
                {
                    気流1_Array[index].ForeColor = Color.Black;
                }
            }
            catch (Exception)
            { /* NOP */ }
        }
        #endregion

        #region ***** 二酸化炭素測定値のマウスイベント *****
        /// <summary>
        /// Opens the numeric input form for the double-clicked carbon dioxide box after storing its
        /// array number (二酸化炭素測定値1_Array識別No) and element index in shared fields.
        /// </summary>
        private void 二酸化炭素測定値1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int i = -1;

            // 配列からデータを検索
            for (int j = 0; j < 二酸化炭素測定値1_Array.Length; j++)
            {
                if (二酸化炭素測定値1_Array[j].Equals(sender))
                {
                    i = j;
                    break;
                }
            }

            数値入力フォーム_識別No = 二酸化炭素測定値1_Array識別No;
            数値入力フォーム_転送index = i;
            数値入力フォーム表示();
        }
        private void 二酸化炭素測定値1_MouseUp(object sender, MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }
        /// <summary>
        /// Records the left-press point and the carbon dioxide box it was in as the drag origin,
        /// then closes the numeric input form if it is active; other buttons clear the press point.
        /// </summary>
        private void 二酸化炭素測定値1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                マウスDownPoint = new Point(e.X, e.Y);

                int index = -1;

                // 配列からデータを検索
                for (int i = 0; i < 二酸化炭素測定値1_Array.Length; i++)
                {
                    if (二酸化炭素測定値1_Array[i].Equals(sender))
                    {
                        index = i;
                        break;
                    }
                }

                if (index != -1)
                {
                    // ドラッグ開始ポイント保存
                    Drag開始Index = index;
                    // Drag二酸化炭素測定値1_No marks the origin group, so the DragDrop handlers can tell a
                    // drop back onto the same box.
                    Drag開始No = Drag二酸化炭素測定値1_No;

                    // タブindex保持
                    TabIndex保持 = 二酸化炭素測定値1_Array[index].TabIndex;

                }

                数値入力フォームがアクティブなら閉じる();
            }
            else マウスDownPoint = Point.Empty;
        }
        /// <summary>
        /// Starts a text drag from a carbon dioxide box when Shift or Ctrl is held and the pointer
        /// has left the system drag rectangle centred on the press point.
        /// </summary>
        private void 二酸化炭素測定値1_MouseMove(object sender, MouseEventArgs e)
        {
            int shiftState = Win32API.GetAsyncKeyState(Convert.ToInt32(Keys.ShiftKey));
            int ctrlState = Win32API.GetAsyncKeyState(Convert.ToInt32(Keys.ControlKey));
            if (shiftState != 0 || ctrlState != 0)
            {
                if (マウスDownPoint != Point.Empty)
                {
                    // With a 4×4 drag size and a press at (10,10), moving to x 12 or more, or to x
                    // 7 or less, leaves the rectangle and starts the drag.
                    Rectangle dragRect = new Rectangle(マウスDownPoint.X - SystemInformation.DragSize.Width / 2,
                        マウスDownPoint.Y - SystemInformation.DragSize.Height / 2,
                        SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);

                    if (dragRect.Contains(e.X, e.Y) == false)
                    {
                        int index = -1;

                        // 配列からデータを検索
                        for (int i = 0; i < 二酸化炭素測定値1_Array.Length; i++)
                        {
                            if (二酸化炭素測定値1_Array[i].Equals(sender))
                            {
                                index = i;
                                break;
                            }
                        }

                        if (index != -1)
                        {
                            TextBox tb = (TextBox)sender;

                            // DoDragDrop does not return until the drop ends, so the press point
                            // is reset only after the target has handled the drop.
                            string strData = 二酸化炭素測定値1_Array[index].Text;

                            // ドラッグを開始する
                            tb.DoDragDrop(strData, DragDropEffects.All);
                        }

                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Light cyan marks the focused carbon dioxide box; Leave restores white.
        /// </summary>
        private void 二酸化炭素測定値1_Enter(object sender, EventArgs e)
        {
            int index = -1;

            // 配列からデータを検索
            for (int i = 0; i < 二酸化炭素測定値1_Array.Length; i++)
            {
                if (二酸化炭素測定値1_Array[i].Equals(sender))
                {
                    index = i;
                    break;
                }
            }

            二酸化炭素測定値1_Array[index].BackColor = Color.LightCyan;
        }
        /// <summary>
        /// Leaving a carbon dioxide box only restores its white background; unlike air flow and
        /// carbon monoxide, no number formatting is done.
        /// </summary>
        private void 二酸化炭素測定値1_Leave(object sender, EventArgs e)
        {
            int index = -1;

            // 配列からデータを検索
            for (int i = 0; i < 二酸化炭素測定値1_Array.Length; i++)
            {
                if (二酸化炭素測定値1_Array[i].Equals(sender))
                {
                    index = i;
                    break;
                }
            }

            二酸化炭素測定値1_Array[index].BackColor = Color.White;
        }
        /// <summary>
        /// Each change of a carbon dioxide reading recomputes the average for its pair and then
        /// records an undo entry.
        /// </summary>
        private void 二酸化炭素測定値1_TextChanged(object sender, EventArgs e)
        {
            int index = -1;

            // 配列からデータを検索
            for (int i = 0; i < 二酸化炭素測定値1_Array.Length; i++)
            {
                if (二酸化炭素測定値1_Array[i].Equals(sender))
                {
                    index = i;
                    break;
                }
            }

            二酸化炭素平均算出(index);
            UnDoChange記録(二酸化炭素測定値1_Array[index], null, 1);
        }
        private void 二酸化炭素測定値1_DragOver(object sender, DragEventArgs e)
        {
            // ドロップしたデータがテキスト形式か調べる
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                if ((e.KeyState & 8) == 8 && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                {
                    // ctrlキーが押されている場合とコピー効果を許可しているとき
                    // コピー処理　（Control + ドラッグ）
                    e.Effect = DragDropEffects.Copy;
                }
                else if ((e.KeyState & 4) == 4 && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                {
                    // shiftキーが押されている場合と移動効果を許可しているとき
                    // 移動処理　（Shift + ドラッグ）
                    e.Effect = DragDropEffects.Move;
                }
                else e.Effect = DragDropEffects.None;
            }
            else
            {
                //テキスト形式でなければ受け入れない
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Drop handler for the carbon dioxide boxes; an empty string is refused and an existing
        /// value needs confirmation, with no element range limit.
        /// </summary>
        private void 二酸化炭素測定値1_DragDrop(object sender, DragEventArgs e)
        {
            string strData;

            // ドロップされたデータがStringデータか調べる
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                // ドロップされたデータを文字列型で取得する
                strData = (String)e.Data.GetData(typeof(System.String));

                int index = -1;

                // 配列からデータを検索
                for (int i = 0; i < 二酸化炭素測定値1_Array.Length; i++)
                {
                    if (二酸化炭素測定値1_Array[i].Equals(sender))
                    {
                        index = i;
                        break;
                    }
                }

                if (index != -1)
                {
                    if (strData == "")
                    {
                        return;
                    }
                    else if (二酸化炭素測定値1_Array[index].Text != "")
                    {
                        // Overwriting needs OK; a move then clears the origin unless the drop
                        // landed on the same box.
                        if (System.Windows.Forms.MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                        {
                            二酸化炭素測定値1_Array[index].Text = strData;

                            // ドロップしたコントロールを選択状態にして編集しやすくする。
                            二酸化炭素測定値1_Array[index].Focus();
                            二酸化炭素測定値1_Array[index].SelectAll();

                            // Ctrlキーが押されていないなら移動とする。
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag二酸化炭素測定値1_No || Drag開始Index != index))
                            {
                                // 移動元を消去する。
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        // With an empty target the text is written directly, and any non-Copy drop
                        // clears the origin.
                        二酸化炭素測定値1_Array[index].Text = strData;

                        // ドロップしたコントロールを選択状態にして編集しやすくする。
                        二酸化炭素測定値1_Array[index].Focus();
                        二酸化炭素測定値1_Array[index].SelectAll();

                        // Ctrlキーが押されていないなら移動とする。
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            // 移動元を消去する。
                            移動元消去処理(Drag開始No);
                        }
                    }

                    // タブindex保持
                    TabIndex保持 = 二酸化炭素測定値1_Array[index].TabIndex;

                }
            }
        }
        /// <summary>
        /// Averages the pair of carbon dioxide readings that holds index into 二酸化炭素平均1_Array,
        /// rounded to a whole number. Readings are stored in pairs, so elements 2i and 2i+1 feed
        /// average i.
        /// </summary>
        private void 二酸化炭素平均算出(int index)
        {
            try
            {
                decimal dKei;
                decimal dKazu;
                int i;
                int j;

                dKei = 0;
                dKazu = 0;

                // i is the average slot and j tells which member of the pair changed; index 5
                // gives i = 2, j = 1, so readings 4 and 5 are averaged.
                i = index / 2;
                j = index % 2;

                // Both cases read the same two readings, with j only choosing whether the partner
                // is at index + 1 or index - 1.
                switch (j)
                {
                    case 0:
                        {
                            if (Regex.Match(二酸化炭素測定値1_Array[index].Text, @"\d").Success)
                            {
                                dKazu++;
                                dKei = dKei + Convert.ToDecimal(二酸化炭素測定値1_Array[index].Text);
                                // The average is written after each usable reading, so with only
                                // one reading it equals that reading, and with both it is their
                                // mean; 800 then 850 gives "800", then 825.
                                二酸化炭素平均1_Array[i].Text = Convert.ToString(decimal.Round(dKei / dKazu, 0, MidpointRounding.AwayFromZero));
                                二酸化炭素平均上下限判定(i);
                            }

                            if (Regex.Match(二酸化炭素測定値1_Array[index + 1].Text, @"\d").Success)
                            {
                                dKazu++;
                                dKei = dKei + Convert.ToDecimal(二酸化炭素測定値1_Array[index + 1].Text);
                                // Rounding is to 0 places, halves away from zero: readings 801 and
                                // 802 give 801.5, shown as "802".
                                二酸化炭素平均1_Array[i].Text = Convert.ToString(decimal.Round(dKei / dKazu, 0, MidpointRounding.AwayFromZero));
                                二酸化炭素平均上下限判定(i);
                            }

                            // When neither reading has a digit the average is blanked and its
                            // background reset, so a cleared pair leaves no stale average.
                            if (!Regex.Match(二酸化炭素測定値1_Array[index].Text, @"\d").Success && !Regex.Match(二酸化炭素測定値1_Array[index + 1].Text, @"\d").Success)
                            {
                                二酸化炭素平均1_Array[i].Text = "";
                                二酸化炭素平均1_Array[i].BackColor = Color.White;
                            }

                            break;
                        }

                    case 1:
                        {
                            // For the odd member the pair starts one element back; e.g. index 3
                            // averages readings 2 and 3 into slot 1.
                            if (Regex.Match(二酸化炭素測定値1_Array[index - 1].Text, @"\d").Success)
                            {
                                dKazu++;
                                dKei = dKei + Convert.ToDecimal(二酸化炭素測定値1_Array[index - 1].Text);
                                二酸化炭素平均1_Array[i].Text = Convert.ToString(decimal.Round(dKei / dKazu, 0, MidpointRounding.AwayFromZero));
                                二酸化炭素平均上下限判定(i);
                            }

                            if (Regex.Match(二酸化炭素測定値1_Array[index].Text, @"\d").Success)
                            {
                                dKazu++;
                                dKei = dKei + Convert.ToDecimal(二酸化炭素測定値1_Array[index].Text);
                                // Text with a digit that fails conversion throws, and the catch
                                // leaves whatever average was written before the failure.
                                二酸化炭素平均1_Array[i].Text = Convert.ToString(decimal.Round(dKei / dKazu, 0, MidpointRounding.AwayFromZero));
                                二酸化炭素平均上下限判定(i);
                            }

                            if (!Regex.Match(二酸化炭素測定値1_Array[index - 1].Text, @"\d").Success
                                && !Regex.Match(二酸化炭素測定値1_Array[index].Text, @"\d").Success)
                            {
                                二酸化炭素平均1_Array[i].Text = "";
                                二酸化炭素平均1_Array[i].BackColor = Color.White;
                            }

                            break;
                        }
                }
            }
            catch (Exception)
            { /* NOP */ }
        }
        /// <summary>
        /// Flags a carbon dioxide average over 1000: bold 12-point font on MistyRose, otherwise
        /// regular 12-point on white. Only slots below Drag表紙1_No are judged.
        /// </summary>
        private void 二酸化炭素平均上下限判定(int 商index)
        {
            try
            {
                if (Regex.Match(二酸化炭素平均1_Array[商index].Text, @"\d").Success && 商index < Drag表紙1_No)
                {
                    double d二酸化炭素平均 = Convert.ToDouble(二酸化炭素平均1_Array[商index].Text);

                    // 1000 itself is not flagged; 1001 is. The font is set on both branches, so
                    // clearing the flag also removes the bold.
                    if (d二酸化炭素平均 > 1000)
                    {
                        // フォント変更
                        Font ft = new Font(二酸化炭素平均1_Array[商index].Font.FontFamily, 12, FontStyle.Bold);
                        二酸化炭素平均1_Array[商index].Font = ft;

                        二酸化炭素平均1_Array[商index].BackColor = Color.MistyRose;
                    }
                    else
                    {
                        // フォント変更
                        Font ft = new Font(二酸化炭素平均1_Array[商index].Font.FontFamily, 12, FontStyle.Regular);
                        二酸化炭素平均1_Array[商index].Font = ft;

                        二酸化炭素平均1_Array[商index].BackColor = Color.White;
                    }
                }
                else if (Regex.Match(二酸化炭素平均1_Array[商index].Text, @"\d").Success && (Drag表紙1_No < 商index))
                {
                    // Slots past Drag表紙1_No only get a white background; a slot exactly at
                    // Drag表紙1_No matches neither branch.
                    二酸化炭素平均1_Array[商index].BackColor = Color.White;
                }
            }
            catch (Exception)
            { /* NOP */ }
        }
        #endregion

        #region ***** 一酸化炭素測定値のマウスイベント *****
        /// <summary>
        /// Opens the numeric input form for the double-clicked carbon monoxide box after storing
        /// 一酸化炭素測定値1_Array識別No and the element index in shared fields.
        /// </summary>
        private void 一酸化炭素測定値1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int i = -1;

            // 配列からデータを検索
            for (int j = 0; j < 一酸化炭素測定値1_Array.Length; j++)
            {
                if (一酸化炭素測定値1_Array[j].Equals(sender))
                {
                    i = j;
                    break;
                }
            }

            数値入力フォーム_識別No = 一酸化炭素測定値1_Array識別No;
            数値入力フォーム_転送index = i;
            数値入力フォーム表示();
        }
        private void 一酸化炭素測定値1_MouseUp(object sender, MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }
        /// <summary>
        /// Records the left-press point and the carbon monoxide box as the drag origin for
        /// MouseMove and DragDrop, then closes the numeric input form if it is active.
        /// </summary>
        private void 一酸化炭素測定値1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                マウスDownPoint = new Point(e.X, e.Y);

                int index = -1;

                // 配列からデータを検索
                for (int i = 0; i < 一酸化炭素測定値1_Array.Length; i++)
                {
                    if (一酸化炭素測定値1_Array[i].Equals(sender))
                    {
                        index = i;
                        break;
                    }
                }

                if (index != -1)
                {
                    // ドラッグ開始ポイント保存
                    Drag開始Index = index;
                    Drag開始No = Drag一酸化炭素測定値1_No;

                    // タブindex保持
                    TabIndex保持 = 一酸化炭素測定値1_Array[index].TabIndex;
                }

                数値入力フォームがアクティブなら閉じる();
            }
            else マウスDownPoint = Point.Empty;
        }
        /// <summary>
        /// Starts a text drag from a carbon monoxide box when Shift or Ctrl is held and the pointer
        /// leaves the drag rectangle centred on the press point.
        /// </summary>
        private void 一酸化炭素測定値1_MouseMove(object sender, MouseEventArgs e)
        {
            int shiftState = Win32API.GetAsyncKeyState(Convert.ToInt32(Keys.ShiftKey));
            int ctrlState = Win32API.GetAsyncKeyState(Convert.ToInt32(Keys.ControlKey));
            if (shiftState != 0 || ctrlState != 0)
            {
                if (マウスDownPoint != Point.Empty)
                {
                    Rectangle dragRect = new Rectangle(マウスDownPoint.X - SystemInformation.DragSize.Width / 2,
                        マウスDownPoint.Y - SystemInformation.DragSize.Height / 2,
                        SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);

                    if (dragRect.Contains(e.X, e.Y) == false)
                    {
                        int index = -1;

                        // 配列からデータを検索
                        for (int i = 0; i < 一酸化炭素測定値1_Array.Length; i++)
                        {
                            if (一酸化炭素測定値1_Array[i].Equals(sender))
                            {
                                index = i;
                                break;
                            }
                        }

                        if (index != -1)
                        {
                            TextBox tb = (TextBox)sender;

                            // The press point is reset only after DoDragDrop returns, so the drop,
                            // and any clearing of this box, happens first.
                            string strData = 一酸化炭素測定値1_Array[index].Text;

                            // ドラッグを開始する
                            tb.DoDragDrop(strData, DragDropEffects.All);
                        }

                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }
        /// <summary>
        /// Light cyan marks the focused carbon monoxide box; Leave restores white.
        /// </summary>
        private void 一酸化炭素測定値1_Enter(object sender, EventArgs e)
        {
            int index = -1;

            // 配列からデータを検索
            for (int i = 0; i < 一酸化炭素測定値1_Array.Length; i++)
            {
                if (一酸化炭素測定値1_Array[i].Equals(sender))
                {
                    index = i;
                    break;
                }
            }

            一酸化炭素測定値1_Array[index].BackColor = Color.LightCyan;
        }
        /// <summary>
        /// Leaving a carbon monoxide box restores white and rewrites its number with one decimal,
        /// e.g. "2" becomes "2.0".
        /// </summary>
        private void 一酸化炭素測定値1_Leave(object sender, EventArgs e)
        {
            int index = -1;

            // 配列からデータを検索
            for (int i = 0; i < 一酸化炭素測定値1_Array.Length; i++)
            {
                if (一酸化炭素測定値1_Array[i].Equals(sender))
                {
                    index = i;
                    break;
                }
            }

            一酸化炭素測定値1_Array[index].BackColor = Color.White;


            try
            {
                // Text with a digit that fails conversion throws into the empty catch and is left
                // as typed.
                if (Regex.Match(一酸化炭素測定値1_Array[index].Text, @"\d").Success)
                {
                    decimal dDataTemp;

                    dDataTemp = Convert.ToDecimal(一酸化炭素測定値1_Array[index].Text);
                    一酸化炭素測定値1_Array[index].Text = dDataTemp.ToString("0.0");
                }
            }
            catch (Exception)
            { /* NOP */ }
        }
        /// <summary>
        /// Each change recomputes the carbon monoxide pair average before recording an undo entry.
        /// </summary>
        private void 一酸化炭素測定値1_TextChanged(object sender, EventArgs e)
        {
            int index = -1;

            // 配列からデータを検索
            for (int i = 0; i < 一酸化炭素測定値1_Array.Length; i++)
            {
                if (一酸化炭素測定値1_Array[i].Equals(sender))
                {
                    index = i;
                    break;
                }
            }

            一酸化炭素平均算出(index);
            UnDoChange記録(一酸化炭素測定値1_Array[index], null, 1);
        }
        /// <summary>
        /// In KeyState, bit 8 is Ctrl and bit 4 is Shift; Ctrl wins if both are held, and with
        /// neither held the drop is refused.
        /// </summary>
        private void 一酸化炭素測定値1_DragOver(object sender, DragEventArgs e)
        {
            // ドロップしたデータがテキスト形式か調べる
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                if ((e.KeyState & 8) == 8 && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                {
                    // ctrlキーが押されている場合とコピー効果を許可しているとき
                    // コピー処理　（Control + ドラッグ）
                    e.Effect = DragDropEffects.Copy;
                }
                else if ((e.KeyState & 4) == 4 && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                {
                    // shiftキーが押されている場合と移動効果を許可しているとき
                    // 移動処理　（Shift + ドラッグ）
                    e.Effect = DragDropEffects.Move;
                }
                else e.Effect = DragDropEffects.None;
            }
            else
            {
                //テキスト形式でなければ受け入れない
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Drop handler for the carbon monoxide boxes; an empty string is refused, and overwriting
        /// an existing value needs OK.
        /// </summary>
        private void 一酸化炭素測定値1_DragDrop(object sender, DragEventArgs e)
        {
            string strData;

            // ドロップされたデータがStringデータか調べる
            if (e.Data.GetDataPresent(typeof(System.String)))
            {
                // ドロップされたデータを文字列型で取得する
                strData = (String)e.Data.GetData(typeof(System.String));

                int index = -1;

                // 配列からデータを検索
                for (int i = 0; i < 一酸化炭素測定値1_Array.Length; i++)
                {
                    if (一酸化炭素測定値1_Array[i].Equals(sender))
                    {
                        index = i;
                        break;
                    }
                }

                if (index != -1)
                {
                    if (strData == "")
                    {
                        return;
                    }
                    else if (一酸化炭素測定値1_Array[index].Text != "")
                    {
                        if (System.Windows.Forms.MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                        {
                            // After the target is written, a move clears the origin unless the
                            // drop landed on the very box the drag started from.
                            一酸化炭素測定値1_Array[index].Text = strData;

                            // ドロップしたコントロールを選択状態にして編集しやすくする。
                            一酸化炭素測定値1_Array[index].Focus();
                            一酸化炭素測定値1_Array[index].SelectAll();

                            // Ctrlキーが押されていないなら移動とする。
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag一酸化炭素測定値1_No || Drag開始Index != index))
                            {
                                // 移動元を消去する。
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        // With an empty target the text is written directly, and any non-Copy drop
                        // clears the origin.
                        一酸化炭素測定値1_Array[index].Text = strData;

                        // ドロップしたコントロールを選択状態にして編集しやすくする。
                        一酸化炭素測定値1_Array[index].Focus();
                        一酸化炭素測定値1_Array[index].SelectAll();

                        // Ctrlキーが押されていないなら移動とする。
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            // 移動元を消去する。
                            移動元消去処理(Drag開始No);
                        }
                    }

                    // タブindex保持
                    TabIndex保持 = 一酸化炭素測定値1_Array[index].TabIndex;

                }
            }
        }
        /// <summary>
        /// Averages the pair of carbon monoxide readings holding index into 一酸化炭素平均1_Array[index /
        /// 2], to one decimal; it follows the carbon dioxide average except for the rounding.
        /// </summary>
        private void 一酸化炭素平均算出(int index)
        {
            try
            {
                decimal dKei;
                decimal dKazu;
                int i;
                int j;

                dKei = 0;
                dKazu = 0;

                i = index / 2;
                j = index % 2;

                switch (j)
                {
                    case 0:
                        {
                            if (Regex.Match(一酸化炭素測定値1_Array[index].Text, @"\d").Success)
                            {
                                dKazu++;
                                dKei = dKei + Convert.ToDecimal(一酸化炭素測定値1_Array[index].Text);
                                // Rounding is to one place, halves away from zero: readings 1.2
                                // and 1.5 give 1.35, shown as "1.4".
                                一酸化炭素平均1_Array[i].Text = Convert.ToString(decimal.Round(dKei / dKazu, 1, MidpointRounding.AwayFromZero));
                                一酸化炭素平均上下限判定(i);
                            }

                            if (Regex.Match(一酸化炭素測定値1_Array[index + 1].Text, @"\d").Success)
                            {
                                dKazu++;
                                dKei = dKei + Convert.ToDecimal(一酸化炭素測定値1_Array[index + 1].Text);
                                一酸化炭素平均1_Array[i].Text = Convert.ToString(decimal.Round(dKei / dKazu, 1, MidpointRounding.AwayFromZero));
                                一酸化炭素平均上下限判定(i);
                            }

                            // With no digit in either reading the average is blanked and its
                            // background reset to white.
                            if (!Regex.Match(一酸化炭素測定値1_Array[index].Text, @"\d").Success && !Regex.Match(一酸化炭素測定値1_Array[index + 1].Text, @"\d").Success)
                            {
                                一酸化炭素平均1_Array[i].Text = "";
                                一酸化炭素平均1_Array[i].BackColor = Color.White;
                            }

                            break;
                        }

                    case 1:
                        {
                            if (Regex.Match(一酸化炭素測定値1_Array[index - 1].Text, @"\d").Success)
                            {
                                dKazu++;
                                dKei = dKei + Convert.ToDecimal(一酸化炭素測定値1_Array[index - 1].Text);
                                一酸化炭素平均1_Array[i].Text = Convert.ToString(decimal.Round(dKei / dKazu, 1, MidpointRounding.AwayFromZero));
                                一酸化炭素平均上下限判定(i);
                            }

                            if (Regex.Match(一酸化炭素測定値1_Array[index].Text, @"\d").Success)
                            {
                                dKazu++;
                                dKei = dKei + Convert.ToDecimal(一酸化炭素測定値1_Array[index].Text);
                                一酸化炭素平均1_Array[i].Text = Convert.ToString(decimal.Round(dKei / dKazu, 1, MidpointRounding.AwayFromZero));
                                一酸化炭素平均上下限判定(i);
                            }

                            if (!Regex.Match(一酸化炭素測定値1_Array[index - 1].Text, @"\d").Success
                                && !Regex.Match(一酸化炭素測定値1_Array[index].Text, @"\d").Success)
                            {
                                一酸化炭素平均1_Array[i].Text = "";
                                一酸化炭素平均1_Array[i].BackColor = Color.White;
                            }

                            break;
                        }
                }
            }
            catch (Exception)
            { /* NOP */ }
        }
        #endregion
    }
}
