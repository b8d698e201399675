namespace 空気環境測定管理ソフト
{
    partial class fm020_数値入力
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm020_数値入力));
            this.削除 = new System.Windows.Forms.Button();
            this.クリアー = new System.Windows.Forms.Button();
            this.ＯＫ = new System.Windows.Forms.Button();
            this.ボタン点 = new System.Windows.Forms.Button();
            this.ボタン0 = new System.Windows.Forms.Button();
            this.ボタン3 = new System.Windows.Forms.Button();
            this.ボタン2 = new System.Windows.Forms.Button();
            this.ボタン1 = new System.Windows.Forms.Button();
            this.ボタン6 = new System.Windows.Forms.Button();
            this.ボタン5 = new System.Windows.Forms.Button();
            this.ボタン4 = new System.Windows.Forms.Button();
            this.ボタン9 = new System.Windows.Forms.Button();
            this.ボタン8 = new System.Windows.Forms.Button();
            this.ボタン7 = new System.Windows.Forms.Button();
            this.入力欄 = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnひとつ後 = new System.Windows.Forms.Button();
            this.btnひとつ前 = new System.Windows.Forms.Button();
            this.btnひとつ下 = new System.Windows.Forms.Button();
            this.btnひとつ上 = new System.Windows.Forms.Button();
            this.選択欄表示 = new System.Windows.Forms.TextBox();
            this.測定何回目 = new System.Windows.Forms.TextBox();
            this.説明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.半透明度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表示欄 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // 削除
            // 
            this.削除.BackColor = System.Drawing.Color.WhiteSmoke;
            this.削除.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.削除.Location = new System.Drawing.Point(101, 216);
            this.削除.Name = "削除";
            this.削除.Size = new System.Drawing.Size(51, 34);
            this.削除.TabIndex = 29;
            this.削除.TabStop = false;
            this.削除.Text = "削除";
            this.toolTip1.SetToolTip(this.削除, "１文字削除します");
            this.削除.UseVisualStyleBackColor = false;
            this.削除.Click += new System.EventHandler(this.削除_Click);
            // 
            // クリアー
            // 
            this.クリアー.BackColor = System.Drawing.Color.WhiteSmoke;
            this.クリアー.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.クリアー.Location = new System.Drawing.Point(1, 248);
            this.クリアー.Name = "クリアー";
            this.クリアー.Size = new System.Drawing.Size(51, 33);
            this.クリアー.TabIndex = 27;
            this.クリアー.TabStop = false;
            this.クリアー.Text = "クリア";
            this.toolTip1.SetToolTip(this.クリアー, "入力欄をクリアします");
            this.クリアー.UseVisualStyleBackColor = false;
            this.クリアー.Click += new System.EventHandler(this.クリアー_Click);
            // 
            // ＯＫ
            // 
            this.ＯＫ.BackColor = System.Drawing.Color.White;
            this.ＯＫ.Font = new System.Drawing.Font("MS UI Gothic", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ＯＫ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.ＯＫ.Location = new System.Drawing.Point(101, 247);
            this.ＯＫ.Name = "ＯＫ";
            this.ＯＫ.Size = new System.Drawing.Size(51, 35);
            this.ＯＫ.TabIndex = 27;
            this.ＯＫ.TabStop = false;
            this.ＯＫ.Text = "OK";
            this.ＯＫ.UseVisualStyleBackColor = false;
            this.ＯＫ.Click += new System.EventHandler(this.ＯＫ_Click);
            // 
            // ボタン点
            // 
            this.ボタン点.BackColor = System.Drawing.Color.White;
            this.ボタン点.Font = new System.Drawing.Font("MS UI Gothic", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ボタン点.Location = new System.Drawing.Point(51, 216);
            this.ボタン点.Name = "ボタン点";
            this.ボタン点.Size = new System.Drawing.Size(51, 34);
            this.ボタン点.TabIndex = 26;
            this.ボタン点.TabStop = false;
            this.ボタン点.Text = "．";
            this.ボタン点.UseVisualStyleBackColor = false;
            this.ボタン点.Click += new System.EventHandler(this.ボタン点_Click);
            // 
            // ボタン0
            // 
            this.ボタン0.BackColor = System.Drawing.Color.White;
            this.ボタン0.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ボタン0.Location = new System.Drawing.Point(1, 216);
            this.ボタン0.Name = "ボタン0";
            this.ボタン0.Size = new System.Drawing.Size(51, 34);
            this.ボタン0.TabIndex = 25;
            this.ボタン0.TabStop = false;
            this.ボタン0.Text = "0";
            this.ボタン0.UseVisualStyleBackColor = false;
            this.ボタン0.Click += new System.EventHandler(this.ボタン0_Click);
            // 
            // ボタン3
            // 
            this.ボタン3.BackColor = System.Drawing.Color.White;
            this.ボタン3.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ボタン3.Location = new System.Drawing.Point(101, 183);
            this.ボタン3.Name = "ボタン3";
            this.ボタン3.Size = new System.Drawing.Size(51, 34);
            this.ボタン3.TabIndex = 24;
            this.ボタン3.TabStop = false;
            this.ボタン3.Text = "3";
            this.ボタン3.UseVisualStyleBackColor = false;
            this.ボタン3.Click += new System.EventHandler(this.ボタン3_Click);
            // 
            // ボタン2
            // 
            this.ボタン2.BackColor = System.Drawing.Color.White;
            this.ボタン2.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ボタン2.Location = new System.Drawing.Point(51, 183);
            this.ボタン2.Name = "ボタン2";
            this.ボタン2.Size = new System.Drawing.Size(51, 34);
            this.ボタン2.TabIndex = 23;
            this.ボタン2.TabStop = false;
            this.ボタン2.Text = "2";
            this.ボタン2.UseVisualStyleBackColor = false;
            this.ボタン2.Click += new System.EventHandler(this.ボタン2_Click);
            // 
            // ボタン1
            // 
            this.ボタン1.BackColor = System.Drawing.Color.White;
            this.ボタン1.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ボタン1.Location = new System.Drawing.Point(1, 183);
            this.ボタン1.Name = "ボタン1";
            this.ボタン1.Size = new System.Drawing.Size(51, 34);
            this.ボタン1.TabIndex = 22;
            this.ボタン1.TabStop = false;
            this.ボタン1.Text = "1";
            this.ボタン1.UseVisualStyleBackColor = false;
            this.ボタン1.Click += new System.EventHandler(this.ボタン1_Click);
            // 
            // ボタン6
            // 
            this.ボタン6.BackColor = System.Drawing.Color.White;
            this.ボタン6.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ボタン6.Location = new System.Drawing.Point(101, 150);
            this.ボタン6.Name = "ボタン6";
            this.ボタン6.Size = new System.Drawing.Size(51, 34);
            this.ボタン6.TabIndex = 21;
            this.ボタン6.TabStop = false;
            this.ボタン6.Text = "6";
            this.ボタン6.UseVisualStyleBackColor = false;
            this.ボタン6.Click += new System.EventHandler(this.ボタン6_Click);
            // 
            // ボタン5
            // 
            this.ボタン5.BackColor = System.Drawing.Color.White;
            this.ボタン5.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ボタン5.Location = new System.Drawing.Point(51, 150);
            this.ボタン5.Name = "ボタン5";
            this.ボタン5.Size = new System.Drawing.Size(51, 34);
            this.ボタン5.TabIndex = 20;
            this.ボタン5.TabStop = false;
            this.ボタン5.Text = "5";
            this.ボタン5.UseVisualStyleBackColor = false;
            this.ボタン5.Click += new System.EventHandler(this.ボタン5_Click);
            // 
            // ボタン4
            // 
            this.ボタン4.BackColor = System.Drawing.Color.White;
            this.ボタン4.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ボタン4.Location = new System.Drawing.Point(1, 150);
            this.ボタン4.Name = "ボタン4";
            this.ボタン4.Size = new System.Drawing.Size(51, 34);
            this.ボタン4.TabIndex = 19;
            this.ボタン4.TabStop = false;
            this.ボタン4.Text = "4";
            this.ボタン4.UseVisualStyleBackColor = false;
            this.ボタン4.Click += new System.EventHandler(this.ボタン4_Click);
            // 
            // ボタン9
            // 
            this.ボタン9.BackColor = System.Drawing.Color.White;
            this.ボタン9.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ボタン9.Location = new System.Drawing.Point(101, 117);
            this.ボタン9.Name = "ボタン9";
            this.ボタン9.Size = new System.Drawing.Size(51, 34);
            this.ボタン9.TabIndex = 18;
            this.ボタン9.TabStop = false;
            this.ボタン9.Text = "9";
            this.ボタン9.UseVisualStyleBackColor = false;
            this.ボタン9.Click += new System.EventHandler(this.ボタン9_Click);
            // 
            // ボタン8
            // 
            this.ボタン8.BackColor = System.Drawing.Color.White;
            this.ボタン8.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ボタン8.Location = new System.Drawing.Point(51, 117);
            this.ボタン8.Name = "ボタン8";
            this.ボタン8.Size = new System.Drawing.Size(51, 34);
            this.ボタン8.TabIndex = 17;
            this.ボタン8.TabStop = false;
            this.ボタン8.Text = "8";
            this.ボタン8.UseVisualStyleBackColor = false;
            this.ボタン8.Click += new System.EventHandler(this.ボタン8_Click);
            // 
            // ボタン7
            // 
            this.ボタン7.BackColor = System.Drawing.Color.White;
            this.ボタン7.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ボタン7.Location = new System.Drawing.Point(1, 117);
            this.ボタン7.Name = "ボタン7";
            this.ボタン7.Size = new System.Drawing.Size(51, 34);
            this.ボタン7.TabIndex = 16;
            this.ボタン7.TabStop = false;
            this.ボタン7.Text = "7";
            this.ボタン7.UseVisualStyleBackColor = false;
            this.ボタン7.Click += new System.EventHandler(this.ボタン7_Click);
            // 
            // 入力欄
            // 
            this.入力欄.BackColor = System.Drawing.Color.LightCyan;
            this.入力欄.Enabled = false;
            this.入力欄.Font = new System.Drawing.Font("MS UI Gothic", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.入力欄.Location = new System.Drawing.Point(41, 38);
            this.入力欄.Name = "入力欄";
            this.入力欄.Size = new System.Drawing.Size(71, 34);
            this.入力欄.TabIndex = 15;
            this.入力欄.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnひとつ後
            // 
            this.btnひとつ後.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnひとつ後.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnひとつ後.ForeColor = System.Drawing.Color.Blue;
            this.btnひとつ後.Location = new System.Drawing.Point(112, 38);
            this.btnひとつ後.Name = "btnひとつ後";
            this.btnひとつ後.Size = new System.Drawing.Size(40, 35);
            this.btnひとつ後.TabIndex = 4901;
            this.btnひとつ後.TabStop = false;
            this.btnひとつ後.Text = "▶";
            this.btnひとつ後.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnひとつ後, "一つ後の入力欄に移動します");
            this.btnひとつ後.UseVisualStyleBackColor = false;
            this.btnひとつ後.Click += new System.EventHandler(this.btnひとつ後_Click);
            // 
            // btnひとつ前
            // 
            this.btnひとつ前.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnひとつ前.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnひとつ前.ForeColor = System.Drawing.Color.Blue;
            this.btnひとつ前.Location = new System.Drawing.Point(1, 38);
            this.btnひとつ前.Name = "btnひとつ前";
            this.btnひとつ前.Size = new System.Drawing.Size(40, 35);
            this.btnひとつ前.TabIndex = 4900;
            this.btnひとつ前.TabStop = false;
            this.btnひとつ前.Text = "◀";
            this.toolTip1.SetToolTip(this.btnひとつ前, "一つ前の入力欄に移動します");
            this.btnひとつ前.UseVisualStyleBackColor = false;
            this.btnひとつ前.Click += new System.EventHandler(this.btnひとつ前_Click);
            // 
            // btnひとつ下
            // 
            this.btnひとつ下.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnひとつ下.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnひとつ下.ForeColor = System.Drawing.Color.Blue;
            this.btnひとつ下.Location = new System.Drawing.Point(39, 70);
            this.btnひとつ下.Name = "btnひとつ下";
            this.btnひとつ下.Size = new System.Drawing.Size(76, 22);
            this.btnひとつ下.TabIndex = 4904;
            this.btnひとつ下.TabStop = false;
            this.btnひとつ下.Text = "▼";
            this.toolTip1.SetToolTip(this.btnひとつ下, "一つ下の入力欄に移動します");
            this.btnひとつ下.UseVisualStyleBackColor = false;
            this.btnひとつ下.Click += new System.EventHandler(this.btnひとつ下_Click);
            // 
            // btnひとつ上
            // 
            this.btnひとつ上.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnひとつ上.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnひとつ上.ForeColor = System.Drawing.Color.Blue;
            this.btnひとつ上.Location = new System.Drawing.Point(39, 18);
            this.btnひとつ上.Name = "btnひとつ上";
            this.btnひとつ上.Size = new System.Drawing.Size(76, 22);
            this.btnひとつ上.TabIndex = 4905;
            this.btnひとつ上.TabStop = false;
            this.btnひとつ上.Text = "▲";
            this.toolTip1.SetToolTip(this.btnひとつ上, "一つ上の入力欄に移動します");
            this.btnひとつ上.UseVisualStyleBackColor = false;
            this.btnひとつ上.Click += new System.EventHandler(this.btnひとつ上_Click);
            // 
            // 選択欄表示
            // 
            this.選択欄表示.BackColor = System.Drawing.Color.Snow;
            this.選択欄表示.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.選択欄表示.Enabled = false;
            this.選択欄表示.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.選択欄表示.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.選択欄表示.Location = new System.Drawing.Point(2, 95);
            this.選択欄表示.Name = "選択欄表示";
            this.選択欄表示.Size = new System.Drawing.Size(149, 19);
            this.選択欄表示.TabIndex = 30;
            this.選択欄表示.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // 測定何回目
            // 
            this.測定何回目.BackColor = System.Drawing.Color.Snow;
            this.測定何回目.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.測定何回目.Enabled = false;
            this.測定何回目.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.測定何回目.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.測定何回目.Location = new System.Drawing.Point(2, 2);
            this.測定何回目.Name = "測定何回目";
            this.測定何回目.Size = new System.Drawing.Size(148, 15);
            this.測定何回目.TabIndex = 31;
            this.測定何回目.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // 説明ToolStripMenuItem
            // 
            this.説明ToolStripMenuItem.Name = "説明ToolStripMenuItem";
            this.説明ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.説明ToolStripMenuItem.Text = "説明";
            // 
            // 半透明度ToolStripMenuItem
            // 
            this.半透明度ToolStripMenuItem.Name = "半透明度ToolStripMenuItem";
            this.半透明度ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.半透明度ToolStripMenuItem.Text = "半透明度";
            // 
            // 表示欄
            // 
            this.表示欄.BackColor = System.Drawing.Color.LightCyan;
            this.表示欄.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.表示欄.Enabled = false;
            this.表示欄.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.表示欄.Location = new System.Drawing.Point(50, 252);
            this.表示欄.Name = "表示欄";
            this.表示欄.Size = new System.Drawing.Size(53, 26);
            this.表示欄.TabIndex = 4902;
            this.表示欄.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.表示欄.Visible = false;
            // 
            // fm020_数値入力
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(153, 283);
            this.Controls.Add(this.btnひとつ上);
            this.Controls.Add(this.btnひとつ下);
            this.Controls.Add(this.表示欄);
            this.Controls.Add(this.ＯＫ);
            this.Controls.Add(this.クリアー);
            this.Controls.Add(this.測定何回目);
            this.Controls.Add(this.選択欄表示);
            this.Controls.Add(this.削除);
            this.Controls.Add(this.ボタン点);
            this.Controls.Add(this.ボタン0);
            this.Controls.Add(this.ボタン3);
            this.Controls.Add(this.ボタン2);
            this.Controls.Add(this.ボタン1);
            this.Controls.Add(this.ボタン6);
            this.Controls.Add(this.ボタン5);
            this.Controls.Add(this.ボタン4);
            this.Controls.Add(this.ボタン9);
            this.Controls.Add(this.ボタン8);
            this.Controls.Add(this.ボタン7);
            this.Controls.Add(this.btnひとつ後);
            this.Controls.Add(this.btnひとつ前);
            this.Controls.Add(this.入力欄);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm020_数値入力";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数値入力";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fm020_数値入力_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fm020_数値入力_FormClosed);
            this.Load += new System.EventHandler(this.fm020_数値入力_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button 削除;
        private System.Windows.Forms.Button クリアー;
        private System.Windows.Forms.Button ＯＫ;
        private System.Windows.Forms.Button ボタン点;
        private System.Windows.Forms.Button ボタン0;
        private System.Windows.Forms.Button ボタン3;
        private System.Windows.Forms.Button ボタン2;
        private System.Windows.Forms.Button ボタン1;
        private System.Windows.Forms.Button ボタン6;
        private System.Windows.Forms.Button ボタン5;
        private System.Windows.Forms.Button ボタン4;
        private System.Windows.Forms.Button ボタン9;
        private System.Windows.Forms.Button ボタン8;
        private System.Windows.Forms.Button ボタン7;
        public System.Windows.Forms.TextBox 入力欄;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.TextBox 選択欄表示;
        public System.Windows.Forms.TextBox 測定何回目;
        private System.Windows.Forms.ToolStripMenuItem 説明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 半透明度ToolStripMenuItem;
        private System.Windows.Forms.Button btnひとつ後;
        private System.Windows.Forms.Button btnひとつ前;
        private System.Windows.Forms.TextBox 表示欄;
        private System.Windows.Forms.Button btnひとつ下;
        private System.Windows.Forms.Button btnひとつ上;
    }
}
