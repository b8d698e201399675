namespace 空気環境測定管理ソフト
{
    partial class fm115_その他設定
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true (true) または破棄しない場合は false (false)。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm115_その他設定));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.半透明度 = new System.Windows.Forms.NumericUpDown();
            this.btm数値入力半透明度変更 = new System.Windows.Forms.Button();
            this.btnホルムアルデヒド変更 = new System.Windows.Forms.Button();
            this.マーカー説明文表示 = new System.Windows.Forms.RadioButton();
            this.マーカー説明文非表示 = new System.Windows.Forms.RadioButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ホルムアルデヒド基準値 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ppm_radioButton = new System.Windows.Forms.RadioButton();
            this.mg_radioButton = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.線半分1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.半透明度)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.線半分1)).BeginInit();
            this.SuspendLayout();
            // 
            // 半透明度
            // 
            this.半透明度.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.半透明度.Location = new System.Drawing.Point(66, 24);
            this.半透明度.Minimum = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.半透明度.Name = "半透明度";
            this.半透明度.Size = new System.Drawing.Size(50, 22);
            this.半透明度.TabIndex = 100;
            this.半透明度.TabStop = false;
            this.半透明度.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.半透明度, "フォームの透明度を変更します");
            this.半透明度.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // btm数値入力半透明度変更
            // 
            this.btm数値入力半透明度変更.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btm数値入力半透明度変更.ForeColor = System.Drawing.Color.Blue;
            this.btm数値入力半透明度変更.Location = new System.Drawing.Point(163, 25);
            this.btm数値入力半透明度変更.Name = "btm数値入力半透明度変更";
            this.btm数値入力半透明度変更.Size = new System.Drawing.Size(42, 21);
            this.btm数値入力半透明度変更.TabIndex = 1078;
            this.btm数値入力半透明度変更.Text = "変更";
            this.toolTip1.SetToolTip(this.btm数値入力半透明度変更, "数値入力フォームの半透明度を変更します");
            this.btm数値入力半透明度変更.UseVisualStyleBackColor = false;
            this.btm数値入力半透明度変更.Click += new System.EventHandler(this.btm数値入力半透明度変更_Click);
            // 
            // btnホルムアルデヒド変更
            // 
            this.btnホルムアルデヒド変更.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnホルムアルデヒド変更.ForeColor = System.Drawing.Color.Blue;
            this.btnホルムアルデヒド変更.Location = new System.Drawing.Point(163, 24);
            this.btnホルムアルデヒド変更.Name = "btnホルムアルデヒド変更";
            this.btnホルムアルデヒド変更.Size = new System.Drawing.Size(42, 21);
            this.btnホルムアルデヒド変更.TabIndex = 1078;
            this.btnホルムアルデヒド変更.TabStop = false;
            this.btnホルムアルデヒド変更.Text = "変更";
            this.toolTip1.SetToolTip(this.btnホルムアルデヒド変更, "ホルムアルデヒドの基準値を変更します");
            this.btnホルムアルデヒド変更.UseVisualStyleBackColor = false;
            this.btnホルムアルデヒド変更.Click += new System.EventHandler(this.btnホルムアルデヒド変更_Click);
            // 
            // マーカー説明文表示
            // 
            this.マーカー説明文表示.AutoSize = true;
            this.マーカー説明文表示.Location = new System.Drawing.Point(43, 21);
            this.マーカー説明文表示.Name = "マーカー説明文表示";
            this.マーカー説明文表示.Size = new System.Drawing.Size(155, 16);
            this.マーカー説明文表示.TabIndex = 33246;
            this.マーカー説明文表示.Text = "起動時、確認文を表示する";
            this.toolTip1.SetToolTip(this.マーカー説明文表示, "チェック用マーカーの起動時に確認文を表示します");
            this.マーカー説明文表示.UseVisualStyleBackColor = true;
            this.マーカー説明文表示.Click += new System.EventHandler(this.マーカー説明文表示_Click);
            // 
            // マーカー説明文非表示
            // 
            this.マーカー説明文非表示.AutoSize = true;
            this.マーカー説明文非表示.Location = new System.Drawing.Point(43, 46);
            this.マーカー説明文非表示.Name = "マーカー説明文非表示";
            this.マーカー説明文非表示.Size = new System.Drawing.Size(165, 16);
            this.マーカー説明文非表示.TabIndex = 33245;
            this.マーカー説明文非表示.Text = "起動時、確認文を表示しない";
            this.toolTip1.SetToolTip(this.マーカー説明文非表示, "チェック用マーカーの起動時に確認文を表示しません");
            this.マーカー説明文非表示.UseVisualStyleBackColor = true;
            this.マーカー説明文非表示.Click += new System.EventHandler(this.マーカー説明文非表示_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(494, 27);
            this.menuStrip1.TabIndex = 272;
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
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.半透明度);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btm数値入力半透明度変更);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.groupBox2.Location = new System.Drawing.Point(26, 50);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(212, 65);
            this.groupBox2.TabIndex = 11035;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数値入力フォーム：半透明度";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(7, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 11033;
            this.label6.Text = "半透明度：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(116, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 11034;
            this.label1.Text = "％";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.btnホルムアルデヒド変更);
            this.groupBox1.Controls.Add(this.ホルムアルデヒド基準値);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.ppm_radioButton);
            this.groupBox1.Controls.Add(this.mg_radioButton);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.groupBox1.Location = new System.Drawing.Point(26, 151);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(212, 98);
            this.groupBox1.TabIndex = 11034;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ホルムアルデヒド：管理基準値切換";
            // 
            // ホルムアルデヒド基準値
            // 
            this.ホルムアルデヒド基準値.FormattingEnabled = true;
            this.ホルムアルデヒド基準値.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ホルムアルデヒド基準値.Items.AddRange(new object[] {
            "0.08 ppm   以下",
            "0.1 mg/m3 以下"});
            this.ホルムアルデヒド基準値.Location = new System.Drawing.Point(52, 24);
            this.ホルムアルデヒド基準値.Name = "ホルムアルデヒド基準値";
            this.ホルムアルデヒド基準値.Size = new System.Drawing.Size(107, 20);
            this.ホルムアルデヒド基準値.TabIndex = 1077;
            this.ホルムアルデヒド基準値.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(7, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 12);
            this.label8.TabIndex = 1077;
            this.label8.Text = "基準値：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.SystemColors.Control;
            this.label7.Enabled = false;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(108, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 11);
            this.label7.TabIndex = 1077;
            this.label7.Text = "3";
            // 
            // ppm_radioButton
            // 
            this.ppm_radioButton.AutoSize = true;
            this.ppm_radioButton.BackColor = System.Drawing.SystemColors.Control;
            this.ppm_radioButton.Enabled = false;
            this.ppm_radioButton.ForeColor = System.Drawing.Color.Blue;
            this.ppm_radioButton.Location = new System.Drawing.Point(44, 52);
            this.ppm_radioButton.Name = "ppm_radioButton";
            this.ppm_radioButton.Size = new System.Drawing.Size(100, 16);
            this.ppm_radioButton.TabIndex = 1075;
            this.ppm_radioButton.TabStop = true;
            this.ppm_radioButton.Text = "0.08 ppm  以下";
            this.ppm_radioButton.UseVisualStyleBackColor = false;
            // 
            // mg_radioButton
            // 
            this.mg_radioButton.AutoSize = true;
            this.mg_radioButton.BackColor = System.Drawing.SystemColors.Control;
            this.mg_radioButton.Enabled = false;
            this.mg_radioButton.ForeColor = System.Drawing.Color.Blue;
            this.mg_radioButton.Location = new System.Drawing.Point(44, 71);
            this.mg_radioButton.Name = "mg_radioButton";
            this.mg_radioButton.Size = new System.Drawing.Size(103, 16);
            this.mg_radioButton.TabIndex = 1076;
            this.mg_radioButton.TabStop = true;
            this.mg_radioButton.Text = "0.1 mg/m  以下";
            this.mg_radioButton.UseVisualStyleBackColor = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBox38);
            this.groupBox3.Controls.Add(this.マーカー説明文表示);
            this.groupBox3.Controls.Add(this.マーカー説明文非表示);
            this.groupBox3.Location = new System.Drawing.Point(270, 50);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(215, 75);
            this.groupBox3.TabIndex = 33249;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "チェック用マーカー";
            // 
            // pictureBox38
            // 
            this.pictureBox38.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox38.Image")));
            this.pictureBox38.InitialImage = null;
            this.pictureBox38.Location = new System.Drawing.Point(11, 28);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(23, 24);
            this.pictureBox38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox38.TabIndex = 33244;
            this.pictureBox38.TabStop = false;
            // 
            // 線半分1
            // 
            this.線半分1.BackColor = System.Drawing.Color.Cyan;
            this.線半分1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.線半分1.Location = new System.Drawing.Point(258, 26);
            this.線半分1.Name = "線半分1";
            this.線半分1.Size = new System.Drawing.Size(3, 255);
            this.線半分1.TabIndex = 33248;
            this.線半分1.TabStop = false;
            // 
            // fm115_その他設定
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 282);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.線半分1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm115_その他設定";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "その他設定";
            this.Load += new System.EventHandler(this.fm115_その他設定_Load);
            ((System.ComponentModel.ISupportInitialize)(this.半透明度)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.線半分1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown 半透明度;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btm数値入力半透明度変更;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnホルムアルデヒド変更;
        private System.Windows.Forms.ComboBox ホルムアルデヒド基準値;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton ppm_radioButton;
        private System.Windows.Forms.RadioButton mg_radioButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBox38;
        private System.Windows.Forms.PictureBox 線半分1;
        private System.Windows.Forms.RadioButton マーカー説明文表示;
        private System.Windows.Forms.RadioButton マーカー説明文非表示;
    }
}
