/*
 * Handles focus, mouse, drag-and-drop and text events for the 騒音1 and 備考1 text box arrays and the
 * 頁選択1 page buttons, and each handler finds the sender's position by a linear search of its array.
 * A 備考1 drag starts in MouseDown, which records the press point in マウスDownPoint and the source in
 * Drag開始No and Drag開始Index. MouseMove then calls DoDragDrop once the pointer leaves the drag box
 * while Shift or Ctrl is held. On the target, DragOver picks Copy or Move from the keys, and
 * DragDrop writes the string, asking first if the box is occupied. A move passes Drag開始No to
 * 移動元消去処理, and TabIndex保持 is set to the dropped box's TabIndex.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト {
    public partial class fm001_メイン : Form {

        private void 騒音1_TextChanged(Object sender, EventArgs e) {

            Int32 FindIndex = -1;

            for (Int32 i = 0; i < 騒音1_Array.Length; i++) {

                if (騒音1_Array[i].Equals(sender)) {

                    FindIndex = i;

                    break;
                }
            }

            //概評1入力時、騒音1が入力されていたときは
            //騒音1を消去する。
            if (FindIndex >= Drag概評1_No) {

                if (FindIndex >= Drag概評1_No) {

                    騒音1_Array[FindIndex].Text = "";
                }
            }

            UnDoChange記録(騒音1_Array[FindIndex], null, 1);

        }

        private void 騒音1_DragOver(object sender, DragEventArgs e) {

            if (e.Data.GetDataPresent(typeof(String))) {

                //ドラッグしてきたオブジェクトがStringのときはCopyを許可する
                if ((e.KeyState & 8) == 8 &&
                    (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy) {

                    //Ctrlキーが押されていればCopy
                    e.Effect = DragDropEffects.Copy;

                } else if ((e.KeyState & 4) == 4 &&
                    (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move) {

                    //Shiftキーが押されていればMove
                    e.Effect = DragDropEffects.Move;
                } else {
                    // With neither modifier held, the drop is refused, so a plain drag does
                    // nothing.
                    e.Effect = DragDropEffects.None;
                }

            }
            else {
                //文字列でなければ受け入れない
                e.Effect = DragDropEffects.None;
            }
        }

        private void 騒音1_DragDrop(object sender, DragEventArgs e) {

            if (e.Data.GetDataPresent(typeof(System.String))) {

                //ドラッグドロップされた文字列
                String Str = (String)e.Data.GetData(typeof(System.String));

                Int32 Drop_index = -1;

                for (Int32 i = 0; i < 騒音1_Array.Length; i++) {

                    if (騒音1_Array[i].Equals(sender)) {

                        Drop_index = i;
                        break;
                    }
                }

                if (Drop_index != -1) {

                    // An empty string is never written. A drop onto a box at or beyond Drag概評1_No
                    // is ignored, matching the clearing rule in 騒音1_TextChanged.
                    if (Str == "" || Drop_index >= Drag概評1_No) {

                        return;
                    }

                    if (騒音1_Array[Drop_index].Text != "") {

                        if (MessageBox.Show("ドロップする箇所にデータがあります。" + "\r\n" +
                               "よろしいですか？"
                               , "確認メッセージ"
                               , MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                              == DialogResult.OK) {

                            騒音1_Array[Drop_index].Text = Str;
                            騒音1_Array[Drop_index].Focus();
                            騒音1_Array[Drop_index].SelectAll();

                            // The source is cleared only for a move that did not start from this
                            // same box, because clearing it there would erase the text just
                            // dropped. If the user cancels the dialog, nothing is written and
                            // nothing is cleared.
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag騒音1_No || Drag開始Index != Drop_index)) {

                                移動元消去処理(Drag開始No);
                            }
                        }

                    } else {

                        騒音1_Array[Drop_index].Text = Str;
                        騒音1_Array[Drop_index].Focus();
                        騒音1_Array[Drop_index].SelectAll();

                        // The target was empty, so its content needs no confirmation. Any effect
                        // other than Copy counts as a move here.
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy) {

                            移動元消去処理(Drag開始No);
                        }
                    }

                    // This runs whether or not the overwrite was confirmed, so a cancelled drop
                    // still records the target's TabIndex.
                    TabIndex保持 = 騒音1_Array[Drop_index].TabIndex;
                }
            }
        }

        private void 備考1_MouseDoubleClick(object sender, MouseEventArgs e) {

            for (Int32 i = 0; i < 備考1_Array.Length; i++) {

               if (備考1_Array[i].Equals(sender)) {

                    return;

                }
            }

        }

        private void 備考1_MouseUp(object sender, MouseEventArgs e) {

            // Clearing the point means a later MouseMove without a fresh left press cannot start a
            // drag.
            マウスDownPoint = Point.Empty;


        }

        private void 備考1_MouseDown(object sender, MouseEventArgs e) {

            //左ボタンが押されていればドラッグを開始
            if (e.Button == MouseButtons.Left) {

                    // Only the point is stored here; the drag itself waits for MouseMove, so an
                    // ordinary click does not start one.
                    マウスDownPoint = new Point(e.X, e.Y);

                    Int32 FindIndex = -1;

                    for (Int32 i = 0; i < 備考1_Array.Length; i++) {

                        if (備考1_Array[i].Equals(sender)) {

                            FindIndex = i;

                            break;
                        }
                    }

                    if (FindIndex != -1) {

                        Drag開始Index = FindIndex;
                        Drag開始No = Drag備考1_No;

                        // Recording the source's TabIndex here happens before any drag begins, on
                        // every left press.
                        TabIndex保持 = 備考1_Array[FindIndex].TabIndex;
                    }

                    //入力フォームがアクティブならば閉じる
                    数値入力フォームがアクティブなら閉じる();

                    return;

            } else {

                マウスDownPoint = Point.Empty;
            }

        }

        private void 備考1_MouseMove(object sender, MouseEventArgs e) {

            // 0x10 and 0x11 are the Win32 virtual-key codes for Shift and Ctrl. A nonzero result
            // means the key is down or was pressed since the last query.
            Int32 min = Win32API.GetAsyncKeyState(0x10);
            Int32 max = Win32API.GetAsyncKeyState(0x11);

            //Ctrlキーが押されているか、Shiftキーが押されていればドラッグ中
            if (min != 0 || max != 0) {

                //マウスのカーソル位置がドラッグ開始地点から
                //ドラッグサイズ分以上離れたか調べる
                if (マウスDownPoint != Point.Empty) {

                    // The box is centred on the press point. For example, with a press at (100,
                    // 50) and a 4×4 DragSize, it spans x 98–101 and y 48–51, since
                    // Rectangle.Contains excludes the right and bottom edges. Moving to (102, 50)
                    // therefore starts the drag.
                    Rectangle dragBox = new Rectangle(
                        マウスDownPoint.X - (SystemInformation.DragSize.Width / 2),
                        マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2),
                        SystemInformation.DragSize.Width,
                        SystemInformation.DragSize.Height);

                    //ドラッグサイズ分以上離れたか
                    if (!dragBox.Contains(e.X, e.Y)) {

                        //ドラッグを開始できるか調べる
                        Int32 FindIndex = -1;

                        for (Int32 i=0; i < 備考1_Array.Length; i++) {

                            if (備考1_Array[i].Equals(sender)) {

                                FindIndex = i;

                                break;
                            }
                        }

                        // DoDragDrop does not return until the drop finishes, so the target's
                        // DragDrop handler, including any confirmation dialog, runs before the
                        // point below is cleared. All effects are offered and the target's
                        // DragOver narrows them.
                        if (FindIndex != -1) {

                            //ドラッグドロップ時にデータが渡される
                            TextBox tbox = (TextBox)sender;

                            //テキストボックスのテキストを取得
                            String str = 備考1_Array[FindIndex].Text;

                            //DragDropエフェクトの設定
                                tbox.DoDragDrop(str,
                                    DragDropEffects.All);
                        }

                        //ドラッグが開始できなくてもオフにする
                        マウスDownPoint = Point.Empty;
                    }
                }

            }

        }

        /// <summary>
        /// The focused box is highlighted, and 備考1_Leave restores white.
        /// </summary>
        private void 備考1_Enter(object sender, EventArgs e) {

            Int32 FindIndex = -1;

            for (Int32 i = 0; i < 備考1_Array.Length; i++) {

                if (備考1_Array[i].Equals(sender)) { 

                    FindIndex = i;

                    break;
                }
            }

            備考1_Array[FindIndex].BackColor = Color.LightCyan;
        }

        private void 備考1_Leave(object sender, EventArgs e) {

            Int32 FindIndex = -1;

            for (Int32 i = 0; i < 備考1_Array.Length; i++) {

                if (備考1_Array[i].Equals(sender)) {

                    FindIndex = i;

                    break;
                }
            }

            備考1_Array[FindIndex].BackColor = Color.White;
        }

        private void 備考1_TextChanged(Object sender, EventArgs e) {

            Int32 FindIndex = -1;

            for (Int32 i = 0; i < 備考1_Array.Length; i++) {

                if (備考1_Array[i].Equals(sender)) {

                    FindIndex = i;

                    break;
                }
            }

            // Every text change is passed to UnDoChange記録, including changes made by drops and by
            // clearing a move source.
            UnDoChange記録(備考1_Array[FindIndex], null, 1);

        }

        private void 備考1_DragOver(object sender, DragEventArgs e) {

            if (e.Data.GetDataPresent(typeof(System.String))) {

                //ドラッグしてきたオブジェクトがStringのときはCopyを許可する
                if ((e.KeyState & 8) == 8 &&
                    (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy) {

                    //Ctrlキーが押されていればCopy
                    e.Effect = DragDropEffects.Copy;

                } else if ((e.KeyState & 4) == 4 &&
                    (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move) {

                    //Shiftキーが押されていればMove
                    e.Effect = DragDropEffects.Move;

                } else {
                    e.Effect = DragDropEffects.None;
                }


            }
            else {
                //文字列でなければ受け入れない
                e.Effect = DragDropEffects.None;
            }

        }

        private void 備考1_DragDrop(object sender, DragEventArgs e) {

            if (e.Data.GetDataPresent(typeof(System.String))) {

                //ドラッグドロップされた文字列
                String Str = (String)e.Data.GetData(typeof(System.String));

               Int32 Drop_index = -1;

               for (Int32 i = 0; i < 備考1_Array.Length; i++) {

                   if (備考1_Array[i].Equals(sender)) {

                        Drop_index = i;

                        break;
                    }
                }

               if (Drop_index != -1) {

                   // Unlike 騒音1, no 備考1 position is excluded as a drop target; only empty text is
                   // ignored.
                   if (Str == "") {

                       return;
                   }

                   if (備考1_Array[Drop_index].Text != "") {

                       if (MessageBox.Show("ドロップする箇所にデータがあります。" + "\r\n" +
                             "よろしいですか？"
                             , "確認メッセージ"
                             , MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                             == DialogResult.OK) {

                           備考1_Array[Drop_index].Text = Str;
                           備考1_Array[Drop_index].Focus();
                           備考1_Array[Drop_index].SelectAll();

                           // This is the same self-drop guard as for 騒音1, compared against
                           // Drag備考1_No.
                           if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag備考1_No || Drag開始Index != Drop_index)) {

                               移動元消去処理(Drag開始No);
                           }
                       }

                   } else {

                       備考1_Array[Drop_index].Text = Str;
                       備考1_Array[Drop_index].Focus();
                       備考1_Array[Drop_index].SelectAll();

                       if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy) {

                           移動元消去処理(Drag開始No);
                       }
                   }

                   TabIndex保持 = 備考1_Array[Drop_index].TabIndex;
                }
            }
        }

        /// <summary>
        /// The input form is closed on any button, before the left-button check.
        /// </summary>
        private void 頁選択1_MouseClick(object sender, MouseEventArgs e) {

            //入力フォームがアクティブならば閉じる
            数値入力フォームがアクティブなら閉じる();

            if (e.Button == MouseButtons.Left) {
                     
                Int32 Index = -1;

                for (Int32 i=0; i< 頁選択1_Array.Length; i++) {

                    if (頁選択1_Array[i].Equals(sender)) {

                        Index = i;

                        break;
                    }
                }

                頁選択1_Array[Index].Focus();
                // The yellow marks the chosen page button until its Leave handler resets it to
                // white.
                頁選択1_Array[Index].BackColor = Color.Yellow;

                //入力表1テキストボックスの値を配列へ転送
                入力表1Textを入力表1配列へ転送(入力表1頁番号);

                //表示するページ番号を設定
                入力表1頁番号 = Index + 1;

                //入力1頁番号を表示
                入力表1_頁表示.Text = Convert.ToString(入力表1頁番号);
                // Both tables' page labels show the same number, as both follow 入力表1頁番号.
                入力表2_頁表示.Text = Convert.ToString(入力表1頁番号);

                //入力表テキストボックスの背景を白色にする
                入力表のバックカラーを白色にする();

                //入力表1配列の値を入力表1テキストボックスに転送する
                入力表1配列を入力表1Textへ転送(入力表1頁番号);

                //アンドゥリドゥをゼロクリアする
                アンドゥリドゥ初期化();

            }
        }

        private void 頁選択1_MouseUp(object sender, MouseEventArgs e) {

            マウスDownPoint = Point.Empty;
        }

        private void 頁選択1_Leave(object sender, EventArgs e) {

            Int32 FindIndex = -1;

            for (Int32 i = 0; i < 頁選択1_Array.Length; i++) {

                if (頁選択1_Array[i].Equals(sender)) {

                    FindIndex = i;

                    break;
                }
            }

            頁選択1_Array[FindIndex].BackColor = Color.White;
        }

        private void 数値入力フォームがアクティブなら閉じる() {

            // The form is closed whenever the reference is non-null; the reference itself is left
            // unchanged here.
            if (fm020 != null) {

                fm020.Close();
            }
        }

    }
}
