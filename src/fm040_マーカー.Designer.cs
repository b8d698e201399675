namespace 空気環境測定管理ソフト
{
    partial class fm040_マーカー
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // fm040_マーカー
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "fm040_マーカー";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "チェック用マーカー";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.fm040_マーカー_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fm040_マーカー_FormClosed);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.fm040_マーカー_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fm040_マーカー_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fm040_マーカー_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.fm040_マーカー_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.fm040_マーカー_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
