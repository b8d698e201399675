/*
 * Page-level and row-level edit commands for two input grids on the main form, each built from
 * parallel per-column control arrays indexed by row. Five page commands reset the page row index
 * to 0, then shade the whole page grid, ask for Yes/No confirmation, and on Yes move text between
 * the grid and the shared 頁保存_ arrays or call the insert and delete helpers. Every page command
 * then restores the normal shading and puts focus on the first cell. Four row commands on the
 * second grid work on the row in 空気線図計算_行保存index, using the shared 行保存_ fields as a one-row
 * buffer. Two more methods copy whole sets of numbered value arrays from one page set to the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using IWshRuntimeLibrary;
using ClosedXML.Excel;

namespace 空気環境測定管理ソフト
{
	partial class fm001_メイン
	{
		/// <summary>
		/// Copies every per-row value from the set-3 arrays into the set-2 arrays, then the three
		/// average arrays. The loop bounds come from the page-1 control arrays, 測定場所1_Array for
		/// rows and 二酸化炭素平均1_Array for averages, so every set-2 and set-3 array must be at least
		/// that long or indexing throws. The set-3 arrays are left unchanged, so afterwards both
		/// sets hold the same values.
		/// </summary>
		private void 頁3配列から頁2配列へ転送()
		{
			for (int i = 0; i < 測定場所1_Array.Length; i++)
			{
				測定場所2[i] = 測定場所3[i];
				時2[i] = 時3[i];
				分2[i] = 分3[i];
				在室人員2[i] = 在室人員3[i];
				喫煙人員2[i] = 喫煙人員3[i];
				乾球2[i] = 乾球3[i];
				湿球2[i] = 湿球3[i];
				相対湿度2[i] = 相対湿度3[i];
				気流2[i] = 気流3[i];
				二酸化炭素測定値2[i] = 二酸化炭素測定値3[i];
				一酸化炭素測定値2[i] = 一酸化炭素測定値3[i];
				浮遊粉塵量測定値2[i] = 浮遊粉塵量測定値3[i];
				ホルムアルデヒド2[i] = ホルムアルデヒド3[i];
				照度2[i] = 照度3[i];
				騒音2[i] = 騒音3[i];
				備考2[i] = 備考3[i];
			}
			for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
			{
				二酸化炭素平均2[i] = 二酸化炭素平均3[i];
				一酸化炭素平均2[i] = 一酸化炭素平均3[i];
				浮遊粉塵量平均2[i] = 浮遊粉塵量平均3[i];
			}
		}

		/// <summary>
		/// Same element-by-element copy as the method above, from set 2 into set 1, with the same
		/// bounds taken from the page-1 control arrays. Set 2 is left as it was.
		/// </summary>
		private void 頁2配列から頁1配列へ転送()
		{
			for (int i = 0; i < 測定場所1_Array.Length; i++)
			{
				測定場所1[i] = 測定場所2[i];
				時1[i] = 時2[i];
				分1[i] = 分2[i];
				在室人員1[i] = 在室人員2[i];
				喫煙人員1[i] = 喫煙人員2[i];
				乾球1[i] = 乾球2[i];
				湿球1[i] = 湿球2[i];
				相対湿度1[i] = 相対湿度2[i];
				気流1[i] = 気流2[i];
				二酸化炭素測定値1[i] = 二酸化炭素測定値2[i];
				一酸化炭素測定値1[i] = 一酸化炭素測定値2[i];
				浮遊粉塵量測定値1[i] = 浮遊粉塵量測定値2[i];
				ホルムアルデヒド1[i] = ホルムアルデヒド2[i];
				照度1[i] = 照度2[i];
				騒音1[i] = 騒音2[i];
				備考1[i] = 備考2[i];
			}
			for (int i = 0; i < 二酸化炭素平均1_Array.Length; i++)
			{
				二酸化炭素平均1[i] = 二酸化炭素平均2[i];
				一酸化炭素平均1[i] = 一酸化炭素平均2[i];
				浮遊粉塵量平均1[i] = 浮遊粉塵量平均2[i];
			}
		}

		/// <summary>
		/// Each page menu handler sets 入力表_行保存index to 0 before calling its worker. The worker
		/// returns early only when that index is negative, so this assignment is what lets the menu
		/// commands always run.
		/// </summary>
		private void 一頁切取り2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			入力表_行保存index = 0;
			一頁切取り処理();
		}

		private void 一頁コピー2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			入力表_行保存index = 0;
			一頁コピー処理();
		}

		private void 一頁貼付け2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			入力表_行保存index = 0;
			一頁貼付け処理();
		}

		private void 一頁挿入2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			入力表_行保存index = 0;
			一頁挿入処理();
		}

		private void 一頁削除2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			入力表_行保存index = 0;
			一頁削除処理();
		}

		/// <summary>
		/// Cuts the whole visible page into the 頁保存_ buffer after a Yes/No confirmation. The page
		/// is shaded LightCyan while the dialog is open so the user can see what will be affected,
		/// and the shading is restored whatever the answer.
		/// </summary>
		private void 一頁切取り処理()
		{
			// Guard shared by all five page workers: a negative row index means no usable
			// position, so nothing is shaded, asked or changed.
			if (入力表_行保存index < 0) { return; }

			// Highlights every cell of every row across all sixteen columns before the dialog
			// appears.
			for (int i = 0; i < 測定場所1_Array.Length; i++)
			{
				測定場所1_Array[i].BackColor = Color.LightCyan;
				時1_Array[i].BackColor = Color.LightCyan;
				分1_Array[i].BackColor = Color.LightCyan;
				在室人員1_Array[i].BackColor = Color.LightCyan;
				喫煙人員1_Array[i].BackColor = Color.LightCyan;
				乾球1_Array[i].BackColor = Color.LightCyan;
				湿球1_Array[i].BackColor = Color.LightCyan;
				相対湿度1_Array[i].BackColor = Color.LightCyan;
				気流1_Array[i].BackColor = Color.LightCyan;
				二酸化炭素測定値1_Array[i].BackColor = Color.LightCyan;
				一酸化炭素測定値1_Array[i].BackColor = Color.LightCyan;
				浮遊粉塵量測定値1_Array[i].BackColor = Color.LightCyan;
				ホルムアルデヒド1_Array[i].BackColor = Color.LightCyan;
				照度1_Array[i].BackColor = Color.LightCyan;
				騒音1_Array[i].BackColor = Color.LightCyan;
				備考1_Array[i].BackColor = Color.LightCyan;
			}
			const string message = "このページを切取ります。\n\r\n\rよろしいですか？";
			const string caption = "入力表：切取り操作の確認";
			var result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			//ダイアログの結果によって処理を振り分け
			switch (result)
			{
				// On Yes the page text is stored in the buffer before the grid is cleared, so the
				// cut data survives. Reversing these two steps would buffer the cleared text
				// instead.
				case DialogResult.Yes:
					for (int i = 0; i < 測定場所1_Array.Length; i++)
					{
						頁保存_測定場所[i] = 測定場所1_Array[i].Text;
						頁保存_時[i] = 時1_Array[i].Text;
						頁保存_分[i] = 分1_Array[i].Text;
						頁保存_在室人員[i] = 在室人員1_Array[i].Text;
						頁保存_喫煙人員[i] = 喫煙人員1_Array[i].Text;
						頁保存_乾球[i] = 乾球1_Array[i].Text;
						頁保存_湿球[i] = 湿球1_Array[i].Text;
						頁保存_相対湿度[i] = 相対湿度1_Array[i].Text;
						頁保存_気流[i] = 気流1_Array[i].Text;
						頁保存_二酸化炭素測定値[i] = 二酸化炭素測定値1_Array[i].Text;
						頁保存_一酸化炭素測定値[i] = 一酸化炭素測定値1_Array[i].Text;
						頁保存_浮遊粉塵量測定値[i] = 浮遊粉塵量測定値1_Array[i].Text;
						頁保存_ホルムアルデヒド[i] = ホルムアルデヒド1_Array[i].Text;
						頁保存_照度[i] = 照度1_Array[i].Text;
						頁保存_騒音[i] = 騒音1_Array[i].Text;
						頁保存_備考[i] = 備考1_Array[i].Text;
					}
					// Called only after every row has been copied into the buffer.
					入力表1のテキストを消去する();
					測定場所1_Array[0].Focus();
					break;
				// No leaves the grid and the buffer as they were; only the shading below is
				// undone.
				case DialogResult.No:
					break;
			}

			// Restores the default white background on every cell in every row, clearing the
			// LightCyan highlight.
			for (int i = 0; i < 測定場所1_Array.Length; i++)
			{
				測定場所1_Array[i].BackColor = Color.White;
				時1_Array[i].BackColor = Color.White;
				分1_Array[i].BackColor = Color.White;
				在室人員1_Array[i].BackColor = Color.White;
				喫煙人員1_Array[i].BackColor = Color.White;
				乾球1_Array[i].BackColor = Color.White;
				湿球1_Array[i].BackColor = Color.White;
				相対湿度1_Array[i].BackColor = Color.White;
				気流1_Array[i].BackColor = Color.White;
				二酸化炭素測定値1_Array[i].BackColor = Color.White;
				一酸化炭素測定値1_Array[i].BackColor = Color.White;
				浮遊粉塵量測定値1_Array[i].BackColor = Color.White;
				ホルムアルデヒド1_Array[i].BackColor = Color.White;
				照度1_Array[i].BackColor = Color.White;
				騒音1_Array[i].BackColor = Color.White;
				備考1_Array[i].BackColor = Color.White;
			}

			// Runs after the white reset so that, from row Drag概評1_No to the end, the five columns
			// 在室人員, 喫煙人員, 気流, 照度 and 騒音 get WhiteSmoke again. Swapping the two loops would paint
			// those cells white. If Drag概評1_No is at or past the array length, this loop does
			// nothing.
			for (int i = Drag概評1_No; i < 測定場所1_Array.Length; i++)
			{
				在室人員1_Array[i].BackColor = Color.WhiteSmoke;
				喫煙人員1_Array[i].BackColor = Color.WhiteSmoke;
				気流1_Array[i].BackColor = Color.WhiteSmoke;
				照度1_Array[i].BackColor = Color.WhiteSmoke;
				騒音1_Array[i].BackColor = Color.WhiteSmoke;
			}
			// Focus always returns to the first place cell, and its TabIndex is kept in TabIndex保持
			// for the shared focus state used elsewhere in the form.
			測定場所1_Array[0].Focus();
			TabIndex保持 = 測定場所1_Array[0].TabIndex;
		}

		/// <summary>
		/// Like the cut above, but on Yes it only copies the page text into the 頁保存_ buffer and
		/// leaves the grid as it is.
		/// </summary>
		private void 一頁コピー処理()
		{
			if (入力表_行保存index < 0) { return; }

			for (int i = 0; i < 測定場所1_Array.Length; i++)
			{
				測定場所1_Array[i].BackColor = Color.LightCyan;
				時1_Array[i].BackColor = Color.LightCyan;
				分1_Array[i].BackColor = Color.LightCyan;
				在室人員1_Array[i].BackColor = Color.LightCyan;
				喫煙人員1_Array[i].BackColor = Color.LightCyan;
				乾球1_Array[i].BackColor = Color.LightCyan;
				湿球1_Array[i].BackColor = Color.LightCyan;
				相対湿度1_Array[i].BackColor = Color.LightCyan;
				気流1_Array[i].BackColor = Color.LightCyan;
				二酸化炭素測定値1_Array[i].BackColor = Color.LightCyan;
				一酸化炭素測定値1_Array[i].BackColor = Color.LightCyan;
				浮遊粉塵量測定値1_Array[i].BackColor = Color.LightCyan;
				ホルムアルデヒド1_Array[i].BackColor = Color.LightCyan;
				照度1_Array[i].BackColor = Color.LightCyan;
				騒音1_Array[i].BackColor = Color.LightCyan;
				備考1_Array[i].BackColor = Color.LightCyan;
			}
			const string message = "このページをコピーします。\n\r\n\rよろしいですか？";
			const string caption = "入力表：コピー操作の確認";
			var result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			//ダイアログの結果によって処理を振り分け
			switch (result)
			{
				// Overwrites the whole buffer, replacing anything saved by an earlier cut or copy.
				case DialogResult.Yes:
					for (int i = 0; i < 測定場所1_Array.Length; i++)
					{
						頁保存_測定場所[i] = 測定場所1_Array[i].Text;
						頁保存_時[i] = 時1_Array[i].Text;
						頁保存_分[i] = 分1_Array[i].Text;
						頁保存_在室人員[i] = 在室人員1_Array[i].Text;
						頁保存_喫煙人員[i] = 喫煙人員1_Array[i].Text;
						頁保存_乾球[i] = 乾球1_Array[i].Text;
						頁保存_湿球[i] = 湿球1_Array[i].Text;
						頁保存_相対湿度[i] = 相対湿度1_Array[i].Text;
						頁保存_気流[i] = 気流1_Array[i].Text;
						頁保存_二酸化炭素測定値[i] = 二酸化炭素測定値1_Array[i].Text;
						頁保存_一酸化炭素測定値[i] = 一酸化炭素測定値1_Array[i].Text;
						頁保存_浮遊粉塵量測定値[i] = 浮遊粉塵量測定値1_Array[i].Text;
						頁保存_ホルムアルデヒド[i] = ホルムアルデヒド1_Array[i].Text;
						頁保存_照度[i] = 照度1_Array[i].Text;
						頁保存_騒音[i] = 騒音1_Array[i].Text;
						頁保存_備考[i] = 備考1_Array[i].Text;
					}
					測定場所1_Array[0].Focus();
					break;
				case DialogResult.No:
					break;
			}
			// Restores the normal shading with the same two-step order as in the cut: first white
			// everywhere, then WhiteSmoke on the five columns from row Drag概評1_No on.
			for (int i = 0; i < 測定場所1_Array.Length; i++)
			{
				測定場所1_Array[i].BackColor = Color.White;
				時1_Array[i].BackColor = Color.White;
				分1_Array[i].BackColor = Color.White;
				在室人員1_Array[i].BackColor = Color.White;
				喫煙人員1_Array[i].BackColor = Color.White;
				乾球1_Array[i].BackColor = Color.White;
				湿球1_Array[i].BackColor = Color.White;
				相対湿度1_Array[i].BackColor = Color.White;
				気流1_Array[i].BackColor = Color.White;
				二酸化炭素測定値1_Array[i].BackColor = Color.White;
				一酸化炭素測定値1_Array[i].BackColor = Color.White;
				浮遊粉塵量測定値1_Array[i].BackColor = Color.White;
				ホルムアルデヒド1_Array[i].BackColor = Color.White;
				照度1_Array[i].BackColor = Color.White;
				騒音1_Array[i].BackColor = Color.White;
				備考1_Array[i].BackColor = Color.White;
			}
			for (int i = Drag概評1_No; i < 測定場所1_Array.Length; i++)
			{
				在室人員1_Array[i].BackColor = Color.WhiteSmoke;
				喫煙人員1_Array[i].BackColor = Color.WhiteSmoke;
				気流1_Array[i].BackColor = Color.WhiteSmoke;
				照度1_Array[i].BackColor = Color.WhiteSmoke;
				騒音1_Array[i].BackColor = Color.WhiteSmoke;
			}
			測定場所1_Array[0].Focus();
			TabIndex保持 = 測定場所1_Array[0].TabIndex;
		}

		/// <summary>
		/// Writes the 頁保存_ buffer back into every cell of the page after confirmation. Nothing
		/// checks whether a cut or copy happened first, so the grid receives whatever the buffer
		/// currently holds.
		/// </summary>
		private void 一頁貼付け処理()
		{
			if (入力表_行保存index < 0) { return; }

			for (int i = 0; i < 測定場所1_Array.Length; i++)
			{
				測定場所1_Array[i].BackColor = Color.LightCyan;
				時1_Array[i].BackColor = Color.LightCyan;
				分1_Array[i].BackColor = Color.LightCyan;
				在室人員1_Array[i].BackColor = Color.LightCyan;
				喫煙人員1_Array[i].BackColor = Color.LightCyan;
				乾球1_Array[i].BackColor = Color.LightCyan;
				湿球1_Array[i].BackColor = Color.LightCyan;
				相対湿度1_Array[i].BackColor = Color.LightCyan;
				気流1_Array[i].BackColor = Color.LightCyan;
				二酸化炭素測定値1_Array[i].BackColor = Color.LightCyan;
				一酸化炭素測定値1_Array[i].BackColor = Color.LightCyan;
				浮遊粉塵量測定値1_Array[i].BackColor = Color.LightCyan;
				ホルムアルデヒド1_Array[i].BackColor = Color.LightCyan;
				照度1_Array[i].BackColor = Color.LightCyan;
				騒音1_Array[i].BackColor = Color.LightCyan;
				備考1_Array[i].BackColor = Color.LightCyan;
			}
			const string message = "このページに貼付けします。\n\r\n\rよろしいですか？";
			const string caption = "入力表：貼付け操作の確認";
			var result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			//ダイアログの結果によって処理を振り分け
			switch (result)
			{
				// Replaces the text of all sixteen columns in every row; any existing page content
				// is overwritten, not merged.
				case DialogResult.Yes:
					for (int i = 0; i < 測定場所1_Array.Length; i++)
					{
						測定場所1_Array[i].Text = 頁保存_測定場所[i];
						時1_Array[i].Text = 頁保存_時[i];
						分1_Array[i].Text = 頁保存_分[i];
						在室人員1_Array[i].Text = 頁保存_在室人員[i];
						喫煙人員1_Array[i].Text = 頁保存_喫煙人員[i];
						乾球1_Array[i].Text = 頁保存_乾球[i];
						湿球1_Array[i].Text = 頁保存_湿球[i];
						相対湿度1_Array[i].Text = 頁保存_相対湿度[i];
						気流1_Array[i].Text = 頁保存_気流[i];
						二酸化炭素測定値1_Array[i].Text = 頁保存_二酸化炭素測定値[i];
						一酸化炭素測定値1_Array[i].Text = 頁保存_一酸化炭素測定値[i];
						浮遊粉塵量測定値1_Array[i].Text = 頁保存_浮遊粉塵量測定値[i];
						ホルムアルデヒド1_Array[i].Text = 頁保存_ホルムアルデヒド[i];
						照度1_Array[i].Text = 頁保存_照度[i];
						騒音1_Array[i].Text = 頁保存_騒音[i];
						備考1_Array[i].Text = 頁保存_備考[i];
					}
					測定場所1_Array[0].Focus();
					break;
				case DialogResult.No:
					break;
			}
			// Removes the LightCyan highlight whether or not the paste ran.
			for (int i = 0; i < 測定場所1_Array.Length; i++)
			{
				測定場所1_Array[i].BackColor = Color.White;
				時1_Array[i].BackColor = Color.White;
				分1_Array[i].BackColor = Color.White;
				在室人員1_Array[i].BackColor = Color.White;
				喫煙人員1_Array[i].BackColor = Color.White;
				乾球1_Array[i].BackColor = Color.White;
				湿球1_Array[i].BackColor = Color.White;
				相対湿度1_Array[i].BackColor = Color.White;
				気流1_Array[i].BackColor = Color.White;
				二酸化炭素測定値1_Array[i].BackColor = Color.White;
				一酸化炭素測定値1_Array[i].BackColor = Color.White;
				浮遊粉塵量測定値1_Array[i].BackColor = Color.White;
				ホルムアルデヒド1_Array[i].BackColor = Color.White;
				照度1_Array[i].BackColor = Color.White;
				騒音1_Array[i].BackColor = Color.White;
				備考1_Array[i].BackColor = Color.White;
			}
			// Re-applies WhiteSmoke to the five columns from row Drag概評1_No on, after the white
			// reset.
			for (int i = Drag概評1_No; i < 測定場所1_Array.Length; i++)
			{
				在室人員1_Array[i].BackColor = Color.WhiteSmoke;
				喫煙人員1_Array[i].BackColor = Color.WhiteSmoke;
				気流1_Array[i].BackColor = Color.WhiteSmoke;
				照度1_Array[i].BackColor = Color.WhiteSmoke;
				騒音1_Array[i].BackColor = Color.WhiteSmoke;
			}
			測定場所1_Array[0].Focus();
			TabIndex保持 = 測定場所1_Array[0].TabIndex;
		}

		/// <summary>
		/// Same confirm-and-shade frame as the other page commands. On Yes the actual page
		/// insertion is done by 入力表1挿入.
		/// </summary>
		private void 一頁挿入処理()
		{
			if (入力表_行保存index < 0) { return; }

			for (int i = 0; i < 測定場所1_Array.Length; i++)
			{
				測定場所1_Array[i].BackColor = Color.LightCyan;
				時1_Array[i].BackColor = Color.LightCyan;
				分1_Array[i].BackColor = Color.LightCyan;
				在室人員1_Array[i].BackColor = Color.LightCyan;
				喫煙人員1_Array[i].BackColor = Color.LightCyan;
				乾球1_Array[i].BackColor = Color.LightCyan;
				湿球1_Array[i].BackColor = Color.LightCyan;
				相対湿度1_Array[i].BackColor = Color.LightCyan;
				気流1_Array[i].BackColor = Color.LightCyan;
				二酸化炭素測定値1_Array[i].BackColor = Color.LightCyan;
				一酸化炭素測定値1_Array[i].BackColor = Color.LightCyan;
				浮遊粉塵量測定値1_Array[i].BackColor = Color.LightCyan;
				ホルムアルデヒド1_Array[i].BackColor = Color.LightCyan;
				照度1_Array[i].BackColor = Color.LightCyan;
				騒音1_Array[i].BackColor = Color.LightCyan;
				備考1_Array[i].BackColor = Color.LightCyan;
			}
			const string message = "このページに空白ページを挿入します。\n\r\n\rよろしいですか？";
			const string caption = "入力表：挿入操作の確認";
			var result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			//ダイアログの結果によって処理を振り分け
			switch (result)
			{
				// The page buffer is neither read nor changed here.
				case DialogResult.Yes:
					入力表1挿入();
					break;
				case DialogResult.No:
					break;
			}
			// Restores white first, then WhiteSmoke below, as in the other page commands.
			for (int i = 0; i < 測定場所1_Array.Length; i++)
			{
				測定場所1_Array[i].BackColor = Color.White;
				時1_Array[i].BackColor = Color.White;
				分1_Array[i].BackColor = Color.White;
				在室人員1_Array[i].BackColor = Color.White;
				喫煙人員1_Array[i].BackColor = Color.White;
				乾球1_Array[i].BackColor = Color.White;
				湿球1_Array[i].BackColor = Color.White;
				相対湿度1_Array[i].BackColor = Color.White;
				気流1_Array[i].BackColor = Color.White;
				二酸化炭素測定値1_Array[i].BackColor = Color.White;
				一酸化炭素測定値1_Array[i].BackColor = Color.White;
				浮遊粉塵量測定値1_Array[i].BackColor = Color.White;
				ホルムアルデヒド1_Array[i].BackColor = Color.White;
				照度1_Array[i].BackColor = Color.White;
				騒音1_Array[i].BackColor = Color.White;
				備考1_Array[i].BackColor = Color.White;
			}
			for (int i = Drag概評1_No; i < 測定場所1_Array.Length; i++)
			{
				在室人員1_Array[i].BackColor = Color.WhiteSmoke;
				喫煙人員1_Array[i].BackColor = Color.WhiteSmoke;
				気流1_Array[i].BackColor = Color.WhiteSmoke;
				照度1_Array[i].BackColor = Color.WhiteSmoke;
				騒音1_Array[i].BackColor = Color.WhiteSmoke;
			}
			測定場所1_Array[0].Focus();
			TabIndex保持 = 測定場所1_Array[0].TabIndex;
		}

		/// <summary>
		/// Same confirm-and-shade frame. On Yes the page removal is done by 入力表1削除, and the 頁保存_
		/// buffer is left untouched.
		/// </summary>
		private void 一頁削除処理()
		{
			if (入力表_行保存index < 0) { return; }

			for (int i = 0; i < 測定場所1_Array.Length; i++)
			{
				測定場所1_Array[i].BackColor = Color.LightCyan;
				時1_Array[i].BackColor = Color.LightCyan;
				分1_Array[i].BackColor = Color.LightCyan;
				在室人員1_Array[i].BackColor = Color.LightCyan;
				喫煙人員1_Array[i].BackColor = Color.LightCyan;
				乾球1_Array[i].BackColor = Color.LightCyan;
				湿球1_Array[i].BackColor = Color.LightCyan;
				相対湿度1_Array[i].BackColor = Color.LightCyan;
				気流1_Array[i].BackColor = Color.LightCyan;
				二酸化炭素測定値1_Array[i].BackColor = Color.LightCyan;
				一酸化炭素測定値1_Array[i].BackColor = Color.LightCyan;
				浮遊粉塵量測定値1_Array[i].BackColor = Color.LightCyan;
				ホルムアルデヒド1_Array[i].BackColor = Color.LightCyan;
				照度1_Array[i].BackColor = Color.LightCyan;
				騒音1_Array[i].BackColor = Color.LightCyan;
				備考1_Array[i].BackColor = Color.LightCyan;
			}
			const string message = "このページを削除します。\n\r\n\rよろしいですか？";
			const string caption = "入力表：削除操作の確認";
			var result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			//ダイアログの結果によって処理を振り分け
			switch (result)
			{
				case DialogResult.Yes:
					入力表1削除();
					break;
				case DialogResult.No:
					break;
			}
			// Restoring the shading after the dialog keeps the page from staying cyan when the
			// user answers No.
			for (int i = 0; i < 測定場所1_Array.Length; i++)
			{
				測定場所1_Array[i].BackColor = Color.White;
				時1_Array[i].BackColor = Color.White;
				分1_Array[i].BackColor = Color.White;
				在室人員1_Array[i].BackColor = Color.White;
				喫煙人員1_Array[i].BackColor = Color.White;
				乾球1_Array[i].BackColor = Color.White;
				湿球1_Array[i].BackColor = Color.White;
				相対湿度1_Array[i].BackColor = Color.White;
				気流1_Array[i].BackColor = Color.White;
				二酸化炭素測定値1_Array[i].BackColor = Color.White;
				一酸化炭素測定値1_Array[i].BackColor = Color.White;
				浮遊粉塵量測定値1_Array[i].BackColor = Color.White;
				ホルムアルデヒド1_Array[i].BackColor = Color.White;
				照度1_Array[i].BackColor = Color.White;
				騒音1_Array[i].BackColor = Color.White;
				備考1_Array[i].BackColor = Color.White;
			}
			for (int i = Drag概評1_No; i < 測定場所1_Array.Length; i++)
			{
				在室人員1_Array[i].BackColor = Color.WhiteSmoke;
				喫煙人員1_Array[i].BackColor = Color.WhiteSmoke;
				気流1_Array[i].BackColor = Color.WhiteSmoke;
				照度1_Array[i].BackColor = Color.WhiteSmoke;
				騒音1_Array[i].BackColor = Color.WhiteSmoke;
			}
			測定場所1_Array[0].Focus();
			TabIndex保持 = 測定場所1_Array[0].TabIndex;
		}

		/// <summary>
		/// Cuts one row of the second grid at 空気線図計算_行保存index. Only five input values are buffered
		/// (place, dry bulb, wet bulb, relative humidity and 風量), but all twelve columns are
		/// cleared, including the derived ones.
		/// </summary>
		private void 一行切取り3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A negative row index means no row is selected, so all four row commands do nothing.
			// The index is not checked against the upper bound, so it must be below the length of
			// every row array used.
			if (空気線図計算_行保存index < 0) { return; }
			int i = 空気線図計算_行保存index;
			行保存_測定場所 = 測定場所2_Array[i].Text;
			行保存_乾球 = 乾球2_Array[i].Text;
			行保存_湿球 = 湿球2_Array[i].Text;
			行保存_相対湿度 = 相対湿度2_Array[i].Text;
			行保存_風量 = 風量1_Array[i].Text;
			// The derived columns (絶対湿度 through 熱量) are blanked along with the inputs, so the
			// cleared row shows no leftover results.
			測定場所2_Array[i].Text = "";
			乾球2_Array[i].Text = "";
			湿球2_Array[i].Text = "";
			相対湿度2_Array[i].Text = "";
			絶対湿度1_Array[i].Text = "";
			露点温度1_Array[i].Text = "";
			水蒸気圧1_Array[i].Text = "";
			飽和度1_Array[i].Text = "";
			比容積1_Array[i].Text = "";
			比エンタルピー1_Array[i].Text = "";
			風量1_Array[i].Text = "";
			熱量1_Array[i].Text = "";
			// Focus moves to the place cell of the affected row, and TabIndex保持 records its tab
			// position.
			測定場所2_Array[i].Focus();
			TabIndex保持 = 測定場所2_Array[i].TabIndex;
		}

		/// <summary>
		/// Buffers the same five input values as the cut and leaves the row unchanged. Any earlier
		/// buffered row is overwritten.
		/// </summary>
		private void 一行コピー3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (空気線図計算_行保存index < 0) { return; }
			int i = 空気線図計算_行保存index;
			行保存_測定場所 = 測定場所2_Array[i].Text;
			行保存_乾球 = 乾球2_Array[i].Text;
			行保存_湿球 = 湿球2_Array[i].Text;
			行保存_相対湿度 = 相対湿度2_Array[i].Text;
			行保存_風量 = 風量1_Array[i].Text;

			測定場所2_Array[i].Focus();
			TabIndex保持 = 測定場所2_Array[i].TabIndex;
		}

		/// <summary>
		/// Writes the five buffered values back into the selected row. The derived columns (絶対湿度,
		/// 露点温度, 水蒸気圧, 飽和度, 比容積, 比エンタルピー, 熱量) are not touched, so they keep whatever the row showed
		/// before.
		/// </summary>
		private void 一行貼付け3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (空気線図計算_行保存index < 0) { return; }
			int i = 空気線図計算_行保存index;
			測定場所2_Array[i].Text = 行保存_測定場所;
			乾球2_Array[i].Text = 行保存_乾球;
			湿球2_Array[i].Text = 行保存_湿球;
			相対湿度2_Array[i].Text = 行保存_相対湿度;
			風量1_Array[i].Text = 行保存_風量;
			測定場所2_Array[i].Focus();
			TabIndex保持 = 測定場所2_Array[i].TabIndex;
		}

		/// <summary>
		/// Opens an empty row at index ins by moving every row below it down one place. The last
		/// row's content is overwritten and lost.
		/// </summary>
		private void 一行挿入3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (空気線図計算_行保存index < 0) { return; }
			int ins = 空気線図計算_行保存index;
			// Walks from the bottom row up to ins + 1, and each row takes the content of the row
			// above it. Going bottom-up keeps rows from being overwritten before they are moved.
			// Example with 5 rows and ins = 2: row 4 gets row 3, row 3 gets row 2, and the loop
			// stops at j = 2. If ins is the last row, the loop does not run and only that row is
			// cleared.
			for (int j = 測定場所2_Array.Length - 1; ins < j; j--)
			{
				測定場所2_Array[j].Text = 測定場所2_Array[j - 1].Text;
				乾球2_Array[j].Text = 乾球2_Array[j - 1].Text;
				湿球2_Array[j].Text = 湿球2_Array[j - 1].Text;
				相対湿度2_Array[j].Text = 相対湿度2_Array[j - 1].Text;
				絶対湿度1_Array[j].Text = 絶対湿度1_Array[j - 1].Text;
				露点温度1_Array[j].Text = 露点温度1_Array[j - 1].Text;
				水蒸気圧1_Array[j].Text = 水蒸気圧1_Array[j - 1].Text;
				飽和度1_Array[j].Text = 飽和度1_Array[j - 1].Text;
				比容積1_Array[j].Text = 比容積1_Array[j - 1].Text;
				比エンタルピー1_Array[j].Text = 比エンタルピー1_Array[j - 1].Text;
				風量1_Array[j].Text = 風量1_Array[j - 1].Text;
				熱量1_Array[j].Text = 熱量1_Array[j - 1].Text;
			}
			// After the shift, row ins still holds its old content, which now also sits in row ins
			// + 1, so all twelve columns are blanked to make it empty.
			測定場所2_Array[ins].Text = "";
			乾球2_Array[ins].Text = "";
			湿球2_Array[ins].Text = "";
			相対湿度2_Array[ins].Text = "";
			絶対湿度1_Array[ins].Text = "";
			露点温度1_Array[ins].Text = "";
			水蒸気圧1_Array[ins].Text = "";
			飽和度1_Array[ins].Text = "";
			比容積1_Array[ins].Text = "";
			比エンタルピー1_Array[ins].Text = "";
			風量1_Array[ins].Text = "";
			熱量1_Array[ins].Text = "";
			測定場所2_Array[ins].Focus();
			TabIndex保持 = 測定場所2_Array[ins].TabIndex;
		}

	}
}
