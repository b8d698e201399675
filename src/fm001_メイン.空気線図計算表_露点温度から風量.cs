/*
 * Handles drag-and-drop copying or moving of values between the text boxes in six groups (露点温度1,
 * 水蒸気圧1, 飽和度1, 比容積1, 比エンタルピー1 and 風量1), plus focus highlighting and change recording for those
 * boxes. A left press records the press point and the source box's index, group number and
 * TabIndex in shared form fields. A later mouse move with Shift or Control held, once the pointer
 * leaves the system drag rectangle, starts a drag carrying the box text. DragOver picks Copy or
 * Move from the modifier keys. DragDrop writes the text into the target box, asking first if the
 * target already has text, and in move mode passes the recorded source group number to 移動元消去処理.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace 空気環境測定管理ソフト
{
	public partial class fm001_メイン : System.Windows.Forms.Form
	{

        #region  露点温度1カード のイベント

        /// <summary>
        /// A left press stores the press point plus three shared fields (Drag開始Index, Drag開始No,
        /// TabIndex保持) that the MouseMove and DragDrop handlers read later. Any other button clears
        /// the press point, so a right or middle press can never start a drag.
        /// </summary>
        private void 露点温度1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                マウスDownPoint = new Point(e.X, e.Y);
                
                //ドラッグ元Index取得
                int i = -1;
                // Finds the sender's position by comparing each array element to it with Equals.
                // If the sender is not in the array, i stays -1 and the drag-source fields keep
                // whatever an earlier press stored.
                for (int k = 0; k < 露点温度1_Array.Length; k++)
                {
                    if (露点温度1_Array[k].Equals(sender))
                    {
                        i = k;
                        break;
                    }
                }

                if (i != -1)
                {
                    //ドラッグ元のTextboxesIndex を退避する
                    Drag開始Index = i;

                    //ドラッグ元を退避する
                    Drag開始No = Drag露点温度1_No;

                    //TabIndexを退避する
                    TabIndex保持 = 露点温度1_Array[i].TabIndex;
                }
            }
            else
            {
                // Point.Empty means "no press pending" for every MouseMove handler here. A left
                // press exactly at (0,0) gives the same value, so it cannot start a drag either.
                マウスDownPoint = Point.Empty;
            }
        }

        /// <summary>
        /// Starts a drag only when three things hold: Shift or Control reports a nonzero key state,
        /// a left press is pending, and the pointer has left the drag rectangle around the press
        /// point.
        /// </summary>
        private void 露点温度1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The key state is read directly at move time, not from the mouse event, so a modifier
            // pressed after the button still counts.
            int fVK_SHIFT = System.Convert.ToInt32(Win32API.GetAsyncKeyState((int)Keys.ShiftKey));
            int fVK_CONTROL = System.Convert.ToInt32(Win32API.GetAsyncKeyState((int)Keys.ControlKey));

            if (fVK_SHIFT != 0 ||  fVK_CONTROL != 0)
            {
                if (マウスDownPoint != Point.Empty)
                {
                    // The rectangle is centred on the press point. With a 4×4 DragSize and a press
                    // at (10,10) it is X=8, Y=8, width 4, height 4. Contains accepts x from 8 to
                    // 11, so a move to (12,10) falls outside and starts the drag.
                    Rectangle オリジナルサイズ = new Rectangle(マウスDownPoint.X - (SystemInformation.DragSize.Width / 2), マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2), SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
                    //移動が始まったら
                    if (!オリジナルサイズ.Contains(e.X, e.Y))
                    {
                        //ドラッグ元Index取得
                        int i = -1;
                        // The index is looked up again from the sender rather than taken from
                        // Drag開始Index, which any group's MouseDown may have overwritten.
                        for (int k = 0; k < 露点温度1_Array.Length; k++)
                        {
                            if (露点温度1_Array[k].Equals(sender))
                            {
                                i = k;
                                break;
                            }
                        }

                        if (i != -1)
                        {
                            //ドロッグ開始
                            TextBox TBoxes = (TextBox)sender;
                            // The payload is the box's current text, which may be empty. Every
                            // DragDrop handler here returns early on an empty string.
                            string 送るデータ = 露点温度1_Array[i].Text;
                            //ドラッグアンドドロップ開始
                            TBoxes.DoDragDrop(送るデータ, DragDropEffects.All);
                        }

                        // DoDragDrop does not return until the drop or cancel finishes, so
                        // clearing the press point afterwards means one press starts at most one
                        // drag. It is also cleared when the sender was not found.
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Highlights the focused box. This relies on the sender being one of 露点温度1_Array's boxes,
        /// because if it is not, i stays -1 and the indexing below throws.
        /// </summary>
        private void 露点温度1_Enter(object sender, System.EventArgs e)
        {
            int i = -1;
            for (int k = 0; k < 露点温度1_Array.Length; k++)
            {
                if (露点温度1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }
			
			露点温度1_Array[i].BackColor = Color.LightCyan;
		}

        /// <summary>
        /// Restores the white background set back from the LightCyan of the Enter handler. It has
        /// the same requirement that the sender be in the array.
        /// </summary>
        private void 露点温度1_Leave(object sender, System.EventArgs e)
        {
            int i = -1;
            for (int k = 0; k < 露点温度1_Array.Length; k++)
            {
                if (露点温度1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }

			露点温度1_Array[i].BackColor = Color.White;
        }

        /// <summary>
        /// TextChanged fires for typing and also for the Text assignments made by the drop
        /// handlers. As a result, drops are recorded by UnDoChange記録 the same way as edits.
        /// </summary>
        private void 露点温度1_TextChanged(object sender, System.EventArgs e)
        {
            //テキスト変更を記録

            int i = -1;
            for (int k = 0; k < 露点温度1_Array.Length; k++)
            {
                if (露点温度1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }

            UnDoChange記録(露点温度1_Array[i], null, 1);
        }

        /// <summary>
        /// Chooses the drop effect shown while hovering. Only string data is accepted.
        /// </summary>
        private void 露点温度1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //ドラッグされているデータがテキストかどうかを確認する
            if (e.Data.GetDataPresent(typeof(string)) == true)
            {

                // KeyState bit 8 is Control and bit 4 is Shift. Control is tested first, so
                // holding both gives Copy. Each effect also needs the source to allow it; drags
                // started here allow All.
                if (((e.KeyState & 8) == 8) && ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy))
                {
                    //CtrlキーがおされていたらCopyを、
                    e.Effect = DragDropEffects.Copy;
                }
                else if (((e.KeyState & 4) == 4) && ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move))
                {
                    //shiftキーの場合
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    // With neither modifier held the drop is refused. Releasing both keys mid-drag
                    // therefore turns the drag into a no-drop.
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                //文字列以外
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Writes the dropped text into the target box, asking for confirmation if the box already
        /// holds text. In move mode it then calls 移動元消去処理 with the group number recorded by the
        /// source's MouseDown.
        /// </summary>
        private void 露点温度1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //ドラッグされているデータがテキストかどうかを確認する
            if (e.Data.GetDataPresent(typeof(string)) == true)
            {
                //ドロップされたデータを取得
                string dropMSG = (string)e.Data.GetData(typeof(string));

                // Finds the target's index. A sender not in the array makes the whole drop do
                // nothing.
                int i = -1;
                for (int k = 0; k < 露点温度1_Array.Length; k++)
                {
                    if (露点温度1_Array[k].Equals(sender))
                    {
                        i = k;
                        break;
                    }
                }

                if (i != -1)
                {
                    //空データなら処理を抜ける
                    if (dropMSG == "")
                    {
                        // An empty payload changes nothing, and TabIndex保持 is also left as the
                        // MouseDown handler set it.
                        return;
                    }

                    // Pressing Cancel in the confirmation leaves both the target and the source
                    // untouched, since the move step sits inside the OK branch.
                    if (露点温度1_Array[i].Text != "")
                    {
                        //ドロップ先にデータがある場合は更新確認
                        if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // Assigning Text raises TextChanged, which records the change. The box
                            // then receives focus with all text selected.
                            露点温度1_Array[i].Text = dropMSG;
                            露点温度1_Array[i].Focus();
                            露点温度1_Array[i].SelectAll();

                            // Skips the move step when the drop lands on the box it came from,
                            // meaning both the same group number and the same index. For example,
                            // dragging index 2 of this group onto index 2 is skipped, while
                            // dragging it onto index 3 calls 移動元消去処理.
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag露点温度1_No || Drag開始Index != i))
                            {
                                //コピーモードじゃないので移動
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        // An empty target is filled without asking.
                        露点温度1_Array[i].Text = dropMSG;
                        露点温度1_Array[i].Focus();
                        露点温度1_Array[i].SelectAll();

                        // There is no same-box test here. A box dropped onto itself still holds
                        // the non-empty dragged text, so it takes the overwrite branch above
                        // instead of this one.
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            //コピーモードじゃないので移動
                            移動元消去処理(Drag開始No);
                        }
                    }

                    // Points TabIndex保持 at the drop target, replacing the source's TabIndex stored
                    // at MouseDown.
                    TabIndex保持 = 露点温度1_Array[i].TabIndex;

                }
            }
        }

        #endregion

        #region  水蒸気圧1カード のイベント

        /// <summary>
        /// Releasing the button clears the pending press, so a later move with Shift or Control
        /// held but no button down cannot start a drag from this group.
        /// </summary>
        private void 水蒸気圧1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// Records the same three shared fields as the other groups, but with Drag水蒸気圧1_No.
        /// DragDrop handlers in any group use that number to tell where a drag came from.
        /// </summary>
        private void 水蒸気圧1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                マウスDownPoint = new Point(e.X, e.Y);

                //ドラッグ元Index取得
                int i = -1;
                // Uses the same Equals search as the rest of the file. If it finds nothing, i
                // stays -1 and the shared drag fields stay unchanged.
                for (int k = 0; k < 水蒸気圧1_Array.Length; k++)
                {
                    if (水蒸気圧1_Array[k].Equals(sender))
                    {
                        i = k;
                        break;
                    }
                }

                if (i != -1)
                {
                    //ドラッグ元のTextboxesIndex を退避する
                    Drag開始Index = i;

                    //ドラッグ元を退避する
                    Drag開始No = Drag水蒸気圧1_No;

                    //TabIndexを退避する
                    TabIndex保持 = 水蒸気圧1_Array[i].TabIndex;
                }
            }
            else
            {
                マウスDownPoint = Point.Empty;
            }
        }
        /// <summary>
        /// Uses the same start rule as the other groups: Shift or Control held, a left press
        /// pending, and the pointer outside the drag rectangle centred on the press.
        /// </summary>
        private void 水蒸気圧1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Either modifier is enough here. DragOver later decides Copy (Control) or Move
            // (Shift) from the drop side's own key state.
            int fVK_SHIFT = System.Convert.ToInt32(Win32API.GetAsyncKeyState((int)Keys.ShiftKey));
            int fVK_CONTROL = System.Convert.ToInt32(Win32API.GetAsyncKeyState((int)Keys.ControlKey));

            if (fVK_SHIFT != 0 ||  fVK_CONTROL != 0)
            {
                if (マウスDownPoint != Point.Empty)
                {
                    // For a pointer exactly on the right or bottom edge, such as press X plus half
                    // of DragSize.Width, Contains returns false and the drag starts.
                    Rectangle オリジナルサイズ = new Rectangle(マウスDownPoint.X - (SystemInformation.DragSize.Width / 2), マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2), SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
                    //移動が始まったら
                    if (!オリジナルサイズ.Contains(e.X, e.Y))
                    {
                        //ドラッグ元Index取得
                        int i = -1;
                        for (int k = 0; k < 水蒸気圧1_Array.Length; k++)
                        {
                            if (水蒸気圧1_Array[k].Equals(sender))
                            {
                                i = k;
                                break;
                            }
                        }

                        if (i != -1)
                        {
                            //ドロッグ開始
                            TextBox TBoxes = (TextBox)sender;
                            // The box's text is sent as a plain string, so it can be dropped into
                            // any group's boxes, not just 水蒸気圧1.
                            string 送るデータ = 水蒸気圧1_Array[i].Text;
                            //ドラッグアンドドロップ開始
                            TBoxes.DoDragDrop(送るデータ, DragDropEffects.All);
                        }

                        // Cleared only after DoDragDrop has returned, so moves made during the
                        // drag do not start a second one.
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Switches the focused box to LightCyan. The sender must be in 水蒸気圧1_Array, or indexing
        /// with -1 throws.
        /// </summary>
        private void 水蒸気圧1_Enter(object sender, System.EventArgs e)
        {
            int i = -1;
            for (int k = 0; k < 水蒸気圧1_Array.Length; k++)
            {
                if (水蒸気圧1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }
			
			水蒸気圧1_Array[i].BackColor = Color.LightCyan;
		}

        /// <summary>
        /// Returns the box to white when focus leaves it.
        /// </summary>
        private void 水蒸気圧1_Leave(object sender, System.EventArgs e)
        {
            int i = -1;
            for (int k = 0; k < 水蒸気圧1_Array.Length; k++)
            {
                if (水蒸気圧1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }

			水蒸気圧1_Array[i].BackColor = Color.White;
        }

        /// <summary>
        /// Passes the changed box to UnDoChange記録 with the same null and 1 arguments used in every
        /// group.
        /// </summary>
        private void 水蒸気圧1_TextChanged(object sender, System.EventArgs e)
        {
            //テキスト変更を記録

            int i = -1;
            for (int k = 0; k < 水蒸気圧1_Array.Length; k++)
            {
                if (水蒸気圧1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }

            UnDoChange記録(水蒸気圧1_Array[i], null, 1);
        }

        /// <summary>
        /// The same effect rules apply here as for the other groups: Control gives Copy, Shift
        /// gives Move, anything else gives None, and non-string data is always refused.
        /// </summary>
        private void 水蒸気圧1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //ドラッグされているデータがテキストかどうかを確認する
            if (e.Data.GetDataPresent(typeof(string)) == true)
            {

                // Bit 8 is tested first, so with both keys down a drop into this group copies
                // rather than moves.
                if (((e.KeyState & 8) == 8) && ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy))
                {
                    //CtrlキーがおされていたらCopyを、
                    e.Effect = DragDropEffects.Copy;
                }
                else if (((e.KeyState & 4) == 4) && ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move))
                {
                    //shiftキーの場合
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                //文字列以外
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Follows the same flow as the other drop handlers. The target is this group's box, and
        /// the self-drop test compares against Drag水蒸気圧1_No.
        /// </summary>
        private void 水蒸気圧1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //ドラッグされているデータがテキストかどうかを確認する
            if (e.Data.GetDataPresent(typeof(string)) == true)
            {
                //ドロップされたデータを取得
                string dropMSG = (string)e.Data.GetData(typeof(string));

                int i = -1;
                for (int k = 0; k < 水蒸気圧1_Array.Length; k++)
                {
                    if (水蒸気圧1_Array[k].Equals(sender))
                    {
                        i = k;
                        break;
                    }
                }

                if (i != -1)
                {
                    //空データなら処理を抜ける
                    if (dropMSG == "")
                    {
                        return;
                    }

                    // A non-empty target needs OK before anything changes, and that includes the
                    // source for a move.
                    if (水蒸気圧1_Array[i].Text != "")
                    {
                        //ドロップ先にデータがある場合は更新確認
                        if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            水蒸気圧1_Array[i].Text = dropMSG;
                            水蒸気圧1_Array[i].Focus();
                            水蒸気圧1_Array[i].SelectAll();

                            // The move is skipped only if both the group number and the index
                            // match the source. A drag from another group's index 0 onto index 0
                            // here still counts as a move.
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag水蒸気圧1_No || Drag開始Index != i))
                            {
                                //コピーモードじゃないので移動
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        水蒸気圧1_Array[i].Text = dropMSG;
                        水蒸気圧1_Array[i].Focus();
                        水蒸気圧1_Array[i].SelectAll();

                        // An empty target cannot be the source box, because the source held the
                        // non-empty dragged text, so no self-drop test is needed.
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            //コピーモードじゃないので移動
                            移動元消去処理(Drag開始No);
                        }
                    }

                    // Leaves TabIndex保持 at the target after both the overwrite and the
                    // empty-target paths.
                    TabIndex保持 = 水蒸気圧1_Array[i].TabIndex;

                }
            }
        }

        #endregion

        #region  飽和度1カード のイベント

        /// <summary>
        /// Drops any pending press when the button is released.
        /// </summary>
        private void 飽和度1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// A left press records the source position under Drag飽和度1_No, and any other button clears
        /// the press point.
        /// </summary>
        private void 飽和度1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                マウスDownPoint = new Point(e.X, e.Y);

                //ドラッグ元Index取得
                int i = -1;
                // The index is the box's position in 飽和度1_Array and is stored as Drag開始Index for
                // the self-drop test.
                for (int k = 0; k < 飽和度1_Array.Length; k++)
                {
                    if (飽和度1_Array[k].Equals(sender))
                    {
                        i = k;
                        break;
                    }
                }

                if (i != -1)
                {
                    //ドラッグ元のTextboxesIndex を退避する
                    Drag開始Index = i;

                    //ドラッグ元を退避する
                    Drag開始No = Drag飽和度1_No;

                    //TabIndexを退避する
                    TabIndex保持 = 飽和度1_Array[i].TabIndex;
                }
            }
            else
            {
                マウスDownPoint = Point.Empty;
            }
        }

        /// <summary>
        /// Starts a drag of this box's text using the same rule based on the modifiers and the drag
        /// rectangle.
        /// </summary>
        private void 飽和度1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int fVK_SHIFT = System.Convert.ToInt32(Win32API.GetAsyncKeyState((int)Keys.ShiftKey));
            int fVK_CONTROL = System.Convert.ToInt32(Win32API.GetAsyncKeyState((int)Keys.ControlKey));

            if (fVK_SHIFT != 0 ||  fVK_CONTROL != 0)
            {
                if (マウスDownPoint != Point.Empty)
                {
                    // The rectangle is rebuilt on every move from the stored press point and the
                    // current system drag size.
                    Rectangle オリジナルサイズ = new Rectangle(マウスDownPoint.X - (SystemInformation.DragSize.Width / 2), マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2), SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
                    //移動が始まったら
                    if (!オリジナルサイズ.Contains(e.X, e.Y))
                    {
                        //ドラッグ元Index取得
                        int i = -1;
                        for (int k = 0; k < 飽和度1_Array.Length; k++)
                        {
                            if (飽和度1_Array[k].Equals(sender))
                            {
                                i = k;
                                break;
                            }
                        }

                        if (i != -1)
                        {
                            //ドロッグ開始
                            TextBox TBoxes = (TextBox)sender;
                            // An empty box still starts a drag, but the drop handlers ignore the
                            // empty string.
                            string 送るデータ = 飽和度1_Array[i].Text;
                            //ドラッグアンドドロップ開始
                            TBoxes.DoDragDrop(送るデータ, DragDropEffects.All);
                        }

                        // Clearing the press point stops a drag from restarting until the next
                        // left press.
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Highlights the box on focus. The sender must belong to 飽和度1_Array.
        /// </summary>
        private void 飽和度1_Enter(object sender, System.EventArgs e)
        {
            int i = -1;
            for (int k = 0; k < 飽和度1_Array.Length; k++)
            {
                if (飽和度1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }
			
			飽和度1_Array[i].BackColor = Color.LightCyan;
		}

        /// <summary>
        /// Clears the highlight on leaving. The sender must belong to the array.
        /// </summary>
        private void 飽和度1_Leave(object sender, System.EventArgs e)
        {
            int i = -1;
            for (int k = 0; k < 飽和度1_Array.Length; k++)
            {
                if (飽和度1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }

			飽和度1_Array[i].BackColor = Color.White;
        }

        /// <summary>
        /// Every text change here, whether typed or dropped, goes to UnDoChange記録.
        /// </summary>
        private void 飽和度1_TextChanged(object sender, System.EventArgs e)
        {
            //テキスト変更を記録

            int i = -1;
            for (int k = 0; k < 飽和度1_Array.Length; k++)
            {
                if (飽和度1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }

            UnDoChange記録(飽和度1_Array[i], null, 1);
        }

        /// <summary>
        /// Decides the drop effect for this group from KeyState and AllowedEffect.
        /// </summary>
        private void 飽和度1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //ドラッグされているデータがテキストかどうかを確認する
            if (e.Data.GetDataPresent(typeof(string)) == true)
            {

                // Copy needs both the Control bit and the source to allow Copy.
                if (((e.KeyState & 8) == 8) && ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy))
                {
                    //CtrlキーがおされていたらCopyを、
                    e.Effect = DragDropEffects.Copy;
                }
                else if (((e.KeyState & 4) == 4) && ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move))
                {
                    //shiftキーの場合
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                //文字列以外
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Drop handler for 飽和度1. The self-drop test uses Drag飽和度1_No together with the index.
        /// </summary>
        private void 飽和度1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //ドラッグされているデータがテキストかどうかを確認する
            if (e.Data.GetDataPresent(typeof(string)) == true)
            {
                //ドロップされたデータを取得
                string dropMSG = (string)e.Data.GetData(typeof(string));

                int i = -1;
                for (int k = 0; k < 飽和度1_Array.Length; k++)
                {
                    if (飽和度1_Array[k].Equals(sender))
                    {
                        i = k;
                        break;
                    }
                }

                if (i != -1)
                {
                    //空データなら処理を抜ける
                    if (dropMSG == "")
                    {
                        return;
                    }

                    // Asks before overwriting. Cancel returns with nothing written, and TabIndex保持
                    // is still updated below.
                    if (飽和度1_Array[i].Text != "")
                    {
                        //ドロップ先にデータがある場合は更新確認
                        if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            飽和度1_Array[i].Text = dropMSG;
                            飽和度1_Array[i].Focus();
                            飽和度1_Array[i].SelectAll();

                            // For a move, 移動元消去処理 runs only after the target text is written and
                            // focused, and only when the source differs from the target.
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag飽和度1_No || Drag開始Index != i))
                            {
                                //コピーモードじゃないので移動
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        飽和度1_Array[i].Text = dropMSG;
                        飽和度1_Array[i].Focus();
                        飽和度1_Array[i].SelectAll();

                        // The move check here has no self-drop test, because a self-drop cannot
                        // reach the empty-target branch.
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            //コピーモードじゃないので移動
                            移動元消去処理(Drag開始No);
                        }
                    }

                    // The last TabIndex保持 value belongs to the drop target once any drop with a
                    // non-empty payload has been handled.
                    TabIndex保持 = 飽和度1_Array[i].TabIndex;

                }
            }
        }

        #endregion

        #region 比容積1カード のイベント

        /// <summary>
        /// Clears the pending press on button release.
        /// </summary>
        private void 比容積1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// Stores the source index, Drag比容積1_No and TabIndex for a possible drag from a 比容積1 box.
        /// </summary>
        private void 比容積1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                マウスDownPoint = new Point(e.X, e.Y);

                //ドラッグ元Index取得
                int i = -1;
                for (int k = 0; k < 比容積1_Array.Length; k++)
                {
                    if (比容積1_Array[k].Equals(sender))
                    {
                        i = k;
                        break;
                    }
                }

                if (i != -1)
                {
                    //ドラッグ元のTextboxesIndex を退避する
                    Drag開始Index = i;

                    //ドラッグ元を退避する
                    Drag開始No = Drag比容積1_No;

                    //TabIndexを退避する
                    TabIndex保持 = 比容積1_Array[i].TabIndex;
                }
            }
            else
            {
                マウスDownPoint = Point.Empty;
            }
        }

        /// <summary>
        /// Only a held Shift or Control key lets movement turn a press into a drag.
        /// </summary>
        private void 比容積1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int fVK_SHIFT = System.Convert.ToInt32(Win32API.GetAsyncKeyState((int)Keys.ShiftKey));
            int fVK_CONTROL = System.Convert.ToInt32(Win32API.GetAsyncKeyState((int)Keys.ControlKey));

            if (fVK_SHIFT != 0 ||  fVK_CONTROL != 0)
            {
                if (マウスDownPoint != Point.Empty)
                {
                    // Movement within half the drag size of the press point in both directions is
                    // treated as a click, not a drag.
                    Rectangle オリジナルサイズ = new Rectangle(マウスDownPoint.X - (SystemInformation.DragSize.Width / 2), マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2), SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
                    //移動が始まったら
                    if (!オリジナルサイズ.Contains(e.X, e.Y))
                    {
                        //ドラッグ元Index取得
                        int i = -1;
                        for (int k = 0; k < 比容積1_Array.Length; k++)
                        {
                            if (比容積1_Array[k].Equals(sender))
                            {
                                i = k;
                                break;
                            }
                        }

                        if (i != -1)
                        {
                            //ドロッグ開始
                            TextBox TBoxes = (TextBox)sender;
                            // Reads the text by index from the array. This is the same box as the
                            // sender.
                            string 送るデータ = 比容積1_Array[i].Text;
                            //ドラッグアンドドロップ開始
                            TBoxes.DoDragDrop(送るデータ, DragDropEffects.All);
                        }

                        // Resets the press state after the drag, or after a failed lookup.
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Requires the sender to be in 比容積1_Array before it highlights the box.
        /// </summary>
        private void 比容積1_Enter(object sender, System.EventArgs e)
        {
            int i = -1;
            for (int k = 0; k < 比容積1_Array.Length; k++)
            {
                if (比容積1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }
			
			比容積1_Array[i].BackColor = Color.LightCyan;
		}

        /// <summary>
        /// Requires the sender to be in 比容積1_Array before it removes the highlight.
        /// </summary>
        private void 比容積1_Leave(object sender, System.EventArgs e)
        {
            int i = -1;
            for (int k = 0; k < 比容積1_Array.Length; k++)
            {
                if (比容積1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }

			比容積1_Array[i].BackColor = Color.White;
        }

        /// <summary>
        /// Records each text change of a 比容積1 box, including changes made by drops into it.
        /// </summary>
        private void 比容積1_TextChanged(object sender, System.EventArgs e)
        {
            //テキスト変更を記録

            int i = -1;
            for (int k = 0; k < 比容積1_Array.Length; k++)
            {
                if (比容積1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }

            UnDoChange記録(比容積1_Array[i], null, 1);
        }

        /// <summary>
        /// The same rules apply here: only string data, Control gives Copy, Shift gives Move,
        /// otherwise None.
        /// </summary>
        private void 比容積1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //ドラッグされているデータがテキストかどうかを確認する
            if (e.Data.GetDataPresent(typeof(string)) == true)
            {

                if (((e.KeyState & 8) == 8) && ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy))
                {
                    //CtrlキーがおされていたらCopyを、
                    e.Effect = DragDropEffects.Copy;
                }
                else if (((e.KeyState & 4) == 4) && ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move))
                {
                    //shiftキーの場合
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                //文字列以外
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Writes dropped text into a 比容積1 box, with an overwrite prompt and a move step.
        /// </summary>
        private void 比容積1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //ドラッグされているデータがテキストかどうかを確認する
            if (e.Data.GetDataPresent(typeof(string)) == true)
            {
                //ドロップされたデータを取得
                string dropMSG = (string)e.Data.GetData(typeof(string));

                int i = -1;
                for (int k = 0; k < 比容積1_Array.Length; k++)
                {
                    if (比容積1_Array[k].Equals(sender))
                    {
                        i = k;
                        break;
                    }
                }

                if (i != -1)
                {
                    //空データなら処理を抜ける
                    if (dropMSG == "")
                    {
                        return;
                    }

                    // The overwrite prompt appears even when a box is dropped onto itself, since
                    // its text is non-empty.
                    if (比容積1_Array[i].Text != "")
                    {
                        //ドロップ先にデータがある場合は更新確認
                        if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            比容積1_Array[i].Text = dropMSG;
                            比容積1_Array[i].Focus();
                            比容積1_Array[i].SelectAll();

                            // When the drop lands on the source box itself (same Drag比容積1_No and
                            // the same index), 移動元消去処理 is not called.
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag比容積1_No || Drag開始Index != i))
                            {
                                //コピーモードじゃないので移動
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        比容積1_Array[i].Text = dropMSG;
                        比容積1_Array[i].Focus();
                        比容積1_Array[i].SelectAll();

                        // A move into an empty box always calls 移動元消去処理 with the recorded source
                        // group.
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            //コピーモードじゃないので移動
                            移動元消去処理(Drag開始No);
                        }
                    }

                    // Updates TabIndex保持 to the target's tab position.
                    TabIndex保持 = 比容積1_Array[i].TabIndex;

                }
            }
        }

        #endregion

        #region 比エンタルピー1カード のイベント

        /// <summary>
        /// Releasing the button clears the pending press for 比エンタルピー1 boxes.
        /// </summary>
        private void 比エンタルピー1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// A left press records the source position with Drag比エンタルピー1_No.
        /// </summary>
        private void 比エンタルピー1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                マウスDownPoint = new Point(e.X, e.Y);

                //ドラッグ元Index取得
                int i = -1;
                for (int k = 0; k < 比エンタルピー1_Array.Length; k++)
                {
                    if (比エンタルピー1_Array[k].Equals(sender))
                    {
                        i = k;
                        break;
                    }
                }

                if (i != -1)
                {
                    //ドラッグ元のTextboxesIndex を退避する
                    Drag開始Index = i;

                    //ドラッグ元を退避する
                    Drag開始No = Drag比エンタルピー1_No;

                    //TabIndexを退避する
                    TabIndex保持 = 比エンタルピー1_Array[i].TabIndex;
                }
            }
            else
            {
                マウスDownPoint = Point.Empty;
            }
        }

        /// <summary>
        /// Starts a text drag from a 比エンタルピー1 box under the same modifier and distance rules.
        /// </summary>
        private void 比エンタルピー1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int fVK_SHIFT = System.Convert.ToInt32(Win32API.GetAsyncKeyState((int)Keys.ShiftKey));
            int fVK_CONTROL = System.Convert.ToInt32(Win32API.GetAsyncKeyState((int)Keys.ControlKey));

            if (fVK_SHIFT != 0 ||  fVK_CONTROL != 0)
            {
                if (マウスDownPoint != Point.Empty)
                {
                    // For example, with a 4×4 DragSize and a press at (5,5), the pointer must
                    // reach x=7, x≤2, y=7 or y≤2 before the drag starts.
                    Rectangle オリジナルサイズ = new Rectangle(マウスDownPoint.X - (SystemInformation.DragSize.Width / 2), マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2), SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
                    //移動が始まったら
                    if (!オリジナルサイズ.Contains(e.X, e.Y))
                    {
                        //ドラッグ元Index取得
                        int i = -1;
                        for (int k = 0; k < 比エンタルピー1_Array.Length; k++)
                        {
                            if (比エンタルピー1_Array[k].Equals(sender))
                            {
                                i = k;
                                break;
                            }
                        }

                        if (i != -1)
                        {
                            //ドロッグ開始
                            TextBox TBoxes = (TextBox)sender;
                            string 送るデータ = 比エンタルピー1_Array[i].Text;
                            //ドラッグアンドドロップ開始
                            TBoxes.DoDragDrop(送るデータ, DragDropEffects.All);
                        }

                        // Prevents further moves from starting another drag from the same press.
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Highlights the focused box. The sender must be in the array.
        /// </summary>
        private void 比エンタルピー1_Enter(object sender, System.EventArgs e)
        {
            int i = -1;
            for (int k = 0; k < 比エンタルピー1_Array.Length; k++)
            {
                if (比エンタルピー1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }
			
			比エンタルピー1_Array[i].BackColor = Color.LightCyan;
		}

        /// <summary>
        /// Removes the highlight. The sender must be in the array.
        /// </summary>
        private void 比エンタルピー1_Leave(object sender, System.EventArgs e)
        {
            int i = -1;
            for (int k = 0; k < 比エンタルピー1_Array.Length; k++)
            {
                if (比エンタルピー1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }

			比エンタルピー1_Array[i].BackColor = Color.White;
        }

        /// <summary>
        /// Sends each change of a 比エンタルピー1 box to UnDoChange記録.
        /// </summary>
        private void 比エンタルピー1_TextChanged(object sender, System.EventArgs e)
        {
            //テキスト変更を記録

            int i = -1;
            for (int k = 0; k < 比エンタルピー1_Array.Length; k++)
            {
                if (比エンタルピー1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }

            UnDoChange記録(比エンタルピー1_Array[i], null, 1);
        }

        /// <summary>
        /// Sets the hover effect for 比エンタルピー1 boxes.
        /// </summary>
        private void 比エンタルピー1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //ドラッグされているデータがテキストかどうかを確認する
            if (e.Data.GetDataPresent(typeof(string)) == true)
            {

                if (((e.KeyState & 8) == 8) && ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy))
                {
                    //CtrlキーがおされていたらCopyを、
                    e.Effect = DragDropEffects.Copy;
                }
                else if (((e.KeyState & 4) == 4) && ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move))
                {
                    //shiftキーの場合
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                //文字列以外
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Drop handler for 比エンタルピー1. It confirms overwrites and runs the move step when the effect
        /// is not Copy.
        /// </summary>
        private void 比エンタルピー1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            //ドラッグされているデータがテキストかどうかを確認する
            if (e.Data.GetDataPresent(typeof(string)) == true)
            {
                //ドロップされたデータを取得
                string dropMSG = (string)e.Data.GetData(typeof(string));

                int i = -1;
                for (int k = 0; k < 比エンタルピー1_Array.Length; k++)
                {
                    if (比エンタルピー1_Array[k].Equals(sender))
                    {
                        i = k;
                        break;
                    }
                }

                if (i != -1)
                {
                    //空データなら処理を抜ける
                    if (dropMSG == "")
                    {
                        return;
                    }

                    // A non-empty target needs OK before it is replaced.
                    if (比エンタルピー1_Array[i].Text != "")
                    {
                        //ドロップ先にデータがある場合は更新確認
                        if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            比エンタルピー1_Array[i].Text = dropMSG;
                            比エンタルピー1_Array[i].Focus();
                            比エンタルピー1_Array[i].SelectAll();

                            // The move step is skipped only when the source is this very box.
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag比エンタルピー1_No || Drag開始Index != i))
                            {
                                //コピーモードじゃないので移動
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        比エンタルピー1_Array[i].Text = dropMSG;
                        比エンタルピー1_Array[i].Focus();
                        比エンタルピー1_Array[i].SelectAll();

                        // With an empty target the move step depends only on the effect.
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            //コピーモードじゃないので移動
                            移動元消去処理(Drag開始No);
                        }
                    }

                    // Records the target's TabIndex after the drop.
                    TabIndex保持 = 比エンタルピー1_Array[i].TabIndex;

                }
            }
        }

        #endregion

        #region 風量1カード のイベント

        /// <summary>
        /// Releasing the button clears the pending press for 風量1 boxes.
        /// </summary>
        private void 風量1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// A left press records the source position with Drag風量1_No. Other buttons cancel any
        /// pending press.
        /// </summary>
        private void 風量1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                マウスDownPoint = new Point(e.X, e.Y);

                //ドラッグ元Index取得
                int i = -1;
                for (int k = 0; k < 風量1_Array.Length; k++)
                {
                    if (風量1_Array[k].Equals(sender))
                    {
                        i = k;
                        break;
                    }
                }

                if (i != -1)
                {
                    //ドラッグ元のTextboxesIndex を退避する
                    Drag開始Index = i;

                    //ドラッグ元を退避する
                    Drag開始No = Drag風量1_No;

                    //TabIndexを退避する
                    TabIndex保持 = 風量1_Array[i].TabIndex;
                }
            }
            else
            {
                マウスDownPoint = Point.Empty;
            }
        }

        /// <summary>
        /// Starts a drag from a 風量1 box once Shift or Control is held and the pointer leaves the
        /// drag rectangle.
        /// </summary>
        private void 風量1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int fVK_SHIFT = System.Convert.ToInt32(Win32API.GetAsyncKeyState((int)Keys.ShiftKey));
            int fVK_CONTROL = System.Convert.ToInt32(Win32API.GetAsyncKeyState((int)Keys.ControlKey));

            if (fVK_SHIFT != 0 ||  fVK_CONTROL != 0)
            {
                if (マウスDownPoint != Point.Empty)
                {
                    // The drag rectangle comes from SystemInformation.DragSize, so the distance
                    // that starts a drag follows the system setting.
                    Rectangle オリジナルサイズ = new Rectangle(マウスDownPoint.X - (SystemInformation.DragSize.Width / 2), マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2), SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
                    //移動が始まったら
                    if (!オリジナルサイズ.Contains(e.X, e.Y))
                    {
                        //ドラッグ元Index取得
                        int i = -1;
                        for (int k = 0; k < 風量1_Array.Length; k++)
                        {
                            if (風量1_Array[k].Equals(sender))
                            {
                                i = k;
                                break;
                            }
                        }

                        if (i != -1)
                        {
                            //ドロッグ開始
                            TextBox TBoxes = (TextBox)sender;
                            // The dragged value is the box text as it stands when the drag starts.
                            string 送るデータ = 風量1_Array[i].Text;
                            //ドラッグアンドドロップ開始
                            TBoxes.DoDragDrop(送るデータ, DragDropEffects.All);
                        }

                        // Cleared once the drag ends, so the next drag needs a new left press.
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Highlights a focused 風量1 box. The sender must be in 風量1_Array, or the index of -1
        /// throws.
        /// </summary>
        private void 風量1_Enter(object sender, System.EventArgs e)
        {
            int i = -1;
            for (int k = 0; k < 風量1_Array.Length; k++)
            {
                if (風量1_Array[k].Equals(sender))
                {
                    i = k;
                    break;
                }
            }
			
			風量1_Array[i].BackColor = Color.LightCyan;
		}

        #endregion

    }
}
