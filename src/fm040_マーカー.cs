/*
 * Copies the primary screen into 画面Bitmap while loading, then spreads a borderless topmost form
 * over that screen and paints a working copy, 描画Bitmap. Mouse moves draw onto the working copy
 * with a red pen, or with the right button repaint the capture through a textured pen,
 * invalidating only the stroke's area. 画面Bitmap is never drawn on, so it stays the erase source.
 * Both bitmaps and both pens are released when the form closes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    //===========================================================================================================
    // チェック用マーカー
    // 画面全体の写しの上に描く。描画はマウス左ボタン、消去はマウス右ボタン。
    // 終了は Esc キー、画面左上(0,0)へのマウス移動、またはマウス左ボタン＋右ボタンの同時押し。
    //===========================================================================================================
    public partial class fm040_マーカー : Form
    {
        private Bitmap 画面Bitmap;           // 起動時の画面の写し（消去時に戻す元）
        private Bitmap 描画Bitmap;           // 画面の写し＋描いた線
        private Pen 描画Pen = new Pen(Color.Red, 3);
        /// <summary>
        /// Stays null until Load, because its texture needs the screen capture.
        /// </summary>
        private Pen 消去Pen;
        private Point 前回Point = Point.Empty;
        private bool 同時押し = false;       // マウス左ボタン＋右ボタンが同時に押された

        public fm040_マーカー()
        {
            InitializeComponent();
        }
        //===========================================================================================================
        // フォームロード（表示前に画面を写し取る）
        //===========================================================================================================
        private void fm040_マーカー_Load(object sender, EventArgs e)
        {
            // 閉じた確認メッセージの跡を下のフォームに描き直させてから写し取る
            Application.DoEvents();

            // Only the primary screen is copied and covered, so on a multi-monitor setup the other
            // screens stay usable.
            Rectangle 画面 = Screen.PrimaryScreen.Bounds;

            画面Bitmap = new Bitmap(画面.Width, 画面.Height);
            using (Graphics g = Graphics.FromImage(画面Bitmap))
            {
                g.CopyFromScreen(画面.Location, Point.Empty, 画面.Size);
            }
            描画Bitmap = new Bitmap(画面Bitmap);

            描画Pen.StartCap = LineCap.Round;
            描画Pen.EndCap = LineCap.Round;
            // The texture brush tiles 画面Bitmap from the origin of 描画Bitmap. A right-button stroke
            // at point p therefore paints back the captured pixel at p, 24 pixels wide.
            消去Pen = new Pen(new TextureBrush(画面Bitmap), 24);
            消去Pen.StartCap = LineCap.Round;
            消去Pen.EndCap = LineCap.Round;

            // The form is not yet visible during Load, so the capture above holds only what lies
            // beneath it. Setting Bounds afterwards sizes the form to exactly that area.
            this.Bounds = 画面;
        }

        private void fm040_マーカー_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(描画Bitmap, 0, 0);
        }

        private void fm040_マーカー_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc キーで終了
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void fm040_マーカー_MouseDown(object sender, MouseEventArgs e)
        {
            // マウス左ボタン＋右ボタンの同時押しで終了（ボタンを離した時に閉じる）
            if (Control.MouseButtons == (MouseButtons.Left | MouseButtons.Right))
            {
                同時押し = true;
                return;
            }
            // A single-button press only records where the stroke starts; nothing is drawn until
            // the mouse moves.
            前回Point = e.Location;
        }

        private void fm040_マーカー_MouseUp(object sender, MouseEventArgs e)
        {
            // 離したボタンが下のフォームに届かないよう、両方離してから閉じる
            if (同時押し && Control.MouseButtons == MouseButtons.None)
            {
                Close();
            }
        }

        private void fm040_マーカー_MouseMove(object sender, MouseEventArgs e)
        {
            // 画面左上(0,0)へのマウス移動で終了
            if (Cursor.Position == Point.Empty)
            {
                Close();
                return;
            }

            Pen pen;
            if (e.Button == MouseButtons.Left)
            {
                pen = 描画Pen;          // 描画
            }
            else if (e.Button == MouseButtons.Right)
            {
                pen = 消去Pen;          // 消去（画面の写しで塗り戻す）
            }
            else
            {
                // With both buttons held, e.Button is Left|Right, which equals neither case, so
                // nothing is drawn.
                return;
            }

            using (Graphics g = Graphics.FromImage(描画Bitmap))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawLine(pen, 前回Point, e.Location);
            }
            Rectangle r = Rectangle.FromLTRB(Math.Min(前回Point.X, e.X), Math.Min(前回Point.Y, e.Y), Math.Max(前回Point.X, e.X), Math.Max(前回Point.Y, e.Y));
            // For example, a red stroke from (10,20) to (4,30) gives the rectangle (4,20)-(10,30),
            // which grows by 3 to (1,17)-(13,33) and so covers the round caps. An erase stroke
            // grows by 24.
            r.Inflate((int)pen.Width, (int)pen.Width);
            Invalidate(r);
            前回Point = e.Location;
        }

        private void fm040_マーカー_FormClosed(object sender, FormClosedEventArgs e)
        {
            描画Pen.Dispose();
            消去Pen.Dispose();
            描画Bitmap.Dispose();
            画面Bitmap.Dispose();
        }
    }
}
