using System.Drawing;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    partial class fm800_バージョン情報
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ソフト終了ToolStripMenuItem;
        private System.Windows.Forms.Label 製品名label;
        private System.Windows.Forms.Label バージョンlabel;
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ソフト終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.製品名label = new System.Windows.Forms.Label();
            this.バージョンlabel = new System.Windows.Forms.Label();
            this.btnオッケー = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了ToolStripMenuItem,
            this.ソフト終了ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(344, 27);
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
            // ソフト終了ToolStripMenuItem
            // 
            this.ソフト終了ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ソフト終了ToolStripMenuItem.Name = "ソフト終了ToolStripMenuItem";
            this.ソフト終了ToolStripMenuItem.Size = new System.Drawing.Size(100, 23);
            this.ソフト終了ToolStripMenuItem.Text = "ソフト終了(&E)";
            this.ソフト終了ToolStripMenuItem.ToolTipText = "空気環境測定管理ソフトを終了します";
            this.ソフト終了ToolStripMenuItem.Click += new System.EventHandler(this.ソフト終了ToolStripMenuItem_Click);
            // 
            // 製品名label
            // 
            this.製品名label.AutoSize = true;
            this.製品名label.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.製品名label.ForeColor = System.Drawing.Color.Navy;
            this.製品名label.Location = new System.Drawing.Point(40, 56);
            this.製品名label.Name = "製品名label";
            this.製品名label.Size = new System.Drawing.Size(230, 19);
            this.製品名label.TabIndex = 1;
            this.製品名label.Text = "空気環境測定管理ソフト";
            // 
            // バージョンlabel
            // 
            this.バージョンlabel.AutoSize = true;
            this.バージョンlabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.バージョンlabel.Location = new System.Drawing.Point(42, 96);
            this.バージョンlabel.Name = "バージョンlabel";
            this.バージョンlabel.Size = new System.Drawing.Size(60, 13);
            this.バージョンlabel.TabIndex = 2;
            this.バージョンlabel.Text = "バージョン";
            // 
            // btnオッケー
            // 
            this.btnオッケー.BackColor = System.Drawing.Color.White;
            this.btnオッケー.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnオッケー.ForeColor = System.Drawing.Color.Maroon;
            this.btnオッケー.Location = new System.Drawing.Point(264, 140);
            this.btnオッケー.Name = "btnオッケー";
            this.btnオッケー.Size = new System.Drawing.Size(58, 24);
            this.btnオッケー.TabIndex = 3;
            this.btnオッケー.Text = "OK";
            this.btnオッケー.UseVisualStyleBackColor = false;
            this.btnオッケー.Click += new System.EventHandler(this.btnオッケー_Click);
            // 
            // fm800_バージョン情報
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 182);
            this.Controls.Add(this.btnオッケー);
            this.Controls.Add(this.バージョンlabel);
            this.Controls.Add(this.製品名label);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm800_バージョン情報";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "バージョン情報";
            this.Load += new System.EventHandler(this.fm800_バージョン情報_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
