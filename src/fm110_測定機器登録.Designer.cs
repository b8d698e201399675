namespace 空気環境測定管理ソフト
{
    partial class fm110_測定機器登録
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.登録更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.印刷プレビューリスト一覧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.測定機器テキスト_1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.測定機器テキスト_2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.測定機器テキスト_3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.測定機器テキスト_4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.測定機器テキスト_5 = new System.Windows.Forms.TextBox();
            this.自動番号 = new System.Windows.Forms.TextBox();
            this.並び順位 = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btn行最初 = new System.Windows.Forms.Button();
            this.btn一行前 = new System.Windows.Forms.Button();
            this.行番号表示 = new System.Windows.Forms.TextBox();
            this.btn一行後 = new System.Windows.Forms.Button();
            this.btn行最終 = new System.Windows.Forms.Button();
            this.label121 = new System.Windows.Forms.Label();
            this.パスワード = new System.Windows.Forms.TextBox();
            this.btnデータ_削除 = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規作成ToolStripMenuItem,
            this.登録更新ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.終了ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(680, 27);
            this.menuStrip1.TabIndex = 765;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 新規作成ToolStripMenuItem
            // 
            this.新規作成ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.新規作成ToolStripMenuItem.Name = "新規作成ToolStripMenuItem";
            this.新規作成ToolStripMenuItem.Size = new System.Drawing.Size(106, 23);
            this.新規作成ToolStripMenuItem.Text = "新規作成(&N)";
            this.新規作成ToolStripMenuItem.ToolTipText = "新規に測定機器の登録行を作成します";
            this.新規作成ToolStripMenuItem.Click += new System.EventHandler(this.新規作成ToolStripMenuItem_Click);
            // 
            // 登録更新ToolStripMenuItem
            // 
            this.登録更新ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.登録更新ToolStripMenuItem.Name = "登録更新ToolStripMenuItem";
            this.登録更新ToolStripMenuItem.Size = new System.Drawing.Size(105, 23);
            this.登録更新ToolStripMenuItem.Text = "登録更新(&T)";
            this.登録更新ToolStripMenuItem.ToolTipText = "測定機器を登録更新します";
            this.登録更新ToolStripMenuItem.Click += new System.EventHandler(this.登録更新ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.印刷プレビューリスト一覧ToolStripMenuItem});
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(74, 23);
            this.toolStripMenuItem1.Text = "印刷(&P)";
            // 
            // 印刷プレビューリスト一覧ToolStripMenuItem
            // 
            this.印刷プレビューリスト一覧ToolStripMenuItem.Name = "印刷プレビューリスト一覧ToolStripMenuItem";
            this.印刷プレビューリスト一覧ToolStripMenuItem.Size = new System.Drawing.Size(241, 24);
            this.印刷プレビューリスト一覧ToolStripMenuItem.Text = "印刷プレビュー：リスト一覧";
            this.印刷プレビューリスト一覧ToolStripMenuItem.Click += new System.EventHandler(this.印刷プレビューリスト一覧ToolStripMenuItem_Click);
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
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(19, 41);
            this.label1.Name = "label1";
            this.label1.TabIndex = 901;
            this.label1.Text = "Ｎｏ";
            // 
            // 測定機器テキスト_1
            // 
            this.測定機器テキスト_1.BackColor = System.Drawing.SystemColors.Window;
            this.測定機器テキスト_1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.測定機器テキスト_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.測定機器テキスト_1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.測定機器テキスト_1.Location = new System.Drawing.Point(15, 55);
            this.測定機器テキスト_1.Name = "測定機器テキスト_1";
            this.測定機器テキスト_1.Size = new System.Drawing.Size(54, 19);
            this.測定機器テキスト_1.TabIndex = 1001;
            this.測定機器テキスト_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(72, 41);
            this.label2.Name = "label2";
            this.label2.TabIndex = 902;
            this.label2.Text = "機器名称";
            // 
            // 測定機器テキスト_2
            // 
            this.測定機器テキスト_2.BackColor = System.Drawing.SystemColors.Window;
            this.測定機器テキスト_2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.測定機器テキスト_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.測定機器テキスト_2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.測定機器テキスト_2.Location = new System.Drawing.Point(68, 55);
            this.測定機器テキスト_2.Name = "測定機器テキスト_2";
            this.測定機器テキスト_2.Size = new System.Drawing.Size(200, 19);
            this.測定機器テキスト_2.TabIndex = 1002;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(271, 41);
            this.label3.Name = "label3";
            this.label3.TabIndex = 903;
            this.label3.Text = "型式";
            // 
            // 測定機器テキスト_3
            // 
            this.測定機器テキスト_3.BackColor = System.Drawing.SystemColors.Window;
            this.測定機器テキスト_3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.測定機器テキスト_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.測定機器テキスト_3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.測定機器テキスト_3.Location = new System.Drawing.Point(267, 55);
            this.測定機器テキスト_3.Name = "測定機器テキスト_3";
            this.測定機器テキスト_3.Size = new System.Drawing.Size(150, 19);
            this.測定機器テキスト_3.TabIndex = 1003;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(420, 41);
            this.label4.Name = "label4";
            this.label4.TabIndex = 904;
            this.label4.Text = "較正年月日";
            // 
            // 測定機器テキスト_4
            // 
            this.測定機器テキスト_4.BackColor = System.Drawing.SystemColors.Window;
            this.測定機器テキスト_4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.測定機器テキスト_4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.測定機器テキスト_4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.測定機器テキスト_4.Location = new System.Drawing.Point(416, 55);
            this.測定機器テキスト_4.Name = "測定機器テキスト_4";
            this.測定機器テキスト_4.Size = new System.Drawing.Size(90, 19);
            this.測定機器テキスト_4.TabIndex = 1004;
            this.測定機器テキスト_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(509, 41);
            this.label5.Name = "label5";
            this.label5.TabIndex = 905;
            this.label5.Text = "備考";
            // 
            // 測定機器テキスト_5
            // 
            this.測定機器テキスト_5.BackColor = System.Drawing.SystemColors.Window;
            this.測定機器テキスト_5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.測定機器テキスト_5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.測定機器テキスト_5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.測定機器テキスト_5.Location = new System.Drawing.Point(505, 55);
            this.測定機器テキスト_5.Name = "測定機器テキスト_5";
            this.測定機器テキスト_5.Size = new System.Drawing.Size(160, 19);
            this.測定機器テキスト_5.TabIndex = 1005;
            // 
            // 自動番号
            // 
            this.自動番号.Enabled = false;
            this.自動番号.Location = new System.Drawing.Point(505, 30);
            this.自動番号.Name = "自動番号";
            this.自動番号.Size = new System.Drawing.Size(25, 19);
            this.自動番号.TabIndex = 768;
            this.自動番号.Visible = false;
            // 
            // 並び順位
            // 
            this.並び順位.Enabled = false;
            this.並び順位.Location = new System.Drawing.Point(535, 30);
            this.並び順位.Name = "並び順位";
            this.並び順位.Size = new System.Drawing.Size(121, 19);
            this.並び順位.TabIndex = 780;
            this.並び順位.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(15, 82);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(650, 440);
            this.dataGridView1.TabIndex = 767;
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseUp);
            // 
            // btn行最初
            // 
            this.btn行最初.BackColor = System.Drawing.Color.LightYellow;
            this.btn行最初.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn行最初.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn行最初.Location = new System.Drawing.Point(17, 527);
            this.btn行最初.Name = "btn行最初";
            this.btn行最初.Size = new System.Drawing.Size(35, 19);
            this.btn行最初.TabIndex = 771;
            this.btn行最初.Text = "|<<";
            this.toolTip1.SetToolTip(this.btn行最初, "最初の行へ移動します");
            this.btn行最初.UseVisualStyleBackColor = false;
            this.btn行最初.Click += new System.EventHandler(this.btn行最初_Click);
            // 
            // btn一行前
            // 
            this.btn一行前.BackColor = System.Drawing.Color.LemonChiffon;
            this.btn一行前.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn一行前.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn一行前.Location = new System.Drawing.Point(51, 527);
            this.btn一行前.Name = "btn一行前";
            this.btn一行前.Size = new System.Drawing.Size(33, 19);
            this.btn一行前.TabIndex = 772;
            this.btn一行前.Text = "<";
            this.toolTip1.SetToolTip(this.btn一行前, "一つ前の行へ移動します");
            this.btn一行前.UseVisualStyleBackColor = false;
            this.btn一行前.Click += new System.EventHandler(this.btn一行前_Click);
            // 
            // 行番号表示
            // 
            this.行番号表示.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.行番号表示.Enabled = false;
            this.行番号表示.Location = new System.Drawing.Point(85, 527);
            this.行番号表示.Name = "行番号表示";
            this.行番号表示.Size = new System.Drawing.Size(56, 19);
            this.行番号表示.TabIndex = 773;
            this.行番号表示.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn一行後
            // 
            this.btn一行後.BackColor = System.Drawing.Color.LemonChiffon;
            this.btn一行後.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn一行後.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn一行後.Location = new System.Drawing.Point(142, 527);
            this.btn一行後.Name = "btn一行後";
            this.btn一行後.Size = new System.Drawing.Size(33, 19);
            this.btn一行後.TabIndex = 774;
            this.btn一行後.Text = ">";
            this.toolTip1.SetToolTip(this.btn一行後, "一つ後ろの行に移動します");
            this.btn一行後.UseVisualStyleBackColor = false;
            this.btn一行後.Click += new System.EventHandler(this.btn一行後_Click);
            // 
            // btn行最終
            // 
            this.btn行最終.BackColor = System.Drawing.Color.LightYellow;
            this.btn行最終.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn行最終.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn行最終.Location = new System.Drawing.Point(174, 527);
            this.btn行最終.Name = "btn行最終";
            this.btn行最終.Size = new System.Drawing.Size(35, 19);
            this.btn行最終.TabIndex = 775;
            this.btn行最終.Text = ">>|";
            this.toolTip1.SetToolTip(this.btn行最終, "最後の行に移動します");
            this.btn行最終.UseVisualStyleBackColor = false;
            this.btn行最終.Click += new System.EventHandler(this.btn行最終_Click);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label121.Location = new System.Drawing.Point(497, 531);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(47, 11);
            this.label121.TabIndex = 784;
            this.label121.Text = "パスワード";
            // 
            // パスワード
            // 
            this.パスワード.BackColor = System.Drawing.Color.White;
            this.パスワード.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.パスワード.Location = new System.Drawing.Point(544, 527);
            this.パスワード.Name = "パスワード";
            this.パスワード.PasswordChar = '*';
            this.パスワード.Size = new System.Drawing.Size(41, 18);
            this.パスワード.TabIndex = 785;
            this.パスワード.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.パスワード, "データ削除のパスワード入力欄");
            // 
            // btnデータ_削除
            // 
            this.btnデータ_削除.BackColor = System.Drawing.Color.OrangeRed;
            this.btnデータ_削除.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnデータ_削除.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnデータ_削除.ForeColor = System.Drawing.Color.White;
            this.btnデータ_削除.Location = new System.Drawing.Point(597, 525);
            this.btnデータ_削除.Name = "btnデータ_削除";
            this.btnデータ_削除.Size = new System.Drawing.Size(68, 22);
            this.btnデータ_削除.TabIndex = 783;
            this.btnデータ_削除.Text = "データ削除";
            this.toolTip1.SetToolTip(this.btnデータ_削除, "選択しているデータを削除します");
            this.btnデータ_削除.UseVisualStyleBackColor = false;
            this.btnデータ_削除.Click += new System.EventHandler(this.btnデータ_削除_Click);
            // 
            // fm110_測定機器登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 552);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.測定機器テキスト_1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.測定機器テキスト_2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.測定機器テキスト_3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.測定機器テキスト_4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.測定機器テキスト_5);
            this.Controls.Add(this.自動番号);
            this.Controls.Add(this.並び順位);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btn行最初);
            this.Controls.Add(this.btn一行前);
            this.Controls.Add(this.行番号表示);
            this.Controls.Add(this.btn一行後);
            this.Controls.Add(this.btn行最終);
            this.Controls.Add(this.label121);
            this.Controls.Add(this.パスワード);
            this.Controls.Add(this.btnデータ_削除);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm110_測定機器登録";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "測定機器登録フォーム";
            this.Load += new System.EventHandler(this.fm110_測定機器登録_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fm110_測定機器登録_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新規作成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 登録更新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 印刷プレビューリスト一覧ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox 測定機器テキスト_1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox 測定機器テキスト_2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox 測定機器テキスト_3;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox 測定機器テキスト_4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox 測定機器テキスト_5;
        private System.Windows.Forms.TextBox 自動番号;
        private System.Windows.Forms.TextBox 並び順位;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn行最初;
        private System.Windows.Forms.Button btn一行前;
        private System.Windows.Forms.TextBox 行番号表示;
        private System.Windows.Forms.Button btn一行後;
        private System.Windows.Forms.Button btn行最終;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox パスワード;
        private System.Windows.Forms.Button btnデータ_削除;
    }
}
