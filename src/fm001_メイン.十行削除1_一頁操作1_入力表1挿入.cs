namespace 空気環境測定管理ソフト
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class fm001_メイン
    {
        private void 十行削除1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //入力表の十行削除コマンドによる削除処理
            if (this.入力表_行保存index < 0) return;

            int 今のfocus数 = this.入力表_行保存index;
            int 削除行数 = this.Drag表紙1_No;
            if (this.入力表_行保存index >= 14)      // 14頁以降の場合は独自に削除行数を決定する（イレギュラー処理）
            {
                削除行数 = 24 - this.入力表_行保存index;
            }
            // 10行削除操作が終わるまでは入力表1の選択行科目背景色を変更しない
            for (int i = this.入力表_行保存index; i < this.入力表_行保存index + 削除行数; i++)
            {
                this.測定場所1_Array[i].BackColor = Color.LightCyan;
                this.時1_Array[i].BackColor = Color.LightCyan;
                this.分1_Array[i].BackColor = Color.LightCyan;
                this.在室人員1_Array[i].BackColor = Color.LightCyan;
                this.喫煙人員1_Array[i].BackColor = Color.LightCyan;
                this.乾球1_Array[i].BackColor = Color.LightCyan;
                this.湿球1_Array[i].BackColor = Color.LightCyan;
                this.相対湿度1_Array[i].BackColor = Color.LightCyan;
                this.気流1_Array[i].BackColor = Color.LightCyan;
                this.二酸化炭素測定値1_Array[i].BackColor = Color.LightCyan;
                this.一酸化炭素測定値1_Array[i].BackColor = Color.LightCyan;
                this.浮遊粉塵量測定値1_Array[i].BackColor = Color.LightCyan;

                this.ホルムアルデヒド1_Array[i].BackColor = Color.LightCyan;
                this.照度1_Array[i].BackColor = Color.LightCyan;
                this.騒音1_Array[i].BackColor = Color.LightCyan;

                this.備考1_Array[i].BackColor = Color.LightCyan;
            }

            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(

            "選択した行から１０行削除します。\n\r" +
            "\n\r" +
            "よろしいですか？",
            "入力表：１０行削除操作の確認",
            System.Windows.Forms.MessageBoxButtons.YesNo,
            System.Windows.Forms.MessageBoxIcon.Question);

            switch (dr)
            {
                case System.Windows.Forms.DialogResult.Yes:
                    for (int j = 0; j < 削除行数; j++)
                    {
                        // 測定場所1_Array[入力表_行保存index] の記録の上行削除処理
                        for (int i = this.入力表_行保存index + 1; i < this.測定場所1_Array.Length; i++)
                        {
                            測定場所1_Array[i - 1].Text = 測定場所1_Array[i].Text;
                            時1_Array[i - 1].Text = 時1_Array[i].Text;
                            分1_Array[i - 1].Text = 分1_Array[i].Text;
                            在室人員1_Array[i - 1].Text = 在室人員1_Array[i].Text;
                            喫煙人員1_Array[i - 1].Text = 喫煙人員1_Array[i].Text;
                            乾球1_Array[i - 1].Text = 乾球1_Array[i].Text;
                            湿球1_Array[i - 1].Text = 湿球1_Array[i].Text;
                            相対湿度1_Array[i - 1].Text = 相対湿度1_Array[i].Text;
                            気流1_Array[i - 1].Text = 気流1_Array[i].Text;
                            二酸化炭素測定値1_Array[i - 1].Text = 二酸化炭素測定値1_Array[i].Text;
                            一酸化炭素測定値1_Array[i - 1].Text = 一酸化炭素測定値1_Array[i].Text;
                            浮遊粉塵量測定値1_Array[i - 1].Text = 浮遊粉塵量測定値1_Array[i].Text;

                            ホルムアルデヒド1_Array[i - 1].Text = ホルムアルデヒド1_Array[i].Text;
                            照度1_Array[i - 1].Text = 照度1_Array[i].Text;
                            騒音1_Array[i - 1].Text = 騒音1_Array[i].Text;

                            備考1_Array[i - 1].Text = 備考1_Array[i].Text;
                        }
                        測定場所1_Array[測定場所1_Array.Length - 1].Text = "";
                        時1_Array[測定場所1_Array.Length - 1].Text = "";
                        分1_Array[測定場所1_Array.Length - 1].Text = "";
                        在室人員1_Array[測定場所1_Array.Length - 1].Text = "";
                        喫煙人員1_Array[測定場所1_Array.Length - 1].Text = "";
                        乾球1_Array[測定場所1_Array.Length - 1].Text = "";
                        湿球1_Array[測定場所1_Array.Length - 1].Text = "";
                        相対湿度1_Array[測定場所1_Array.Length - 1].Text = "";
                        気流1_Array[測定場所1_Array.Length - 1].Text = "";
                        二酸化炭素測定値1_Array[測定場所1_Array.Length - 1].Text = "";
                        一酸化炭素測定値1_Array[測定場所1_Array.Length - 1].Text = "";
                        浮遊粉塵量測定値1_Array[測定場所1_Array.Length - 1].Text = "";

                        ホルムアルデヒド1_Array[測定場所1_Array.Length - 1].Text = "";
                        照度1_Array[測定場所1_Array.Length - 1].Text = "";
                        騒音1_Array[測定場所1_Array.Length - 1].Text = "";

                        備考1_Array[測定場所1_Array.Length - 1].Text = "";
                    }
                    break;

                case System.Windows.Forms.DialogResult.No:
                    break;
            }
            // 10行削除操作が終わったら入力表1の選択行科目背景色を変更する
            for (int i = this.入力表_行保存index; i < this.入力表_行保存index + 削除行数; i++)
            {
                this.測定場所1_Array[i].BackColor = Color.White;
                this.時1_Array[i].BackColor = Color.White;
                this.分1_Array[i].BackColor = Color.White;
                this.在室人員1_Array[i].BackColor = Color.White;
                this.喫煙人員1_Array[i].BackColor = Color.White;
                this.乾球1_Array[i].BackColor = Color.White;
                this.湿球1_Array[i].BackColor = Color.White;
                this.相対湿度1_Array[i].BackColor = Color.White;
                this.気流1_Array[i].BackColor = Color.White;

                this.二酸化炭素測定値1_Array[i].BackColor = Color.White;

                this.一酸化炭素測定値1_Array[i].BackColor = Color.White;

                this.浮遊粉塵量測定値1_Array[i].BackColor = Color.White;

                this.ホルムアルデヒド1_Array[i].BackColor = Color.White;
                this.照度1_Array[i].BackColor = Color.White;
                this.騒音1_Array[i].BackColor = Color.White;

                this.備考1_Array[i].BackColor = Color.White;
            }

            // エリアDが削除された時にグレー色に再塗装する
            if (入力表_行保存index + 削除行数 > Drag概評1_No)
            {
                for (int j = Drag概評1_No; j < 測定場所1_Array.Length; j++)
                {
                    this.在室人員1_Array[j].BackColor = Color.WhiteSmoke;
                    this.喫煙人員1_Array[j].BackColor = Color.WhiteSmoke;

                    this.気流1_Array[j].BackColor = Color.WhiteSmoke;
                    this.照度1_Array[j].BackColor = Color.WhiteSmoke;
                    this.騒音1_Array[j].BackColor = Color.WhiteSmoke;
                }
            }

            this.測定場所1_Array[今のfocus数].Focus();	// focusを行削除した該当行へ戻す
            TabIndex保持 = this.測定場所1_Array[今のfocus数].TabIndex;
        }

        private void 一頁切取り1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            一頁切取り処理();
        }

        private void 一頁コピー1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            一頁コピー処理();
        }

        private void 一頁貼付け1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            一頁貼付け処理();
        }

        private void 一頁挿入1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            一頁挿入処理();
        }

        public void 入力表1挿入()
        {
            //  テキストを移動させる
            //  入力表１の表紙であれば入力表１のテキストをすべて消去する
            if (this.入力表1頁番号 == Drag表紙1_No)
            {
                入力表1のテキストを消去する();
            }
            //  入力表１の９頁であれば９頁の記録については入力表１のテキストを格納する
            //  最終１０頁の記録（入力表１のテキスト）を消去し、入力表１の９頁のテキストを格納した変数を
            //  入力表１にセットする
            //  入力表１の表紙のテキストはコピーしない。表紙よりもひとつ小さい頁番号（８及び９）に
            //  データがある時は全上下シフトを行う。すなわち９頁は表紙１頁から８頁までのデータを処理できる
            if (this.入力表1頁番号 == 9)
            {
                for (int i = 0; i < this.測定場所1_Array.Length; i++)
                {
                    測定場所10[i] = 測定場所1_Array[i].Text;
                    時10[i] = 時1_Array[i].Text;
                    分10[i] = 分1_Array[i].Text;
                    在室人員10[i] = 在室人員1_Array[i].Text;
                    喫煙人員10[i] = 喫煙人員1_Array[i].Text;
                    乾球10[i] = 乾球1_Array[i].Text;
                    湿球10[i] = 湿球1_Array[i].Text;
                    相対湿度10[i] = 相対湿度1_Array[i].Text;
                    気流10[i] = 気流1_Array[i].Text;
                    二酸化炭素測定値10[i] = 二酸化炭素測定値1_Array[i].Text;
                    一酸化炭素測定値10[i] = 一酸化炭素測定値1_Array[i].Text;
                    浮遊粉塵量測定値10[i] = 浮遊粉塵量測定値1_Array[i].Text;

                    ホルムアルデヒド10[i] = ホルムアルデヒド1_Array[i].Text;
                    照度10[i] = 照度1_Array[i].Text;
                    騒音10[i] = 騒音1_Array[i].Text;
                    備考10[i] = 備考1_Array[i].Text;
                }
                for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
                {
                    二酸化炭素平均10[i] = 二酸化炭素平均1_Array[i].Text;
                    一酸化炭素平均10[i] = 一酸化炭素平均1_Array[i].Text;
                    浮遊粉塵量平均10[i] = 浮遊粉塵量平均1_Array[i].Text;
                }
                入力表1のテキストを消去する();
            }

            if (this.入力表1頁番号 == 8)
            {
                頁9配列から頁10配列へ転送();
                for (int i = 0; i < this.測定場所1_Array.Length; i++)
                {
                    測定場所9[i] = 測定場所1_Array[i].Text;
                    時9[i] = 時1_Array[i].Text;
                    分9[i] = 分1_Array[i].Text;
                    在室人員9[i] = 在室人員1_Array[i].Text;
                    喫煙人員9[i] = 喫煙人員1_Array[i].Text;
                    乾球9[i] = 乾球1_Array[i].Text;
                    湿球9[i] = 湿球1_Array[i].Text;
                    相対湿度9[i] = 相対湿度1_Array[i].Text;
                    気流9[i] = 気流1_Array[i].Text;
                    二酸化炭素測定値9[i] = 二酸化炭素測定値1_Array[i].Text;
                    一酸化炭素測定値9[i] = 一酸化炭素測定値1_Array[i].Text;
                    浮遊粉塵量測定値9[i] = 浮遊粉塵量測定値1_Array[i].Text;
                    ホルムアルデヒド9[i] = ホルムアルデヒド1_Array[i].Text;
                    照度9[i] = 照度1_Array[i].Text;
                    騒音9[i] = 騒音1_Array[i].Text;
                    備考9[i] = 備考1_Array[i].Text;
                }
                for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
                {
                    二酸化炭素平均9[i] = 二酸化炭素平均1_Array[i].Text;
                    一酸化炭素平均9[i] = 一酸化炭素平均1_Array[i].Text;
                    浮遊粉塵量平均9[i] = 浮遊粉塵量平均1_Array[i].Text;
                }
                入力表1のテキストを消去する();
            }

            if (this.入力表1頁番号 == 7)
            {
                頁9配列から頁10配列へ転送();
                頁8配列から頁9配列へ転送();
                for (int i = 0; i < this.測定場所1_Array.Length; i++)
                {
                    測定場所8[i] = 測定場所1_Array[i].Text;
                    時8[i] = 時1_Array[i].Text;
                    分8[i] = 分1_Array[i].Text;
                    在室人員8[i] = 在室人員1_Array[i].Text;
                    喫煙人員8[i] = 喫煙人員1_Array[i].Text;
                    乾球8[i] = 乾球1_Array[i].Text;
                    湿球8[i] = 湿球1_Array[i].Text;
                    相対湿度8[i] = 相対湿度1_Array[i].Text;
                    気流8[i] = 気流1_Array[i].Text;
                    二酸化炭素測定値8[i] = 二酸化炭素測定値1_Array[i].Text;
                    一酸化炭素測定値8[i] = 一酸化炭素測定値1_Array[i].Text;
                    浮遊粉塵量測定値8[i] = 浮遊粉塵量測定値1_Array[i].Text;
                    ホルムアルデヒド8[i] = ホルムアルデヒド1_Array[i].Text;
                    照度8[i] = 照度1_Array[i].Text;
                    騒音8[i] = 騒音1_Array[i].Text;
                    備考8[i] = 備考1_Array[i].Text;
                }

                for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
                {
                    二酸化炭素平均8[i] = 二酸化炭素平均1_Array[i].Text;
                    一酸化炭素平均8[i] = 一酸化炭素平均1_Array[i].Text;
                    浮遊粉塵量平均8[i] = 浮遊粉塵量平均1_Array[i].Text;
                }
                入力表1のテキストを消去する();
            }

            if (this.入力表1頁番号 == 6)
            {
                頁9配列から頁10配列へ転送();
                頁8配列から頁9配列へ転送();
                頁7配列から頁8配列へ転送();
                for (int i = 0; i < this.測定場所1_Array.Length; i++)
                {
                    測定場所7[i] = 測定場所1_Array[i].Text;
                    時7[i] = 時1_Array[i].Text;
                    分7[i] = 分1_Array[i].Text;
                    在室人員7[i] = 在室人員1_Array[i].Text;
                    喫煙人員7[i] = 喫煙人員1_Array[i].Text;
                    乾球7[i] = 乾球1_Array[i].Text;
                    湿球7[i] = 湿球1_Array[i].Text;
                    相対湿度7[i] = 相対湿度1_Array[i].Text;
                    気流7[i] = 気流1_Array[i].Text;
                    二酸化炭素測定値7[i] = 二酸化炭素測定値1_Array[i].Text;
                    一酸化炭素測定値7[i] = 一酸化炭素測定値1_Array[i].Text;
                    浮遊粉塵量測定値7[i] = 浮遊粉塵量測定値1_Array[i].Text;
                    ホルムアルデヒド7[i] = ホルムアルデヒド1_Array[i].Text;
                    照度7[i] = 照度1_Array[i].Text;
                    騒音7[i] = 騒音1_Array[i].Text;
                    備考7[i] = 備考1_Array[i].Text;
                }

                for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
                {
                    二酸化炭素平均7[i] = 二酸化炭素平均1_Array[i].Text;
                    一酸化炭素平均7[i] = 一酸化炭素平均1_Array[i].Text;
                    浮遊粉塵量平均7[i] = 浮遊粉塵量平均1_Array[i].Text;
                }
                入力表1のテキストを消去する();
            }

            if (this.入力表1頁番号 == 5)
            {
                頁9配列から頁10配列へ転送();
                頁8配列から頁9配列へ転送();
                頁7配列から頁8配列へ転送();
                頁6配列から頁7配列へ転送();
                for (int i = 0; i < this.測定場所1_Array.Length; i++)
                {
                    測定場所6[i] = 測定場所1_Array[i].Text;
                    時6[i] = 時1_Array[i].Text;
                    分6[i] = 分1_Array[i].Text;
                    在室人員6[i] = 在室人員1_Array[i].Text;
                    喫煙人員6[i] = 喫煙人員1_Array[i].Text;
                    乾球6[i] = 乾球1_Array[i].Text;
                    湿球6[i] = 湿球1_Array[i].Text;
                    相対湿度6[i] = 相対湿度1_Array[i].Text;
                    気流6[i] = 気流1_Array[i].Text;
                    二酸化炭素測定値6[i] = 二酸化炭素測定値1_Array[i].Text;
                    一酸化炭素測定値6[i] = 一酸化炭素測定値1_Array[i].Text;
                    浮遊粉塵量測定値6[i] = 浮遊粉塵量測定値1_Array[i].Text;
                    ホルムアルデヒド6[i] = ホルムアルデヒド1_Array[i].Text;
                    照度6[i] = 照度1_Array[i].Text;
                    騒音6[i] = 騒音1_Array[i].Text;
                    備考6[i] = 備考1_Array[i].Text;
                }

                for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
                {
                    二酸化炭素平均6[i] = 二酸化炭素平均1_Array[i].Text;
                    一酸化炭素平均6[i] = 一酸化炭素平均1_Array[i].Text;
                    浮遊粉塵量平均6[i] = 浮遊粉塵量平均1_Array[i].Text;
                }
                入力表1のテキストを消去する();
            }

            if (this.入力表1頁番号 == 4)
            {
                頁9配列から頁10配列へ転送();
                頁8配列から頁9配列へ転送();
                頁7配列から頁8配列へ転送();
                頁6配列から頁7配列へ転送();
                頁5配列から頁6配列へ転送();
                for (int i = 0; i < this.測定場所1_Array.Length; i++)
                {
                    測定場所5[i] = 測定場所1_Array[i].Text;
                    時5[i] = 時1_Array[i].Text;
                    分5[i] = 分1_Array[i].Text;
                    在室人員5[i] = 在室人員1_Array[i].Text;
                    喫煙人員5[i] = 喫煙人員1_Array[i].Text;
                    乾球5[i] = 乾球1_Array[i].Text;
                    湿球5[i] = 湿球1_Array[i].Text;
                    相対湿度5[i] = 相対湿度1_Array[i].Text;
                    気流5[i] = 気流1_Array[i].Text;
                    二酸化炭素測定値5[i] = 二酸化炭素測定値1_Array[i].Text;
                    一酸化炭素測定値5[i] = 一酸化炭素測定値1_Array[i].Text;
                    浮遊粉塵量測定値5[i] = 浮遊粉塵量測定値1_Array[i].Text;
                    ホルムアルデヒド5[i] = ホルムアルデヒド1_Array[i].Text;
                    照度5[i] = 照度1_Array[i].Text;
                    騒音5[i] = 騒音1_Array[i].Text;
                    備考5[i] = 備考1_Array[i].Text;
                }

                for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
                {
                    二酸化炭素平均5[i] = 二酸化炭素平均1_Array[i].Text;
                    一酸化炭素平均5[i] = 一酸化炭素平均1_Array[i].Text;
                    浮遊粉塵量平均5[i] = 浮遊粉塵量平均1_Array[i].Text;
                }
                入力表1のテキストを消去する();
            }

            if (this.入力表1頁番号 == 3)
            {
                頁9配列から頁10配列へ転送();
                頁8配列から頁9配列へ転送();
                頁7配列から頁8配列へ転送();
                頁6配列から頁7配列へ転送();
                頁5配列から頁6配列へ転送();
                頁4配列から頁5配列へ転送();
                for (int i = 0; i < this.測定場所1_Array.Length; i++)
                {
                    測定場所4[i] = 測定場所1_Array[i].Text;
                    時4[i] = 時1_Array[i].Text;
                    分4[i] = 分1_Array[i].Text;
                    在室人員4[i] = 在室人員1_Array[i].Text;
                    喫煙人員4[i] = 喫煙人員1_Array[i].Text;
                    乾球4[i] = 乾球1_Array[i].Text;
                    湿球4[i] = 湿球1_Array[i].Text;
                    相対湿度4[i] = 相対湿度1_Array[i].Text;
                    気流4[i] = 気流1_Array[i].Text;
                    二酸化炭素測定値4[i] = 二酸化炭素測定値1_Array[i].Text;
                    一酸化炭素測定値4[i] = 一酸化炭素測定値1_Array[i].Text;
                    浮遊粉塵量測定値4[i] = 浮遊粉塵量測定値1_Array[i].Text;
                    ホルムアルデヒド4[i] = ホルムアルデヒド1_Array[i].Text;
                    照度4[i] = 照度1_Array[i].Text;
                    騒音4[i] = 騒音1_Array[i].Text;
                    備考4[i] = 備考1_Array[i].Text;
                }

                for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
                {
                    二酸化炭素平均4[i] = 二酸化炭素平均1_Array[i].Text;
                    一酸化炭素平均4[i] = 一酸化炭素平均1_Array[i].Text;
                    浮遊粉塵量平均4[i] = 浮遊粉塵量平均1_Array[i].Text;
                }
                入力表1のテキストを消去する();
            }

            if (this.入力表1頁番号 == 2)
            {
                頁9配列から頁10配列へ転送();
                頁8配列から頁9配列へ転送();
                頁7配列から頁8配列へ転送();
                頁6配列から頁7配列へ転送();
                頁5配列から頁6配列へ転送();
                頁4配列から頁5配列へ転送();
                頁3配列から頁4配列へ転送();
                for (int i = 0; i < this.測定場所1_Array.Length; i++)
                {
                    測定場所3[i] = 測定場所1_Array[i].Text;
                    時3[i] = 時1_Array[i].Text;
                    分3[i] = 分1_Array[i].Text;
                    在室人員3[i] = 在室人員1_Array[i].Text;
                    喫煙人員3[i] = 喫煙人員1_Array[i].Text;
                    乾球3[i] = 乾球1_Array[i].Text;
                    湿球3[i] = 湿球1_Array[i].Text;
                    相対湿度3[i] = 相対湿度1_Array[i].Text;
                    気流3[i] = 気流1_Array[i].Text;
                    二酸化炭素測定値3[i] = 二酸化炭素測定値1_Array[i].Text;
                    一酸化炭素測定値3[i] = 一酸化炭素測定値1_Array[i].Text;
                    浮遊粉塵量測定値3[i] = 浮遊粉塵量測定値1_Array[i].Text;
                    ホルムアルデヒド3[i] = ホルムアルデヒド1_Array[i].Text;
                    照度3[i] = 照度1_Array[i].Text;
                    騒音3[i] = 騒音1_Array[i].Text;
                    備考3[i] = 備考1_Array[i].Text;
                }

                for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
                {
                    二酸化炭素平均3[i] = 二酸化炭素平均1_Array[i].Text;
                    一酸化炭素平均3[i] = 一酸化炭素平均1_Array[i].Text;
                    浮遊粉塵量平均3[i] = 浮遊粉塵量平均1_Array[i].Text;
                }
                入力表1のテキストを消去する();
            }

            if (this.入力表1頁番号 == 1)
            {
                頁9配列から頁10配列へ転送();
                頁8配列から頁9配列へ転送();
                頁7配列から頁8配列へ転送();
                頁6配列から頁7配列へ転送();
                頁5配列から頁6配列へ転送();
                頁4配列から頁5配列へ転送();
                頁3配列から頁4配列へ転送();
                頁2配列から頁3配列へ転送();
                for (int i = 0; i < this.測定場所1_Array.Length; i++)
                {
                    測定場所2[i] = 測定場所1_Array[i].Text;
                    時2[i] = 時1_Array[i].Text;
                    分2[i] = 分1_Array[i].Text;
                    在室人員2[i] = 在室人員1_Array[i].Text;
                    喫煙人員2[i] = 喫煙人員1_Array[i].Text;
                    乾球2[i] = 乾球1_Array[i].Text;
                    湿球2[i] = 湿球1_Array[i].Text;
                    相対湿度2[i] = 相対湿度1_Array[i].Text;
                    気流2[i] = 気流1_Array[i].Text;
                    二酸化炭素測定値2[i] = 二酸化炭素測定値1_Array[i].Text;
                    一酸化炭素測定値2[i] = 一酸化炭素測定値1_Array[i].Text;
                    浮遊粉塵量測定値2[i] = 浮遊粉塵量測定値1_Array[i].Text;
                    ホルムアルデヒド2[i] = ホルムアルデヒド1_Array[i].Text;
                    照度2[i] = 照度1_Array[i].Text;
                    騒音2[i] = 騒音1_Array[i].Text;
                    備考2[i] = 備考1_Array[i].Text;
                }

                for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
                {
                    二酸化炭素平均2[i] = 二酸化炭素平均1_Array[i].Text;
                    一酸化炭素平均2[i] = 一酸化炭素平均1_Array[i].Text;
                    浮遊粉塵量平均2[i] = 浮遊粉塵量平均1_Array[i].Text;
                }
                入力表1のテキストを消去する();
            }
            this.測定場所1_Array[0].Focus();
        }
        private void 頁9配列から頁10配列へ転送()
        {
            for (int i = 0; i < this.測定場所1_Array.Length; i++)
            {
                測定場所10[i] = 測定場所9[i];
                時10[i] = 時9[i];
                分10[i] = 分9[i];
                在室人員10[i] = 在室人員9[i];
                喫煙人員10[i] = 喫煙人員9[i];
                乾球10[i] = 乾球9[i];
                湿球10[i] = 湿球9[i];
                相対湿度10[i] = 相対湿度9[i];
                気流10[i] = 気流9[i];
                二酸化炭素測定値10[i] = 二酸化炭素測定値9[i];
                一酸化炭素測定値10[i] = 一酸化炭素測定値9[i];
                浮遊粉塵量測定値10[i] = 浮遊粉塵量測定値9[i];

                ホルムアルデヒド10[i] = ホルムアルデヒド9[i];
                照度10[i] = 照度9[i];
                騒音10[i] = 騒音9[i];

                備考10[i] = 備考9[i];
            }
            for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均10[i] = 二酸化炭素平均9[i];
                一酸化炭素平均10[i] = 一酸化炭素平均9[i];
                浮遊粉塵量平均10[i] = 浮遊粉塵量平均9[i];
            }
        }
        private void 頁8配列から頁9配列へ転送()
        {
            for (int i = 0; i < this.測定場所1_Array.Length; i++)
            {
                測定場所9[i] = 測定場所8[i];
                時9[i] = 時8[i];
                分9[i] = 分8[i];
                在室人員9[i] = 在室人員8[i];
                喫煙人員9[i] = 喫煙人員8[i];
                乾球9[i] = 乾球8[i];
                湿球9[i] = 湿球8[i];
                相対湿度9[i] = 相対湿度8[i];
                気流9[i] = 気流8[i];
                二酸化炭素測定値9[i] = 二酸化炭素測定値8[i];
                一酸化炭素測定値9[i] = 一酸化炭素測定値8[i];
                浮遊粉塵量測定値9[i] = 浮遊粉塵量測定値8[i];
                ホルムアルデヒド9[i] = ホルムアルデヒド8[i];
                照度9[i] = 照度8[i];
                騒音9[i] = 騒音8[i];

                備考9[i] = 備考8[i];
            }
            for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均9[i] = 二酸化炭素平均8[i];
                一酸化炭素平均9[i] = 一酸化炭素平均8[i];
                浮遊粉塵量平均9[i] = 浮遊粉塵量平均8[i];
            }
        }
        private void 頁7配列から頁8配列へ転送()
        {
            for (int i = 0; i < this.測定場所1_Array.Length; i++)
            {
                測定場所8[i] = 測定場所7[i];
                時8[i] = 時7[i];
                分8[i] = 分7[i];
                在室人員8[i] = 在室人員7[i];
                喫煙人員8[i] = 喫煙人員7[i];
                乾球8[i] = 乾球7[i];
                湿球8[i] = 湿球7[i];
                相対湿度8[i] = 相対湿度7[i];
                気流8[i] = 気流7[i];
                二酸化炭素測定値8[i] = 二酸化炭素測定値7[i];
                一酸化炭素測定値8[i] = 一酸化炭素測定値7[i];
                浮遊粉塵量測定値8[i] = 浮遊粉塵量測定値7[i];
                ホルムアルデヒド8[i] = ホルムアルデヒド7[i];
                照度8[i] = 照度7[i];
                騒音8[i] = 騒音7[i];

                備考8[i] = 備考7[i];
            }
            for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均8[i] = 二酸化炭素平均7[i];
                一酸化炭素平均8[i] = 一酸化炭素平均7[i];
                浮遊粉塵量平均8[i] = 浮遊粉塵量平均7[i];
            }
        }
        private void 頁6配列から頁7配列へ転送()
        {
            for (int i = 0; i < this.測定場所1_Array.Length; i++)
            {
                測定場所7[i] = 測定場所6[i];
                時7[i] = 時6[i];
                分7[i] = 分6[i];
                在室人員7[i] = 在室人員6[i];
                喫煙人員7[i] = 喫煙人員6[i];
                乾球7[i] = 乾球6[i];
                湿球7[i] = 湿球6[i];
                相対湿度7[i] = 相対湿度6[i];
                気流7[i] = 気流6[i];
                二酸化炭素測定値7[i] = 二酸化炭素測定値6[i];
                一酸化炭素測定値7[i] = 一酸化炭素測定値6[i];
                浮遊粉塵量測定値7[i] = 浮遊粉塵量測定値6[i];
                ホルムアルデヒド7[i] = ホルムアルデヒド6[i];
                照度7[i] = 照度6[i];
                騒音7[i] = 騒音6[i];

                備考7[i] = 備考6[i];
            }
            for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均7[i] = 二酸化炭素平均6[i];
                一酸化炭素平均7[i] = 一酸化炭素平均6[i];
                浮遊粉塵量平均7[i] = 浮遊粉塵量平均6[i];
            }
        }
        private void 頁5配列から頁6配列へ転送()
        {
            for (int i = 0; i < this.測定場所1_Array.Length; i++)
            {
                測定場所6[i] = 測定場所5[i];
                時6[i] = 時5[i];
                分6[i] = 分5[i];
                在室人員6[i] = 在室人員5[i];
                喫煙人員6[i] = 喫煙人員5[i];
                乾球6[i] = 乾球5[i];
                湿球6[i] = 湿球5[i];
                相対湿度6[i] = 相対湿度5[i];
                気流6[i] = 気流5[i];
                二酸化炭素測定値6[i] = 二酸化炭素測定値5[i];
                一酸化炭素測定値6[i] = 一酸化炭素測定値5[i];
                浮遊粉塵量測定値6[i] = 浮遊粉塵量測定値5[i];
                ホルムアルデヒド6[i] = ホルムアルデヒド5[i];
                照度6[i] = 照度5[i];
                騒音6[i] = 騒音5[i];

                備考6[i] = 備考5[i];
            }
            for (int i = 0; i < this.二酸化炭素平均1_Array.Length; i++)
            {
                二酸化炭素平均6[i] = 二酸化炭素平均5[i];
                一酸化炭素平均6[i] = 一酸化炭素平均5[i];
                浮遊粉塵量平均6[i] = 浮遊粉塵量平均5[i];
            }
        }
    }
}
