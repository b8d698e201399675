using System.Drawing;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
    partial class fm700_ログイン画面
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label Lan環境のテスト用label;
        private System.Windows.Forms.Label 初期パスワードlabel;
        private System.Windows.Forms.Label 初期ユーザー名label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox パスワード;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.TextBox ユーザー名;
        private System.Windows.Forms.Label ログイン名表示;
        private System.Windows.Forms.Button btnログイン;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fm700_ログイン画面));
            this.Lan環境のテスト用label = new System.Windows.Forms.Label();
            this.初期パスワードlabel = new System.Windows.Forms.Label();
            this.初期ユーザー名label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.パスワード = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.ユーザー名 = new System.Windows.Forms.TextBox();
            this.ログイン名表示 = new System.Windows.Forms.Label();
            this.btnログイン = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // Lan環境のテスト用label
            // 
            this.Lan環境のテスト用label.AutoSize = true;
            this.Lan環境のテスト用label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Lan環境のテスト用label.Location = new System.Drawing.Point(63, 59);
            this.Lan環境のテスト用label.Name = "Lan環境のテスト用label";
            this.Lan環境のテスト用label.Size = new System.Drawing.Size(218, 12);
            this.Lan環境のテスト用label.TabIndex = 945;
            this.Lan環境のテスト用label.Text = "Network環境のテスト用として試用願います。";
            // 
            // 初期パスワードlabel
            // 
            this.初期パスワードlabel.AutoSize = true;
            this.初期パスワードlabel.Location = new System.Drawing.Point(91, 224);
            this.初期パスワードlabel.Name = "初期パスワードlabel";
            this.初期パスワードlabel.Size = new System.Drawing.Size(118, 12);
            this.初期パスワードlabel.TabIndex = 944;
            this.初期パスワードlabel.Text = "初期 パスワード：　pass";
            // 
            // 初期ユーザー名label
            // 
            this.初期ユーザー名label.AutoSize = true;
            this.初期ユーザー名label.Location = new System.Drawing.Point(91, 207);
            this.初期ユーザー名label.Name = "初期ユーザー名label";
            this.初期ユーザー名label.Size = new System.Drawing.Size(125, 12);
            this.初期ユーザー名label.TabIndex = 943;
            this.初期ユーザー名label.Text = "初期ユーザー名：　admin";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(75, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 16);
            this.label1.TabIndex = 942;
            this.label1.Text = "空気環境測定管理ソフト";
            // 
            // パスワード
            // 
            this.パスワード.ForeColor = System.Drawing.Color.Blue;
            this.パスワード.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.パスワード.Location = new System.Drawing.Point(124, 131);
            this.パスワード.Name = "パスワード";
            this.パスワード.PasswordChar = '*';
            this.パスワード.Size = new System.Drawing.Size(100, 19);
            this.パスワード.TabIndex = 937;
            this.パスワード.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(66, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 12);
            this.label5.TabIndex = 941;
            this.label5.Text = "パスワード";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label134.Location = new System.Drawing.Point(65, 98);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(57, 12);
            this.label134.TabIndex = 940;
            this.label134.Text = "ユーザー名";
            // 
            // ユーザー名
            // 
            this.ユーザー名.ForeColor = System.Drawing.Color.Blue;
            this.ユーザー名.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ユーザー名.Location = new System.Drawing.Point(124, 95);
            this.ユーザー名.Name = "ユーザー名";
            this.ユーザー名.Size = new System.Drawing.Size(100, 19);
            this.ユーザー名.TabIndex = 936;
            this.ユーザー名.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ログイン名表示
            // 
            this.ログイン名表示.AutoSize = true;
            this.ログイン名表示.Location = new System.Drawing.Point(19, 188);
            this.ログイン名表示.Name = "ログイン名表示";
            this.ログイン名表示.Size = new System.Drawing.Size(302, 12);
            this.ログイン名表示.TabIndex = 939;
            this.ログイン名表示.Text = "ユーザー名とパスワードを入力し、ログインボタンを押して下さい。";
            // 
            // btnログイン
            // 
            this.btnログイン.BackColor = System.Drawing.Color.White;
            this.btnログイン.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnログイン.ForeColor = System.Drawing.Color.Maroon;
            this.btnログイン.Location = new System.Drawing.Point(242, 93);
            this.btnログイン.Name = "btnログイン";
            this.btnログイン.Size = new System.Drawing.Size(62, 23);
            this.btnログイン.TabIndex = 938;
            this.btnログイン.Text = "ログイン";
            this.toolTip1.SetToolTip(this.btnログイン, "ログインボタン");
            this.btnログイン.UseVisualStyleBackColor = false;
            this.btnログイン.Click += new System.EventHandler(this.btnログイン_Click);
            // 
            // fm700_ログイン画面
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 240);
            this.Controls.Add(this.Lan環境のテスト用label);
            this.Controls.Add(this.初期パスワードlabel);
            this.Controls.Add(this.初期ユーザー名label);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.パスワード);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label134);
            this.Controls.Add(this.ユーザー名);
            this.Controls.Add(this.ログイン名表示);
            this.Controls.Add(this.btnログイン);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fm700_ログイン画面";
            this.Opacity = 0.01D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ログイン画面";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fm700_ログイン画面_FormClosing);
            this.Load += new System.EventHandler(this.fm700_ログイン画面_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fm700_ログイン画面_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fm700_ログイン画面_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
