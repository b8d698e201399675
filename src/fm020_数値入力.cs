/*
 * Works as an on-screen numeric keypad for one cell of the main form's measurement grid, which is
 * a set of textbox arrays on fm001_メイン.fm001. Which cell is being edited is shared state kept on
 * the main form: 数値入力フォーム_識別No picks the item column and 数値入力フォーム_転送index picks the row. On load
 * the form restores its saved screen position and copies the selected cell's text into 入力欄. The
 * digit buttons then edit that text, and OK or any arrow button writes it back to the cell. The
 * arrow buttons also move the selection and reload the display for the new cell. The window
 * position is saved to the registry when the form closes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;

namespace 空気環境測定管理ソフト
{
    //数値入力フォーム
    public partial class fm020_数値入力 : Form
    {
        /// <summary>
        /// Column identifiers, in display order from 100 to 230 in steps of 10. The ◀ and ▶ buttons
        /// add or subtract 10 and check the result against the first and last constant, so any new
        /// column needs a value that keeps the range contiguous in steps of 10. The switches in
        /// this class map each value to its textbox array on the main form.
        /// </summary>
        const int 時1_Array識別No = 100;
        const int 分1_Array識別No = 110;
        const int 在室人員1_Array識別No = 120;
        const int 喫煙人員1_Array識別No = 130;
        const int 乾球1_Array識別No = 140;
        const int 湿球1_Array識別No = 150;
        const int 相対湿度1_Array識別No = 160;
        const int 気流1_Array識別No = 170;
        const int 二酸化炭素測定値1_Array識別No = 180;
        const int 一酸化炭素測定値1_Array識別No = 190;
        const int 浮遊粉塵量測定値1_Array識別No = 200;
        const int ホルムアルデヒド1_Array識別No = 210;
        const int 照度1_Array識別No = 220;
        const int 騒音1_Array識別No = 230;
        /// <summary>
        /// The amount that TabIndex保持 moves for each ▲ or ▼ step, compared with 1 for each ◀ or ▶
        /// step.
        /// </summary>
        const int TabMove数入力表1 = 16;
        /// <summary>
        /// Shared by the opacity lookup. Each call to フォームの半透明度値を読込む replaces both objects.
        /// </summary>
        System.Data.OleDb.OleDbDataReader dr;
        System.Data.OleDb.OleDbCommand cmd;
        /// <summary>
        /// Set to this instance in the Load handler. 選択欄表示処理 writes the window title through it, so
        /// it must be assigned before that method runs.
        /// </summary>
        public static fm020_数値入力 fm020;
        DataSet ds = new DataSet();

        public fm020_数値入力()
        {
            InitializeComponent();
        }
        //----------------------
        //フォームロード
        //----------------------
        private void fm020_数値入力_Load(object sender, EventArgs e)
        {
            // Must come before 選択欄表示処理 at the end of this handler, because that method sets the
            // title through fm020.
            fm020 = this;
            this.Show();
            フォームの前回位置を作成読込む();
            // Both boxes are blanked first. 選択欄表示処理 then fills 入力欄 with the current text of the
            // selected cell, or leaves it empty when the identifier matches no case.
            入力欄.Text = "";
            表示欄.Text = "";
            選択欄表示処理();
        }
        //クライアント領域のドラッグでフォームを移動
        protected override void WndProc(ref Message m)
        {
            // The default handler runs first so that m.Result holds the real hit-test result
            // before it is rewritten. Only client-area hits are changed, so the buttons still
            // receive their clicks.
            base.WndProc(ref m);
            if (m.Msg == 0x84 && m.Result == (IntPtr)(0x1))   //WM_NCHITTEST && HTCLIENT
                m.Result = (IntPtr)0x2;  //HTCAPTION
        }
        //フォームの前回位置を作成読込む-------
        private void フォームの前回位置を作成読込む()
        {
            // Any registry or conversion failure is reported with a message box. In that case the
            // form keeps the position the designer gave it.
            try
            {

                //  HKEY_CURRENT_USER直下
                RegistryKey regkey = Registry.CurrentUser;
                // CreateSubKeyで指定したKeyを開く（なければ新規作成する）。
                //生成されたRegistryKeyオブジェクトを返却する。
                RegistryKey regkey2 = regkey.CreateSubKey(fm001_メイン.fm001.Reg登録フォルダ + fm001_メイン.fm001.Reg数値入力Form);
                // A missing "Top" value is taken to mean first use. The current bounds are then
                // stored and nothing is restored.
                string s = (string)regkey2.GetValue("Top");
                if (s == null)
                {
                    //サブキーに値がなければ初期値を入れる。
                    regkey2.SetValue("Top", Top.ToString());
                    regkey2.SetValue("Left", Left.ToString());
                    regkey2.SetValue("Width", Width.ToString());
                    regkey2.SetValue("Height", Height.ToString());
                }
                else
                {
                    // Values are stored as strings, so each one is converted back to an int. Width
                    // and Height are restored too, even though the keypad layout is fixed.
                    Top = Convert.ToInt32((string)regkey2.GetValue("Top"));
                    Left = Convert.ToInt32((string)regkey2.GetValue("Left"));
                    Width = Convert.ToInt32((string)regkey2.GetValue("Width"));
                    Height = Convert.ToInt32((string)regkey2.GetValue("Height"));
                    //タスクトレイの位置とフォームの位置関係よっては下に隠れてしまうことへの対応
                    if (Top >= -100)
                    {
                        Rectangle workingRectangle = Screen.PrimaryScreen.WorkingArea;
                        if (workingRectangle.Height - 浮遊粉塵量測定値1_Array識別No >= Top)
                        {
                            //OK
                        }
                        else
                        {
                            Top = (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2;//画面中央に表示
                        }
                    }
                    else
                    {
                        Top = (Screen.PrimaryScreen.WorkingArea.Height - Height) / 2;//画面中央に表示
                    }

                    // This check measures against the full screen Bounds rather than the working
                    // area, with a margin of 100. Example: for a 1920-wide screen, Left 1850 is
                    // greater than 1820, so Left becomes (1920-Width)/2. A Left below -100 is also
                    // centred.
                    if (Left >= -100)
                    {
                        Rectangle workingRectangle = Screen.PrimaryScreen.Bounds;
                        if (workingRectangle.Width - 時1_Array識別No >= Left)
                        {
                            //OK
                        }
                        else
                        {
                            Left = (Screen.PrimaryScreen.Bounds.Width - Width) / 2;//画面中央に表示
                        }
                    }
                    else
                    {
                        Left = (Screen.PrimaryScreen.Bounds.Width - Width) / 2;//画面中央に表示
                    }
                }
                regkey2.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"フォームのレジストリーエラーが発生しました。");
            }
        }
        //上下左右ボタン判定用の選択欄-------
        //選択したTextbox入力欄に転送表示
        public void 選択欄表示処理()
        {
            // This method runs on every move between cells, so the opacity is read from the
            // database each time.
            フォームの半透明度値を読込む();
            switch (fm001_メイン.fm001.数値入力フォーム_識別No)
            {
                case 時1_Array識別No:
                    選択欄表示.Text = "時";
                    // This shows the cell's existing value, so pressing digits appends to it
                    // rather than replacing it. Use Clear first to replace the value.
                    入力欄.Text = fm001_メイン.fm001.時1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case 分1_Array識別No:
                    選択欄表示.Text = "分";
                    入力欄.Text = fm001_メイン.fm001.分1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case 在室人員1_Array識別No:
                    選択欄表示.Text = "在室人員";
                    入力欄.Text = fm001_メイン.fm001.在室人員1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case 喫煙人員1_Array識別No:
                    選択欄表示.Text = "喫煙人員";
                    入力欄.Text = fm001_メイン.fm001.喫煙人員1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case 乾球1_Array識別No:
                    選択欄表示.Text = "乾球";
                    入力欄.Text = fm001_メイン.fm001.乾球1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case 湿球1_Array識別No:
                    選択欄表示.Text = "湿球";
                    入力欄.Text = fm001_メイン.fm001.湿球1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case 相対湿度1_Array識別No:
                    選択欄表示.Text = "相対湿度";
                    入力欄.Text = fm001_メイン.fm001.相対湿度1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case 気流1_Array識別No:
                    選択欄表示.Text = "気流";
                    入力欄.Text = fm001_メイン.fm001.気流1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case 二酸化炭素測定値1_Array識別No:
                    選択欄表示.Text = "二酸化炭素";
                    入力欄.Text = fm001_メイン.fm001.二酸化炭素測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case 一酸化炭素測定値1_Array識別No:
                    選択欄表示.Text = "一酸化炭素";
                    入力欄.Text = fm001_メイン.fm001.一酸化炭素測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case 浮遊粉塵量測定値1_Array識別No:
                    選択欄表示.Text = "浮遊粉塵量";
                    入力欄.Text = fm001_メイン.fm001.浮遊粉塵量測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case ホルムアルデヒド1_Array識別No:
                    選択欄表示.Text = "ホルムアルデヒド";
                    入力欄.Text = fm001_メイン.fm001.ホルムアルデヒド1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case 照度1_Array識別No:
                    選択欄表示.Text = "照度";
                    入力欄.Text = fm001_メイン.fm001.照度1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                case 騒音1_Array識別No:
                    選択欄表示.Text = "騒音";
                    入力欄.Text = fm001_メイン.fm001.騒音1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text;
                    break;
                default:
                    break;
            }
            //測定回数を数値入力Form表示　1・2回目判定
            int indexData1 = fm001_メイン.fm001.数値入力フォーム_転送index / 2;
            int round1 = fm001_メイン.fm001.数値入力フォーム_転送index % 2;

            if (round1 == 0)
            {
                fm020.Text = "  １回目測定";
            }
            else
            {
                fm020.Text = "  ２回目測定";
            }
            測定何回目.Text = fm001_メイン.fm001.測定場所1_Array[indexData1 * 2].Text;
        }
        //半透明度転送処理
        private void フォームの半透明度値を読込む()
        {
            // Reads the opacity percentage from the row whose 自動番号 is '1'. The connection belongs
            // to the main form and is opened here and closed in finally, so it is not left open
            // after a failure. If no row matches, Opacity keeps its previous value.
            try
            {
                fm001_メイン.fm001.測定機器cn.Open();

                string sql1 = @"SELECT * FROM ホルムアルデヒド切換テーブル WHERE ";
                sql1 = sql1 + @" 自動番号 = '1'";
                cmd = new OleDbCommand(sql1, fm001_メイン.fm001.測定機器cn);
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // An empty field means fully opaque, giving 100/100 = 1.0. A stored value such
                    // as "80" gives 0.8. A value that is not numeric throws and is reported by the
                    // catch below.
                    if (dr["半透明度"].ToString() == "")
                    {
                        this.Opacity = Convert.ToDouble("100") / 100;
                    }
                    else
                    {
                        this.Opacity = Convert.ToDouble(dr["半透明度"].ToString()) / 100;

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("半透明度の値を読込む処理でエラーが発生しました。", "エラー通知", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                fm001_メイン.fm001.測定機器cn.Close();
            }

        }

        //入力処理群--------------------------------------------------------
        //Button「0」
        private void ボタン0_Click(object sender, EventArgs e)
        {
            // The digit and point buttons append characters without any numeric check. The text
            // reaches the main form exactly as typed.
            入力欄.Text = 入力欄.Text + @"0";
        }
        //Button「1」
        private void ボタン1_Click(object sender, EventArgs e)
        {
            入力欄.Text = 入力欄.Text + @"1";
        }
        //Button「2」
        private void ボタン2_Click(object sender, EventArgs e)
        {
            入力欄.Text = 入力欄.Text + @"2";
        }
        //Button「3」
        private void ボタン3_Click(object sender, EventArgs e)
        {
            入力欄.Text = 入力欄.Text + @"3";
        }
        //Button「4」
        private void ボタン4_Click(object sender, EventArgs e)
        {
            入力欄.Text = 入力欄.Text + @"4";
        }
        //Button「5」
        private void ボタン5_Click(object sender, EventArgs e)
        {
            入力欄.Text = 入力欄.Text + @"5";
        }
        //Button「6」
        private void ボタン6_Click(object sender, EventArgs e)
        {
            入力欄.Text = 入力欄.Text + @"6";
        }
        //Button「7」
        private void ボタン7_Click(object sender, EventArgs e)
        {
            入力欄.Text = 入力欄.Text + @"7";
        }
        //Button「8」
        private void ボタン8_Click(object sender, EventArgs e)
        {
            入力欄.Text = 入力欄.Text + @"8";
        }
        //Button「9」
        private void ボタン9_Click(object sender, EventArgs e)
        {
            入力欄.Text = 入力欄.Text + @"9";
        }
        //Button「．」
        private void ボタン点_Click(object sender, EventArgs e)
        {
            入力欄.Text = 入力欄.Text + @".";
        }
        //Button「削除」
        private void 削除_Click(object sender, EventArgs e)
        {
            // Without this guard an empty box would make Substring(0, -1) throw. For example,
            // "12.5" becomes "12.".
            if (入力欄.Text != "")
            {
                int leng = 入力欄.Text.Length;
                入力欄.Text = 入力欄.Text.Substring(0, leng - 1);
            }
        }
        //Button「クリア」
        private void クリアー_Click(object sender, EventArgs e)
        {
            入力欄.Text = "";
        }
        //Button「OK」
        private void ＯＫ_Click(object sender, EventArgs e)
        {
            //数値の値を転送処理を
            数値転送判定処理();
            //入力欄クリア
            入力欄.Text = "";
        }
        //転送判定処理-----
        private void 数値転送判定処理()
        {
            //親フォームへの転送処理　判定処理
            switch (fm001_メイン.fm001.数値入力フォーム_識別No)
            {
                case 時1_Array識別No:
                    fm001_メイン.fm001.時1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case 分1_Array識別No:
                    fm001_メイン.fm001.分1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case 在室人員1_Array識別No:
                    fm001_メイン.fm001.在室人員1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case 喫煙人員1_Array識別No:
                    fm001_メイン.fm001.喫煙人員1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case 乾球1_Array識別No:
                    fm001_メイン.fm001.乾球1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case 湿球1_Array識別No:
                    fm001_メイン.fm001.湿球1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case 相対湿度1_Array識別No:
                    fm001_メイン.fm001.相対湿度1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case 気流1_Array識別No:
                    fm001_メイン.fm001.気流1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case 二酸化炭素測定値1_Array識別No:
                    fm001_メイン.fm001.二酸化炭素測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case 一酸化炭素測定値1_Array識別No:
                    fm001_メイン.fm001.一酸化炭素測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case 浮遊粉塵量測定値1_Array識別No:
                    fm001_メイン.fm001.浮遊粉塵量測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case ホルムアルデヒド1_Array識別No:
                    fm001_メイン.fm001.ホルムアルデヒド1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case 照度1_Array識別No:
                    fm001_メイン.fm001.照度1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                case 騒音1_Array識別No:
                    fm001_メイン.fm001.騒音1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Text = 入力欄.Text;
                    break;
                default:
                    break;
            }
        }
        //Button「一つ前」
        private void btnひとつ前_Click(object sender, EventArgs e)
        {
            // Only a non-empty box is written back, so stepping over a cell without typing leaves
            // its value untouched. The arrow buttons share this rule; OK does not.
            if (入力欄.Text != "")
            {
                //数値ボタンで入力された場合だけ転送する
                //他の入力データはマウスで選択したときに転送する
                数値転送判定処理();
                //入力欄クリア
                入力欄.Text = "";
            }
            // Moves left one column. The first column (100) is the lower bound, so pressing ◀
            // there does nothing beyond the write-back above.
            if (fm001_メイン.fm001.数値入力フォーム_識別No > 時1_Array識別No)
            {
                // The keypad is raised while the main form's textbox takes focus. It is then
                // lowered and activated again so that it stays in front and receives the next
                // click.
                TopMost = true;
                fm001_メイン.fm001.数値入力フォーム_識別No = fm001_メイン.fm001.数値入力フォーム_識別No - 10;
                switch (fm001_メイン.fm001.数値入力フォーム_識別No)
                {
                    case 時1_Array識別No:
                        // Focusing the main-form textbox makes the new selection visible there.
                        // The keypad's own display is refreshed by 選択欄表示処理 below.
                        fm001_メイン.fm001.時1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 分1_Array識別No:
                        fm001_メイン.fm001.分1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 在室人員1_Array識別No:
                        fm001_メイン.fm001.在室人員1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 喫煙人員1_Array識別No:
                        fm001_メイン.fm001.喫煙人員1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 乾球1_Array識別No:
                        fm001_メイン.fm001.乾球1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 湿球1_Array識別No:
                        fm001_メイン.fm001.湿球1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 相対湿度1_Array識別No:
                        fm001_メイン.fm001.相対湿度1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 気流1_Array識別No:
                        fm001_メイン.fm001.気流1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 二酸化炭素測定値1_Array識別No:
                        fm001_メイン.fm001.二酸化炭素測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 一酸化炭素測定値1_Array識別No:
                        fm001_メイン.fm001.一酸化炭素測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 浮遊粉塵量測定値1_Array識別No:
                        fm001_メイン.fm001.浮遊粉塵量測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case ホルムアルデヒド1_Array識別No:
                        fm001_メイン.fm001.ホルムアルデヒド1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 照度1_Array識別No:
                        fm001_メイン.fm001.照度1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 騒音1_Array識別No:
                        fm001_メイン.fm001.騒音1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    default:
                        break;
                }
                TopMost = false;
                this.Activate();
                //数値入力Formの選択欄表示初期化
                選択欄表示処理();
                // Kept in step with the move so that the main form's TabIndex保持 still points at
                // the same cell: one step per column.
                fm001_メイン.fm001.TabIndex保持 = fm001_メイン.fm001.TabIndex保持 - 1;
            }
        }
        //Button「一つ後」
        private void btnひとつ後_Click(object sender, EventArgs e)
        {
            if (入力欄.Text != "")
            {
                //数値ボタンで入力された場合だけ転送する
                //他の入力データはマウスで選択したときに転送する
                数値転送判定処理();
                //入力欄クリア
                入力欄.Text = "";
            }
            // Moves right one column, up to the last identifier (230). The +10 step relies on the
            // constants being contiguous.
            if (fm001_メイン.fm001.数値入力フォーム_識別No < 騒音1_Array識別No)
            {
                TopMost = true;
                fm001_メイン.fm001.数値入力フォーム_識別No = fm001_メイン.fm001.数値入力フォーム_識別No + 10;
                switch (fm001_メイン.fm001.数値入力フォーム_識別No)
                {
                    case 時1_Array識別No:
                        fm001_メイン.fm001.時1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 分1_Array識別No:
                        fm001_メイン.fm001.分1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 在室人員1_Array識別No:
                        fm001_メイン.fm001.在室人員1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 喫煙人員1_Array識別No:
                        fm001_メイン.fm001.喫煙人員1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 乾球1_Array識別No:
                        fm001_メイン.fm001.乾球1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 湿球1_Array識別No:
                        fm001_メイン.fm001.湿球1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 相対湿度1_Array識別No:
                        fm001_メイン.fm001.相対湿度1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 気流1_Array識別No:
                        fm001_メイン.fm001.気流1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 二酸化炭素測定値1_Array識別No:
                        fm001_メイン.fm001.二酸化炭素測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 一酸化炭素測定値1_Array識別No:
                        fm001_メイン.fm001.一酸化炭素測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 浮遊粉塵量測定値1_Array識別No:
                        fm001_メイン.fm001.浮遊粉塵量測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case ホルムアルデヒド1_Array識別No:
                        fm001_メイン.fm001.ホルムアルデヒド1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 照度1_Array識別No:
                        fm001_メイン.fm001.照度1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 騒音1_Array識別No:
                        fm001_メイン.fm001.騒音1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    default:
                        break;
                }
                TopMost = false;
                this.Activate();
                //数値入力Formの選択欄表示初期化
                選択欄表示処理();
                // One column to the right raises the tracked tab position by one.
                fm001_メイン.fm001.TabIndex保持 = fm001_メイン.fm001.TabIndex保持 + 1;
            }
        }
        //Button「一つ上」
        private void btnひとつ上_Click(object sender, EventArgs e)
        {
            if (入力欄.Text != "")
            {
                //数値ボタンで入力された場合だけ転送する
                //他の入力データはマウスで選択したときに転送する
                数値転送判定処理();
                //入力欄クリア
                入力欄.Text = "";
            }
            // Moves up one row. The column stays the same and row 0 is the lower bound.
            if (fm001_メイン.fm001.数値入力フォーム_転送index > 0)
            {
                TopMost = true;
                fm001_メイン.fm001.数値入力フォーム_転送index = fm001_メイン.fm001.数値入力フォーム_転送index - 1;
                switch (fm001_メイン.fm001.数値入力フォーム_識別No)
                {
                    case 時1_Array識別No:
                        fm001_メイン.fm001.時1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 分1_Array識別No:
                        fm001_メイン.fm001.分1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 在室人員1_Array識別No:
                        fm001_メイン.fm001.在室人員1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 喫煙人員1_Array識別No:
                        fm001_メイン.fm001.喫煙人員1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 乾球1_Array識別No:
                        fm001_メイン.fm001.乾球1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 湿球1_Array識別No:
                        fm001_メイン.fm001.湿球1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 相対湿度1_Array識別No:
                        fm001_メイン.fm001.相対湿度1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 気流1_Array識別No:
                        fm001_メイン.fm001.気流1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 二酸化炭素測定値1_Array識別No:
                        fm001_メイン.fm001.二酸化炭素測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 一酸化炭素測定値1_Array識別No:
                        fm001_メイン.fm001.一酸化炭素測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 浮遊粉塵量測定値1_Array識別No:
                        fm001_メイン.fm001.浮遊粉塵量測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case ホルムアルデヒド1_Array識別No:
                        fm001_メイン.fm001.ホルムアルデヒド1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 照度1_Array識別No:
                        fm001_メイン.fm001.照度1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 騒音1_Array識別No:
                        fm001_メイン.fm001.騒音1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    default:
                        break;
                }
                TopMost = false;
                this.Activate();
                選択欄表示処理();
                // A row step changes TabIndex保持 by TabMove数入力表1 (16) instead of 1. Example: 40
                // becomes 24 after ▲.
                fm001_メイン.fm001.TabIndex保持 = fm001_メイン.fm001.TabIndex保持 - TabMove数入力表1;
            }
        }
        //Button「一つ下」
        private void btnひとつ下_Click(object sender, EventArgs e)
        {
            if (入力欄.Text != "")
            {
                //数値ボタンで入力された場合だけ転送する
                //他の入力データはマウスで選択したときに転送する
                数値転送判定処理();
                //入力欄クリア
                入力欄.Text = "";
            }
            // The lower bound is the last index of 時1_Array for every column, so each column's
            // array is indexed with that same limit.
            if (fm001_メイン.fm001.数値入力フォーム_転送index < fm001_メイン.fm001.時1_Array.Length - 1)
            {
                TopMost = true;
                fm001_メイン.fm001.数値入力フォーム_転送index = fm001_メイン.fm001.数値入力フォーム_転送index + 1;
                switch (fm001_メイン.fm001.数値入力フォーム_識別No)
                {
                    case 時1_Array識別No:
                        fm001_メイン.fm001.時1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 分1_Array識別No:
                        fm001_メイン.fm001.分1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 在室人員1_Array識別No:
                        fm001_メイン.fm001.在室人員1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 喫煙人員1_Array識別No:
                        fm001_メイン.fm001.喫煙人員1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 乾球1_Array識別No:
                        fm001_メイン.fm001.乾球1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 湿球1_Array識別No:
                        fm001_メイン.fm001.湿球1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 相対湿度1_Array識別No:
                        fm001_メイン.fm001.相対湿度1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 気流1_Array識別No:
                        fm001_メイン.fm001.気流1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 二酸化炭素測定値1_Array識別No:
                        fm001_メイン.fm001.二酸化炭素測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 一酸化炭素測定値1_Array識別No:
                        fm001_メイン.fm001.一酸化炭素測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 浮遊粉塵量測定値1_Array識別No:
                        fm001_メイン.fm001.浮遊粉塵量測定値1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case ホルムアルデヒド1_Array識別No:
                        fm001_メイン.fm001.ホルムアルデヒド1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 照度1_Array識別No:
                        fm001_メイン.fm001.照度1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    case 騒音1_Array識別No:
                        fm001_メイン.fm001.騒音1_Array[fm001_メイン.fm001.数値入力フォーム_転送index].Focus();
                        break;
                    default:
                        break;
                }
                TopMost = false;
                this.Activate();
                選択欄表示処理();
                // One row down raises the tracked tab position by 16, mirroring the ▲ case.
                fm001_メイン.fm001.TabIndex保持 = fm001_メイン.fm001.TabIndex保持 + TabMove数入力表1;
            }
        }
        private void fm020_数値入力_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Saves the final position under the same key that was read on load. It writes only when a
        /// "Top" value already exists. Any exception here is caught and ignored, including the one
        /// raised when the key is missing and OpenSubKey returns null.
        /// </summary>
        private void fm020_数値入力_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

                // HKEY_CURRENT_USER直下
                RegistryKey regkey = Registry.CurrentUser;
                // 数値入力Formのキーを開く。
                RegistryKey regkey2 = regkey.OpenSubKey(fm001_メイン.fm001.Reg登録フォルダ + fm001_メイン.fm001.Reg数値入力Form, true);
                string s = (string)regkey2.GetValue("Top");
                if (s != null)
                {
                    regkey2.SetValue("Top", Top.ToString());
                    regkey2.SetValue("Left", Left.ToString());
                    regkey2.SetValue("Width", Width.ToString());
                    regkey2.SetValue("Height", Height.ToString());

                }
                regkey2.Close();
            }
            catch (Exception ex)
            {

            }
        }
    }
}
