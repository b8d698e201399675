/*
 * Holds the main form's shared state: its child forms, the DataSet, one OleDb connection per
 * database file, database and layout file names, folder fragments, registry value names, login
 * values, the 24-slot arrays for each input page, buffers for drag, row, page and ten-row copies,
 * and the undo tracking. Pages 1, 8, 9 and 10 get their arrays when the form is constructed. Pages
 * 2 to 7, their connections and most ten-row buffers get theirs only in 配列と接続の作成. Until that
 * method runs, those fields are null and any use of them throws NullReferenceException.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : Form
    {
        //フォームのオブジェクト
        public static fm001_メイン fm001;
        /// <summary>
        /// Every child-form field starts null and holds no window until one is assigned, so code
        /// that reaches a child form must create it or check it first.
        /// </summary>
        private fm010_開く fm010;
        private fm020_数値入力 fm020;
        private fm040_マーカー fm040;
        private fm050_印刷セレクト fm050;
        private fm052_表紙印刷 fm052;
        private fm054_概評印刷 fm054;
        private fm056_測定値印刷 fm056;
        private fm058_温熱グラフ印刷 fm058;
        private fm060_清浄度グラフ印刷 fm060;
        private fm068_照度グラフ印刷 fm068;
        private fm070_空気線図計算表印刷 fm070;
        private fm075_湿り空気線図印刷 fm075;
        private fm090_アクセスユーザー表示 fm090;
        private fm100_建築物登録 fm100;
        private fm110_測定機器登録 fm110;
        private fm115_その他設定 fm115;
        private fm120_測定者登録 fm120;
        private fm648_ログインパスワード fm648;
        private fm650_ログインユーザー登録 fm650;
        private fm800_バージョン情報 fm800;
        private fm880_ライセンス登録 fm880;

        //データベース
        private DataSet ds = new DataSet();
        /// <summary>
        /// ds exists from construction, but dv, da and dr stay null until assigned, and dTime stays
        /// DateTime.MinValue.
        /// </summary>
        private DataView dv;
        private OleDbDataAdapter da;
        private OleDbDataReader dr;
        private DateTime dTime;

        //OLEDB接続演算子（入力表2～7頁は各頁のファイルで宣言）
        public OleDbConnection コード番号cn = new OleDbConnection();
        /// <summary>
        /// Each connection is created with no connection string. It must be given one before Open,
        /// or Open throws InvalidOperationException. The connections for pages 2 to 7 are not
        /// created here but in 配列と接続の作成.
        /// </summary>
        public OleDbConnection アクセス氏名cn = new OleDbConnection();
        public OleDbConnection 表紙概評cn = new OleDbConnection();
        public OleDbConnection 入力表1_1cn = new OleDbConnection();
        public OleDbConnection 入力表1_2cn = new OleDbConnection();
        public OleDbConnection 入力表8_1cn = new OleDbConnection();
        public OleDbConnection 入力表8_2cn = new OleDbConnection();
        public OleDbConnection 入力表9_1cn = new OleDbConnection();
        public OleDbConnection 入力表9_2cn = new OleDbConnection();
        public OleDbConnection 入力表10_1cn = new OleDbConnection();
        public OleDbConnection 入力表10_2cn = new OleDbConnection();
        public OleDbConnection 空気線図cn = new OleDbConnection();
        public OleDbConnection 建築物cn = new OleDbConnection();
        public OleDbConnection 測定機器cn = new OleDbConnection();
        public OleDbConnection 測定者cn = new OleDbConnection();
        public OleDbConnection ログイン氏名cn = new OleDbConnection();
        /// <summary>
        /// The sub1 connections cover pages 1 to 10, each with an _1 and an _2 member, twenty in
        /// all. They are private, unlike the public connections above.
        /// </summary>
        private OleDbConnection sub1入力表1_1cn = new OleDbConnection();
        private OleDbConnection sub1入力表1_2cn = new OleDbConnection();
        private OleDbConnection sub1入力表2_1cn = new OleDbConnection();
        private OleDbConnection sub1入力表2_2cn = new OleDbConnection();
        private OleDbConnection sub1入力表3_1cn = new OleDbConnection();
        private OleDbConnection sub1入力表3_2cn = new OleDbConnection();
        private OleDbConnection sub1入力表4_1cn = new OleDbConnection();
        private OleDbConnection sub1入力表4_2cn = new OleDbConnection();
        private OleDbConnection sub1入力表5_1cn = new OleDbConnection();
        private OleDbConnection sub1入力表5_2cn = new OleDbConnection();
        private OleDbConnection sub1入力表6_1cn = new OleDbConnection();
        private OleDbConnection sub1入力表6_2cn = new OleDbConnection();
        private OleDbConnection sub1入力表7_1cn = new OleDbConnection();
        private OleDbConnection sub1入力表7_2cn = new OleDbConnection();
        private OleDbConnection sub1入力表8_1cn = new OleDbConnection();
        private OleDbConnection sub1入力表8_2cn = new OleDbConnection();
        private OleDbConnection sub1入力表9_1cn = new OleDbConnection();
        private OleDbConnection sub1入力表9_2cn = new OleDbConnection();
        private OleDbConnection sub1入力表10_1cn = new OleDbConnection();
        private OleDbConnection sub1入力表10_2cn = new OleDbConnection();

        //データベースファイル名
        private string コード番号 = "コード番号.mdb";
        /// <summary>
        /// These are bare file names with no folder part, so a full path needs one of the folder
        /// fragments below in front. Each page from 1 to 10 has an _1 and an _2 file.
        /// </summary>
        private string アクセス氏名 = "アクセス氏名.mdb";
        private string 表紙概評 = "表紙概評.mdb";
        private string 入力表1_1 = "入力表1_1.mdb";
        private string 入力表1_2 = "入力表1_2.mdb";
        private string 入力表2_1 = "入力表2_1.mdb";
        private string 入力表2_2 = "入力表2_2.mdb";
        private string 入力表3_1 = "入力表3_1.mdb";
        private string 入力表3_2 = "入力表3_2.mdb";
        private string 入力表4_1 = "入力表4_1.mdb";
        private string 入力表4_2 = "入力表4_2.mdb";
        private string 入力表5_1 = "入力表5_1.mdb";
        private string 入力表5_2 = "入力表5_2.mdb";
        private string 入力表6_1 = "入力表6_1.mdb";
        private string 入力表6_2 = "入力表6_2.mdb";
        private string 入力表7_1 = "入力表7_1.mdb";
        private string 入力表7_2 = "入力表7_2.mdb";
        private string 入力表8_1 = "入力表8_1.mdb";
        private string 入力表8_2 = "入力表8_2.mdb";
        private string 入力表9_1 = "入力表9_1.mdb";
        private string 入力表9_2 = "入力表9_2.mdb";
        private string 入力表10_1 = "入力表10_1.mdb";
        private string 入力表10_2 = "入力表10_2.mdb";
        /// <summary>
        /// The sub1 names repeat the twenty page file names with a sub1 prefix, one for each sub1
        /// connection above.
        /// </summary>
        private string sub1入力表1_1 = "sub1入力表1_1.mdb";
        private string sub1入力表1_2 = "sub1入力表1_2.mdb";
        private string sub1入力表2_1 = "sub1入力表2_1.mdb";
        private string sub1入力表2_2 = "sub1入力表2_2.mdb";
        private string sub1入力表3_1 = "sub1入力表3_1.mdb";
        private string sub1入力表3_2 = "sub1入力表3_2.mdb";
        private string sub1入力表4_1 = "sub1入力表4_1.mdb";
        private string sub1入力表4_2 = "sub1入力表4_2.mdb";
        private string sub1入力表5_1 = "sub1入力表5_1.mdb";
        private string sub1入力表5_2 = "sub1入力表5_2.mdb";
        private string sub1入力表6_1 = "sub1入力表6_1.mdb";
        private string sub1入力表6_2 = "sub1入力表6_2.mdb";
        private string sub1入力表7_1 = "sub1入力表7_1.mdb";
        private string sub1入力表7_2 = "sub1入力表7_2.mdb";
        private string sub1入力表8_1 = "sub1入力表8_1.mdb";
        private string sub1入力表8_2 = "sub1入力表8_2.mdb";
        private string sub1入力表9_1 = "sub1入力表9_1.mdb";
        private string sub1入力表9_2 = "sub1入力表9_2.mdb";
        private string sub1入力表10_1 = "sub1入力表10_1.mdb";
        private string sub1入力表10_2 = "sub1入力表10_2.mdb";
        private string 空気線図 = "空気線図.mdb";
        private string 建築物 = "建築物.mdb";
        private string 測定機器 = "測定機器.mdb";
        private string 測定者 = "測定者.mdb";
        private string ログイン氏名 = "ログイン氏名.mdb";
        private string datapassword = "";

        //フォルダとパス（フォルダ名は先頭に＼を付け、末尾には付けない）
        private int 切換Test = 0;
        /// <summary>
        /// Read once from Application.StartupPath when the form object is constructed, so it names
        /// the running executable's folder and does not follow later changes of the current
        /// directory.
        /// </summary>
        private string 起動path = Application.StartupPath;
        private string データFolder = @"\データ";
        /// <summary>
        /// This fragment repeats データFolder as its prefix, so renaming one of them without the other
        /// separates sub1 from its parent folder.
        /// </summary>
        private string データsub1Folder = @"\データ\sub1";
        private string エクセルFolder = @"\エクセル";
        private string 印刷Folder = @"\印刷";

        private string 測定結果入力表エクセル名 = "測定結果入力表.xlsx";
        private string 空気線図エクセル名 = "空気線図計算表.xlsx";
        /// <summary>
        /// Both full paths stay null until built from a folder and the Excel name above.
        /// </summary>
        private string 測定結果入力表エクセルのフルパス;
        private string 空気線図エクセルのフルパス;
        /// <summary>
        /// The eleven .lay names pair one-to-one with the eleven public フルパス fields starting at
        /// 367, matched by name prefix. Those fields stay null until filled.
        /// </summary>
        private string 表紙ファイル名 = "表紙.lay";
        private string 概評ファイル名 = "概評.lay";
        private string 測定値ファイル名 = "測定値.lay";
        private string 温熱グラフファイル名 = "温熱グラフ.lay";
        private string 清浄度グラフファイル名 = "清浄度グラフ.lay";
        private string 照度グラフファイル名 = "照度グラフ.lay";
        private string データリスト一覧ファイル名 = "データリスト一覧.lay";
        private string 建築物リスト一覧ファイル名 = "建築物リスト一覧.lay";
        private string 測定機器リスト一覧ファイル名 = "測定機器リスト一覧.lay";
        private string 空気線図計算表ファイル名 = "空気線図計算表.lay";
        private string 湿り空気線図ファイル名 = "湿り空気線図.lay";
        public string 表紙フルパス;
        public string 概評フルパス;
        public string 測定値フルパス;
        public string 温熱グラフフルパス;
        public string 清浄度グラフフルパス;
        public string 照度グラフフルパス;
        public string データリスト一覧フルパス;
        public string 建築物リスト一覧フルパス;
        public string 測定機器リスト一覧フルパス;
        public string 空気線図計算表フルパス;
        public string 湿り空気線図フルパス;

        //レジストリ
        public string Reg登録フォルダ = @"Software\空気環境測定管理ソフト\";
        /// <summary>
        /// Reg登録フォルダ already ends with a backslash, so a form name is appended without one. For
        /// example, Reg登録フォルダ + RegメインForm gives Software\空気環境測定管理ソフト\メインForm.
        /// </summary>
        private string RegメインForm = "メインForm";
        public string Reg数値入力Form = "数値入力Form";
        public string Reg建築物Form = "建築物Form";
        public string Reg測定機器Form = "測定機器Form";
        public string Reg測定者Form = "測定者Form";

        //登録（値はソースにないため持たない）
        public string 登録済み;
        public string Reg登録済み;
        /// <summary>
        /// All registration strings start null, and nothing in this declaration sets them.
        /// </summary>
        private string パスワード1;
        private string パスワード2;
        private string 登録パスワード1_1;
        private string 登録パスワード1_2;
        private string 登録パスワード2_1;
        private string 登録パスワード2_2;
        private string ダミー1;
        private string ダミー2;

        //ログイン
        public string ログイン氏名記憶;
        public string adminパスワード;
        public string ログインパスワード = "";    //未入力のまま adminパスワード（null）と一致しないよう空文字から
        public string ログインパスワード再入力;
        /// <summary>
        /// These decision strings start null. Comparing them with == is fine, but calling a method
        /// such as Trim or Equals on one before it is assigned throws NullReferenceException.
        /// </summary>
        public string ネットワーク単独判定;
        private string アクセス占有判定;
        public string ソフト終了判定文字;
        public string マーカー用チェック文;
        /// <summary>
        /// Stays 0.0 until a threshold is assigned.
        /// </summary>
        public double ホルムアルデヒド基準値;

        //CSV出力
        private string fbdセレクトパス;
        /// <summary>
        /// Both CSV paths start null.
        /// </summary>
        private string csvファイルパス;

        //数値入力フォームへの受渡し
        public int 数値入力フォーム_識別No;
        /// <summary>
        /// Both start at 0, which matches none of the identifiers below, since those all lie
        /// between 100 and 230.
        /// </summary>
        public int 数値入力フォーム_転送index;
        /// <summary>
        /// Fourteen identifiers run from 100 to 230 in steps of 10, one for each input column. A
        /// new one must differ from all of them so that two columns never share a value.
        /// </summary>
        private readonly int 時1_Array識別No = 100;
        private readonly int 分1_Array識別No = 110;
        private readonly int 在室人員1_Array識別No = 120;
        private readonly int 喫煙人員1_Array識別No = 130;
        private readonly int 乾球1_Array識別No = 140;
        private readonly int 湿球1_Array識別No = 150;
        private readonly int 相対湿度1_Array識別No = 160;
        private readonly int 気流1_Array識別No = 170;
        private readonly int 二酸化炭素測定値1_Array識別No = 180;
        private readonly int 一酸化炭素測定値1_Array識別No = 190;
        private readonly int 浮遊粉塵量測定値1_Array識別No = 200;
        private readonly int ホルムアルデヒド1_Array識別No = 210;
        private readonly int 照度1_Array識別No = 220;
        private readonly int 騒音1_Array識別No = 230;

        //タブコントローラー用
        private readonly int Dragホルムアルデヒド1_No = 43;
        /// <summary>
        /// Drag numbers 43 to 46 are readonly fields, while 56 to 60 and 62 are const. All of them
        /// are fixed, but only the const ones can be used as switch case labels.
        /// </summary>
        private readonly int Drag照度1_No = 44;
        private readonly int Drag騒音1_No = 45;
        private readonly int Drag備考1_No = 46;
        private const int Drag露点温度1_No = 56;
        private const int Drag水蒸気圧1_No = 57;
        private const int Drag飽和度1_No = 58;
        private const int Drag比容積1_No = 59;
        private const int Drag比エンタルピー1_No = 60;
        private const int Drag熱量1_No = 62;

        //TabIndex範囲
        private const int 表紙1最小_TabIndex10 = 103;
        /// <summary>
        /// Each 最小/最大 pair bounds a block of TabIndex values, both ends included. The cover block,
        /// 103 to 108, is six values, and the summary block, 201 to 230, is thirty.
        /// </summary>
        private const int 表紙1最大_TabIndex10 = 108;
        private const int 概評1最小_TabIndex10 = 201;
        private const int 概評1最大_TabIndex10 = 230;
        private const int 入力表1最小_TabIndex10 = 1001;
        /// <summary>
        /// 1001 + 24 * 16 - 1 = 1384, so the block holds 384 values, 24 times 16. The -1 keeps the
        /// maximum inclusive.
        /// </summary>
        private const int 入力表1最大_TabIndex10 = 1001 + 24 * 16 - 1;
        private const int 空気線図計算1最小_TabIndex10 = 2001;
        /// <summary>
        /// 2001 + 24 * 12 - 1 = 2288, which is 288 values. This block starts above 1384, so it does
        /// not overlap the input-table block.
        /// </summary>
        private const int 空気線図計算1最大_TabIndex10 = 2001 + 24 * 12 - 1;

        //入力表の頁（1～10頁）
        public int 入力表1頁番号 = 1;
        /// <summary>
        /// 入力表1頁番号 starts at page 1. Measurement arrays have 24 slots, indexes 0 to 23, while the
        /// 平均 arrays have only 12. An index that is valid for a 測定値 array can therefore throw
        /// IndexOutOfRangeException on its 平均 array.
        /// </summary>
        public string[] 測定場所1 = new string[24];
        /// <summary>
        /// Every slot starts null, not empty, so code that reads a slot before anything fills it
        /// must allow for null.
        /// </summary>
        public string[] 時1 = new string[24];
        public string[] 分1 = new string[24];
        public string[] 在室人員1 = new string[24];
        public string[] 喫煙人員1 = new string[24];
        public string[] 乾球1 = new string[24];
        public string[] 湿球1 = new string[24];
        public string[] 相対湿度1 = new string[24];
        public string[] 気流1 = new string[24];
        public string[] 二酸化炭素測定値1 = new string[24];
        public string[] 二酸化炭素平均1 = new string[12];
        public string[] 一酸化炭素測定値1 = new string[24];
        public string[] 一酸化炭素平均1 = new string[12];
        public string[] 浮遊粉塵量測定値1 = new string[24];
        public string[] 浮遊粉塵量平均1 = new string[12];
        public string[] 照度1 = new string[24];
        public string[] ホルムアルデヒド1 = new string[24];
        public string[] 備考1 = new string[24];
        public string[] 騒音1 = new string[24];
        /// <summary>
        /// Page 8 repeats page 1's columns with the same sizes: 24 slots for values and 12 for 平均.
        /// </summary>
        public string[] 測定場所8 = new string[24];
        public string[] 時8 = new string[24];
        public string[] 分8 = new string[24];
        public string[] 在室人員8 = new string[24];
        public string[] 喫煙人員8 = new string[24];
        public string[] 乾球8 = new string[24];
        public string[] 湿球8 = new string[24];
        public string[] 相対湿度8 = new string[24];
        public string[] 気流8 = new string[24];
        public string[] 二酸化炭素測定値8 = new string[24];
        public string[] 二酸化炭素平均8 = new string[12];
        public string[] 一酸化炭素測定値8 = new string[24];
        public string[] 一酸化炭素平均8 = new string[12];
        public string[] 浮遊粉塵量測定値8 = new string[24];
        public string[] 浮遊粉塵量平均8 = new string[12];
        public string[] 照度8 = new string[24];
        public string[] ホルムアルデヒド8 = new string[24];
        public string[] 備考8 = new string[24];
        public string[] 騒音8 = new string[24];
        /// <summary>
        /// Page 9 has the same layout as pages 1 and 8.
        /// </summary>
        public string[] 測定場所9 = new string[24];
        public string[] 時9 = new string[24];
        public string[] 分9 = new string[24];
        public string[] 在室人員9 = new string[24];
        public string[] 喫煙人員9 = new string[24];
        public string[] 乾球9 = new string[24];
        public string[] 湿球9 = new string[24];
        public string[] 相対湿度9 = new string[24];
        public string[] 気流9 = new string[24];
        public string[] 二酸化炭素測定値9 = new string[24];
        public string[] 二酸化炭素平均9 = new string[12];
        public string[] 一酸化炭素測定値9 = new string[24];
        public string[] 一酸化炭素平均9 = new string[12];
        public string[] 浮遊粉塵量測定値9 = new string[24];
        public string[] 浮遊粉塵量平均9 = new string[12];
        public string[] 照度9 = new string[24];
        public string[] ホルムアルデヒド9 = new string[24];
        public string[] 備考9 = new string[24];
        public string[] 騒音9 = new string[24];
        /// <summary>
        /// Page 10 has the same layout. Its arrays, like those of pages 1, 8 and 9, exist from
        /// construction and do not depend on 配列と接続の作成.
        /// </summary>
        public string[] 測定場所10 = new string[24];
        public string[] 時10 = new string[24];
        public string[] 分10 = new string[24];
        public string[] 在室人員10 = new string[24];
        public string[] 喫煙人員10 = new string[24];
        public string[] 乾球10 = new string[24];
        public string[] 湿球10 = new string[24];
        public string[] 相対湿度10 = new string[24];
        public string[] 気流10 = new string[24];
        public string[] 二酸化炭素測定値10 = new string[24];
        public string[] 二酸化炭素平均10 = new string[12];
        public string[] 一酸化炭素測定値10 = new string[24];
        public string[] 一酸化炭素平均10 = new string[12];
        public string[] 浮遊粉塵量測定値10 = new string[24];
        public string[] 浮遊粉塵量平均10 = new string[12];
        public string[] 照度10 = new string[24];
        public string[] ホルムアルデヒド10 = new string[24];
        public string[] 備考10 = new string[24];
        public string[] 騒音10 = new string[24];

        //ドラッグで移動（かっこ内はコピー）
        private string itemText時;
        /// <summary>
        /// The drag holders start null and cover twelve columns. 測定場所, 乾球, 湿球 and 相対湿度 have none.
        /// </summary>
        private string itemText分;
        private string itemText在室人員;
        private string itemText喫煙人員;
        private string itemText気流;
        private string itemText二酸化炭素測定値;
        private string itemText一酸化炭素測定値;
        private string itemText浮遊粉塵量測定値;
        private string itemTextホルムアルデヒド;
        private string itemText照度;
        private string itemText騒音;
        private string itemText備考;

        //一行・一頁・十行の保存
        private string 行保存_測定場所;
        /// <summary>
        /// Each row holder is one string, null until set. With 測定場所 and 風量 there are seventeen in
        /// all, and 風量 has no page array above.
        /// </summary>
        private string 行保存_時;
        private string 行保存_分;
        private string 行保存_在室人員;
        private string 行保存_喫煙人員;
        private string 行保存_乾球;
        private string 行保存_湿球;
        private string 行保存_相対湿度;
        private string 行保存_気流;
        private string 行保存_二酸化炭素測定値;
        private string 行保存_一酸化炭素測定値;
        private string 行保存_浮遊粉塵量測定値;
        private string 行保存_ホルムアルデヒド;
        private string 行保存_照度;
        private string 行保存_騒音;
        private string 行保存_備考;
        private string 行保存_風量;
        /// <summary>
        /// The page buffers have 24 slots, the same as one input page, so index i of a page maps to
        /// index i here. There are seventeen, including 風量.
        /// </summary>
        private string[] 頁保存_測定場所 = new string[24];
        private string[] 頁保存_時 = new string[24];
        private string[] 頁保存_分 = new string[24];
        private string[] 頁保存_在室人員 = new string[24];
        private string[] 頁保存_喫煙人員 = new string[24];
        private string[] 頁保存_乾球 = new string[24];
        private string[] 頁保存_湿球 = new string[24];
        private string[] 頁保存_相対湿度 = new string[24];
        private string[] 頁保存_気流 = new string[24];
        private string[] 頁保存_二酸化炭素測定値 = new string[24];
        private string[] 頁保存_一酸化炭素測定値 = new string[24];
        private string[] 頁保存_浮遊粉塵量測定値 = new string[24];
        private string[] 頁保存_ホルムアルデヒド = new string[24];
        private string[] 頁保存_照度 = new string[24];
        private string[] 頁保存_騒音 = new string[24];
        private string[] 頁保存_備考 = new string[24];
        private string[] 頁保存_風量 = new string[24];
        /// <summary>
        /// This is the only ten-row buffer created at declaration. The other sixteen are created by
        /// 配列と接続の作成 and are null until it runs.
        /// </summary>
        private string[] 十行保存_風量 = new string[10];

        //アンドゥ・リドゥ
        private アンドゥ記録[] UndoTable;
        /// <summary>
        /// UndoTable is null until an array is assigned, and both positions start at 0.
        /// </summary>
        private int TextPossition = 0;
        private int UndoPossition = 0;
        /// <summary>
        /// These fields keep the previous TextBox or ComboBox together with its name, number and
        /// text. They start null, and 変化Flag starts false.
        /// </summary>
        private TextBox 前textBox;
        private ComboBox 前comboBox;
        private string 前共通名称;
        private int 前識別番号;
        private string 前内容;
        private bool 変化Flag = false;

        /// <summary>
        /// 各頁のファイルで宣言された入力表2～7頁の配列・接続と十行保存の配列を作成する。
        /// データコネクションより前に一度呼ぶ。
        /// </summary>
        private void 配列と接続の作成()
        {
            // Each assignment replaces the field with a new array even if one already exists. A
            // second call therefore drops every value held in the old page 2 to 7 arrays.
            測定場所2 = new string[24]; 測定場所3 = new string[24]; 測定場所4 = new string[24]; 測定場所5 = new string[24]; 測定場所6 = new string[24]; 測定場所7 = new string[24];
            時2 = new string[24]; 時3 = new string[24]; 時4 = new string[24]; 時5 = new string[24]; 時6 = new string[24]; 時7 = new string[24];
            分2 = new string[24]; 分3 = new string[24]; 分4 = new string[24]; 分5 = new string[24]; 分6 = new string[24]; 分7 = new string[24];
            在室人員2 = new string[24]; 在室人員3 = new string[24]; 在室人員4 = new string[24]; 在室人員5 = new string[24]; 在室人員6 = new string[24]; 在室人員7 = new string[24];
            喫煙人員2 = new string[24]; 喫煙人員3 = new string[24]; 喫煙人員4 = new string[24]; 喫煙人員5 = new string[24]; 喫煙人員6 = new string[24]; 喫煙人員7 = new string[24];
            乾球2 = new string[24]; 乾球3 = new string[24]; 乾球4 = new string[24]; 乾球5 = new string[24]; 乾球6 = new string[24]; 乾球7 = new string[24];
            湿球2 = new string[24]; 湿球3 = new string[24]; 湿球4 = new string[24]; 湿球5 = new string[24]; 湿球6 = new string[24]; 湿球7 = new string[24];
            相対湿度2 = new string[24]; 相対湿度3 = new string[24]; 相対湿度4 = new string[24]; 相対湿度5 = new string[24]; 相対湿度6 = new string[24]; 相対湿度7 = new string[24];
            気流2 = new string[24]; 気流3 = new string[24]; 気流4 = new string[24]; 気流5 = new string[24]; 気流6 = new string[24]; 気流7 = new string[24];
            二酸化炭素測定値2 = new string[24]; 二酸化炭素測定値3 = new string[24]; 二酸化炭素測定値4 = new string[24]; 二酸化炭素測定値5 = new string[24]; 二酸化炭素測定値6 = new string[24]; 二酸化炭素測定値7 = new string[24];
            // The 平均 arrays again get 12 slots, matching the page 1 sizes.
            二酸化炭素平均2 = new string[12]; 二酸化炭素平均3 = new string[12]; 二酸化炭素平均4 = new string[12]; 二酸化炭素平均5 = new string[12]; 二酸化炭素平均6 = new string[12]; 二酸化炭素平均7 = new string[12];
            一酸化炭素測定値2 = new string[24]; 一酸化炭素測定値3 = new string[24]; 一酸化炭素測定値4 = new string[24]; 一酸化炭素測定値5 = new string[24]; 一酸化炭素測定値6 = new string[24]; 一酸化炭素測定値7 = new string[24];
            一酸化炭素平均2 = new string[12]; 一酸化炭素平均3 = new string[12]; 一酸化炭素平均4 = new string[12]; 一酸化炭素平均5 = new string[12]; 一酸化炭素平均6 = new string[12]; 一酸化炭素平均7 = new string[12];
            浮遊粉塵量測定値2 = new string[24]; 浮遊粉塵量測定値3 = new string[24]; 浮遊粉塵量測定値4 = new string[24]; 浮遊粉塵量測定値5 = new string[24]; 浮遊粉塵量測定値6 = new string[24]; 浮遊粉塵量測定値7 = new string[24];
            浮遊粉塵量平均2 = new string[12]; 浮遊粉塵量平均3 = new string[12]; 浮遊粉塵量平均4 = new string[12]; 浮遊粉塵量平均5 = new string[12]; 浮遊粉塵量平均6 = new string[12]; 浮遊粉塵量平均7 = new string[12];
            照度2 = new string[24]; 照度3 = new string[24]; 照度4 = new string[24]; 照度5 = new string[24]; 照度6 = new string[24]; 照度7 = new string[24];
            ホルムアルデヒド2 = new string[24]; ホルムアルデヒド3 = new string[24]; ホルムアルデヒド4 = new string[24]; ホルムアルデヒド5 = new string[24]; ホルムアルデヒド6 = new string[24]; ホルムアルデヒド7 = new string[24];
            備考2 = new string[24]; 備考3 = new string[24]; 備考4 = new string[24]; 備考5 = new string[24]; 備考6 = new string[24]; 備考7 = new string[24];
            騒音2 = new string[24]; 騒音3 = new string[24]; 騒音4 = new string[24]; 騒音5 = new string[24]; 騒音6 = new string[24]; 騒音7 = new string[24];

            // The page 2 to 7 connections are created empty, like those declared above, and still
            // need a connection string before Open.
            入力表2_1cn = new OleDbConnection(); 入力表2_2cn = new OleDbConnection();
            入力表3_1cn = new OleDbConnection(); 入力表3_2cn = new OleDbConnection();
            入力表4_1cn = new OleDbConnection(); 入力表4_2cn = new OleDbConnection();
            入力表5_1cn = new OleDbConnection(); 入力表5_2cn = new OleDbConnection();
            入力表6_1cn = new OleDbConnection(); 入力表6_2cn = new OleDbConnection();
            入力表7_1cn = new OleDbConnection(); 入力表7_2cn = new OleDbConnection();

            // Ten slots each. 十行保存_風量 is left out here because its declaration already creates it.
            十行保存_測定場所 = new string[10];
            十行保存_時 = new string[10];
            十行保存_分 = new string[10];
            十行保存_在室人員 = new string[10];
            十行保存_喫煙人員 = new string[10];
            十行保存_乾球 = new string[10];
            十行保存_湿球 = new string[10];
            十行保存_相対湿度 = new string[10];
            十行保存_気流 = new string[10];
            十行保存_二酸化炭素測定値 = new string[10];
            十行保存_一酸化炭素測定値 = new string[10];
            十行保存_浮遊粉塵量測定値 = new string[10];
            十行保存_ホルムアルデヒド = new string[10];
            十行保存_照度 = new string[10];
            十行保存_騒音 = new string[10];
            十行保存_備考 = new string[10];
        }
    }
}
