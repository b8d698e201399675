namespace 空気環境測定管理ソフト
{
    partial class fm120_測定者登録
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm120_測定者登録));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.パスワード = new System.Windows.Forms.TextBox();
            this.btnデータ_削除 = new System.Windows.Forms.Button();
            this.btn表示リセット = new System.Windows.Forms.Button();
            this.btn行最終 = new System.Windows.Forms.Button();
            this.btn一行後 = new System.Windows.Forms.Button();
            this.btn一行前 = new System.Windows.Forms.Button();
            this.btn行最初 = new System.Windows.Forms.Button();
            this.btn検索欄クリア = new System.Windows.Forms.Button();
            this.btn検索実行 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.登録更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.データ転送ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.印刷プレビュー画面コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.印刷プレビューリスト一覧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.測定者テキスト_1 = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.測定者テキスト_3 = new System.Windows.Forms.TextBox();
            this.並び順位 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.自動番号 = new System.Windows.Forms.TextBox();
            this.測定者テキスト_2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.行番号表示 = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.検索_測定者_1 = new System.Windows.Forms.ComboBox();
            this.検索_測定者_2 = new System.Windows.Forms.ComboBox();
            this.検索_測定者_3 = new System.Windows.Forms.ComboBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // パスワード
            // 
            this.パスワード.BackColor = System.Drawing.Color.White;
            this.パスワード.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.パスワード.Location = new System.Drawing.Point(387, 547);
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
            this.btnデータ_削除.Location = new System.Drawing.Point(440, 545);
            this.btnデータ_削除.Name = "btnデータ_削除";
            this.btnデータ_削除.Size = new System.Drawing.Size(68, 22);
            this.btnデータ_削除.TabIndex = 783;
            this.btnデータ_削除.Text = "データ削除";
            this.toolTip1.SetToolTip(this.btnデータ_削除, "選択しているデータを削除します");
            this.btnデータ_削除.UseVisualStyleBackColor = false;
            this.btnデータ_削除.Click += new System.EventHandler(this.btnデータ_削除_Click);
            // 
            // btn表示リセット
            // 
            this.btn表示リセット.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn表示リセット.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn表示リセット.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn表示リセット.Location = new System.Drawing.Point(15, 114);
            this.btn表示リセット.Name = "btn表示リセット";
            this.btn表示リセット.Size = new System.Drawing.Size(42, 21);
            this.btn表示リセット.TabIndex = 782;
            this.btn表示リセット.Text = "リセット";
            this.btn表示リセット.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btn表示リセット, "データ列の並びをリセットします");
            this.btn表示リセット.UseVisualStyleBackColor = false;
            this.btn表示リセット.Click += new System.EventHandler(this.btn表示リセット_Click);
            // 
            // btn行最終
            // 
            this.btn行最終.BackColor = System.Drawing.Color.LightYellow;
            this.btn行最終.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn行最終.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn行最終.Location = new System.Drawing.Point(174, 546);
            this.btn行最終.Name = "btn行最終";
            this.btn行最終.Size = new System.Drawing.Size(35, 19);
            this.btn行最終.TabIndex = 775;
            this.btn行最終.Text = ">>|";
            this.toolTip1.SetToolTip(this.btn行最終, "最後の行に移動します");
            this.btn行最終.UseVisualStyleBackColor = false;
            this.btn行最終.Click += new System.EventHandler(this.btn行最終_Click);
            // 
            // btn一行後
            // 
            this.btn一行後.BackColor = System.Drawing.Color.LemonChiffon;
            this.btn一行後.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn一行後.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn一行後.Location = new System.Drawing.Point(142, 546);
            this.btn一行後.Name = "btn一行後";
            this.btn一行後.Size = new System.Drawing.Size(33, 19);
            this.btn一行後.TabIndex = 774;
            this.btn一行後.Text = ">";
            this.toolTip1.SetToolTip(this.btn一行後, "一つ後ろの行に移動します");
            this.btn一行後.UseVisualStyleBackColor = false;
            this.btn一行後.Click += new System.EventHandler(this.btn一行後_Click);
            // 
            // btn一行前
            // 
            this.btn一行前.BackColor = System.Drawing.Color.LemonChiffon;
            this.btn一行前.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn一行前.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn一行前.Location = new System.Drawing.Point(51, 546);
            this.btn一行前.Name = "btn一行前";
            this.btn一行前.Size = new System.Drawing.Size(33, 19);
            this.btn一行前.TabIndex = 772;
            this.btn一行前.Text = "<";
            this.toolTip1.SetToolTip(this.btn一行前, "一つ前の行へ移動します");
            this.btn一行前.UseVisualStyleBackColor = false;
            this.btn一行前.Click += new System.EventHandler(this.btn一行前_Click);
            // 
            // btn行最初
            // 
            this.btn行最初.BackColor = System.Drawing.Color.LightYellow;
            this.btn行最初.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn行最初.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn行最初.Location = new System.Drawing.Point(17, 546);
            this.btn行最初.Name = "btn行最初";
            this.btn行最初.Size = new System.Drawing.Size(35, 19);
            this.btn行最初.TabIndex = 771;
            this.btn行最初.Text = "|<<";
            this.toolTip1.SetToolTip(this.btn行最初, "最初の行へ移動します");
            this.btn行最初.UseVisualStyleBackColor = false;
            this.btn行最初.Click += new System.EventHandler(this.btn行最初_Click);
            // 
            // btn検索欄クリア
            // 
            this.btn検索欄クリア.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn検索欄クリア.Location = new System.Drawing.Point(272, 93);
            this.btn検索欄クリア.Name = "btn検索欄クリア";
            this.btn検索欄クリア.Size = new System.Drawing.Size(77, 21);
            this.btn検索欄クリア.TabIndex = 1079;
            this.btn検索欄クリア.TabStop = false;
            this.btn検索欄クリア.Text = "検索欄クリア";
            this.toolTip1.SetToolTip(this.btn検索欄クリア, "検索欄をクリアします");
            this.btn検索欄クリア.UseVisualStyleBackColor = false;
            this.btn検索欄クリア.Click += new System.EventHandler(this.btn検索欄クリア_Click);
            // 
            // btn検索実行
            // 
            this.btn検索実行.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn検索実行.Location = new System.Drawing.Point(110, 93);
            this.btn検索実行.Name = "btn検索実行";
            this.btn検索実行.Size = new System.Drawing.Size(70, 21);
            this.btn検索実行.TabIndex = 1078;
            this.btn検索実行.TabStop = false;
            this.btn検索実行.Text = "検索実行";
            this.toolTip1.SetToolTip(this.btn検索実行, "検索欄の文字列を検索します");
            this.btn検索実行.UseVisualStyleBackColor = false;
            this.btn検索実行.Click += new System.EventHandler(this.btn検索実行_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規作成ToolStripMenuItem,
            this.登録更新ToolStripMenuItem,
            this.データ転送ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.終了ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(520, 27);
            this.menuStrip1.TabIndex = 765;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 新規作成ToolStripMenuItem
            // 
            this.新規作成ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.新規作成ToolStripMenuItem.Name = "新規作成ToolStripMenuItem";
            this.新規作成ToolStripMenuItem.Size = new System.Drawing.Size(106, 23);
            this.新規作成ToolStripMenuItem.Text = "新規作成(&N)";
            this.新規作成ToolStripMenuItem.ToolTipText = "新規に単位項目を作成します";
            this.新規作成ToolStripMenuItem.Click += new System.EventHandler(this.新規作成ToolStripMenuItem_Click);
            // 
            // 登録更新ToolStripMenuItem
            // 
            this.登録更新ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.登録更新ToolStripMenuItem.Name = "登録更新ToolStripMenuItem";
            this.登録更新ToolStripMenuItem.Size = new System.Drawing.Size(105, 23);
            this.登録更新ToolStripMenuItem.Text = "登録更新(&T)";
            this.登録更新ToolStripMenuItem.ToolTipText = "単位を登録更新します";
            this.登録更新ToolStripMenuItem.Click += new System.EventHandler(this.登録更新ToolStripMenuItem_Click);
            // 
            // データ転送ToolStripMenuItem
            // 
            this.データ転送ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.データ転送ToolStripMenuItem.Name = "データ転送ToolStripMenuItem";
            this.データ転送ToolStripMenuItem.Size = new System.Drawing.Size(109, 23);
            this.データ転送ToolStripMenuItem.Text = "データ送出(&S)";
            this.データ転送ToolStripMenuItem.Click += new System.EventHandler(this.データ転送ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.印刷プレビュー画面コピーToolStripMenuItem,
            this.toolStripSeparator1,
            this.印刷プレビューリスト一覧ToolStripMenuItem});
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(74, 23);
            this.toolStripMenuItem1.Text = "印刷(&P)";
            this.toolStripMenuItem1.Visible = false;
            // 
            // 印刷プレビュー画面コピーToolStripMenuItem
            // 
            this.印刷プレビュー画面コピーToolStripMenuItem.Name = "印刷プレビュー画面コピーToolStripMenuItem";
            this.印刷プレビュー画面コピーToolStripMenuItem.Size = new System.Drawing.Size(241, 24);
            this.印刷プレビュー画面コピーToolStripMenuItem.Text = "印刷プレビュー：画面コピー";
            this.印刷プレビュー画面コピーToolStripMenuItem.Click += new System.EventHandler(this.印刷プレビュー画面コピーToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(238, 6);
            // 
            // 印刷プレビューリスト一覧ToolStripMenuItem
            // 
            this.印刷プレビューリスト一覧ToolStripMenuItem.Name = "印刷プレビューリスト一覧ToolStripMenuItem";
            this.印刷プレビューリスト一覧ToolStripMenuItem.Size = new System.Drawing.Size(241, 24);
            this.印刷プレビューリスト一覧ToolStripMenuItem.Text = "印刷プレビュー：リスト一覧";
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(68, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 12);
            this.label5.TabIndex = 787;
            this.label5.Text = "Ｎｏ";
            // 
            // 測定者テキスト_1
            // 
            this.測定者テキスト_1.BackColor = System.Drawing.SystemColors.Window;
            this.測定者テキスト_1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.測定者テキスト_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.測定者テキスト_1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.測定者テキスト_1.Location = new System.Drawing.Point(56, 55);
            this.測定者テキスト_1.Name = "測定者テキスト_1";
            this.測定者テキスト_1.Size = new System.Drawing.Size(54, 19);
            this.測定者テキスト_1.TabIndex = 1001;
            this.測定者テキスト_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label121.Location = new System.Drawing.Point(340, 551);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(47, 11);
            this.label121.TabIndex = 784;
            this.label121.Text = "パスワード";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(395, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 781;
            this.label3.Text = "備考";
            // 
            // 測定者テキスト_3
            // 
            this.測定者テキスト_3.BackColor = System.Drawing.SystemColors.Window;
            this.測定者テキスト_3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.測定者テキスト_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.測定者テキスト_3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.測定者テキスト_3.Location = new System.Drawing.Point(348, 55);
            this.測定者テキスト_3.Name = "測定者テキスト_3";
            this.測定者テキスト_3.Size = new System.Drawing.Size(160, 19);
            this.測定者テキスト_3.TabIndex = 1003;
            // 
            // 並び順位
            // 
            this.並び順位.Enabled = false;
            this.並び順位.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.並び順位.Location = new System.Drawing.Point(358, 77);
            this.並び順位.Name = "並び順位";
            this.並び順位.Size = new System.Drawing.Size(121, 18);
            this.並び順位.TabIndex = 780;
            this.並び順位.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(311, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 11);
            this.label4.TabIndex = 779;
            this.label4.Text = "並び順位";
            this.label4.Visible = false;
            // 
            // 自動番号
            // 
            this.自動番号.BackColor = System.Drawing.SystemColors.Window;
            this.自動番号.Enabled = false;
            this.自動番号.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.自動番号.ForeColor = System.Drawing.SystemColors.WindowText;
            this.自動番号.ImeMode = System.Windows.Forms.ImeMode.On;
            this.自動番号.Location = new System.Drawing.Point(283, 76);
            this.自動番号.Name = "自動番号";
            this.自動番号.Size = new System.Drawing.Size(25, 19);
            this.自動番号.TabIndex = 768;
            this.自動番号.Visible = false;
            // 
            // 測定者テキスト_2
            // 
            this.測定者テキスト_2.BackColor = System.Drawing.SystemColors.Window;
            this.測定者テキスト_2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.測定者テキスト_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.測定者テキスト_2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.測定者テキスト_2.Location = new System.Drawing.Point(109, 55);
            this.測定者テキスト_2.Name = "測定者テキスト_2";
            this.測定者テキスト_2.Size = new System.Drawing.Size(240, 19);
            this.測定者テキスト_2.TabIndex = 1002;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(180, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 777;
            this.label1.Text = "測定者";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label134.Location = new System.Drawing.Point(202, 73);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(0, 12);
            this.label134.TabIndex = 776;
            // 
            // 行番号表示
            // 
            this.行番号表示.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.行番号表示.Enabled = false;
            this.行番号表示.Location = new System.Drawing.Point(85, 546);
            this.行番号表示.Name = "行番号表示";
            this.行番号表示.Size = new System.Drawing.Size(56, 19);
            this.行番号表示.TabIndex = 773;
            this.行番号表示.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(15, 136);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(492, 407);
            this.dataGridView1.TabIndex = 767;
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(231, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 11);
            this.label2.TabIndex = 778;
            this.label2.Text = "自動番号";
            this.label2.Visible = false;
            // 
            // 検索_測定者_1
            // 
            this.検索_測定者_1.FormattingEnabled = true;
            this.検索_測定者_1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_測定者_1.Location = new System.Drawing.Point(57, 114);
            this.検索_測定者_1.Name = "検索_測定者_1";
            this.検索_測定者_1.Size = new System.Drawing.Size(53, 20);
            this.検索_測定者_1.TabIndex = 1004;
            // 
            // 検索_測定者_2
            // 
            this.検索_測定者_2.FormattingEnabled = true;
            this.検索_測定者_2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_測定者_2.Location = new System.Drawing.Point(109, 114);
            this.検索_測定者_2.Name = "検索_測定者_2";
            this.検索_測定者_2.Size = new System.Drawing.Size(242, 20);
            this.検索_測定者_2.TabIndex = 1005;
            // 
            // 検索_測定者_3
            // 
            this.検索_測定者_3.FormattingEnabled = true;
            this.検索_測定者_3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_測定者_3.Location = new System.Drawing.Point(348, 114);
            this.検索_測定者_3.Name = "検索_測定者_3";
            this.検索_測定者_3.Size = new System.Drawing.Size(160, 20);
            this.検索_測定者_3.TabIndex = 1006;
            // 
            // fm120_測定者登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(520, 570);
            this.Controls.Add(this.検索_測定者_1);
            this.Controls.Add(this.btn検索欄クリア);
            this.Controls.Add(this.btn検索実行);
            this.Controls.Add(this.検索_測定者_2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.測定者テキスト_1);
            this.Controls.Add(this.パスワード);
            this.Controls.Add(this.label121);
            this.Controls.Add(this.btnデータ_削除);
            this.Controls.Add(this.btn表示リセット);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.測定者テキスト_3);
            this.Controls.Add(this.並び順位);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.自動番号);
            this.Controls.Add(this.測定者テキスト_2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label134);
            this.Controls.Add(this.btn行最終);
            this.Controls.Add(this.btn一行後);
            this.Controls.Add(this.btn一行前);
            this.Controls.Add(this.btn行最初);
            this.Controls.Add(this.行番号表示);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.検索_測定者_3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm120_測定者登録";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "測定者登録フォーム";
            this.Load += new System.EventHandler(this.fm120_測定者登録_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fm120_測定者登録_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fm105_測定者登録_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fm120_測定者登録_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fm120_測定者登録_KeyDown);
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
        private System.Windows.Forms.ToolStripMenuItem データ転送ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 印刷プレビュー画面コピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 印刷プレビューリスト一覧ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox 測定者テキスト_1;
        private System.Windows.Forms.TextBox パスワード;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Button btnデータ_削除;
        private System.Windows.Forms.Button btn表示リセット;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox 測定者テキスト_3;
        private System.Windows.Forms.TextBox 並び順位;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox 自動番号;
        private System.Windows.Forms.TextBox 測定者テキスト_2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Button btn行最終;
        private System.Windows.Forms.Button btn一行後;
        private System.Windows.Forms.Button btn一行前;
        private System.Windows.Forms.Button btn行最初;
        private System.Windows.Forms.TextBox 行番号表示;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox 検索_測定者_1;
        private System.Windows.Forms.Button btn検索欄クリア;
        private System.Windows.Forms.Button btn検索実行;
        private System.Windows.Forms.ComboBox 検索_測定者_2;
        private System.Windows.Forms.ComboBox 検索_測定者_3;
    }
}
