namespace 空気環境測定管理ソフト
{
    partial class fm100_建築物登録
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm100_建築物登録));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.パスワード = new System.Windows.Forms.TextBox();
            this.btn登録削除 = new System.Windows.Forms.Button();
            this.b行最終 = new System.Windows.Forms.Button();
            this.b一行後 = new System.Windows.Forms.Button();
            this.b一行前 = new System.Windows.Forms.Button();
            this.b行最初 = new System.Windows.Forms.Button();
            this.btnリセット = new System.Windows.Forms.Button();
            this.btn検索欄クリア = new System.Windows.Forms.Button();
            this.btn検索実行 = new System.Windows.Forms.Button();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.btnグーグルマップ1 = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.登録更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.データ転送ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.印刷プレビュー画面コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.印刷プレビューリスト一覧ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.XLS出力単位リストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.CSV出力単位リストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CSV入力単位リストToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label121 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.建築物テキスト_5 = new System.Windows.Forms.TextBox();
            this.並び順位 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.自動番号 = new System.Windows.Forms.TextBox();
            this.建築物テキスト_2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.建築物テキスト_3 = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.行番号表示 = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.検索_建築物_2 = new System.Windows.Forms.ComboBox();
            this.検索_建築物_3 = new System.Windows.Forms.ComboBox();
            this.検索_建築物_5 = new System.Windows.Forms.ComboBox();
            this.検索_建築物_1 = new System.Windows.Forms.ComboBox();
            this.建築物テキスト_1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.検索_建築物_4 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.建築物テキスト_4 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // パスワード
            // 
            this.パスワード.BackColor = System.Drawing.Color.White;
            this.パスワード.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.パスワード.Location = new System.Drawing.Point(1043, 574);
            this.パスワード.Name = "パスワード";
            this.パスワード.PasswordChar = '*';
            this.パスワード.Size = new System.Drawing.Size(41, 18);
            this.パスワード.TabIndex = 762;
            this.パスワード.TabStop = false;
            this.パスワード.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.パスワード, "データ削除のパスワード入力欄");
            // 
            // btn登録削除
            // 
            this.btn登録削除.BackColor = System.Drawing.Color.OrangeRed;
            this.btn登録削除.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn登録削除.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn登録削除.ForeColor = System.Drawing.Color.White;
            this.btn登録削除.Location = new System.Drawing.Point(1106, 572);
            this.btn登録削除.Name = "btn登録削除";
            this.btn登録削除.Size = new System.Drawing.Size(64, 22);
            this.btn登録削除.TabIndex = 760;
            this.btn登録削除.TabStop = false;
            this.btn登録削除.Text = "登録削除";
            this.toolTip1.SetToolTip(this.btn登録削除, "選択しているデータを削除します");
            this.btn登録削除.UseVisualStyleBackColor = false;
            this.btn登録削除.Click += new System.EventHandler(this.btn登録削除_Click);
            // 
            // b行最終
            // 
            this.b行最終.BackColor = System.Drawing.Color.LightYellow;
            this.b行最終.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b行最終.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.b行最終.Location = new System.Drawing.Point(172, 573);
            this.b行最終.Name = "b行最終";
            this.b行最終.Size = new System.Drawing.Size(35, 19);
            this.b行最終.TabIndex = 752;
            this.b行最終.TabStop = false;
            this.b行最終.Text = ">>|";
            this.toolTip1.SetToolTip(this.b行最終, "最後の行に移動します");
            this.b行最終.UseVisualStyleBackColor = false;
            this.b行最終.Click += new System.EventHandler(this.btn行最終_Click);
            // 
            // b一行後
            // 
            this.b一行後.BackColor = System.Drawing.Color.LemonChiffon;
            this.b一行後.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b一行後.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.b一行後.Location = new System.Drawing.Point(140, 573);
            this.b一行後.Name = "b一行後";
            this.b一行後.Size = new System.Drawing.Size(33, 19);
            this.b一行後.TabIndex = 751;
            this.b一行後.TabStop = false;
            this.b一行後.Text = ">";
            this.toolTip1.SetToolTip(this.b一行後, "一つ後ろの行に移動します");
            this.b一行後.UseVisualStyleBackColor = false;
            this.b一行後.Click += new System.EventHandler(this.btn一行後_Click);
            // 
            // b一行前
            // 
            this.b一行前.BackColor = System.Drawing.Color.LemonChiffon;
            this.b一行前.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b一行前.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.b一行前.Location = new System.Drawing.Point(49, 573);
            this.b一行前.Name = "b一行前";
            this.b一行前.Size = new System.Drawing.Size(33, 19);
            this.b一行前.TabIndex = 749;
            this.b一行前.TabStop = false;
            this.b一行前.Text = "<";
            this.toolTip1.SetToolTip(this.b一行前, "一つ前の行へ移動します");
            this.b一行前.UseVisualStyleBackColor = false;
            this.b一行前.Click += new System.EventHandler(this.btn一行前_Click);
            // 
            // b行最初
            // 
            this.b行最初.BackColor = System.Drawing.Color.LightYellow;
            this.b行最初.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b行最初.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.b行最初.Location = new System.Drawing.Point(15, 573);
            this.b行最初.Name = "b行最初";
            this.b行最初.Size = new System.Drawing.Size(35, 19);
            this.b行最初.TabIndex = 748;
            this.b行最初.TabStop = false;
            this.b行最初.Text = "|<<";
            this.toolTip1.SetToolTip(this.b行最初, "最初の行へ移動します");
            this.b行最初.UseVisualStyleBackColor = false;
            this.b行最初.Click += new System.EventHandler(this.btn行最初_Click);
            // 
            // btnリセット
            // 
            this.btnリセット.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnリセット.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnリセット.Location = new System.Drawing.Point(12, 132);
            this.btnリセット.Name = "btnリセット";
            this.btnリセット.Size = new System.Drawing.Size(42, 21);
            this.btnリセット.TabIndex = 1033;
            this.btnリセット.TabStop = false;
            this.btnリセット.Text = "リセット";
            this.btnリセット.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnリセット, "データの並びをリセットします");
            this.btnリセット.UseVisualStyleBackColor = false;
            this.btnリセット.Click += new System.EventHandler(this.btnリセット_Click);
            // 
            // btn検索欄クリア
            // 
            this.btn検索欄クリア.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn検索欄クリア.Location = new System.Drawing.Point(265, 111);
            this.btn検索欄クリア.Name = "btn検索欄クリア";
            this.btn検索欄クリア.Size = new System.Drawing.Size(77, 21);
            this.btn検索欄クリア.TabIndex = 1038;
            this.btn検索欄クリア.TabStop = false;
            this.btn検索欄クリア.Text = "検索欄クリア";
            this.toolTip1.SetToolTip(this.btn検索欄クリア, "検索欄をクリアします");
            this.btn検索欄クリア.UseVisualStyleBackColor = false;
            this.btn検索欄クリア.Click += new System.EventHandler(this.btn検索欄クリア_Click);
            // 
            // btn検索実行
            // 
            this.btn検索実行.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn検索実行.Location = new System.Drawing.Point(72, 111);
            this.btn検索実行.Name = "btn検索実行";
            this.btn検索実行.Size = new System.Drawing.Size(70, 21);
            this.btn検索実行.TabIndex = 1037;
            this.btn検索実行.TabStop = false;
            this.btn検索実行.Text = "検索実行";
            this.toolTip1.SetToolTip(this.btn検索実行, "検索欄の文字列を検索します");
            this.btn検索実行.UseVisualStyleBackColor = false;
            this.btn検索実行.Click += new System.EventHandler(this.btn検索実行_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.comboBox2.Items.AddRange(new object[] {
            "・データを登録する事により「報告書：表紙」にデータ転送する事ができます。",
            "\u3000\u3000メニュー・バーの【データ転送(D)】を選択してください。"});
            this.comboBox2.Location = new System.Drawing.Point(321, 575);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(420, 21);
            this.comboBox2.TabIndex = 24217;
            this.comboBox2.TabStop = false;
            this.comboBox2.Text = "・データを登録する事により「報告書：表紙」にデータ転送する事ができます。";
            this.toolTip1.SetToolTip(this.comboBox2, "ワンポイントアドバイスを表示します");
            // 
            // btnグーグルマップ1
            // 
            this.btnグーグルマップ1.BackColor = System.Drawing.Color.FloralWhite;
            this.btnグーグルマップ1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnグーグルマップ1.ForeColor = System.Drawing.Color.Black;
            this.btnグーグルマップ1.Location = new System.Drawing.Point(590, 45);
            this.btnグーグルマップ1.Name = "btnグーグルマップ1";
            this.btnグーグルマップ1.Size = new System.Drawing.Size(66, 19);
            this.btnグーグルマップ1.TabIndex = 33463;
            this.btnグーグルマップ1.TabStop = false;
            this.btnグーグルマップ1.Text = "Google Map";
            this.toolTip1.SetToolTip(this.btnグーグルマップ1, "住所をもとにグーグルマップにアクセスします");
            this.btnグーグルマップ1.UseVisualStyleBackColor = false;
            this.btnグーグルマップ1.Click += new System.EventHandler(this.btnグーグルマップ1_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規作成ToolStripMenuItem,
            this.登録更新ToolStripMenuItem,
            this.データ転送ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.終了ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1184, 27);
            this.menuStrip1.TabIndex = 1;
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
            // 
            // 印刷プレビュー画面コピーToolStripMenuItem
            // 
            this.印刷プレビュー画面コピーToolStripMenuItem.Name = "印刷プレビュー画面コピーToolStripMenuItem";
            this.印刷プレビュー画面コピーToolStripMenuItem.Size = new System.Drawing.Size(255, 24);
            this.印刷プレビュー画面コピーToolStripMenuItem.Text = "印刷プレビュー：フォームコピー";
            this.印刷プレビュー画面コピーToolStripMenuItem.Click += new System.EventHandler(this.印刷プレビュー画面コピーToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(252, 6);
            // 
            // 印刷プレビューリスト一覧ToolStripMenuItem
            // 
            this.印刷プレビューリスト一覧ToolStripMenuItem.Name = "印刷プレビューリスト一覧ToolStripMenuItem";
            this.印刷プレビューリスト一覧ToolStripMenuItem.Size = new System.Drawing.Size(255, 24);
            this.印刷プレビューリスト一覧ToolStripMenuItem.Text = "印刷プレビュー：リスト一覧";
            this.印刷プレビューリスト一覧ToolStripMenuItem.Click += new System.EventHandler(this.印刷プレビューリスト一覧ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.XLS出力単位リストToolStripMenuItem,
            this.toolStripSeparator2,
            this.CSV出力単位リストToolStripMenuItem,
            this.CSV入力単位リストToolStripMenuItem});
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(75, 23);
            this.toolStripMenuItem2.Text = "管理(&K)";
            this.toolStripMenuItem2.Visible = false;
            // 
            // XLS出力単位リストToolStripMenuItem
            // 
            this.XLS出力単位リストToolStripMenuItem.Name = "XLS出力単位リストToolStripMenuItem";
            this.XLS出力単位リストToolStripMenuItem.Size = new System.Drawing.Size(214, 24);
            this.XLS出力単位リストToolStripMenuItem.Text = "XLS出力：単位リスト";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(211, 6);
            // 
            // CSV出力単位リストToolStripMenuItem
            // 
            this.CSV出力単位リストToolStripMenuItem.Name = "CSV出力単位リストToolStripMenuItem";
            this.CSV出力単位リストToolStripMenuItem.Size = new System.Drawing.Size(214, 24);
            this.CSV出力単位リストToolStripMenuItem.Text = "CSV出力：単位リスト";
            // 
            // CSV入力単位リストToolStripMenuItem
            // 
            this.CSV入力単位リストToolStripMenuItem.Name = "CSV入力単位リストToolStripMenuItem";
            this.CSV入力単位リストToolStripMenuItem.Size = new System.Drawing.Size(214, 24);
            this.CSV入力単位リストToolStripMenuItem.Text = "CSV入力：単位リスト";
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
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label121.Location = new System.Drawing.Point(995, 578);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(47, 11);
            this.label121.TabIndex = 761;
            this.label121.Text = "パスワード";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(996, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 758;
            this.label3.Text = "管理責任者";
            // 
            // 建築物テキスト_5
            // 
            this.建築物テキスト_5.BackColor = System.Drawing.SystemColors.Window;
            this.建築物テキスト_5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.建築物テキスト_5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.建築物テキスト_5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.建築物テキスト_5.Location = new System.Drawing.Point(910, 63);
            this.建築物テキスト_5.Name = "建築物テキスト_5";
            this.建築物テキスト_5.Size = new System.Drawing.Size(262, 19);
            this.建築物テキスト_5.TabIndex = 1005;
            // 
            // 並び順位
            // 
            this.並び順位.Enabled = false;
            this.並び順位.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.並び順位.Location = new System.Drawing.Point(994, 108);
            this.並び順位.Name = "並び順位";
            this.並び順位.Size = new System.Drawing.Size(121, 18);
            this.並び順位.TabIndex = 757;
            this.並び順位.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(947, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 11);
            this.label4.TabIndex = 756;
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
            this.自動番号.Location = new System.Drawing.Point(919, 107);
            this.自動番号.Name = "自動番号";
            this.自動番号.Size = new System.Drawing.Size(25, 19);
            this.自動番号.TabIndex = 744;
            this.自動番号.Visible = false;
            // 
            // 建築物テキスト_2
            // 
            this.建築物テキスト_2.BackColor = System.Drawing.SystemColors.Window;
            this.建築物テキスト_2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.建築物テキスト_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.建築物テキスト_2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.建築物テキスト_2.Location = new System.Drawing.Point(251, 63);
            this.建築物テキスト_2.Name = "建築物テキスト_2";
            this.建築物テキスト_2.Size = new System.Drawing.Size(214, 19);
            this.建築物テキスト_2.TabIndex = 1002;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(323, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 754;
            this.label1.Text = "建築物名称";
            // 
            // 建築物テキスト_3
            // 
            this.建築物テキスト_3.BackColor = System.Drawing.SystemColors.Window;
            this.建築物テキスト_3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.建築物テキスト_3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.建築物テキスト_3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.建築物テキスト_3.Location = new System.Drawing.Point(464, 63);
            this.建築物テキスト_3.Name = "建築物テキスト_3";
            this.建築物テキスト_3.Size = new System.Drawing.Size(250, 19);
            this.建築物テキスト_3.TabIndex = 1003;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label134.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label134.Location = new System.Drawing.Point(527, 49);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(141, 12);
            this.label134.TabIndex = 753;
            this.label134.Text = "所在地\u3000\u3000（\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000）";
            // 
            // 行番号表示
            // 
            this.行番号表示.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.行番号表示.Enabled = false;
            this.行番号表示.Location = new System.Drawing.Point(83, 573);
            this.行番号表示.Name = "行番号表示";
            this.行番号表示.Size = new System.Drawing.Size(56, 19);
            this.行番号表示.TabIndex = 750;
            this.行番号表示.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(13, 154);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(1159, 416);
            this.dataGridView1.TabIndex = 10;
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(867, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 11);
            this.label2.TabIndex = 755;
            this.label2.Text = "自動番号";
            this.label2.Visible = false;
            // 
            // 検索_建築物_2
            // 
            this.検索_建築物_2.FormattingEnabled = true;
            this.検索_建築物_2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_建築物_2.Location = new System.Drawing.Point(251, 132);
            this.検索_建築物_2.Name = "検索_建築物_2";
            this.検索_建築物_2.Size = new System.Drawing.Size(214, 20);
            this.検索_建築物_2.TabIndex = 1007;
            // 
            // 検索_建築物_3
            // 
            this.検索_建築物_3.FormattingEnabled = true;
            this.検索_建築物_3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_建築物_3.Location = new System.Drawing.Point(464, 132);
            this.検索_建築物_3.Name = "検索_建築物_3";
            this.検索_建築物_3.Size = new System.Drawing.Size(250, 20);
            this.検索_建築物_3.TabIndex = 1008;
            // 
            // 検索_建築物_5
            // 
            this.検索_建築物_5.FormattingEnabled = true;
            this.検索_建築物_5.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_建築物_5.Location = new System.Drawing.Point(910, 132);
            this.検索_建築物_5.Name = "検索_建築物_5";
            this.検索_建築物_5.Size = new System.Drawing.Size(262, 20);
            this.検索_建築物_5.TabIndex = 1010;
            // 
            // 検索_建築物_1
            // 
            this.検索_建築物_1.FormattingEnabled = true;
            this.検索_建築物_1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_建築物_1.Location = new System.Drawing.Point(54, 132);
            this.検索_建築物_1.Name = "検索_建築物_1";
            this.検索_建築物_1.Size = new System.Drawing.Size(198, 20);
            this.検索_建築物_1.TabIndex = 1006;
            // 
            // 建築物テキスト_1
            // 
            this.建築物テキスト_1.BackColor = System.Drawing.SystemColors.Window;
            this.建築物テキスト_1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.建築物テキスト_1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.建築物テキスト_1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.建築物テキスト_1.Location = new System.Drawing.Point(55, 63);
            this.建築物テキスト_1.Name = "建築物テキスト_1";
            this.建築物テキスト_1.Size = new System.Drawing.Size(198, 19);
            this.建築物テキスト_1.TabIndex = 1001;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(128, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 1041;
            this.label5.Text = "依頼者";
            // 
            // 検索_建築物_4
            // 
            this.検索_建築物_4.FormattingEnabled = true;
            this.検索_建築物_4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.検索_建築物_4.Location = new System.Drawing.Point(713, 132);
            this.検索_建築物_4.Name = "検索_建築物_4";
            this.検索_建築物_4.Size = new System.Drawing.Size(198, 20);
            this.検索_建築物_4.TabIndex = 1009;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.Location = new System.Drawing.Point(788, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 12);
            this.label6.TabIndex = 1043;
            this.label6.Text = "用\u3000途";
            // 
            // 建築物テキスト_4
            // 
            this.建築物テキスト_4.BackColor = System.Drawing.SystemColors.Window;
            this.建築物テキスト_4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.建築物テキスト_4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.建築物テキスト_4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.建築物テキスト_4.Location = new System.Drawing.Point(713, 63);
            this.建築物テキスト_4.Name = "建築物テキスト_4";
            this.建築物テキスト_4.Size = new System.Drawing.Size(198, 19);
            this.建築物テキスト_4.TabIndex = 1004;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.SystemColors.Control;
            this.label82.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label82.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label82.Location = new System.Drawing.Point(243, 578);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(80, 13);
            this.label82.TabIndex = 24218;
            this.label82.Text = "ワンポイント：";
            // 
            // fm100_建築物登録
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1184, 600);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label82);
            this.Controls.Add(this.検索_建築物_4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.建築物テキスト_4);
            this.Controls.Add(this.建築物テキスト_1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.検索_建築物_1);
            this.Controls.Add(this.btn検索欄クリア);
            this.Controls.Add(this.btn検索実行);
            this.Controls.Add(this.btnリセット);
            this.Controls.Add(this.検索_建築物_5);
            this.Controls.Add(this.検索_建築物_3);
            this.Controls.Add(this.検索_建築物_2);
            this.Controls.Add(this.パスワード);
            this.Controls.Add(this.label121);
            this.Controls.Add(this.btn登録削除);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.建築物テキスト_5);
            this.Controls.Add(this.並び順位);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.自動番号);
            this.Controls.Add(this.建築物テキスト_2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.建築物テキスト_3);
            this.Controls.Add(this.b行最終);
            this.Controls.Add(this.b一行後);
            this.Controls.Add(this.b一行前);
            this.Controls.Add(this.b行最初);
            this.Controls.Add(this.行番号表示);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnグーグルマップ1);
            this.Controls.Add(this.label134);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm100_建築物登録";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "建築物登録フォーム";
            this.Load += new System.EventHandler(this.fm100_建築物登録_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fm100_建築物登録_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fm100_建築物登録_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fm100_建築物登録_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fm100_建築物登録_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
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
        private System.Windows.Forms.ToolStripMenuItem 印刷プレビューリスト一覧ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem XLS出力単位リストToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem CSV出力単位リストToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CSV入力単位リストToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.TextBox パスワード;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Button btn登録削除;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox 並び順位;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox 自動番号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Button b行最終;
        private System.Windows.Forms.Button b一行後;
        private System.Windows.Forms.Button b一行前;
        private System.Windows.Forms.Button b行最初;
        private System.Windows.Forms.TextBox 行番号表示;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox 検索_建築物_2;
        private System.Windows.Forms.ComboBox 検索_建築物_3;
        private System.Windows.Forms.ComboBox 検索_建築物_5;
        private System.Windows.Forms.Button btnリセット;
        private System.Windows.Forms.Button btn検索欄クリア;
        private System.Windows.Forms.Button btn検索実行;
        private System.Windows.Forms.ComboBox 検索_建築物_1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox 検索_建築物_4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripMenuItem データ転送ToolStripMenuItem;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label82;
        public System.Windows.Forms.TextBox 建築物テキスト_5;
        public System.Windows.Forms.TextBox 建築物テキスト_2;
        public System.Windows.Forms.TextBox 建築物テキスト_3;
        public System.Windows.Forms.TextBox 建築物テキスト_1;
        public System.Windows.Forms.TextBox 建築物テキスト_4;
        private System.Windows.Forms.Button btnグーグルマップ1;
    }
}
