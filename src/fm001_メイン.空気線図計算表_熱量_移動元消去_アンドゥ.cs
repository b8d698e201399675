/*
 * Handles the airflow and heat-quantity cells of table 2, the code that erases a drag's source
 * cells after a move, a numeric-input window, a registration check, and an undo/redo history of
 * text edits. A mouse-down on a heat cell stores the drag source in マウスDownPoint, Drag開始No and
 * Drag開始Index. A later Shift- or Ctrl-held move starts the drag, and the drop handlers read those
 * fields to decide what 移動元消去処理 clears. Text changes feed UnDoChange記録, which appends to UndoTable
 * at TextPossition. Undo and Redo walk that position and raise 変化Flag so that their own Text
 * assignments are not recorded again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : Form
    {
        #region ------------------表2のDrag動作 ---------------
        //表2のドラッグ動作**************
        private void 風量1_Leave(object sender, EventArgs e)
        {
            // Index stays -1 if sender is not one of the airflow boxes; the loop finds which cell
            // of the array raised the event.
            int Index = -1;
            for (int i = 0; i < 風量1_Array.Length; i++)
            {
                if (風量1_Array[i].Equals(sender))
                {
                    Index = i;
                    break;
                }
            }

            風量1_Array[Index].BackColor = Color.White;

            try
            {
                // Regex \d in .NET matches any Unicode decimal digit, so full-width digits also
                // pass this check and are then narrowed by StrConv before conversion.
                if (Regex.Match(風量1_Array[Index].Text, @"\d").Success)
                {
                    decimal a = Convert.ToDecimal(Strings.StrConv(風量1_Array[Index].Text, Microsoft.VisualBasic.VbStrConv.Narrow, 0));
                    // The "#,###" pattern adds group separators with no decimals, so 12000 becomes
                    // "12,000" and 0 becomes an empty string. Assigning a changed Text raises
                    // TextChanged, which recomputes heat and records an undo entry.
                    風量1_Array[Index].Text = string.Format("{0:#,###}", a);
                }
            }
            catch (Exception)
            {
                //数値以外が入力された場合は何もしない
            }

        }
        private void 風量1_TextChanged(object sender, EventArgs e)
        {
            int Index = -1;
            for (int i = 0; i < 風量1_Array.Length; i++)
            {
                if (風量1_Array[i].Equals(sender))
                {
                    Index = i;
                    break;
                }
            }
            // 熱量計算 writes the heat cell first, which raises 熱量1_TextChanged and records that
            // change. The airflow change is recorded only afterwards, so the heat entry sits below
            // it in UndoTable.
            熱量計算(Index);
            UnDoChange記録(風量1_Array[Index], null, 1);
        }
        private void 風量1_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(String)))
            {
                // In DragEventArgs.KeyState, bit 8 is Ctrl and bit 4 is Shift. Ctrl gives a copy
                // and Shift a move, each only if the source allowed that effect; with neither key
                // the drop is refused.
                if ((e.KeyState & 8) == 8 && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else if ((e.KeyState & 4) == 4 && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                {

                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void 風量1_DragDrop(object sender, DragEventArgs e)
        {

            if (e.Data.GetDataPresent(typeof(String)))
            {
                string s = (string)e.Data.GetData(typeof(string));
                int Index = -1;
                for (int i = 0; i < 風量1_Array.Length; i++)
                {
                    if (風量1_Array[i].Equals(sender))
                    {
                        Index = i;
                        break;
                    }
                }
                if (Index != -1)
                {
                    // An empty dragged string is ignored, so an empty cell can never overwrite or
                    // clear anything.
                    if (s == "") return;
                    if (風量1_Array[Index].Text != "")
                    {
                        if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？"
                                   , "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            風量1_Array[Index].Text = s;
                            風量1_Array[Index].Focus();
                            風量1_Array[Index].SelectAll();
                            // A move erases the source only when the source is not this same cell.
                            // Otherwise the text just dropped here would be wiped straight away.
                            // Cancelling the dialog leaves both cells unchanged.
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag風量1_No || Drag開始Index != Index))
                            {
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        風量1_Array[Index].Text = s;
                        風量1_Array[Index].Focus();
                        風量1_Array[Index].SelectAll();
                        // An empty target goes through no confirmation. A non-copy drop always
                        // erases the source, with no same-cell comparison in this branch.
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            移動元消去処理(Drag開始No);
                        }
                    }
                    TabIndex保持 = (風量1_Array[Index].TabIndex);
                }
            }
        }
        //熱量計算*************************
        private void 熱量計算(int index)
        {

            try
            {
                // Heat is computed only when both the enthalpy and airflow cells contain at least
                // one digit; otherwise the heat cell keeps its current text.
                if (Regex.Match(比エンタルピー1_Array[index].Text, @"\d").Success && Regex.Match(風量1_Array[index].Text, @"\d").Success)
                {
                    double kEnthalpy = Convert.ToDouble(比エンタルピー1_Array[index].Text);
                    // Airflow is narrowed from full-width to half-width characters and parsed with
                    // the current culture, so the grouped text written by 風量1_Leave, such as
                    // "3,000", still parses.
                    double kWind = Convert.ToDouble(Strings.StrConv(風量1_Array[index].Text, Microsoft.VisualBasic.VbStrConv.Narrow, 0));
                    // Heat is 1.2 × enthalpy × airflow ÷ 3600, shown with two decimals. For
                    // example, enthalpy 50 and airflow 3000 give 1.2 × 150000 ÷ 3600 = 50,
                    // displayed as "50.00".
                    double Calorie = 1.2 * (kEnthalpy * kWind) / 3600;
                    熱量1_Array[index].Text = Calorie.ToString("N2");
                }
            }
            catch (Exception ex)
            {
                // Any parse failure, for example full-width digits in the enthalpy cell, shows the
                // full exception text instead of stopping the handler.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        //表2のドラッグ**************
        private void 熱量1_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the press point on release means a later mouse move without a new left
            // press cannot start a drag.
            マウスDownPoint = Point.Empty;
        }
        private void 熱量1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The press point marks a possible drag start. The source identity is stored now,
                // because the drop handlers and 移動元消去処理 read it after the drag.
                マウスDownPoint = new Point(e.X, e.Y);
                int Index = -1;
                for (int i = 0; i < 熱量1_Array.Length; i++)
                {
                    if (熱量1_Array[i].Equals(sender))
                    {
                        Index = i;
                        break;
                    }
                }
                if (Index != -1)
                {
                    Drag開始Index = Index;
                    Drag開始No = Drag熱量1_No;
                    TabIndex保持 = (熱量1_Array[Index].TabIndex);
                }
            }
            else
            {
                // Any non-left button cancels a pending drag.
                マウスDownPoint = Point.Empty;
            }
        }

        private void 熱量1_MouseMove(object sender, MouseEventArgs e)
        {
            // Virtual-key codes 16 and 17 are Shift and Ctrl. GetAsyncKeyState is nonzero when the
            // key is down or was pressed since the previous query, so a drag starts only while one
            // of them is involved.
            int sKeep = Win32API.GetAsyncKeyState(16);
            int cKeep = Win32API.GetAsyncKeyState(17);

            if (sKeep != 0 || cKeep != 0)
            {
                if (マウスDownPoint != Point.Empty)
                {
                    // A rectangle of the system drag size, centred on the press point, is built.
                    // With a 4×4 drag size the pointer must leave a 4×4 box around the press
                    // before a drag begins, so small jitters during a click do not start one.
                    Rectangle dragBoxFromMouseDown = new Rectangle(マウスDownPoint.X - (SystemInformation.DragSize.Width / 2),
                               マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2), SystemInformation.DragSize.Width,
                               SystemInformation.DragSize.Height);

                    if (!dragBoxFromMouseDown.Contains(e.X, e.Y))
                    {
                        int Index = -1;
                        for (int i = 0; i < 熱量1_Array.Length; i++)
                        {
                            if (熱量1_Array[i].Equals(sender))
                            {
                                Index = i;
                                break;
                            }
                        }
                        if (Index != -1)
                        {
                            TextBox refTextBox = (TextBox)sender;
                            string s = 熱量1_Array[Index].Text;
                            // DoDragDrop blocks until the drop ends, so マウスDownPoint is still set
                            // while the drop handlers run. 移動元消去処理 relies on that to know the drag
                            // came from this form.
                            refTextBox.DoDragDrop((object)s, DragDropEffects.All);
                        }
                        // Resetting after the drag prevents a second drag from the same press.
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }

        private void 熱量1_Enter(object sender, EventArgs e)
        {
            int Index = -1;
            for (int i = 0; i < 熱量1_Array.Length; i++)
            {
                if (熱量1_Array[i].Equals(sender))
                {
                    Index = i;
                    break;
                }
            }

            // The focused heat cell is highlighted; Leave restores white.
            熱量1_Array[Index].BackColor = Color.LightCyan;
        }

        private void 熱量1_Leave(object sender, EventArgs e)
        {
            int Index = -1;
            for (int i = 0; i < 熱量1_Array.Length; i++)
            {
                if (熱量1_Array[i].Equals(sender))
                {
                    Index = i;
                    break;
                }
            }
            熱量1_Array[Index].BackColor = Color.White;
        }

        private void 熱量1_TextChanged(object sender, EventArgs e)
        {
            int Index = -1;
            for (int i = 0; i < 熱量1_Array.Length; i++)
            {
                if (熱量1_Array[i].Equals(sender))
                {
                    Index = i;
                    break;
                }
            }
            // Heat cells only record undo history; unlike airflow, editing one triggers no
            // recalculation.
            UnDoChange記録(熱量1_Array[Index], null, 1);
        }

        private void 熱量1_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(String)))
            {
                if ((e.KeyState & 8) == 8 && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else if ((e.KeyState & 4) == 4 && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                {

                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Follows the same drop rules as 風量1_DragDrop, but is compared against Drag熱量1_No when
        /// deciding whether the source is this cell.
        /// </summary>
        private void 熱量1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(String)))
            {
                string s = (string)e.Data.GetData(typeof(string));
                int Index = -1;
                for (int i = 0; i < 熱量1_Array.Length; i++)
                {
                    if (熱量1_Array[i].Equals(sender))
                    {
                        Index = i;
                        break;
                    }
                }
                if (Index != -1)
                {
                    if (s == "") return;
                    if (熱量1_Array[Index].Text != "")
                    {
                        if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？"
                                   , "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            熱量1_Array[Index].Text = s;
                            熱量1_Array[Index].Focus();
                            熱量1_Array[Index].SelectAll();
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag熱量1_No || Drag開始Index != Index))
                            {
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        熱量1_Array[Index].Text = s;
                        熱量1_Array[Index].Focus();
                        熱量1_Array[Index].SelectAll();
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            移動元消去処理(Drag開始No);
                        }
                    }
                    TabIndex保持 = (熱量1_Array[Index].TabIndex);
                }
            }
        }
        #endregion

        //移動元を消す処理（DrタグDrop）
        //********************************
        private void 移動元消去処理(int Drag開始No)
        {
            // マウスDownPoint is set only while a drag begun in this form is under way: text
            // dropped from another program has no source here.
            if (マウスDownPoint == Point.Empty) return;
            // Drag開始No selects what to clear at Drag開始Index. 30 and 50 clear every listed array's
            // cell at that index, while the other numbers clear a single array's cell; unknown
            // numbers clear nothing. Clearing raises each box's TextChanged, so the erased values
            // enter the undo history.
            switch (Drag開始No)
            {
                case 10:
                    表紙1_Array[Drag開始Index].Text = "";
                    break;
                case 20:
                    概評1_Array[Drag開始Index].Text = "";
                    break;
                case 30:
                    測定場所1_Array[Drag開始Index].Text = "";
                    時1_Array[Drag開始Index].Text = "";
                    分1_Array[Drag開始Index].Text = "";
                    在室人員1_Array[Drag開始Index].Text = "";
                    喫煙人員1_Array[Drag開始Index].Text = "";
                    乾球1_Array[Drag開始Index].Text = "";
                    湿球1_Array[Drag開始Index].Text = "";
                    相対湿度1_Array[Drag開始Index].Text = "";
                    気流1_Array[Drag開始Index].Text = "";
                    二酸化炭素測定値1_Array[Drag開始Index].Text = "";
                    一酸化炭素測定値1_Array[Drag開始Index].Text = "";
                    浮遊粉塵量測定値1_Array[Drag開始Index].Text = "";
                    ホルムアルデヒド1_Array[Drag開始Index].Text = "";
                    照度1_Array[Drag開始Index].Text = "";
                    騒音1_Array[Drag開始Index].Text = "";
                    備考1_Array[Drag開始Index].Text = "";
                    break;
                case 31:
                    測定場所1_Array[Drag開始Index].Text = "";
                    break;
                case 32:
                    時1_Array[Drag開始Index].Text = "";
                    break;
                case 33:
                    分1_Array[Drag開始Index].Text = "";
                    break;
                case 34:
                    在室人員1_Array[Drag開始Index].Text = "";
                    break;
                case 35:
                    喫煙人員1_Array[Drag開始Index].Text = "";
                    break;
                case 36:
                    乾球1_Array[Drag開始Index].Text = "";
                    break;
                case 37:
                    湿球1_Array[Drag開始Index].Text = "";
                    break;
                case 38:
                    相対湿度1_Array[Drag開始Index].Text = "";
                    break;
                case 39:
                    気流1_Array[Drag開始Index].Text = "";
                    break;
                case 40:
                    二酸化炭素測定値1_Array[Drag開始Index].Text = "";
                    break;
                case 41:
                    一酸化炭素測定値1_Array[Drag開始Index].Text = "";
                    break;
                case 42:
                    浮遊粉塵量測定値1_Array[Drag開始Index].Text = "";
                    break;
                case 43:
                    ホルムアルデヒド1_Array[Drag開始Index].Text = "";
                    break;
                case 44:
                    照度1_Array[Drag開始Index].Text = "";
                    break;
                case 45:
                    騒音1_Array[Drag開始Index].Text = "";
                    break;
                case 46:
                    備考1_Array[Drag開始Index].Text = "";
                    break;

                case 50:
                    測定場所2_Array[Drag開始Index].Text = "";
                    乾球2_Array[Drag開始Index].Text = "";
                    湿球2_Array[Drag開始Index].Text = "";
                    相対湿度2_Array[Drag開始Index].Text = "";
                    絶対湿度1_Array[Drag開始Index].Text = "";
                    露点温度1_Array[Drag開始Index].Text = "";
                    水蒸気圧1_Array[Drag開始Index].Text = "";
                    飽和度1_Array[Drag開始Index].Text = "";
                    比容積1_Array[Drag開始Index].Text = "";
                    比エンタルピー1_Array[Drag開始Index].Text = "";
                    // Clearing the airflow cell raises its TextChanged, which recomputes heat.
                    // With airflow now empty that recomputation writes nothing, and the heat cell
                    // is cleared on the next line anyway.
                    風量1_Array[Drag開始Index].Text = "";
                    熱量1_Array[Drag開始Index].Text = "";
                    break;
                case 51:
                    測定場所2_Array[Drag開始Index].Text = "";
                    break;
                case 52:
                    乾球2_Array[Drag開始Index].Text = "";
                    break;
                case 53:
                    湿球2_Array[Drag開始Index].Text = "";
                    break;
                case 54:
                    相対湿度2_Array[Drag開始Index].Text = "";
                    break;
                case 55:
                    絶対湿度1_Array[Drag開始Index].Text = "";
                    break;
                case 56:
                    露点温度1_Array[Drag開始Index].Text = "";
                    break;
                case 57:
                    水蒸気圧1_Array[Drag開始Index].Text = "";
                    break;
                case 58:
                    飽和度1_Array[Drag開始Index].Text = "";
                    break;
                case 59:
                    比容積1_Array[Drag開始Index].Text = "";
                    break;
                case 60:
                    比エンタルピー1_Array[Drag開始Index].Text = "";
                    break;
                case 61:
                    風量1_Array[Drag開始Index].Text = "";
                    break;
                case 62:
                    熱量1_Array[Drag開始Index].Text = "";
                    break;
                default:
                    break;
            }
        }

        private void 数値入力フォーム表示()
        {
            // Pending window messages are processed before the input window is shown or reused.
            Application.DoEvents();

            // A fresh window is created when none exists or the previous one was closed. An
            // existing one is reshown with its selection display refreshed and its input field
            // emptied before it is activated.
            if (fm020 == null || fm020.IsDisposed == true)
            {
                fm020 = new fm020_数値入力();
                fm020.Show();
            }
            else
            {
                fm020.Show();
                fm020.選択欄表示処理();
                fm020.入力欄.Text = "";
                fm020.Activate();
            }
        }

        private void バイナリーダンプ保護その1()
        {
            MessageBox.Show("f0112e48990f401");
        }

        #region -- パスワード管理 --
        //パスワード管理********************************
        private void パスワード管理()
        {
            try
            {
                // CreateSubKey opens the key under HKEY_CURRENT_USER, or creates it if absent.
                // GetValue returns null when "register" is missing, and null never equals "1"
                // below.
                Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;

                //動作環境１--------
                regkey = regkey.CreateSubKey(Reg登録フォルダ);
                Reg登録済み = (string)regkey.GetValue("register");
                regkey.Close();

                コード番号cn.Open();
                string sql = "";

                sql = "SELECT 自動番号 , 年月日 , 時刻 , pw1 , pw2 , version , 備考  FROM パスワードテーブル  WHERE 自動番号 = '1' ;";
                cmd = new OleDbCommand(sql, コード番号cn);
                // If several rows match, the loop keeps the pw1 and pw2 of the last row read.
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    パスワード1 = dr["pw1"].ToString();
                    パスワード2 = dr["pw2"].ToString();
                }

                コード番号cn.Close();

                パスワードチェック();

                // The trial-mode labels and the group box are hidden only when both 登録済み and the
                // registry flag are "1". Any exception skips this, leaving them visible.
                if (登録済み == "1" && Reg登録済み == "1")
                {
                    this.試用モード1label.Visible = false;
                    this.試用モード2label.Visible = false;
                    this.試用モード3label.Visible = false;
                    this.試用モード4label.Visible = false;
                    this.ドット1label.Visible = false;
                    this.本ソフトはセキュリティーlabel.Visible = false;
                    this.ドット2label.Visible = false;
                    this.本ソフトはＬＡＮ接続用のlabel.Visible = false;
                    this.印刷紙に試用版とlabel.Visible = false;
                    this.特定商取引法に基づく表記groupBox.Visible = false;
                }
            }
            catch (Exception)
            {
                // Closing here frees the database connection even when the failure happened
                // between Open and Close.
                コード番号cn.Close();
            }
        }
        #endregion

        #region ---- 販売価格表 ----
        private void 販売価格表()
        {
            MessageBox.Show("0112e48990f401f");
        }
        #endregion

        #region -- アンドゥ転送 --
        //----------------
        //アンドゥ転送----
        //----------------

        private void UnDoChange記録(TextBox テキスト, ComboBox コンボ, int 識別番号)
        {
            // 変化Flag is true while Undo or Redo assign Text. This prevents their own TextChanged
            // events from being pushed as new history.
            if (変化Flag == false)
            {
                // Slot 0 is never written here. Recording starts at 1 after アンドゥリドゥ初期化 sets the
                // position to 0.
                TextPossition++;
                // Resizing to position + 1 discards every entry beyond the current position, and
                // setting UndoPossition equal to it removes all redo steps. For example, entries 1
                // to 5 undone to 3 and then a new edit leave entries 1 to 4.
                Array.Resize(ref UndoTable, TextPossition + 1);
                UndoPossition = TextPossition;

                //配列にボックスを記録
                if (識別番号 == 1)
                {
                    UndoTable[TextPossition].textBoxプロパティ = テキスト;
                    UndoTable[TextPossition].共通名称 = テキスト.Name;
                    UndoTable[TextPossition].識別番号 = 識別番号;
                    UndoTable[TextPossition].テキスト文字列 = テキスト.Text;

                    // The 前 fields mirror the entry at TextPossition so that Undo can tell which
                    // control was changed most recently.
                    前textBox = UndoTable[TextPossition].textBoxプロパティ;
                    前共通名称 = UndoTable[TextPossition].共通名称;
                    前識別番号 = UndoTable[TextPossition].識別番号;
                    前内容 = テキスト.Text;

                }
                else if (識別番号 == 2)
                {
                    UndoTable[TextPossition].comboBoxプロパティ = コンボ;
                    UndoTable[TextPossition].共通名称 = コンボ.Name;
                    UndoTable[TextPossition].識別番号 = 識別番号;
                    UndoTable[TextPossition].テキスト文字列 = コンボ.Text;

                    前comboBox = UndoTable[TextPossition].comboBoxプロパティ;
                    前共通名称 = UndoTable[TextPossition].共通名称;
                    前識別番号 = UndoTable[TextPossition].識別番号;
                    前内容 = コンボ.Text;

                }
                アンドゥリドゥボタン色判断();
            }
        }

        private void Undo()
        {
            // Undo steps the position back by one and then restores the entry now current.
            if (TextPossition > 0)
            {
                変化Flag = true;
                TextPossition--;
                if (TextPossition != 0)
                {
                    // When the entry being restored belongs to a different control than the most
                    // recent one, that most recent control is emptied. Removing Len characters
                    // from index 0 leaves an empty string.
                    if (UndoTable[TextPossition].共通名称 != 前共通名称)
                    {
                        string st = 前内容;
                        int Len = st.Length;
                        if (前識別番号 == 1)
                        {
                            前textBox.Text = st.Remove(0, Len);
                        }
                        else if (前識別番号 == 2)
                        {
                            前comboBox.Text = st.Remove(0, Len);
                        }
                    }

                    if (UndoTable[TextPossition].識別番号 == 1)
                    {
                        // The restored entry's control gets its recorded text back. Because 変化Flag
                        // is set, the resulting TextChanged adds no history.
                        UndoTable[TextPossition].textBoxプロパティ.Text = UndoTable[TextPossition].テキスト文字列;
                    }
                    else if (UndoTable[TextPossition].識別番号 == 2)
                    {
                        UndoTable[TextPossition].comboBoxプロパティ.Text = UndoTable[TextPossition].テキスト文字列;
                    }

                    前textBox = UndoTable[TextPossition].textBoxプロパティ;
                    前comboBox = UndoTable[TextPossition].comboBoxプロパティ;
                    前識別番号 = UndoTable[TextPossition].識別番号;
                    前共通名称 = UndoTable[TextPossition].共通名称;
                    前内容 = UndoTable[TextPossition].テキスト文字列;
                }
                else
                {
                    // Stepping back to position 0 has no slot-0 entry to restore, so only the most
                    // recently changed control is emptied.
                    if (前識別番号 == 1)
                    {
                        前textBox.Text = "";
                    }
                    else if (前識別番号 == 2)
                    {
                        前comboBox.Text = "";
                    }
                }
                変化Flag = false;
            }
        }

        private void Redo()
        {
            // Redo moves forward only while entries discarded by nothing remain above the current
            // position, and reapplies the text stored there.
            if (TextPossition < UndoPossition)
            {
                変化Flag = true;
                TextPossition++;
                if (UndoTable[TextPossition].識別番号 == 1)
                {
                    UndoTable[TextPossition].textBoxプロパティ.Text = UndoTable[TextPossition].テキスト文字列;
                    前textBox = UndoTable[TextPossition].textBoxプロパティ;
                }
                else if (UndoTable[TextPossition].識別番号 == 2)
                {
                    UndoTable[TextPossition].comboBoxプロパティ.Text = UndoTable[TextPossition].テキスト文字列;
                    前comboBox = UndoTable[TextPossition].comboBoxプロパティ;
                }

                // These assignments repeat the control references set in the branch above and also
                // refresh the remaining 前 fields, so a later Undo compares against this entry.
                前textBox = UndoTable[TextPossition].textBoxプロパティ;
                前comboBox = UndoTable[TextPossition].comboBoxプロパティ;
                前識別番号 = UndoTable[TextPossition].識別番号;
                前共通名称 = UndoTable[TextPossition].共通名称;
                前内容 = UndoTable[TextPossition].テキスト文字列;
                変化Flag = false;
            }
        }
        public void アンドゥリドゥ初期化()
        {
            // Only the positions are reset; UndoTable keeps its size until the next record resizes
            // it.
            TextPossition = 0;
            UndoPossition = 0;
            アンドゥリドゥボタン色判断();
        }
        private void アンドゥリドゥボタン色判断()
        {
            // Undo is disabled at position 0, and Redo is disabled when no entries lie above the
            // current position.
            if (TextPossition == 0)
            {
                アンドゥtoolStripButton.BackColor = Color.LightGray;
                アンドゥtoolStripButton.Enabled = false;
            }
            else
            {
                アンドゥtoolStripButton.BackColor = Color.Silver;
                アンドゥtoolStripButton.Enabled = true;
            }

            if (UndoPossition == TextPossition)
            {
                リドゥtoolStripButton.BackColor = Color.LightGray;
                リドゥtoolStripButton.Enabled = false;
            }
            else
            {
                リドゥtoolStripButton.BackColor = Color.Silver;
                リドゥtoolStripButton.Enabled = true;
            }
        }
        #endregion
    }
}
