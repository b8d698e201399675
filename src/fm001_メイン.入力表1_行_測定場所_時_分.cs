/*
 * Handles mouse, focus, text and drag-and-drop events for table 1's row labels and its 測定場所, 時, 分
 * and 在室人員 text boxes, which sit in parallel arrays indexed by row. Each handler finds the row by
 * searching its array for the sender and then works on the controls at that index. A drag is armed
 * on MouseDown, which records the press point, the source column number in Drag開始No and the row in
 * Drag開始Index. MouseMove starts DoDragDrop once Shift or Ctrl is held and the pointer leaves the
 * system drag box, and MouseUp clears the point. Drop handlers read those shared fields to keep
 * row drops and cell drops apart, ask before overwriting, and call 移動元消去処理 on moves.
 */
using ClosedXML.Excel;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;

namespace 空気環境測定管理ソフト
{
	public partial class fm001_メイン : Form
	{
		/// <summary>
		/// A left click selects a whole row: the label is focused, painted yellow, and its index is
		/// kept in 入力表_行保存index, which 行1_Leave resets to -1, so the field names a row only while a
		/// label has focus.
		/// </summary>
		private void 行1_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The row index is found by comparing the sender with each label in turn; it stays
				// -1 only if the sender is not in 行1_Array.
				int num = -1;
				for (int i = 0; i < this.行1_Array.Length; i++)
				{
					if (this.行1_Array[i].Equals(sender))
					{
						num = i;
						break;
					}
				}
				this.行1_Array[num].Focus();
				this.行1_Array[num].BackColor = Color.Yellow;
				this.入力表_行保存index = num;
			}
		}

		/// <summary>
		/// Clearing the press point means a later MouseMove with Shift or Ctrl held but no button
		/// pressed cannot begin a drag.
		/// </summary>
		private void 行1_MouseUp(object sender, MouseEventArgs e)
		{
			this.マウスDownPoint = Point.Empty;
		}

		/// <summary>
		/// Arms a row drag. The press point becomes the centre of the drag threshold box, and
		/// Drag開始No is set to the row-label source number so that the drop handlers can tell a
		/// whole-row drag from a single-cell drag.
		/// </summary>
		private void 行1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.マウスDownPoint = new Point(e.X, e.Y);
				int num = -1;
				for (int i = 0; i < this.行1_Array.Length; i++)
				{
					if (this.行1_Array[i].Equals(sender))
					{
						num = i;
						break;
					}
				}
				if (num != -1)
				{
					this.Drag開始Index = num;
					this.Drag開始No = this.Drag行1_No;
				}
				// Any open numeric input form is closed on every left press, before a drag can
				// start.
				this.数値入力フォームがアクティブなら閉じる();
				return;
			}
			// Other buttons clear the point, so only a left press can lead to a drag.
			this.マウスDownPoint = Point.Empty;
		}

		private void 行1_MouseMove(object sender, MouseEventArgs e)
		{
			// 16 and 17 are the Win32 virtual-key codes for Shift and Ctrl, and a nonzero state
			// for either counts as held; a drag needs both that and a recorded left press.
			int asyncKeyState = Win32API.GetAsyncKeyState(16);
			int asyncKeyState2 = Win32API.GetAsyncKeyState(17);
			if (asyncKeyState != 0 || asyncKeyState2 != 0)
			{
				if (this.マウスDownPoint != Point.Empty)
				{
					// The threshold box is the system drag size centred on the press point. For
					// example, a press at (20, 10) with a 4×4 drag size gives Rectangle(18, 8, 4,
					// 4), which contains x 18–21 and y 8–11, so the drag begins once the pointer
					// leaves that range.
					Rectangle rectangle = new Rectangle(this.マウスDownPoint.X - SystemInformation.DragSize.Width / 2, this.マウスDownPoint.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
					if (!rectangle.Contains(e.X, e.Y))
					{
						int num = -1;
						for (int i = 0; i < this.行1_Array.Length; i++)
						{
							if (this.行1_Array[i].Equals(sender))
							{
								num = i;
								break;
							}
						}
						if (num != -1)
						{
							// A row drag carries an empty string as its data. The sixteen cell
							// texts of the row go into the shared itemText fields instead, and
							// 行1_DragDrop reads them back; each new row drag overwrites them.
							Label label = (Label)sender;
							string data = "";
							this.itemText測定場所 = this.測定場所1_Array[num].Text;
							this.itemText時 = this.時1_Array[num].Text;
							this.itemText分 = this.分1_Array[num].Text;
							this.itemText在室人員 = this.在室人員1_Array[num].Text;
							this.itemText喫煙人員 = this.喫煙人員1_Array[num].Text;
							this.itemText乾球 = this.乾球1_Array[num].Text;
							this.itemText湿球 = this.湿球1_Array[num].Text;
							this.itemText相対湿度 = this.相対湿度1_Array[num].Text;
							this.itemText気流 = this.気流1_Array[num].Text;
							this.itemText二酸化炭素測定値 = this.二酸化炭素測定値1_Array[num].Text;
							this.itemText一酸化炭素測定値 = this.一酸化炭素測定値1_Array[num].Text;
							this.itemText浮遊粉塵量測定値 = this.浮遊粉塵量測定値1_Array[num].Text;
							this.itemTextホルムアルデヒド = this.ホルムアルデヒド1_Array[num].Text;
							this.itemText照度 = this.照度1_Array[num].Text;
							this.itemText騒音 = this.騒音1_Array[num].Text;
							this.itemText備考 = this.備考1_Array[num].Text;
							// DoDragDrop does not return until the drop ends or is cancelled, so
							// the point is cleared only afterwards, which stops the same press
							// from starting a second drag.
							label.DoDragDrop(data, DragDropEffects.All);
						}
						this.マウスDownPoint = Point.Empty;
					}
				}
			}
		}

		private void 行1_Enter(object sender, EventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.行1_Array.Length; i++)
			{
				if (this.行1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.行1_Array[num].Focus();
		}

		/// <summary>
		/// Leaving a row label restores white and sets 入力表_行保存index to -1, marking that no row is
		/// selected.
		/// </summary>
		private void 行1_Leave(object sender, EventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.行1_Array.Length; i++)
			{
				if (this.行1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.行1_Array[num].BackColor = Color.White;
			this.入力表_行保存index = -1;
		}

		private void 行1_DragOver(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				// KeyState bit 8 is Ctrl and bit 4 is Shift. Ctrl gives Copy and Shift gives Move
				// when the source allows them; Ctrl wins when both are held, and with neither key
				// held the drop is refused.
				if ((e.KeyState & 8) == 8 && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					e.Effect = DragDropEffects.Copy;
					return;
				}
				if ((e.KeyState & 4) == 4 && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					e.Effect = DragDropEffects.Move;
					return;
				}
				e.Effect = DragDropEffects.None;
				return;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		private void 行1_DragDrop(object sender, DragEventArgs e)
		{
			// For a row drop the string only has to be present; the values come from the itemText
			// fields filled in by 行1_MouseMove.
			if (e.Data.GetDataPresent(typeof(string)))
			{
				string text = (string)e.Data.GetData(typeof(string));
				int num = -1;
				for (int i = 0; i < this.行1_Array.Length; i++)
				{
					if (this.行1_Array[i].Equals(sender))
					{
						num = i;
						break;
					}
				}
				if (num != -1)
				{
					// A drag that started in any single-cell column of table 1 is ignored here, so
					// one cell value is never spread over a row label.
					if (this.Drag開始No == this.Drag測定場所1_No || this.Drag開始No == this.Drag時1_No || this.Drag開始No == this.Drag分1_No || this.Drag開始No == this.Drag在室人員1_No || this.Drag開始No == this.Drag喫煙人員1_No || this.Drag開始No == this.Drag乾球1_No || this.Drag開始No == this.Drag湿球1_No || this.Drag開始No == this.Drag相対湿度1_No || this.Drag開始No == this.Drag気流1_No || this.Drag開始No == this.Drag二酸化炭素測定値1_No || this.Drag開始No == this.Drag一酸化炭素測定値1_No || this.Drag開始No == this.Drag浮遊粉塵量測定値1_No || this.Drag開始No == this.Dragホルムアルデヒド1_No || this.Drag開始No == this.Drag照度1_No || this.Drag開始No == this.Drag騒音1_No || this.Drag開始No == this.Drag備考1_No)
					{
						return;
					}
					// If any of the sixteen target cells holds text, the user must confirm.
					// Cancelling leaves the row as it was and does not touch the source.
					if (this.測定場所1_Array[num].Text != "" || this.時1_Array[num].Text != "" || this.分1_Array[num].Text != "" || this.在室人員1_Array[num].Text != "" || this.喫煙人員1_Array[num].Text != "" || this.乾球1_Array[num].Text != "" || this.湿球1_Array[num].Text != "" || this.相対湿度1_Array[num].Text != "" || this.気流1_Array[num].Text != "" || this.二酸化炭素測定値1_Array[num].Text != "" || this.一酸化炭素測定値1_Array[num].Text != "" || this.浮遊粉塵量測定値1_Array[num].Text != "" || this.ホルムアルデヒド1_Array[num].Text != "" || this.照度1_Array[num].Text != "" || this.騒音1_Array[num].Text != "" || this.備考1_Array[num].Text != "")
					{
						if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
						{
							this.測定場所1_Array[num].Text = this.itemText測定場所;
							this.時1_Array[num].Text = this.itemText時;
							this.分1_Array[num].Text = this.itemText分;
							this.在室人員1_Array[num].Text = this.itemText在室人員;
							this.喫煙人員1_Array[num].Text = this.itemText喫煙人員;
							this.乾球1_Array[num].Text = this.itemText乾球;
							this.湿球1_Array[num].Text = this.itemText湿球;
							this.相対湿度1_Array[num].Text = this.itemText相対湿度;
							this.気流1_Array[num].Text = this.itemText気流;
							this.二酸化炭素測定値1_Array[num].Text = this.itemText二酸化炭素測定値;
							this.一酸化炭素測定値1_Array[num].Text = this.itemText一酸化炭素測定値;
							this.浮遊粉塵量測定値1_Array[num].Text = this.itemText浮遊粉塵量測定値;
							this.ホルムアルデヒド1_Array[num].Text = this.itemTextホルムアルデヒド;
							this.照度1_Array[num].Text = this.itemText照度;
							this.騒音1_Array[num].Text = this.itemText騒音;
							this.備考1_Array[num].Text = this.itemText備考;
							// On an overwriting move, the source is passed to 移動元消去処理 unless the
							// drop lands back on the starting row, where source and target are the
							// same controls. For example, dragging row 3 onto row 3 with Shift
							// skips the call.
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (this.Drag開始No != this.Drag行1_No || this.Drag開始Index != num))
							{
								this.移動元消去処理(this.Drag開始No);
							}
						}
						return;
					}
					// An empty target row is filled without asking.
					this.測定場所1_Array[num].Text = this.itemText測定場所;
					this.時1_Array[num].Text = this.itemText時;
					this.分1_Array[num].Text = this.itemText分;
					this.在室人員1_Array[num].Text = this.itemText在室人員;
					this.喫煙人員1_Array[num].Text = this.itemText喫煙人員;
					this.乾球1_Array[num].Text = this.itemText乾球;
					this.湿球1_Array[num].Text = this.itemText湿球;
					this.相対湿度1_Array[num].Text = this.itemText相対湿度;
					this.気流1_Array[num].Text = this.itemText気流;
					this.二酸化炭素測定値1_Array[num].Text = this.itemText二酸化炭素測定値;
					this.一酸化炭素測定値1_Array[num].Text = this.itemText一酸化炭素測定値;
					this.浮遊粉塵量測定値1_Array[num].Text = this.itemText浮遊粉塵量測定値;
					this.ホルムアルデヒド1_Array[num].Text = this.itemTextホルムアルデヒド;
					this.照度1_Array[num].Text = this.itemText照度;
					this.騒音1_Array[num].Text = this.itemText騒音;
					this.備考1_Array[num].Text = this.itemText備考;
					// A copy keeps the source; any other effect hands the source column number to
					// 移動元消去処理.
					if ((e.Effect & DragDropEffects.Copy) == DragDropEffects.Copy)
					{
						return;
					}
					this.移動元消去処理(this.Drag開始No);
				}
			}
		}

		private void 測定場所1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			for (int i = 0; i < this.測定場所1_Array.Length; i++)
			{
				if (this.測定場所1_Array[i].Equals(sender))
				{
					break;
				}
			}
		}

		private void 測定場所1_MouseUp(object sender, MouseEventArgs e)
		{
			this.マウスDownPoint = Point.Empty;
		}

		/// <summary>
		/// Arms a single-cell drag from the 測定場所 column and also stores the cell's TabIndex in
		/// TabIndex保持.
		/// </summary>
		private void 測定場所1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.マウスDownPoint = new Point(e.X, e.Y);
				int num = -1;
				for (int i = 0; i < this.測定場所1_Array.Length; i++)
				{
					if (this.測定場所1_Array[i].Equals(sender))
					{
						num = i;
						break;
					}
				}
				if (num != -1)
				{
					this.Drag開始Index = num;
					this.Drag開始No = this.Drag測定場所1_No;
					this.TabIndex保持 = this.測定場所1_Array[num].TabIndex;
				}
				this.数値入力フォームがアクティブなら閉じる();
				return;
			}
			this.マウスDownPoint = Point.Empty;
		}

		/// <summary>
		/// Unlike a row drag, a cell drag carries its own text as the drag data, so the drop side
		/// needs no shared fields to get the value.
		/// </summary>
		private void 測定場所1_MouseMove(object sender, MouseEventArgs e)
		{
			int asyncKeyState = Win32API.GetAsyncKeyState(16);
			int asyncKeyState2 = Win32API.GetAsyncKeyState(17);
			if (asyncKeyState != 0 || asyncKeyState2 != 0)
			{
				if (this.マウスDownPoint != Point.Empty)
				{
					// The threshold test is the same as in 行1_MouseMove.
					Rectangle rectangle = new Rectangle(this.マウスDownPoint.X - SystemInformation.DragSize.Width / 2, this.マウスDownPoint.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
					if (!rectangle.Contains(e.X, e.Y))
					{
						int num = -1;
						for (int i = 0; i < this.測定場所1_Array.Length; i++)
						{
							if (this.測定場所1_Array[i].Equals(sender))
							{
								num = i;
								break;
							}
						}
						if (num != -1)
						{
							TextBox textBox = (TextBox)sender;
							string data = this.測定場所1_Array[num].Text;
							textBox.DoDragDrop(data, DragDropEffects.All);
						}
						this.マウスDownPoint = Point.Empty;
					}
				}
			}
		}

		/// <summary>
		/// The focused cell turns light cyan; 測定場所1_Leave returns it to white.
		/// </summary>
		private void 測定場所1_Enter(object sender, EventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.測定場所1_Array.Length; i++)
			{
				if (this.測定場所1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.測定場所1_Array[num].BackColor = Color.LightCyan;
		}

		private void 測定場所1_Leave(object sender, EventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.測定場所1_Array.Length; i++)
			{
				if (this.測定場所1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.測定場所1_Array[num].BackColor = Color.White;
		}

		/// <summary>
		/// Every text change is passed to UnDoChange記録 together with the box itself, including
		/// changes made by a drop. The null and 1 arguments are the same in each column shown.
		/// </summary>
		private void 測定場所1_TextChanged(object sender, EventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.測定場所1_Array.Length; i++)
			{
				if (this.測定場所1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.UnDoChange記録(this.測定場所1_Array[num], null, 1);
		}

		private void 測定場所1_DragOver(object sender, DragEventArgs e)
		{
			// The same rule as 行1_DragOver applies: Ctrl copies, Shift moves, and anything else
			// refuses.
			if (e.Data.GetDataPresent(typeof(string)))
			{
				if ((e.KeyState & 8) == 8 && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					e.Effect = DragDropEffects.Copy;
					return;
				}
				if ((e.KeyState & 4) == 4 && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					e.Effect = DragDropEffects.Move;
					return;
				}
				e.Effect = DragDropEffects.None;
				return;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// No source column is checked, so text dragged from another cell column, such as 時, lands
		/// here unchanged.
		/// </summary>
		private void 測定場所1_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				string text = (string)e.Data.GetData(typeof(string));
				int num = -1;
				for (int i = 0; i < this.測定場所1_Array.Length; i++)
				{
					if (this.測定場所1_Array[i].Equals(sender))
					{
						num = i;
						break;
					}
				}
				if (num != -1)
				{
					// An empty string is what a row drag carries, and also what an empty cell
					// carries. Both are ignored, so a row can never be dropped into a single cell.
					if (text == "")
					{
						return;
					}
					if (this.測定場所1_Array[num].Text != "")
					{
						if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
						{
							this.測定場所1_Array[num].Text = text;
							this.測定場所1_Array[num].Focus();
							this.測定場所1_Array[num].SelectAll();
							// The source is not erased when it is this very cell, meaning the same
							// column number and the same row.
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (this.Drag開始No != this.Drag測定場所1_No || this.Drag開始Index != num))
							{
								this.移動元消去処理(this.Drag開始No);
							}
						}
					}
					else
					{
						// An empty target needs no prompt. It also cannot be its own source,
						// because an empty source was already rejected above, so no self-check is
						// made before erasing.
						this.測定場所1_Array[num].Text = text;
						this.測定場所1_Array[num].Focus();
						this.測定場所1_Array[num].SelectAll();
						if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
						{
							this.移動元消去処理(this.Drag開始No);
						}
					}
					// TabIndex保持 moves to the target even when the user cancels the overwrite
					// prompt.
					this.TabIndex保持 = this.測定場所1_Array[num].TabIndex;
				}
			}
		}

		/// <summary>
		/// Stamps the clicked row with the current time. 時 and 分 get the hour (0–23) and minute
		/// padded to two digits, so 9:05 gives "09" and "05". Both boxes' TextChanged handlers then
		/// log the change.
		/// </summary>
		private void 時刻1_Click(object sender, EventArgs e)
		{
			this.数値入力フォームがアクティブなら閉じる();
			int num = -1;
			for (int i = 0; i < this.時刻1_Array.Length; i++)
			{
				if (this.時刻1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.dTime = DateTime.Now;
			int hour = this.dTime.Hour;
			string text = hour.ToString().PadLeft(2, '0');
			string text2 = this.dTime.Minute.ToString().PadLeft(2, '0');
			this.時1_Array[num].Text = text;
			this.分1_Array[num].Text = text2;
		}

		/// <summary>
		/// A double-click opens the numeric input form for this hour cell. 時1_Array識別No and the row
		/// index are stored in the two shared fields before 数値入力フォーム表示 is called.
		/// </summary>
		private void 時1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.時1_Array.Length; i++)
			{
				if (this.時1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.数値入力フォーム_識別No = this.時1_Array識別No;
			this.数値入力フォーム_転送index = num;
			this.数値入力フォーム表示();
		}

		private void 時1_MouseUp(object sender, MouseEventArgs e)
		{
			this.マウスDownPoint = Point.Empty;
		}

		/// <summary>
		/// Arms a drag the same way as 測定場所1_MouseDown, but with the hour-column source number.
		/// </summary>
		private void 時1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.マウスDownPoint = new Point(e.X, e.Y);
				int num = -1;
				for (int i = 0; i < this.時1_Array.Length; i++)
				{
					if (this.時1_Array[i].Equals(sender))
					{
						num = i;
						break;
					}
				}
				if (num != -1)
				{
					this.Drag開始Index = num;
					this.Drag開始No = this.Drag時1_No;
					this.TabIndex保持 = this.時1_Array[num].TabIndex;
				}
				this.数値入力フォームがアクティブなら閉じる();
				return;
			}
			this.マウスDownPoint = Point.Empty;
		}

		/// <summary>
		/// Starts a drag the same way as 測定場所1_MouseMove, with the hour text as the drag data.
		/// </summary>
		private void 時1_MouseMove(object sender, MouseEventArgs e)
		{
			int asyncKeyState = Win32API.GetAsyncKeyState(16);
			int asyncKeyState2 = Win32API.GetAsyncKeyState(17);
			if (asyncKeyState != 0 || asyncKeyState2 != 0)
			{
				if (this.マウスDownPoint != Point.Empty)
				{
					Rectangle rectangle = new Rectangle(this.マウスDownPoint.X - SystemInformation.DragSize.Width / 2, this.マウスDownPoint.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
					if (!rectangle.Contains(e.X, e.Y))
					{
						int num = -1;
						for (int i = 0; i < this.時1_Array.Length; i++)
						{
							if (this.時1_Array[i].Equals(sender))
							{
								num = i;
								break;
							}
						}
						if (num != -1)
						{
							TextBox textBox = (TextBox)sender;
							string data = this.時1_Array[num].Text;
							textBox.DoDragDrop(data, DragDropEffects.All);
						}
						this.マウスDownPoint = Point.Empty;
					}
				}
			}
		}

		private void 時1_Enter(object sender, EventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.時1_Array.Length; i++)
			{
				if (this.時1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.時1_Array[num].BackColor = Color.LightCyan;
		}

		private void 時1_Leave(object sender, EventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.時1_Array.Length; i++)
			{
				if (this.時1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.時1_Array[num].BackColor = Color.White;
		}

		/// <summary>
		/// Logs each change to an hour cell, including changes from 時刻1_Click, the numeric form and
		/// drops.
		/// </summary>
		private void 時1_TextChanged(object sender, EventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.時1_Array.Length; i++)
			{
				if (this.時1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.UnDoChange記録(this.時1_Array[num], null, 1);
		}

		private void 時1_DragOver(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				if ((e.KeyState & 8) == 8 && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					e.Effect = DragDropEffects.Copy;
					return;
				}
				if ((e.KeyState & 4) == 4 && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					e.Effect = DragDropEffects.Move;
					return;
				}
				e.Effect = DragDropEffects.None;
				return;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// Follows the same drop rules as 測定場所1_DragDrop: empty data is ignored, an occupied target
		/// asks first, and text from any cell column is accepted.
		/// </summary>
		private void 時1_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				string text = (string)e.Data.GetData(typeof(string));
				int num = -1;
				for (int i = 0; i < this.時1_Array.Length; i++)
				{
					if (this.時1_Array[i].Equals(sender))
					{
						num = i;
						break;
					}
				}
				if (num != -1)
				{
					if (text == "")
					{
						return;
					}
					if (this.時1_Array[num].Text != "")
					{
						if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
						{
							this.時1_Array[num].Text = text;
							this.時1_Array[num].Focus();
							this.時1_Array[num].SelectAll();
							// A Shift-drag of an hour cell onto itself leaves it untouched because
							// this check fails.
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (this.Drag開始No != this.Drag時1_No || this.Drag開始Index != num))
							{
								this.移動元消去処理(this.Drag開始No);
							}
						}
					}
					else
					{
						this.時1_Array[num].Text = text;
						this.時1_Array[num].Focus();
						this.時1_Array[num].SelectAll();
						if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
						{
							this.移動元消去処理(this.Drag開始No);
						}
					}
					this.TabIndex保持 = this.時1_Array[num].TabIndex;
				}
			}
		}

		/// <summary>
		/// Works like 時1_MouseDoubleClick but passes the minute column's 識別No, so the numeric form
		/// targets 分.
		/// </summary>
		private void 分1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.分1_Array.Length; i++)
			{
				if (this.分1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.数値入力フォーム_識別No = this.分1_Array識別No;
			this.数値入力フォーム_転送index = num;
			this.数値入力フォーム表示();
		}

		private void 分1_MouseUp(object sender, MouseEventArgs e)
		{
			this.マウスDownPoint = Point.Empty;
		}

		/// <summary>
		/// Arms a drag from the minute column and records its TabIndex.
		/// </summary>
		private void 分1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.マウスDownPoint = new Point(e.X, e.Y);
				int num = -1;
				for (int i = 0; i < this.分1_Array.Length; i++)
				{
					if (this.分1_Array[i].Equals(sender))
					{
						num = i;
						break;
					}
				}
				if (num != -1)
				{
					this.Drag開始Index = num;
					this.Drag開始No = this.Drag分1_No;
					this.TabIndex保持 = this.分1_Array[num].TabIndex;
				}
				this.数値入力フォームがアクティブなら閉じる();
				return;
			}
			this.マウスDownPoint = Point.Empty;
		}

		/// <summary>
		/// Starts a minute-cell drag under the same Shift/Ctrl and threshold rules as the other
		/// columns.
		/// </summary>
		private void 分1_MouseMove(object sender, MouseEventArgs e)
		{
			int asyncKeyState = Win32API.GetAsyncKeyState(16);
			int asyncKeyState2 = Win32API.GetAsyncKeyState(17);
			if (asyncKeyState != 0 || asyncKeyState2 != 0)
			{
				if (this.マウスDownPoint != Point.Empty)
				{
					Rectangle rectangle = new Rectangle(this.マウスDownPoint.X - SystemInformation.DragSize.Width / 2, this.マウスDownPoint.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
					if (!rectangle.Contains(e.X, e.Y))
					{
						int num = -1;
						for (int i = 0; i < this.分1_Array.Length; i++)
						{
							if (this.分1_Array[i].Equals(sender))
							{
								num = i;
								break;
							}
						}
						if (num != -1)
						{
							TextBox textBox = (TextBox)sender;
							string data = this.分1_Array[num].Text;
							textBox.DoDragDrop(data, DragDropEffects.All);
						}
						this.マウスDownPoint = Point.Empty;
					}
				}
			}
		}

		private void 分1_Enter(object sender, EventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.分1_Array.Length; i++)
			{
				if (this.分1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.分1_Array[num].BackColor = Color.LightCyan;
		}

		private void 分1_Leave(object sender, EventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.分1_Array.Length; i++)
			{
				if (this.分1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.分1_Array[num].BackColor = Color.White;
		}

		/// <summary>
		/// Logs minute changes, including those written by 時刻1_Click.
		/// </summary>
		private void 分1_TextChanged(object sender, EventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.分1_Array.Length; i++)
			{
				if (this.分1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.UnDoChange記録(this.分1_Array[num], null, 1);
		}

		private void 分1_DragOver(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				if ((e.KeyState & 8) == 8 && (e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					e.Effect = DragDropEffects.Copy;
					return;
				}
				if ((e.KeyState & 4) == 4 && (e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					e.Effect = DragDropEffects.Move;
					return;
				}
				e.Effect = DragDropEffects.None;
				return;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// Follows the same drop rules as the other single cells; a row drag's empty data is
		/// ignored here too.
		/// </summary>
		private void 分1_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				string text = (string)e.Data.GetData(typeof(string));
				int num = -1;
				for (int i = 0; i < this.分1_Array.Length; i++)
				{
					if (this.分1_Array[i].Equals(sender))
					{
						num = i;
						break;
					}
				}
				if (num != -1)
				{
					if (text == "")
					{
						return;
					}
					if (this.分1_Array[num].Text != "")
					{
						if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
						{
							this.分1_Array[num].Text = text;
							this.分1_Array[num].Focus();
							this.分1_Array[num].SelectAll();
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (this.Drag開始No != this.Drag分1_No || this.Drag開始Index != num))
							{
								this.移動元消去処理(this.Drag開始No);
							}
						}
					}
					else
					{
						this.分1_Array[num].Text = text;
						this.分1_Array[num].Focus();
						this.分1_Array[num].SelectAll();
						if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
						{
							this.移動元消去処理(this.Drag開始No);
						}
					}
					this.TabIndex保持 = this.分1_Array[num].TabIndex;
				}
			}
		}

		/// <summary>
		/// Opens the numeric input form for the 在室人員 cell in the clicked row.
		/// </summary>
		private void 在室人員1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.在室人員1_Array.Length; i++)
			{
				if (this.在室人員1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.数値入力フォーム_識別No = this.在室人員1_Array識別No;
			this.数値入力フォーム_転送index = num;
			this.数値入力フォーム表示();
		}

		private void 在室人員1_MouseUp(object sender, MouseEventArgs e)
		{
			this.マウスDownPoint = Point.Empty;
		}

		/// <summary>
		/// Arms a drag from the 在室人員 column, recording the row, the source number and the TabIndex.
		/// </summary>
		private void 在室人員1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.マウスDownPoint = new Point(e.X, e.Y);
				int num = -1;
				for (int i = 0; i < this.在室人員1_Array.Length; i++)
				{
					if (this.在室人員1_Array[i].Equals(sender))
					{
						num = i;
						break;
					}
				}
				if (num != -1)
				{
					this.Drag開始Index = num;
					this.Drag開始No = this.Drag在室人員1_No;
					this.TabIndex保持 = this.在室人員1_Array[num].TabIndex;
				}
				this.数値入力フォームがアクティブなら閉じる();
				return;
			}
			this.マウスDownPoint = Point.Empty;
		}

		/// <summary>
		/// Starts a 在室人員 drag carrying the cell's text once Shift or Ctrl is held and the pointer
		/// leaves the threshold box.
		/// </summary>
		private void 在室人員1_MouseMove(object sender, MouseEventArgs e)
		{
			int asyncKeyState = Win32API.GetAsyncKeyState(16);
			int asyncKeyState2 = Win32API.GetAsyncKeyState(17);
			if (asyncKeyState != 0 || asyncKeyState2 != 0)
			{
				if (this.マウスDownPoint != Point.Empty)
				{
					Rectangle rectangle = new Rectangle(this.マウスDownPoint.X - SystemInformation.DragSize.Width / 2, this.マウスDownPoint.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
					if (!rectangle.Contains(e.X, e.Y))
					{
						int num = -1;
						for (int i = 0; i < this.在室人員1_Array.Length; i++)
						{
							if (this.在室人員1_Array[i].Equals(sender))
							{
								num = i;
								break;
							}
						}
						if (num != -1)
						{
							TextBox textBox = (TextBox)sender;
							string data = this.在室人員1_Array[num].Text;
							textBox.DoDragDrop(data, DragDropEffects.All);
						}
						this.マウスDownPoint = Point.Empty;
					}
				}
			}
		}

		/// <summary>
		/// Highlights the focused 在室人員 cell in light cyan.
		/// </summary>
		private void 在室人員1_Enter(object sender, EventArgs e)
		{
			int num = -1;
			for (int i = 0; i < this.在室人員1_Array.Length; i++)
			{
				if (this.在室人員1_Array[i].Equals(sender))
				{
					num = i;
					break;
				}
			}
			this.在室人員1_Array[num].BackColor = Color.LightCyan;
		}
	}
}
