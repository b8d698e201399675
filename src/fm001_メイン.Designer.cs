namespace 空気環境測定管理ソフト
{
    partial class fm001_メイン
    {
        /// <summary>
        /// 必要なデザイナー変数です。（Dispose は fm001____.21.cs にあります）
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CSV入力全データToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CSV入力測定機器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CSV出力全データToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.XLSX出力測定結果入力表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.XLSX出力空気線図計算表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.画面のハードコピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.スタートアップ登録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.スタートアップ削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ショートカット作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表紙クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.概評測定結果集計ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.概評クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.入力表1頁クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入力表2頁クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入力表3頁クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入力表4頁クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入力表5頁クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入力表6頁クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入力表7頁クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入力表8頁クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入力表9頁クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入力表10頁クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入力表全クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.空気線図計算表クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.報告書の印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.概評の印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.測定結果入力表の印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.温熱グラフの印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清浄度グラフの印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.照度グラフの印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.空気線図計算表の印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.湿り空気線図の印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.登録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.建築物登録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.測定機器登録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.測定者登録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.その他ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ログインユーザー登録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.各フォーム位置の初期化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.電卓表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.付箋表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WordPad表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.アクセスユーザー表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作マニュアルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ライセンス登録ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.新規作成toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.開くtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.保存toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.印刷プレビューtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.アンドゥtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.リドゥtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.マーカーtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.データ同期toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.一行切取り1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一行コピー1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一行貼付け1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一行挿入1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一行削除1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.十行切取り1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.十行コピー1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.十行貼付け1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.十行挿入1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.十行削除1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.一頁切取り1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一頁コピー1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一頁貼付け1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一頁挿入1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一頁削除1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.一頁切取り2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一頁コピー2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一頁貼付け2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一頁挿入2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一頁削除2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.一行切取り3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一行コピー3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一行貼付け3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一行挿入3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一行削除3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.十行切取り3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.十行コピー3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.十行貼付け3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.十行挿入3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.十行削除3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.一頁切取り3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一頁コピー3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一頁貼付け3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.試用モード1label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.報告書_コードNo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.報告書_操作モード = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.報告書_測定年 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.報告書_測定月 = new System.Windows.Forms.TextBox();
            this.btn報告書_年月 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.表紙1_1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.表紙1_2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.表紙1_3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.表紙1_4 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.表紙1_5 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.表紙1_6 = new System.Windows.Forms.TextBox();
            this.dTP表紙測定年月日 = new System.Windows.Forms.DateTimePicker();
            this.報告書_提出チェック = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.コードNo = new System.Windows.Forms.TextBox();
            this.btnコードNo = new System.Windows.Forms.Button();
            this.試用モード2label = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.概評_コードNo = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.概評_操作モード = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.概評1_1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dTP測定年月日 = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.概評_曜日 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.概評_天候 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.概評1_2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.dTP提出年月日 = new System.Windows.Forms.DateTimePicker();
            this.btn概評_測定結果集計 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.概評_温度最低値 = new System.Windows.Forms.Label();
            this.概評_温度最高値 = new System.Windows.Forms.Label();
            this.概評_温度不適箇所数 = new System.Windows.Forms.Label();
            this.概評_温度測定箇所数 = new System.Windows.Forms.Label();
            this.概評1_3 = new System.Windows.Forms.TextBox();
            this.概評1_4 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.概評_相対湿度最低値 = new System.Windows.Forms.Label();
            this.概評_相対湿度最高値 = new System.Windows.Forms.Label();
            this.概評_相対湿度不適箇所数 = new System.Windows.Forms.Label();
            this.概評_相対湿度測定箇所数 = new System.Windows.Forms.Label();
            this.概評1_5 = new System.Windows.Forms.TextBox();
            this.概評1_6 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.概評_気流最低値 = new System.Windows.Forms.Label();
            this.概評_気流最高値 = new System.Windows.Forms.Label();
            this.概評_気流不適箇所数 = new System.Windows.Forms.Label();
            this.概評_気流測定箇所数 = new System.Windows.Forms.Label();
            this.概評1_7 = new System.Windows.Forms.TextBox();
            this.概評1_8 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.概評_二酸化炭素平均最低値 = new System.Windows.Forms.Label();
            this.概評_二酸化炭素平均最高値 = new System.Windows.Forms.Label();
            this.概評_二酸化炭素平均不適箇所数 = new System.Windows.Forms.Label();
            this.概評_二酸化炭素平均測定箇所数 = new System.Windows.Forms.Label();
            this.概評1_9 = new System.Windows.Forms.TextBox();
            this.概評1_10 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.概評_一酸化炭素平均最低値 = new System.Windows.Forms.Label();
            this.概評_一酸化炭素平均最高値 = new System.Windows.Forms.Label();
            this.概評_一酸化炭素平均不適箇所数 = new System.Windows.Forms.Label();
            this.概評_一酸化炭素平均測定箇所数 = new System.Windows.Forms.Label();
            this.概評1_11 = new System.Windows.Forms.TextBox();
            this.概評1_12 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.概評_浮遊粉塵量平均最低値 = new System.Windows.Forms.Label();
            this.概評_浮遊粉塵量平均最高値 = new System.Windows.Forms.Label();
            this.概評_浮遊粉塵量平均不適箇所数 = new System.Windows.Forms.Label();
            this.概評_浮遊粉塵量平均測定箇所数 = new System.Windows.Forms.Label();
            this.概評1_13 = new System.Windows.Forms.TextBox();
            this.概評1_14 = new System.Windows.Forms.TextBox();
            this.概評ホルムアルデヒド基準値2 = new System.Windows.Forms.Label();
            this.概評ホルムアルデヒド基準値1 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.概評_ホルムアルデヒド最低値 = new System.Windows.Forms.Label();
            this.概評_ホルムアルデヒド最高値 = new System.Windows.Forms.Label();
            this.概評_ホルムアルデヒド不適箇所数 = new System.Windows.Forms.Label();
            this.概評_ホルムアルデヒド測定箇所数 = new System.Windows.Forms.Label();
            this.概評1_15 = new System.Windows.Forms.TextBox();
            this.概評1_16 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.概評_照度最低値 = new System.Windows.Forms.Label();
            this.概評_照度最高値 = new System.Windows.Forms.Label();
            this.概評_照度不適箇所数 = new System.Windows.Forms.Label();
            this.概評_照度測定箇所数 = new System.Windows.Forms.Label();
            this.概評1_27 = new System.Windows.Forms.TextBox();
            this.概評1_28 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.概評_騒音最低値 = new System.Windows.Forms.Label();
            this.概評_騒音最高値 = new System.Windows.Forms.Label();
            this.概評_騒音不適箇所数 = new System.Windows.Forms.Label();
            this.概評_騒音測定箇所数 = new System.Windows.Forms.Label();
            this.概評1_29 = new System.Windows.Forms.TextBox();
            this.概評1_30 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.概評1_17 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.概評1_18 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.概評1_19 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.概評1_20 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.概評1_21 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.概評1_22 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.概評1_23 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.概評1_24 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.概評1_25 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.概評1_26 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.試用モード3label = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.入力表1_頁表示 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.入力表_コードNo = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.入力表_操作モード = new System.Windows.Forms.Label();
            this.入力表ホルムアルデヒド基準値2 = new System.Windows.Forms.Label();
            this.入力表ホルムアルデヒド基準値1 = new System.Windows.Forms.Label();
            this.btn入力表1_頁最初 = new System.Windows.Forms.Button();
            this.btn入力表1_一頁前 = new System.Windows.Forms.Button();
            this.btn入力表1_一頁後 = new System.Windows.Forms.Button();
            this.btn入力表1_頁最後 = new System.Windows.Forms.Button();
            this.試用モード4label = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.入力表2_頁表示 = new System.Windows.Forms.Label();
            this.特定商取引法に基づく表記groupBox = new System.Windows.Forms.GroupBox();
            this.ドット1label = new System.Windows.Forms.Label();
            this.本ソフトはセキュリティーlabel = new System.Windows.Forms.Label();
            this.ドット2label = new System.Windows.Forms.Label();
            this.本ソフトはＬＡＮ接続用のlabel = new System.Windows.Forms.Label();
            this.印刷紙に試用版とlabel = new System.Windows.Forms.Label();
            this.btnお問い合わせメーラー = new System.Windows.Forms.Button();
            this.lorranix = new System.Windows.Forms.LinkLabel();
            this.hdpicture = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.特定商取引法に基づく表記groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hdpicture)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.編集ToolStripMenuItem,
            this.印刷ToolStripMenuItem,
            this.登録ToolStripMenuItem,
            this.表示ToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1264, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規作成ToolStripMenuItem,
            this.開くToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.toolStripSeparator1,
            this.CSV入力全データToolStripMenuItem,
            this.CSV入力測定機器ToolStripMenuItem,
            this.CSV出力全データToolStripMenuItem,
            this.XLSX出力測定結果入力表ToolStripMenuItem,
            this.XLSX出力空気線図計算表ToolStripMenuItem,
            this.toolStripSeparator2,
            this.画面のハードコピーToolStripMenuItem,
            this.toolStripSeparator3,
            this.スタートアップ登録ToolStripMenuItem,
            this.スタートアップ削除ToolStripMenuItem,
            this.ショートカット作成ToolStripMenuItem,
            this.toolStripSeparator4,
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.ファイルToolStripMenuItem.Text = "ファイル";
            // 
            // 新規作成ToolStripMenuItem
            // 
            this.新規作成ToolStripMenuItem.Name = "新規作成ToolStripMenuItem";
            this.新規作成ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.新規作成ToolStripMenuItem.Text = "新規作成";
            this.新規作成ToolStripMenuItem.Click += new System.EventHandler(this.新規作成ToolStripMenuItem_Click);
            // 
            // 開くToolStripMenuItem
            // 
            this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            this.開くToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.開くToolStripMenuItem.Text = "開く";
            this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(230, 6);
            // 
            // CSV入力全データToolStripMenuItem
            // 
            this.CSV入力全データToolStripMenuItem.Name = "CSV入力全データToolStripMenuItem";
            this.CSV入力全データToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.CSV入力全データToolStripMenuItem.Text = "CSV入力全データ";
            this.CSV入力全データToolStripMenuItem.Click += new System.EventHandler(this.CSV入力全データToolStripMenuItem_Click);
            // 
            // CSV入力測定機器ToolStripMenuItem
            // 
            this.CSV入力測定機器ToolStripMenuItem.Name = "CSV入力測定機器ToolStripMenuItem";
            this.CSV入力測定機器ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.CSV入力測定機器ToolStripMenuItem.Text = "CSV入力測定機器";
            this.CSV入力測定機器ToolStripMenuItem.Click += new System.EventHandler(this.CSV入力測定機器ToolStripMenuItem_Click);
            // 
            // CSV出力全データToolStripMenuItem
            // 
            this.CSV出力全データToolStripMenuItem.Name = "CSV出力全データToolStripMenuItem";
            this.CSV出力全データToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.CSV出力全データToolStripMenuItem.Text = "CSV出力全データ";
            this.CSV出力全データToolStripMenuItem.Click += new System.EventHandler(this.CSV出力全データToolStripMenuItem_Click);
            // 
            // XLSX出力測定結果入力表ToolStripMenuItem
            // 
            this.XLSX出力測定結果入力表ToolStripMenuItem.Name = "XLSX出力測定結果入力表ToolStripMenuItem";
            this.XLSX出力測定結果入力表ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.XLSX出力測定結果入力表ToolStripMenuItem.Text = "XLSX出力測定結果入力表";
            this.XLSX出力測定結果入力表ToolStripMenuItem.Click += new System.EventHandler(this.XLSX出力測定結果入力表ToolStripMenuItem_Click);
            // 
            // XLSX出力空気線図計算表ToolStripMenuItem
            // 
            this.XLSX出力空気線図計算表ToolStripMenuItem.Name = "XLSX出力空気線図計算表ToolStripMenuItem";
            this.XLSX出力空気線図計算表ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.XLSX出力空気線図計算表ToolStripMenuItem.Text = "XLSX出力空気線図計算表";
            this.XLSX出力空気線図計算表ToolStripMenuItem.Click += new System.EventHandler(this.XLSX出力空気線図計算表ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(230, 6);
            // 
            // 画面のハードコピーToolStripMenuItem
            // 
            this.画面のハードコピーToolStripMenuItem.Name = "画面のハードコピーToolStripMenuItem";
            this.画面のハードコピーToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.画面のハードコピーToolStripMenuItem.Text = "画面のハードコピー";
            this.画面のハードコピーToolStripMenuItem.Click += new System.EventHandler(this.画面のハードコピーToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(230, 6);
            // 
            // スタートアップ登録ToolStripMenuItem
            // 
            this.スタートアップ登録ToolStripMenuItem.Name = "スタートアップ登録ToolStripMenuItem";
            this.スタートアップ登録ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.スタートアップ登録ToolStripMenuItem.Text = "スタートアップ登録";
            this.スタートアップ登録ToolStripMenuItem.Click += new System.EventHandler(this.スタートアップ登録ToolStripMenuItem_Click);
            // 
            // スタートアップ削除ToolStripMenuItem
            // 
            this.スタートアップ削除ToolStripMenuItem.Name = "スタートアップ削除ToolStripMenuItem";
            this.スタートアップ削除ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.スタートアップ削除ToolStripMenuItem.Text = "スタートアップ削除";
            this.スタートアップ削除ToolStripMenuItem.Click += new System.EventHandler(this.スタートアップ削除ToolStripMenuItem_Click);
            // 
            // ショートカット作成ToolStripMenuItem
            // 
            this.ショートカット作成ToolStripMenuItem.Name = "ショートカット作成ToolStripMenuItem";
            this.ショートカット作成ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.ショートカット作成ToolStripMenuItem.Text = "ショートカット作成";
            this.ショートカット作成ToolStripMenuItem.Click += new System.EventHandler(this.ショートカット作成ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(230, 6);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // 編集ToolStripMenuItem
            // 
            this.編集ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.表紙クリアToolStripMenuItem,
            this.toolStripSeparator5,
            this.概評測定結果集計ToolStripMenuItem,
            this.概評クリアToolStripMenuItem,
            this.toolStripSeparator6,
            this.入力表1頁クリアToolStripMenuItem,
            this.入力表2頁クリアToolStripMenuItem,
            this.入力表3頁クリアToolStripMenuItem,
            this.入力表4頁クリアToolStripMenuItem,
            this.入力表5頁クリアToolStripMenuItem,
            this.入力表6頁クリアToolStripMenuItem,
            this.入力表7頁クリアToolStripMenuItem,
            this.入力表8頁クリアToolStripMenuItem,
            this.入力表9頁クリアToolStripMenuItem,
            this.入力表10頁クリアToolStripMenuItem,
            this.入力表全クリアToolStripMenuItem,
            this.toolStripSeparator7,
            this.空気線図計算表クリアToolStripMenuItem});
            this.編集ToolStripMenuItem.Name = "編集ToolStripMenuItem";
            this.編集ToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.編集ToolStripMenuItem.Text = "編集";
            // 
            // 表紙クリアToolStripMenuItem
            // 
            this.表紙クリアToolStripMenuItem.Name = "表紙クリアToolStripMenuItem";
            this.表紙クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.表紙クリアToolStripMenuItem.Text = "表紙クリア";
            this.表紙クリアToolStripMenuItem.Click += new System.EventHandler(this.表紙クリアToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(230, 6);
            // 
            // 概評測定結果集計ToolStripMenuItem
            // 
            this.概評測定結果集計ToolStripMenuItem.Name = "概評測定結果集計ToolStripMenuItem";
            this.概評測定結果集計ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.概評測定結果集計ToolStripMenuItem.Text = "概評測定結果集計";
            this.概評測定結果集計ToolStripMenuItem.Click += new System.EventHandler(this.概評測定結果集計ToolStripMenuItem_Click);
            // 
            // 概評クリアToolStripMenuItem
            // 
            this.概評クリアToolStripMenuItem.Name = "概評クリアToolStripMenuItem";
            this.概評クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.概評クリアToolStripMenuItem.Text = "概評クリア";
            this.概評クリアToolStripMenuItem.Click += new System.EventHandler(this.概評クリアToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(230, 6);
            // 
            // 入力表1頁クリアToolStripMenuItem
            // 
            this.入力表1頁クリアToolStripMenuItem.Name = "入力表1頁クリアToolStripMenuItem";
            this.入力表1頁クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.入力表1頁クリアToolStripMenuItem.Text = "入力表1頁クリア";
            this.入力表1頁クリアToolStripMenuItem.Click += new System.EventHandler(this.入力表1頁クリアToolStripMenuItem_Click);
            // 
            // 入力表2頁クリアToolStripMenuItem
            // 
            this.入力表2頁クリアToolStripMenuItem.Name = "入力表2頁クリアToolStripMenuItem";
            this.入力表2頁クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.入力表2頁クリアToolStripMenuItem.Text = "入力表2頁クリア";
            this.入力表2頁クリアToolStripMenuItem.Click += new System.EventHandler(this.入力表2頁クリアToolStripMenuItem_Click);
            // 
            // 入力表3頁クリアToolStripMenuItem
            // 
            this.入力表3頁クリアToolStripMenuItem.Name = "入力表3頁クリアToolStripMenuItem";
            this.入力表3頁クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.入力表3頁クリアToolStripMenuItem.Text = "入力表3頁クリア";
            this.入力表3頁クリアToolStripMenuItem.Click += new System.EventHandler(this.入力表3頁クリアToolStripMenuItem_Click);
            // 
            // 入力表4頁クリアToolStripMenuItem
            // 
            this.入力表4頁クリアToolStripMenuItem.Name = "入力表4頁クリアToolStripMenuItem";
            this.入力表4頁クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.入力表4頁クリアToolStripMenuItem.Text = "入力表4頁クリア";
            this.入力表4頁クリアToolStripMenuItem.Click += new System.EventHandler(this.入力表4頁クリアToolStripMenuItem_Click);
            // 
            // 入力表5頁クリアToolStripMenuItem
            // 
            this.入力表5頁クリアToolStripMenuItem.Name = "入力表5頁クリアToolStripMenuItem";
            this.入力表5頁クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.入力表5頁クリアToolStripMenuItem.Text = "入力表5頁クリア";
            this.入力表5頁クリアToolStripMenuItem.Click += new System.EventHandler(this.入力表5頁クリアToolStripMenuItem_Click);
            // 
            // 入力表6頁クリアToolStripMenuItem
            // 
            this.入力表6頁クリアToolStripMenuItem.Name = "入力表6頁クリアToolStripMenuItem";
            this.入力表6頁クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.入力表6頁クリアToolStripMenuItem.Text = "入力表6頁クリア";
            this.入力表6頁クリアToolStripMenuItem.Click += new System.EventHandler(this.入力表6頁クリアToolStripMenuItem_Click);
            // 
            // 入力表7頁クリアToolStripMenuItem
            // 
            this.入力表7頁クリアToolStripMenuItem.Name = "入力表7頁クリアToolStripMenuItem";
            this.入力表7頁クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.入力表7頁クリアToolStripMenuItem.Text = "入力表7頁クリア";
            this.入力表7頁クリアToolStripMenuItem.Click += new System.EventHandler(this.入力表7頁クリアToolStripMenuItem_Click);
            // 
            // 入力表8頁クリアToolStripMenuItem
            // 
            this.入力表8頁クリアToolStripMenuItem.Name = "入力表8頁クリアToolStripMenuItem";
            this.入力表8頁クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.入力表8頁クリアToolStripMenuItem.Text = "入力表8頁クリア";
            this.入力表8頁クリアToolStripMenuItem.Click += new System.EventHandler(this.入力表8頁クリアToolStripMenuItem_Click);
            // 
            // 入力表9頁クリアToolStripMenuItem
            // 
            this.入力表9頁クリアToolStripMenuItem.Name = "入力表9頁クリアToolStripMenuItem";
            this.入力表9頁クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.入力表9頁クリアToolStripMenuItem.Text = "入力表9頁クリア";
            this.入力表9頁クリアToolStripMenuItem.Click += new System.EventHandler(this.入力表9頁クリアToolStripMenuItem_Click);
            // 
            // 入力表10頁クリアToolStripMenuItem
            // 
            this.入力表10頁クリアToolStripMenuItem.Name = "入力表10頁クリアToolStripMenuItem";
            this.入力表10頁クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.入力表10頁クリアToolStripMenuItem.Text = "入力表10頁クリア";
            this.入力表10頁クリアToolStripMenuItem.Click += new System.EventHandler(this.入力表10頁クリアToolStripMenuItem_Click);
            // 
            // 入力表全クリアToolStripMenuItem
            // 
            this.入力表全クリアToolStripMenuItem.Name = "入力表全クリアToolStripMenuItem";
            this.入力表全クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.入力表全クリアToolStripMenuItem.Text = "入力表全クリア";
            this.入力表全クリアToolStripMenuItem.Click += new System.EventHandler(this.入力表全クリアToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(230, 6);
            // 
            // 空気線図計算表クリアToolStripMenuItem
            // 
            this.空気線図計算表クリアToolStripMenuItem.Name = "空気線図計算表クリアToolStripMenuItem";
            this.空気線図計算表クリアToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.空気線図計算表クリアToolStripMenuItem.Text = "空気線図計算表クリア";
            this.空気線図計算表クリアToolStripMenuItem.Click += new System.EventHandler(this.空気線図計算表クリアToolStripMenuItem_Click);
            // 
            // 印刷ToolStripMenuItem
            // 
            this.印刷ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.報告書の印刷ToolStripMenuItem,
            this.概評の印刷ToolStripMenuItem,
            this.測定結果入力表の印刷ToolStripMenuItem,
            this.温熱グラフの印刷ToolStripMenuItem,
            this.清浄度グラフの印刷ToolStripMenuItem,
            this.照度グラフの印刷ToolStripMenuItem,
            this.空気線図計算表の印刷ToolStripMenuItem,
            this.湿り空気線図の印刷ToolStripMenuItem});
            this.印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
            this.印刷ToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.印刷ToolStripMenuItem.Text = "印刷";
            // 
            // 報告書の印刷ToolStripMenuItem
            // 
            this.報告書の印刷ToolStripMenuItem.Name = "報告書の印刷ToolStripMenuItem";
            this.報告書の印刷ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.報告書の印刷ToolStripMenuItem.Text = "報告書の印刷";
            this.報告書の印刷ToolStripMenuItem.Click += new System.EventHandler(this.報告書の印刷ToolStripMenuItem_Click);
            // 
            // 概評の印刷ToolStripMenuItem
            // 
            this.概評の印刷ToolStripMenuItem.Name = "概評の印刷ToolStripMenuItem";
            this.概評の印刷ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.概評の印刷ToolStripMenuItem.Text = "概評の印刷";
            this.概評の印刷ToolStripMenuItem.Click += new System.EventHandler(this.概評の印刷ToolStripMenuItem_Click);
            // 
            // 測定結果入力表の印刷ToolStripMenuItem
            // 
            this.測定結果入力表の印刷ToolStripMenuItem.Name = "測定結果入力表の印刷ToolStripMenuItem";
            this.測定結果入力表の印刷ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.測定結果入力表の印刷ToolStripMenuItem.Text = "測定結果入力表の印刷";
            this.測定結果入力表の印刷ToolStripMenuItem.Click += new System.EventHandler(this.測定結果入力表の印刷ToolStripMenuItem_Click);
            // 
            // 温熱グラフの印刷ToolStripMenuItem
            // 
            this.温熱グラフの印刷ToolStripMenuItem.Name = "温熱グラフの印刷ToolStripMenuItem";
            this.温熱グラフの印刷ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.温熱グラフの印刷ToolStripMenuItem.Text = "温熱グラフの印刷";
            this.温熱グラフの印刷ToolStripMenuItem.Click += new System.EventHandler(this.温熱グラフの印刷ToolStripMenuItem_Click);
            // 
            // 清浄度グラフの印刷ToolStripMenuItem
            // 
            this.清浄度グラフの印刷ToolStripMenuItem.Name = "清浄度グラフの印刷ToolStripMenuItem";
            this.清浄度グラフの印刷ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.清浄度グラフの印刷ToolStripMenuItem.Text = "清浄度グラフの印刷";
            this.清浄度グラフの印刷ToolStripMenuItem.Click += new System.EventHandler(this.清浄度グラフの印刷ToolStripMenuItem_Click);
            // 
            // 照度グラフの印刷ToolStripMenuItem
            // 
            this.照度グラフの印刷ToolStripMenuItem.Name = "照度グラフの印刷ToolStripMenuItem";
            this.照度グラフの印刷ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.照度グラフの印刷ToolStripMenuItem.Text = "照度グラフの印刷";
            this.照度グラフの印刷ToolStripMenuItem.Click += new System.EventHandler(this.照度グラフの印刷ToolStripMenuItem_Click);
            // 
            // 空気線図計算表の印刷ToolStripMenuItem
            // 
            this.空気線図計算表の印刷ToolStripMenuItem.Name = "空気線図計算表の印刷ToolStripMenuItem";
            this.空気線図計算表の印刷ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.空気線図計算表の印刷ToolStripMenuItem.Text = "空気線図計算表の印刷";
            this.空気線図計算表の印刷ToolStripMenuItem.Click += new System.EventHandler(this.空気線図計算表の印刷ToolStripMenuItem_Click);
            // 
            // 湿り空気線図の印刷ToolStripMenuItem
            // 
            this.湿り空気線図の印刷ToolStripMenuItem.Name = "湿り空気線図の印刷ToolStripMenuItem";
            this.湿り空気線図の印刷ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.湿り空気線図の印刷ToolStripMenuItem.Text = "湿り空気線図の印刷";
            this.湿り空気線図の印刷ToolStripMenuItem.Click += new System.EventHandler(this.湿り空気線図の印刷ToolStripMenuItem_Click);
            // 
            // 登録ToolStripMenuItem
            // 
            this.登録ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.建築物登録ToolStripMenuItem,
            this.測定機器登録ToolStripMenuItem,
            this.測定者登録ToolStripMenuItem,
            this.その他ToolStripMenuItem,
            this.ログインユーザー登録ToolStripMenuItem,
            this.toolStripSeparator8,
            this.各フォーム位置の初期化ToolStripMenuItem});
            this.登録ToolStripMenuItem.Name = "登録ToolStripMenuItem";
            this.登録ToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.登録ToolStripMenuItem.Text = "登録";
            // 
            // 建築物登録ToolStripMenuItem
            // 
            this.建築物登録ToolStripMenuItem.Name = "建築物登録ToolStripMenuItem";
            this.建築物登録ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.建築物登録ToolStripMenuItem.Text = "建築物登録";
            this.建築物登録ToolStripMenuItem.Click += new System.EventHandler(this.建築物登録ToolStripMenuItem_Click);
            // 
            // 測定機器登録ToolStripMenuItem
            // 
            this.測定機器登録ToolStripMenuItem.Name = "測定機器登録ToolStripMenuItem";
            this.測定機器登録ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.測定機器登録ToolStripMenuItem.Text = "測定機器登録";
            this.測定機器登録ToolStripMenuItem.Click += new System.EventHandler(this.測定機器登録ToolStripMenuItem_Click);
            // 
            // 測定者登録ToolStripMenuItem
            // 
            this.測定者登録ToolStripMenuItem.Name = "測定者登録ToolStripMenuItem";
            this.測定者登録ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.測定者登録ToolStripMenuItem.Text = "測定者登録";
            this.測定者登録ToolStripMenuItem.Click += new System.EventHandler(this.測定者登録ToolStripMenuItem_Click);
            // 
            // その他ToolStripMenuItem
            // 
            this.その他ToolStripMenuItem.Name = "その他ToolStripMenuItem";
            this.その他ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.その他ToolStripMenuItem.Text = "その他";
            this.その他ToolStripMenuItem.Click += new System.EventHandler(this.その他ToolStripMenuItem_Click);
            // 
            // ログインユーザー登録ToolStripMenuItem
            // 
            this.ログインユーザー登録ToolStripMenuItem.Name = "ログインユーザー登録ToolStripMenuItem";
            this.ログインユーザー登録ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.ログインユーザー登録ToolStripMenuItem.Text = "ログインユーザー登録";
            this.ログインユーザー登録ToolStripMenuItem.Click += new System.EventHandler(this.ログインユーザー登録ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(230, 6);
            // 
            // 各フォーム位置の初期化ToolStripMenuItem
            // 
            this.各フォーム位置の初期化ToolStripMenuItem.Name = "各フォーム位置の初期化ToolStripMenuItem";
            this.各フォーム位置の初期化ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.各フォーム位置の初期化ToolStripMenuItem.Text = "各フォーム位置の初期化";
            this.各フォーム位置の初期化ToolStripMenuItem.Click += new System.EventHandler(this.各フォーム位置の初期化ToolStripMenuItem_Click);
            // 
            // 表示ToolStripMenuItem
            // 
            this.表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.電卓表示ToolStripMenuItem,
            this.付箋表示ToolStripMenuItem,
            this.WordPad表示ToolStripMenuItem,
            this.アクセスユーザー表示ToolStripMenuItem});
            this.表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
            this.表示ToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.表示ToolStripMenuItem.Text = "表示";
            // 
            // 電卓表示ToolStripMenuItem
            // 
            this.電卓表示ToolStripMenuItem.Name = "電卓表示ToolStripMenuItem";
            this.電卓表示ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.電卓表示ToolStripMenuItem.Text = "電卓表示";
            this.電卓表示ToolStripMenuItem.Click += new System.EventHandler(this.電卓表示ToolStripMenuItem_Click);
            // 
            // 付箋表示ToolStripMenuItem
            // 
            this.付箋表示ToolStripMenuItem.Name = "付箋表示ToolStripMenuItem";
            this.付箋表示ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.付箋表示ToolStripMenuItem.Text = "付箋表示";
            this.付箋表示ToolStripMenuItem.Click += new System.EventHandler(this.付箋表示ToolStripMenuItem_Click);
            // 
            // WordPad表示ToolStripMenuItem
            // 
            this.WordPad表示ToolStripMenuItem.Name = "WordPad表示ToolStripMenuItem";
            this.WordPad表示ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.WordPad表示ToolStripMenuItem.Text = "WordPad表示";
            this.WordPad表示ToolStripMenuItem.Click += new System.EventHandler(this.WordPad表示ToolStripMenuItem_Click);
            // 
            // アクセスユーザー表示ToolStripMenuItem
            // 
            this.アクセスユーザー表示ToolStripMenuItem.Name = "アクセスユーザー表示ToolStripMenuItem";
            this.アクセスユーザー表示ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.アクセスユーザー表示ToolStripMenuItem.Text = "アクセスユーザー表示";
            this.アクセスユーザー表示ToolStripMenuItem.Click += new System.EventHandler(this.アクセスユーザー表示ToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.操作マニュアルToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem,
            this.ライセンス登録ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.ヘルプToolStripMenuItem.Text = "ヘルプ";
            // 
            // 操作マニュアルToolStripMenuItem
            // 
            this.操作マニュアルToolStripMenuItem.Name = "操作マニュアルToolStripMenuItem";
            this.操作マニュアルToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.操作マニュアルToolStripMenuItem.Text = "操作マニュアル";
            this.操作マニュアルToolStripMenuItem.Click += new System.EventHandler(this.操作マニュアルToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // ライセンス登録ToolStripMenuItem
            // 
            this.ライセンス登録ToolStripMenuItem.Name = "ライセンス登録ToolStripMenuItem";
            this.ライセンス登録ToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.ライセンス登録ToolStripMenuItem.Text = "ライセンス登録";
            this.ライセンス登録ToolStripMenuItem.Click += new System.EventHandler(this.ライセンス登録ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規作成toolStripButton,
            this.開くtoolStripButton,
            this.保存toolStripButton,
            this.toolStripSeparator9,
            this.印刷プレビューtoolStripButton,
            this.toolStripSeparator10,
            this.アンドゥtoolStripButton,
            this.リドゥtoolStripButton,
            this.toolStripSeparator11,
            this.マーカーtoolStripButton,
            this.データ同期toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1264, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // 新規作成toolStripButton
            // 
            this.新規作成toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.新規作成toolStripButton.Name = "新規作成toolStripButton";
            this.新規作成toolStripButton.Size = new System.Drawing.Size(60, 22);
            this.新規作成toolStripButton.Text = "新規作成";
            this.新規作成toolStripButton.Click += new System.EventHandler(this.新規作成toolStripButton_Click);
            // 
            // 開くtoolStripButton
            // 
            this.開くtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.開くtoolStripButton.Name = "開くtoolStripButton";
            this.開くtoolStripButton.Size = new System.Drawing.Size(36, 22);
            this.開くtoolStripButton.Text = "開く";
            this.開くtoolStripButton.Click += new System.EventHandler(this.開くtoolStripButton_Click);
            // 
            // 保存toolStripButton
            // 
            this.保存toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.保存toolStripButton.Name = "保存toolStripButton";
            this.保存toolStripButton.Size = new System.Drawing.Size(36, 22);
            this.保存toolStripButton.Text = "保存";
            this.保存toolStripButton.Click += new System.EventHandler(this.保存toolStripButton_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // 印刷プレビューtoolStripButton
            // 
            this.印刷プレビューtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.印刷プレビューtoolStripButton.Name = "印刷プレビューtoolStripButton";
            this.印刷プレビューtoolStripButton.Size = new System.Drawing.Size(96, 22);
            this.印刷プレビューtoolStripButton.Text = "印刷プレビュー";
            this.印刷プレビューtoolStripButton.Click += new System.EventHandler(this.印刷プレビューtoolStripButton_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // アンドゥtoolStripButton
            // 
            this.アンドゥtoolStripButton.BackColor = System.Drawing.Color.LightGray;
            this.アンドゥtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.アンドゥtoolStripButton.Enabled = false;
            this.アンドゥtoolStripButton.Name = "アンドゥtoolStripButton";
            this.アンドゥtoolStripButton.Size = new System.Drawing.Size(60, 22);
            this.アンドゥtoolStripButton.Text = "アンドゥ";
            this.アンドゥtoolStripButton.Click += new System.EventHandler(this.アンドゥtoolStripButton_Click);
            // 
            // リドゥtoolStripButton
            // 
            this.リドゥtoolStripButton.BackColor = System.Drawing.Color.LightGray;
            this.リドゥtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.リドゥtoolStripButton.Enabled = false;
            this.リドゥtoolStripButton.Name = "リドゥtoolStripButton";
            this.リドゥtoolStripButton.Size = new System.Drawing.Size(48, 22);
            this.リドゥtoolStripButton.Text = "リドゥ";
            this.リドゥtoolStripButton.Click += new System.EventHandler(this.リドゥtoolStripButton_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // マーカーtoolStripButton
            // 
            this.マーカーtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.マーカーtoolStripButton.Name = "マーカーtoolStripButton";
            this.マーカーtoolStripButton.Size = new System.Drawing.Size(60, 22);
            this.マーカーtoolStripButton.Text = "マーカー";
            this.マーカーtoolStripButton.Click += new System.EventHandler(this.マーカーtoolStripButton_Click);
            // 
            // データ同期toolStripButton
            // 
            this.データ同期toolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.データ同期toolStripButton.Name = "データ同期toolStripButton";
            this.データ同期toolStripButton.Size = new System.Drawing.Size(72, 22);
            this.データ同期toolStripButton.Text = "データ同期";
            this.データ同期toolStripButton.Click += new System.EventHandler(this.データ同期toolStripButton_Click);
            // 
            // contextMenuStrip1
            // 入力表の行（行1_1…行1_24）の右クリックメニュー
            this.contextMenuStrip1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.一行切取り1ToolStripMenuItem,
            this.一行コピー1ToolStripMenuItem,
            this.一行貼付け1ToolStripMenuItem,
            this.一行挿入1ToolStripMenuItem,
            this.一行削除1ToolStripMenuItem,
            this.toolStripSeparator12,
            this.十行切取り1ToolStripMenuItem,
            this.十行コピー1ToolStripMenuItem,
            this.十行貼付け1ToolStripMenuItem,
            this.十行挿入1ToolStripMenuItem,
            this.十行削除1ToolStripMenuItem,
            this.toolStripSeparator13,
            this.一頁切取り1ToolStripMenuItem,
            this.一頁コピー1ToolStripMenuItem,
            this.一頁貼付け1ToolStripMenuItem,
            this.一頁挿入1ToolStripMenuItem,
            this.一頁削除1ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 346);
            // 
            // 一行切取り1ToolStripMenuItem
            // 
            this.一行切取り1ToolStripMenuItem.Name = "一行切取り1ToolStripMenuItem";
            this.一行切取り1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一行切取り1ToolStripMenuItem.Text = "一行切取り";
            this.一行切取り1ToolStripMenuItem.Click += new System.EventHandler(this.一行切取り1ToolStripMenuItem_Click);
            // 
            // 一行コピー1ToolStripMenuItem
            // 
            this.一行コピー1ToolStripMenuItem.Name = "一行コピー1ToolStripMenuItem";
            this.一行コピー1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一行コピー1ToolStripMenuItem.Text = "一行コピー";
            this.一行コピー1ToolStripMenuItem.Click += new System.EventHandler(this.一行コピー1ToolStripMenuItem_Click);
            // 
            // 一行貼付け1ToolStripMenuItem
            // 
            this.一行貼付け1ToolStripMenuItem.Name = "一行貼付け1ToolStripMenuItem";
            this.一行貼付け1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一行貼付け1ToolStripMenuItem.Text = "一行貼付け";
            this.一行貼付け1ToolStripMenuItem.Click += new System.EventHandler(this.一行貼付け1ToolStripMenuItem_Click);
            // 
            // 一行挿入1ToolStripMenuItem
            // 
            this.一行挿入1ToolStripMenuItem.Name = "一行挿入1ToolStripMenuItem";
            this.一行挿入1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一行挿入1ToolStripMenuItem.Text = "一行挿入";
            this.一行挿入1ToolStripMenuItem.Click += new System.EventHandler(this.一行挿入1ToolStripMenuItem_Click);
            // 
            // 一行削除1ToolStripMenuItem
            // 
            this.一行削除1ToolStripMenuItem.Name = "一行削除1ToolStripMenuItem";
            this.一行削除1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一行削除1ToolStripMenuItem.Text = "一行削除";
            this.一行削除1ToolStripMenuItem.Click += new System.EventHandler(this.一行削除1ToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(157, 6);
            // 
            // 十行切取り1ToolStripMenuItem
            // 
            this.十行切取り1ToolStripMenuItem.Name = "十行切取り1ToolStripMenuItem";
            this.十行切取り1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.十行切取り1ToolStripMenuItem.Text = "十行切取り";
            this.十行切取り1ToolStripMenuItem.Click += new System.EventHandler(this.十行切取り1ToolStripMenuItem_Click);
            // 
            // 十行コピー1ToolStripMenuItem
            // 
            this.十行コピー1ToolStripMenuItem.Name = "十行コピー1ToolStripMenuItem";
            this.十行コピー1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.十行コピー1ToolStripMenuItem.Text = "十行コピー";
            this.十行コピー1ToolStripMenuItem.Click += new System.EventHandler(this.十行コピー1ToolStripMenuItem_Click);
            // 
            // 十行貼付け1ToolStripMenuItem
            // 
            this.十行貼付け1ToolStripMenuItem.Name = "十行貼付け1ToolStripMenuItem";
            this.十行貼付け1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.十行貼付け1ToolStripMenuItem.Text = "十行貼付け";
            this.十行貼付け1ToolStripMenuItem.Click += new System.EventHandler(this.十行貼付け1ToolStripMenuItem_Click);
            // 
            // 十行挿入1ToolStripMenuItem
            // 
            this.十行挿入1ToolStripMenuItem.Name = "十行挿入1ToolStripMenuItem";
            this.十行挿入1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.十行挿入1ToolStripMenuItem.Text = "十行挿入";
            this.十行挿入1ToolStripMenuItem.Click += new System.EventHandler(this.十行挿入1ToolStripMenuItem_Click);
            // 
            // 十行削除1ToolStripMenuItem
            // 
            this.十行削除1ToolStripMenuItem.Name = "十行削除1ToolStripMenuItem";
            this.十行削除1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.十行削除1ToolStripMenuItem.Text = "十行削除";
            this.十行削除1ToolStripMenuItem.Click += new System.EventHandler(this.十行削除1ToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(157, 6);
            // 
            // 一頁切取り1ToolStripMenuItem
            // 
            this.一頁切取り1ToolStripMenuItem.Name = "一頁切取り1ToolStripMenuItem";
            this.一頁切取り1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁切取り1ToolStripMenuItem.Text = "一頁切取り";
            this.一頁切取り1ToolStripMenuItem.Click += new System.EventHandler(this.一頁切取り1ToolStripMenuItem_Click);
            // 
            // 一頁コピー1ToolStripMenuItem
            // 
            this.一頁コピー1ToolStripMenuItem.Name = "一頁コピー1ToolStripMenuItem";
            this.一頁コピー1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁コピー1ToolStripMenuItem.Text = "一頁コピー";
            this.一頁コピー1ToolStripMenuItem.Click += new System.EventHandler(this.一頁コピー1ToolStripMenuItem_Click);
            // 
            // 一頁貼付け1ToolStripMenuItem
            // 
            this.一頁貼付け1ToolStripMenuItem.Name = "一頁貼付け1ToolStripMenuItem";
            this.一頁貼付け1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁貼付け1ToolStripMenuItem.Text = "一頁貼付け";
            this.一頁貼付け1ToolStripMenuItem.Click += new System.EventHandler(this.一頁貼付け1ToolStripMenuItem_Click);
            // 
            // 一頁挿入1ToolStripMenuItem
            // 
            this.一頁挿入1ToolStripMenuItem.Name = "一頁挿入1ToolStripMenuItem";
            this.一頁挿入1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁挿入1ToolStripMenuItem.Text = "一頁挿入";
            this.一頁挿入1ToolStripMenuItem.Click += new System.EventHandler(this.一頁挿入1ToolStripMenuItem_Click);
            // 
            // 一頁削除1ToolStripMenuItem
            // 
            this.一頁削除1ToolStripMenuItem.Name = "一頁削除1ToolStripMenuItem";
            this.一頁削除1ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁削除1ToolStripMenuItem.Text = "一頁削除";
            this.一頁削除1ToolStripMenuItem.Click += new System.EventHandler(this.一頁削除1ToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 入力表の頁（頁選択1_1…頁選択1_10）の右クリックメニュー
            this.contextMenuStrip2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.一頁切取り2ToolStripMenuItem,
            this.一頁コピー2ToolStripMenuItem,
            this.一頁貼付け2ToolStripMenuItem,
            this.一頁挿入2ToolStripMenuItem,
            this.一頁削除2ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(161, 114);
            // 
            // 一頁切取り2ToolStripMenuItem
            // 
            this.一頁切取り2ToolStripMenuItem.Name = "一頁切取り2ToolStripMenuItem";
            this.一頁切取り2ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁切取り2ToolStripMenuItem.Text = "一頁切取り";
            this.一頁切取り2ToolStripMenuItem.Click += new System.EventHandler(this.一頁切取り2ToolStripMenuItem_Click);
            // 
            // 一頁コピー2ToolStripMenuItem
            // 
            this.一頁コピー2ToolStripMenuItem.Name = "一頁コピー2ToolStripMenuItem";
            this.一頁コピー2ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁コピー2ToolStripMenuItem.Text = "一頁コピー";
            this.一頁コピー2ToolStripMenuItem.Click += new System.EventHandler(this.一頁コピー2ToolStripMenuItem_Click);
            // 
            // 一頁貼付け2ToolStripMenuItem
            // 
            this.一頁貼付け2ToolStripMenuItem.Name = "一頁貼付け2ToolStripMenuItem";
            this.一頁貼付け2ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁貼付け2ToolStripMenuItem.Text = "一頁貼付け";
            this.一頁貼付け2ToolStripMenuItem.Click += new System.EventHandler(this.一頁貼付け2ToolStripMenuItem_Click);
            // 
            // 一頁挿入2ToolStripMenuItem
            // 
            this.一頁挿入2ToolStripMenuItem.Name = "一頁挿入2ToolStripMenuItem";
            this.一頁挿入2ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁挿入2ToolStripMenuItem.Text = "一頁挿入";
            this.一頁挿入2ToolStripMenuItem.Click += new System.EventHandler(this.一頁挿入2ToolStripMenuItem_Click);
            // 
            // 一頁削除2ToolStripMenuItem
            // 
            this.一頁削除2ToolStripMenuItem.Name = "一頁削除2ToolStripMenuItem";
            this.一頁削除2ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁削除2ToolStripMenuItem.Text = "一頁削除";
            this.一頁削除2ToolStripMenuItem.Click += new System.EventHandler(this.一頁削除2ToolStripMenuItem_Click);
            // 
            // contextMenuStrip3
            // 空気線図計算表の行（行2_1…行2_24）の右クリックメニュー
            this.contextMenuStrip3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.一行切取り3ToolStripMenuItem,
            this.一行コピー3ToolStripMenuItem,
            this.一行貼付け3ToolStripMenuItem,
            this.一行挿入3ToolStripMenuItem,
            this.一行削除3ToolStripMenuItem,
            this.toolStripSeparator14,
            this.十行切取り3ToolStripMenuItem,
            this.十行コピー3ToolStripMenuItem,
            this.十行貼付け3ToolStripMenuItem,
            this.十行挿入3ToolStripMenuItem,
            this.十行削除3ToolStripMenuItem,
            this.toolStripSeparator15,
            this.一頁切取り3ToolStripMenuItem,
            this.一頁コピー3ToolStripMenuItem,
            this.一頁貼付け3ToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(161, 302);
            // 
            // 一行切取り3ToolStripMenuItem
            // 
            this.一行切取り3ToolStripMenuItem.Name = "一行切取り3ToolStripMenuItem";
            this.一行切取り3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一行切取り3ToolStripMenuItem.Text = "一行切取り";
            this.一行切取り3ToolStripMenuItem.Click += new System.EventHandler(this.一行切取り3ToolStripMenuItem_Click);
            // 
            // 一行コピー3ToolStripMenuItem
            // 
            this.一行コピー3ToolStripMenuItem.Name = "一行コピー3ToolStripMenuItem";
            this.一行コピー3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一行コピー3ToolStripMenuItem.Text = "一行コピー";
            this.一行コピー3ToolStripMenuItem.Click += new System.EventHandler(this.一行コピー3ToolStripMenuItem_Click);
            // 
            // 一行貼付け3ToolStripMenuItem
            // 
            this.一行貼付け3ToolStripMenuItem.Name = "一行貼付け3ToolStripMenuItem";
            this.一行貼付け3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一行貼付け3ToolStripMenuItem.Text = "一行貼付け";
            this.一行貼付け3ToolStripMenuItem.Click += new System.EventHandler(this.一行貼付け3ToolStripMenuItem_Click);
            // 
            // 一行挿入3ToolStripMenuItem
            // 
            this.一行挿入3ToolStripMenuItem.Name = "一行挿入3ToolStripMenuItem";
            this.一行挿入3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一行挿入3ToolStripMenuItem.Text = "一行挿入";
            this.一行挿入3ToolStripMenuItem.Click += new System.EventHandler(this.一行挿入3ToolStripMenuItem_Click);
            // 
            // 一行削除3ToolStripMenuItem
            // 
            this.一行削除3ToolStripMenuItem.Name = "一行削除3ToolStripMenuItem";
            this.一行削除3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一行削除3ToolStripMenuItem.Text = "一行削除";
            this.一行削除3ToolStripMenuItem.Click += new System.EventHandler(this.一行削除3ToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(157, 6);
            // 
            // 十行切取り3ToolStripMenuItem
            // 
            this.十行切取り3ToolStripMenuItem.Name = "十行切取り3ToolStripMenuItem";
            this.十行切取り3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.十行切取り3ToolStripMenuItem.Text = "十行切取り";
            this.十行切取り3ToolStripMenuItem.Click += new System.EventHandler(this.十行切取り3ToolStripMenuItem_Click);
            // 
            // 十行コピー3ToolStripMenuItem
            // 
            this.十行コピー3ToolStripMenuItem.Name = "十行コピー3ToolStripMenuItem";
            this.十行コピー3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.十行コピー3ToolStripMenuItem.Text = "十行コピー";
            this.十行コピー3ToolStripMenuItem.Click += new System.EventHandler(this.十行コピー3ToolStripMenuItem_Click);
            // 
            // 十行貼付け3ToolStripMenuItem
            // 
            this.十行貼付け3ToolStripMenuItem.Name = "十行貼付け3ToolStripMenuItem";
            this.十行貼付け3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.十行貼付け3ToolStripMenuItem.Text = "十行貼付け";
            this.十行貼付け3ToolStripMenuItem.Click += new System.EventHandler(this.十行貼付け3ToolStripMenuItem_Click);
            // 
            // 十行挿入3ToolStripMenuItem
            // 
            this.十行挿入3ToolStripMenuItem.Name = "十行挿入3ToolStripMenuItem";
            this.十行挿入3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.十行挿入3ToolStripMenuItem.Text = "十行挿入";
            this.十行挿入3ToolStripMenuItem.Click += new System.EventHandler(this.十行挿入3ToolStripMenuItem_Click);
            // 
            // 十行削除3ToolStripMenuItem
            // 
            this.十行削除3ToolStripMenuItem.Name = "十行削除3ToolStripMenuItem";
            this.十行削除3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.十行削除3ToolStripMenuItem.Text = "十行削除";
            this.十行削除3ToolStripMenuItem.Click += new System.EventHandler(this.十行削除3ToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(157, 6);
            // 
            // 一頁切取り3ToolStripMenuItem
            // 
            this.一頁切取り3ToolStripMenuItem.Name = "一頁切取り3ToolStripMenuItem";
            this.一頁切取り3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁切取り3ToolStripMenuItem.Text = "一頁切取り";
            this.一頁切取り3ToolStripMenuItem.Click += new System.EventHandler(this.一頁切取り3ToolStripMenuItem_Click);
            // 
            // 一頁コピー3ToolStripMenuItem
            // 
            this.一頁コピー3ToolStripMenuItem.Name = "一頁コピー3ToolStripMenuItem";
            this.一頁コピー3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁コピー3ToolStripMenuItem.Text = "一頁コピー";
            this.一頁コピー3ToolStripMenuItem.Click += new System.EventHandler(this.一頁コピー3ToolStripMenuItem_Click);
            // 
            // 一頁貼付け3ToolStripMenuItem
            // 
            this.一頁貼付け3ToolStripMenuItem.Name = "一頁貼付け3ToolStripMenuItem";
            this.一頁貼付け3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.一頁貼付け3ToolStripMenuItem.Text = "一頁貼付け";
            this.一頁貼付け3ToolStripMenuItem.Click += new System.EventHandler(this.一頁貼付け3ToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 49);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1264, 692);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.試用モード1label);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.報告書_コードNo);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.報告書_操作モード);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.報告書_測定年);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.報告書_測定月);
            this.tabPage1.Controls.Add(this.btn報告書_年月);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.表紙1_1);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.表紙1_2);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.表紙1_3);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.表紙1_4);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.表紙1_5);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.表紙1_6);
            this.tabPage1.Controls.Add(this.dTP表紙測定年月日);
            this.tabPage1.Controls.Add(this.報告書_提出チェック);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.コードNo);
            this.tabPage1.Controls.Add(this.btnコードNo);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1256, 666);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "表紙";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.試用モード2label);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.概評_コードNo);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.概評_操作モード);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.概評1_1);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.dTP測定年月日);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.概評_曜日);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.概評_天候);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.概評1_2);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.dTP提出年月日);
            this.tabPage2.Controls.Add(this.btn概評_測定結果集計);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.概評_温度最低値);
            this.tabPage2.Controls.Add(this.概評_温度最高値);
            this.tabPage2.Controls.Add(this.概評_温度不適箇所数);
            this.tabPage2.Controls.Add(this.概評_温度測定箇所数);
            this.tabPage2.Controls.Add(this.概評1_3);
            this.tabPage2.Controls.Add(this.概評1_4);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.概評_相対湿度最低値);
            this.tabPage2.Controls.Add(this.概評_相対湿度最高値);
            this.tabPage2.Controls.Add(this.概評_相対湿度不適箇所数);
            this.tabPage2.Controls.Add(this.概評_相対湿度測定箇所数);
            this.tabPage2.Controls.Add(this.概評1_5);
            this.tabPage2.Controls.Add(this.概評1_6);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.概評_気流最低値);
            this.tabPage2.Controls.Add(this.概評_気流最高値);
            this.tabPage2.Controls.Add(this.概評_気流不適箇所数);
            this.tabPage2.Controls.Add(this.概評_気流測定箇所数);
            this.tabPage2.Controls.Add(this.概評1_7);
            this.tabPage2.Controls.Add(this.概評1_8);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.概評_二酸化炭素平均最低値);
            this.tabPage2.Controls.Add(this.概評_二酸化炭素平均最高値);
            this.tabPage2.Controls.Add(this.概評_二酸化炭素平均不適箇所数);
            this.tabPage2.Controls.Add(this.概評_二酸化炭素平均測定箇所数);
            this.tabPage2.Controls.Add(this.概評1_9);
            this.tabPage2.Controls.Add(this.概評1_10);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.概評_一酸化炭素平均最低値);
            this.tabPage2.Controls.Add(this.概評_一酸化炭素平均最高値);
            this.tabPage2.Controls.Add(this.概評_一酸化炭素平均不適箇所数);
            this.tabPage2.Controls.Add(this.概評_一酸化炭素平均測定箇所数);
            this.tabPage2.Controls.Add(this.概評1_11);
            this.tabPage2.Controls.Add(this.概評1_12);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.概評_浮遊粉塵量平均最低値);
            this.tabPage2.Controls.Add(this.概評_浮遊粉塵量平均最高値);
            this.tabPage2.Controls.Add(this.概評_浮遊粉塵量平均不適箇所数);
            this.tabPage2.Controls.Add(this.概評_浮遊粉塵量平均測定箇所数);
            this.tabPage2.Controls.Add(this.概評1_13);
            this.tabPage2.Controls.Add(this.概評1_14);
            this.tabPage2.Controls.Add(this.概評ホルムアルデヒド基準値2);
            this.tabPage2.Controls.Add(this.概評ホルムアルデヒド基準値1);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.概評_ホルムアルデヒド最低値);
            this.tabPage2.Controls.Add(this.概評_ホルムアルデヒド最高値);
            this.tabPage2.Controls.Add(this.概評_ホルムアルデヒド不適箇所数);
            this.tabPage2.Controls.Add(this.概評_ホルムアルデヒド測定箇所数);
            this.tabPage2.Controls.Add(this.概評1_15);
            this.tabPage2.Controls.Add(this.概評1_16);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.概評_照度最低値);
            this.tabPage2.Controls.Add(this.概評_照度最高値);
            this.tabPage2.Controls.Add(this.概評_照度不適箇所数);
            this.tabPage2.Controls.Add(this.概評_照度測定箇所数);
            this.tabPage2.Controls.Add(this.概評1_27);
            this.tabPage2.Controls.Add(this.概評1_28);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.概評_騒音最低値);
            this.tabPage2.Controls.Add(this.概評_騒音最高値);
            this.tabPage2.Controls.Add(this.概評_騒音不適箇所数);
            this.tabPage2.Controls.Add(this.概評_騒音測定箇所数);
            this.tabPage2.Controls.Add(this.概評1_29);
            this.tabPage2.Controls.Add(this.概評1_30);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.概評1_17);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.概評1_18);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.概評1_19);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.概評1_20);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.概評1_21);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.概評1_22);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.概評1_23);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.概評1_24);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.概評1_25);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.概評1_26);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1256, 666);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "概評";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label46);
            this.tabPage3.Controls.Add(this.試用モード3label);
            this.tabPage3.Controls.Add(this.label47);
            this.tabPage3.Controls.Add(this.入力表1_頁表示);
            this.tabPage3.Controls.Add(this.label48);
            this.tabPage3.Controls.Add(this.入力表_コードNo);
            this.tabPage3.Controls.Add(this.label49);
            this.tabPage3.Controls.Add(this.入力表_操作モード);
            this.tabPage3.Controls.Add(this.入力表ホルムアルデヒド基準値2);
            this.tabPage3.Controls.Add(this.入力表ホルムアルデヒド基準値1);
            this.tabPage3.Controls.Add(this.btn入力表1_頁最初);
            this.tabPage3.Controls.Add(this.btn入力表1_一頁前);
            this.tabPage3.Controls.Add(this.btn入力表1_一頁後);
            this.tabPage3.Controls.Add(this.btn入力表1_頁最後);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1256, 666);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "入力表";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.試用モード4label);
            this.tabPage4.Controls.Add(this.label50);
            this.tabPage4.Controls.Add(this.入力表2_頁表示);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1256, 666);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "空気線図計算表";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.特定商取引法に基づく表記groupBox);
            this.tabPage5.Controls.Add(this.ドット1label);
            this.tabPage5.Controls.Add(this.本ソフトはセキュリティーlabel);
            this.tabPage5.Controls.Add(this.ドット2label);
            this.tabPage5.Controls.Add(this.本ソフトはＬＡＮ接続用のlabel);
            this.tabPage5.Controls.Add(this.印刷紙に試用版とlabel);
            this.tabPage5.Controls.Add(this.btnお問い合わせメーラー);
            this.tabPage5.Controls.Add(this.lorranix);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1256, 666);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "ライセンスについて";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // 試用モード1label
            // 
            this.試用モード1label.AutoSize = true;
            this.試用モード1label.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.試用モード1label.ForeColor = System.Drawing.Color.Red;
            this.試用モード1label.Location = new System.Drawing.Point(20, 10);
            this.試用モード1label.Name = "試用モード1label";
            this.試用モード1label.TabIndex = 0;
            this.試用モード1label.Text = "試用モード";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(930, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "コードNo";
            // 
            // 報告書_コードNo
            // 
            this.報告書_コードNo.BackColor = System.Drawing.Color.White;
            this.報告書_コードNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.報告書_コードNo.Location = new System.Drawing.Point(990, 8);
            this.報告書_コードNo.Name = "報告書_コードNo";
            this.報告書_コードNo.Size = new System.Drawing.Size(100, 20);
            this.報告書_コードNo.TabIndex = 0;
            this.報告書_コードNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1100, 12);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "操作モード";
            // 
            // 報告書_操作モード
            // 
            this.報告書_操作モード.BackColor = System.Drawing.Color.White;
            this.報告書_操作モード.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.報告書_操作モード.Location = new System.Drawing.Point(1166, 8);
            this.報告書_操作モード.Name = "報告書_操作モード";
            this.報告書_操作モード.Size = new System.Drawing.Size(80, 20);
            this.報告書_操作モード.TabIndex = 0;
            this.報告書_操作モード.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 59);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "測定年";
            // 
            // 報告書_測定年
            // 
            this.報告書_測定年.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.報告書_測定年.Location = new System.Drawing.Point(90, 56);
            this.報告書_測定年.Name = "報告書_測定年";
            this.報告書_測定年.Size = new System.Drawing.Size(44, 19);
            this.報告書_測定年.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(150, 59);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "測定月";
            // 
            // 報告書_測定月
            // 
            this.報告書_測定月.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.報告書_測定月.Location = new System.Drawing.Point(200, 56);
            this.報告書_測定月.Name = "報告書_測定月";
            this.報告書_測定月.Size = new System.Drawing.Size(30, 19);
            this.報告書_測定月.TabIndex = 1;
            // 
            // btn報告書_年月
            // 
            this.btn報告書_年月.Location = new System.Drawing.Point(246, 54);
            this.btn報告書_年月.Name = "btn報告書_年月";
            this.btn報告書_年月.Size = new System.Drawing.Size(60, 23);
            this.btn報告書_年月.TabIndex = 0;
            this.btn報告書_年月.TabStop = false;
            this.btn報告書_年月.Text = "年月";
            this.btn報告書_年月.UseVisualStyleBackColor = true;
            this.btn報告書_年月.Click += new System.EventHandler(this.btn報告書_年月_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 103);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "測定年月日";
            // 
            // 表紙1_1
            // 
            this.表紙1_1.Location = new System.Drawing.Point(130, 100);
            this.表紙1_1.Name = "表紙1_1";
            this.表紙1_1.Size = new System.Drawing.Size(300, 19);
            this.表紙1_1.TabIndex = 表紙1最小_TabIndex10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 139);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "依頼者";
            // 
            // 表紙1_2
            // 
            this.表紙1_2.Location = new System.Drawing.Point(130, 136);
            this.表紙1_2.Name = "表紙1_2";
            this.表紙1_2.Size = new System.Drawing.Size(560, 19);
            this.表紙1_2.TabIndex = 表紙1最小_TabIndex10 + 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 175);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "建築物名称";
            // 
            // 表紙1_3
            // 
            this.表紙1_3.Location = new System.Drawing.Point(130, 172);
            this.表紙1_3.Name = "表紙1_3";
            this.表紙1_3.Size = new System.Drawing.Size(560, 19);
            this.表紙1_3.TabIndex = 表紙1最小_TabIndex10 + 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(40, 211);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "所在地";
            // 
            // 表紙1_4
            // 
            this.表紙1_4.Location = new System.Drawing.Point(130, 208);
            this.表紙1_4.Name = "表紙1_4";
            this.表紙1_4.Size = new System.Drawing.Size(560, 19);
            this.表紙1_4.TabIndex = 表紙1最小_TabIndex10 + 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(40, 247);
            this.label9.Name = "label9";
            this.label9.TabIndex = 0;
            this.label9.Text = "用途";
            // 
            // 表紙1_5
            // 
            this.表紙1_5.Location = new System.Drawing.Point(130, 244);
            this.表紙1_5.Name = "表紙1_5";
            this.表紙1_5.Size = new System.Drawing.Size(560, 19);
            this.表紙1_5.TabIndex = 表紙1最小_TabIndex10 + 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(40, 283);
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            this.label10.Text = "管理責任者";
            // 
            // 表紙1_6
            // 
            this.表紙1_6.Location = new System.Drawing.Point(130, 280);
            this.表紙1_6.Name = "表紙1_6";
            this.表紙1_6.Size = new System.Drawing.Size(560, 19);
            this.表紙1_6.TabIndex = 表紙1最小_TabIndex10 + 5;
            // 
            // dTP表紙測定年月日
            // 
            this.dTP表紙測定年月日.Location = new System.Drawing.Point(440, 100);
            this.dTP表紙測定年月日.Name = "dTP表紙測定年月日";
            this.dTP表紙測定年月日.Size = new System.Drawing.Size(150, 19);
            this.dTP表紙測定年月日.TabIndex = 2;
            this.dTP表紙測定年月日.TabStop = false;
            this.dTP表紙測定年月日.CloseUp += new System.EventHandler(this.dTP表紙測定年月日_CloseUp);
            // 
            // 報告書_提出チェック
            // 
            this.報告書_提出チェック.AutoSize = true;
            this.報告書_提出チェック.Location = new System.Drawing.Point(40, 330);
            this.報告書_提出チェック.Name = "報告書_提出チェック";
            this.報告書_提出チェック.Size = new System.Drawing.Size(48, 16);
            this.報告書_提出チェック.TabIndex = 3;
            this.報告書_提出チェック.TabStop = false;
            this.報告書_提出チェック.Text = "提出";
            this.報告書_提出チェック.UseVisualStyleBackColor = true;
            this.報告書_提出チェック.Click += new System.EventHandler(this.報告書_提出チェック_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(40, 599);
            this.label11.Name = "label11";
            this.label11.TabIndex = 0;
            this.label11.Text = "コードNo";
            // 
            // コードNo
            // 
            this.コードNo.BackColor = System.Drawing.Color.White;
            this.コードNo.ReadOnly = true;
            this.コードNo.TabStop = false;
            this.コードNo.Location = new System.Drawing.Point(100, 596);
            this.コードNo.Name = "コードNo";
            this.コードNo.Size = new System.Drawing.Size(120, 19);
            this.コードNo.TabIndex = 4;
            // 
            // btnコードNo
            // 
            this.btnコードNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btnコードNo.ForeColor = System.Drawing.Color.White;
            this.btnコードNo.Location = new System.Drawing.Point(230, 594);
            this.btnコードNo.Name = "btnコードNo";
            this.btnコードNo.Size = new System.Drawing.Size(80, 23);
            this.btnコードNo.TabIndex = 0;
            this.btnコードNo.TabStop = false;
            this.btnコードNo.Text = "コードNo";
            this.btnコードNo.UseVisualStyleBackColor = false;
            this.btnコードNo.Click += new System.EventHandler(this.btnコードNo_Click);
            // 
            // 試用モード2label
            // 
            this.試用モード2label.AutoSize = true;
            this.試用モード2label.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.試用モード2label.ForeColor = System.Drawing.Color.Red;
            this.試用モード2label.Location = new System.Drawing.Point(20, 10);
            this.試用モード2label.Name = "試用モード2label";
            this.試用モード2label.TabIndex = 0;
            this.試用モード2label.Text = "試用モード";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(930, 12);
            this.label12.Name = "label12";
            this.label12.TabIndex = 0;
            this.label12.Text = "コードNo";
            // 
            // 概評_コードNo
            // 
            this.概評_コードNo.BackColor = System.Drawing.Color.White;
            this.概評_コードNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_コードNo.Location = new System.Drawing.Point(990, 8);
            this.概評_コードNo.Name = "概評_コードNo";
            this.概評_コードNo.Size = new System.Drawing.Size(100, 20);
            this.概評_コードNo.TabIndex = 0;
            this.概評_コードNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(1100, 12);
            this.label13.Name = "label13";
            this.label13.TabIndex = 0;
            this.label13.Text = "操作モード";
            // 
            // 概評_操作モード
            // 
            this.概評_操作モード.BackColor = System.Drawing.Color.White;
            this.概評_操作モード.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_操作モード.Location = new System.Drawing.Point(1166, 8);
            this.概評_操作モード.Name = "概評_操作モード";
            this.概評_操作モード.Size = new System.Drawing.Size(80, 20);
            this.概評_操作モード.TabIndex = 0;
            this.概評_操作モード.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 43);
            this.label14.Name = "label14";
            this.label14.TabIndex = 0;
            this.label14.Text = "建築物名称";
            // 
            // 概評1_1
            // 
            this.概評1_1.Enabled = false;
            this.概評1_1.Location = new System.Drawing.Point(90, 40);
            this.概評1_1.Name = "概評1_1";
            this.概評1_1.Size = new System.Drawing.Size(300, 19);
            this.概評1_1.TabIndex = 概評1最小_TabIndex10;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(405, 43);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "測定年月日";
            // 
            // dTP測定年月日
            // 
            this.dTP測定年月日.CustomFormat = "yyyy/MM/dd";
            this.dTP測定年月日.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP測定年月日.Location = new System.Drawing.Point(475, 40);
            this.dTP測定年月日.Name = "dTP測定年月日";
            this.dTP測定年月日.Size = new System.Drawing.Size(100, 19);
            this.dTP測定年月日.TabIndex = 0;
            this.dTP測定年月日.ValueChanged += new System.EventHandler(this.dTP測定年月日_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(590, 43);
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "曜日";
            // 
            // 概評_曜日
            // 
            this.概評_曜日.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.概評_曜日.Location = new System.Drawing.Point(622, 40);
            this.概評_曜日.Name = "概評_曜日";
            this.概評_曜日.Size = new System.Drawing.Size(26, 19);
            this.概評_曜日.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(662, 43);
            this.label17.Name = "label17";
            this.label17.TabIndex = 0;
            this.label17.Text = "天候";
            // 
            // 概評_天候
            // 
            this.概評_天候.Location = new System.Drawing.Point(694, 40);
            this.概評_天候.Name = "概評_天候";
            this.概評_天候.Size = new System.Drawing.Size(80, 19);
            this.概評_天候.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(790, 43);
            this.label18.Name = "label18";
            this.label18.TabIndex = 0;
            this.label18.Text = "測定者";
            // 
            // 概評1_2
            // 
            this.概評1_2.Location = new System.Drawing.Point(834, 40);
            this.概評1_2.Name = "概評1_2";
            this.概評1_2.Size = new System.Drawing.Size(160, 19);
            this.概評1_2.TabIndex = 概評1最小_TabIndex10 + 1;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(1010, 43);
            this.label19.Name = "label19";
            this.label19.TabIndex = 0;
            this.label19.Text = "提出年月日";
            // 
            // dTP提出年月日
            // 
            this.dTP提出年月日.CustomFormat = "yyyy/MM/dd";
            this.dTP提出年月日.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTP提出年月日.Location = new System.Drawing.Point(1080, 40);
            this.dTP提出年月日.Name = "dTP提出年月日";
            this.dTP提出年月日.Size = new System.Drawing.Size(100, 19);
            this.dTP提出年月日.TabIndex = 3;
            this.dTP提出年月日.TabStop = false;
            // 
            // btn概評_測定結果集計
            // 
            this.btn概評_測定結果集計.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.btn概評_測定結果集計.ForeColor = System.Drawing.Color.White;
            this.btn概評_測定結果集計.Location = new System.Drawing.Point(20, 70);
            this.btn概評_測定結果集計.Name = "btn概評_測定結果集計";
            this.btn概評_測定結果集計.Size = new System.Drawing.Size(110, 23);
            this.btn概評_測定結果集計.TabIndex = 0;
            this.btn概評_測定結果集計.TabStop = false;
            this.btn概評_測定結果集計.Text = "測定結果集計";
            this.btn概評_測定結果集計.UseVisualStyleBackColor = false;
            this.btn概評_測定結果集計.Click += new System.EventHandler(this.btn概評_測定結果集計_Click);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(222, 100);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 20);
            this.label20.TabIndex = 0;
            this.label20.Text = "最低値";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(288, 100);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 20);
            this.label21.TabIndex = 0;
            this.label21.Text = "最高値";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(354, 100);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(72, 20);
            this.label22.TabIndex = 0;
            this.label22.Text = "不適箇所数";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(428, 100);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(72, 20);
            this.label23.TabIndex = 0;
            this.label23.Text = "測定箇所数";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(502, 100);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(440, 20);
            this.label24.TabIndex = 0;
            this.label24.Text = "測定結果概評";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(944, 100);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(302, 20);
            this.label25.TabIndex = 0;
            this.label25.Text = "備考";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(20, 122);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(200, 22);
            this.label26.TabIndex = 0;
            this.label26.Text = "温度";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 概評_温度最低値
            // 
            this.概評_温度最低値.BackColor = System.Drawing.Color.White;
            this.概評_温度最低値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_温度最低値.Location = new System.Drawing.Point(222, 122);
            this.概評_温度最低値.Name = "概評_温度最低値";
            this.概評_温度最低値.Size = new System.Drawing.Size(64, 22);
            this.概評_温度最低値.TabIndex = 0;
            this.概評_温度最低値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_温度最高値
            // 
            this.概評_温度最高値.BackColor = System.Drawing.Color.White;
            this.概評_温度最高値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_温度最高値.Location = new System.Drawing.Point(288, 122);
            this.概評_温度最高値.Name = "概評_温度最高値";
            this.概評_温度最高値.Size = new System.Drawing.Size(64, 22);
            this.概評_温度最高値.TabIndex = 0;
            this.概評_温度最高値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_温度不適箇所数
            // 
            this.概評_温度不適箇所数.BackColor = System.Drawing.Color.White;
            this.概評_温度不適箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_温度不適箇所数.Location = new System.Drawing.Point(354, 122);
            this.概評_温度不適箇所数.Name = "概評_温度不適箇所数";
            this.概評_温度不適箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_温度不適箇所数.TabIndex = 0;
            this.概評_温度不適箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_温度測定箇所数
            // 
            this.概評_温度測定箇所数.BackColor = System.Drawing.Color.White;
            this.概評_温度測定箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_温度測定箇所数.Location = new System.Drawing.Point(428, 122);
            this.概評_温度測定箇所数.Name = "概評_温度測定箇所数";
            this.概評_温度測定箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_温度測定箇所数.TabIndex = 0;
            this.概評_温度測定箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評1_3
            // 
            this.概評1_3.Location = new System.Drawing.Point(502, 123);
            this.概評1_3.Name = "概評1_3";
            this.概評1_3.Size = new System.Drawing.Size(440, 19);
            this.概評1_3.TabIndex = 概評1最小_TabIndex10 + 2;
            // 
            // 概評1_4
            // 
            this.概評1_4.Location = new System.Drawing.Point(944, 123);
            this.概評1_4.Name = "概評1_4";
            this.概評1_4.Size = new System.Drawing.Size(302, 19);
            this.概評1_4.TabIndex = 概評1最小_TabIndex10 + 3;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(20, 146);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(200, 22);
            this.label27.TabIndex = 0;
            this.label27.Text = "相対湿度";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 概評_相対湿度最低値
            // 
            this.概評_相対湿度最低値.BackColor = System.Drawing.Color.White;
            this.概評_相対湿度最低値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_相対湿度最低値.Location = new System.Drawing.Point(222, 146);
            this.概評_相対湿度最低値.Name = "概評_相対湿度最低値";
            this.概評_相対湿度最低値.Size = new System.Drawing.Size(64, 22);
            this.概評_相対湿度最低値.TabIndex = 0;
            this.概評_相対湿度最低値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_相対湿度最高値
            // 
            this.概評_相対湿度最高値.BackColor = System.Drawing.Color.White;
            this.概評_相対湿度最高値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_相対湿度最高値.Location = new System.Drawing.Point(288, 146);
            this.概評_相対湿度最高値.Name = "概評_相対湿度最高値";
            this.概評_相対湿度最高値.Size = new System.Drawing.Size(64, 22);
            this.概評_相対湿度最高値.TabIndex = 0;
            this.概評_相対湿度最高値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_相対湿度不適箇所数
            // 
            this.概評_相対湿度不適箇所数.BackColor = System.Drawing.Color.White;
            this.概評_相対湿度不適箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_相対湿度不適箇所数.Location = new System.Drawing.Point(354, 146);
            this.概評_相対湿度不適箇所数.Name = "概評_相対湿度不適箇所数";
            this.概評_相対湿度不適箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_相対湿度不適箇所数.TabIndex = 0;
            this.概評_相対湿度不適箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_相対湿度測定箇所数
            // 
            this.概評_相対湿度測定箇所数.BackColor = System.Drawing.Color.White;
            this.概評_相対湿度測定箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_相対湿度測定箇所数.Location = new System.Drawing.Point(428, 146);
            this.概評_相対湿度測定箇所数.Name = "概評_相対湿度測定箇所数";
            this.概評_相対湿度測定箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_相対湿度測定箇所数.TabIndex = 0;
            this.概評_相対湿度測定箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評1_5
            // 
            this.概評1_5.Location = new System.Drawing.Point(502, 147);
            this.概評1_5.Name = "概評1_5";
            this.概評1_5.Size = new System.Drawing.Size(440, 19);
            this.概評1_5.TabIndex = 概評1最小_TabIndex10 + 4;
            // 
            // 概評1_6
            // 
            this.概評1_6.Location = new System.Drawing.Point(944, 147);
            this.概評1_6.Name = "概評1_6";
            this.概評1_6.Size = new System.Drawing.Size(302, 19);
            this.概評1_6.TabIndex = 概評1最小_TabIndex10 + 5;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(20, 170);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(200, 22);
            this.label28.TabIndex = 0;
            this.label28.Text = "気流";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 概評_気流最低値
            // 
            this.概評_気流最低値.BackColor = System.Drawing.Color.White;
            this.概評_気流最低値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_気流最低値.Location = new System.Drawing.Point(222, 170);
            this.概評_気流最低値.Name = "概評_気流最低値";
            this.概評_気流最低値.Size = new System.Drawing.Size(64, 22);
            this.概評_気流最低値.TabIndex = 0;
            this.概評_気流最低値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_気流最高値
            // 
            this.概評_気流最高値.BackColor = System.Drawing.Color.White;
            this.概評_気流最高値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_気流最高値.Location = new System.Drawing.Point(288, 170);
            this.概評_気流最高値.Name = "概評_気流最高値";
            this.概評_気流最高値.Size = new System.Drawing.Size(64, 22);
            this.概評_気流最高値.TabIndex = 0;
            this.概評_気流最高値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_気流不適箇所数
            // 
            this.概評_気流不適箇所数.BackColor = System.Drawing.Color.White;
            this.概評_気流不適箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_気流不適箇所数.Location = new System.Drawing.Point(354, 170);
            this.概評_気流不適箇所数.Name = "概評_気流不適箇所数";
            this.概評_気流不適箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_気流不適箇所数.TabIndex = 0;
            this.概評_気流不適箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_気流測定箇所数
            // 
            this.概評_気流測定箇所数.BackColor = System.Drawing.Color.White;
            this.概評_気流測定箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_気流測定箇所数.Location = new System.Drawing.Point(428, 170);
            this.概評_気流測定箇所数.Name = "概評_気流測定箇所数";
            this.概評_気流測定箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_気流測定箇所数.TabIndex = 0;
            this.概評_気流測定箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評1_7
            // 
            this.概評1_7.Location = new System.Drawing.Point(502, 171);
            this.概評1_7.Name = "概評1_7";
            this.概評1_7.Size = new System.Drawing.Size(440, 19);
            this.概評1_7.TabIndex = 概評1最小_TabIndex10 + 6;
            // 
            // 概評1_8
            // 
            this.概評1_8.Location = new System.Drawing.Point(944, 171);
            this.概評1_8.Name = "概評1_8";
            this.概評1_8.Size = new System.Drawing.Size(302, 19);
            this.概評1_8.TabIndex = 概評1最小_TabIndex10 + 7;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(20, 194);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(200, 22);
            this.label29.TabIndex = 0;
            this.label29.Text = "二酸化炭素";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 概評_二酸化炭素平均最低値
            // 
            this.概評_二酸化炭素平均最低値.BackColor = System.Drawing.Color.White;
            this.概評_二酸化炭素平均最低値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_二酸化炭素平均最低値.Location = new System.Drawing.Point(222, 194);
            this.概評_二酸化炭素平均最低値.Name = "概評_二酸化炭素平均最低値";
            this.概評_二酸化炭素平均最低値.Size = new System.Drawing.Size(64, 22);
            this.概評_二酸化炭素平均最低値.TabIndex = 0;
            this.概評_二酸化炭素平均最低値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_二酸化炭素平均最高値
            // 
            this.概評_二酸化炭素平均最高値.BackColor = System.Drawing.Color.White;
            this.概評_二酸化炭素平均最高値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_二酸化炭素平均最高値.Location = new System.Drawing.Point(288, 194);
            this.概評_二酸化炭素平均最高値.Name = "概評_二酸化炭素平均最高値";
            this.概評_二酸化炭素平均最高値.Size = new System.Drawing.Size(64, 22);
            this.概評_二酸化炭素平均最高値.TabIndex = 0;
            this.概評_二酸化炭素平均最高値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_二酸化炭素平均不適箇所数
            // 
            this.概評_二酸化炭素平均不適箇所数.BackColor = System.Drawing.Color.White;
            this.概評_二酸化炭素平均不適箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_二酸化炭素平均不適箇所数.Location = new System.Drawing.Point(354, 194);
            this.概評_二酸化炭素平均不適箇所数.Name = "概評_二酸化炭素平均不適箇所数";
            this.概評_二酸化炭素平均不適箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_二酸化炭素平均不適箇所数.TabIndex = 0;
            this.概評_二酸化炭素平均不適箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_二酸化炭素平均測定箇所数
            // 
            this.概評_二酸化炭素平均測定箇所数.BackColor = System.Drawing.Color.White;
            this.概評_二酸化炭素平均測定箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_二酸化炭素平均測定箇所数.Location = new System.Drawing.Point(428, 194);
            this.概評_二酸化炭素平均測定箇所数.Name = "概評_二酸化炭素平均測定箇所数";
            this.概評_二酸化炭素平均測定箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_二酸化炭素平均測定箇所数.TabIndex = 0;
            this.概評_二酸化炭素平均測定箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評1_9
            // 
            this.概評1_9.Location = new System.Drawing.Point(502, 195);
            this.概評1_9.Name = "概評1_9";
            this.概評1_9.Size = new System.Drawing.Size(440, 19);
            this.概評1_9.TabIndex = 概評1最小_TabIndex10 + 8;
            // 
            // 概評1_10
            // 
            this.概評1_10.Location = new System.Drawing.Point(944, 195);
            this.概評1_10.Name = "概評1_10";
            this.概評1_10.Size = new System.Drawing.Size(302, 19);
            this.概評1_10.TabIndex = 概評1最小_TabIndex10 + 9;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(20, 218);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(200, 22);
            this.label30.TabIndex = 0;
            this.label30.Text = "一酸化炭素";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 概評_一酸化炭素平均最低値
            // 
            this.概評_一酸化炭素平均最低値.BackColor = System.Drawing.Color.White;
            this.概評_一酸化炭素平均最低値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_一酸化炭素平均最低値.Location = new System.Drawing.Point(222, 218);
            this.概評_一酸化炭素平均最低値.Name = "概評_一酸化炭素平均最低値";
            this.概評_一酸化炭素平均最低値.Size = new System.Drawing.Size(64, 22);
            this.概評_一酸化炭素平均最低値.TabIndex = 0;
            this.概評_一酸化炭素平均最低値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_一酸化炭素平均最高値
            // 
            this.概評_一酸化炭素平均最高値.BackColor = System.Drawing.Color.White;
            this.概評_一酸化炭素平均最高値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_一酸化炭素平均最高値.Location = new System.Drawing.Point(288, 218);
            this.概評_一酸化炭素平均最高値.Name = "概評_一酸化炭素平均最高値";
            this.概評_一酸化炭素平均最高値.Size = new System.Drawing.Size(64, 22);
            this.概評_一酸化炭素平均最高値.TabIndex = 0;
            this.概評_一酸化炭素平均最高値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_一酸化炭素平均不適箇所数
            // 
            this.概評_一酸化炭素平均不適箇所数.BackColor = System.Drawing.Color.White;
            this.概評_一酸化炭素平均不適箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_一酸化炭素平均不適箇所数.Location = new System.Drawing.Point(354, 218);
            this.概評_一酸化炭素平均不適箇所数.Name = "概評_一酸化炭素平均不適箇所数";
            this.概評_一酸化炭素平均不適箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_一酸化炭素平均不適箇所数.TabIndex = 0;
            this.概評_一酸化炭素平均不適箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_一酸化炭素平均測定箇所数
            // 
            this.概評_一酸化炭素平均測定箇所数.BackColor = System.Drawing.Color.White;
            this.概評_一酸化炭素平均測定箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_一酸化炭素平均測定箇所数.Location = new System.Drawing.Point(428, 218);
            this.概評_一酸化炭素平均測定箇所数.Name = "概評_一酸化炭素平均測定箇所数";
            this.概評_一酸化炭素平均測定箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_一酸化炭素平均測定箇所数.TabIndex = 0;
            this.概評_一酸化炭素平均測定箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評1_11
            // 
            this.概評1_11.Location = new System.Drawing.Point(502, 219);
            this.概評1_11.Name = "概評1_11";
            this.概評1_11.Size = new System.Drawing.Size(440, 19);
            this.概評1_11.TabIndex = 概評1最小_TabIndex10 + 10;
            // 
            // 概評1_12
            // 
            this.概評1_12.Location = new System.Drawing.Point(944, 219);
            this.概評1_12.Name = "概評1_12";
            this.概評1_12.Size = new System.Drawing.Size(302, 19);
            this.概評1_12.TabIndex = 概評1最小_TabIndex10 + 11;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(20, 242);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(200, 22);
            this.label31.TabIndex = 0;
            this.label31.Text = "浮遊粉塵量";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 概評_浮遊粉塵量平均最低値
            // 
            this.概評_浮遊粉塵量平均最低値.BackColor = System.Drawing.Color.White;
            this.概評_浮遊粉塵量平均最低値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_浮遊粉塵量平均最低値.Location = new System.Drawing.Point(222, 242);
            this.概評_浮遊粉塵量平均最低値.Name = "概評_浮遊粉塵量平均最低値";
            this.概評_浮遊粉塵量平均最低値.Size = new System.Drawing.Size(64, 22);
            this.概評_浮遊粉塵量平均最低値.TabIndex = 0;
            this.概評_浮遊粉塵量平均最低値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_浮遊粉塵量平均最高値
            // 
            this.概評_浮遊粉塵量平均最高値.BackColor = System.Drawing.Color.White;
            this.概評_浮遊粉塵量平均最高値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_浮遊粉塵量平均最高値.Location = new System.Drawing.Point(288, 242);
            this.概評_浮遊粉塵量平均最高値.Name = "概評_浮遊粉塵量平均最高値";
            this.概評_浮遊粉塵量平均最高値.Size = new System.Drawing.Size(64, 22);
            this.概評_浮遊粉塵量平均最高値.TabIndex = 0;
            this.概評_浮遊粉塵量平均最高値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_浮遊粉塵量平均不適箇所数
            // 
            this.概評_浮遊粉塵量平均不適箇所数.BackColor = System.Drawing.Color.White;
            this.概評_浮遊粉塵量平均不適箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_浮遊粉塵量平均不適箇所数.Location = new System.Drawing.Point(354, 242);
            this.概評_浮遊粉塵量平均不適箇所数.Name = "概評_浮遊粉塵量平均不適箇所数";
            this.概評_浮遊粉塵量平均不適箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_浮遊粉塵量平均不適箇所数.TabIndex = 0;
            this.概評_浮遊粉塵量平均不適箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_浮遊粉塵量平均測定箇所数
            // 
            this.概評_浮遊粉塵量平均測定箇所数.BackColor = System.Drawing.Color.White;
            this.概評_浮遊粉塵量平均測定箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_浮遊粉塵量平均測定箇所数.Location = new System.Drawing.Point(428, 242);
            this.概評_浮遊粉塵量平均測定箇所数.Name = "概評_浮遊粉塵量平均測定箇所数";
            this.概評_浮遊粉塵量平均測定箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_浮遊粉塵量平均測定箇所数.TabIndex = 0;
            this.概評_浮遊粉塵量平均測定箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評1_13
            // 
            this.概評1_13.Location = new System.Drawing.Point(502, 243);
            this.概評1_13.Name = "概評1_13";
            this.概評1_13.Size = new System.Drawing.Size(440, 19);
            this.概評1_13.TabIndex = 概評1最小_TabIndex10 + 12;
            // 
            // 概評1_14
            // 
            this.概評1_14.Location = new System.Drawing.Point(944, 243);
            this.概評1_14.Name = "概評1_14";
            this.概評1_14.Size = new System.Drawing.Size(302, 19);
            this.概評1_14.TabIndex = 概評1最小_TabIndex10 + 13;
            // 
            // 概評ホルムアルデヒド基準値2
            // 
            this.概評ホルムアルデヒド基準値2.AutoSize = true;
            this.概評ホルムアルデヒド基準値2.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.概評ホルムアルデヒド基準値2.Location = new System.Drawing.Point(208, 267);
            this.概評ホルムアルデヒド基準値2.Name = "概評ホルムアルデヒド基準値2";
            this.概評ホルムアルデヒド基準値2.Size = new System.Drawing.Size(0, 9);
            this.概評ホルムアルデヒド基準値2.TabIndex = 0;
            // 
            // 概評ホルムアルデヒド基準値1
            // 
            this.概評ホルムアルデヒド基準値1.BackColor = System.Drawing.SystemColors.Control;
            this.概評ホルムアルデヒド基準値1.Location = new System.Drawing.Point(122, 267);
            this.概評ホルムアルデヒド基準値1.Name = "概評ホルムアルデヒド基準値1";
            this.概評ホルムアルデヒド基準値1.Size = new System.Drawing.Size(86, 20);
            this.概評ホルムアルデヒド基準値1.TabIndex = 0;
            this.概評ホルムアルデヒド基準値1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(20, 266);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(200, 22);
            this.label32.TabIndex = 0;
            this.label32.Text = "ホルムアルデヒド";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 概評_ホルムアルデヒド最低値
            // 
            this.概評_ホルムアルデヒド最低値.BackColor = System.Drawing.Color.White;
            this.概評_ホルムアルデヒド最低値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_ホルムアルデヒド最低値.Location = new System.Drawing.Point(222, 266);
            this.概評_ホルムアルデヒド最低値.Name = "概評_ホルムアルデヒド最低値";
            this.概評_ホルムアルデヒド最低値.Size = new System.Drawing.Size(64, 22);
            this.概評_ホルムアルデヒド最低値.TabIndex = 0;
            this.概評_ホルムアルデヒド最低値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_ホルムアルデヒド最高値
            // 
            this.概評_ホルムアルデヒド最高値.BackColor = System.Drawing.Color.White;
            this.概評_ホルムアルデヒド最高値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_ホルムアルデヒド最高値.Location = new System.Drawing.Point(288, 266);
            this.概評_ホルムアルデヒド最高値.Name = "概評_ホルムアルデヒド最高値";
            this.概評_ホルムアルデヒド最高値.Size = new System.Drawing.Size(64, 22);
            this.概評_ホルムアルデヒド最高値.TabIndex = 0;
            this.概評_ホルムアルデヒド最高値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_ホルムアルデヒド不適箇所数
            // 
            this.概評_ホルムアルデヒド不適箇所数.BackColor = System.Drawing.Color.White;
            this.概評_ホルムアルデヒド不適箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_ホルムアルデヒド不適箇所数.Location = new System.Drawing.Point(354, 266);
            this.概評_ホルムアルデヒド不適箇所数.Name = "概評_ホルムアルデヒド不適箇所数";
            this.概評_ホルムアルデヒド不適箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_ホルムアルデヒド不適箇所数.TabIndex = 0;
            this.概評_ホルムアルデヒド不適箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_ホルムアルデヒド測定箇所数
            // 
            this.概評_ホルムアルデヒド測定箇所数.BackColor = System.Drawing.Color.White;
            this.概評_ホルムアルデヒド測定箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_ホルムアルデヒド測定箇所数.Location = new System.Drawing.Point(428, 266);
            this.概評_ホルムアルデヒド測定箇所数.Name = "概評_ホルムアルデヒド測定箇所数";
            this.概評_ホルムアルデヒド測定箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_ホルムアルデヒド測定箇所数.TabIndex = 0;
            this.概評_ホルムアルデヒド測定箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評1_15
            // 
            this.概評1_15.Location = new System.Drawing.Point(502, 267);
            this.概評1_15.Name = "概評1_15";
            this.概評1_15.Size = new System.Drawing.Size(440, 19);
            this.概評1_15.TabIndex = 概評1最小_TabIndex10 + 14;
            // 
            // 概評1_16
            // 
            this.概評1_16.Location = new System.Drawing.Point(944, 267);
            this.概評1_16.Name = "概評1_16";
            this.概評1_16.Size = new System.Drawing.Size(302, 19);
            this.概評1_16.TabIndex = 概評1最小_TabIndex10 + 15;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(20, 290);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(200, 22);
            this.label33.TabIndex = 0;
            this.label33.Text = "照度";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 概評_照度最低値
            // 
            this.概評_照度最低値.BackColor = System.Drawing.Color.White;
            this.概評_照度最低値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_照度最低値.Location = new System.Drawing.Point(222, 290);
            this.概評_照度最低値.Name = "概評_照度最低値";
            this.概評_照度最低値.Size = new System.Drawing.Size(64, 22);
            this.概評_照度最低値.TabIndex = 0;
            this.概評_照度最低値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_照度最高値
            // 
            this.概評_照度最高値.BackColor = System.Drawing.Color.White;
            this.概評_照度最高値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_照度最高値.Location = new System.Drawing.Point(288, 290);
            this.概評_照度最高値.Name = "概評_照度最高値";
            this.概評_照度最高値.Size = new System.Drawing.Size(64, 22);
            this.概評_照度最高値.TabIndex = 0;
            this.概評_照度最高値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_照度不適箇所数
            // 
            this.概評_照度不適箇所数.BackColor = System.Drawing.Color.White;
            this.概評_照度不適箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_照度不適箇所数.Location = new System.Drawing.Point(354, 290);
            this.概評_照度不適箇所数.Name = "概評_照度不適箇所数";
            this.概評_照度不適箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_照度不適箇所数.TabIndex = 0;
            this.概評_照度不適箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_照度測定箇所数
            // 
            this.概評_照度測定箇所数.BackColor = System.Drawing.Color.White;
            this.概評_照度測定箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_照度測定箇所数.Location = new System.Drawing.Point(428, 290);
            this.概評_照度測定箇所数.Name = "概評_照度測定箇所数";
            this.概評_照度測定箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_照度測定箇所数.TabIndex = 0;
            this.概評_照度測定箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評1_27
            // 
            this.概評1_27.Location = new System.Drawing.Point(502, 291);
            this.概評1_27.Name = "概評1_27";
            this.概評1_27.Size = new System.Drawing.Size(440, 19);
            this.概評1_27.TabIndex = 概評1最小_TabIndex10 + 26;
            // 
            // 概評1_28
            // 
            this.概評1_28.Location = new System.Drawing.Point(944, 291);
            this.概評1_28.Name = "概評1_28";
            this.概評1_28.Size = new System.Drawing.Size(302, 19);
            this.概評1_28.TabIndex = 概評1最小_TabIndex10 + 27;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(20, 314);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(200, 22);
            this.label34.TabIndex = 0;
            this.label34.Text = "騒音";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // 概評_騒音最低値
            // 
            this.概評_騒音最低値.BackColor = System.Drawing.Color.White;
            this.概評_騒音最低値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_騒音最低値.Location = new System.Drawing.Point(222, 314);
            this.概評_騒音最低値.Name = "概評_騒音最低値";
            this.概評_騒音最低値.Size = new System.Drawing.Size(64, 22);
            this.概評_騒音最低値.TabIndex = 0;
            this.概評_騒音最低値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_騒音最高値
            // 
            this.概評_騒音最高値.BackColor = System.Drawing.Color.White;
            this.概評_騒音最高値.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_騒音最高値.Location = new System.Drawing.Point(288, 314);
            this.概評_騒音最高値.Name = "概評_騒音最高値";
            this.概評_騒音最高値.Size = new System.Drawing.Size(64, 22);
            this.概評_騒音最高値.TabIndex = 0;
            this.概評_騒音最高値.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_騒音不適箇所数
            // 
            this.概評_騒音不適箇所数.BackColor = System.Drawing.Color.White;
            this.概評_騒音不適箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_騒音不適箇所数.Location = new System.Drawing.Point(354, 314);
            this.概評_騒音不適箇所数.Name = "概評_騒音不適箇所数";
            this.概評_騒音不適箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_騒音不適箇所数.TabIndex = 0;
            this.概評_騒音不適箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評_騒音測定箇所数
            // 
            this.概評_騒音測定箇所数.BackColor = System.Drawing.Color.White;
            this.概評_騒音測定箇所数.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.概評_騒音測定箇所数.Location = new System.Drawing.Point(428, 314);
            this.概評_騒音測定箇所数.Name = "概評_騒音測定箇所数";
            this.概評_騒音測定箇所数.Size = new System.Drawing.Size(72, 22);
            this.概評_騒音測定箇所数.TabIndex = 0;
            this.概評_騒音測定箇所数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 概評1_29
            // 
            this.概評1_29.Location = new System.Drawing.Point(502, 315);
            this.概評1_29.Name = "概評1_29";
            this.概評1_29.Size = new System.Drawing.Size(440, 19);
            this.概評1_29.TabIndex = 概評1最小_TabIndex10 + 28;
            // 
            // 概評1_30
            // 
            this.概評1_30.Location = new System.Drawing.Point(944, 315);
            this.概評1_30.Name = "概評1_30";
            this.概評1_30.Size = new System.Drawing.Size(302, 19);
            this.概評1_30.TabIndex = 概評1最小_TabIndex10 + 29;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(20, 348);
            this.label35.Name = "label35";
            this.label35.TabIndex = 0;
            this.label35.Text = "特記事項";
            // 
            // 概評1_17
            // 
            this.概評1_17.Multiline = true;
            this.概評1_17.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.概評1_17.Location = new System.Drawing.Point(90, 345);
            this.概評1_17.Name = "概評1_17";
            this.概評1_17.Size = new System.Drawing.Size(1156, 84);
            this.概評1_17.TabIndex = 概評1最小_TabIndex10 + 16;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(20, 448);
            this.label36.Name = "label36";
            this.label36.TabIndex = 0;
            this.label36.Text = "測定機器";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(90, 448);
            this.label37.Name = "label37";
            this.label37.TabIndex = 0;
            this.label37.Text = "温度";
            // 
            // 概評1_18
            // 
            this.概評1_18.Location = new System.Drawing.Point(190, 445);
            this.概評1_18.Name = "概評1_18";
            this.概評1_18.Size = new System.Drawing.Size(270, 19);
            this.概評1_18.TabIndex = 概評1最小_TabIndex10 + 17;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(90, 474);
            this.label38.Name = "label38";
            this.label38.TabIndex = 0;
            this.label38.Text = "相対湿度";
            // 
            // 概評1_19
            // 
            this.概評1_19.Location = new System.Drawing.Point(190, 471);
            this.概評1_19.Name = "概評1_19";
            this.概評1_19.Size = new System.Drawing.Size(270, 19);
            this.概評1_19.TabIndex = 概評1最小_TabIndex10 + 18;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(90, 500);
            this.label39.Name = "label39";
            this.label39.TabIndex = 0;
            this.label39.Text = "気流";
            // 
            // 概評1_20
            // 
            this.概評1_20.Location = new System.Drawing.Point(190, 497);
            this.概評1_20.Name = "概評1_20";
            this.概評1_20.Size = new System.Drawing.Size(270, 19);
            this.概評1_20.TabIndex = 概評1最小_TabIndex10 + 19;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(476, 448);
            this.label40.Name = "label40";
            this.label40.TabIndex = 0;
            this.label40.Text = "二酸化炭素";
            // 
            // 概評1_21
            // 
            this.概評1_21.Location = new System.Drawing.Point(576, 445);
            this.概評1_21.Name = "概評1_21";
            this.概評1_21.Size = new System.Drawing.Size(270, 19);
            this.概評1_21.TabIndex = 概評1最小_TabIndex10 + 20;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(476, 474);
            this.label41.Name = "label41";
            this.label41.TabIndex = 0;
            this.label41.Text = "一酸化炭素";
            // 
            // 概評1_22
            // 
            this.概評1_22.Location = new System.Drawing.Point(576, 471);
            this.概評1_22.Name = "概評1_22";
            this.概評1_22.Size = new System.Drawing.Size(270, 19);
            this.概評1_22.TabIndex = 概評1最小_TabIndex10 + 21;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(476, 500);
            this.label42.Name = "label42";
            this.label42.TabIndex = 0;
            this.label42.Text = "浮遊粉塵量";
            // 
            // 概評1_23
            // 
            this.概評1_23.Location = new System.Drawing.Point(576, 497);
            this.概評1_23.Name = "概評1_23";
            this.概評1_23.Size = new System.Drawing.Size(270, 19);
            this.概評1_23.TabIndex = 概評1最小_TabIndex10 + 22;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(862, 448);
            this.label43.Name = "label43";
            this.label43.TabIndex = 0;
            this.label43.Text = "照度";
            // 
            // 概評1_24
            // 
            this.概評1_24.Location = new System.Drawing.Point(962, 445);
            this.概評1_24.Name = "概評1_24";
            this.概評1_24.Size = new System.Drawing.Size(270, 19);
            this.概評1_24.TabIndex = 概評1最小_TabIndex10 + 23;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(862, 474);
            this.label44.Name = "label44";
            this.label44.TabIndex = 0;
            this.label44.Text = "ホルムアルデヒド";
            // 
            // 概評1_25
            // 
            this.概評1_25.Location = new System.Drawing.Point(962, 471);
            this.概評1_25.Name = "概評1_25";
            this.概評1_25.Size = new System.Drawing.Size(270, 19);
            this.概評1_25.TabIndex = 概評1最小_TabIndex10 + 24;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(862, 500);
            this.label45.Name = "label45";
            this.label45.TabIndex = 0;
            this.label45.Text = "騒音";
            // 
            // 概評1_26
            // 
            this.概評1_26.Location = new System.Drawing.Point(962, 497);
            this.概評1_26.Name = "概評1_26";
            this.概評1_26.Size = new System.Drawing.Size(270, 19);
            this.概評1_26.TabIndex = 概評1最小_TabIndex10 + 25;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 11);
            this.label46.Name = "label46";
            this.label46.TabIndex = 0;
            this.label46.Text = "頁";
            // 
            // 試用モード3label
            // 
            this.試用モード3label.AutoSize = true;
            this.試用モード3label.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.試用モード3label.ForeColor = System.Drawing.Color.Red;
            this.試用モード3label.Location = new System.Drawing.Point(460, 8);
            this.試用モード3label.Name = "試用モード3label";
            this.試用モード3label.TabIndex = 0;
            this.試用モード3label.Text = "試用モード";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(362, 11);
            this.label47.Name = "label47";
            this.label47.TabIndex = 0;
            this.label47.Text = "頁";
            // 
            // 入力表1_頁表示
            // 
            this.入力表1_頁表示.BackColor = System.Drawing.Color.White;
            this.入力表1_頁表示.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.入力表1_頁表示.Location = new System.Drawing.Point(380, 8);
            this.入力表1_頁表示.Name = "入力表1_頁表示";
            this.入力表1_頁表示.Size = new System.Drawing.Size(30, 20);
            this.入力表1_頁表示.TabIndex = 0;
            this.入力表1_頁表示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(930, 12);
            this.label48.Name = "label48";
            this.label48.TabIndex = 0;
            this.label48.Text = "コードNo";
            // 
            // 入力表_コードNo
            // 
            this.入力表_コードNo.BackColor = System.Drawing.Color.White;
            this.入力表_コードNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.入力表_コードNo.Location = new System.Drawing.Point(990, 8);
            this.入力表_コードNo.Name = "入力表_コードNo";
            this.入力表_コードNo.Size = new System.Drawing.Size(100, 20);
            this.入力表_コードNo.TabIndex = 0;
            this.入力表_コードNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(1100, 12);
            this.label49.Name = "label49";
            this.label49.TabIndex = 0;
            this.label49.Text = "操作モード";
            // 
            // 入力表_操作モード
            // 
            this.入力表_操作モード.BackColor = System.Drawing.Color.White;
            this.入力表_操作モード.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.入力表_操作モード.Location = new System.Drawing.Point(1166, 8);
            this.入力表_操作モード.Name = "入力表_操作モード";
            this.入力表_操作モード.Size = new System.Drawing.Size(80, 20);
            this.入力表_操作モード.TabIndex = 0;
            this.入力表_操作モード.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 入力表ホルムアルデヒド基準値2
            // 
            this.入力表ホルムアルデヒド基準値2.AutoSize = true;
            this.入力表ホルムアルデヒド基準値2.Font = new System.Drawing.Font("MS UI Gothic", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.入力表ホルムアルデヒド基準値2.Location = new System.Drawing.Point(929, 59);
            this.入力表ホルムアルデヒド基準値2.Name = "入力表ホルムアルデヒド基準値2";
            this.入力表ホルムアルデヒド基準値2.Size = new System.Drawing.Size(0, 9);
            this.入力表ホルムアルデヒド基準値2.TabIndex = 0;
            // 
            // 入力表ホルムアルデヒド基準値1
            // 
            this.入力表ホルムアルデヒド基準値1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.入力表ホルムアルデヒド基準値1.Location = new System.Drawing.Point(876, 60);
            this.入力表ホルムアルデヒド基準値1.Name = "入力表ホルムアルデヒド基準値1";
            this.入力表ホルムアルデヒド基準値1.Size = new System.Drawing.Size(53, 14);
            this.入力表ホルムアルデヒド基準値1.TabIndex = 0;
            this.入力表ホルムアルデヒド基準値1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn入力表1_頁最初
            // 
            this.btn入力表1_頁最初.Location = new System.Drawing.Point(30, 588);
            this.btn入力表1_頁最初.Name = "btn入力表1_頁最初";
            this.btn入力表1_頁最初.Size = new System.Drawing.Size(64, 23);
            this.btn入力表1_頁最初.TabIndex = 0;
            this.btn入力表1_頁最初.TabStop = false;
            this.btn入力表1_頁最初.Text = "頁最初";
            this.btn入力表1_頁最初.UseVisualStyleBackColor = true;
            this.btn入力表1_頁最初.Click += new System.EventHandler(this.btn入力表1_頁最初_Click);
            // 
            // btn入力表1_一頁前
            // 
            this.btn入力表1_一頁前.Location = new System.Drawing.Point(98, 588);
            this.btn入力表1_一頁前.Name = "btn入力表1_一頁前";
            this.btn入力表1_一頁前.Size = new System.Drawing.Size(64, 23);
            this.btn入力表1_一頁前.TabIndex = 0;
            this.btn入力表1_一頁前.TabStop = false;
            this.btn入力表1_一頁前.Text = "一頁前";
            this.btn入力表1_一頁前.UseVisualStyleBackColor = true;
            this.btn入力表1_一頁前.Click += new System.EventHandler(this.btn入力表1_一頁前_Click);
            // 
            // btn入力表1_一頁後
            // 
            this.btn入力表1_一頁後.Location = new System.Drawing.Point(166, 588);
            this.btn入力表1_一頁後.Name = "btn入力表1_一頁後";
            this.btn入力表1_一頁後.Size = new System.Drawing.Size(64, 23);
            this.btn入力表1_一頁後.TabIndex = 0;
            this.btn入力表1_一頁後.TabStop = false;
            this.btn入力表1_一頁後.Text = "一頁後";
            this.btn入力表1_一頁後.UseVisualStyleBackColor = true;
            this.btn入力表1_一頁後.Click += new System.EventHandler(this.btn入力表1_一頁後_Click);
            // 
            // btn入力表1_頁最後
            // 
            this.btn入力表1_頁最後.Location = new System.Drawing.Point(234, 588);
            this.btn入力表1_頁最後.Name = "btn入力表1_頁最後";
            this.btn入力表1_頁最後.Size = new System.Drawing.Size(64, 23);
            this.btn入力表1_頁最後.TabIndex = 0;
            this.btn入力表1_頁最後.TabStop = false;
            this.btn入力表1_頁最後.Text = "頁最後";
            this.btn入力表1_頁最後.UseVisualStyleBackColor = true;
            this.btn入力表1_頁最後.Click += new System.EventHandler(this.btn入力表1_頁最後_Click);
            // 
            // 試用モード4label
            // 
            this.試用モード4label.AutoSize = true;
            this.試用モード4label.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.試用モード4label.ForeColor = System.Drawing.Color.Red;
            this.試用モード4label.Location = new System.Drawing.Point(460, 8);
            this.試用モード4label.Name = "試用モード4label";
            this.試用モード4label.TabIndex = 0;
            this.試用モード4label.Text = "試用モード";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(362, 11);
            this.label50.Name = "label50";
            this.label50.TabIndex = 0;
            this.label50.Text = "頁";
            // 
            // 入力表2_頁表示
            // 
            this.入力表2_頁表示.BackColor = System.Drawing.Color.White;
            this.入力表2_頁表示.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.入力表2_頁表示.Location = new System.Drawing.Point(380, 8);
            this.入力表2_頁表示.Name = "入力表2_頁表示";
            this.入力表2_頁表示.Size = new System.Drawing.Size(30, 20);
            this.入力表2_頁表示.TabIndex = 0;
            this.入力表2_頁表示.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 特定商取引法に基づく表記groupBox
            // 
            this.特定商取引法に基づく表記groupBox.Location = new System.Drawing.Point(20, 20);
            this.特定商取引法に基づく表記groupBox.Name = "特定商取引法に基づく表記groupBox";
            this.特定商取引法に基づく表記groupBox.Size = new System.Drawing.Size(600, 300);
            this.特定商取引法に基づく表記groupBox.TabIndex = 0;
            this.特定商取引法に基づく表記groupBox.TabStop = false;
            this.特定商取引法に基づく表記groupBox.Text = "特定商取引法に基づく表記";
            // 
            // ドット1label
            // 
            this.ドット1label.AutoSize = true;
            this.ドット1label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ドット1label.ForeColor = System.Drawing.Color.Red;
            this.ドット1label.Location = new System.Drawing.Point(650, 30);
            this.ドット1label.Name = "ドット1label";
            this.ドット1label.TabIndex = 0;
            this.ドット1label.Text = "・";
            // 
            // 本ソフトはセキュリティーlabel
            // 
            this.本ソフトはセキュリティーlabel.AutoSize = true;
            this.本ソフトはセキュリティーlabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.本ソフトはセキュリティーlabel.ForeColor = System.Drawing.Color.Red;
            this.本ソフトはセキュリティーlabel.Location = new System.Drawing.Point(666, 30);
            this.本ソフトはセキュリティーlabel.Name = "本ソフトはセキュリティーlabel";
            this.本ソフトはセキュリティーlabel.TabIndex = 0;
            this.本ソフトはセキュリティーlabel.Text = "本ソフトはセキュリティー";
            // 
            // ドット2label
            // 
            this.ドット2label.AutoSize = true;
            this.ドット2label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ドット2label.ForeColor = System.Drawing.Color.Red;
            this.ドット2label.Location = new System.Drawing.Point(650, 56);
            this.ドット2label.Name = "ドット2label";
            this.ドット2label.TabIndex = 0;
            this.ドット2label.Text = "・";
            // 
            // 本ソフトはＬＡＮ接続用のlabel
            // 
            this.本ソフトはＬＡＮ接続用のlabel.AutoSize = true;
            this.本ソフトはＬＡＮ接続用のlabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.本ソフトはＬＡＮ接続用のlabel.ForeColor = System.Drawing.Color.Red;
            this.本ソフトはＬＡＮ接続用のlabel.Location = new System.Drawing.Point(666, 56);
            this.本ソフトはＬＡＮ接続用のlabel.Name = "本ソフトはＬＡＮ接続用のlabel";
            this.本ソフトはＬＡＮ接続用のlabel.TabIndex = 0;
            this.本ソフトはＬＡＮ接続用のlabel.Text = "本ソフトはＬＡＮ接続用の";
            // 
            // 印刷紙に試用版とlabel
            // 
            this.印刷紙に試用版とlabel.AutoSize = true;
            this.印刷紙に試用版とlabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.印刷紙に試用版とlabel.ForeColor = System.Drawing.Color.Red;
            this.印刷紙に試用版とlabel.Location = new System.Drawing.Point(666, 82);
            this.印刷紙に試用版とlabel.Name = "印刷紙に試用版とlabel";
            this.印刷紙に試用版とlabel.TabIndex = 0;
            this.印刷紙に試用版とlabel.Text = "印刷紙に試用版と";
            // 
            // btnお問い合わせメーラー
            // 
            this.btnお問い合わせメーラー.Location = new System.Drawing.Point(650, 120);
            this.btnお問い合わせメーラー.Name = "btnお問い合わせメーラー";
            this.btnお問い合わせメーラー.Size = new System.Drawing.Size(160, 23);
            this.btnお問い合わせメーラー.TabIndex = 0;
            this.btnお問い合わせメーラー.TabStop = false;
            this.btnお問い合わせメーラー.Text = "お問い合わせメーラー";
            this.btnお問い合わせメーラー.UseVisualStyleBackColor = true;
            this.btnお問い合わせメーラー.Click += new System.EventHandler(this.btnお問い合わせメーラー_Click);
            // 
            // lorranix
            // 
            this.lorranix.AutoSize = true;
            this.lorranix.Location = new System.Drawing.Point(650, 160);
            this.lorranix.Name = "lorranix";
            this.lorranix.TabIndex = 2;
            this.lorranix.TabStop = true;
            this.lorranix.Text = "lorranix";
            this.lorranix.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lorranix_LinkClicked);
            // 
            // hdpicture
            // 
            this.hdpicture.Location = new System.Drawing.Point(1200, 0);
            this.hdpicture.Name = "hdpicture";
            this.hdpicture.Size = new System.Drawing.Size(40, 20);
            this.hdpicture.TabIndex = 3;
            this.hdpicture.TabStop = false;
            this.hdpicture.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // 入力表（tabPage3）の列見出し
            // 
            string[] 入力表見出し = { "行", "測定場所", "時刻", "時", "分", "在室人員", "喫煙人員", "乾球", "湿球", "相対湿度", "気流", "二酸化炭素測定値", "二酸化炭素平均", "一酸化炭素測定値", "一酸化炭素平均", "浮遊粉塵量測定値", "浮遊粉塵量平均", "ホルムアルデヒド", "照度", "騒音", "備考" };
            int[] 入力表見出しX = { 4, 29, 220, 257, 284, 311, 352, 393, 436, 479, 522, 565, 616, 667, 714, 761, 818, 875, 940, 987, 1034 };
            int[] 入力表見出し幅 = { 24, 190, 36, 26, 26, 40, 40, 42, 42, 42, 42, 50, 50, 46, 46, 56, 56, 64, 46, 46, 212 };
            for (int j = 0; j < 入力表見出し.Length; j++)
            {
                System.Windows.Forms.Label 見出し = new System.Windows.Forms.Label();
                見出し.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                見出し.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                見出し.Location = new System.Drawing.Point(入力表見出しX[j], 32);
                見出し.Name = "入力表見出し" + (j + 1);
                見出し.Size = new System.Drawing.Size(入力表見出し幅[j], 44);
                見出し.Text = 入力表見出し[j];
                見出し.TextAlign = (入力表見出し[j] == "ホルムアルデヒド") ? System.Drawing.ContentAlignment.TopCenter : System.Drawing.ContentAlignment.MiddleCenter;
                this.tabPage3.Controls.Add(見出し);
            }
            // 
            // 入力表（tabPage3）の行：行1_n, 時刻1_n と 16 項目の入力欄（n = 1…24）
            // TabIndex は fm001_メイン_KeyDown の計算に合わせる：
            // 入力表1最小_TabIndex10 + 16 × 行 + 列（TabIndex % 16 = 9 が測定場所1、8 が備考1）
            // 
            string[] 入力表項目 = { "測定場所1", "時1", "分1", "在室人員1", "喫煙人員1", "乾球1", "湿球1", "相対湿度1", "気流1", "二酸化炭素測定値1", "一酸化炭素測定値1", "浮遊粉塵量測定値1", "ホルムアルデヒド1", "照度1", "騒音1", "備考1" };
            int[] 入力表項目X = { 29, 257, 284, 311, 352, 393, 436, 479, 522, 565, 667, 761, 875, 940, 987, 1034 };
            int[] 入力表項目幅 = { 190, 26, 26, 40, 40, 42, 42, 42, 42, 50, 46, 56, 64, 46, 46, 212 };
            for (int i = 0; i < 24; i++)
            {
                int y = 78 + 21 * i;

                System.Windows.Forms.Label 行 = new System.Windows.Forms.Label();
                行.BackColor = System.Drawing.Color.White;
                行.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                行.ContextMenuStrip = this.contextMenuStrip1;
                行.Location = new System.Drawing.Point(4, y);
                行.Name = "行1_" + (i + 1);
                行.Size = new System.Drawing.Size(24, 19);
                行.Text = (i + 1).ToString();
                行.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.tabPage3.Controls.Add(行);

                System.Windows.Forms.Button 時刻 = new System.Windows.Forms.Button();
                時刻.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                時刻.Location = new System.Drawing.Point(220, y);
                時刻.Name = "時刻1_" + (i + 1);
                時刻.Size = new System.Drawing.Size(36, 19);
                時刻.TabStop = false;
                時刻.Text = "時刻";
                時刻.UseVisualStyleBackColor = true;
                this.tabPage3.Controls.Add(時刻);

                for (int j = 0; j < 入力表項目.Length; j++)
                {
                    System.Windows.Forms.TextBox 入力欄 = new System.Windows.Forms.TextBox();
                    入力欄.Location = new System.Drawing.Point(入力表項目X[j], y);
                    入力欄.Name = 入力表項目[j] + "_" + (i + 1);
                    入力欄.Size = new System.Drawing.Size(入力表項目幅[j], 19);
                    入力欄.TabIndex = 入力表1最小_TabIndex10 + 16 * i + j;
                    if (j > 0 && j < 15)
                    {
                        入力欄.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    }
                    // 行 21～24 の在室人員・喫煙人員・気流・照度・騒音は入力できない欄（WhiteSmoke）
                    if (i >= 20 && (j == 3 || j == 4 || j == 8 || j == 13 || j == 14))
                    {
                        入力欄.BackColor = System.Drawing.Color.WhiteSmoke;
                    }
                    this.tabPage3.Controls.Add(入力欄);
                }
            }
            // 
            // 入力表（tabPage3）の平均：二酸化炭素平均1_n, 一酸化炭素平均1_n, 浮遊粉塵量平均1_n（n = 1…12、2 行ごとに 1 つ）
            // 
            string[] 入力表平均 = { "二酸化炭素平均1", "一酸化炭素平均1", "浮遊粉塵量平均1" };
            int[] 入力表平均X = { 616, 714, 818 };
            int[] 入力表平均幅 = { 50, 46, 56 };
            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 入力表平均.Length; j++)
                {
                    System.Windows.Forms.TextBox 平均 = new System.Windows.Forms.TextBox();
                    平均.BackColor = System.Drawing.Color.White;
                    平均.Location = new System.Drawing.Point(入力表平均X[j], 78 + 42 * i);
                    平均.Multiline = true;
                    平均.Name = 入力表平均[j] + "_" + (i + 1);
                    平均.ReadOnly = true;
                    平均.Size = new System.Drawing.Size(入力表平均幅[j], 40);
                    平均.TabStop = false;
                    平均.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    this.tabPage3.Controls.Add(平均);
                }
            }
            // 
            // 入力表（tabPage3）の頁選択：頁選択1_1…頁選択1_10
            // 
            for (int i = 0; i < 10; i++)
            {
                System.Windows.Forms.Label 頁選択 = new System.Windows.Forms.Label();
                頁選択.BackColor = System.Drawing.Color.White;
                頁選択.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                頁選択.ContextMenuStrip = this.contextMenuStrip2;
                頁選択.Location = new System.Drawing.Point(28 + 30 * i, 8);
                頁選択.Name = "頁選択1_" + (i + 1);
                頁選択.Size = new System.Drawing.Size(28, 20);
                頁選択.Text = (i + 1).ToString();
                頁選択.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.tabPage3.Controls.Add(頁選択);
            }
            // 
            // 空気線図計算表（tabPage4）の列見出し
            // 
            string[] 空気線図見出し = { "行", "測定場所", "乾球", "湿球", "相対湿度", "絶対湿度", "露点温度", "水蒸気圧", "飽和度", "比容積", "比エンタルピー", "風量", "熱量" };
            for (int j = 0; j < 空気線図見出し.Length; j++)
            {
                System.Windows.Forms.Label 見出し = new System.Windows.Forms.Label();
                見出し.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                見出し.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                見出し.Location = new System.Drawing.Point((j == 0) ? 4 : (j == 1) ? 29 : 266 + 87 * (j - 2), 32);
                見出し.Name = "空気線図見出し" + (j + 1);
                見出し.Size = new System.Drawing.Size((j == 0) ? 24 : (j == 1) ? 236 : 86, 44);
                見出し.Text = 空気線図見出し[j];
                見出し.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.tabPage4.Controls.Add(見出し);
            }
            // 
            // 空気線図計算表（tabPage4）の行：行2_n と 12 項目の入力欄（n = 1…24）
            // TabIndex は fm001_メイン_KeyDown の計算に合わせる：
            // 空気線図計算1最小_TabIndex10 + 12 × 行 + 列（TabIndex % 12 = 9 が測定場所2、8 が熱量1）
            // 行2_n は試用モードでは使えない（試用モード表示 で登録済みのときだけ Enabled にする）
            // 
            string[] 空気線図項目 = { "測定場所2", "乾球2", "湿球2", "相対湿度2", "絶対湿度1", "露点温度1", "水蒸気圧1", "飽和度1", "比容積1", "比エンタルピー1", "風量1", "熱量1" };
            for (int i = 0; i < 24; i++)
            {
                int y = 78 + 21 * i;

                System.Windows.Forms.Label 行 = new System.Windows.Forms.Label();
                行.BackColor = System.Drawing.Color.White;
                行.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                行.ContextMenuStrip = this.contextMenuStrip3;
                行.Enabled = false;
                行.Location = new System.Drawing.Point(4, y);
                行.Name = "行2_" + (i + 1);
                行.Size = new System.Drawing.Size(24, 19);
                行.Text = (i + 1).ToString();
                行.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.tabPage4.Controls.Add(行);

                for (int j = 0; j < 空気線図項目.Length; j++)
                {
                    System.Windows.Forms.TextBox 入力欄 = new System.Windows.Forms.TextBox();
                    入力欄.Location = new System.Drawing.Point((j == 0) ? 29 : 266 + 87 * (j - 1), y);
                    入力欄.Name = 空気線図項目[j] + "_" + (i + 1);
                    入力欄.Size = new System.Drawing.Size((j == 0) ? 236 : 86, 19);
                    入力欄.TabIndex = 空気線図計算1最小_TabIndex10 + 12 * i + j;
                    if (j > 0)
                    {
                        入力欄.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                    }
                    this.tabPage4.Controls.Add(入力欄);
                }
            }
            // 
            // fm001_メイン
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 741);
            this.Controls.Add(this.hdpicture);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "fm001_メイン";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "空気環境測定管理ソフト";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fm001_メイン_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fm001_メイン_FormClosed);
            this.Load += new System.EventHandler(this.fm001_メイン_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fm001_メイン_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fm001_メイン_KeyPress);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.特定商取引法に基づく表記groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hdpicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新規作成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem CSV入力全データToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CSV入力測定機器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CSV出力全データToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem XLSX出力測定結果入力表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem XLSX出力空気線図計算表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 画面のハードコピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem スタートアップ登録ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem スタートアップ削除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ショートカット作成ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 編集ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 表紙クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 概評測定結果集計ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 概評クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 入力表1頁クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入力表2頁クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入力表3頁クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入力表4頁クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入力表5頁クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入力表6頁クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入力表7頁クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入力表8頁クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入力表9頁クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入力表10頁クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入力表全クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem 空気線図計算表クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 報告書の印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 概評の印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 測定結果入力表の印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 温熱グラフの印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清浄度グラフの印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 照度グラフの印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 空気線図計算表の印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 湿り空気線図の印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 登録ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 建築物登録ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 測定機器登録ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 測定者登録ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem その他ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ログインユーザー登録ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem 各フォーム位置の初期化ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 電卓表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 付箋表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem WordPad表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem アクセスユーザー表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 操作マニュアルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ライセンス登録ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton 新規作成toolStripButton;
        private System.Windows.Forms.ToolStripButton 開くtoolStripButton;
        private System.Windows.Forms.ToolStripButton 保存toolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton 印刷プレビューtoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton アンドゥtoolStripButton;
        private System.Windows.Forms.ToolStripButton リドゥtoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton マーカーtoolStripButton;
        private System.Windows.Forms.ToolStripButton データ同期toolStripButton;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 一行切取り1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一行コピー1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一行貼付け1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一行挿入1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一行削除1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem 十行切取り1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 十行コピー1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 十行貼付け1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 十行挿入1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 十行削除1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem 一頁切取り1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一頁コピー1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一頁貼付け1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一頁挿入1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一頁削除1ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 一頁切取り2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一頁コピー2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一頁貼付け2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一頁挿入2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一頁削除2ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem 一行切取り3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一行コピー3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一行貼付け3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一行挿入3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一行削除3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem 十行切取り3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 十行コピー3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 十行貼付け3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 十行挿入3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 十行削除3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem 一頁切取り3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一頁コピー3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一頁貼付け3ToolStripMenuItem;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label 試用モード1label;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label 報告書_コードNo;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label 報告書_操作モード;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox 報告書_測定年;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox 報告書_測定月;
        private System.Windows.Forms.Button btn報告書_年月;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox 表紙1_1;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox 表紙1_2;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox 表紙1_3;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox 表紙1_4;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox 表紙1_5;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox 表紙1_6;
        private System.Windows.Forms.DateTimePicker dTP表紙測定年月日;
        public System.Windows.Forms.CheckBox 報告書_提出チェック;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnコードNo;
        private System.Windows.Forms.Label 試用モード2label;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label 概評_コードNo;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.Label 概評_操作モード;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox 概評1_1;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.DateTimePicker dTP測定年月日;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox 概評_曜日;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.TextBox 概評_天候;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox 概評1_2;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.DateTimePicker dTP提出年月日;
        private System.Windows.Forms.Button btn概評_測定結果集計;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label 概評_温度最低値;
        public System.Windows.Forms.Label 概評_温度最高値;
        public System.Windows.Forms.Label 概評_温度不適箇所数;
        public System.Windows.Forms.Label 概評_温度測定箇所数;
        public System.Windows.Forms.TextBox 概評1_3;
        public System.Windows.Forms.TextBox 概評1_4;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.Label 概評_相対湿度最低値;
        public System.Windows.Forms.Label 概評_相対湿度最高値;
        public System.Windows.Forms.Label 概評_相対湿度不適箇所数;
        public System.Windows.Forms.Label 概評_相対湿度測定箇所数;
        public System.Windows.Forms.TextBox 概評1_5;
        public System.Windows.Forms.TextBox 概評1_6;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.Label 概評_気流最低値;
        public System.Windows.Forms.Label 概評_気流最高値;
        public System.Windows.Forms.Label 概評_気流不適箇所数;
        public System.Windows.Forms.Label 概評_気流測定箇所数;
        public System.Windows.Forms.TextBox 概評1_7;
        public System.Windows.Forms.TextBox 概評1_8;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.Label 概評_二酸化炭素平均最低値;
        public System.Windows.Forms.Label 概評_二酸化炭素平均最高値;
        public System.Windows.Forms.Label 概評_二酸化炭素平均不適箇所数;
        public System.Windows.Forms.Label 概評_二酸化炭素平均測定箇所数;
        public System.Windows.Forms.TextBox 概評1_9;
        public System.Windows.Forms.TextBox 概評1_10;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.Label 概評_一酸化炭素平均最低値;
        public System.Windows.Forms.Label 概評_一酸化炭素平均最高値;
        public System.Windows.Forms.Label 概評_一酸化炭素平均不適箇所数;
        public System.Windows.Forms.Label 概評_一酸化炭素平均測定箇所数;
        public System.Windows.Forms.TextBox 概評1_11;
        public System.Windows.Forms.TextBox 概評1_12;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.Label 概評_浮遊粉塵量平均最低値;
        public System.Windows.Forms.Label 概評_浮遊粉塵量平均最高値;
        public System.Windows.Forms.Label 概評_浮遊粉塵量平均不適箇所数;
        public System.Windows.Forms.Label 概評_浮遊粉塵量平均測定箇所数;
        public System.Windows.Forms.TextBox 概評1_13;
        public System.Windows.Forms.TextBox 概評1_14;
        private System.Windows.Forms.Label 概評ホルムアルデヒド基準値2;
        private System.Windows.Forms.Label 概評ホルムアルデヒド基準値1;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.Label 概評_ホルムアルデヒド最低値;
        public System.Windows.Forms.Label 概評_ホルムアルデヒド最高値;
        public System.Windows.Forms.Label 概評_ホルムアルデヒド不適箇所数;
        public System.Windows.Forms.Label 概評_ホルムアルデヒド測定箇所数;
        public System.Windows.Forms.TextBox 概評1_15;
        public System.Windows.Forms.TextBox 概評1_16;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.Label 概評_照度最低値;
        public System.Windows.Forms.Label 概評_照度最高値;
        public System.Windows.Forms.Label 概評_照度不適箇所数;
        public System.Windows.Forms.Label 概評_照度測定箇所数;
        public System.Windows.Forms.TextBox 概評1_27;
        public System.Windows.Forms.TextBox 概評1_28;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.Label 概評_騒音最低値;
        public System.Windows.Forms.Label 概評_騒音最高値;
        public System.Windows.Forms.Label 概評_騒音不適箇所数;
        public System.Windows.Forms.Label 概評_騒音測定箇所数;
        public System.Windows.Forms.TextBox 概評1_29;
        public System.Windows.Forms.TextBox 概評1_30;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.TextBox 概評1_17;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox 概評1_18;
        private System.Windows.Forms.Label label38;
        public System.Windows.Forms.TextBox 概評1_19;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.TextBox 概評1_20;
        private System.Windows.Forms.Label label40;
        public System.Windows.Forms.TextBox 概評1_21;
        private System.Windows.Forms.Label label41;
        public System.Windows.Forms.TextBox 概評1_22;
        private System.Windows.Forms.Label label42;
        public System.Windows.Forms.TextBox 概評1_23;
        private System.Windows.Forms.Label label43;
        public System.Windows.Forms.TextBox 概評1_24;
        private System.Windows.Forms.Label label44;
        public System.Windows.Forms.TextBox 概評1_25;
        private System.Windows.Forms.Label label45;
        public System.Windows.Forms.TextBox 概評1_26;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label 試用モード3label;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label 入力表1_頁表示;
        private System.Windows.Forms.Label label48;
        public System.Windows.Forms.Label 入力表_コードNo;
        private System.Windows.Forms.Label label49;
        public System.Windows.Forms.Label 入力表_操作モード;
        private System.Windows.Forms.Label 入力表ホルムアルデヒド基準値2;
        private System.Windows.Forms.Label 入力表ホルムアルデヒド基準値1;
        private System.Windows.Forms.Button btn入力表1_頁最初;
        private System.Windows.Forms.Button btn入力表1_一頁前;
        private System.Windows.Forms.Button btn入力表1_一頁後;
        private System.Windows.Forms.Button btn入力表1_頁最後;
        private System.Windows.Forms.Label 試用モード4label;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label 入力表2_頁表示;
        private System.Windows.Forms.GroupBox 特定商取引法に基づく表記groupBox;
        private System.Windows.Forms.Label ドット1label;
        private System.Windows.Forms.Label 本ソフトはセキュリティーlabel;
        private System.Windows.Forms.Label ドット2label;
        private System.Windows.Forms.Label 本ソフトはＬＡＮ接続用のlabel;
        private System.Windows.Forms.Label 印刷紙に試用版とlabel;
        private System.Windows.Forms.Button btnお問い合わせメーラー;
        private System.Windows.Forms.LinkLabel lorranix;
        private System.Windows.Forms.PictureBox hdpicture;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

        // コントロール配列（拡張.コントロールArray取得 で <名前>_1 … <名前>_N を集める）
        public System.Windows.Forms.Label[] 行1_Array;
        public System.Windows.Forms.Button[] 時刻1_Array;
        public System.Windows.Forms.TextBox[] 二酸化炭素平均1_Array;
        public System.Windows.Forms.TextBox[] 一酸化炭素平均1_Array;
        public System.Windows.Forms.TextBox[] 浮遊粉塵量平均1_Array;
        public System.Windows.Forms.Label[] 頁選択1_Array;
        public System.Windows.Forms.TextBox[] 表紙1_Array;
        public System.Windows.Forms.TextBox[] 概評1_Array;
    }
}
