  /*
   * Maintains the rows of 測定者テーブル through the main form's shared OLE DB connection 測定者cn: the
   * table is loaded into a DataSet and shown read-only in the grid, and the current row is copied
   * into three text boxes. The new, update and delete actions each run their own SQL and then
   * reload the grid and the three search combo boxes. Load wires the focus and drag handlers,
   * restores the window geometry from the registry, fills the grid and then the combos, in that
   * order; closing writes the geometry back. The fields ds, dv and da are shared by every load,
   * search and refresh, so a refresh reuses whichever adapter was assigned last. TabIndex保持 tracks
   * which of the six input controls counts as focused, so Enter and the arrow keys can step
   * between them, and text can be copied or moved between those controls by dragging with Ctrl or
   * Shift held.
   */
  using Microsoft.Win32;
  using System;
  using System.Data;
  using System.Data.OleDb;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Drawing.Printing;
  using System.Linq;
  using System.Windows.Forms;

  namespace 空気環境測定管理ソフト
  {
      public partial class fm120_測定者登録 : Form
      {
          //-------------------------------------------------------------------------------------------------
          // タブインデックスの設定
          //-------------------------------------------------------------------------------------------------
          private const int 測定者最小_TabIndex01 = 1001;
          /// <summary>
          /// The six controls the keyboard handler steps through: 測定者テキスト_1 to _3 have TabIndex
          /// 1001 to 1003 and 検索_測定者_1 to _3 have 1004 to 1006, so the range is contiguous and no
          /// other tab stop falls inside it.
          /// </summary>
          private const int 測定者最大_TabIndex01 = 1006;

          //-------------------------------------------------------------------------------------------------
          // ドラッグ＆ドロップ機能 テキストボックスの配列化
          //-------------------------------------------------------------------------------------------------
          private const int Drag測定者テキスト_No = 2;
          /// <summary>
          /// Tags stored in Drag開始No to record which array a drag began in; the field's starting
          /// value 0 matches neither, and the two values only need to differ.
          /// </summary>
          private const int Drag検索_測定者_No = 3;

          //-------------------------------------------------------------------------------------------------
          // ドラッグ＆ドロップ機能 テキストボックスの配列化そして変数宣言
          //-------------------------------------------------------------------------------------------------
          public static fm120_測定者登録 fm120;
          /// <summary>
          /// Holds the single table 測定者テーブル; every reload clears it and fills it again, and the
          /// grid's view reads from that table, so clearing it empties the grid until the next
          /// Fill.
          /// </summary>
          private DataSet ds = new DataSet();
          /// <summary>
          /// The display method binds a fresh view to the grid on each call, while other methods
          /// re-sort this field or assign a different view to it.
          /// </summary>
          private DataView dv;
          /// <summary>
          /// Holds the adapter assigned most recently by the display, search or new-row code;
          /// データグリッドの行位置読み取り refills through it, so a refresh repeats the last query, including any
          /// search filter.
          /// </summary>
          private OleDbDataAdapter da;
          /// <summary>
          /// Reader used only while loading the combos; the local variables named dr in the other
          /// methods are DataRowView or DataRow values that hide this field.
          /// </summary>
          private OleDbDataReader dr;
          private OleDbCommand cmd;
          /// <summary>
          /// Zero-based index into the grid's view; the row number box always shows it plus one.
          /// </summary>
          private int 行選択位置;              // 行位置
          /// <summary>
          /// Set from the view count by the display and search methods and raised by one after an
          /// insert; it bounds the next and last buttons and guards the delete.
          /// </summary>
          public int 全行数 = 0;               // レコード（項目）の最大値

          /// <summary>
          /// TabIndex of the control the keyboard handler treats as focused. It starts at the first
          /// field and changes only in the key handler, on a left press on one of the six controls
          /// and on a drop, so focus moved by other means, such as the Tab key or a grid click,
          /// leaves it where it was.
          /// </summary>
          private int TabIndex保持 = 測定者最小_TabIndex01;

          /// <summary>
          /// Kind and array index of the control where the last left press landed; a drag does not
          /// reset them, and 移動元消去処理 uses them to find the control to clear.
          /// </summary>
          public int Drag開始No = 0;
          public int Drag開始Index = -1;
          /// <summary>
          /// Press point, in the pressed control's coordinates, of a drag that may start;
          /// Point.Empty means no drag from this form is pending or running.
          /// </summary>
          private Point マウスDownPoint = Point.Empty;

          /// <summary>
          /// Both arrays are filled once by i(). Each wired handler finds its sender by searching
          /// them, and the drag handlers record and clear controls by their index in them.
          /// </summary>
          public TextBox[] 測定者テキスト_Array;
          public ComboBox[] 検索_測定者_Array;

          public fm120_測定者登録()
          {
              InitializeComponent();
          }
          //===========================================================================================================
          // フォームロード
          //===========================================================================================================
          private void fm120_測定者登録_Load(object sender, EventArgs e)
          {
              // Publishes this instance through the static field fm120; a later load replaces it.
              fm120 = this; ;
              // KeyPreview lets the form's KeyDown and KeyPress handlers see keys before the
              // focused control does, which the Enter and arrow navigation depends on.
              KeyPreview = true;
              // i() must run once only, because each call attaches every handler again.
              i();
              // Geometry is restored before the data is loaded; a registry failure only shows a
              // message, and loading continues.
              フォームの前回位置を作成読込む();
              データグリッドビュー表示();
              // The combos open and close the shared connection themselves, so that connection
              // must be closed when this starts.
              コンボボックス初期化処理();
          }
          //-------------------------------------------------------------------------------
          // 最小・最大ボタン無効化（※ 但し、(×)ボタンは有効）
          //-------------------------------------------------------------------------------
          protected override void WndProc(ref Message m)
          {
              // The default processing runs first so m.Result already holds Windows' own answer;
              // only the answer 1 to message 132 is replaced with 2, and every other message keeps
              // the default result.
              base.WndProc(ref m);
              if (m.Msg == 132)
              {
                  if (m.Result == (IntPtr)1)
                  {
                      // 最大化・最小化ボタンは無効にする（×クローズボタンは有効）
                      m.Result = (IntPtr)2;
                  }
              }
          }
          //===================================================================
          // 前回のフォーム位置を読込む
          //===================================================================
          private void フォームの前回位置を作成読込む()
          {
              //---------------------------------------------------------
              // レジストリへの保存・・・位置座標の取得（Chapter14）
              //---------------------------------------------------------
              try
              {
                  //-----------------------------------------------------------
                  // レジストリ・フォルダの作成処理
                  //-----------------------------------------------------------
                  RegistryKey rKey = Registry.CurrentUser;
                  // CreateSubKey opens the key when it exists and creates it otherwise, so one
                  // call serves both the first run and later runs; the path is the main form's
                  // folder name followed by this form's key name.
                  rKey = rKey.CreateSubKey(fm001_メイン.fm001.Reg登録フォルダ + fm001_メイン.fm001.Reg測定者Form);

                  // A missing Top value marks the first run: the current geometry is written as
                  // four strings instead of being read back.
                  string str = (String)rKey.GetValue("Top");
                  if (str == null)
                  {
                      rKey.SetValue("Top", this.Top.ToString());
                      rKey.SetValue("Left", this.Left.ToString());
                      rKey.SetValue("Width", this.Width.ToString());
                      rKey.SetValue("Height", this.Height.ToString());
                  }
                  else
                  {
                      // The values were stored with ToString, so they are read back as strings and
                      // parsed; a non-numeric value makes Convert.ToInt32 throw and ends in the
                      // message below.
                      this.Top = Convert.ToInt32((String)rKey.GetValue("Top")); //上位置
                      this.Left = Convert.ToInt32((String)rKey.GetValue("Left")); //左位置
                      this.Width = Convert.ToInt32((String)rKey.GetValue("Width")); //幅
                      this.Height = Convert.ToInt32((String)rKey.GetValue("Height")); //高さ
                      // Top is accepted from -100 up to 200 pixels above the bottom of the primary
                      // working area. For example, with a working-area height of 1040 and a stored
                      // Top of 900, 900 exceeds 840, so the form is centred vertically using the
                      // restored Height.
                      if (this.Top < -100 || (Screen.PrimaryScreen.WorkingArea.Height - 200) < this.Top)
                      {
                          //------------------------------------------------------------------------
                          // 自分のディスクトップから外れた場合は、画面中央に出る様にする。
                          //------------------------------------------------------------------------
                          this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;
                      }

                      // Left is checked against the full screen width with a 500-pixel margin:
                      // with a width of 1920, a stored Left of 1500 exceeds 1420 and is replaced
                      // by (1920 - Width) / 2.
                      if (this.Left < -100 || (Screen.PrimaryScreen.Bounds.Width - 500) < this.Left)
                      {
                          //------------------------------------------------------------------------
                          // 自分のディスクトップから外れた場合は、画面中央に出る様にする。
                          //------------------------------------------------------------------------
                          this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
                      }
                  }
                  rKey.Close();
                  return;
              }
              catch (Exception)
              {
                  // Any registry or parsing failure lands here; properties assigned before the
                  // failure keep their new values and the rest keep the designer values.
                  MessageBox.Show("測定者フォームのレジストリーエラーが発生しました。");
              }
          }
          //===========================================================================================================
          // ［Enter］キーをKeyPressイベントで消去する。ここに記述する。
          //===========================================================================================================
          private void fm105_測定者登録_KeyPress(object sender, KeyPressEventArgs e)
          {
              // '\r' is the character the Enter key produces; marking it handled keeps it from
              // reaching the focused control, while KeyDown does the actual moving.
              if (e.KeyChar == '\r')
              {
                  e.Handled = true;
              }
          }
          //===========================================================================================================
          // タブインデックスのKeyDownイベント（「Enter」「Shift＋Enter」「←」「→」の設定）
          //===========================================================================================================
          private void fm120_測定者登録_KeyDown(object sender, KeyEventArgs e)
          {
              // All navigation applies only while TabIndex保持 lies in 1001 to 1006; outside that
              // range the keys behave as usual.
              if (((測定者最小_TabIndex01 <= TabIndex保持)) && ((TabIndex保持 <= 測定者最大_TabIndex01)))
              {
                  if ((e.KeyCode == Keys.Enter) && (e.Shift == false))
                  {
                      //「Enter」キーが押された
                      if (TabIndex保持 < 測定者最大_TabIndex01)
                      {
                          // ProcessTabKey follows the tab order, which goes from 1003 straight to
                          // 1004 because the only controls with a higher TabIndex, the two search
                          // buttons, have TabStop false. The guard stops at 1006, where tabbing
                          // would leave the six controls, and the counter is raised after the
                          // move.
                          ProcessTabKey(true);
                          e.Handled = true;
                          this.TabIndex保持++;
                      }
                  }
                  else if ((e.KeyCode == Keys.Enter) && (e.Shift == true))
                  {
                      //↑ 「Shift＋Enter」キーが押された
                      if (測定者最小_TabIndex01 < TabIndex保持)
                      {
                          // ProcessTabKey does not read the counter, so lowering it before the
                          // move ends with the same value as lowering it after; at 1004,
                          // Shift+Enter puts focus on 測定者テキスト_3 and leaves the counter at 1003.
                          this.TabIndex保持--;
                          ProcessTabKey(false);
                          e.Handled = true;
                      }
                  }
                  //---------------------------------------------------------------------------------------
                  // テキストボックスのTextAlignごとに動作を切り替える
                  // マウススクロールによるコンボボックスへの入力があるため、条件式に追加
                  //---------------------------------------------------------------------------------------
                  if ((e.KeyCode == Keys.Left) && (測定者最小_TabIndex01 < TabIndex保持))
                  {
                      // 左側の場合
                      if (this.ActiveControl is TextBox)
                      {
                          TextBox tb = (TextBox)this.ActiveControl;
                          // Left leaves the control only when the caret is at position 0;
                          // otherwise the method returns without setting Handled, so the caret
                          // moves inside the text as usual.
                          if (tb.SelectionStart != 0) return;
                      }
                      if (this.ActiveControl is ComboBox)
                      {
                          ComboBox ct = (ComboBox)this.ActiveControl;
                          if (ct.SelectionStart != 0) return;
                      }
                      // Moves to the previous tab stop, including controls inside containers; the
                      // range check above stops at 1001, so the wrap flag never takes effect.
                      SelectNextControl(ActiveControl, false, true, true, true);
                      this.TabIndex保持--;
                      e.Handled = true;
                  }
                  if ((e.KeyCode == Keys.Right) && (TabIndex保持 < 測定者最大_TabIndex01))
                  {
                      // 右側の場合
                      if (this.ActiveControl is TextBox)
                      {
                          TextBox tb = (TextBox)this.ActiveControl;
                          // Right leaves only when the caret is after the last character; with a
                          // five-character text the caret must be at 5.
                          if (tb.SelectionStart != tb.Text.Length) return;
                      }
                      if (this.ActiveControl is ComboBox)
                      {
                          ComboBox ct = (ComboBox)this.ActiveControl;
                          if (ct.SelectionStart != ct.Text.Length) return;
                      }
                      SelectNextControl(ActiveControl, true, true, true, true);
                      this.TabIndex保持++;
                      e.Handled = true;
                  }
                  //-----------------------------------------------------------------------------
                  // 「↓」キー＝「→」キー
                  // 「↑」キー＝「←」キー
                  //-----------------------------------------------------------------------------
                  if ((e.KeyCode == Keys.Down) && (TabIndex保持 + 1 <= 測定者最大_TabIndex01))
                  {
                      // 「↓」キーが押された
                      SelectNextControl(ActiveControl, true, true, true, true);
                      // Down and Up move whatever the caret position is, unlike Left and Right,
                      // and use the same range limits written as plus or minus one.
                      this.TabIndex保持++;
                      e.Handled = true;
                  }
                  if ((e.KeyCode == Keys.Up) && (測定者最小_TabIndex01 <= TabIndex保持 - 1))
                  {
                      // 「↑」キーが押された
                      SelectNextControl(ActiveControl, false, true, true, true);
                      this.TabIndex保持--;
                      e.Handled = true;
                  }
              }
          }
          //************************************************************************
          // テキストボックスの処理（EnterとLeaveイベント）
          //************************************************************************
          private void i()
          {
              //TextBoxの配列化
              測定者テキスト_Array = (TextBox[])拡張.コントロールArray取得(this, "測定者テキスト");

              //==========================================================================================
              // ドラッグ＆ドロップ処理
              // ●測定者テキストボックスの移動
              //==========================================================================================
              //TextBoxのMouseUpイベント
              foreach (TextBox t in 測定者テキスト_Array)
              {
                  // Each event gets its own loop over the same array; together the loops make
                  // every 測定者テキスト box a drag source, a drop target and a field highlighted while
                  // focused.
                  t.MouseUp += new MouseEventHandler(測定者テキスト_MouseUp);
              }
              //TextBoxのMouseDownイベント
              foreach (TextBox t in 測定者テキスト_Array)
              {
                  t.MouseDown += new MouseEventHandler(測定者テキスト_MouseDown);
              }
              //TextBoxのMouseMoveイベント
              foreach (TextBox t in 測定者テキスト_Array)
              {
                  t.MouseMove += new MouseEventHandler(測定者テキスト_MouseMove);
              }

              //TextBoxのEnterイベント
              foreach (TextBox t in 測定者テキスト_Array)
              {
                  t.Enter += new EventHandler(測定者テキスト_Enter);
              }
              //TextBoxのLeaveイベント
              foreach (TextBox t in 測定者テキスト_Array)
              {
                  t.Leave += new EventHandler(測定者テキスト_Leave);
              }
              //TextBoxのTextChangedイベント
              // 有効とする
              foreach (TextBox t in 測定者テキスト_Array)
              {
                  t.TextChanged += new EventHandler(測定者テキスト_TextChanged);
              }
              //TextBoxでDropを受け付ける
              foreach (TextBox t in 測定者テキスト_Array)
              {
                  // Without AllowDrop the DragOver and DragDrop handlers below are never raised
                  // for the box.
                  t.AllowDrop = true;
              }
              //TextBoxのDragDropイベント
              foreach (TextBox t in 測定者テキスト_Array)
              {
                  t.DragDrop += new DragEventHandler(測定者テキスト_DragDrop);
              }
              //TextBoxのDragOverイベント
              foreach (TextBox t in 測定者テキスト_Array)
              {
                  t.DragOver += new DragEventHandler(測定者テキスト_DragOver);
              }
              //==========================================================================================
              // ドラッグ＆ドロップ処理
              // ●検索コンボボックスの移動
              //==========================================================================================
              //ComboBoxの配列化
              検索_測定者_Array = (ComboBox[])拡張.コントロールArray取得(this, "検索_測定者");

              //ComboBoxのMouseUpイベント
              foreach (ComboBox t in 検索_測定者_Array)
              {
                  // The combos get their own parallel set of handlers; the two paths share only
                  // the drag fields and 移動元消去処理.
                  t.MouseUp += new MouseEventHandler(検索_測定者_MouseUp);
              }
              //ComboBoxのMouseDownイベント
              foreach (ComboBox t in 検索_測定者_Array)
              {
                  t.MouseDown += new MouseEventHandler(検索_測定者_MouseDown);
              }
              //ComboBoxのMouseMoveイベント
              foreach (ComboBox t in 検索_測定者_Array)
              {
                  t.MouseMove += new MouseEventHandler(検索_測定者_MouseMove);
              }

              //ComboBoxのEnterイベント
              foreach (ComboBox t in 検索_測定者_Array)
              {
                  t.Enter += new EventHandler(検索_測定者_Enter);
              }
              //ComboBoxのLeaveイベント
              foreach (ComboBox t in 検索_測定者_Array)
              {
                  t.Leave += new EventHandler(検索_測定者_Leave);
              }
              //ComboBoxのTextChangedイベント
              // 有効とする
              foreach (ComboBox t in 検索_測定者_Array)
              {
                  t.TextChanged += new EventHandler(検索_測定者_TextChanged);
              }

              //ComboBoxでDropを受け付ける
              foreach (ComboBox t in 検索_測定者_Array)
              {
                  // Lets the combos accept drops, including text dragged from the text boxes.
                  t.AllowDrop = true;
              }
              //ComboBoxのDragDropイベント
              foreach (ComboBox t in 検索_測定者_Array)
              {
                  t.DragDrop += new DragEventHandler(検索_測定者_DragDrop);
              }
              //ComboBoxのDragOverイベント
              foreach (ComboBox t in 検索_測定者_Array)
              {
                  t.DragOver += new DragEventHandler(検索_測定者_DragOver);
              }
          }
          //==========================================================================
          // ドラッグ＆ドロップ処理（ココから）
          //==========================================================================
          private void 測定者テキスト_MouseUp(object sender, MouseEventArgs e)
          {
              //マウスのドラッグ開始位置をクリアする
              マウスDownPoint = Point.Empty;
          }
          //==========================================================================
          // ドラッグ開始位置の記録
          //==========================================================================
          private void 測定者テキスト_MouseDown(object sender, MouseEventArgs e)
          {
              //左ボタン以外が押されていた時は、処理しない
              if (e.Button != MouseButtons.Left)
              {
                  // A press with any other button clears the point, so only a left press can later
                  // start a drag.
                  マウスDownPoint = Point.Empty;
                  return;
              }
              //マウスのドラッグ開始位置を覚えておく
              マウスDownPoint = new Point(e.X, e.Y);

              //どのコントロール上でマウスが押されたかを調べる
              int idx = -1;
              // The index is found by comparison with the array elements; a sender outside the
              // array leaves idx at -1 and nothing is recorded.
              for (int i = 0; i < 測定者テキスト_Array.Length; i++)
              {
                  if ((測定者テキスト_Array[i].Equals(sender)))
                  {
                      idx = i;
                      break;
                  }
              }
              if ((idx != -1))
              {
                  //色々と調べた値を覚えておく
                  Drag開始Index = idx;
                  Drag開始No = Drag測定者テキスト_No;
                  // A left press also moves the navigation counter, keeping the keyboard handler
                  // in step with a field chosen by mouse.
                  TabIndex保持 = 測定者テキスト_Array[idx].TabIndex;
              }
          }
          //============================================================================
          // ドラッグ＆ドロップ（ドラッグ開始の検出）
          //============================================================================
          private void 測定者テキスト_MouseMove(object sender, MouseEventArgs e)
          {
              //※SHiフトキーが同時に押されているか
              //※CTRLキーが同時に押されているか
              //⇒これでコピーやドラッグ処理を判定する。
              int Shift = Win32API.GetAsyncKeyState((int)Keys.ShiftKey);
              int CTRL = Win32API.GetAsyncKeyState((int)Keys.ControlKey);
              // A drag starts only while Shift or Ctrl is held, and any nonzero value from
              // Win32API.GetAsyncKeyState counts as held; plain mouse movement with the button
              // down therefore selects text as normal.
              if (((Shift != 0) | (CTRL != 0)))
              {

                  if ((マウスDownPoint != Point.Empty))
                  {
                      // The rectangle is the system drag size centred on the press point. With a 4
                      // by 4 size and a press at (10,10) it covers x and y from 8 to 11, so moving
                      // to (12,10) starts the drag.
                      Rectangle dragRect = new Rectangle((マウスDownPoint.X - (SystemInformation.DragSize.Width / 2)), (マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2)), SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);

                      if (!(dragRect.Contains(e.X, e.Y)))
                      {
                          //どのコントロール上でマウスが押されたかを調べる
                          int idx = -1;
                          for (int i = 0; i < 測定者テキスト_Array.Length; i++)
                          {
                              if ((測定者テキスト_Array[i].Equals(sender)))
                              {
                                  idx = i;
                                  break;
                              }
                          }

                          if ((idx != -1))
                          {
                              // DoDragDrop returns only after the drop ends, so the drop handler
                              // runs while マウスDownPoint still holds the press point; the point is
                              // cleared only afterwards.
                              TextBox t = (TextBox)sender;
                              // The whole text of the source is dragged, not just the selection,
                              // and DragDropEffects.All leaves the choice between Copy and Move to
                              // the target.
                              String temp = 測定者テキスト_Array[idx].Text;
                              //ドラッグ＆ドロップを開始する
                              t.DoDragDrop(temp, DragDropEffects.All);
                          }

                          //マウスのドラッグ開始位置をクリアする
                          マウスDownPoint = Point.Empty;
                      }
                  }
              }
          }
          //=======================================================================
          // ドロップ先のTextBoxのEnterイベント（背景水色）
          //=======================================================================
          private void 測定者テキスト_Enter(object sender, EventArgs e)
          {
              //どのTextBox上でマウスが押されたかを調べる
              int idx = -1;
              for (int i = 0; i < 測定者テキスト_Array.Length; i++)
              {
                  if ((測定者テキスト_Array[i].Equals(sender)))
                  {
                      idx = i;
                      break;
                  }
              }
              // The handler is attached only to array elements, so idx is always found here.
              測定者テキスト_Array[idx].BackColor = Color.LightCyan;
          }
          //=======================================================================
          // ドロップ先のTextBoxのLeaveイベント（背景色を元に戻す）
          //=======================================================================
          private void 測定者テキスト_Leave(object sender, EventArgs e)
          {
              //どのTextBox上でマウスが離されたかを調べる
              int idx = -1;
              for (int i = 0; i < 測定者テキスト_Array.Length; i++)
              {
                  if ((測定者テキスト_Array[i].Equals(sender)))
                  {
                      idx = i;
                      break;
                  }
              }
              // Leave always sets White instead of restoring the previous colour.
              測定者テキスト_Array[idx].BackColor = Color.White;
          }
          //======================================================================
          // ドロップ先のTextBoxのTextChangedイベント
          //======================================================================
          private void 測定者テキスト_TextChanged(object sender, EventArgs e)
          {
              //どのTextBox上でマウスが押されたかを調べる
              for (int i = 0; i < 測定者テキスト_Array.Length; i++)
              {
                  if ((測定者テキスト_Array[i].Equals(sender)))
                  {
                      break;
                  }
              }
          }
          //=======================================================================
          // ドロップ先のTextBoxのDragOverイベント
          //=======================================================================
          private void 測定者テキスト_DragOver(object sender, DragEventArgs e)
          {
              //Drag＆Drop時にデータの形式を確認する
              if (e.Data.GetDataPresent(typeof(String)))
              {
                  //Ctrlキーが押されているか調べる
                  if (((e.KeyState & 8) == 8) && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                  {
                      //Ctrlキーが押されていればCopyとする
                      e.Effect = DragDropEffects.Copy;
                  }
                  else if (((e.KeyState & 4) == 4) && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                  {
                      //Shiftキーが押されていればMoveとする
                      e.Effect = DragDropEffects.Move;
                  }
                  else
                  {
                      // With neither key held the drop is refused. Because Ctrl is tested first,
                      // holding both keys gives Copy, and releasing both mid-drag shows no-drop.
                      // The effect chosen here is the one DragDrop later reads from e.Effect.
                      e.Effect = DragDropEffects.None;
                  }
              }
              else
              {
                  //文字列でなければ受け付けない
                  e.Effect = DragDropEffects.None;
              }
          }
          //============================================================================
          // ドロップ先のTextBoxのDragDropイベント
          //============================================================================
          private void 測定者テキスト_DragDrop(object sender, DragEventArgs e)
          {
              //Drag＆Dropされたデータが文字列か調べる
              if (e.Data.GetDataPresent(typeof(String)))
              {
                  // The string may come from this form's own drag or from another program; where
                  // it came from is known only through the fields set at the last left press.
                  String temp = (String)e.Data.GetData(typeof(String));
                  //TextBoxを探す
                  int idx = -1;
                  for (int i = 0; i < 測定者テキスト_Array.Length; i++)
                  {
                      if ((測定者テキスト_Array[i].Equals(sender)))
                      {
                          idx = i;
                          break;
                      }
                  }
                  if ((idx != -1))
                  {
                      // An empty string is ignored, so dragging from an empty field changes
                      // nothing and clears nothing.
                      if (temp == "")
                      {
                          return;
                      }
                      else
                      {
                          if (測定者テキスト_Array[idx].Text != "")
                          {
                              // Overwriting a non-empty field needs confirmation; Cancel leaves
                              // both the target and the source unchanged.
                              if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？",
                                                  "確認メッセージ",
                                                  MessageBoxButtons.OKCancel,
                                                  MessageBoxIcon.Question) == DialogResult.OK)
                              {
                                  //ドロップされた文字列を表示する
                                  測定者テキスト_Array[idx].Text = temp;
                                  測定者テキスト_Array[idx].Focus();
                                  測定者テキスト_Array[idx].SelectAll();
                                  // Only a Move clears the source, and never when the source is
                                  // this same box, since that would erase the text just dropped. A
                                  // Shift-drag from 測定者テキスト_2 onto a filled 測定者テキスト_3 moves the
                                  // text; a Ctrl-drag copies it.
                                  if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag測定者テキスト_No || Drag開始Index != idx))
                                  {
                                      移動元消去処理(Drag開始No);
                                  }
                              }
                          }
                          else
                          {
                              //ドロップされた文字列を表示する
                              測定者テキスト_Array[idx].Text = temp;
                              測定者テキスト_Array[idx].Focus();
                              測定者テキスト_Array[idx].SelectAll();
                              // No same-box test is made here: the dragged text was non-empty when
                              // it was read from the source, and this target is empty.
                              if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                              {
                                  移動元消去処理(Drag開始No);
                              }

                          }
                      }
                      // After every non-empty drop on a found box, the counter is set to the
                      // target's TabIndex, matching the focus that an accepted drop gives the
                      // target.
                      TabIndex保持 = 測定者テキスト_Array[idx].TabIndex;
                  }
              }
          }
          //==========================================================================
          // ドラッグ＆ドロップ処理（ココから）
          //==========================================================================
          private void 検索_測定者_MouseUp(object sender, MouseEventArgs e)
          {
              //マウスのドラッグ開始位置をクリアする
              マウスDownPoint = Point.Empty;
          }
          //==========================================================================
          // ドラッグ開始位置の記録
          //==========================================================================
          private void 検索_測定者_MouseDown(object sender, MouseEventArgs e)
          {
              //左ボタン以外が押されていた時は、処理しない
              if (e.Button != MouseButtons.Left)
              {
                  マウスDownPoint = Point.Empty;
                  return;
              }
              //マウスのドラッグ開始位置を覚えておく
              マウスDownPoint = new Point(e.X, e.Y);

              //どのコントロール上でマウスが押されたかを調べる
              int idx = -1;
              for (int i = 0; i < 検索_測定者_Array.Length; i++)
              {
                  if ((検索_測定者_Array[i].Equals(sender)))
                  {
                      idx = i;
                      break;
                  }
              }
              if ((idx != -1))
              {
                  //色々と調べた値を覚えておく
                  Drag開始Index = idx;
                  Drag開始No = Drag検索_測定者_No;
                  // Combo TabIndex values are 1004 to 1006, so a press on a combo keeps the
                  // counter inside the navigation range.
                  TabIndex保持 = 検索_測定者_Array[idx].TabIndex;
              }
          }
          //============================================================================
          // ドラッグ＆ドロップ（ドラッグ開始の検出）
          //============================================================================
          private void 検索_測定者_MouseMove(object sender, MouseEventArgs e)
          {
              //※SHiフトキーが同時に押されているか
              //※CTRLキーが同時に押されているか
              //⇒これでコピーやドラッグ処理を判定する。
              int Shift = Win32API.GetAsyncKeyState((int)Keys.ShiftKey);
              int CTRL = Win32API.GetAsyncKeyState((int)Keys.ControlKey);
              // Same Shift-or-Ctrl rule as for the text boxes, so ordinary mouse use on a combo
              // does not start a drag.
              if (((Shift != 0) | (CTRL != 0)))
              {

                  if ((マウスDownPoint != Point.Empty))
                  {
                      Rectangle dragRect = new Rectangle((マウスDownPoint.X - (SystemInformation.DragSize.Width / 2)), (マウスDownPoint.Y - (SystemInformation.DragSize.Height / 2)), SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);

                      if (!(dragRect.Contains(e.X, e.Y)))
                      {
                          //どのコントロール上でマウスが押されたかを調べる
                          int idx = -1;
                          for (int i = 0; i < 検索_測定者_Array.Length; i++)
                          {
                              if ((検索_測定者_Array[i].Equals(sender)))
                              {
                                  idx = i;
                                  break;
                              }
                          }

                          if ((idx != -1))
                          {
                              ComboBox t = (ComboBox)sender;
                              // The combo's Text, whether typed or picked from the list, is what
                              // gets dragged.
                              String temp = 検索_測定者_Array[idx].Text;
                              //ドラッグ＆ドロップを開始する
                              t.DoDragDrop(temp, DragDropEffects.All);
                          }

                          //マウスのドラッグ開始位置をクリアする
                          マウスDownPoint = Point.Empty;
                      }
                  }
              }
          }
          //=======================================================================
          // ドロップ先のComboBoxのEnterイベント（背景水色）
          //=======================================================================
          private void 検索_測定者_Enter(object sender, EventArgs e)
          {
              //どのComboBox上でマウスが押されたかを調べる
              int idx = -1;
              for (int i = 0; i < 検索_測定者_Array.Length; i++)
              {
                  if ((検索_測定者_Array[i].Equals(sender)))
                  {
                      idx = i;
                      break;
                  }
              }
              // Highlighted like the text boxes; the lookup always succeeds because only array
              // elements carry this handler.
              検索_測定者_Array[idx].BackColor = Color.LightCyan;
          }
          //=======================================================================
          // ドロップ先のComboBoxのLeaveイベント（背景色を元に戻す）
          //=======================================================================
          private void 検索_測定者_Leave(object sender, EventArgs e)
          {
              //どのComboBox上でマウスが離されたかを調べる
              int idx = -1;
              for (int i = 0; i < 検索_測定者_Array.Length; i++)
              {
                  if ((検索_測定者_Array[i].Equals(sender)))
                  {
                      idx = i;
                      break;
                  }
              }
              検索_測定者_Array[idx].BackColor = Color.White;
          }
          //======================================================================
          // ドロップ先のComboBoxのTextChangedイベント
          //======================================================================
          private void 検索_測定者_TextChanged(object sender, EventArgs e)
          {
              try
              {
                  // 何もなし
                  for (int i = 0; i < 検索_測定者_Array.Length; i++)
                  {
                      if ((検索_測定者_Array[i].Equals(sender)))
                      {
                          break;
                      }
                  }
              }
              catch (Exception)
              {
              }
          }
          //=======================================================================
          // ドロップ先のComboBoxのDragOverイベント
          //=======================================================================
          private void 検索_測定者_DragOver(object sender, DragEventArgs e)
          {
              //Drag＆Drop時にデータの形式を確認する
              if (e.Data.GetDataPresent(typeof(String)))
              {
                  //Ctrlキーが押されているか調べる
                  if (((e.KeyState & 8) == 8) && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                  {
                      //Ctrlキーが押されていればCopyとする
                      e.Effect = DragDropEffects.Copy;
                  }
                  else if (((e.KeyState & 4) == 4) && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                  {
                      //Shiftキーが押されていればMoveとする
                      e.Effect = DragDropEffects.Move;
                  }
                  else
                  {
                      // Combos accept drops under the same key rules as the text boxes.
                      e.Effect = DragDropEffects.None;
                  }
              }
              else
              {
                  //文字列でなければ受け付けない
                  e.Effect = DragDropEffects.None;
              }
          }
          //============================================================================
          // ドロップ先のComboBoxのDragDropイベント
          //============================================================================
          private void 検索_測定者_DragDrop(object sender, DragEventArgs e)
          {
              //Drag＆Dropされたデータが文字列か調べる
              if (e.Data.GetDataPresent(typeof(String)))
              {
                  String temp = (String)e.Data.GetData(typeof(String));
                  //ComboBoxを探す
                  int idx = -1;
                  for (int i = 0; i < 検索_測定者_Array.Length; i++)
                  {
                      if ((検索_測定者_Array[i].Equals(sender)))
                      {
                          idx = i;
                          break;
                      }
                  }
                  if ((idx != -1))
                  {
                      if (temp == "")
                      {
                          return;
                      }
                      else
                      {
                          // A dropped value need not be one of the Items; the combo's Text holds
                          // any string, and that text is used by the next search.
                          if (検索_測定者_Array[idx].Text != "")
                          {
                              if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？\r\n",
                                                  "確認メッセージ",
                                                  MessageBoxButtons.OKCancel,
                                                  MessageBoxIcon.Question) == DialogResult.OK)
                              {
                                  //ドロップされた文字列を表示する
                                  検索_測定者_Array[idx].Text = temp;
                                  検索_測定者_Array[idx].Focus();
                                  検索_測定者_Array[idx].SelectAll();
                                  // A Move from another combo or from a text box clears the source
                                  // through 移動元消去処理, which uses Drag開始No to pick the array;
                                  // Shift-dragging 測定者テキスト_2 onto 検索_測定者_2 fills the search field
                                  // and empties the text box.
                                  if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag検索_測定者_No || Drag開始Index != idx))
                                  {
                                      移動元消去処理(Drag開始No);
                                  }
                              }
                          }
                          else
                          {
                              //ドロップされた文字列を表示する
                              検索_測定者_Array[idx].Text = temp;
                              検索_測定者_Array[idx].Focus();
                              検索_測定者_Array[idx].SelectAll();
                              if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                              {
                                  移動元消去処理(Drag開始No);
                              }

                          }
                      }
                      // As for the text boxes, the counter follows the drop target.
                      TabIndex保持 = 検索_測定者_Array[idx].TabIndex;
                  }
              }
          }
          //==================================================================================================
          // ドラッグ＆ドロップ等の処理 ＊＊＊＊＊＊＊ 共通ルーチン ＊＊＊＊＊＊＊
          //==================================================================================================
          //-------------------------------------------------------------------------------------------
          // ドラッグ＆ドロップ移動は「Drag開始Index」を分岐に元の箇所もTextは空白にする。
          //-------------------------------------------------------------------------------------------
          private void 移動元消去処理(int Drag開始No)
          {
              //マウスDownPointはこのフォームで始めたドラッグの間だけ値がある（他のソフトからドロップされた文字には移動元がない）
              if (マウスDownPoint == Point.Empty) return;
              // The parameter, which hides the field of the same name, picks the array, and the
              // field Drag開始Index picks the element; a value that matches neither case clears
              // nothing.
              switch (Drag開始No)
              {
                  case Drag測定者テキスト_No:
                      {
                          // Clearing a text box changes only the screen; the table keeps the old
                          // value until 登録更新 writes the fields.
                          測定者テキスト_Array[Drag開始Index].Text = "";
                          break;
                      }

                  case Drag検索_測定者_No:
                      {
                          // Clearing a combo only empties that search criterion.
                          検索_測定者_Array[Drag開始Index].Text = "";
                          break;
                      }
              }
          }
          //===========================================================================================================
          // データグリッドビュー表示
          //===========================================================================================================
          private void データグリッドビュー表示()
          {
              try
              {
                  // Clear empties the DataSet before Fill, so reloading replaces the held rows
                  // instead of adding to them.
                  ds.Clear();
                  // A full-table adapter replaces da, so later refreshes through da return all
                  // rows and any search filter is dropped.
                  da = new OleDbDataAdapter("SELECT * FROM 測定者テーブル", fm001_メイン.fm001.測定者cn);
                  da.Fill(ds, "測定者テーブル");
                  dv = new DataView(ds.Tables["測定者テーブル"], null, null, DataViewRowState.CurrentRows);
                  // With AllowNew and AllowEdit off, the grid cannot add or change rows; every
                  // change goes through the text boxes and the SQL in the menu and button
                  // handlers.
                  dv.AllowNew = false;
                  dv.AllowEdit = false;
                  // 並び順位 is written by 登録更新 as Ｎｏ, a full-width dash and 測定者 joined together; the
                  // empty value of a new row sorts before every non-empty one.
                  dv.Sort = "並び順位 ASC";
                  全行数 = dv.Count;

                  // Binding the view generates the grid columns, so the column settings must
                  // follow it; if a named column is absent an exception occurs and the catch
                  // reports it.
                  dataGridView1.DataSource = dv;

                  // 列を非表示にする
                  dataGridView1.Columns["auto_inc"].Visible = false;
                  dataGridView1.Columns["自動番号"].Visible = false;
                  dataGridView1.Columns["Ｎｏ"].Width = 54;
                  dataGridView1.Columns["測定者"].Width = 240;
                  dataGridView1.Columns["備考"].Width = 157;
                  dataGridView1.Columns["並び順位"].Visible = false;
                  dataGridView1.Columns["最終空白"].Visible = false;
                  dataGridView1.Columns["タイムスタンプ"].Visible = false;

                  //列ヘッダーのテキストの中央揃え
                  dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                  //代替行の背景色を設定
                  dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;

              }
              catch (Exception e)
              {
                  // A failure shows two messages: the full exception text first, then a fixed
                  // notice.
                  MessageBox.Show(e.ToString());
                  MessageBox.Show("データグリッドビューの表示でエラーが発生しました。",
                                  "エラー通知",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
              }
          }
          //===========================================================================================================
          // データグリッドの行位置読み取り（dataGridView1_MouseUp と dataGridView1_RowEnter の処理）
          //===========================================================================================================
          private void dataGridView1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
          {
              try
              {
                  BindingManagerBase cm;
                  // The form's BindingContext supplies the same position manager the grid uses, so
                  // Current is the row under the current cell; with no rows Current throws and the
                  // catch shows the exception message.
                  cm = this.BindingContext[dataGridView1.DataSource, dataGridView1.DataMember];

                  DataRowView dr = (DataRowView)cm.Current;
                  DataRow row = dr.Row;

                  // The fields are filled first, then 行選択位置 comes from CurrentRow; index 4 is
                  // shown as 5.
                  データ読込み(row);
                  行選択位置 = this.dataGridView1.CurrentRow.Index;
                  行番号表示.Text = Convert.ToString(行選択位置 + 1);
              }
              catch (Exception er)
              {
                  MessageBox.Show(er.Message.ToString());
              }
          }
          /// <summary>
          /// RowEnter is raised before the entered row becomes current, so 行移動 sets the position to
          /// e.RowIndex explicitly before reading Current; otherwise the fields would show the row
          /// being left. The blue selection style and full-row selection are assigned again on
          /// every entry.
          /// </summary>
          private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
          {
              //-------------------------------------------------------------------
              // 現在選択されている行の位置を変数「行選択位置」に格納する。
              //-------------------------------------------------------------------
              行選択位置 = e.RowIndex;
              //-------------------------------------------------------------------
              // 行選択位置の移動処理
              //-------------------------------------------------------------------
              行移動(行選択位置);

              //======================================================================================
              // カレント行のセルの色を変える
              //======================================================================================
              //現在行の表示を設定する。
              DataGridViewCellStyle style = new DataGridViewCellStyle();
              //色を青にする
              style.SelectionBackColor = Color.Blue;
              // DataGridViewにスタイルを適用する
              dataGridView1.RowsDefaultCellStyle = style;
              // 行全体を選択する
              dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
          }
          //====================================================================
          // データグリッドの行位置読み取り
          //====================================================================
          private void データグリッドの行位置読み取り()
          {
              try
              {
                  // The sort key of the shown row is read from the hidden box before the reload,
                  // because refilling can move that row to another index.
                  string 行の位置読取り行 = 並び順位.Text;
                  ds.Clear();
                  // Fill runs through whatever adapter da holds: after a search the refreshed list
                  // keeps the filter, and after 新規作成処理 it repeats that method's full query.
                  da.Fill(ds, "測定者テーブル");
                  // Find searches the view's sort column, so the sort is set again before the
                  // search.
                  dv.Sort = "並び順位 ASC";
                  // Find returns the index of a row whose 並び順位 equals the key, or -1 when none
                  // does, and that value goes to 行移動 unchanged; rows that share a key cannot be
                  // told apart.
                  行選択位置 = dv.Find(行の位置読取り行);
                  行移動(行選択位置);
              }
              catch (Exception)
              {
                  MessageBox.Show("行位置の読取り処理でエラーが発生しました。該当する行がありません。",
                                  "エラー通知",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
              }
          }
          //=================================================================================
          // 行移動
          //=================================================================================
          public void 行移動(int 行選択位置)
          {
              try
              {
                  // Setting Position on the grid's binding manager makes that row current and
                  // moves the grid selection; the form's BindingContext below returns that same
                  // manager.
                  this.dataGridView1.BindingContext[dataGridView1.DataSource].Position = 行選択位置;
                  行番号表示.Text = Convert.ToString(行選択位置 + 1);

                  BindingManagerBase bm = this.BindingContext[dataGridView1.DataSource, dataGridView1.DataMember];
                  DataRowView dr = (DataRowView)bm.Current;
                  DataRow row = dr.Row;

                  データ読込み(row);
                  return;
              }
              catch
              {
                  // Any failure, such as an empty view where Current throws, sets the number box
                  // to 1 and leaves the fields unchanged.
                  行番号表示.Text = "1";
                  return;
              }
          }
          //===========================================================
          // データ読込み：データテーブルからテキストボックスへ
          //===========================================================
          private void データ読込み(DataRow dr)
          {
              // Each column goes into one box, and DBNull becomes an empty string through
              // ToString; the hidden 自動番号 value is the key that 登録更新 and the delete compare with
              // auto_inc.
              自動番号.Text = dr["自動番号"].ToString();
              測定者テキスト_1.Text = dr["Ｎｏ"].ToString();
              測定者テキスト_2.Text = dr["測定者"].ToString();
              測定者テキスト_3.Text = dr["備考"].ToString();
              並び順位.Text = dr["並び順位"].ToString();
          }
          //===========================================================
          // 検索単位区分 コンボボックス初期化処理
          //===========================================================
          private void コンボボックス初期化処理()
          {
              try
              {
                  String vSql;
                  // The shared connection must be closed when this starts, since Open on an open
                  // connection throws and lands in the catch.
                  fm001_メイン.fm001.測定者cn.Open();

                  // Items are cleared first, so the calls made after an update or delete rebuild
                  // the lists instead of adding to them.
                  検索_測定者_1.Items.Clear();
                  // DISTINCT with ORDER BY lists each value once in sorted order; NULLs collapse
                  // into one empty entry.
                  vSql = "SELECT DISTINCT Ｎｏ " +
                            " FROM" +
                            " 測定者テーブル" +
                            " ORDER BY Ｎｏ ";
                  cmd = new OleDbCommand(vSql, fm001_メイン.fm001.測定者cn);
                  dr = cmd.ExecuteReader();
                  while (dr.Read())
                  {
                      検索_測定者_1.Items.Add(dr[0].ToString());
                  }
                  // The connection is closed and reopened before each following query, so each
                  // reader runs on a freshly opened connection.
                  fm001_メイン.fm001.測定者cn.Close();
                  fm001_メイン.fm001.測定者cn.Open();
                  検索_測定者_2.Items.Clear();
                  vSql = "SELECT DISTINCT 測定者 " +
                            " FROM" +
                            " 測定者テーブル" +
                            " ORDER BY 測定者 ";
                  cmd = new OleDbCommand(vSql, fm001_メイン.fm001.測定者cn);
                  dr = cmd.ExecuteReader();
                  while (dr.Read())
                  {
                      検索_測定者_2.Items.Add(dr[0].ToString());
                  }
                  fm001_メイン.fm001.測定者cn.Close();
                  fm001_メイン.fm001.測定者cn.Open();
                  検索_測定者_3.Items.Clear();
                  vSql = "SELECT DISTINCT 備考 " +
                            " FROM" +
                            " 測定者テーブル" +
                            " ORDER BY 備考 ";
                  cmd = new OleDbCommand(vSql, fm001_メイン.fm001.測定者cn);
                  dr = cmd.ExecuteReader();
                  while (dr.Read())
                  {
                      検索_測定者_3.Items.Add(dr[0].ToString());
                  }
                  fm001_メイン.fm001.測定者cn.Close();
              }
              catch (Exception)
              {
                  MessageBox.Show("コンボボックス初期化処理でエラーが発生しました。",
                                  "エラー通知",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
              }
              finally
              {
                  // The finally closes the connection on both paths; Close on an already closed
                  // connection does nothing.
                  fm001_メイン.fm001.測定者cn.Close();
              }
          }
          //===========================================================================================================
          // 新規作成ToolStripMenuItem_Click
          //===========================================================================================================
          private void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
          {
              新規作成処理();
          }
          private void 新規作成処理()
          {
              try
              {
                  // Only Yes goes on; a YesNo box returns only the two results handled below.
                  DialogResult ret = MessageBox.Show("登録行を新規作成します。よろしいですか？", "新規作成の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                  switch (ret)
                  {
                      case DialogResult.Yes:
                          {
                              Cursor.Current = Cursors.WaitCursor;
                              // Reloading first leaves 全行数 holding the row count from before the
                              // insert.
                              データグリッドビュー表示();
                              Cursor.Current = Cursors.Default;
                              //-----------------------------------------------------------------------
                              // 「測定者テーブル」に新規の空白行を１行追加
                              //-----------------------------------------------------------------------
                              fm001_メイン.fm001.測定者cn.Open();
                              // The new row gets empty strings in 自動番号, 並び順位 and 最終空白 and no
                              // values in the other columns; the empty 自動番号 is what the UPDATE
                              // below looks for.
                              cmd = new OleDbCommand("INSERT INTO" +
                                  " 測定者テーブル" +
                                  " (自動番号 ," +
                                  "   並び順位 ," +
                                  "   最終空白 )" +
                                  "values(" + "'' , '' , '')", fm001_メイン.fm001.測定者cn);
                              cmd.ExecuteNonQuery();
                              fm001_メイン.fm001.測定者cn.Close();
                              //-----------------------------------------------------------------------
                              // 追加されたレコード（項目）の欄を上詰めにする。
                              //-----------------------------------------------------------------------
                              fm001_メイン.fm001.測定者cn.Open();
                              // The table is read again and viewed by auto_inc in descending
                              // order, so dv[0] is the row with the highest auto_inc, the one just
                              // inserted, and its first column goes into 自動番号; dv now refers to
                              // this view, not to the one bound to the grid.
                              da = new OleDbDataAdapter("SELECT * " +
                                                              "From" +
                                                              " 測定者テーブル ",
                                                              fm001_メイン.fm001.測定者cn);
                              da.Fill(ds, "測定者テーブル");
                              dv = new DataView(ds.Tables["測定者テーブル"], "", "auto_inc DESC", DataViewRowState.CurrentRows);
                              自動番号.Text = Convert.ToString(dv[0][0]);
                              fm001_メイン.fm001.測定者cn.Close();
                              //------------------------------------------------------------------------
                              // 「測定者テーブル」の追加した行に自動番号を登録
                              //------------------------------------------------------------------------
                              fm001_メイン.fm001.測定者cn.Open();
                              // Writes that value into every row whose 自動番号 is still empty,
                              // normally only the new one, so that row's 自動番号 can later be
                              // compared with auto_inc.
                              cmd = new OleDbCommand("UPDATE" +
                                  " 測定者テーブル SET " +
                                  " 自動番号 = ? ," +
                                  " 並び順位 ='' ," +
                                  " 最終空白 =''" + "  " +
                                  "WHERE 自動番号 = '' ;", fm001_メイン.fm001.測定者cn);
                              // OleDb binds ? placeholders by position, not by name, so parameter
                              // names are labels only and the order of the Add calls must match
                              // the placeholders.
                              cmd.Parameters.AddWithValue("@自動番号", 自動番号.Text);
                              cmd.ExecuteNonQuery();
                              //-----------------------------------------------------
                              // 自動移動行表示
                              //-----------------------------------------------------
                              データグリッドの行位置読み取り();
                              // The new row's empty 並び順位 sorts before all others, so index 0 shows
                              // it with blank fields ready for input.
                              行移動(0);
                              // 全行数 was counted before the insert, so one is added for the new
                              // row.
                              this.全行数 = this.全行数 + 1;
                              break;
                          }
                      case DialogResult.No:
                          {
                              break;
                          }
                  }
              }
              catch (Exception)
              {
                  MessageBox.Show("新規作成処理でエラーが発生しました。",
                                  "エラー通知",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
              }
              finally
              {
                  fm001_メイン.fm001.測定者cn.Close();
              }
          }
          //===========================================================================================================
          // 登録更新
          //===========================================================================================================
          private void 登録更新ToolStripMenuItem_Click(object sender, EventArgs e)
          {
              try
              {
                  fm001_メイン.fm001.測定者cn.Open();
                  // Writes the four fields of the row whose auto_inc equals the hidden 自動番号;
                  // because 並び順位 is rebuilt from Ｎｏ and 測定者, editing either one can move the row
                  // in the list.
                  cmd = new OleDbCommand("UPDATE" +
                                          " 測定者テーブル SET " +
                                          " Ｎｏ     = ? ," +
                                          " 測定者 = ? ," +
                                          " 備考     = ? ," +
                                          " 並び順位 = ?  " +
                                            "WHERE auto_inc = ? ;",
                                         fm001_メイン.fm001.測定者cn);
                  cmd.Parameters.AddWithValue("@Ｎｏ", this.測定者テキスト_1.Text);
                  cmd.Parameters.AddWithValue("@測定者", this.測定者テキスト_2.Text);
                  cmd.Parameters.AddWithValue("@備考", this.測定者テキスト_3.Text);
                  // Ｎｏ "3" and 測定者 "B" give "3－B", with a full-width dash between them.
                  cmd.Parameters.AddWithValue("@並び順位", this.測定者テキスト_1.Text + "－" + this.測定者テキスト_2.Text);
                  // An empty or non-numeric 自動番号, as when no row has been loaded, makes
                  // Convert.ToInt32 throw; the catch then closes the connection opened above.
                  cmd.Parameters.AddWithValue("@auto_inc", Convert.ToInt32(自動番号.Text));
                  cmd.ExecuteNonQuery();
                  fm001_メイン.fm001.測定者cn.Close();
                  // The hidden box gets the key just stored, so the refresh can find the edited
                  // row at its new position.
                  this.並び順位.Text = 測定者テキスト_1.Text + "－" + 測定者テキスト_2.Text;
                  データグリッドの行位置読み取り();
                  // The combos are rebuilt so new or changed values appear in the search lists.
                  コンボボックス初期化処理();

                  MessageBox.Show("測定者に関する登録更新を行いました。" +
                                  "",
                                  "測定者データ登録に関する通知",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Information);
              }
              catch (Exception)
              {
                  fm001_メイン.fm001.測定者cn.Close();
                  MessageBox.Show("レコード（項目）登録更新処理でエラーが発生しました。",
                                  "エラー通知",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
              }
          }
          //===========================================================================================================
          // データ送出（概評⇒測定者）
          //===========================================================================================================
          private void データ転送ToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // The main form's 概評 tab opens before the question, so it stays open even when the
              // answer is No.
              fm001_メイン.fm001.概評タブを開く();
              DialogResult ret = MessageBox.Show("概評：測定者欄へ\n\r" +
                                                 "\n\r" +
                                                 "測定者：" + 測定者テキスト_2.Text + "\n\r" +
                                                 "を送出します。よろしいですか？",
                                                 "データ送出の確認",
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question);
              switch (ret)
              {
                  case DialogResult.Yes:
                      {
                          break;
                      }
                  case DialogResult.No:
                      {
                          return;
                      }
                  default:
                      {
                          return;
                      }
              }
              // Only Yes reaches here: the 測定者 text goes into the main form's 概評1_2 box, and
              // closing this form also saves its position.
              fm001_メイン.fm001.概評1_2.Text = 測定者テキスト_2.Text;
              this.Close();
          }
          //===========================================================================================================
          // 印刷プレビュー画面コピーToolStripMenuItem_Click
          //===========================================================================================================
          private void 印刷プレビュー画面コピーToolStripMenuItem_Click(object sender, EventArgs e)
          {
          }

          private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
          {
              // Closing raises FormClosed, which saves the window geometry.
              this.Close();
          }
          //===========================================================================================================
          // 検索実行
          //===========================================================================================================
          private void btn検索実行_Click(object sender, EventArgs e)
          {
              Cursor.Current = Cursors.WaitCursor;
              try
              {
                  // Clearing the DataSet empties the grid's view at once; the Fill below refills
                  // the same table, so the grid shows only the matches without being bound again.
                  ds.Clear();

                  // 抽出条件はワイルドカード「%」を使う
                  string 抽出条件 = "SELECT * FROM" +
                                  " 測定者テーブル" +
                                  " WHERE ";

                  // The three conditions are joined with AND, and each pattern wraps the combo
                  // text in % on both sides. An empty field gives "%%", which matches any non-NULL
                  // value, so a row with a NULL in any of these columns never matches.
                  抽出条件 = 抽出条件 + " Ｎｏ       LIKE ?";
                  抽出条件 = 抽出条件 + " AND 測定者 LIKE ?";
                  抽出条件 = 抽出条件 + " AND 備考   LIKE ?";

                  da = new OleDbDataAdapter(抽出条件, fm001_メイン.fm001.測定者cn);
                  // The parameters are added in the order of the three ? marks, since that order
                  // is how they are bound.
                  da.SelectCommand.Parameters.AddWithValue("@Ｎｏ", "%" + 検索_測定者_1.Text + "%");
                  da.SelectCommand.Parameters.AddWithValue("@測定者", "%" + 検索_測定者_2.Text + "%");
                  da.SelectCommand.Parameters.AddWithValue("@備考", "%" + 検索_測定者_3.Text + "%");
                  da.Fill(ds, "測定者テーブル");
                  // The sort is set again so the matches keep their 並び順位 order.
                  dv.Sort = "並び順位 ASC";

                  行番号表示.Text = Convert.ToString(1);
                  // 全行数 now counts only the matches, which limits the next and last buttons to the
                  // filtered list.
                  全行数 = dv.Count;

                  dataGridView1.BindingContext[dataGridView1.DataSource].Position = 0;

                  // With no matches Current throws, and the catch turns that into the no-data
                  // message; the fields then keep their previous contents.
                  BindingManagerBase bm = this.BindingContext[dataGridView1.DataSource, dataGridView1.DataMember];
                  DataRowView dr = (DataRowView)bm.Current;
                  DataRow row = dr.Row;

                  データ読込み(row);
                  // DoEvents processes waiting window messages before the finally restores the
                  // cursor.
                  Application.DoEvents();
              }
              catch (Exception)
              {
                  MessageBox.Show("データの検索を行いましたが、該当するデータはありませんでした。",
                                  "エラー通知",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
              }
              finally
              {
                  Cursor.Current = Cursors.Default;
              }
          }
          //===========================================================================================================
          // 検索欄クリア
          //===========================================================================================================
          private void btn検索欄クリア_Click(object sender, EventArgs e)
          {
              // Only the text is cleared; the item lists stay, and the grid keeps its current
              // filter until the next search or reset.
              検索_測定者_1.Text = "";
              検索_測定者_2.Text = "";
              検索_測定者_3.Text = "";
          }
          //===========================================================================================================
          // リセット
          //===========================================================================================================
          private void btn表示リセット_Click(object sender, EventArgs e)
          {
              // Reloads the whole table, dropping any search filter and making da the full-table
              // adapter again.
              データグリッドビュー表示();
          }
          //===========================================================================================================
          // 行最初
          //===========================================================================================================
          private void btn行最初_Click(object sender, EventArgs e)
          {
              行選択位置 = 0;
              行移動(行選択位置);
          }
          //===========================================================================================================
          // 一行前
          //===========================================================================================================
          private void btn一行前_Click(object sender, EventArgs e)
          {
              // Stops at the first row; 行移動 updates the number box and the fields.
              if (行選択位置 == 0)
              {
                  return;
              }

              行選択位置 = 行選択位置 - 1;
              行移動(行選択位置);
          }
          //===========================================================================================================
          // 一行後
          //===========================================================================================================
          private void btn一行後_Click(object sender, EventArgs e)
          {
              // Stops at index 全行数 - 1: with 5 rows the last index allowed is 4, using the count
              // from the last load or search.
              if (行選択位置 == (全行数 - 1))
              {
                  return;
              }

              行選択位置 = 行選択位置 + 1;
              行移動(行選択位置);
          }
          //===========================================================================================================
          // 行最終
          //===========================================================================================================
          private void btn行最終_Click(object sender, EventArgs e)
          {
              // Jumps to index 全行数 - 1; if the move fails, 行移動 shows 1 in the number box.
              行選択位置 = (全行数 - 1);
              行移動(行選択位置);
          }
          //===========================================================================================================
          // データ削除
          //===========================================================================================================
          private void btnデータ_削除_Click(object sender, EventArgs e)
          {
              // A count of 0 means the view is empty, so no row has been loaded to delete.
              if (全行数 == 0)
              {
                  MessageBox.Show("削除するデータ行がありませんので削除処理を中止します。\n\r",
                                  "削除処理の中止確認",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
                  return;
              }

              // The typed text must equal the main form's adminパスワード exactly, as a plain string
              // comparison.
              if (パスワード.Text != fm001_メイン.fm001.adminパスワード)
              {
                  MessageBox.Show("削除用のパスワードが入力されていないか、あるいはパスワードを\n\r" +
                                  "間違えています。\n\r" +
                                  "\n\r" +
                                  "パスワードを入力して下さい。",
                                  "パスワードの入力確認",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
                  return;
              }
              データ削除処理実行();
          }

          private void データ削除処理実行()
          {
              try
              {
                  // The confirmation repeats the three visible fields so the user can see which
                  // row will be removed.
                  DialogResult ret = MessageBox.Show("Ｎ ｏ   ： " + this.測定者テキスト_1.Text +
                                                     "　\n\r測定者 ： " + this.測定者テキスト_2.Text +
                                                     "　\n\r備 考   ： " + this.測定者テキスト_3.Text +
                                                     "　\n\r" +
                                                     "\n\r上記のレコード（項目）をこれより削除します。" +
                                                     "\n\r" +
                                                     "\n\r削除してよろしいですか？",
                                                     "レコード（項目）削除の確認",
                                                      MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Question);
                  switch (ret)
                  {
                      case DialogResult.Yes:
                          {
                              fm001_メイン.fm001.測定者cn.Open();
                              // The row is chosen by the auto_inc value in the hidden 自動番号 box,
                              // not by the grid selection, so the row deleted is the one last
                              // loaded into the fields.
                              cmd = new OleDbCommand("DELETE FROM" +
                                                      " 測定者テーブル " +
                                                     "WHERE auto_inc = ?",
                                                      fm001_メイン.fm001.測定者cn);
                              cmd.Parameters.AddWithValue("@auto_inc", Convert.ToInt32(自動番号.Text));
                              cmd.ExecuteNonQuery();
                              fm001_メイン.fm001.測定者cn.Close();
                              break;
                          }
                      case DialogResult.No:
                          {
                              break;
                          }
                  }
              }
              catch (Exception)
              {
                  MessageBox.Show("レコード（項目）削除処理でエラーが発生しました。",
                                  "エラー通知",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Exclamation);
              }
              finally
              {
                  // The grid and combos are reloaded after Yes, No and errors alike, so the list
                  // matches the table once this returns.
                  データグリッドビュー表示();
                  コンボボックス初期化処理();
              }
          }
          //***********************************************************************************************************

          private void fm120_測定者登録_FormClosing(object sender, FormClosingEventArgs e)
          {

          }
          private void fm120_測定者登録_FormClosed(object sender, FormClosedEventArgs e)
          {
              try
              {
                  //---------------------------------------------------
                  // レジストリへの保存・・・位置座標の取得（Chapter14）
                  //---------------------------------------------------
                  RegistryKey rKey = Registry.CurrentUser;
                  // OpenSubKey with true opens the key for writing and returns null when the key
                  // is absent; the exception that follows is swallowed by the empty catch, so
                  // closing never shows an error.
                  rKey = rKey.OpenSubKey(fm001_メイン.fm001.Reg登録フォルダ + fm001_メイン.fm001.Reg測定者Form, true);
                  string str = (String)rKey.GetValue("Top");
                  // Geometry is written only when Top already exists, as it does after the load
                  // method has created or read the key.
                  if (str != null)
                  {
                      rKey.SetValue("Top", this.Top.ToString());
                      rKey.SetValue("Left", this.Left.ToString());
                      rKey.SetValue("Width", this.Width.ToString());
                      rKey.SetValue("Height", this.Height.ToString());
                  }
                  rKey.Close();
              }
              catch (Exception)
              {
              }
          }
      }
  }
