using System.Drawing;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    partial class fm652_ログインパスワード再確認
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolTip toolTip1;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        public System.Windows.Forms.TextBox 再入力パスワード;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnオッケー;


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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm652_ログインパスワード再確認));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnオッケー = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.再入力パスワード = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnオッケー
            // 
            this.btnオッケー.BackColor = System.Drawing.Color.White;
            this.btnオッケー.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnオッケー.ForeColor = System.Drawing.Color.Maroon;
            this.btnオッケー.Location = new System.Drawing.Point(200, 120);
            this.btnオッケー.Name = "btnオッケー";
            this.btnオッケー.Size = new System.Drawing.Size(58, 24);
            this.btnオッケー.TabIndex = 2216;
            this.btnオッケー.Text = "OK";
            this.toolTip1.SetToolTip(this.btnオッケー, "OKボタン");
            this.btnオッケー.UseVisualStyleBackColor = false;
            this.btnオッケー.Click += new System.EventHandler(this.btnオッケー_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(284, 27);
            this.menuStrip1.TabIndex = 274;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(75, 23);
            this.終了ToolStripMenuItem.Text = "終了(&X)";
            this.終了ToolStripMenuItem.ToolTipText = "終了します";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // 再入力パスワード
            // 
            this.再入力パスワード.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.再入力パスワード.ForeColor = System.Drawing.Color.Blue;
            this.再入力パスワード.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.再入力パスワード.Location = new System.Drawing.Point(59, 123);
            this.再入力パスワード.Name = "再入力パスワード";
            this.再入力パスワード.PasswordChar = '*';
            this.再入力パスワード.Size = new System.Drawing.Size(100, 20);
            this.再入力パスワード.TabIndex = 2215;
            this.再入力パスワード.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(29, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 13);
            this.label1.TabIndex = 2217;
            this.label1.Text = "再確認用のパスワードを入力願います。";
            // 
            // fm652_ログインパスワード再確認
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 202);
            this.Controls.Add(this.再入力パスワード);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnオッケー);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm652_ログインパスワード再確認";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ログインパスワード再確認";
            this.Load += new System.EventHandler(this.fm652_ログインパスワード再確認_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fm652_ログインパスワード再確認_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
