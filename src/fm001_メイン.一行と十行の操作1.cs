/*
 * Implements the row operations of a measurement input table. The table is held as sixteen
 * parallel arrays of TextBoxes, one array per column, where one index is one row. The operations
 * are inserting or deleting a single row, and cutting, copying, pasting or inserting a block of
 * rows. Each handler acts on the row in 入力表_行保存index and returns at once when that is negative.
 * The block handlers tint the affected rows LightCyan, ask Yes/No and change text only on Yes;
 * they then set the rows back to White and reapply WhiteSmoke to five columns from row Drag概評1_No
 * down. Cut and copy fill the 十行保存_ buffers that paste writes back, and every handler that passes
 * the check ends by focusing the target row's location box and storing its TabIndex in TabIndex保持.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using Microsoft.VisualBasic; 
using Microsoft.Win32;
using System.Drawing;

namespace 空気環境測定管理ソフト
{
	public partial class fm001_メイン : Form
	{

		/// <summary>
		/// Column arrays: element i of every array is the cell in table row i, so all sixteen must
		/// have the same length, because every loop here takes its bounds from 測定場所1_Array.Length
		/// alone. They start null and must be assigned before any menu handler below runs.
		/// </summary>
		public System.Windows.Forms.TextBox[] 測定場所1_Array = null;
		public System.Windows.Forms.TextBox[] 時1_Array = null;
		public System.Windows.Forms.TextBox[] 分1_Array = null;
		public System.Windows.Forms.TextBox[] 在室人員1_Array = null;
		public System.Windows.Forms.TextBox[] 喫煙人員1_Array = null;
		public System.Windows.Forms.TextBox[] 乾球1_Array = null;
		public System.Windows.Forms.TextBox[] 湿球1_Array = null;
		public System.Windows.Forms.TextBox[] 相対湿度1_Array = null;
		public System.Windows.Forms.TextBox[] 気流1_Array = null;
		public System.Windows.Forms.TextBox[] 二酸化炭素測定値1_Array = null;
		public System.Windows.Forms.TextBox[] 一酸化炭素測定値1_Array = null;
		public System.Windows.Forms.TextBox[] 浮遊粉塵量測定値1_Array = null;
		public System.Windows.Forms.TextBox[] 照度1_Array = null;
		public System.Windows.Forms.TextBox[] ホルムアルデヒド1_Array = null;
		public System.Windows.Forms.TextBox[] 備考1_Array = null;
		public System.Windows.Forms.TextBox[] 騒音1_Array = null;

		/// <summary>
		/// Target row for every handler in this file; the initial -1 means no row is selected and
		/// makes each handler return without touching the table.
		/// </summary>
		private int 入力表_行保存index = -1;
		/// <summary>
		/// Set after each operation to the TabIndex of the location box the handler just focused.
		/// </summary>
		public int TabIndex保持 = -1;

		/// <summary>
		/// Block clipboard, one array per column, indexed by offset from the block's first row (0
		/// for the target row). They start null and are written by index, so they must be allocated
		/// with at least as many entries as the longest block before cut, copy or paste runs.
		/// </summary>
		private string[] 十行保存_測定場所 = null;
		private string[] 十行保存_時 = null;
		private string[] 十行保存_分 = null;
		private string[] 十行保存_在室人員 = null;
		private string[] 十行保存_喫煙人員 = null;
		private string[] 十行保存_乾球 = null;
		private string[] 十行保存_湿球 = null;
		private string[] 十行保存_相対湿度 = null;
		private string[] 十行保存_気流 = null;
		private string[] 十行保存_二酸化炭素測定値 = null;
		private string[] 十行保存_一酸化炭素測定値 = null;
		private string[] 十行保存_浮遊粉塵量測定値 = null;
		private string[] 十行保存_照度 = null;
		private string[] 十行保存_ホルムアルデヒド = null;
		private string[] 十行保存_備考 = null;
		private string[] 十行保存_騒音 = null;

		/// <summary>
		/// Inserts one blank row at the target row: every row below shifts down by one, and the
		/// last row's contents fall off the end.
		/// </summary>
		private void 一行挿入1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (入力表_行保存index < 0) {
				return;
			}

			int imgno = 入力表_行保存index;
			int i = 0;
			// Walks from the bottom up so each row is copied before it is overwritten; walking
			// top-down would spread the target row's text into every row below. Example with 24
			// rows and target 5: row 23 takes 22, row 22 takes 21, down to row 6 taking 5, and the
			// old row 23 is lost.
			for (i = (測定場所1_Array.Length - 1); i >= (入力表_行保存index + 1); i += -1) {
				測定場所1_Array[i].Text = 測定場所1_Array[i - 1].Text;
				時1_Array[i].Text = 時1_Array[i - 1].Text;
				分1_Array[i].Text = 分1_Array[i - 1].Text;
				在室人員1_Array[i].Text = 在室人員1_Array[i - 1].Text;
				喫煙人員1_Array[i].Text = 喫煙人員1_Array[i - 1].Text;
				乾球1_Array[i].Text = 乾球1_Array[i - 1].Text;
				湿球1_Array[i].Text = 湿球1_Array[i - 1].Text;
				相対湿度1_Array[i].Text = 相対湿度1_Array[i - 1].Text;
				気流1_Array[i].Text = 気流1_Array[i - 1].Text;
				二酸化炭素測定値1_Array[i].Text = 二酸化炭素測定値1_Array[i - 1].Text;
				一酸化炭素測定値1_Array[i].Text = 一酸化炭素測定値1_Array[i - 1].Text;
				浮遊粉塵量測定値1_Array[i].Text = 浮遊粉塵量測定値1_Array[i - 1].Text;
				ホルムアルデヒド1_Array[i].Text = ホルムアルデヒド1_Array[i - 1].Text;
				照度1_Array[i].Text = 照度1_Array[i - 1].Text;
				騒音1_Array[i].Text = 騒音1_Array[i - 1].Text;
				備考1_Array[i].Text = 備考1_Array[i - 1].Text;
			}

			// After the shift the target row still holds its old text, which now also sits in the
			// row below, so it is cleared to become the new blank row.
			測定場所1_Array[入力表_行保存index].Text = "";
			時1_Array[入力表_行保存index].Text = "";
			分1_Array[入力表_行保存index].Text = "";
			在室人員1_Array[入力表_行保存index].Text = "";
			喫煙人員1_Array[入力表_行保存index].Text = "";
			乾球1_Array[入力表_行保存index].Text = "";
			湿球1_Array[入力表_行保存index].Text = "";
			相対湿度1_Array[入力表_行保存index].Text = "";
			気流1_Array[入力表_行保存index].Text = "";
			二酸化炭素測定値1_Array[入力表_行保存index].Text = "";
			一酸化炭素測定値1_Array[入力表_行保存index].Text = "";
			浮遊粉塵量測定値1_Array[入力表_行保存index].Text = "";
			ホルムアルデヒド1_Array[入力表_行保存index].Text = "";
			照度1_Array[入力表_行保存index].Text = "";
			騒音1_Array[入力表_行保存index].Text = "";
			備考1_Array[入力表_行保存index].Text = "";

			// imgno was captured on entry, so focus returns to the row the operation started from.
			測定場所1_Array[imgno].Focus();
			TabIndex保持 = 測定場所1_Array[imgno].TabIndex;
		}


		/// <summary>
		/// Removes the target row: each row below moves up by one and the last row becomes blank.
		/// </summary>
		private void 一行削除1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (入力表_行保存index < 0) {
				return;
			}

			int imgno = 入力表_行保存index;
			int i = 0;
			// Runs top-down, the reverse of insert, so row i is read before the next step
			// overwrites it with row i+1. Example with target 5: row 5 takes 6, row 6 takes 7,
			// through row 22 taking 23; the target's old text is discarded.
			for (i = (入力表_行保存index + 1); i <= 測定場所1_Array.Length - 1; i++) {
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

			// The last row still holds the text just copied into the row above it, so it is
			// cleared to avoid showing that row twice.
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

			測定場所1_Array[imgno].Focus();
			TabIndex保持 = 測定場所1_Array[imgno].TabIndex;
		}

		/// <summary>
		/// Cut: after confirmation copies the block starting at the target row into the 十行保存_
		/// buffers and blanks those rows; unlike delete, the rows below do not move up into the
		/// gap.
		/// </summary>
		private void 十行切取り1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (入力表_行保存index < 0) {
				return;
			}

			int imgno = 入力表_行保存index;
			// Block length is Drag表紙1_No rows, but from row 14 on it becomes 24 - index so the
			// block ends at row 23. Example: target 14 gives 10 rows (14 to 23), target 20 gives 4
			// rows (20 to 23).
			int t行数 = Drag表紙1_No;
			if (入力表_行保存index >= 14) {
				t行数 = 24 - 入力表_行保存index;
			}
			int i = 0;
			for (i = 入力表_行保存index; i <= 入力表_行保存index + t行数 - 1; i++) {
				// The tint shows the user which rows the confirmation prompt refers to before
				// anything is changed.
				測定場所1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				時1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				分1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				在室人員1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				喫煙人員1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				乾球1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				湿球1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				相対湿度1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				気流1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				二酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				一酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				浮遊粉塵量測定値1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				ホルムアルデヒド1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				照度1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				騒音1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				備考1_Array[i].BackColor = System.Drawing.Color.LightCyan;
			}
			// The prompt waits for an answer; only Yes changes text, and No falls through to the
			// colour reset below.
			DialogResult result = MessageBox.Show("選択した行から１０行を切取ります。\n\r\n\rよろしいですか？", "入力表：１０行切取り操作の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			switch (result) {
				case System.Windows.Forms.DialogResult.Yes:
					for (i = 入力表_行保存index; i <= 入力表_行保存index + t行数 - 1; i++) {
						// The buffer offset is i - index, so the block's first row always lands in
						// entry 0, whatever row the block was taken from.
						十行保存_測定場所[i - 入力表_行保存index] = 測定場所1_Array[i].Text;
						十行保存_時[i - 入力表_行保存index] = 時1_Array[i].Text;
						十行保存_分[i - 入力表_行保存index] = 分1_Array[i].Text;
						十行保存_在室人員[i - 入力表_行保存index] = 在室人員1_Array[i].Text;
						十行保存_喫煙人員[i - 入力表_行保存index] = 喫煙人員1_Array[i].Text;
						十行保存_乾球[i - 入力表_行保存index] = 乾球1_Array[i].Text;
						十行保存_湿球[i - 入力表_行保存index] = 湿球1_Array[i].Text;
						十行保存_相対湿度[i - 入力表_行保存index] = 相対湿度1_Array[i].Text;
						十行保存_気流[i - 入力表_行保存index] = 気流1_Array[i].Text;
						十行保存_二酸化炭素測定値[i - 入力表_行保存index] = 二酸化炭素測定値1_Array[i].Text;
						十行保存_一酸化炭素測定値[i - 入力表_行保存index] = 一酸化炭素測定値1_Array[i].Text;
						十行保存_浮遊粉塵量測定値[i - 入力表_行保存index] = 浮遊粉塵量測定値1_Array[i].Text;
						十行保存_ホルムアルデヒド[i - 入力表_行保存index] = ホルムアルデヒド1_Array[i].Text;
						十行保存_照度[i - 入力表_行保存index] = 照度1_Array[i].Text;
						十行保存_騒音[i - 入力表_行保存index] = 騒音1_Array[i].Text;
						十行保存_備考[i - 入力表_行保存index] = 備考1_Array[i].Text;

						測定場所1_Array[i].Text = "";
						時1_Array[i].Text = "";
						分1_Array[i].Text = "";
						在室人員1_Array[i].Text = "";
						喫煙人員1_Array[i].Text = "";
						乾球1_Array[i].Text = "";
						湿球1_Array[i].Text = "";
						相対湿度1_Array[i].Text = "";
						気流1_Array[i].Text = "";
						二酸化炭素測定値1_Array[i].Text = "";
						一酸化炭素測定値1_Array[i].Text = "";
						浮遊粉塵量測定値1_Array[i].Text = "";
						ホルムアルデヒド1_Array[i].Text = "";
						照度1_Array[i].Text = "";
						騒音1_Array[i].Text = "";
						備考1_Array[i].Text = "";
					}
					break;
				case System.Windows.Forms.DialogResult.No:
					break;
			}
			// Runs for both answers, so the tint is removed even when nothing was cut. It sets
			// every column of the block to White.
			for (i = 入力表_行保存index; i <= 入力表_行保存index + t行数 - 1; i++) {
				測定場所1_Array[i].BackColor = System.Drawing.Color.White;
				時1_Array[i].BackColor = System.Drawing.Color.White;
				分1_Array[i].BackColor = System.Drawing.Color.White;
				在室人員1_Array[i].BackColor = System.Drawing.Color.White;
				喫煙人員1_Array[i].BackColor = System.Drawing.Color.White;
				乾球1_Array[i].BackColor = System.Drawing.Color.White;
				湿球1_Array[i].BackColor = System.Drawing.Color.White;
				相対湿度1_Array[i].BackColor = System.Drawing.Color.White;
				気流1_Array[i].BackColor = System.Drawing.Color.White;
				二酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.White;
				一酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.White;
				浮遊粉塵量測定値1_Array[i].BackColor = System.Drawing.Color.White;
				ホルムアルデヒド1_Array[i].BackColor = System.Drawing.Color.White;
				照度1_Array[i].BackColor = System.Drawing.Color.White;
				騒音1_Array[i].BackColor = System.Drawing.Color.White;
				備考1_Array[i].BackColor = System.Drawing.Color.White;
			}
			// True when the block's last row, index + length - 1, is at or past row Drag概評1_No.
			// The White reset has then touched rows there, so 在室人員, 喫煙人員, 気流, 照度 and 騒音 are set to
			// WhiteSmoke again for every row from Drag概評1_No to the end, not only the rows inside
			// the block.
			if (入力表_行保存index + t行数 > Drag概評1_No) {
				for (i = Drag概評1_No; i <= 測定場所1_Array.Length - 1; i++) {
					在室人員1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					喫煙人員1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					気流1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					照度1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					騒音1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
				}
			}

			// Focus goes back to the first row of the block, whether or not the cut was confirmed.
			測定場所1_Array[imgno].Focus();
			TabIndex保持 = 測定場所1_Array[imgno].TabIndex;

		}

		/// <summary>
		/// Copy: same highlight, confirm and restore steps as cut, but on Yes it only fills the
		/// buffers and leaves the table text unchanged.
		/// </summary>
		private void 十行コピー1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (入力表_行保存index < 0) {
				return;
			}
			int imgno = 入力表_行保存index;
			// Same length rule as cut. Buffer entries past the computed length keep whatever an
			// earlier cut or copy left in them; copying at row 20 overwrites entries 0 to 3 only.
			int t行数 = Drag表紙1_No;
			if (入力表_行保存index >= 14) {
				t行数 = 24 - 入力表_行保存index;
			}
			int i = 0;
			for (i = 入力表_行保存index; i <= 入力表_行保存index + t行数 - 1; i++) {
				測定場所1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				時1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				分1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				在室人員1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				喫煙人員1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				乾球1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				湿球1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				相対湿度1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				気流1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				二酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				一酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				浮遊粉塵量測定値1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				ホルムアルデヒド1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				照度1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				騒音1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				備考1_Array[i].BackColor = System.Drawing.Color.LightCyan;
			}
			DialogResult result = MessageBox.Show("選択した行から１０行をコピーします。\n\r\n\rよろしいですか？", "入力表：１０行コピー操作の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			switch (result) {
				case System.Windows.Forms.DialogResult.Yes:
					// On No this loop is skipped, so the buffers keep the previous block and a
					// later paste still writes that one.
					for (i = 入力表_行保存index; i <= 入力表_行保存index + t行数 - 1; i++) {
						十行保存_測定場所[i - 入力表_行保存index] = 測定場所1_Array[i].Text;
						十行保存_時[i - 入力表_行保存index] = 時1_Array[i].Text;
						十行保存_分[i - 入力表_行保存index] = 分1_Array[i].Text;
						十行保存_在室人員[i - 入力表_行保存index] = 在室人員1_Array[i].Text;
						十行保存_喫煙人員[i - 入力表_行保存index] = 喫煙人員1_Array[i].Text;
						十行保存_乾球[i - 入力表_行保存index] = 乾球1_Array[i].Text;
						十行保存_湿球[i - 入力表_行保存index] = 湿球1_Array[i].Text;
						十行保存_相対湿度[i - 入力表_行保存index] = 相対湿度1_Array[i].Text;
						十行保存_気流[i - 入力表_行保存index] = 気流1_Array[i].Text;
						十行保存_二酸化炭素測定値[i - 入力表_行保存index] = 二酸化炭素測定値1_Array[i].Text;
						十行保存_一酸化炭素測定値[i - 入力表_行保存index] = 一酸化炭素測定値1_Array[i].Text;
						十行保存_浮遊粉塵量測定値[i - 入力表_行保存index] = 浮遊粉塵量測定値1_Array[i].Text;
						十行保存_ホルムアルデヒド[i - 入力表_行保存index] = ホルムアルデヒド1_Array[i].Text;
						十行保存_照度[i - 入力表_行保存index] = 照度1_Array[i].Text;
						十行保存_騒音[i - 入力表_行保存index] = 騒音1_Array[i].Text;
						十行保存_備考[i - 入力表_行保存index] = 備考1_Array[i].Text;
					}
					break;
				case System.Windows.Forms.DialogResult.No:
					break;
			}
			// Clears the highlight on both answers, exactly as in cut.
			for (i = 入力表_行保存index; i <= 入力表_行保存index + t行数 - 1; i++) {
				測定場所1_Array[i].BackColor = System.Drawing.Color.White;
				時1_Array[i].BackColor = System.Drawing.Color.White;
				分1_Array[i].BackColor = System.Drawing.Color.White;
				在室人員1_Array[i].BackColor = System.Drawing.Color.White;
				喫煙人員1_Array[i].BackColor = System.Drawing.Color.White;
				乾球1_Array[i].BackColor = System.Drawing.Color.White;
				湿球1_Array[i].BackColor = System.Drawing.Color.White;
				相対湿度1_Array[i].BackColor = System.Drawing.Color.White;
				気流1_Array[i].BackColor = System.Drawing.Color.White;
				二酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.White;
				一酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.White;
				浮遊粉塵量測定値1_Array[i].BackColor = System.Drawing.Color.White;
				ホルムアルデヒド1_Array[i].BackColor = System.Drawing.Color.White;
				照度1_Array[i].BackColor = System.Drawing.Color.White;
				騒音1_Array[i].BackColor = System.Drawing.Color.White;
				備考1_Array[i].BackColor = System.Drawing.Color.White;
			}
			// Same WhiteSmoke restoration as in cut, triggered when the copied block reaches row
			// Drag概評1_No.
			if (入力表_行保存index + t行数 > Drag概評1_No) {
				for (i = Drag概評1_No; i <= 測定場所1_Array.Length - 1; i++) {
					在室人員1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					喫煙人員1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					気流1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					照度1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					騒音1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
				}
			}

			測定場所1_Array[imgno].Focus();
			TabIndex保持 = 測定場所1_Array[imgno].TabIndex;
		}

		/// <summary>
		/// Paste: after confirmation overwrites the block starting at the target row with buffer
		/// entries from 0 onward. The rows are replaced, not pushed down, and the buffers are left
		/// as they were, so the same block can be pasted again elsewhere.
		/// </summary>
		private void 十行貼付け1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (入力表_行保存index < 0) {
				return;
			}

			int imgno = 入力表_行保存index;
			// The length comes from the paste row, not from the cut or copy that filled the
			// buffers. Pasting at row 20 writes only entries 0 to 3. Pasting at row 0 after
			// copying at row 20 also writes entries 4 onward, which hold whatever an earlier
			// operation left there.
			int t行数 = Drag表紙1_No;
			if (入力表_行保存index >= 14) {
				t行数 = 24 - 入力表_行保存index;
			}
			int i = 0;
			for (i = 入力表_行保存index; i <= 入力表_行保存index + t行数 - 1; i++) {
				測定場所1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				時1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				分1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				在室人員1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				喫煙人員1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				乾球1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				湿球1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				相対湿度1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				気流1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				二酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				一酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				浮遊粉塵量測定値1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				ホルムアルデヒド1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				照度1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				騒音1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				備考1_Array[i].BackColor = System.Drawing.Color.LightCyan;
			}
			DialogResult result = MessageBox.Show("選択した行から１０行分貼付けします。\n\r\n\rよろしいですか？", "入力表：１０行貼付け操作の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			switch (result) {
				case System.Windows.Forms.DialogResult.Yes:
					for (i = 入力表_行保存index; i <= 入力表_行保存index + t行数 - 1; i++) {
						// Each buffer entry goes to the row at the same offset from the paste row,
						// so the block keeps its internal order.
						測定場所1_Array[i].Text = 十行保存_測定場所[i - 入力表_行保存index];
						時1_Array[i].Text = 十行保存_時[i - 入力表_行保存index];
						分1_Array[i].Text = 十行保存_分[i - 入力表_行保存index];
						在室人員1_Array[i].Text = 十行保存_在室人員[i - 入力表_行保存index];
						喫煙人員1_Array[i].Text = 十行保存_喫煙人員[i - 入力表_行保存index];
						乾球1_Array[i].Text = 十行保存_乾球[i - 入力表_行保存index];
						湿球1_Array[i].Text = 十行保存_湿球[i - 入力表_行保存index];
						相対湿度1_Array[i].Text = 十行保存_相対湿度[i - 入力表_行保存index];
						気流1_Array[i].Text = 十行保存_気流[i - 入力表_行保存index];
						二酸化炭素測定値1_Array[i].Text = 十行保存_二酸化炭素測定値[i - 入力表_行保存index];
						一酸化炭素測定値1_Array[i].Text = 十行保存_一酸化炭素測定値[i - 入力表_行保存index];
						浮遊粉塵量測定値1_Array[i].Text = 十行保存_浮遊粉塵量測定値[i - 入力表_行保存index];
						ホルムアルデヒド1_Array[i].Text = 十行保存_ホルムアルデヒド[i - 入力表_行保存index];
						照度1_Array[i].Text = 十行保存_照度[i - 入力表_行保存index];
						騒音1_Array[i].Text = 十行保存_騒音[i - 入力表_行保存index];
						備考1_Array[i].Text = 十行保存_備考[i - 入力表_行保存index];
					}
					break;
				case System.Windows.Forms.DialogResult.No:
					break;
			}
			// Highlight removal runs for both answers, so declining the paste leaves the table as
			// it was apart from colours.
			for (i = 入力表_行保存index; i <= 入力表_行保存index + t行数 - 1; i++) {
				測定場所1_Array[i].BackColor = System.Drawing.Color.White;
				時1_Array[i].BackColor = System.Drawing.Color.White;
				分1_Array[i].BackColor = System.Drawing.Color.White;
				在室人員1_Array[i].BackColor = System.Drawing.Color.White;
				喫煙人員1_Array[i].BackColor = System.Drawing.Color.White;
				乾球1_Array[i].BackColor = System.Drawing.Color.White;
				湿球1_Array[i].BackColor = System.Drawing.Color.White;
				相対湿度1_Array[i].BackColor = System.Drawing.Color.White;
				気流1_Array[i].BackColor = System.Drawing.Color.White;
				二酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.White;
				一酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.White;
				浮遊粉塵量測定値1_Array[i].BackColor = System.Drawing.Color.White;
				ホルムアルデヒド1_Array[i].BackColor = System.Drawing.Color.White;
				照度1_Array[i].BackColor = System.Drawing.Color.White;
				騒音1_Array[i].BackColor = System.Drawing.Color.White;
				備考1_Array[i].BackColor = System.Drawing.Color.White;
			}
			// Restores the WhiteSmoke shading of the five columns when the pasted block reaches
			// row Drag概評1_No.
			if (入力表_行保存index + t行数 > Drag概評1_No) {
				for (i = Drag概評1_No; i <= 測定場所1_Array.Length - 1; i++) {
					在室人員1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					喫煙人員1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					気流1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					照度1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					騒音1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
				}
			}

			測定場所1_Array[imgno].Focus();
			TabIndex保持 = 測定場所1_Array[imgno].TabIndex;
		}

		/// <summary>
		/// Block insert: puts a run of blank rows at the target row, pushing the rows below down
		/// and dropping those that pass the last row.
		/// </summary>
		private void 十行挿入1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (入力表_行保存index < 0) {
				return;
			}

			int imgno = 入力表_行保存index;
			int t行数 = Drag表紙1_No;
			// Same length rule as the other block handlers, so the number of blank rows inserted
			// near the bottom shrinks to 24 - index.
			if (入力表_行保存index >= 14) {
				t行数 = 24 - 入力表_行保存index;
			}
			int i = 0;
			for (i = 入力表_行保存index; i <= 入力表_行保存index + t行数 - 1; i++) {
				測定場所1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				時1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				分1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				在室人員1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				喫煙人員1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				乾球1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				湿球1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				相対湿度1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				気流1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				二酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				一酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				浮遊粉塵量測定値1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				ホルムアルデヒド1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				照度1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				騒音1_Array[i].BackColor = System.Drawing.Color.LightCyan;
				備考1_Array[i].BackColor = System.Drawing.Color.LightCyan;
			}
			DialogResult result = MessageBox.Show("選択した行から１０行挿入します。\n\r\n\rよろしいですか？", "入力表：１０行挿入操作の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			switch (result) {
				case System.Windows.Forms.DialogResult.Yes:
					// Repeats the single-row shift once per block row. Each pass moves everything
					// from the target down by one and blanks the target, so after all passes rows
					// index to index + length - 1 are blank. Example with 24 rows, target 3,
					// length 10: rows 3 to 12 end blank, the old rows 3 to 13 end in rows 13 to
					// 23, and the old rows 14 to 23 are lost.
					for (int g1 = 0; g1 <= t行数 - 1; g1++) {
						for (i = (測定場所1_Array.Length - 1); i >= (入力表_行保存index + 1); i += -1) {
							測定場所1_Array[i].Text = 測定場所1_Array[i - 1].Text;
							時1_Array[i].Text = 時1_Array[i - 1].Text;
							分1_Array[i].Text = 分1_Array[i - 1].Text;
							在室人員1_Array[i].Text = 在室人員1_Array[i - 1].Text;
							喫煙人員1_Array[i].Text = 喫煙人員1_Array[i - 1].Text;
							乾球1_Array[i].Text = 乾球1_Array[i - 1].Text;
							湿球1_Array[i].Text = 湿球1_Array[i - 1].Text;
							相対湿度1_Array[i].Text = 相対湿度1_Array[i - 1].Text;
							気流1_Array[i].Text = 気流1_Array[i - 1].Text;
							二酸化炭素測定値1_Array[i].Text = 二酸化炭素測定値1_Array[i - 1].Text;
							一酸化炭素測定値1_Array[i].Text = 一酸化炭素測定値1_Array[i - 1].Text;
							浮遊粉塵量測定値1_Array[i].Text = 浮遊粉塵量測定値1_Array[i - 1].Text;
							ホルムアルデヒド1_Array[i].Text = ホルムアルデヒド1_Array[i - 1].Text;
							照度1_Array[i].Text = 照度1_Array[i - 1].Text;
							騒音1_Array[i].Text = 騒音1_Array[i - 1].Text;
							備考1_Array[i].Text = 備考1_Array[i - 1].Text;
						}
						// Clearing inside the outer loop matters: the next pass copies this blank
						// target into the row below, so the blanks build up one row per pass.
						測定場所1_Array[入力表_行保存index].Text = "";
						時1_Array[入力表_行保存index].Text = "";
						分1_Array[入力表_行保存index].Text = "";
						在室人員1_Array[入力表_行保存index].Text = "";
						喫煙人員1_Array[入力表_行保存index].Text = "";
						乾球1_Array[入力表_行保存index].Text = "";
						湿球1_Array[入力表_行保存index].Text = "";
						相対湿度1_Array[入力表_行保存index].Text = "";
						気流1_Array[入力表_行保存index].Text = "";
						二酸化炭素測定値1_Array[入力表_行保存index].Text = "";
						一酸化炭素測定値1_Array[入力表_行保存index].Text = "";
						浮遊粉塵量測定値1_Array[入力表_行保存index].Text = "";
						ホルムアルデヒド1_Array[入力表_行保存index].Text = "";
						照度1_Array[入力表_行保存index].Text = "";
						騒音1_Array[入力表_行保存index].Text = "";
						備考1_Array[入力表_行保存index].Text = "";
					}
					break;
				case System.Windows.Forms.DialogResult.No:
					break;
			}
			// Removes the highlight on both answers; after a confirmed insert, the rows it covers
			// are the new blank rows.
			for (i = 入力表_行保存index; i <= 入力表_行保存index + t行数 - 1; i++) {
				測定場所1_Array[i].BackColor = System.Drawing.Color.White;
				時1_Array[i].BackColor = System.Drawing.Color.White;
				分1_Array[i].BackColor = System.Drawing.Color.White;
				在室人員1_Array[i].BackColor = System.Drawing.Color.White;
				喫煙人員1_Array[i].BackColor = System.Drawing.Color.White;
				乾球1_Array[i].BackColor = System.Drawing.Color.White;
				湿球1_Array[i].BackColor = System.Drawing.Color.White;
				相対湿度1_Array[i].BackColor = System.Drawing.Color.White;
				気流1_Array[i].BackColor = System.Drawing.Color.White;
				二酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.White;
				一酸化炭素測定値1_Array[i].BackColor = System.Drawing.Color.White;
				浮遊粉塵量測定値1_Array[i].BackColor = System.Drawing.Color.White;
				ホルムアルデヒド1_Array[i].BackColor = System.Drawing.Color.White;
				照度1_Array[i].BackColor = System.Drawing.Color.White;
				騒音1_Array[i].BackColor = System.Drawing.Color.White;
				備考1_Array[i].BackColor = System.Drawing.Color.White;
			}
			// Reapplies WhiteSmoke to the five columns from row Drag概評1_No down when the inserted
			// block reaches that row.
			if (入力表_行保存index + t行数 > Drag概評1_No) {
				for (i = Drag概評1_No; i <= 測定場所1_Array.Length - 1; i++) {
					在室人員1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					喫煙人員1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					気流1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					照度1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
					騒音1_Array[i].BackColor = System.Drawing.Color.WhiteSmoke;
				}
			}

			// Focus lands on the first inserted blank row, or back on the unchanged target row
			// when the user answered No.
			測定場所1_Array[imgno].Focus();
			TabIndex保持 = 測定場所1_Array[imgno].TabIndex;
		}
	}
}
