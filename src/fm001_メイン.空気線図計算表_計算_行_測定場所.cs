/*
 * Runs the mouse, focus, text and drag-and-drop behaviour of a grid built from plain form
 * controls: one Label per row plus text-box columns that share the same row index. 空気線図計算 gathers
 * each column's controls into an array and attaches handlers, and every handler finds its row by
 * searching its own array for the sender. A left press stores the start point, the source index
 * and a source kind number. Moving beyond the system drag rectangle while Shift or Ctrl is held
 * starts a drag, and DragOver turns Ctrl into Copy and Shift into Move. Dropping a row label onto
 * another row pastes five values captured at drag start, asks before overwriting filled cells and,
 * except on copy, hands the source kind to 移動元消去処理. Text edits in the 測定場所2 column are recorded
 * through UnDoChange記録.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using ClosedXML.Excel;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : System.Windows.Forms.Form
    {
        //DataGridView行2
        private const int Drag行2_No = 50;
        //DataGridView測定場所2
        private const int Drag測定場所2_No = 51;
        //DataGridView乾球2
        private const int Drag乾球2_No = 52;
        //DataGridView湿球2
        private const int Drag湿球2_No = 53;
        //DataGridView相対湿度2
        private const int Drag相対湿度2_No = 54;
        //DataGridView風量1
        private const int Drag風量1_No = 61;

        /// <summary>
        /// Row labels. Element i of this array and element i of every TextBox array below address
        /// the same row. Handlers find i here and then index the sibling arrays with it, so each
        /// sibling array must be at least as long as this one and must be in the same row order.
        /// </summary>
        public System.Windows.Forms.Label[] 行2_Array;
        /// <summary>
        /// Input column arrays, filled by 空気線図計算. A row drag carries this column and the 乾球2, 湿球2
        /// and 相対湿度2 columns.
        /// </summary>
        public System.Windows.Forms.TextBox[] 測定場所2_Array;
        public System.Windows.Forms.TextBox[] 乾球2_Array;
        public System.Windows.Forms.TextBox[] 湿球2_Array;
        public System.Windows.Forms.TextBox[] 相対湿度2_Array;
        /// <summary>
        /// The 絶対湿度1 through 比エンタルピー1 arrays and 熱量1_Array get the same handler set as the input
        /// columns, but the row drop in this file neither reads nor writes them.
        /// </summary>
        public System.Windows.Forms.TextBox[] 絶対湿度1_Array;
        public System.Windows.Forms.TextBox[] 露点温度1_Array;
        public System.Windows.Forms.TextBox[] 水蒸気圧1_Array;
        public System.Windows.Forms.TextBox[] 飽和度1_Array;
        public System.Windows.Forms.TextBox[] 比容積1_Array;
        public System.Windows.Forms.TextBox[] 比エンタルピー1_Array;
        /// <summary>
        /// The only 1-suffixed column whose value travels with a row drag, alongside the four
        /// 2-suffixed input columns.
        /// </summary>
        public System.Windows.Forms.TextBox[] 風量1_Array;
        public System.Windows.Forms.TextBox[] 熱量1_Array;

                       
        //ドラッグで移動（かっこ内はコピー）
        private string itemText測定場所;
        /// <summary>
        /// Snapshot of one row, taken when a row label starts a drag. The payload of that drag is
        /// an empty string, so 行2_DragDrop pastes from these fields. The fields keep their values
        /// after the drop, and each new row drag overwrites them.
        /// </summary>
        private string itemText乾球;
        private string itemText湿球;
        private string itemText相対湿度;

        /// <summary>
        /// Row last selected by a left click on a row label. 行2_Leave sets it to -1 when that label
        /// loses focus. Until either event happens it holds the int field default of 0.
        /// </summary>
        private int 空気線図計算_行保存index;
        /// <summary>
        /// Fifth snapshot value, read from 風量1_Array at the same row index as the other itemText
        /// fields.
        /// </summary>
        private string itemText風量;
                


        /// <summary>
        /// Every handler in this file indexes the arrays filled here, so this must run before any
        /// of those events can fire. The += subscriptions accumulate, so a second call would attach
        /// each handler again and every event would run twice. The results of 拡張.コントロールArray取得 are
        /// cast straight to Label[] or TextBox[], so that call must return arrays of exactly that
        /// element type.
        /// </summary>
        private void 空気線図計算()
        {
            //＊＊＊＊＊＊＊＊＊　行２　（Label）　＊＊＊＊＊＊＊＊＊＊

            行2_Array = (Label[])拡張.コントロールArray取得(this, "行2");

            foreach (Label ctl in 行2_Array)
            {
                // Only the row labels get a click handler, and that handler is what highlights a
                // row and records it as selected.
                ctl.MouseClick += new MouseEventHandler(this.行2_MouseClick);
            }

            foreach (Label ctl in 行2_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.行2_MouseUp);
            }

            foreach (Label ctl in 行2_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.行2_MouseDown);
            }

            foreach (Label ctl in 行2_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.行2_MouseMove);
            }

            foreach (Label ctl in 行2_Array)
            {
                // Enter and Leave on a label give focus feedback: Leave resets the highlight and
                // the saved row index.
                ctl.Enter += new EventHandler(this.行2_Enter);
            }

            foreach (Label ctl in 行2_Array)
            {
                ctl.Leave += new EventHandler(this.行2_Leave);
            }


            //ドラッグと　ドラップ　するために追加
            foreach (Label ctl in 行2_Array)
            {
                // Without AllowDrop the label never receives DragOver or DragDrop, so it could not
                // accept a dropped row.
                ctl.AllowDrop = true;
            }

            foreach (Label ctl in 行2_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.行2_DragDrop);
            }

            foreach (Label ctl in 行2_Array)
            {
                ctl.DragOver += new DragEventHandler(this.行2_DragOver);
            }


            //＊＊＊＊＊＊＊＊＊　測定場所２　（TextBox）　＊＊＊＊＊＊＊＊＊＊

            測定場所2_Array = (TextBox[])拡張.コントロールArray取得(this, "測定場所2");

            // The text boxes get the same mouse, focus and drag wiring as the labels, plus
            // TextChanged, but no MouseClick. Selecting a whole row is possible only through its
            // label.
            foreach (TextBox ctl in 測定場所2_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.測定場所2_MouseUp);
            }

            foreach (TextBox ctl in 測定場所2_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.測定場所2_MouseDown);
            }

            foreach (TextBox ctl in 測定場所2_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.測定場所2_MouseMove);
            }

            foreach (TextBox ctl in 測定場所2_Array)
            {
                ctl.Enter += new EventHandler(this.測定場所2_Enter);
            }

            foreach (TextBox ctl in 測定場所2_Array)
            {
                ctl.Leave += new EventHandler(this.測定場所2_Leave);
            }

            foreach (TextBox ctl in 測定場所2_Array)
            {
                // TextChanged also fires when code assigns a different Text value, so a row pasted
                // by 行2_DragDrop produces undo records just as typing does.
                ctl.TextChanged += new EventHandler(this.測定場所2_TextChanged);
            }


            //ドラッグと　ドラップ　するために追加
            foreach (TextBox ctl in 測定場所2_Array)
            {
                // Each text box accepts drops on its own. Which drops a row label accepts is
                // decided by Drag開始No in 行2_DragDrop, not here.
                ctl.AllowDrop = true;
            }

            foreach (TextBox ctl in 測定場所2_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.測定場所2_DragDrop);
            }

            foreach (TextBox ctl in 測定場所2_Array)
            {
                ctl.DragOver += new DragEventHandler(this.測定場所2_DragOver);
            }


            //＊＊＊＊＊＊＊＊＊　乾球２　（TextBox）　＊＊＊＊＊＊＊＊＊＊

            乾球2_Array = (TextBox[])拡張.コントロールArray取得(this, "乾球2");

            foreach (TextBox ctl in 乾球2_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.乾球2_MouseUp);
            }

            foreach (TextBox ctl in 乾球2_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.乾球2_MouseDown);
            }

            foreach (TextBox ctl in 乾球2_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.乾球2_MouseMove);
            }

            foreach (TextBox ctl in 乾球2_Array)
            {
                ctl.Enter += new EventHandler(this.乾球2_Enter);
            }

            foreach (TextBox ctl in 乾球2_Array)
            {
                ctl.Leave += new EventHandler(this.乾球2_Leave);
            }

            foreach (TextBox ctl in 乾球2_Array)
            {
                ctl.TextChanged += new EventHandler(this.乾球2_TextChanged);
            }


            //ドラッグと　ドラップ　するために追加
            foreach (TextBox ctl in 乾球2_Array)
            {
                ctl.AllowDrop = true;
            }

            foreach (TextBox ctl in 乾球2_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.乾球2_DragDrop);
            }

            foreach (TextBox ctl in 乾球2_Array)
            {
                ctl.DragOver += new DragEventHandler(this.乾球2_DragOver);
            }


            //＊＊＊＊＊＊＊＊＊　湿球２　（TextBox）　＊＊＊＊＊＊＊＊＊＊

            湿球2_Array = (TextBox[])拡張.コントロールArray取得(this, "湿球2");

            foreach (TextBox ctl in 湿球2_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.湿球2_MouseUp);
            }

            foreach (TextBox ctl in 湿球2_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.湿球2_MouseDown);
            }

            foreach (TextBox ctl in 湿球2_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.湿球2_MouseMove);
            }

            foreach (TextBox ctl in 湿球2_Array)
            {
                ctl.Enter += new EventHandler(this.湿球2_Enter);
            }

            foreach (TextBox ctl in 湿球2_Array)
            {
                ctl.Leave += new EventHandler(this.湿球2_Leave);
            }

            foreach (TextBox ctl in 湿球2_Array)
            {
                ctl.TextChanged += new EventHandler(this.湿球2_TextChanged);
            }


            //ドラッグと　ドラップ　するために追加
            foreach (TextBox ctl in 湿球2_Array)
            {
                ctl.AllowDrop = true;
            }

            foreach (TextBox ctl in 湿球2_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.湿球2_DragDrop);
            }

            foreach (TextBox ctl in 湿球2_Array)
            {
                ctl.DragOver += new DragEventHandler(this.湿球2_DragOver);
            }


            //＊＊＊＊＊＊＊＊＊　相対湿度２　（TextBox）　＊＊＊＊＊＊＊＊＊＊

            相対湿度2_Array = (TextBox[])拡張.コントロールArray取得(this, "相対湿度2");

            foreach (TextBox ctl in 相対湿度2_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.相対湿度2_MouseUp);
            }

            foreach (TextBox ctl in 相対湿度2_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.相対湿度2_MouseDown);
            }

            foreach (TextBox ctl in 相対湿度2_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.相対湿度2_MouseMove);
            }

            foreach (TextBox ctl in 相対湿度2_Array)
            {
                ctl.Enter += new EventHandler(this.相対湿度2_Enter);
            }

            foreach (TextBox ctl in 相対湿度2_Array)
            {
                ctl.Leave += new EventHandler(this.相対湿度2_Leave);
            }

            foreach (TextBox ctl in 相対湿度2_Array)
            {
                ctl.TextChanged += new EventHandler(this.相対湿度2_TextChanged);
            }


            //ドラッグと　ドラップ　するために追加
            foreach (TextBox ctl in 相対湿度2_Array)
            {
                ctl.AllowDrop = true;
            }

            foreach (TextBox ctl in 相対湿度2_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.相対湿度2_DragDrop);
            }

            foreach (TextBox ctl in 相対湿度2_Array)
            {
                ctl.DragOver += new DragEventHandler(this.相対湿度2_DragOver);
            }


            //＊＊＊＊＊＊＊＊＊　絶対湿度１　（TextBox）　＊＊＊＊＊＊＊＊＊＊

            絶対湿度1_Array = (TextBox[])拡張.コントロールArray取得(this, "絶対湿度1");

            // The blocks from here on repeat the same pattern for the computed columns. Each binds
            // its own column-specific handler methods, so adding a column means adding an array, a
            // wiring block and a full set of handlers.
            foreach (TextBox ctl in 絶対湿度1_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.絶対湿度1_MouseUp);
            }

            foreach (TextBox ctl in 絶対湿度1_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.絶対湿度1_MouseDown);
            }

            foreach (TextBox ctl in 絶対湿度1_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.絶対湿度1_MouseMove);
            }

            foreach (TextBox ctl in 絶対湿度1_Array)
            {
                ctl.Enter += new EventHandler(this.絶対湿度1_Enter);
            }

            foreach (TextBox ctl in 絶対湿度1_Array)
            {
                ctl.Leave += new EventHandler(this.絶対湿度1_Leave);
            }

            foreach (TextBox ctl in 絶対湿度1_Array)
            {
                ctl.TextChanged += new EventHandler(this.絶対湿度1_TextChanged);
            }

            //ドラッグと　ドラップ　するために追加
            foreach (TextBox ctl in 絶対湿度1_Array)
            {
                ctl.AllowDrop = true;
            }

            foreach (TextBox ctl in 絶対湿度1_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.絶対湿度1_DragDrop);
            }

            foreach (TextBox ctl in 絶対湿度1_Array)
            {
                ctl.DragOver += new DragEventHandler(this.絶対湿度1_DragOver);
            }


            //＊＊＊＊＊＊＊＊＊　露点温度１　（TextBox）　＊＊＊＊＊＊＊＊＊＊

            露点温度1_Array = (TextBox[])拡張.コントロールArray取得(this, "露点温度1");

            foreach (TextBox ctl in 露点温度1_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.露点温度1_MouseUp);
            }

            foreach (TextBox ctl in 露点温度1_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.露点温度1_MouseDown);
            }

            foreach (TextBox ctl in 露点温度1_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.露点温度1_MouseMove);
            }

            foreach (TextBox ctl in 露点温度1_Array)
            {
                ctl.Enter += new EventHandler(this.露点温度1_Enter);
            }

            foreach (TextBox ctl in 露点温度1_Array)
            {
                ctl.Leave += new EventHandler(this.露点温度1_Leave);
            }

            foreach (TextBox ctl in 露点温度1_Array)
            {
                ctl.TextChanged += new EventHandler(this.露点温度1_TextChanged);
            }


            //ドラッグと　ドラップ　するために追加
            foreach (TextBox ctl in 露点温度1_Array)
            {
                ctl.AllowDrop = true;
            }

            foreach (TextBox ctl in 露点温度1_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.露点温度1_DragDrop);
            }

            foreach (TextBox ctl in 露点温度1_Array)
            {
                ctl.DragOver += new DragEventHandler(this.露点温度1_DragOver);
            }

            //＊＊＊＊＊＊＊＊＊　水蒸気圧１　（TextBox）　＊＊＊＊＊＊＊＊＊＊

            水蒸気圧1_Array = (TextBox[])拡張.コントロールArray取得(this, "水蒸気圧1");

            foreach (TextBox ctl in 水蒸気圧1_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.水蒸気圧1_MouseUp);
            }

            foreach (TextBox ctl in 水蒸気圧1_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.水蒸気圧1_MouseDown);
            }

            foreach (TextBox ctl in 水蒸気圧1_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.水蒸気圧1_MouseMove);
            }

            foreach (TextBox ctl in 水蒸気圧1_Array)
            {
                ctl.Enter += new EventHandler(this.水蒸気圧1_Enter);
            }

            foreach (TextBox ctl in 水蒸気圧1_Array)
            {
                ctl.Leave += new EventHandler(this.水蒸気圧1_Leave);
            }

            foreach (TextBox ctl in 水蒸気圧1_Array)
            {
                ctl.TextChanged += new EventHandler(this.水蒸気圧1_TextChanged);
            }

            //ドラッグと　ドラップ　するために追加
            foreach (TextBox ctl in 水蒸気圧1_Array)
            {
                ctl.AllowDrop = true;
            }

            foreach (TextBox ctl in 水蒸気圧1_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.水蒸気圧1_DragDrop);
            }

            foreach (TextBox ctl in 水蒸気圧1_Array)
            {
                ctl.DragOver += new DragEventHandler(this.水蒸気圧1_DragOver);
            }


            //＊＊＊＊＊＊＊＊＊　飽和度１　（TextBox）　＊＊＊＊＊＊＊＊＊＊

            飽和度1_Array = (TextBox[])拡張.コントロールArray取得(this, "飽和度1");

            foreach (TextBox ctl in 飽和度1_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.飽和度1_MouseUp);
            }

            foreach (TextBox ctl in 飽和度1_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.飽和度1_MouseDown);
            }

            foreach (TextBox ctl in 飽和度1_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.飽和度1_MouseMove);
            }

            foreach (TextBox ctl in 飽和度1_Array)
            {
                ctl.Enter += new EventHandler(this.飽和度1_Enter);
            }

            foreach (TextBox ctl in 飽和度1_Array)
            {
                ctl.Leave += new EventHandler(this.飽和度1_Leave);
            }

            foreach (TextBox ctl in 飽和度1_Array)
            {
                ctl.TextChanged += new EventHandler(this.飽和度1_TextChanged);
            }

            //ドラッグと　ドラップ　するために追加
            foreach (TextBox ctl in 飽和度1_Array)
            {
                ctl.AllowDrop = true;
            }

            foreach (TextBox ctl in 飽和度1_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.飽和度1_DragDrop);
            }

            foreach (TextBox ctl in 飽和度1_Array)
            {
                ctl.DragOver += new DragEventHandler(this.飽和度1_DragOver);
            }


            //＊＊＊＊＊＊＊＊＊　比容積１　（TextBox）　＊＊＊＊＊＊＊＊＊＊

            比容積1_Array = (TextBox[])拡張.コントロールArray取得(this, "比容積1");

            foreach (TextBox ctl in 比容積1_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.比容積1_MouseUp);
            }

            foreach (TextBox ctl in 比容積1_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.比容積1_MouseDown);
            }

            foreach (TextBox ctl in 比容積1_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.比容積1_MouseMove);
            }

            foreach (TextBox ctl in 比容積1_Array)
            {
                ctl.Enter += new EventHandler(this.比容積1_Enter);
            }

            foreach (TextBox ctl in 比容積1_Array)
            {
                ctl.Leave += new EventHandler(this.比容積1_Leave);
            }

            foreach (TextBox ctl in 比容積1_Array)
            {
                ctl.TextChanged += new EventHandler(this.比容積1_TextChanged);
            }

            //ドラッグと　ドラップ　するために追加
            foreach (TextBox ctl in 比容積1_Array)
            {
                ctl.AllowDrop = true;
            }

            foreach (TextBox ctl in 比容積1_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.比容積1_DragDrop);
            }

            foreach (TextBox ctl in 比容積1_Array)
            {
                ctl.DragOver += new DragEventHandler(this.比容積1_DragOver);
            }

            //＊＊＊＊＊＊＊＊＊　比エンタルピー１　（TextBox）　＊＊＊＊＊＊＊＊＊＊

            比エンタルピー1_Array = (TextBox[])拡張.コントロールArray取得(this, "比エンタルピー1");

            foreach (TextBox ctl in 比エンタルピー1_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.比エンタルピー1_MouseUp);
            }

            foreach (TextBox ctl in 比エンタルピー1_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.比エンタルピー1_MouseDown);
            }

            foreach (TextBox ctl in 比エンタルピー1_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.比エンタルピー1_MouseMove);
            }

            foreach (TextBox ctl in 比エンタルピー1_Array)
            {
                ctl.Enter += new EventHandler(this.比エンタルピー1_Enter);
            }

            foreach (TextBox ctl in 比エンタルピー1_Array)
            {
                ctl.Leave += new EventHandler(this.比エンタルピー1_Leave);
            }

            foreach (TextBox ctl in 比エンタルピー1_Array)
            {
                ctl.TextChanged += new EventHandler(this.比エンタルピー1_TextChanged);
            }

            //ドラッグと　ドラップ　するために追加
            foreach (TextBox ctl in 比エンタルピー1_Array)
            {
                ctl.AllowDrop = true;
            }

            foreach (TextBox ctl in 比エンタルピー1_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.比エンタルピー1_DragDrop);
            }

            foreach (TextBox ctl in 比エンタルピー1_Array)
            {
                ctl.DragOver += new DragEventHandler(this.比エンタルピー1_DragOver);
            }

            //＊＊＊＊＊＊＊＊＊　風量１　（TextBox）　＊＊＊＊＊＊＊＊＊＊

            風量1_Array = (TextBox[])拡張.コントロールArray取得(this, "風量1");

            // 風量1 is wired like the computed columns but is also part of the row snapshot, so its
            // handlers and the row drop both touch this array.
            foreach (TextBox ctl in 風量1_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.風量1_MouseUp);
            }

            foreach (TextBox ctl in 風量1_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.風量1_MouseDown);
            }

            foreach (TextBox ctl in 風量1_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.風量1_MouseMove);
            }

            foreach (TextBox ctl in 風量1_Array)
            {
                ctl.Enter += new EventHandler(this.風量1_Enter);
            }

            foreach (TextBox ctl in 風量1_Array)
            {
                ctl.Leave += new EventHandler(this.風量1_Leave);
            }

            foreach (TextBox ctl in 風量1_Array)
            {
                ctl.TextChanged += new EventHandler(this.風量1_TextChanged);
            }

            //ドラッグと　ドラップ　するために追加
            foreach (TextBox ctl in 風量1_Array)
            {
                ctl.AllowDrop = true;
            }

            foreach (TextBox ctl in 風量1_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.風量1_DragDrop);
            }

            foreach (TextBox ctl in 風量1_Array)
            {
                ctl.DragOver += new DragEventHandler(this.風量1_DragOver);
            }

            //＊＊＊＊＊＊＊＊＊　熱量１　（TextBox）　＊＊＊＊＊＊＊＊＊＊

            熱量1_Array = (TextBox[])拡張.コントロールArray取得(this, "熱量1");

            // Last wiring block. After it, every array declared at the top of the class has been
            // filled and subscribed.
            foreach (TextBox ctl in 熱量1_Array)
            {
                ctl.MouseUp += new MouseEventHandler(this.熱量1_MouseUp);
            }

            foreach (TextBox ctl in 熱量1_Array)
            {
                ctl.MouseDown += new MouseEventHandler(this.熱量1_MouseDown);
            }

            foreach (TextBox ctl in 熱量1_Array)
            {
                ctl.MouseMove += new MouseEventHandler(this.熱量1_MouseMove);
            }

            foreach (TextBox ctl in 熱量1_Array)
            {
                ctl.Enter += new EventHandler(this.熱量1_Enter);
            }

            foreach (TextBox ctl in 熱量1_Array)
            {
                ctl.Leave += new EventHandler(this.熱量1_Leave);
            }

            foreach (TextBox ctl in 熱量1_Array)
            {
                ctl.TextChanged += new EventHandler(this.熱量1_TextChanged);
            }

            //ドラッグと　ドラップ　するために追加
            foreach (TextBox ctl in 熱量1_Array)
            {
                ctl.AllowDrop = true;
            }

            foreach (TextBox ctl in 熱量1_Array)
            {
                ctl.DragDrop += new DragEventHandler(this.熱量1_DragDrop);
            }

            foreach (TextBox ctl in 熱量1_Array)
            {
                ctl.DragOver += new DragEventHandler(this.熱量1_DragOver);
            }
        }

        //＊＊＊＊＊＊＊＊＊＊＊＊　行２　（Label）　＊＊＊＊＊＊＊＊＊＊＊＊＊

        private void 行2_MouseClick(object sender, MouseEventArgs e)
        {
            //行を選択する処理
            if (e.Button == MouseButtons.Left)
            {
                // The search compares references. Only the labels in 行2_Array subscribe to this
                // handler, so sender is expected to be found and idx to leave -1.
                int idx = -1;

                for (int I = 0; I < 行2_Array.Length; I++)
                {
                    if (行2_Array[I].Equals(sender) == true)
                    {
                        idx = I;
                        break;
                    }
                }

                // Focus comes first, then the yellow highlight. 行2_Leave turns the label white
                // again and resets the saved index once focus moves elsewhere.
                行2_Array[idx].Focus();
                行2_Array[idx].BackColor = (Color)(System.Drawing.Color.Yellow);

                // Saves the clicked row for code that acts on the selected row. It is valid only
                // while this label keeps focus.
                空気線図計算_行保存index = idx;
            }
        }

        private void 行2_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the start point cancels any drag that has not started yet, because
            // 行2_MouseMove only begins a drag while this point is set.
            マウスDownPoint = Point.Empty;
        }

        private void 行2_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press can begin a drag. Any other button clears the start point below.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // The point is in this label's client coordinates, which is what MouseMove's e.X
                // and e.Y on the same control use.
                マウスDownPoint = new Point(e.X, e.Y);

                int idx = -1;

                for (int I = 0; I < 行2_Array.Length; I++)
                {
                    if (行2_Array[I].Equals(sender) == true)
                    {
                        idx = I;
                        break;
                    }
                }

                // A source index and kind are recorded only when the sender is found. Otherwise
                // Drag開始Index and Drag開始No keep whatever an earlier press stored.
                if (idx != -1)
                {
                    // 行2_DragDrop reads the source kind to reject drops from single columns and
                    // passes it to 移動元消去処理 when the source is to be cleared.
                    Drag開始Index = idx;
                    Drag開始No = Drag行2_No;
                }
            }
            else
            {
                // A right or middle press clears the start point, so a later move with a modifier
                // held cannot start a drag from a stale position.
                マウスDownPoint = Point.Empty;
            }

        }

        private void 行2_MouseMove(object sender, MouseEventArgs e)
        {
            short S, C;

            // GetAsyncKeyState is non-zero while the key is down (or if it was pressed since the
            // last call). A drag therefore starts only with Shift or Ctrl, matching the two key
            // states DragOver accepts.
            S = Win32API.GetAsyncKeyState(Win32API.VK_SHIFT);
            C = Win32API.GetAsyncKeyState(Win32API.VK_CONTROL);

            if ((S != 0) || (C != 0))
            {
                // Point.Empty means no left press is pending on a row label, either because none
                // happened or because MouseUp or a completed drag cleared it.
                if (マウスDownPoint != Point.Empty)
                {
                    //マウスダウンからマウスが一定距離移動したか調べる
                    Rectangle r = new Rectangle(マウスDownPoint.X - SystemInformation.DragSize.Width / 2,
                            マウスDownPoint.Y - SystemInformation.DragSize.Height / 2,
                            SystemInformation.DragSize.Width,
                            SystemInformation.DragSize.Height);

                    // The rectangle is centred on the press point. For example, with a 4×4
                    // DragSize and a press at (10,10), it starts at (8,8) and covers x and y from
                    // 8 to 11. A move to (11,10) stays inside and does nothing, while (12,10)
                    // leaves it and starts the drag.
                    if (!r.Contains(e.X, e.Y))
                    {
                        int idx = -1;

                        // The sender is searched for again rather than trusting Drag開始Index, so
                        // the snapshot is taken from the label the mouse is actually over.
                        for (int I = 0; I < 行2_Array.Length; I++)
                        {
                            if (行2_Array[I].Equals(sender) == true)
                            {
                                idx = I;
                                break;
                            }
                        }

                        if (idx != -1)
                        {
                            Label sc;
                            // The cast is safe within this handler's use because only labels from
                            // 行2_Array subscribe to this MouseMove.
                            sc = (Label)sender;
                            string itemText;

                            // The drag payload stays empty. It only needs to be a string so that
                            // DragOver accepts it, and the real row values travel in the itemText
                            // fields set next.
                            itemText = "";

                            //ドラッグする文字列を取得
                            itemText測定場所 = 測定場所2_Array[idx].Text;
                            // All five values come from the same index as the dragged label. A
                            // target row later receives them as a group, even if some are empty
                            // strings.
                            itemText乾球 = 乾球2_Array[idx].Text;
                            itemText湿球 = 湿球2_Array[idx].Text;
                            itemText相対湿度 = 相対湿度2_Array[idx].Text;
                            itemText風量 = 風量1_Array[idx].Text;

                            //ドラッグを開始
                            sc.DoDragDrop(itemText, DragDropEffects.All);
                        }

                        //処理の終了
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }

        private void 行2_Enter(object sender, EventArgs e)
        {
            // Entering a label only focuses it again. The yellow highlight is applied only by a
            // left click.
            int idx = -1;

            for (int I = 0; I < 行2_Array.Length; I++)
            {
                if (行2_Array[I].Equals(sender) == true)
                {
                    idx = I;
                    break;
                }
            }

            // If the sender were not found, idx would stay -1 and this indexer would throw, so the
            // handler relies on being attached only to 行2_Array labels.
            行2_Array[idx].Focus();
        }

        private void 行2_Leave(object sender, EventArgs e)
        {
            int idx = -1;

            for (int I = 0; I < 行2_Array.Length; I++)
            {
                if (行2_Array[I].Equals(sender) == true)
                {
                    idx = I;
                    break;
                }
            }

            // Reverses the yellow highlight set on click. Whichever label loses focus is reset to
            // white.
            行2_Array[idx].BackColor = (Color)(System.Drawing.Color.White);

            // -1 marks that no row is selected once the label loses focus.
            空気線図計算_行保存index = -1;
        }

        private void 行2_DragDrop(object sender, DragEventArgs e)
        {
            //ドロップデータが文字列か調べる
            if (e.Data.GetDataPresent(typeof(string)))
            {
                //ドロップデータを取得
                string itemText;
                // The payload is read only after GetDataPresent confirms a string. The pasted
                // values come from the itemText fields captured by the row drag.
                itemText = (string)e.Data.GetData(typeof(string));

                int idx = -1;

                for (int I = 0; I < 行2_Array.Length; I++)
                {
                    if (行2_Array[I].Equals(sender) == true)
                    {
                        idx = I;
                        break;
                    }
                }

                //移動先に移動元のデータを転記
                if (idx != -1)
                {
                    //移動先が同一ならreturn
                    if (Drag開始No == Drag測定場所2_No ||
                        Drag開始No == Drag乾球2_No ||
                        Drag開始No == Drag湿球2_No ||
                        Drag開始No == Drag相対湿度2_No ||
                        Drag開始No == Drag風量1_No)
                    {
                        // Drops whose source is a single column (測定場所2, 乾球2, 湿球2, 相対湿度2 or 風量1)
                        // are refused, because only a row-label drag fills the five itemText
                        // fields consistently.
                        return;
                    }

                    int クリア_flag;

                    // Any one non-empty cell among the five counts as occupied. For example, a row
                    // with only 風量1 set to "1.2" still triggers the confirmation prompt.
                    if (測定場所2_Array[idx].Text != "" ||
                        乾球2_Array[idx].Text != "" ||
                        湿球2_Array[idx].Text != "" ||
                        相対湿度2_Array[idx].Text != "" ||
                        風量1_Array[idx].Text != "")
                    {
                        // The DialogResult is compared as an int. Only OK continues; Cancel or
                        // closing the box leaves the target row untouched.
                        クリア_flag = (int)MessageBox.Show("ドロップする箇所にデータがあります。" + "\r\n" + "よろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);

                        if (クリア_flag == (int)DialogResult.OK)
                        {
                            //移動先にデータを張り付ける
                            測定場所2_Array[idx].Text = itemText測定場所;
                            乾球2_Array[idx].Text = itemText乾球;
                            湿球2_Array[idx].Text = itemText湿球;
                            相対湿度2_Array[idx].Text = itemText相対湿度;
                            // Every assignment that changes a value raises that box's TextChanged,
                            // so undo records for the edited columns are created during the paste.
                            風量1_Array[idx].Text = itemText風量;

                            //Copyの時以外は、移動元のデータをクリアする
                            if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag行2_No || Drag開始Index != idx))
                            {
                                移動元消去処理(Drag開始No);
                            }
                            // Returning here keeps the confirmed path from falling through to the
                            // second paste below.
                            return;
                        }
                        else
                        {
                            // Cancel exits without writing anything to the target and without
                            // clearing the source.
                            return;
                        }
                    }

                    //移動先にデータを張り付ける
                    測定場所2_Array[idx].Text = itemText測定場所;
                    乾球2_Array[idx].Text = itemText乾球;
                    湿球2_Array[idx].Text = itemText湿球;
                    相対湿度2_Array[idx].Text = itemText相対湿度;
                    風量1_Array[idx].Text = itemText風量;

                    //Copyの時以外は、移動元のデータをクリアする
                    if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
                    {
                        // On this path the target row was empty, so no prompt was shown. A Move
                        // clears the source here without the same-row check used on the confirmed
                        // path.
                        移動元消去処理(Drag開始No);
                    }
                }
            }
        }

        /// <summary>
        /// Accepts only string data. With Ctrl (KeyState bit 8) the effect becomes Copy, and with
        /// Shift (bit 4) it becomes Move, provided the source allows it. Ctrl wins when both are
        /// held: for example, KeyState 13 (left button 1 + Shift 4 + Ctrl 8) yields Copy. Every
        /// other combination, including no modifier, yields None, so the drop is refused.
        /// </summary>
        private void 行2_DragOver(object sender, DragEventArgs e)
        {
            //ドラッグされているデータがstring型か調べる
            if (e.Data.GetDataPresent(typeof(string)))
            {
                //CtrlShiftキーとボタンコントロールキーの状態を調べる
                if ((e.KeyState & 8) == 8 &&
                    (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
                {
                    //コピーの場合
                    e.Effect = DragDropEffects.Copy;
                }
                else if ((e.KeyState & 4) == 4 &&
                    (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)

                {
                    //Shiftキーが押されていればMoveとする
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    //それ以外はすべて受け付けない
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                //string型でなければ受け付けない
                e.Effect = DragDropEffects.None;
            }
        }

        //＊＊＊＊＊＊＊＊＊＊＊＊　測定場所２　（TextBox）　＊＊＊＊＊＊＊＊＊＊＊＊＊

        private void 測定場所2_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button cancels a pending drag start, the same way as on the row
            // labels.
            マウスDownPoint = Point.Empty;
        }

        /// <summary>
        /// Follows the same pattern as 行2_MouseDown, but records the 測定場所2 kind, which 行2_DragDrop
        /// refuses.
        /// </summary>
        private void 測定場所2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                マウスDownPoint = new Point(e.X, e.Y);

                int idx = -1;

                for (int I = 0; I < 測定場所2_Array.Length; I++)
                {
                    if (測定場所2_Array[I].Equals(sender) == true)
                    {
                        idx = I;
                        break;
                    }
                }

                if (idx != -1)
                {
                    // Besides the drag source, stores this box's TabIndex in TabIndex保持, the
                    // shared field that code elsewhere on the form reads.
                    Drag開始Index = idx;
                    Drag開始No = Drag測定場所2_No;

                    //Tabキーの順番保持
                    TabIndex保持 = 測定場所2_Array[idx].TabIndex;
                }
            }
            else
            {
                // A non-left press clears any pending start point, so only a fresh left press can
                // begin a drag from this column.
                マウスDownPoint = Point.Empty;
            }

        }

        private void 測定場所2_MouseMove(object sender, MouseEventArgs e)
        {
            short S, C;

            S = Win32API.GetAsyncKeyState(Win32API.VK_SHIFT);
            C = Win32API.GetAsyncKeyState(Win32API.VK_CONTROL);

            // Same gating as the row labels: Shift or Ctrl must be down, a left press must be
            // pending, and the pointer must leave the DragSize rectangle around the press point.
            if ((S != 0) || (C != 0))
            {
                if (マウスDownPoint != Point.Empty)
                {
                    //マウスダウンからマウスが一定距離移動したか調べる
                    Rectangle r = new Rectangle(マウスDownPoint.X - SystemInformation.DragSize.Width / 2,
                            マウスDownPoint.Y - SystemInformation.DragSize.Height / 2,
                            SystemInformation.DragSize.Width,
                            SystemInformation.DragSize.Height);

                    if (!r.Contains(e.X, e.Y))
                    {
                        int idx = -1;

                        for (int I = 0; I < 測定場所2_Array.Length; I++)
                        {
                            if (測定場所2_Array[I].Equals(sender) == true)
                            {
                                idx = I;
                                break;
                            }
                        }

                        // Unlike a row drag, the payload here is this cell's own text. The
                        // itemText snapshot fields are not touched, so they keep whatever the last
                        // row drag stored.
                        if (idx != -1)
                        {
                            TextBox sc;
                            sc = (TextBox)sender;
                            string itemText;
                            //ドラッグする文字列を取得
                            itemText = 測定場所2_Array[idx].Text;

                            //ドラッグを開始
                            sc.DoDragDrop(itemText, DragDropEffects.All);
                        }

                        //処理の終了
                        マウスDownPoint = Point.Empty;
                    }
                }
            }
        }

        private void 測定場所2_Enter(object sender, EventArgs e)
        {
            int idx = -1;

            for (int I = 0; I < 測定場所2_Array.Length; I++)
            {
                if (測定場所2_Array[I].Equals(sender) == true)
                {
                    idx = I;
                    break;
                }
            }

            // LightCyan marks the box that has focus, and 測定場所2_Leave restores white.
            測定場所2_Array[idx].BackColor = (Color)(System.Drawing.Color.LightCyan);
        }

        private void 測定場所2_Leave(object sender, EventArgs e)
        {
            int idx = -1;

            for (int I = 0; I < 測定場所2_Array.Length; I++)
            {
                if (測定場所2_Array[I].Equals(sender) == true)
                {
                    idx = I;
                    break;
                }
            }

            // Resets to white whichever 測定場所2 box loses focus, undoing the colour set on Enter.
            測定場所2_Array[idx].BackColor = (Color)(System.Drawing.Color.White);
        }

        private void 測定場所2_TextChanged(object sender, EventArgs e)
        {
            int idx = -1;

            for (int I = 0; I < 測定場所2_Array.Length; I++)
            {
                if (測定場所2_Array[I].Equals(sender) == true)
                {
                    idx = I;
                    break;
                }
            }

            // Records the change through UnDoChange記録 with the UNDO_TEXT flag. It runs for typed
            // edits and for Text assignments made by 行2_DragDrop alike, so both kinds of change
            // are recorded.
            UnDoChange記録(測定場所2_Array[idx], null, (int)乾湿球及び風速.選択Flag.UNDO_TEXT);
        }
    }
}
