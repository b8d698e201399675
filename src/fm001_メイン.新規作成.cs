/*
 * Prepares the main form's startup state and handles its new-record menu command. データコネクション fills
 * form-level fields when 切換Test is 0: it makes sure the data, Excel and print folders exist under
 * 起動path, gives 48 connection fields their Jet OLEDB connection strings and builds 13 full file
 * paths, so any later code that opens those connections or files depends on it having run first.
 * フォームの前回位置を作成読込む keeps the window's bounds in a per-user registry key; on first run it seeds the
 * key from the current bounds, and otherwise it restores and clamps them. The menu handler asks
 * for confirmation and then calls 新規作成処理, which runs the tab initializers and clears the code,
 * mode and submission fields before switching to the second tab.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Net.Sockets;
using System.Drawing.Printing;

namespace 空気環境測定管理ソフト
{
    public partial class fm001_メイン : Form
    {
        #region 初期処理

        #region データコネクション処理   		

        /// <summary>
        /// Every path is built from 起動path plus a folder field by plain concatenation, with no
        /// separator added between them; a backslash is inserted only between the folder and the
        /// file name, so 起動path or each folder value must supply that separator itself. Only
        /// strings are assigned here: no file is checked and no connection is opened. A missing or
        /// locked database therefore shows up later, when a connection is opened, not in this
        /// method.
        /// </summary>
        void データコネクション()
        {
            // Any exception in the folder creation or the assignments, such as a refused directory
            // creation, lands in the catch below. Assignments made before the failing step stay in
            // place and all later ones are skipped, so the fields can be left half set.
            try
            {
                #region Test版切換          
                // Only the value 0 does any work. For 1, and for any other value because there is
                // no default branch, this method sets no connection string and no path at all.
                switch (切換Test)
                {

                    // Each of the three folders is created only if it is missing, and
                    // Directory.CreateDirectory also builds any missing parent folders in the
                    // path. The folder behind データsub1Folder is not among these three, so this
                    // method does not create it.
                    case 0://Rel版(リリース)                                          
                        if (!Directory.Exists(起動path + データFolder))
                            Directory.CreateDirectory(起動path + データFolder);

                        if (!Directory.Exists(起動path + エクセルFolder))
                            Directory.CreateDirectory(起動path + エクセルFolder);

                        if (!Directory.Exists(起動path + 印刷Folder))
                            Directory.CreateDirectory(起動path + 印刷Folder);

                        // Every connection string has the same shape: the Jet 4.0 provider, Data
                        // Source set to the database file's full path, Persist Security Info off,
                        // and the database password taken from datapassword. With Persist Security
                        // Info false, the password is left out of the ConnectionString property
                        // once the connection has been opened. Any change to this shape has to be
                        // repeated in each assignment below.
                        コード番号cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + コード番号 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        アクセス氏名cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + アクセス氏名 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        表紙概評cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 表紙概評 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        // The input databases come in pairs with the suffixes _1 and _2 for the
                        // numbers 1 to 10, all in データFolder. Each member of a pair has its own
                        // connection field, so twenty files are reached by this group.
                        入力表1_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表1_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        入力表1_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表1_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        入力表2_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表2_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        入力表2_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表2_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        入力表3_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表3_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        入力表3_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表3_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        入力表4_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表4_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        入力表4_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表4_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        入力表5_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表5_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        入力表5_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表5_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        入力表6_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表6_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        入力表6_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表6_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        入力表7_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表7_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        入力表7_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表7_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        入力表8_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表8_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        入力表8_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表8_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        入力表9_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表9_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        入力表9_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表9_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        入力表10_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表10_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        入力表10_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 入力表10_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        // The same twenty-file pattern repeats for the sub1 fields, but their Data
                        // Source folder is データsub1Folder rather than データFolder. For example,
                        // sub1入力表3_2cn points at 起動path + データsub1Folder + a backslash +
                        // sub1入力表3_2.
                        sub1入力表1_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表1_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        sub1入力表1_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表1_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        sub1入力表2_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表2_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        sub1入力表2_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表2_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        sub1入力表3_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表3_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        sub1入力表3_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表3_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        sub1入力表4_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表4_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        sub1入力表4_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表4_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        sub1入力表5_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表5_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        sub1入力表5_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表5_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        sub1入力表6_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表6_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        sub1入力表6_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表6_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        sub1入力表7_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表7_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        sub1入力表7_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表7_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        sub1入力表8_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表8_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        sub1入力表8_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表8_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        sub1入力表9_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表9_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        sub1入力表9_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表9_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        sub1入力表10_1cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表10_1 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        sub1入力表10_2cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データsub1Folder + @"\" + sub1入力表10_2 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        // The remaining five databases sit back in データFolder, alongside the first
                        // three.
                        空気線図cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 空気線図 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        建築物cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 建築物 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        測定機器cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 測定機器 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        測定者cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + 測定者 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";

                        ログイン氏名cn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                                 @"Data Source=" + 起動path + データFolder + @"\" + ログイン氏名 +
                                                ";Persist Security Info = false;Jet OLEDB:Database Password = " +
                                                 datapassword + ";";
                        #region フルパス作成処理
                        //----------------→
                        測定結果入力表エクセルのフルパス = 起動path + エクセルFolder + @"\" + 測定結果入力表エクセル名;

                        // Both Excel paths point into エクセルFolder, which this branch created above
                        // if it was missing; the workbooks themselves are not looked for.
                        空気線図エクセルのフルパス = 起動path + エクセルFolder + @"\" + 空気線図エクセル名;

                        // The eleven print file paths all go under 印刷Folder. Like the Excel paths,
                        // they are names only, and the files need not exist yet.
                        表紙フルパス = 起動path + 印刷Folder + @"\" + 表紙ファイル名;
                        概評フルパス = 起動path + 印刷Folder + @"\" + 概評ファイル名;
                        測定値フルパス = 起動path + 印刷Folder + @"\" + 測定値ファイル名;
                        温熱グラフフルパス = 起動path + 印刷Folder + @"\" + 温熱グラフファイル名;
                        清浄度グラフフルパス = 起動path + 印刷Folder + @"\" + 清浄度グラフファイル名;
                        照度グラフフルパス = 起動path + 印刷Folder + @"\" + 照度グラフファイル名;
                        データリスト一覧フルパス = 起動path + 印刷Folder + @"\" + データリスト一覧ファイル名;
                        建築物リスト一覧フルパス = 起動path + 印刷Folder + @"\" + 建築物リスト一覧ファイル名;
                        測定機器リスト一覧フルパス = 起動path + 印刷Folder + @"\" + 測定機器リスト一覧ファイル名;
                        空気線図計算表フルパス = 起動path + 印刷Folder + @"\" + 空気線図計算表ファイル名;
                        湿り空気線図フルパス = 起動path + 印刷Folder + @"\" + 湿り空気線図ファイル名;
                        //----------------←
                        #endregion
                        break;




                    // Value 1 leaves every connection string and path field as it was before the
                    // call.
                    case 1:
                        break;
                }



                #endregion


            }
            catch (Exception)
            {
                // The warning names only the connection step. The exception details are discarded,
                // so the user is not told which file or folder failed.
                MessageBox.Show("データコネクション処理でエラーが発生しました。"
                                      , "エラーの通知"
                                      , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Leaves the method without retrying. Callers get no sign of the failure besides
                // the message box and must not assume the fields were set.
                return;

            }
        }


        #endregion

        #region フォームの前回位置を作成、読込む処理

        /// <summary>
        /// Stores Top, Left, Width and Height as strings under one subkey of HKEY_CURRENT_USER, so
        /// each Windows user has their own saved bounds. This method writes the values only when
        /// Top is absent; when Top exists, it reads and applies the values and writes nothing.
        /// </summary>
        void フォームの前回位置を作成読込む()
        {
            try
            {
                //フォームの終了時の場所を保存するレジストリーの値を作成または読み込む
                Microsoft.Win32.RegistryKey RK =
                    Microsoft.Win32.Registry.CurrentUser;
                // CreateSubKey opens the key if it already exists and creates it otherwise,
                // returning it writable, so the same handle serves both the seeding branch and the
                // reading branch. The key path is Reg登録フォルダ joined directly to RegメインForm, with no
                // separator added.
                RK =
                    RK.CreateSubKey(Reg登録フォルダ + RegメインForm);

                // The value is cast to string, so a Top value stored as another registry type
                // throws InvalidCastException and ends in the catch. Top alone decides whether
                // this is the first run: if it is absent, the other three values are not read.
                string mainFormTop = (string)RK.GetValue("Top");
                if (mainFormTop == null)
                {
                    // On first run the current bounds are saved as text, so the next start
                    // restores exactly this size and position.
                    RK.SetValue("Top",
                        this.Top.ToString());
                    RK.SetValue("Left",
                        this.Left.ToString());
                    RK.SetValue("Width",
                        this.Width.ToString());
                    RK.SetValue("Height",
                        this.Height.ToString());
                }
                else
                {
                    // Width and Height are applied before the checks below because the fallback
                    // centering uses the restored size. Convert.ToInt32 turns a missing (null)
                    // value into 0 and throws FormatException for non-numeric text, which the
                    // catch reports.
                    this.Top =
                        System.Convert.ToInt32((string)RK.GetValue("Top"));
                    this.Left =
                        System.Convert.ToInt32((string)RK.GetValue("Left"));
                    this.Width =
                        System.Convert.ToInt32((string)RK.GetValue("Width"));
                    this.Height =
                        System.Convert.ToInt32((string)RK.GetValue("Height"));

                    // Keeps Top only if it is at least -100 and at most 200 pixels above the
                    // bottom of the primary screen's working area; otherwise the form is centered
                    // vertically. Example: with a working area height of 1040, Height 600 and a
                    // saved Top of 900, 900 is past the 840 limit, so Top becomes (1040 - 600) / 2
                    // = 220.
                    if (this.Top >= -100 && (Screen.PrimaryScreen.WorkingArea.Height - 200) >= this.Top)
                        ;
                    else
                        this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2;

                    // Left is tested against the full screen bounds width, not the working area,
                    // with a 500-pixel margin. Example: with a screen width of 1920, Width 800 and
                    // a saved Left of 1500, 1500 exceeds 1420, so Left becomes (1920 - 800) / 2 =
                    // 560. A Left of -80 passes and is kept.
                    if (this.Left >= -100 && (Screen.PrimaryScreen.Bounds.Width - 500) >= this.Left)
                        ;
                    else
                        this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
                }

                // Close is reached only on success; if an exception is thrown above, the key
                // handle is not closed here.
                RK.Close();

            }
            catch (Exception)
            {
                // Any registry or conversion failure only shows this message. The form keeps
                // whatever bounds were applied before the failing step.
                MessageBox.Show("フォームのレジストリーエラーが発生しました。");
            }
        }


        #endregion
        #endregion


        #region メニューの起動処理

        /// <summary>
        /// Only an OK answer starts the reset; Cancel, or closing the box, leaves all data and
        /// fields untouched.
        /// </summary>
        private void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("データの新規作成を行いますか？",
    "新規作成の確認",
    MessageBoxButtons.OKCancel,
    MessageBoxIcon.Question) == DialogResult.OK)
            {
                新規作成処理();
            }
        }

        /// <summary>
        /// Asks nothing itself, so any caller other than the menu handler gets the full reset
        /// without a confirmation prompt.
        /// </summary>
        public void 新規作成処理()
        {
            アクセスユーザーの編集リセット処理();

            表紙タブ初期化();
            概評タブ初期化();
            // The record's code and mode go with a new report only; 概評クリア keeps them.
            コードNo.Text = "";
            報告書_コードNo.Text = "";
            報告書_操作モード.Text = "";
            概評_コードNo.Text = "";
            概評_操作モード.Text = "";
            入力表_コードNo.Text = "";
            入力表_操作モード.Text = "";
            // 入力表タブ初期化 and 空気線図計算表タブ初期化 run after the 入力表, 報告書 and 概評 code and mode fields have
            // already been emptied, whereas the 表紙 and 概評 initializers run before that clearing.
            入力表タブ初期化();
            空気線図計算表タブ初期化();
            曜日指定処理();

            // The submission check is unticked and dTP提出年月日's text is emptied, so the new record
            // starts with no submission state carried over.
            報告書_提出チェック.Checked = false;
            dTP提出年月日.Text = "";
            編集ロック解除();
            アンドゥリドゥ初期化();
            // Index 1 is the second tab page, because TabControl indexes start at 0. The switch is
            // the last step, so it happens only after the edit lock is released and the undo
            // history is reset.
            tabControl1.SelectedIndex = 1;
        }

        #endregion


    }
}
