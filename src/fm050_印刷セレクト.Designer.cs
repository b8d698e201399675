namespace 空気環境測定管理ソフト
{
    partial class fm050_印刷セレクト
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
            this.btn表紙 = new System.Windows.Forms.Button();
            this.btn概評 = new System.Windows.Forms.Button();
            this.btn測定結果入力表 = new System.Windows.Forms.Button();
            this.btn温熱グラフ = new System.Windows.Forms.Button();
            this.btn清浄度グラフ = new System.Windows.Forms.Button();
            this.btn照度グラフ = new System.Windows.Forms.Button();
            this.btn空気線図計算表 = new System.Windows.Forms.Button();
            this.btn湿り空気線図 = new System.Windows.Forms.Button();
            this.btn閉じる = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn表紙
            // 
            this.btn表紙.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn表紙.Location = new System.Drawing.Point(20, 12);
            this.btn表紙.Name = "btn表紙";
            this.btn表紙.Size = new System.Drawing.Size(240, 32);
            this.btn表紙.TabIndex = 0;
            this.btn表紙.Text = "報告書（表紙）";
            this.btn表紙.UseVisualStyleBackColor = true;
            this.btn表紙.Click += new System.EventHandler(this.btn表紙_Click);
            // 
            // btn概評
            // 
            this.btn概評.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn概評.Location = new System.Drawing.Point(20, 50);
            this.btn概評.Name = "btn概評";
            this.btn概評.Size = new System.Drawing.Size(240, 32);
            this.btn概評.TabIndex = 1;
            this.btn概評.Text = "概評";
            this.btn概評.UseVisualStyleBackColor = true;
            this.btn概評.Click += new System.EventHandler(this.btn概評_Click);
            // 
            // btn測定結果入力表
            // 
            this.btn測定結果入力表.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn測定結果入力表.Location = new System.Drawing.Point(20, 88);
            this.btn測定結果入力表.Name = "btn測定結果入力表";
            this.btn測定結果入力表.Size = new System.Drawing.Size(240, 32);
            this.btn測定結果入力表.TabIndex = 2;
            this.btn測定結果入力表.Text = "測定結果入力表";
            this.btn測定結果入力表.UseVisualStyleBackColor = true;
            this.btn測定結果入力表.Click += new System.EventHandler(this.btn測定結果入力表_Click);
            // 
            // btn温熱グラフ
            // 
            this.btn温熱グラフ.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn温熱グラフ.Location = new System.Drawing.Point(20, 126);
            this.btn温熱グラフ.Name = "btn温熱グラフ";
            this.btn温熱グラフ.Size = new System.Drawing.Size(240, 32);
            this.btn温熱グラフ.TabIndex = 3;
            this.btn温熱グラフ.Text = "温熱グラフ";
            this.btn温熱グラフ.UseVisualStyleBackColor = true;
            this.btn温熱グラフ.Click += new System.EventHandler(this.btn温熱グラフ_Click);
            // 
            // btn清浄度グラフ
            // 
            this.btn清浄度グラフ.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn清浄度グラフ.Location = new System.Drawing.Point(20, 164);
            this.btn清浄度グラフ.Name = "btn清浄度グラフ";
            this.btn清浄度グラフ.Size = new System.Drawing.Size(240, 32);
            this.btn清浄度グラフ.TabIndex = 4;
            this.btn清浄度グラフ.Text = "清浄度グラフ";
            this.btn清浄度グラフ.UseVisualStyleBackColor = true;
            this.btn清浄度グラフ.Click += new System.EventHandler(this.btn清浄度グラフ_Click);
            // 
            // btn照度グラフ
            // 
            this.btn照度グラフ.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn照度グラフ.Location = new System.Drawing.Point(20, 202);
            this.btn照度グラフ.Name = "btn照度グラフ";
            this.btn照度グラフ.Size = new System.Drawing.Size(240, 32);
            this.btn照度グラフ.TabIndex = 5;
            this.btn照度グラフ.Text = "照度グラフ";
            this.btn照度グラフ.UseVisualStyleBackColor = true;
            this.btn照度グラフ.Click += new System.EventHandler(this.btn照度グラフ_Click);
            // 
            // btn空気線図計算表
            // 
            this.btn空気線図計算表.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn空気線図計算表.Location = new System.Drawing.Point(20, 240);
            this.btn空気線図計算表.Name = "btn空気線図計算表";
            this.btn空気線図計算表.Size = new System.Drawing.Size(240, 32);
            this.btn空気線図計算表.TabIndex = 6;
            this.btn空気線図計算表.Text = "空気線図計算表";
            this.btn空気線図計算表.UseVisualStyleBackColor = true;
            this.btn空気線図計算表.Click += new System.EventHandler(this.btn空気線図計算表_Click);
            // 
            // btn湿り空気線図
            // 
            this.btn湿り空気線図.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn湿り空気線図.Location = new System.Drawing.Point(20, 278);
            this.btn湿り空気線図.Name = "btn湿り空気線図";
            this.btn湿り空気線図.Size = new System.Drawing.Size(240, 32);
            this.btn湿り空気線図.TabIndex = 7;
            this.btn湿り空気線図.Text = "湿り空気線図";
            this.btn湿り空気線図.UseVisualStyleBackColor = true;
            this.btn湿り空気線図.Click += new System.EventHandler(this.btn湿り空気線図_Click);
            // 
            // btn閉じる
            // 
            this.btn閉じる.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn閉じる.Location = new System.Drawing.Point(20, 324);
            this.btn閉じる.Name = "btn閉じる";
            this.btn閉じる.Size = new System.Drawing.Size(240, 32);
            this.btn閉じる.TabIndex = 8;
            this.btn閉じる.Text = "閉じる";
            this.btn閉じる.UseVisualStyleBackColor = true;
            this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
            // 
            // fm050_印刷セレクト
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn閉じる;
            this.ClientSize = new System.Drawing.Size(280, 366);
            this.Controls.Add(this.btn表紙);
            this.Controls.Add(this.btn概評);
            this.Controls.Add(this.btn測定結果入力表);
            this.Controls.Add(this.btn温熱グラフ);
            this.Controls.Add(this.btn清浄度グラフ);
            this.Controls.Add(this.btn照度グラフ);
            this.Controls.Add(this.btn空気線図計算表);
            this.Controls.Add(this.btn湿り空気線図);
            this.Controls.Add(this.btn閉じる);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm050_印刷セレクト";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "印刷プレビューの選択";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn表紙;
        private System.Windows.Forms.Button btn概評;
        private System.Windows.Forms.Button btn測定結果入力表;
        private System.Windows.Forms.Button btn温熱グラフ;
        private System.Windows.Forms.Button btn清浄度グラフ;
        private System.Windows.Forms.Button btn照度グラフ;
        private System.Windows.Forms.Button btn空気線図計算表;
        private System.Windows.Forms.Button btn湿り空気線図;
        private System.Windows.Forms.Button btn閉じる;
    }
}
