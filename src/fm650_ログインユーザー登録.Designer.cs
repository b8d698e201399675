namespace 空気環境測定管理ソフト
{
    partial class fm650_ログインユーザー登録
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm650_ログインユーザー登録));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.検索欄クリア = new System.Windows.Forms.Button();
            this.検索実行 = new System.Windows.Forms.Button();
            this.btn表示リセット = new System.Windows.Forms.Button();
            this.btn行最終 = new System.Windows.Forms.Button();
            this.削除パスワード = new System.Windows.Forms.TextBox();
            this.btnデータ_削除 = new System.Windows.Forms.Button();
            this.btn一行後 = new System.Windows.Forms.Button();
            this.btn一行前 = new System.Windows.Forms.Button();
            this.btn行最初 = new System.Windows.Forms.Button();
            this.LAN使用radioButton = new System.Windows.Forms.RadioButton();
            this.単独使用radioButton = new System.Windows.Forms.RadioButton();
            this.ワンポイント = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.登録更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.印刷プレビュー画面コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.印刷プレビューユーザー登録リストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.XLS出力ユーザーリストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hdpicture = new System.Windows.Forms.PictureBox();
            this.検索_備考 = new System.Windows.Forms.ComboBox();
            this.検索_ユーザー名 = new System.Windows.Forms.ComboBox();
            this.検索_所属 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ユーザーパスワード = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.備考 = new System.Windows.Forms.TextBox();
            this.並び順位 = new System.Windows.Forms.TextBox();
            this.自動番号 = new System.Windows.Forms.TextBox();
            this.所属 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ユーザー名 = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.行番号表示 = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label121 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hdpicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // 検索欄クリア
            // 
            this.検索欄クリア.BackColor = System.Drawing.Color.WhiteSmoke;
            this.検索欄クリア.Location = new System.Drawing.Point(212, 127);
            this.検索欄クリア.Name = "検索欄クリア";
            this.検索欄クリア.Size = new System.Drawing.Size(77, 21);
            this.検索欄クリア.TabIndex = 33262;
            this.検索欄クリア.Text = "検索欄クリア";
            this.toolTip1.SetToolTip(this.検索欄クリア, "検索欄をクリアします");
            this.検索欄クリア.UseVisualStyleBackColor = false;
            this.検索欄クリア.Click += new System.EventHandler(this.検索欄クリア_Click);
            // 
            // 検索実行
            // 
            this.検索実行.BackColor = System.Drawing.Color.WhiteSmoke;
            this.検索実行.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.検索実行.Location = new System.Drawing.Point(68, 127);
            this.検索実行.Name = "検索実行";
            this.検索実行.Size = new System.Drawing.Size(70, 21);
            this.検索実行.TabIndex = 33263;
            this.検索実行.Text = "検索実行";
            this.toolTip1.SetToolTip(this.検索実行, "検索欄の文字列を検索します");
            this.検索実行.UseVisualStyleBackColor = false;
            this.検索実行.Click += new System.EventHandler(this.検索実行_Click);
            // 
            // btn表示リセット
            // 
            this.btn表示リセット.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btn表示リセット.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn表示リセット.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn表示リセット.Location = new System.Drawing.Point(18, 148);
            this.btn表示リセット.Name = "btn表示リセット";
            this.btn表示リセット.Size = new System.Drawing.Size(42, 21);
            this.btn表示リセット.TabIndex = 33254;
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
            this.btn行最終.Location = new System.Drawing.Point(176, 585);
            this.btn行最終.Name = "btn行最終";
            this.btn行最終.Size = new System.Drawing.Size(35, 19);
            this.btn行最終.TabIndex = 33247;
            this.btn行最終.Text = ">>|";
            this.toolTip1.SetToolTip(this.btn行最終, "最後の行に移動します");
            this.btn行最終.UseVisualStyleBackColor = false;
            this.btn行最終.Click += new System.EventHandler(this.btn行最終_Click);
            // 
            // 削除パスワード
            // 
            this.削除パスワード.BackColor = System.Drawing.Color.White;
            this.削除パスワード.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.削除パスワード.Location = new System.Drawing.Point(545, 586);
            this.削除パスワード.Name = "削除パスワード";
            this.削除パスワード.PasswordChar = '*';
            this.削除パスワード.Size = new System.Drawing.Size(41, 18);
            this.削除パスワード.TabIndex = 33257;
            this.削除パスワード.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.削除パスワード, "データ削除のパスワード入力欄");
            // 
            // btnデータ_削除
            // 
            this.btnデータ_削除.BackColor = System.Drawing.Color.OrangeRed;
            this.btnデータ_削除.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnデータ_削除.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnデータ_削除.ForeColor = System.Drawing.Color.White;
            this.btnデータ_削除.Location = new System.Drawing.Point(589, 583);
            this.btnデータ_削除.Name = "btnデータ_削除";
            this.btnデータ_削除.Size = new System.Drawing.Size(67, 22);
            this.btnデータ_削除.TabIndex = 33255;
            this.btnデータ_削除.Text = "データ削除";
            this.toolTip1.SetToolTip(this.btnデータ_削除, "選択しているデータを削除します");
            this.btnデータ_削除.UseVisualStyleBackColor = false;
            this.btnデータ_削除.Click += new System.EventHandler(this.btnデータ_削除_Click);
            // 
            // btn一行後
            // 
            this.btn一行後.BackColor = System.Drawing.Color.LemonChiffon;
            this.btn一行後.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn一行後.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn一行後.Location = new System.Drawing.Point(144, 585);
            this.btn一行後.Name = "btn一行後";
            this.btn一行後.Size = new System.Drawing.Size(33, 19);
            this.btn一行後.TabIndex = 33246;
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
            this.btn一行前.Location = new System.Drawing.Point(53, 585);
            this.btn一行前.Name = "btn一行前";
            this.btn一行前.Size = new System.Drawing.Size(33, 19);
            this.btn一行前.TabIndex = 33244;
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
            this.btn行最初.Location = new System.Drawing.Point(19, 585);
            this.btn行最初.Name = "btn行最初";
            this.btn行最初.Size = new System.Drawing.Size(35, 19);
            this.btn行最初.TabIndex = 33243;
            this.btn行最初.Text = "|<<";
            this.toolTip1.SetToolTip(this.btn行最初, "最初の行へ移動します");
            this.btn行最初.UseVisualStyleBackColor = false;
            this.btn行最初.Click += new System.EventHandler(this.btn行最初_Click);
            // 
            // LAN使用radioButton
            // 
            this.LAN使用radioButton.AutoSize = true;
            this.LAN使用radioButton.ForeColor = System.Drawing.Color.Blue;
            this.LAN使用radioButton.Location = new System.Drawing.Point(14, 18);
            this.LAN使用radioButton.Name = "LAN使用radioButton";
            this.LAN使用radioButton.Size = new System.Drawing.Size(89, 16);
            this.LAN使用radioButton.TabIndex = 33267;
            this.LAN使用radioButton.TabStop = true;
            this.LAN使用radioButton.Text = "Network使用";
            this.toolTip1.SetToolTip(this.LAN使用radioButton, "ネットワーク接続で使用します");
            this.LAN使用radioButton.UseVisualStyleBackColor = true;
            this.LAN使用radioButton.Click += new System.EventHandler(this.LAN使用radioButton_Click);
            // 
            // 単独使用radioButton
            // 
            this.単独使用radioButton.AutoSize = true;
            this.単独使用radioButton.ForeColor = System.Drawing.Color.Blue;
            this.単独使用radioButton.Location = new System.Drawing.Point(117, 18);
            this.単独使用radioButton.Name = "単独使用radioButton";
            this.単独使用radioButton.Size = new System.Drawing.Size(71, 16);
            this.単独使用radioButton.TabIndex = 33268;
            this.単独使用radioButton.TabStop = true;
            this.単独使用radioButton.Text = "単独使用";
            this.toolTip1.SetToolTip(this.単独使用radioButton, "スタンドアロンで使用します");
            this.単独使用radioButton.UseVisualStyleBackColor = true;
            this.単独使用radioButton.Click += new System.EventHandler(this.単独使用radioButton_Click);
            // 
            // ワンポイント
            // 
            this.ワンポイント.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ワンポイント.ForeColor = System.Drawing.Color.Maroon;
            this.ワンポイント.FormattingEnabled = true;
            this.ワンポイント.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ワンポイント.Items.AddRange(new object[] {
            "・このバージョンのユーザー登録数は２名です。",
            "・administrator権限は１名のみでご利用ください。",
            "・ＬＡＮで使用するか、単独で使用するかを切換る",
            "　ことができます。"});
            this.ワンポイント.Location = new System.Drawing.Point(217, 584);
            this.ワンポイント.Name = "ワンポイント";
            this.ワンポイント.Size = new System.Drawing.Size(274, 21);
            this.ワンポイント.TabIndex = 33280;
            this.ワンポイント.TabStop = false;
            this.ワンポイント.Text = "・このバージョンのユーザー登録数は２名です。";
            this.toolTip1.SetToolTip(this.ワンポイント, "ワンポイントアドバイスを表示します");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規作成ToolStripMenuItem,
            this.登録更新ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.終了ToolStripMenuItem,
            this.toolStripMenuItem2});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(674, 27);
            this.menuStrip1.TabIndex = 272;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 新規作成ToolStripMenuItem
            // 
            this.新規作成ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.新規作成ToolStripMenuItem.Name = "新規作成ToolStripMenuItem";
            this.新規作成ToolStripMenuItem.Size = new System.Drawing.Size(106, 23);
            this.新規作成ToolStripMenuItem.Text = "新規作成(&N)";
            this.新規作成ToolStripMenuItem.Click += new System.EventHandler(this.新規作成ToolStripMenuItem_Click);
            // 
            // 登録更新ToolStripMenuItem
            // 
            this.登録更新ToolStripMenuItem.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.登録更新ToolStripMenuItem.Name = "登録更新ToolStripMenuItem";
            this.登録更新ToolStripMenuItem.Size = new System.Drawing.Size(105, 23);
            this.登録更新ToolStripMenuItem.Text = "登録更新(&T)";
            this.登録更新ToolStripMenuItem.ToolTipText = "自社に関する登録更新を行います";
            this.登録更新ToolStripMenuItem.Click += new System.EventHandler(this.登録更新ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.印刷プレビュー画面コピーToolStripMenuItem,
            this.toolStripSeparator1,
            this.印刷プレビューユーザー登録リストToolStripMenuItem});
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(74, 23);
            this.toolStripMenuItem1.Text = "印刷(&P)";
            this.toolStripMenuItem1.Visible = false;
            // 
            // 印刷プレビュー画面コピーToolStripMenuItem
            // 
            this.印刷プレビュー画面コピーToolStripMenuItem.Name = "印刷プレビュー画面コピーToolStripMenuItem";
            this.印刷プレビュー画面コピーToolStripMenuItem.Size = new System.Drawing.Size(257, 24);
            this.印刷プレビュー画面コピーToolStripMenuItem.Text = "印刷プレビュー：画面コピー";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(254, 6);
            // 
            // 印刷プレビューユーザー登録リストToolStripMenuItem
            // 
            this.印刷プレビューユーザー登録リストToolStripMenuItem.Name = "印刷プレビューユーザー登録リストToolStripMenuItem";
            this.印刷プレビューユーザー登録リストToolStripMenuItem.Size = new System.Drawing.Size(257, 24);
            this.印刷プレビューユーザー登録リストToolStripMenuItem.Text = "印刷プレビュー：ユーザーリスト";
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
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.XLS出力ユーザーリストToolStripMenuItem});
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(75, 23);
            this.toolStripMenuItem2.Text = "管理(&K)";
            this.toolStripMenuItem2.Visible = false;
            // 
            // XLS出力ユーザーリストToolStripMenuItem
            // 
            this.XLS出力ユーザーリストToolStripMenuItem.Name = "XLS出力ユーザーリストToolStripMenuItem";
            this.XLS出力ユーザーリストToolStripMenuItem.Size = new System.Drawing.Size(230, 24);
            this.XLS出力ユーザーリストToolStripMenuItem.Text = "XLS出力：ユーザーリスト";
            // 
            // hdpicture
            // 
            this.hdpicture.Location = new System.Drawing.Point(6, 33);
            this.hdpicture.Name = "hdpicture";
            this.hdpicture.Size = new System.Drawing.Size(38, 25);
            this.hdpicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.hdpicture.TabIndex = 33264;
            this.hdpicture.TabStop = false;
            this.hdpicture.Visible = false;
            // 
            // 検索_備考
            // 
            this.検索_備考.FormattingEnabled = true;
            this.検索_備考.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_備考.Location = new System.Drawing.Point(451, 148);
            this.検索_備考.Name = "検索_備考";
            this.検索_備考.Size = new System.Drawing.Size(205, 20);
            this.検索_備考.TabIndex = 33261;
            // 
            // 検索_ユーザー名
            // 
            this.検索_ユーザー名.FormattingEnabled = true;
            this.検索_ユーザー名.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_ユーザー名.Location = new System.Drawing.Point(202, 148);
            this.検索_ユーザー名.Name = "検索_ユーザー名";
            this.検索_ユーザー名.Size = new System.Drawing.Size(250, 20);
            this.検索_ユーザー名.TabIndex = 33260;
            // 
            // 検索_所属
            // 
            this.検索_所属.FormattingEnabled = true;
            this.検索_所属.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_所属.Location = new System.Drawing.Point(60, 148);
            this.検索_所属.Name = "検索_所属";
            this.検索_所属.Size = new System.Drawing.Size(143, 20);
            this.検索_所属.TabIndex = 33259;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(335, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 12);
            this.label5.TabIndex = 33258;
            this.label5.Text = "パスワード";
            // 
            // ユーザーパスワード
            // 
            this.ユーザーパスワード.BackColor = System.Drawing.SystemColors.Info;
            this.ユーザーパスワード.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ユーザーパスワード.ForeColor = System.Drawing.Color.Blue;
            this.ユーザーパスワード.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ユーザーパスワード.Location = new System.Drawing.Point(331, 96);
            this.ユーザーパスワード.Name = "ユーザーパスワード";
            this.ユーザーパスワード.PasswordChar = '*';
            this.ユーザーパスワード.Size = new System.Drawing.Size(121, 19);
            this.ユーザーパスワード.TabIndex = 33240;
            this.ユーザーパスワード.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(454, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 33253;
            this.label3.Text = "備考";
            // 
            // 備考
            // 
            this.備考.BackColor = System.Drawing.SystemColors.Window;
            this.備考.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.備考.ForeColor = System.Drawing.Color.Blue;
            this.備考.ImeMode = System.Windows.Forms.ImeMode.On;
            this.備考.Location = new System.Drawing.Point(451, 96);
            this.備考.Name = "備考";
            this.備考.Size = new System.Drawing.Size(205, 19);
            this.備考.TabIndex = 33241;
            // 
            // 並び順位
            // 
            this.並び順位.Enabled = false;
            this.並び順位.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.並び順位.Location = new System.Drawing.Point(194, 38);
            this.並び順位.Name = "並び順位";
            this.並び順位.Size = new System.Drawing.Size(47, 18);
            this.並び順位.TabIndex = 33252;
            this.並び順位.Visible = false;
            // 
            // 自動番号
            // 
            this.自動番号.BackColor = System.Drawing.SystemColors.Window;
            this.自動番号.Enabled = false;
            this.自動番号.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.自動番号.ForeColor = System.Drawing.SystemColors.WindowText;
            this.自動番号.ImeMode = System.Windows.Forms.ImeMode.On;
            this.自動番号.Location = new System.Drawing.Point(125, 37);
            this.自動番号.Name = "自動番号";
            this.自動番号.Size = new System.Drawing.Size(25, 19);
            this.自動番号.TabIndex = 33242;
            this.自動番号.Visible = false;
            // 
            // 所属
            // 
            this.所属.BackColor = System.Drawing.SystemColors.Window;
            this.所属.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.所属.ForeColor = System.Drawing.Color.Blue;
            this.所属.ImeMode = System.Windows.Forms.ImeMode.On;
            this.所属.Location = new System.Drawing.Point(60, 96);
            this.所属.Name = "所属";
            this.所属.Size = new System.Drawing.Size(143, 19);
            this.所属.TabIndex = 33238;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(64, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 33249;
            this.label1.Text = "所属";
            // 
            // ユーザー名
            // 
            this.ユーザー名.BackColor = System.Drawing.SystemColors.Window;
            this.ユーザー名.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ユーザー名.ForeColor = System.Drawing.Color.Blue;
            this.ユーザー名.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ユーザー名.Location = new System.Drawing.Point(202, 96);
            this.ユーザー名.Name = "ユーザー名";
            this.ユーザー名.Size = new System.Drawing.Size(130, 19);
            this.ユーザー名.TabIndex = 33239;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label134.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label134.Location = new System.Drawing.Point(206, 82);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(57, 12);
            this.label134.TabIndex = 33248;
            this.label134.Text = "ユーザー名";
            // 
            // 行番号表示
            // 
            this.行番号表示.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.行番号表示.Enabled = false;
            this.行番号表示.Location = new System.Drawing.Point(87, 585);
            this.行番号表示.Name = "行番号表示";
            this.行番号表示.Size = new System.Drawing.Size(56, 19);
            this.行番号表示.TabIndex = 33245;
            this.行番号表示.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(19, 169);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(636, 414);
            this.dataGridView1.TabIndex = 33237;
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseUp);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label121.Location = new System.Drawing.Point(498, 590);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(47, 11);
            this.label121.TabIndex = 33256;
            this.label121.Text = "パスワード";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(82, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 11);
            this.label2.TabIndex = 33250;
            this.label2.Text = "自動番号";
            this.label2.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(151, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 11);
            this.label4.TabIndex = 33251;
            this.label4.Text = "並び順位";
            this.label4.Visible = false;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.ShowIcon = false;
            this.printPreviewDialog1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LAN使用radioButton);
            this.groupBox1.Controls.Add(this.単独使用radioButton);
            this.groupBox1.Location = new System.Drawing.Point(467, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(189, 40);
            this.groupBox1.TabIndex = 33272;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ご利用切換";
            // 
            // fm650_ログインユーザー登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(674, 609);
            this.Controls.Add(this.ワンポイント);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.hdpicture);
            this.Controls.Add(this.検索欄クリア);
            this.Controls.Add(this.検索実行);
            this.Controls.Add(this.検索_備考);
            this.Controls.Add(this.検索_ユーザー名);
            this.Controls.Add(this.検索_所属);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ユーザーパスワード);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.備考);
            this.Controls.Add(this.並び順位);
            this.Controls.Add(this.自動番号);
            this.Controls.Add(this.所属);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ユーザー名);
            this.Controls.Add(this.label134);
            this.Controls.Add(this.行番号表示);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label121);
            this.Controls.Add(this.btn表示リセット);
            this.Controls.Add(this.btn行最終);
            this.Controls.Add(this.削除パスワード);
            this.Controls.Add(this.btnデータ_削除);
            this.Controls.Add(this.btn一行後);
            this.Controls.Add(this.btn一行前);
            this.Controls.Add(this.btn行最初);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm650_ログインユーザー登録";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ログイン：ユーザー登録";
            this.Load += new System.EventHandler(this.fm650_ログインユーザー登録_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fm650_ログインユーザー登録_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fm650_ログインユーザー登録_KeyPress);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hdpicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新規作成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 登録更新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 印刷プレビュー画面コピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 印刷プレビューユーザー登録リストToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem XLS出力ユーザーリストToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.PictureBox hdpicture;
        private System.Windows.Forms.Button 検索欄クリア;
        private System.Windows.Forms.Button 検索実行;
        private System.Windows.Forms.ComboBox 検索_備考;
        private System.Windows.Forms.ComboBox 検索_ユーザー名;
        private System.Windows.Forms.ComboBox 検索_所属;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox ユーザーパスワード;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox 備考;
        private System.Windows.Forms.TextBox 並び順位;
        private System.Windows.Forms.TextBox 自動番号;
        public System.Windows.Forms.TextBox 所属;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox ユーザー名;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.TextBox 行番号表示;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Button btn表示リセット;
        private System.Windows.Forms.Button btn行最終;
        private System.Windows.Forms.TextBox 削除パスワード;
        private System.Windows.Forms.Button btnデータ_削除;
        private System.Windows.Forms.Button btn一行後;
        private System.Windows.Forms.Button btn一行前;
        private System.Windows.Forms.Button btn行最初;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.RadioButton LAN使用radioButton;
        private System.Windows.Forms.RadioButton 単独使用radioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox ワンポイント;
    }
}
