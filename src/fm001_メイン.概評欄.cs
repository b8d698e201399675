/*
 * Handles the 概評1 group of text boxes held in 概評1_Array. Each handler first finds the sending
 * box's index by a linear search, then works on that element. A left-button press stores the press
 * point and the drag source (index, Drag概評1_No, TabIndex) in form-level fields, and moving past
 * the system drag size while Shift or Ctrl is held starts a string drag of the box text. DragOver
 * allows Copy with Ctrl and Move with Shift, and DragDrop pastes the text, asks before
 * overwriting, and on a non-copy drop calls 移動元消去処理 with the recorded source. Enter and Leave
 * toggle the highlight colour, and TextChanged feeds UnDoChange記録.
 */
using System.Linq;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using ClosedXML.Excel;

namespace 空気環境測定管理ソフト
{
    /// <summary>
    /// メイン
    /// </summary>
    public partial class fm001_メイン : Form
    {
        /// <summary>
        /// 概評1 テキストボックス用ダブルクリックイベント
        /// </summary>
        private void 概評1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only compares sender with each element and returns on a match, so the method ends
            // with no further work either way.
            for (int i = 0; i < 概評1_Array.Length; i++)
            {
                if (概評1_Array[i].Equals(sender) == true)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 概評1 テキストボックス用マウスボタンアップイベント
        /// </summary>
        private void 概評1_MouseUp(object sender, MouseEventArgs e)
        {
            //ドラッグ及びドロップを行う要素の座標情報初期化
            マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// 概評1 テキストボックス用マウスボタンダウンイベント
        /// </summary>
        private void 概評1_MouseDown(object sender, MouseEventArgs e)
        {
            //左ボタンが押されているとき
            if (e.Button == MouseButtons.Left)
            {
                //ドラッグ及びドロップを行う要素の座標情報を保持
                マウスDownPoint = new Point(e.X, e.Y);

                //テキストボックスを探す
                int i = -1;
                // Linear search for the sender's position in 概評1_Array. If sender is not one of
                // them, i stays -1, so no drag source is recorded although the press point still
                // is.
                for (int j = 0; j < 概評1_Array.Length; j++)
                {
                    if (概評1_Array[j].Equals(sender) == true)
                    {
                        i = j;
                        // break keeps the first match, so i is the lowest index holding this box.
                        break;
                    }
                }
                //テキストボックスがあれば
                if (i != -1)
                {
                    //ドラッグ開始用テキストボックスのインデックス
                    Drag開始Index = i;
                    //ドラッグ開始用テキストボックスの機能
                    Drag開始No = Drag概評1_No;
                    //ドラッグ開始前TabIndexの保持
                    TabIndex保持 = 概評1_Array[i].TabIndex;
                }
            }
            else
            {
                //ドラッグ及びドロップを行う要素の座標情報初期化
                マウスDownPoint = Point.Empty;
            }
        }

        /// <summary>
        /// 概評1 テキストボックス用マウスムーブイベント
        /// </summary>
        private void 概評1_MouseMove(object sender, MouseEventArgs e)
        {
            //シフトキーの状態
            int Shift矢印 = Win32API.GetAsyncKeyState(16);
            //コントロールキーの状態
            int ctrl矢印 = Win32API.GetAsyncKeyState(17);

            //コントロールキーかシフトキーが押されているとき
            if ((Shift矢印 != 0) || (ctrl矢印 != 0))
            {
                //ドラッグ及びドロップを行う要素の座標情報に値がある時
                if (マウスDownPoint != Point.Empty)
                {
                    //マウスが押された位置や座標が保存されている位置からの
                    //移動範囲を超えている場合には処理開始
                    Rectangle dragRect = new Rectangle(マウスDownPoint.X - (SystemInformation.DragSize.Width / 2), マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2), SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
                    //移動範囲を超えているか処理
                    if (dragRect.Contains(e.X, e.Y) == false)
                    {
                        //テキストボックスを探す
                        int i = -1;
                        // Reached only after the pointer has left a DragSize rectangle centred on
                        // the press point. With a 4x4 size and a press at (10,10), the rectangle
                        // covers x and y from 8 up to but not including 12, so a move to (12,10)
                        // starts the drag.
                        for (int j = 0; j < 概評1_Array.Length; j++)
                        {
                            if (概評1_Array[j].Equals(sender) == true)
                            {
                                i = j;
                                break;
                            }
                        }
                        //テキストボックスがあれば
                        if (i != -1)
                        {
                            // The dragged value is the box text at this moment. DoDragDrop returns
                            // only when the drop has finished, and the press point is cleared
                            // afterwards so that one press starts at most one drag.
                            TextBox text1 = (TextBox)sender;

                            //データ持ち上げ処理
                            string str概評1 = 概評1_Array[i].Text;

                            //持ち上げたデータドロップ処理
                            text1.DoDragDrop(str概評1, DragDropEffects.All);
                        }

                        //ドラッグ及びドロップを行う要素の座標情報初期化
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// 概評1 テキストボックス用エンターイベント
        /// </summary>
        private void 概評1_Enter(object sender, System.EventArgs e)
        {
            //テキストを探す
            int i = -1;
            // i is used directly after the search with no -1 check, so this handler relies on
            // sender being an element of 概評1_Array.
            for (int j = 0; j < 概評1_Array.Length; j++)
            {
                if (概評1_Array[j].Equals(sender) == true)
                {
                    i = j;
                    break;
                }
            }
            //色を変える
            概評1_Array[i].BackColor = Color.LightCyan;
        }

        /// <summary>
        /// 概評1 テキストボックス用リーブイベント
        /// </summary>
        private void 概評1_Leave(object sender, EventArgs e)
        {
            //テキストを探す
            int i = -1;
            // Same search as in Enter; setting White on leave undoes the LightCyan set when focus
            // arrived.
            for (int j = 0; j < 概評1_Array.Length; j++)
            {
                if (概評1_Array[j].Equals(sender) == true)
                {
                    i = j;
                    break;
                }
            }
            //色を変える
            概評1_Array[i].BackColor = Color.White;
        }

        /// <summary>
        /// 概評1 テキストボックス用変更イベント
        /// </summary>
        private void 概評1_TextChanged(object sender, EventArgs e)
        {
            //テキストを探す
            int i = -1;
            // Each text change, including text set by the drop handler below, is passed to
            // UnDoChange記録 with the box, null and 1. As in Enter, sender must be in the array.
            for (int j = 0; j < 概評1_Array.Length; j++)
            {
                if (概評1_Array[j].Equals(sender) == true)
                {
                    i = j;
                    break;
                }
            }
            //変更を記録する
            UnDoChange記録(概評1_Array[i], null, 1);
        }

        /// <summary>
        /// 概評1 テキストボックス用ドラッグオーバーイベント
        /// </summary>
        private void 概評1_DragOver(object sender, DragEventArgs e)
        {
            //ドロップしたデータが文字列であるとき
            if (e.Data.GetDataPresent(typeof(string)) == true)
            {
                //コントロールキーが押されていれば「Copy」
                if (((e.KeyState & 8) == 8) && ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy))
                {
                    //コピーにする
                    e.Effect = DragDropEffects.Copy;
                }
                //Shiftキーが押されていれば「Move」
                else if (((e.KeyState & 4) == 4) && ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move))
                {
                    //移動にする
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    //ドロップ出来なくする
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                //ドロップ出来なくする
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// 概評1 テキストボックス用ドラッグドロップイベント
        /// </summary>
        private void 概評1_DragDrop(object sender, DragEventArgs e)
        {
            //ドロップされたデータが文字列の場合
            if (e.Data.GetDataPresent(typeof(string)) == true)
            {
                //データの取得【取得文字列の作成】処理
                string str = ((string)(e.Data.GetData(typeof(string))));

                //テキストボックスを探す
                int i = -1;
                // The index found here is the drop target. It is later compared with Drag開始No and
                // Drag開始Index, which were set on mouse down, to tell whether the text came from
                // this same box.
                for (int j = 0; j < 概評1_Array.Length; j++)
                {
                    if (概評1_Array[j].Equals(sender) == true)
                    {
                        i = j;
                        // Only the first matching element is taken as the target.
                        break;
                    }
                }
                //テキストボックスがあれば
                if (i != -1)
                {
                    //ドロップデータがない場合はキャンセル
                    if (str == "")
                    {
                        //処理区切り
                        return;
                    }

                    //ドロップ位置にデータがある場合
                    if (概評1_Array[i].Text != "")
                    {
                        //確認メッセージ
                        if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            //ドロップ部分にデータを貼り付ける
                            概評1_Array[i].Text = str;
                            //フォーカスを「貼り付けたテキストボックス」へ移動
                            概評1_Array[i].Focus();
                            // Clearing the source is skipped when the effect is Copy, and also
                            // when the drop lands on the box the drag started from, because source
                            // and target are then the same box holding the text just pasted.
                            概評1_Array[i].SelectAll();

                            //コピーでない場合
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag概評1_No || Drag開始Index != i))
                            {
                                //移動元データを消去
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        //ドロップ部分にデータを貼り付ける
                        概評1_Array[i].Text = str;
                        //フォーカスを「貼り付けたテキストボックス」へ移動
                        概評1_Array[i].Focus();
                        // No same-box check is made here. A drag started from this box carries its
                        // own text, and empty text has already returned early, so an empty target
                        // was not the source box. After either branch, the target's TabIndex is
                        // stored in TabIndex保持.
                        概評1_Array[i].SelectAll();

                        //コピーでない場合
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            //移動元データを消去
                            移動元消去処理(Drag開始No);
                        }
                    }
                    //ドロップ先のTabIndexを保持
                    TabIndex保持 = 概評1_Array[i].TabIndex;
                }
            }
        }
    }
}
