/*
 * A license-entry dialog with two password boxes whose register button turns down every entry with
 * a warning, so nothing is stored. Enter moves to the next control, and the menu item closes the
 * form.
 */
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    public partial class fm880_ライセンス登録 : Form
    {
        public fm880_ライセンス登録()
        {
            InitializeComponent();

        }
        private void fm880_ライセンス登録_Load(object sender, System.EventArgs e)
        {
            // Lets the form's KeyDown handler see Enter even while a text box has focus.
            this.KeyPreview = true;

            登録パスワード1テキスト.Focus();
        }

        private void fm880_ライセンス登録_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // エンターキーを押したら次のコントロールへ移動する

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Moves forward in tab order, so Enter goes from box 1 (TabIndex 3) to box 2 (5)
                // and then to the register button (6).
                this.ProcessTabKey(true);
                return;
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btn登録_Click(object sender, System.EventArgs e)
        {
            // このビルドには登録できるライセンスが無い。入力は受け付けず、パスワードテーブルにも
            // レジストリ（register）にも書き込まないので、試用モードのままとなる。
            MessageBox.Show("入力されたライセンスは登録できません。\n\r\n\r試用モードのままお使いください。", "ライセンス登録の確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
