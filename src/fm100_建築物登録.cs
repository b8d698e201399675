/*
 * Edits the building table through the shared OLE DB connection held by the main form. Rows are
 * loaded into the DataSet `ds` and shown through the DataView `dv`, which is bound to the grid.
 * Choosing a row copies its columns into the five 建築物テキスト boxes. The menus and buttons insert a
 * blank row, save edits keyed by auto_inc, delete a row after a password check, or filter with
 * LIKE searches, each reusing `da` and `dv`. The edited values can also be pushed into the main
 * form's 表紙 fields. Keyboard navigation and drag-and-drop share the TabIndex保持 counter and the
 * Drag開始 fields, and the window geometry is read from the registry on Load and written back on
 * FormClosed.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using ClosedXML.Excel;                // クロスシートExcelXLSX操作用

namespace 空気環境測定管理ソフト
{
    public partial class fm100_建築物登録 : Form
    {
        // 建築物テキストのTabIndex範囲
        private const int 建築物最小_TabIndex01 = 1001;
        /// <summary>
        /// Matches the designer TabIndex values: 1001–1005 are 建築物テキスト_1..5 and 1006–1010 are
        /// 検索_建築物_1..5. KeyDown only handles arrow and Enter navigation while TabIndex保持 is inside
        /// this range.
        /// </summary>
        private const int 建築物最大_TabIndex01 = 1010;

        //ドラッグ・アンド・ドロップ用（各テキスト定義）
        private const int Drag建築物テキスト_No = 2;
        /// <summary>
        /// These tag which array a drag started from, so the drop handlers and 移動元消去処理 know where
        /// to clear text. Drag開始No starts at 0, which matches neither tag.
        /// </summary>
        private const int Drag検索_建築物_No = 3;

        //フォームのオブジェクト
        public static fm100_建築物登録 fm100;
        /// <summary>
        /// fm100 is assigned in Load, so code elsewhere can reach the open instance through the
        /// class. fm102 holds the last print dialog created from the menu.
        /// </summary>
        public static fm102_建築物登録印刷 fm102;

        /// <summary>
        /// The single table "建築物テーブル" in this DataSet is cleared and refilled many times. Because
        /// the same table object is kept, `dv` and the grid stay attached to it across refills.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// This is the view the grid is bound to in データグリッドビュー表示. 新規作成処理 reassigns it to a separate
        /// auto_inc-descending view, while the grid keeps the view it was bound to.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// Holds the last adapter created. データグリッドの行位置読み取り refills with whatever query it carries,
        /// so after a search the refill keeps the search filter.
        /// </summary>
        private OleDbDataAdapter da;
        private OleDbDataReader dr;
        private OleDbCommand cmd;

        /// <summary>
        /// This is a zero-based position in the grid's view. 行番号表示 shows it plus one.
        /// </summary>
        private Int32 行選択位置 = 0;
        /// <summary>
        /// Set from dv.Count when the grid is loaded or searched, and incremented by 新規作成処理. The
        /// row navigation buttons and the delete guard use it as the row count.
        /// </summary>
        public Int32 全行数 = 0;

        //タブ制御
        private int TabIndex保持 = 建築物最小_TabIndex01;

        //テキストボックス
        private Point マウスDownPoint = Point.Empty;    //Mouseダウンしたときのマウス座標格納用
        /// <summary>
        /// Together with Drag開始Index, this identifies the control where the last left-button press
        /// happened. The drop handlers use it to decide whether the source is the drop target
        /// itself.
        /// </summary>
        public Int32 Drag開始No = 0;              //開始する時対象テキスト否
        public Int32 Drag開始Index = 0;           //開始する時対象インデックス格納用

        //建築物
        public TextBox[] 建築物テキスト_Array;         //建築物テキスト
        /// <summary>
        /// The arrays are filled in f(). The index of a control in its array is what the
        /// Drag開始Index and drop handlers compare, so both handlers must look up the same array.
        /// </summary>
        public ComboBox[] 検索_建築物_Array;            //検索_建築物

        //建築物登録フォーム
        public fm100_建築物登録()
        {
            InitializeComponent();
        }

        //建築物登録フォームロード時
        private void fm100_建築物登録_Load(object sender, EventArgs e)
        {
            // Stores this instance in the static field before anything else, so later code can
            // reach the form through the class.
            fm100 = this;                   //フォームインスタンス生成
            KeyPreview = true;              //キーイベントの前処理許可
            // f() runs before the grid is bound, so the array-based event handlers are attached
            // before binding moves rows and fills the text boxes.
            f();                            //初期化設定

            フォームの前回位置を作成読込む(); //起動時フォーム位置指定レジストリ

            データグリッドビュー表示();
            コンボボックス初期化処理();
        }

        //クライアント領域のドラッグでフォームを移動
        protected override void WndProc(ref Message m)
        {
            // After default hit-testing, a result of "client area" is rewritten as "caption".
            // Dragging on the bare form background then moves the window; child controls do their
            // own hit-testing and are not affected.
            base.WndProc(ref m);
            if (m.Msg == Win32API.WM_NCHITTEST & m.Result == (IntPtr)Win32API.HTCLIENT)
            {
                m.Result = (IntPtr)Win32API.HTCAPTION;
            }
        }

        //建築物登録フォーム起動時の位置指定
        private void フォームの前回位置を作成読込む()
        {
            try
            {
                Microsoft.Win32.RegistryKey rk1;

                rk1 = Registry.CurrentUser;
                // CreateSubKey opens the key, or creates it when it is missing, so the code below
                // always has a key to read.
                rk1 = rk1.CreateSubKey(fm001_メイン.fm001.Reg登録フォルダ + fm001_メイン.fm001.Reg建築物Form);

                string str建築物 = (string)rk1.GetValue("Top");
                // A missing Top value means nothing has been saved yet. The current geometry is
                // written as the first saved values.
                if (str建築物 == null)
                {
                    rk1.SetValue("Top", Top.ToString());
                    rk1.SetValue("Left", Left.ToString());
                    rk1.SetValue("Width", Width.ToString());
                    rk1.SetValue("Height", Height.ToString());
                }
                else
                {
                    Top = Convert.ToInt32(rk1.GetValue("Top"));
                    Left = Convert.ToInt32(rk1.GetValue("Left"));
                    Width = Convert.ToInt32(rk1.GetValue("Width"));
                    Height = Convert.ToInt32(rk1.GetValue("Height"));
                    // A saved position that is far off screen is recentred. For example, with a
                    // working-area height of 1040, a saved Top of 900 is above 840, so Top becomes
                    // (1040 − Height) / 2, which is 200 when Height is 640.
                    if (Top < -100 || System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - 200 < Top)
                    {
                        Top = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - Height) / 2;
                    }
                    // Applies the same test horizontally. Left below −100, or more than 500 pixels
                    // short of the screen width, centres the form on the primary screen's full
                    // width.
                    if (Left < -100 || System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - 500 < Left)
                    {
                        Left = (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - Width) / 2;
                    }
                }
                // Any registry or parse failure in this block jumps to the catch, which only shows
                // a message. The form then opens at its designer start position.
                rk1.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("建築物フォームのレジストリーエラーが発生しました。");
            }
        }

        //フォーム キーが押されてキー イベントの前処理を許可した時
        private void fm100_建築物登録_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 押されたキーがリターンだったら
            if (e.KeyChar == (char)Keys.Return)
            {
                // KeyPreview lets the form see Return first. Marking it handled keeps the
                // character from reaching the focused box, since KeyDown already uses Return to
                // move focus.
                e.Handled = true;
            }
        }
        //フォーム キーが押された時
        private void fm100_建築物登録_KeyDown(object sender, KeyEventArgs e)
        {
            // Navigation counts field by field with TabIndex保持 rather than reading the focused
            // control. The counter is only resynchronised from a real TabIndex on mouse down and
            // on drop.
            if (建築物最小_TabIndex01 <= TabIndex保持 && TabIndex保持 <= 建築物最大_TabIndex01)
            {
                // 上段右側ブロックのTABインデックス
                if (e.KeyCode == Keys.Return && !e.Shift)              // ENTERキー
                {
                    // Enter at the last field, 1010, does nothing. For example, from 1005
                    // (建築物テキスト_5) Enter tabs to 検索_建築物_1 and the counter becomes 1006.
                    if (TabIndex保持 < 建築物最大_TabIndex01)
                    {
                        this.ProcessTabKey(true);
                        e.Handled = true;
                        TabIndex保持++;
                    }
                }
                else if (e.KeyCode == Keys.Return && e.Shift
                    && 建築物最小_TabIndex01 < TabIndex保持)           // ENTERキー＋SHIFTキー
                {
                    // The counter is lowered first, and then focus moves backwards. Shift+Enter on
                    // the first field, 1001, is excluded by the condition.
                    TabIndex保持--;
                    this.ProcessTabKey(false);
                    e.Handled = true;
                }

                //入力欄内にカーソルがあるときのみ、左右方向キーを有効

                if (e.KeyCode == Keys.Left && 建築物最小_TabIndex01 < TabIndex保持)             // 左ボタン
                {
                    // Left only leaves a box when the caret is at position 0. Otherwise the method
                    // returns before setting Handled, and the key moves the caret inside the text
                    // as usual.
                    if (this.ActiveControl is TextBox)
                    {
                        TextBox tbox = (TextBox)this.ActiveControl;
                        if (tbox.SelectionStart != 0) { return; }
                    }
                    if (this.ActiveControl is ComboBox)
                    {
                        ComboBox cbox = (ComboBox)this.ActiveControl;
                        if (cbox.SelectionStart != 0) { return; }
                    }
                    this.SelectNextControl(this.ActiveControl, false, true, true, true);
                    TabIndex保持--;
                    e.Handled = true;
                }

                // Right only leaves a box when the caret is after the last character. For example,
                // in "ABC" the caret must be at 3 before focus moves on.
                if (e.KeyCode == Keys.Right && TabIndex保持 < 建築物最大_TabIndex01)          // 右ボタン
                {
                    if (this.ActiveControl is TextBox)
                    {
                        TextBox tbox = (TextBox)this.ActiveControl;
                        if (tbox.SelectionStart != tbox.Text.Length) { return; }
                    }
                    if (this.ActiveControl is ComboBox)
                    {
                        ComboBox cbox = (ComboBox)this.ActiveControl;
                        if (cbox.SelectionStart != cbox.Text.Length) { return; }
                    }
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    TabIndex保持++;
                    e.Handled = true;
                }

                //上下方向キー
                if (e.KeyCode == Keys.Down && TabIndex保持 + 1 <= 建築物最大_TabIndex01)              // 下ボタン
                {
                    // Unlike Left and Right, Up and Down move between fields wherever the caret
                    // is. They stop at the ends of the 1001–1010 range.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    TabIndex保持++;
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.Up && 建築物最小_TabIndex01 <= TabIndex保持 - 1)              // 上ボタン
                {
                    this.SelectNextControl(this.ActiveControl, false, true, true, true);
                    TabIndex保持--;
                    e.Handled = true;
                }
            }
        }

        //初期化設定
        private void f()
        {
            //建築物イベントハンドラ
            建築物テキスト_Array = (TextBox[])拡張.コントロールArray取得(this, "建築物テキスト"); //建築物格納Array

            // The two arrays receive identical wiring: mouse handlers for dragging, Enter/Leave
            // highlighting, TextChanged, and AllowDrop with DragOver/DragDrop so they can take
            // part in drags.
            foreach (TextBox t in 建築物テキスト_Array){ t.MouseUp += new MouseEventHandler(建築物テキスト_MouseUp); } //マウスアップ時

            foreach (TextBox t in 建築物テキスト_Array){ t.MouseDown += new MouseEventHandler(建築物テキスト_MouseDown); } //マウスダウン時

            foreach (TextBox t in 建築物テキスト_Array){ t.MouseMove += new MouseEventHandler(建築物テキスト_MouseMove); } //マウスムーブ時

            foreach (TextBox t in 建築物テキスト_Array){ t.Enter += new System.EventHandler(建築物テキスト_Enter); } //フォーカス取得時

            foreach (TextBox t in 建築物テキスト_Array){ t.Leave += new System.EventHandler(建築物テキスト_Leave); } //テキストボックスフォーカスアウト時

            foreach (TextBox t in 建築物テキスト_Array){ t.TextChanged += new System.EventHandler(建築物テキスト_TextChanged); } //Textテキスト変更があったとき

            // AllowDrop must be true, or DragOver and DragDrop never fire for these boxes.
            foreach (TextBox t in 建築物テキスト_Array){ t.AllowDrop = true; }   //ドラッグ&ドロップを受け付ける設定

            foreach (TextBox t in 建築物テキスト_Array){ t.DragDrop += new DragEventHandler(建築物テキスト_DragDrop); } //ドラッグアンドドロップ時発生

            foreach (TextBox t in 建築物テキスト_Array) { t.DragOver += new DragEventHandler(建築物テキスト_DragOver); } //ドラッグアンドドロップ時発生

            //検索_建築物イベントハンドラ
            検索_建築物_Array = (ComboBox[])拡張.コントロールArray取得(this, "検索_建築物"); //検索_建築物格納Array

            foreach (ComboBox t in 検索_建築物_Array) { t.MouseUp += new MouseEventHandler(検索_建築物_MouseUp); } //マウスアップ時

            foreach (ComboBox t in 検索_建築物_Array) { t.MouseDown += new MouseEventHandler(検索_建築物_MouseDown); } //マウスダウン時

            foreach (ComboBox t in 検索_建築物_Array) { t.MouseMove += new MouseEventHandler(検索_建築物_MouseMove); } //マウスムーブ時

            foreach (ComboBox t in 検索_建築物_Array) { t.Enter += new System.EventHandler(検索_建築物_Enter); } //フォーカス取得時

            foreach (ComboBox t in 検索_建築物_Array) { t.Leave += new System.EventHandler(検索_建築物_Leave); } //テキストボックスフォーカスアウト時

            foreach (ComboBox t in 検索_建築物_Array) { t.TextChanged += new System.EventHandler(検索_建築物_TextChanged); } //Textテキスト変更があったとき

            foreach (ComboBox t in 検索_建築物_Array) { t.AllowDrop = true; }   //ドラッグ&ドロップを受け付ける設定

            foreach (ComboBox t in 検索_建築物_Array) { t.DragDrop += new DragEventHandler(検索_建築物_DragDrop); } //ドラッグアンドドロップ時発生

            foreach (ComboBox t in 検索_建築物_Array) { t.DragOver += new DragEventHandler(検索_建築物_DragOver); } //ドラッグアンドドロップ時発生

        }

        //建築物テキスト欄操作につき
        private void 建築物テキスト_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the point on release means a later mouse move without a fresh press cannot
            // start a drag.
            マウスDownPoint = Point.Empty;
        }
        private void 建築物テキスト_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // This records the press position, which MouseMove measures the drag distance
                // from. It also records which box was pressed, so a later Move can clear it.
                マウスDownPoint = new Point(e.X, e.Y);
                Int32 IndexNo = -1;
                for (Int32 i = 0; i < 建築物テキスト_Array.Length; i++)
                {
                    if (建築物テキスト_Array[i].Equals(sender))
                    {
                        IndexNo = i;
                        break;
                    }
                }
                if (IndexNo != -1)
                {
                    Drag開始Index = IndexNo;
                    Drag開始No = Drag建築物テキスト_No;
                    // Pressing in a box resynchronises the keyboard-navigation counter with the
                    // box under the mouse.
                    TabIndex保持 = 建築物テキスト_Array[IndexNo].TabIndex;  //Drag開始（Focus）したTextBox:TabIndex保持
                }
            }
            else
            {
                マウスDownPoint = Point.Empty;
            }
        }
        private void 建築物テキスト_MouseMove(object sender, MouseEventArgs e)
        {
            int Key_SHIFT = Win32API.GetAsyncKeyState(Win32API.VK_SHIFT);   // SHIFTキー押例を取得
            int Key_CTRL = Win32API.GetAsyncKeyState(Win32API.VK_CONTROL);  // CTRLキー押例を取得
            // A drag only starts while Shift or Ctrl is down; any non-zero key state counts as
            // held. This pairs with DragOver, which refuses drops made without one of these keys.
            if ((Key_SHIFT != 0 || Key_CTRL != 0))                           // SHIFT・CTRLキー押例による制御
            {
                if (マウスDownPoint != Point.Empty)
                {
                    // The rectangle is the system drag threshold centred on the press point. For
                    // example, with a 4×4 DragSize and a press at (10,10), it spans x 8–11 and y
                    // 8–11, so moving to (13,10) starts the drag.
                    Rectangle r = new Rectangle(マウスDownPoint.X - SystemInformation.DragSize.Width / 2, マウスDownPoint.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
                    if (!r.Contains(e.X, e.Y))
                    {
                        Int32 IndexNo = -1;
                        for (Int32 i = 0; i < 建築物テキスト_Array.Length; i++)
                        {
                            if (建築物テキスト_Array[i].Equals(sender))
                            {
                                IndexNo = i;
                                break;
                            }
                        }
                        if (IndexNo != -1)
                        {
                            TextBox Text建築物 = (TextBox)sender;
                            String Text内容 = 建築物テキスト_Array[IndexNo].Text;
                            // DoDragDrop blocks until the drop ends. The target's DragDrop runs
                            // inside this call, while マウスDownPoint still holds the press point.
                            Text建築物.DoDragDrop(Text内容, DragDropEffects.All);
                        }
                        // Clearing the point after the drag stops one press from starting a second
                        // drag.
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }
        private void 建築物テキスト_Enter(object sender, System.EventArgs e)
        {
            Int32 IndexNo = -1;
            for (Int32 i = 0; i < 建築物テキスト_Array.Length; i++)
            {
                if (建築物テキスト_Array[i].Equals(sender))
                {
                    IndexNo = i;
                    break;
                }
            }
            // Handlers are attached only to members of 建築物テキスト_Array in f(), so the lookup finds
            // the sender and IndexNo is a valid index here.
            建築物テキスト_Array[IndexNo].BackColor = Color.LightCyan;
        }
        private void 建築物テキスト_Leave(object sender, System.EventArgs e)
        {
            Int32 IndexNo = -1;
            for (Int32 i = 0; i < 建築物テキスト_Array.Length; i++)
            {
                if (建築物テキスト_Array[i].Equals(sender))
                {
                    IndexNo = i;
                    break;
                }
            }
            建築物テキスト_Array[IndexNo].BackColor = Color.White;
        }
        private void 建築物テキスト_TextChanged(object sender, EventArgs e)
        {
            for (Int32 i = 0; i < 建築物テキスト_Array.Length; i++)
            {
                if (建築物テキスト_Array[i].Equals(sender))
                {
                    break;
                }
            }
        }
        private void 建築物テキスト_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(String)))
            {
                // In DragEventArgs.KeyState, bit 8 is Ctrl and bit 4 is Shift. Ctrl is tested
                // first, so holding both gives Copy. A plain drag with neither key gets None and
                // cannot be dropped.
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
        private void 建築物テキスト_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(String)))
            {
                string Text内容 = (string)e.Data.GetData(typeof(String));
                Int32 IndexNo = -1;
                for (Int32 i = 0; i < 建築物テキスト_Array.Length; i++)
                {
                    if (建築物テキスト_Array[i].Equals(sender))
                    {
                        IndexNo = i;
                        break;
                    }
                }
                if (IndexNo != -1)
                {
                    if (Text内容 == "") { return; } //ドラッグした欄にFocusがあるときは動作しない
                    // Overwriting a non-empty box needs confirmation. Cancel leaves both the
                    // target and the source unchanged.
                    if (建築物テキスト_Array[IndexNo].Text != "")
                    {
                        if (MessageBox.Show(
                            "ドロップする箇所にデータがあります。\r\nよろしいですか？",
                            "確認メッセージ",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            建築物テキスト_Array[IndexNo].Text = Text内容;
                            建築物テキスト_Array[IndexNo].Focus();                 //Drag&Dropでフォーカスが移らないようにメッセージ確認する場合はfocus
                            建築物テキスト_Array[IndexNo].SelectAll();
                            // A Move clears the source, but not when the source is this same box,
                            // since that would erase the text just written. Drag開始No is compared
                            // as well, because a search combo and a text box can share an index.
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag建築物テキスト_No || Drag開始Index != IndexNo))
                            {
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        建築物テキスト_Array[IndexNo].Text = Text内容;
                        建築物テキスト_Array[IndexNo].Focus();
                        建築物テキスト_Array[IndexNo].SelectAll();
                        // No same-box check is needed here. A drag from this box carries its own
                        // non-empty text, so a drop back onto it always goes through the non-empty
                        // branch above.
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            移動元消去処理(Drag開始No);
                        }
                    }
                    // After a drop, keyboard navigation continues from the box that received the
                    // text.
                    TabIndex保持 = 建築物テキスト_Array[IndexNo].TabIndex;                //Drag開始（Focus）したTextBox:TabIndex保持
                }
            }
        }

        //検索_建築物欄操作につき
        private void 検索_建築物_MouseUp(object sender, MouseEventArgs e)
        {
            マウスDownPoint = Point.Empty;
        }
        private void 検索_建築物_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                マウスDownPoint = new Point(e.X, e.Y);
                Int32 IndexNo = -1;
                for (Int32 i = 0; i < 検索_建築物_Array.Length; i++)
                {
                    if (検索_建築物_Array[i].Equals(sender))
                    {
                        IndexNo = i;
                        break;
                    }
                }
                if (IndexNo != -1)
                {
                    Drag開始Index = IndexNo;
                    Drag開始No = Drag検索_建築物_No;
                    // This mirrors the text box handler. Tag 3 is stored, so 移動元消去処理 clears a
                    // combo and not a text box at the same index.
                    TabIndex保持 = 検索_建築物_Array[IndexNo].TabIndex;  //Drag開始（Focus）したTextBox:TabIndex保持

                }
            }
            else
            {
                マウスDownPoint = Point.Empty;
            }
        }
        private void 検索_建築物_MouseMove(object sender, MouseEventArgs e)
        {
            int Key_SHIFT = Win32API.GetAsyncKeyState(Win32API.VK_SHIFT);   // SHIFTキー押例を取得
            int Key_CTRL = Win32API.GetAsyncKeyState(Win32API.VK_CONTROL);  // CTRLキー押例を取得
            // Same Shift/Ctrl gate and drag threshold as the text boxes. The dragged payload is
            // the combo's current Text.
            if ((Key_SHIFT != 0 || Key_CTRL != 0))                           // SHIFT・CTRLキー押例による制御
            {
                if (マウスDownPoint != Point.Empty)
                {
                    Rectangle r = new Rectangle(マウスDownPoint.X - SystemInformation.DragSize.Width / 2, マウスDownPoint.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
                    if (!r.Contains(e.X, e.Y))
                    {
                        Int32 IndexNo = -1;
                        for (Int32 i = 0; i < 検索_建築物_Array.Length; i++)
                        {
                            if (検索_建築物_Array[i].Equals(sender))
                            {
                                IndexNo = i;
                                break;
                            }
                        }
                        if (IndexNo != -1)
                        {
                            ComboBox Text検索_建築物 = (ComboBox)sender;
                            String Text内容 = 検索_建築物_Array[IndexNo].Text;
                            Text検索_建築物.DoDragDrop(Text内容, DragDropEffects.All);

                        }
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }
        private void 検索_建築物_Enter(object sender, System.EventArgs e)
        {
            Int32 IndexNo = -1;
            for (Int32 i = 0; i < 検索_建築物_Array.Length; i++)
            {
                if (検索_建築物_Array[i].Equals(sender))
                {
                    IndexNo = i;
                    break;
                }
            }
            // The handlers are attached only to 検索_建築物_Array members, so the sender is always
            // found.
            検索_建築物_Array[IndexNo].BackColor = Color.LightCyan;
        }
        private void 検索_建築物_Leave(object sender, System.EventArgs e)
        {
            Int32 IndexNo = -1;
            for (Int32 i = 0; i < 検索_建築物_Array.Length; i++)
            {
                if (検索_建築物_Array[i].Equals(sender))
                {
                    IndexNo = i;
                    break;
                }
            }
            検索_建築物_Array[IndexNo].BackColor = Color.White;
        }
        private void 検索_建築物_TextChanged(object sender, EventArgs e)
        {
            try
            {
                for (Int32 i = 0; i < 検索_建築物_Array.Length; i++)
                {
                    if (検索_建築物_Array[i].Equals(sender))
                    {
                        break;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
        private void 検索_建築物_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(String)))
            {
                // Uses the same key mapping as the text boxes: Ctrl gives Copy, Shift gives Move,
                // and anything else refuses the drop.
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
        private void 検索_建築物_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(String)))
            {
                string Text内容 = (string)e.Data.GetData(typeof(String));
                Int32 IndexNo = -1;
                for (Int32 i = 0; i < 検索_建築物_Array.Length; i++)
                {
                    if (検索_建築物_Array[i].Equals(sender))
                    {
                        IndexNo = i;
                        break;
                    }
                }
                if (IndexNo != -1)
                {
                    if (Text内容 == "") { return; } //ドラッグした欄にFocusがあるときは動作しない
                    if (検索_建築物_Array[IndexNo].Text != "")
                    {
                        if (MessageBox.Show(
                             "ドロップする箇所にデータがあります。\r\nよろしいですか？\r\n",
                             "確認メッセージ",
                             MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            検索_建築物_Array[IndexNo].Text = Text内容;
                            検索_建築物_Array[IndexNo].Focus();                  //Drag&Dropでフォーカスが移らないようにメッセージ確認する場合はfocus
                            検索_建築物_Array[IndexNo].SelectAll();
                            // The source is cleared only on a Move between different controls,
                            // where the control is identified by both kind and index.
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag検索_建築物_No || Drag開始Index != IndexNo))
                            {
                                移動元消去処理(Drag開始No);
                            }
                        }
                    }
                    else
                    {
                        検索_建築物_Array[IndexNo].Text = Text内容;
                        検索_建築物_Array[IndexNo].Focus();
                        検索_建築物_Array[IndexNo].SelectAll();
                        // An empty target cannot be the drag source, for the same reason as in the
                        // text box handler, so only the effect is checked.
                        if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                        {
                            移動元消去処理(Drag開始No);
                        }
                    }
                    TabIndex保持 = 検索_建築物_Array[IndexNo].TabIndex;                //Drag開始（Focus）したTextBox:TabIndex保持
                }
            }
        }

        //ドラッグされた移動元の文字消去処理
        private void 移動元消去処理(Int32 Drag開始No)
        {
            //マウスDownPointはこのフォームで始めたドラッグの間だけ値がある（他のソフトからドロップされた文字には移動元がない）
            if (マウスDownPoint == Point.Empty) return;
            // Picks the source array from the kind tag and empties the box at Drag開始Index. Any
            // other tag, such as the initial 0, leaves everything unchanged.
            switch (Drag開始No)
            {
                case Drag建築物テキスト_No: 建築物テキスト_Array[Drag開始Index].Text = ""; break;
                case Drag検索_建築物_No: 検索_建築物_Array[Drag開始Index].Text = ""; break;
                default: break;
            }
        }

        //データグリッドビュー表示
        private void データグリッドビュー表示()
        {
            try
            {
                // Clearing first keeps rows from piling up when this reload runs again. The refill
                // goes into the same table object the grid already views.
                ds.Clear();

                da = new OleDbDataAdapter("SELECT * FROM 建築物テーブル", fm001_メイン.fm001.建築物cn);
                da.Fill(ds, "建築物テーブル");
                // Passing no filter shows every current row. The view is read-only in the grid, so
                // edits go through the menu commands and not through cell editing.
                dv = new DataView(ds.Tables["建築物テーブル"], null, null, DataViewRowState.CurrentRows);
                dv.AllowNew = false; //Not allow AddNew
                dv.AllowEdit = false; //Not allow Edit
                // Sorting on 並び順位 sets the row order, and it is also what dv.Find uses in
                // データグリッドの行位置読み取り.
                dv.Sort = "並び順位 ASC";
                // Resets the row count that the navigation buttons and delete guard rely on. For
                // example, 12 rows make the last valid position 11.
                全行数 = dv.Count;

                dataGridView1.DataSource = dv;                                                  //データグリッドビュー表示
                // These column names must exist in the table; a missing name throws and ends in
                // the error message below. Only the five columns edited on this form stay visible.
                dataGridView1.Columns["auto_inc"].Visible = false;
                dataGridView1.Columns["自動番号"].Visible = false;                              //データグリッド非表示の指定
                dataGridView1.Columns["依頼者"].Width = 198;
                dataGridView1.Columns["建築物名称"].Width = 212;
                dataGridView1.Columns["所在地"].Width = 249;
                dataGridView1.Columns["用途"].Width = 198;
                dataGridView1.Columns["管理責任者"].Width = 262;
                dataGridView1.Columns["備考"].Visible = false;                              //データグリッド非表示の指定
                dataGridView1.Columns["並び順位"].Visible = false;                          //データグリッド非表示の指定
                dataGridView1.Columns["最終空白"].Visible = false;                          //データグリッド非表示の指定
                dataGridView1.Columns["タイムスタンプ"].Visible = false;                    //データグリッド非表示の指定

                dataGridView1.ColumnHeadersDefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleCenter;                                  //列のヘッダー中付け

                dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;     //隔行の縞模様
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                MessageBox.Show("データグリッドビューの表示でエラーが発生しました。", "エラー通知",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //DataGridViewで行クリック
        private void dataGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Reads the row the binding manager treats as current. This can differ from the
                // clicked cell if the click landed on a header or an empty area.
                BindingManagerBase bm =
                    dataGridView1.BindingContext[dataGridView1.DataSource,
                    dataGridView1.DataMember];
                DataRowView drv = (DataRowView)bm.Current;
                DataRow dr = drv.Row;

                データ読込み(dr);
                // Keeps 行選択位置 in step with the clicked row, so the next/previous buttons continue
                // from it.
                行選択位置 = dataGridView1.CurrentRow.Index;
                行番号表示.Text = Convert.ToString(行選択位置 + 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        //DataGridViewの行が変わった時
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Every row change, whether by click, keys or binding, goes through 行移動, so the edit
            // boxes always show the entered row.
            行選択位置 = e.RowIndex;
            行移動(行選択位置);

            //選択行の色
            DataGridViewCellStyle dgsytyle = new DataGridViewCellStyle();
            dgsytyle.SelectionBackColor = Color.Blue;
            // The style is rebuilt on each row entry. Selected rows get a blue background, and
            // full-row selection is enforced.
            dataGridView1.RowsDefaultCellStyle = dgsytyle;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        //データグリッド行位置読み取り
        private void データグリッドの行位置読み取り()
        {
            try
            {
                // The key is read before the refill. 並び順位 then still holds the value of the row to
                // come back to, such as the value just saved by 登録更新.
                string str並び順位 = 並び順位.Text;
                ds.Clear();
                // Refills with the last adapter, so after a search only the filtered rows are
                // reloaded.
                da.Fill(ds, "建築物テーブル");
                dv.Sort = "並び順位 ASC";
                // Find needs the view sorted on 並び順位 and searches that column. For example, the
                // key "A－B" returns the sorted position of the row whose 並び順位 is "A－B". If several
                // rows share the key, the one returned is not defined.
                行選択位置 = dv.Find(str並び順位);  //並び順位
                行移動(行選択位置);
            }
            catch (Exception ex)
            {
                MessageBox.Show("行位置の読取り処理でエラーが発生しました。該当する行がありません。", "エラー通知",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //行移動
        public void 行移動(Int32 行選択位置)
        {
            try
            {
                // Moving the binding position also moves the grid's current row. The same current
                // row is then read back below.
                dataGridView1.BindingContext[dataGridView1.DataSource].Position = 行選択位置;
                行番号表示.Text = Convert.ToString(行選択位置 + 1);

                BindingManagerBase bm =
                    dataGridView1.BindingContext[dataGridView1.DataSource,
                    dataGridView1.DataMember];
                // The current row is read back from the binding manager, not from the requested
                // index. The boxes then show whatever row the manager actually settled on.
                DataRowView drv = (DataRowView)bm.Current;
                DataRow dr = drv.Row;

                データ読込み(dr);
            }
            catch
            {
                // Any failure while moving or reading the row leaves the boxes as they were and
                // shows 1 as the row number.
                行番号表示.Text = "1";
            }
        }

        //データ読込み
        private void データ読込み(DataRow dr)
        {
            // 自動番号 is later parsed as the auto_inc key for UPDATE and DELETE. This works because
            // 新規作成処理 writes the auto_inc value into the 自動番号 column.
            自動番号.Text = dr["自動番号"].ToString();
            建築物テキスト_1.Text = dr["依頼者"].ToString();
            建築物テキスト_2.Text = dr["建築物名称"].ToString();
            建築物テキスト_3.Text = dr["所在地"].ToString();
            建築物テキスト_4.Text = dr["用途"].ToString();
            建築物テキスト_5.Text = dr["管理責任者"].ToString();
            並び順位.Text = dr["並び順位"].ToString();
        }

        //コンボボックス初期化処理
        private void コンボボックス初期化処理()
        {
            try
            {
                string strSQL = "";

                // All five lookups share one connection, which is opened and closed around each
                // query. Open throws if the connection is already open, so every block closes it
                // again.
                fm001_メイン.fm001.建築物cn.Open();
                検索_建築物_1.Items.Clear(); //検索_建築物_1クリア
                strSQL = "SELECT DISTINCT 依頼者 " +
                      " FROM  建築物テーブル " +
                      " ORDER BY 依頼者 ";
                cmd = new OleDbCommand(strSQL, fm001_メイン.fm001.建築物cn);
                dr = cmd.ExecuteReader();
                // Each combo gets one entry per distinct column value, sorted by that value. These
                // become the search dropdown choices.
                while (dr.Read()) { 検索_建築物_1.Items.Add(dr[0].ToString()); }
                fm001_メイン.fm001.建築物cn.Close();

                fm001_メイン.fm001.建築物cn.Open();
                検索_建築物_2.Items.Clear(); //検索_建築物_2クリア
                strSQL = "SELECT DISTINCT 建築物名称 " +
                      " FROM  建築物テーブル " +
                      " ORDER BY 建築物名称 ";
                cmd = new OleDbCommand(strSQL, fm001_メイン.fm001.建築物cn);
                dr = cmd.ExecuteReader();
                while (dr.Read()) { 検索_建築物_2.Items.Add(dr[0].ToString()); }
                fm001_メイン.fm001.建築物cn.Close();

                fm001_メイン.fm001.建築物cn.Open();
                検索_建築物_3.Items.Clear(); //検索_建築物_3クリア
                strSQL = "SELECT DISTINCT 所在地 " +
                      " FROM  建築物テーブル " +
                      " ORDER BY 所在地 ";
                cmd = new OleDbCommand(strSQL, fm001_メイン.fm001.建築物cn);
                dr = cmd.ExecuteReader();
                while (dr.Read()) { 検索_建築物_3.Items.Add(dr[0].ToString()); }
                fm001_メイン.fm001.建築物cn.Close();

                fm001_メイン.fm001.建築物cn.Open();
                検索_建築物_4.Items.Clear(); //検索_建築物_4クリア
                strSQL = "SELECT DISTINCT 用途 " +
                      " FROM  建築物テーブル " +
                      " ORDER BY 用途 ";
                cmd = new OleDbCommand(strSQL, fm001_メイン.fm001.建築物cn);
                dr = cmd.ExecuteReader();
                while (dr.Read()) { 検索_建築物_4.Items.Add(dr[0].ToString()); }
                fm001_メイン.fm001.建築物cn.Close();

                fm001_メイン.fm001.建築物cn.Open();
                検索_建築物_5.Items.Clear(); //検索_建築物_5クリア
                strSQL = "SELECT DISTINCT 管理責任者 " +
                      " FROM  建築物テーブル " +
                      " ORDER BY 管理責任者 ";
                cmd = new OleDbCommand(strSQL, fm001_メイン.fm001.建築物cn);
                dr = cmd.ExecuteReader();
                while (dr.Read()) { 検索_建築物_5.Items.Add(dr[0].ToString()); }
            }
            catch (Exception ex)
            {
                MessageBox.Show("コンボボックス初期化処理でエラーが発生しました。", "エラー通知",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closes the connection after the last query, or after a failure part way through.
                fm001_メイン.fm001.建築物cn.Close();
            }
        }

        //メニューバー
        private void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            新規作成処理();
        }
        private void 新規作成処理()
        {
            try
            {
                // Only "Yes" continues. "No" falls to the empty case and nothing changes.
                DialogResult ret = MessageBox.Show("登録行を新規作成します。よろしいですか？",
                    "新規作成の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                switch (ret)
                {
                    // 「はい」が押されたとき
                    case DialogResult.Yes:
                        Cursor.Current = Cursors.WaitCursor;
                        // Reloads the grid with the full table before inserting, so a previous
                        // search filter no longer applies.
                        データグリッドビュー表示();
                        Cursor.Current = Cursors.Default;

                        // Inserts a row whose 自動番号, 並び順位 and 最終空白 are empty strings. The database
                        // assigns its auto_inc, and the empty 自動番号 marks the row for the UPDATE
                        // below.
                        fm001_メイン.fm001.建築物cn.Open();
                        //空白行データベース新設登録1回目
                        cmd = new OleDbCommand(
                          "INSERT INTO " +
                          " 建築物テーブル " +
                          " (" +
                          "自動番号 " +
                          ",   並び順位 " +
                          ",   最終空白 " +
                          " )values(" +
                          "'" + "'" +
                          ", '" + "'" +
                          ", '" + "'" +
                          ")",
                        fm001_メイン.fm001.建築物cn);
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.建築物cn.Close();

                       fm001_メイン.fm001.建築物cn.Open(); 
                        da = new OleDbDataAdapter("SELECT * From  建築物テーブル ", fm001_メイン.fm001.建築物cn);
                        da.Fill(ds, "建築物テーブル");
                        // This view sorts the table with the highest auto_inc first, so row 0 is
                        // the newest row, which is the one just inserted.
                        dv = new DataView(ds.Tables["建築物テーブル"], "", "auto_inc DESC", DataViewRowState.CurrentRows);
                        // dv[0][0] reads column 0 of the newest row. This relies on auto_inc being
                        // the first column returned by SELECT *.
                        自動番号.Text = Convert.ToString(dv[0][0]);  //行の最終auto_inc番号を読み込む

                        fm001_メイン.fm001.建築物cn.Close();

                        //空白行データベース新設登録2回目（'自動番号'にauto_incを登録する）
                        fm001_メイン.fm001.建築物cn.Open(); 
                        // Copies that auto_inc number into 自動番号 for every row whose 自動番号 is still
                        // empty. After this, 自動番号 and auto_inc agree for the new row.
                        cmd = new OleDbCommand(
                          "UPDATE  " +
                          " 建築物テーブル " +
                          " SET " +
                          "自動番号 = ?" +
                          ", 並び順位 =''" +
                          ", 最終空白 =''" +
                          "  WHERE 自動番号 = ''" +
                          " ;",
                          fm001_メイン.fm001.建築物cn);
                        // OLE DB parameters are positional. This single value fills the one "?" in
                        // the statement.
                        cmd.Parameters.AddWithValue("@自動番号", 自動番号.Text);
                        cmd.ExecuteNonQuery();

                        データグリッドの行位置読み取り();
                        // An empty 並び順位 sorts ahead of any non-empty key in the ascending grid
                        // view. Moving to row 0 therefore normally shows the new blank row.
                        行移動(0);

                        // Increments the count by one instead of recounting, to include the
                        // inserted row.
                        全行数++;

                        break;

                    // 「いいえ」が押されたとき
                    case DialogResult.No:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("新規作成処理でエラーが発生しました。", "エラー通知",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closes the connection whether the steps above finished or failed.
                fm001_メイン.fm001.建築物cn.Close();
            }
        }

        private void 登録更新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //データベース更新
                fm001_メイン.fm001.建築物cn.Open();
                // The row to change is found by auto_inc, using the number held in 自動番号.
                cmd = new OleDbCommand(
                "UPDATE  " +
                " 建築物テーブル " +
                " SET " +
                " 依頼者 = ?" +
                ", 建築物名称 = ?" +
                ", 所在地 = ?" +
                ", 用途   = ?" +
                ", 管理責任者 = ?" +
                ", 並び順位 = ?" +
                "  WHERE auto_inc = ? ;", //データベース登録auto_inc番地
                 fm001_メイン.fm001.建築物cn);
                // The "?" placeholders are filled by position, so the AddWithValue calls must stay
                // in the same order as the SET list, followed by the WHERE value.
                cmd.Parameters.AddWithValue("@依頼者", 建築物テキスト_1.Text);
                cmd.Parameters.AddWithValue("@建築物名称", 建築物テキスト_2.Text);
                cmd.Parameters.AddWithValue("@所在地", 建築物テキスト_3.Text);
                cmd.Parameters.AddWithValue("@用途", 建築物テキスト_4.Text);
                cmd.Parameters.AddWithValue("@管理責任者", 建築物テキスト_5.Text);
                // The sort key is built from 依頼者 and 建築物名称 joined by a full-width dash. For
                // example, "A" and "B" give "A－B".
                cmd.Parameters.AddWithValue("@並び順位", 建築物テキスト_1.Text + "－" + 建築物テキスト_2.Text);
                // An empty 自動番号, as when no row is loaded, makes Convert.ToInt32 throw. The catch
                // then closes the connection and shows the error.
                cmd.Parameters.AddWithValue("@auto_inc", Convert.ToInt32(自動番号.Text));

                cmd.ExecuteNonQuery();
                fm001_メイン.fm001.建築物cn.Close();

                //画面更新
                並び順位.Text = 建築物テキスト_1.Text + "－" + 建築物テキスト_2.Text;
                // 並び順位 was just set to the key that was saved, so this refill finds the edited row
                // again under its new key. The combos are rebuilt next to include new values.
                データグリッドの行位置読み取り();
                コンボボックス初期化処理();

                MessageBox.Show("建築物に関する登録更新を行いました。", "建築物データに関する通知",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Closes the connection, which may still be open if the UPDATE failed.
                fm001_メイン.fm001.建築物cn.Close();
                MessageBox.Show("レコード（項目）登録更新処理でエラーが発生しました。", "エラー通知",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void データ転送ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calls the main form to bring up its 表紙 side before asking to send.
            fm001_メイン.fm001.表紙タブを開く();

            DialogResult RESULT;
            RESULT = MessageBox.Show("報告書：表紙へ\n\r\n\r" + "依 頼 者    ：　" + 建築物テキスト_1.Text +
                                "\n\r" + "建築物名称：　" + 建築物テキスト_2.Text + 
                                "\n\r" + "所 在 地    ：　" + 建築物テキスト_3.Text +
                                "\n\r" + "用     途    ：  " + 建築物テキスト_4.Text +
                                "\n\r" + "管理責任者：　" + 建築物テキスト_5.Text + 
                                "\n\r" + "を送出します。よろしいですか？"
                , "データ送出の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            switch (RESULT)
            {
                case DialogResult.Yes:
                    // The five boxes map in order onto the main form's 表紙1_2 to 表紙1_6. This form
                    // then closes on "Yes".
                    fm001_メイン.fm001.表紙1_2.Text = 建築物テキスト_1.Text;
                    fm001_メイン.fm001.表紙1_3.Text = 建築物テキスト_2.Text;
                    fm001_メイン.fm001.表紙1_4.Text = 建築物テキスト_3.Text;
                    fm001_メイン.fm001.表紙1_5.Text = 建築物テキスト_4.Text;
                    fm001_メイン.fm001.表紙1_6.Text = 建築物テキスト_5.Text;
                    Close();
                    break;

                case DialogResult.No:
                    break;
            }
        }
        private void 印刷プレビュー画面コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delegates the screen print to the main form.
            fm001_メイン.fm001.画面のハードコピー();
        }
        private void 印刷プレビューリスト一覧ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Processes pending window messages before the modal print dialog opens. The dialog
            // blocks this form until it closes.
            System.Windows.Forms.Application.DoEvents();
            fm102 = new fm102_建築物登録印刷();
            fm102.ShowDialog();
        }
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnグーグルマップ1_Click(object sender, EventArgs e)
        {
            try
            {  //住所所在地欄から付近のグーグルマップへ
                DialogResult RESULT = MessageBox.Show("インターネットに接続し、\n\r" + "住所をもとにグーグルマップにアクセスします。\n\r"
                    + "（Google Chrome, Mozilla Firefox にて動作）\n\r" + "\n\r" +
                    "よろしいですか？", "インターネット接続の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                switch (RESULT)
                {
                    case DialogResult.Yes:

                        // The 所在地 text is appended to the map query unchanged.
                        string gurl = "https://maps.google.co.jp/maps?hl=ja&q=";
                        string address = 建築物テキスト_3.Text;
                        // Process.Start hands the address to whatever handler the system has for
                        // it. If that fails, the catch shows the connection error.
                        System.Diagnostics.Process.Start(gurl + address);

                        break;

                    case DialogResult.No:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("インターネット接続でエラーが発生しました。", "エラー！", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //検索
        private void btn検索実行_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ds.Clear();

                //検索処理
                string strSQL = "SELECT * FROM  建築物テーブル  WHERE ";
                // All five conditions are combined with AND, so a row must match every search box
                // at once.
                strSQL = strSQL + " 依頼者         LIKE ?" +
                                  " AND 建築物名称 LIKE ?" +
                                  " AND 所在地     LIKE ?" +
                                  " AND 用途       LIKE ?" +
                                  " AND 管理責任者 LIKE ?" 
                                  ;

                da = new OleDbDataAdapter(strSQL, fm001_メイン.fm001.建築物cn);
                // Each search text is wrapped in % for a contains match. An empty box gives "%%",
                // which matches any non-null value. A NULL column never matches LIKE, so rows with
                // NULL in any of these columns drop out.
                da.SelectCommand.Parameters.AddWithValue("@依頼者", "%" + 検索_建築物_1.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@建築物名称", "%" + 検索_建築物_2.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@所在地", "%" + 検索_建築物_3.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@用途", "%" + 検索_建築物_4.Text + "%");
                da.SelectCommand.Parameters.AddWithValue("@管理責任者", "%" + 検索_建築物_5.Text + "%");
                // Fills the same table object the bound view reads, so the grid shows the filtered
                // rows. Because da is kept, later refills keep this filter until a reset.
                da.Fill(ds, "建築物テーブル");
                // Re-applies the key sort and recounts. For example, 3 matches make 全行数 3, and the
                // last row position 2.
                dv.Sort = "並び順位 ASC";
                全行数 = dv.Count;
                dataGridView1.BindingContext[dataGridView1.DataSource].Position = 0;
                行番号表示.Text = Convert.ToString(1);

                BindingManagerBase bm =
                    dataGridView1.BindingContext[dataGridView1.DataSource,
                    dataGridView1.DataMember];
                // With no matching rows there is no current row, so this cast throws. The catch
                // then reports that nothing was found.
                DataRowView drv = (DataRowView)bm.Current;
                DataRow dr = drv.Row;

                データ読込み(dr);
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex)
            {
                MessageBox.Show("データの検索を行いましたが、該当するデータはありませんでした。", "エラー通知",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btn検索欄クリア_Click(object sender, EventArgs e)
        {
            // Only the search boxes are emptied. The grid keeps its current rows until a search or
            // reset.
            検索_建築物_1.Text = "";
            検索_建築物_2.Text = "";
            検索_建築物_3.Text = "";
            検索_建築物_4.Text = "";
            検索_建築物_5.Text = "";
        }
        private void btnリセット_Click(object sender, EventArgs e)
        {
            // Reloads the full table, dropping any search filter, with a fresh adapter.
            データグリッドビュー表示();
        }
        /// <summary>
        /// Deletion goes ahead only when the view has rows and the password box text equals the
        /// main form's adminパスワード. Each failed check shows its own message and returns.
        /// </summary>
        private void btn登録削除_Click(object sender, EventArgs e)
        {
            //建築物件数をカウントしていない場合
            if (全行数 == 0) { MessageBox.Show(
                "削除するデータ行がありませんので削除処理を中止します。\n\r",
                "削除処理の中止確認", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            else if (パスワード.Text != fm001_メイン.fm001.adminパスワード) { MessageBox.Show(
                "削除用のパスワードが入力されていないか、あるいはパスワードを\n\r" + "間違えています。\n\r"+ "\n\r" +
                "パスワードを入力して下さい。",
                "パスワードの入力確認", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            else { データ削除処理実行(); }  //削除を実行
        }

        //データ削除処理を実行
        private void データ削除処理実行()
        {
            try
            {
                DialogResult result = MessageBox.Show(
                                "依 頼 者    ： " + 建築物テキスト_1.Text + "　" +
                            "\n\r" + "建築物名称： " + 建築物テキスト_2.Text + "　" +
                            "\n\r" + "所 在 地    ： " + 建築物テキスト_3.Text + "　" +
                            "\n\r" + "管理責任者： " + 建築物テキスト_5.Text + "　" +
                                     "\n\r" + "\n\r" + "上記のレコード（項目）をこれより削除します。\n\r" + "\n\r" +
                                        "削除してよろしいですか？",
                "レコード（項目）削除の確認",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

                switch (result)
                {
                    case DialogResult.Yes:
                        // Deletes by auto_inc, using the number in 自動番号 for the row currently
                        // loaded in the boxes.
                        fm001_メイン.fm001.建築物cn.Open();
                        cmd = new OleDbCommand(
                            "DELETE FROM " +
                            " 建築物テーブル " +
                            " WHERE " +
                            "auto_inc" + " = ?",
                            fm001_メイン.fm001.建築物cn);
                        // An empty 自動番号 makes the parse throw, which is reported by the catch
                        // below.
                        cmd.Parameters.AddWithValue("@auto_inc", Convert.ToInt32(自動番号.Text));
                        cmd.ExecuteNonQuery();
                        fm001_メイン.fm001.建築物cn.Close();
                        break;

                    case DialogResult.No:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("レコード（項目）削除処理でエラーが発生しました。", "エラー通知",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // The grid and combos are reloaded after "Yes", "No" or a failure alike. The
                // display therefore always reflects the table afterwards.
                データグリッドビュー表示();
                コンボボックス初期化処理();
            }
        }
        private void btn行最初_Click(object sender, EventArgs e)
        {
            // Jumps to the first row; 行移動 reloads the boxes and the row number.
            行選択位置 = 0;
            行移動(行選択位置);
        }
        private void btn一行前_Click(object sender, EventArgs e)
        {
            // Stops at the first row instead of going below zero.
            if (行選択位置 == 0) { return; }
            行選択位置--;
            行移動(行選択位置);
        }
        private void btn一行後_Click(object sender, EventArgs e)
        {
            // Stops at the last row. For example, with 5 rows the last position is 4, shown as
            // "5".
            if (行選択位置 == 全行数 - 1) { return; }
            行選択位置++;
            行移動(行選択位置);
        }
        private void btn行最終_Click(object sender, EventArgs e)
        {
            // Jumps to the last position, derived from 全行数.
            行選択位置 = 全行数 - 1;
            行移動(行選択位置);
        }

        //建築物登録フォーム閉じるとき
        private void fm100_建築物登録_FormClosing(object sender, FormClosingEventArgs e)
        {
           
        }

        //建築物登録フォーム閉じた時
        private void fm100_建築物登録_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Microsoft.Win32.RegistryKey rk1;

                rk1 = Registry.CurrentUser;
                // Opened for writing. Values are written only when a Top value already exists,
                // which is created on Load when it was missing.
                rk1 = rk1.OpenSubKey(fm001_メイン.fm001.Reg登録フォルダ + fm001_メイン.fm001.Reg建築物Form, true);

                string str建築物 = (string)rk1.GetValue("Top");
                if (str建築物 != null)
                {
                    rk1.SetValue("Top", Top.ToString());
                    rk1.SetValue("Left", Left.ToString());
                    rk1.SetValue("Width", Width.ToString());
                    rk1.SetValue("Height", Height.ToString());
                }
                // Any failure here is ignored, so closing the form never shows a registry error.
                rk1.Close();
            }
            catch (Exception ex) { }
        }
    }
}
