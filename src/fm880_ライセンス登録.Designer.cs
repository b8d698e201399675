using System.Drawing;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    partial class fm880_ライセンス登録
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label 登録パスワード1label;
        private System.Windows.Forms.Label 登録パスワード2label;
        private System.Windows.Forms.TextBox 登録パスワード1テキスト;
        private System.Windows.Forms.TextBox 登録パスワード2テキスト;
        private System.Windows.Forms.Button btn登録;


        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.登録パスワード1label = new System.Windows.Forms.Label();
            this.登録パスワード2label = new System.Windows.Forms.Label();
            this.登録パスワード1テキスト = new System.Windows.Forms.TextBox();
            this.登録パスワード2テキスト = new System.Windows.Forms.TextBox();
            this.btn登録 = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(384, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(82, 23);
            this.終了ToolStripMenuItem.Text = "閉じる(&X)";
            this.終了ToolStripMenuItem.ToolTipText = "フォームを閉じます";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(29, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "ライセンスの登録パスワードを入力願います。";
            // 
            // 登録パスワード1label
            // 
            this.登録パスワード1label.AutoSize = true;
            this.登録パスワード1label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.登録パスワード1label.Location = new System.Drawing.Point(29, 89);
            this.登録パスワード1label.Name = "登録パスワード1label";
            this.登録パスワード1label.Size = new System.Drawing.Size(100, 13);
            this.登録パスワード1label.TabIndex = 2;
            this.登録パスワード1label.Text = "登録パスワード１";
            // 
            // 登録パスワード1テキスト
            // 
            this.登録パスワード1テキスト.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.登録パスワード1テキスト.ForeColor = System.Drawing.Color.Blue;
            this.登録パスワード1テキスト.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.登録パスワード1テキスト.Location = new System.Drawing.Point(150, 86);
            this.登録パスワード1テキスト.Name = "登録パスワード1テキスト";
            this.登録パスワード1テキスト.Size = new System.Drawing.Size(200, 20);
            this.登録パスワード1テキスト.TabIndex = 3;
            // 
            // 登録パスワード2label
            // 
            this.登録パスワード2label.AutoSize = true;
            this.登録パスワード2label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.登録パスワード2label.Location = new System.Drawing.Point(29, 121);
            this.登録パスワード2label.Name = "登録パスワード2label";
            this.登録パスワード2label.Size = new System.Drawing.Size(100, 13);
            this.登録パスワード2label.TabIndex = 4;
            this.登録パスワード2label.Text = "登録パスワード２";
            // 
            // 登録パスワード2テキスト
            // 
            this.登録パスワード2テキスト.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.登録パスワード2テキスト.ForeColor = System.Drawing.Color.Blue;
            this.登録パスワード2テキスト.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.登録パスワード2テキスト.Location = new System.Drawing.Point(150, 118);
            this.登録パスワード2テキスト.Name = "登録パスワード2テキスト";
            this.登録パスワード2テキスト.Size = new System.Drawing.Size(200, 20);
            this.登録パスワード2テキスト.TabIndex = 5;
            // 
            // btn登録
            // 
            this.btn登録.BackColor = System.Drawing.Color.White;
            this.btn登録.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn登録.ForeColor = System.Drawing.Color.Maroon;
            this.btn登録.Location = new System.Drawing.Point(292, 160);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(58, 24);
            this.btn登録.TabIndex = 6;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = false;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // fm880_ライセンス登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 206);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.登録パスワード2テキスト);
            this.Controls.Add(this.登録パスワード2label);
            this.Controls.Add(this.登録パスワード1テキスト);
            this.Controls.Add(this.登録パスワード1label);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm880_ライセンス登録";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ライセンス登録";
            this.Load += new System.EventHandler(this.fm880_ライセンス登録_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fm880_ライセンス登録_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
