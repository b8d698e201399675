/*
 * Handles focus colouring, number formatting, drag-and-drop and range checks for the main form's
 * text boxes for occupants, smokers, dry bulb, wet bulb and relative humidity, each held in its
 * own array. Every handler first finds the sender's position in its array by a linear search and
 * uses that index; indexes at or above Drag概評1_No count as the lower row, whose occupant and
 * smoker boxes are kept empty. A drag starts from a smoker, dry-bulb, wet-bulb or humidity box
 * when Shift or Ctrl is held: MouseDown records the column in Drag開始No and the row in Drag開始Index,
 * and MouseMove passes the box text as a string. DragDrop writes that string into the target and,
 * for a move, asks 移動元消去処理 to clear the source. Editing a dry-bulb or wet-bulb value recomputes
 * relative humidity for the same index, and each TextChanged handler records the edit with
 * UnDoChange記録.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IWshRuntimeLibrary;
using ClosedXML.Excel;

namespace 空気環境測定管理ソフト
{
	public partial class fm001_メイン : Form
	{
		/// <summary>
		/// 在室人員にドラッグ＆ドロップ機能を実装。
		/// </summary>
		#region 在室人員1

		private void 在室人員1_Leave(object sender, EventArgs e)
		{
			//上ならWhite、下ならWhiteSmoke。
			//非在室 = 上段、在室状況 = 下段

			int trg = -1;
			// The same search opens every handler below: the first array slot equal to the sender
			// gives the row index used by the rest of the method.
			for (int i = 0; i < this.在室人員1_Array.Length; i++)
			{
				if (this.在室人員1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			// Rows below Drag概評1_No only lose the focus highlight; lower-row boxes are also
			// emptied, so anything typed there is gone when focus leaves.
			if (trg < Drag概評1_No)
			{
				this.在室人員1_Array[trg].BackColor = Color.White;
			}
			else if (trg >= Drag概評1_No)
			{
				//↓下段TextBox(在室区分=Visible)には編集は出来ない。
				this.在室人員1_Array[trg].Text = "";
				this.在室人員1_Array[trg].BackColor = Color.WhiteSmoke;
			}
		}

		private void 在室人員1_TextChanged(object sender, EventArgs e)
		{
			//TextBoxが変更されたとき発生するイベント。
			int trg = -1;
			for (int i = 0; i < this.在室人員1_Array.Length; i++)
			{
				if (this.在室人員1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			// A lower-row box is emptied as soon as its text changes, so it cannot hold a value
			// even while focused.
			if (trg >= Drag概評1_No)
			{
				if (trg >= Drag概評1_No)
				{
					//↓下段TextBox(在室区分=Visible)には編集は出来ない。
					this.在室人員1_Array[trg].Text = "";
				}
			}
			// The undo record is written after any lower-row clearing, so it sees the text the box
			// actually keeps.
			this.UnDoChange記録(this.在室人員1_Array[trg], null, 1);
		}

		/// <summary>
		/// Only string data is accepted. KeyState bit 8 is Ctrl and gives Copy, bit 4 is Shift and
		/// gives Move, each only if the source allows that effect; with neither key held the drop
		/// is refused.
		/// </summary>
		private void 在室人員1_DragOver(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//Ctrlキーが押されているか調べる
				if ((e.KeyState & 8) == 8 &&
					(e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					//Ctrlキーが押されていればコピー
					e.Effect = DragDropEffects.Copy;
				}
				else if ((e.KeyState & 4) == 4 &&
					(e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					//Shiftキーが押されていれば移動
					e.Effect = DragDropEffects.Move;
				}
				else
				{
					e.Effect = DragDropEffects.None;
				}
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		private void 在室人員1_DragDrop(object sender, DragEventArgs e)
		{
			int intControlIdex = -1;

			if (e.Data.GetDataPresent(typeof(string)))
			{
				// The payload is the source box's text, captured when the drag began in MouseMove.
				String strData = (String)e.Data.GetData(typeof(String));
				for (int i = 0; i < this.在室人員1_Array.Length; i++)
				{
					if (this.在室人員1_Array[i].Equals(sender))
					{
						intControlIdex = i;
						break;
					}
				}

				if (intControlIdex != -1)
				{
					// An empty payload or a lower-row target ends the drop with no change to
					// either box.
					if (strData == "" || intControlIdex >= Drag概評1_No)
					{
						return;
					}

					// Overwriting existing text needs OK in the confirmation box; Cancel leaves
					// both target and source untouched.
					if (this.在室人員1_Array[intControlIdex].Text != "")
					{
						if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？",
							"確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
							== DialogResult.OK)
						{
							// After writing, the source is cleared only for a non-copy drop that
							// did not start from this same box (same Drag開始No and index), so
							// dropping a box onto itself never erases it.
							this.在室人員1_Array[intControlIdex].Text = strData;

							this.在室人員1_Array[intControlIdex].Focus();
							this.在室人員1_Array[intControlIdex].SelectAll();

							//コピーでないか調べる
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (this.Drag開始No != this.Drag在室人員1_No || this.Drag開始Index != intControlIdex))
							{
								//ドロップ先を登録して移動元消去。
								this.移動元消去処理(this.Drag開始No);
							}
						}
					}
					else
					{
						// On an empty target the copy check alone is enough: a drop onto its own
						// source cannot reach here, because the source text, and so strData, would
						// be empty and the early return would already have fired.
						this.在室人員1_Array[intControlIdex].Text = strData;

						this.在室人員1_Array[intControlIdex].Focus();
						this.在室人員1_Array[intControlIdex].SelectAll();

						//コピーでないか調べる
						if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
						{
							//ドロップ先を登録して移動元消去。
							this.移動元消去処理(this.Drag開始No);
						}
					}
					// The target's tab index is kept whether or not the overwrite was confirmed.
					this.TabIndex保持 = this.在室人員1_Array[intControlIdex].TabIndex;
				}
			}
		}

		#endregion 在室人員1


		/// <summary>
		/// 喫煙人員1にドラッグ＆ドロップ機能を実装。
		/// </summary>
		#region 喫煙人員1

		private void 喫煙人員1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// A double-click tells the numeric input form which column (its 識別No) and which row to
			// fill, then shows it.
			int index = -1;
			for (int i = 0; i < this.喫煙人員1_Array.Length; i++)
			{
				if (this.喫煙人員1_Array[i].Equals(sender))
				{
					index = i;
					break;
				}
			}
			//ダブルクリックで数値入力フォームを表示。
			this.数値入力フォーム_識別No = this.喫煙人員1_Array識別No;
			this.数値入力フォーム_転送index = index;

			this.数値入力フォーム表示();
		}

		/// <summary>
		/// Clearing the press point stops a later mouse move from starting a drag without a new
		/// press.
		/// </summary>
		private void 喫煙人員1_MouseUp(object sender, MouseEventArgs e)
		{
			//ドラッグ開始位置の初期化。
			マウスDownPoint = Point.Empty;
		}

		private void 喫煙人員1_MouseDown(object sender, MouseEventArgs e)
		{
			// Point.Empty marks "no press", so a left press exactly at (0,0) is treated as no
			// press and cannot start a drag.
			if (e.Button == MouseButtons.Left)//左クリックでドラッグ開始位置を記録。
			{
				//ドラッグ開始位置の設定
				マウスDownPoint = new Point(e.X, e.Y);

				int index = -1;
				for (int i = 0; i < this.喫煙人員1_Array.Length; i++)
				{
					if (this.喫煙人員1_Array[i].Equals(sender))
					{
						index = i;
						break;
					}
				}
				if (index != -1)
				{
					// Drag開始No and Drag開始Index are shared by all columns; a later DragDrop uses
					// them to find and clear the source of a move.
					this.Drag開始Index = index;
					this.Drag開始No = Drag喫煙人員1_No;
					this.TabIndex保持 = this.喫煙人員1_Array[index].TabIndex;
				}

				// Any open numeric input form is closed when a new press starts on a box.
				数値入力フォームがアクティブなら閉じる();
			}
			else
			{
				//ドラッグ開始位置の初期化。
				マウスDownPoint = Point.Empty;
			}
		}

		private void 喫煙人員1_MouseMove(object sender, MouseEventArgs e)
		{
			// GetAsyncKeyState returns nonzero when the key is down, so dragging only starts while
			// Shift or Ctrl is held; a plain drag just moves the mouse.
			int iShift = Win32API.GetAsyncKeyState((int)Keys.ShiftKey);
			int iCtrl = Win32API.GetAsyncKeyState((int)Keys.ControlKey);

			// The drag rectangle is centred on the press point with the system drag size. With a
			// 4×4 size and a press at (10,10) it spans x 8–11, so moving to x = 12 starts the
			// drag.
			if (iShift != 0 || iCtrl != 0)
			{
				//コントロールの上にマウスカーソルがあり、左ボタンが押されているか調べる
				if (マウスDownPoint != Point.Empty)
				{
					//マウスのドラッグ距離を計算する
					Rectangle DragRect = new Rectangle(
						マウスDownPoint.X - SystemInformation.DragSize.Width / 2,
						マウスDownPoint.Y - SystemInformation.DragSize.Height / 2,
						SystemInformation.DragSize.Width,
						SystemInformation.DragSize.Height);

					//マウスが動いた距離がドラッグ開始に必要な距離を超えたか調べる
					if (!DragRect.Contains(e.X, e.Y))
					{
						int index = -1;
						for (int i = 0; i < this.喫煙人員1_Array.Length; i++)
						{
							if (this.喫煙人員1_Array[i].Equals(sender))
							{
								index = i;
								break;
							}
						}

						if (index != -1)
						{
							//TextBoxのテキストを取得
							TextBox srcTxBox = (TextBox)sender;
							// The text is read from the array slot at drag start; an empty box
							// still starts a drag, but the drop handlers ignore an empty payload.
							String strData = this.喫煙人員1_Array[index].Text;

							//データをTextBoxに引き渡して、ドラッグ＆ドロップを開始する
							srcTxBox.DoDragDrop(strData, DragDropEffects.All);
						}
						//ドラッグ開始位置の初期化。
						マウスDownPoint = Point.Empty;
					}
				}
			}
		}

		private void 喫煙人員1_Enter(object sender, EventArgs e)
		{
			int trg = -1;
			for (int i = 0; i < this.喫煙人員1_Array.Length; i++)
			{
				if (this.喫煙人員1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			// Entering a box highlights it in LightCyan; the matching Leave handler restores the
			// row colour.
			this.喫煙人員1_Array[trg].BackColor = Color.LightCyan;
		}

		private void 喫煙人員1_Leave(object sender, EventArgs e)
		{
			//上ならWhite、下ならWhiteSmoke。
			//非在室 = 上段、在室状況 = 下段

			int trg = -1;
			for (int i = 0; i < this.喫煙人員1_Array.Length; i++)
			{
				if (this.喫煙人員1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			// Same row rule as the occupant boxes: White for the upper row; the lower row is
			// emptied and set to WhiteSmoke.
			if (trg < Drag概評1_No)
			{
				this.喫煙人員1_Array[trg].BackColor = Color.White;
			}
			else if (trg >= Drag概評1_No)
			{
				//↓下段TextBox(在室区分=Visible)には編集は出来ない。
				this.喫煙人員1_Array[trg].Text = "";
				this.喫煙人員1_Array[trg].BackColor = Color.WhiteSmoke;
			}
		}

		private void 喫煙人員1_TextChanged(object sender, EventArgs e)
		{
			int trg = -1;
			for (int i = 0; i < this.喫煙人員1_Array.Length; i++)
			{
				if (this.喫煙人員1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			//TextBoxが変更されたとき発生するイベント。
			if (trg >= Drag概評1_No)
			{
				if (trg >= Drag概評1_No)
				{
					//↓下段TextBox(在室区分=Visible)には編集は出来ない。
					this.喫煙人員1_Array[trg].Text = "";
				}
			}
			this.UnDoChange記録(this.喫煙人員1_Array[trg], null, 1);
		}

		private void 喫煙人員1_DragOver(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//Ctrlキーが押されているか調べる
				if ((e.KeyState & 8) == 8 &&
					(e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					//Ctrlキーが押されていればコピー
					e.Effect = DragDropEffects.Copy;
				}
				else if ((e.KeyState & 4) == 4 &&
					(e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					//Shiftキーが押されていれば移動
					e.Effect = DragDropEffects.Move;
				}
				else
				{
					e.Effect = DragDropEffects.None;
				}
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		private void 喫煙人員1_DragDrop(object sender, DragEventArgs e)
		{
			int intControlIdex = -1;

			if (e.Data.GetDataPresent(typeof(string)))
			{
				String strData = (String)e.Data.GetData(typeof(String));
				for (int i = 0; i < this.喫煙人員1_Array.Length; i++)
				{
					if (this.喫煙人員1_Array[i].Equals(sender))
					{
						intControlIdex = i;
						break;
					}
				}

				if (intControlIdex != -1)
				{
					// Smoker drops also reject lower-row targets, matching the rule that those
					// boxes stay empty.
					if (strData == "" || intControlIdex >= Drag概評1_No)
					{
						return;
					}

					if (this.喫煙人員1_Array[intControlIdex].Text != "")
					{
						if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？",
							"確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
							== DialogResult.OK)
						{
							//ドロップ先を登録
							this.喫煙人員1_Array[intControlIdex].Text = strData;

							// Focusing the target raises 喫煙人員1_Enter, which highlights it in
							// LightCyan.
							this.喫煙人員1_Array[intControlIdex].Focus();
							this.喫煙人員1_Array[intControlIdex].SelectAll();

							//コピーでないか調べる
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (this.Drag開始No != this.Drag喫煙人員1_No || this.Drag開始Index != intControlIdex))
							{
								//ドロップ先を登録して移動元消去。
								this.移動元消去処理(this.Drag開始No);
							}
						}
					}
					else
					{
						//ドロップ先を登録
						this.喫煙人員1_Array[intControlIdex].Text = strData;

						this.喫煙人員1_Array[intControlIdex].Focus();
						this.喫煙人員1_Array[intControlIdex].SelectAll();

						//コピーでないか調べる
						if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
						{
							//ドロップ先を登録して移動元消去。
							this.移動元消去処理(this.Drag開始No);
						}
					}
					this.TabIndex保持 = this.喫煙人員1_Array[intControlIdex].TabIndex;
				}
			}
		}

		#endregion 喫煙人員1


		/// <summary>
		/// 乾球1にドラッグ＆ドロップ機能を実装。
		/// </summary>
		#region 乾球1

		private void 乾球1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			int index = -1;
			for (int i = 0; i < this.乾球1_Array.Length; i++)
			{
				if (this.乾球1_Array[i].Equals(sender))
				{
					index = i;
					break;
				}
			}
			//ダブルクリックで数値入力フォームを表示。
			this.数値入力フォーム_識別No = this.乾球1_Array識別No;
			this.数値入力フォーム_転送index = index;

			this.数値入力フォーム表示();
		}

		private void 乾球1_MouseUp(object sender, MouseEventArgs e)
		{
			//ドラッグ開始位置の初期化。
			マウスDownPoint = Point.Empty;
		}

		private void 乾球1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)//左クリックでドラッグ開始位置を記録。
			{
				//ドラッグ開始位置の設定
				マウスDownPoint = new Point(e.X, e.Y);

				int index = -1;
				for (int i = 0; i < this.乾球1_Array.Length; i++)
				{
					if (this.乾球1_Array[i].Equals(sender))
					{
						index = i;
						break;
					}
				}
				if (index != -1)
				{
					this.Drag開始Index = index;
					this.Drag開始No = Drag乾球1_No;
					this.TabIndex保持 = this.乾球1_Array[index].TabIndex;
				}

				数値入力フォームがアクティブなら閉じる();
			}
			else
			{
				//ドラッグ開始位置の初期化。
				マウスDownPoint = Point.Empty;
			}
		}

		private void 乾球1_MouseMove(object sender, MouseEventArgs e)
		{
			int iShift = Win32API.GetAsyncKeyState((int)Keys.ShiftKey);
			int iCtrl = Win32API.GetAsyncKeyState((int)Keys.ControlKey);

			if (iShift != 0 || iCtrl != 0)
			{
				//コントロールの上にマウスカーソルがあり、左ボタンが押されているか調べる
				if (マウスDownPoint != Point.Empty)
				{
					//マウスのドラッグ距離を計算する
					Rectangle DragRect = new Rectangle(
						マウスDownPoint.X - SystemInformation.DragSize.Width / 2,
						マウスDownPoint.Y - SystemInformation.DragSize.Height / 2,
						SystemInformation.DragSize.Width,
						SystemInformation.DragSize.Height);

					//マウスが動いた距離がドラッグ開始に必要な距離を超えたか調べる
					if (!DragRect.Contains(e.X, e.Y))
					{
						int index = -1;
						for (int i = 0; i < this.乾球1_Array.Length; i++)
						{
							if (this.乾球1_Array[i].Equals(sender))
							{
								index = i;
								break;
							}
						}

						if (index != -1)
						{
							//TextBoxのテキストを取得
							TextBox srcTxBox = (TextBox)sender;
							String strData = this.乾球1_Array[index].Text;

							//データをTextBoxに引き渡して、ドラッグ＆ドロップを開始する
							srcTxBox.DoDragDrop(strData, DragDropEffects.All);
						}
						//ドラッグ開始位置の初期化。
						マウスDownPoint = Point.Empty;
					}
				}
			}
		}

		private void 乾球1_Enter(object sender, EventArgs e)
		{
			int trg = -1;
			for (int i = 0; i < this.乾球1_Array.Length; i++)
			{
				if (this.乾球1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			this.乾球1_Array[trg].BackColor = Color.LightCyan;
		}

		private void 乾球1_Leave(object sender, EventArgs e)
		{
			int trg = -1;
			for (int i = 0; i < this.乾球1_Array.Length; i++)
			{
				if (this.乾球1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			// Dry-bulb boxes have no lower-row clearing; every row returns to White on leaving.
			this.乾球1_Array[trg].BackColor = Color.White;

			try
			{
				// Any text holding at least one digit is reformatted to one decimal, e.g. "23"
				// becomes "23.0" and "23.46" becomes "23.5".
				Match match = Regex.Match(this.乾球1_Array[trg].Text, @"\d");

				if (match.Success == true)
				{
					// Text with a digit that still fails conversion, such as "2a", throws and is
					// left as typed because the exception is swallowed.
					decimal num = Convert.ToDecimal(this.乾球1_Array[trg].Text);
					this.乾球1_Array[trg].Text = num.ToString("0.0");
				}
			}
			catch (Exception)
			{
			}
		}

		private void 乾球1_TextChanged(object sender, EventArgs e)
		{
			//TextBoxが変更されたとき発生するイベント。
			int trg = -1;
			for (int i = 0; i < this.乾球1_Array.Length; i++)
			{
				if (this.乾球1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			//TextBoxに数値が入力されたら、乾球、湿球両方。
			//あれば相対湿度を計算して相対湿度[I]入力用配列.TextBoxに格納。
			this.乾球温度上下限判定(trg);
			// The order is range colouring of the dry bulb, then the humidity recomputation for
			// the same row, then the undo record.
			this.相対湿度算出(trg);
			this.UnDoChange記録(this.乾球1_Array[trg], null, 1);
		}

		private void 乾球1_DragOver(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//Ctrlキーが押されているか調べる
				if ((e.KeyState & 8) == 8 &&
					(e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					//Ctrlキーが押されていればコピー
					e.Effect = DragDropEffects.Copy;
				}
				else if ((e.KeyState & 4) == 4 &&
					(e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					//Shiftキーが押されていれば移動
					e.Effect = DragDropEffects.Move;
				}
				else
				{
					e.Effect = DragDropEffects.None;
				}
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		private void 乾球1_DragDrop(object sender, DragEventArgs e)
		{
			int intControlIdex = -1;

			if (e.Data.GetDataPresent(typeof(string)))
			{
				String strData = (String)e.Data.GetData(typeof(String));
				for (int i = 0; i < this.乾球1_Array.Length; i++)
				{
					if (this.乾球1_Array[i].Equals(sender))
					{
						intControlIdex = i;
						break;
					}
				}

				if (intControlIdex != -1)
				{
					// Unlike occupant and smoker drops, dry-bulb drops are also accepted on
					// lower-row targets.
					if (strData == "")
					{
						return;
					}

					if (this.乾球1_Array[intControlIdex].Text != "")
					{
						if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？",
							"確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
							== DialogResult.OK)
						{
							//ドロップ先を登録
							this.乾球1_Array[intControlIdex].Text = strData;

							this.乾球1_Array[intControlIdex].Focus();
							this.乾球1_Array[intControlIdex].SelectAll();

							//コピーでないか調べる
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (this.Drag開始No != this.Drag乾球1_No || this.Drag開始Index != intControlIdex))
							{
								//ドロップ先を登録して移動元消去。
								this.移動元消去処理(this.Drag開始No);
							}
						}
					}
					else
					{
						//ドロップ先を登録
						this.乾球1_Array[intControlIdex].Text = strData;

						this.乾球1_Array[intControlIdex].Focus();
						this.乾球1_Array[intControlIdex].SelectAll();

						//コピーでないか調べる
						if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
						{
							//ドロップ先を登録して移動元消去。
							this.移動元消去処理(this.Drag開始No);
						}
					}
					this.TabIndex保持 = this.乾球1_Array[intControlIdex].TabIndex;
				}
			}
		}

		/// <summary>
		/// 乾球温度上下限判定。
		/// 18度未満または28度を超えたら赤色。
		/// </summary>
		/// <param name="index"></param>
		void 乾球温度上下限判定(int index)
		{
			try
			{
				// The range colour is applied only to upper-row boxes whose text has a digit;
				// lower-row boxes keep their current colour.
				Match match = Regex.Match(this.乾球1_Array[index].Text, @"\d");

				if (match.Success == true && index < Drag概評1_No)
				{
					Double num = Convert.ToDouble(this.乾球1_Array[index].Text);

					// The limits are exclusive: 18.0 and 28.0 stay black, while 17.9 and 28.1 turn
					// red. A failed conversion leaves the colour unchanged.
					if (num < 18.0 || 28.0 < num)
					{
						this.乾球1_Array[index].ForeColor = Color.Red;
					}
					else
					{
						this.乾球1_Array[index].ForeColor = Color.Black;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		#endregion 乾球1


		/// <summary>
		/// 湿球1にドラッグ＆ドロップ機能を実装。
		/// </summary>
		#region 湿球1

		private void 湿球1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			int index = -1;
			for (int i = 0; i < this.湿球1_Array.Length; i++)
			{
				if (this.湿球1_Array[i].Equals(sender))
				{
					index = i;
					break;
				}
			}
			//ダブルクリックで数値入力フォームを表示。
			this.数値入力フォーム_識別No = this.湿球1_Array識別No;
			this.数値入力フォーム_転送index = index;

			this.数値入力フォーム表示();
		}

		private void 湿球1_MouseUp(object sender, MouseEventArgs e)
		{
			//ドラッグ開始位置の初期化。
			マウスDownPoint = Point.Empty;
		}

		private void 湿球1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)//左クリックでドラッグ開始位置を記録。
			{
				//ドラッグ開始位置の設定
				マウスDownPoint = new Point(e.X, e.Y);

				int index = -1;
				for (int i = 0; i < this.湿球1_Array.Length; i++)
				{
					if (this.湿球1_Array[i].Equals(sender))
					{
						index = i;
						break;
					}
				}
				if (index != -1)
				{
					this.Drag開始Index = index;
					this.Drag開始No = Drag湿球1_No;
					this.TabIndex保持 = this.湿球1_Array[index].TabIndex;
				}

				数値入力フォームがアクティブなら閉じる();
			}
			else
			{
				//ドラッグ開始位置の初期化。
				マウスDownPoint = Point.Empty;
			}
		}

		private void 湿球1_MouseMove(object sender, MouseEventArgs e)
		{
			int iShift = Win32API.GetAsyncKeyState((int)Keys.ShiftKey);
			int iCtrl = Win32API.GetAsyncKeyState((int)Keys.ControlKey);

			if (iShift != 0 || iCtrl != 0)
			{
				//コントロールの上にマウスカーソルがあり、左ボタンが押されているか調べる
				if (マウスDownPoint != Point.Empty)
				{
					//マウスのドラッグ距離を計算する
					Rectangle DragRect = new Rectangle(
						マウスDownPoint.X - SystemInformation.DragSize.Width / 2,
						マウスDownPoint.Y - SystemInformation.DragSize.Height / 2,
						SystemInformation.DragSize.Width,
						SystemInformation.DragSize.Height);

					//マウスが動いた距離がドラッグ開始に必要な距離を超えたか調べる
					if (!DragRect.Contains(e.X, e.Y))
					{
						int index = -1;
						for (int i = 0; i < this.湿球1_Array.Length; i++)
						{
							if (this.湿球1_Array[i].Equals(sender))
							{
								index = i;
								break;
							}
						}

						if (index != -1)
						{
							//TextBoxのテキストを取得
							TextBox srcTxBox = (TextBox)sender;
							String strData = this.湿球1_Array[index].Text;

							//データをTextBoxに引き渡して、ドラッグ＆ドロップを開始する
							srcTxBox.DoDragDrop(strData, DragDropEffects.All);
						}
						//ドラッグ開始位置の初期化。
						マウスDownPoint = Point.Empty;
					}
				}
			}
		}

		private void 湿球1_Enter(object sender, EventArgs e)
		{
			int trg = -1;
			for (int i = 0; i < this.湿球1_Array.Length; i++)
			{
				if (this.湿球1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			this.湿球1_Array[trg].BackColor = Color.LightCyan;
		}

		private void 湿球1_Leave(object sender, EventArgs e)
		{
			int trg = -1;
			for (int i = 0; i < this.湿球1_Array.Length; i++)
			{
				if (this.湿球1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			this.湿球1_Array[trg].BackColor = Color.White;

			try
			{
				// Same reformatting as the dry bulb: text with a digit becomes one decimal, and
				// conversion failures are ignored.
				Match match = Regex.Match(this.湿球1_Array[trg].Text, @"\d");

				if (match.Success == true)
				{
					decimal num = Convert.ToDecimal(this.湿球1_Array[trg].Text);
					this.湿球1_Array[trg].Text = num.ToString("0.0");
				}
			}
			catch (Exception)
			{
			}
		}

		private void 湿球1_TextChanged(object sender, EventArgs e)
		{
			//TextBoxが変更されたとき発生するイベント。
			int trg = -1;
			for (int i = 0; i < this.湿球1_Array.Length; i++)
			{
				if (this.湿球1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			//TextBoxに数値が入力されたら、乾球、湿球両方。
			//あれば相対湿度を計算して相対湿度[I]入力用配列.TextBoxに格納。
			this.相対湿度算出(trg);
			this.UnDoChange記録(this.湿球1_Array[trg], null, 1);
		}

		private void 湿球1_DragOver(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//Ctrlキーが押されているか調べる
				if ((e.KeyState & 8) == 8 &&
					(e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					//Ctrlキーが押されていればコピー
					e.Effect = DragDropEffects.Copy;
				}
				else if ((e.KeyState & 4) == 4 &&
					(e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					//Shiftキーが押されていれば移動
					e.Effect = DragDropEffects.Move;
				}
				else
				{
					e.Effect = DragDropEffects.None;
				}
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		private void 湿球1_DragDrop(object sender, DragEventArgs e)
		{
			int intControlIdex = -1;

			if (e.Data.GetDataPresent(typeof(string)))
			{
				String strData = (String)e.Data.GetData(typeof(String));
				for (int i = 0; i < this.湿球1_Array.Length; i++)
				{
					if (this.湿球1_Array[i].Equals(sender))
					{
						intControlIdex = i;
						break;
					}
				}

				if (intControlIdex != -1)
				{
					if (strData == "")
					{
						return;
					}

					if (this.湿球1_Array[intControlIdex].Text != "")
					{
						if (MessageBox.Show("ドロップする箇所にデータがあります。\r\nよろしいですか？",
							"確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
							== DialogResult.OK)
						{
							//ドロップ先を登録
							this.湿球1_Array[intControlIdex].Text = strData;

							this.湿球1_Array[intControlIdex].Focus();
							this.湿球1_Array[intControlIdex].SelectAll();

							//コピーでないか調べる
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (this.Drag開始No != this.Drag湿球1_No || this.Drag開始Index != intControlIdex))
							{
								//ドロップ先を登録して移動元消去。
								this.移動元消去処理(this.Drag開始No);
							}
						}
					}
					else
					{
						//ドロップ先を登録
						this.湿球1_Array[intControlIdex].Text = strData;

						this.湿球1_Array[intControlIdex].Focus();
						this.湿球1_Array[intControlIdex].SelectAll();

						//コピーでないか調べる
						if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
						{
							//ドロップ先を登録して移動元消去。
							this.移動元消去処理(this.Drag開始No);
						}
					}
					this.TabIndex保持 = this.湿球1_Array[intControlIdex].TabIndex;
				}
			}
		}

		/// <summary>
		/// Computes relative humidity from the dry and wet bulb at the same index and writes it to
		/// 相対湿度1_Array. Nothing happens until both boxes contain a digit, and any conversion error
		/// leaves the humidity box as it was.
		/// </summary>
		private void 相対湿度算出(int index)
		{
			try
			{
				Match match1 = Regex.Match(this.乾球1_Array[index].Text, @"\d");
				Match match2 = Regex.Match(this.湿球1_Array[index].Text, @"\d");

				if (match1.Success == true && match2.Success == true)
				{
					// P is the psychrometer coefficient: 0.50 normally, and 0.44 when the wet bulb
					// is below zero.
					Double P = 0.50;
					Double dblDB = Convert.ToDouble(this.乾球1_Array[index].Text.ToString());
					Double dblWB = Convert.ToDouble(this.湿球1_Array[index].Text.ToString());

					if (dblWB < 0.0)
					{
						P = 0.44;
					}
					else
					{
						P = 0.50;
					}

					//飽和水蒸気圧を求める式
					double PS = 6.11 * Math.Pow(10.0, (7.5 * dblDB) / (dblDB + 237.3));
					// PS and PSS are the saturation vapour pressures, in hPa, at the dry-bulb and
					// wet-bulb temperatures, using the 6.11·10^(7.5T/(T+237.3)) form.
					double PSS = 6.11 * Math.Pow(10.0, (7.5 * dblWB) / (dblWB + 237.3));

					//水蒸気圧を求める式をもとに湿度を求める式
					double PP = PSS - P * 1013.25 * (dblDB - dblWB) / 755.0;
					// PP is the actual vapour pressure: PSS minus P times 1013.25 times the bulb
					// difference divided by 755. For dry bulb 25 and wet bulb 20: PS ≈ 31.7, PSS ≈
					// 23.4, PP ≈ 23.4 − 3.36 ≈ 20.0, so RH ≈ 0.632 and the box shows 63.2.
					double RH = PP / PS;

					//1.0を超えていればErrorを表示。
					if (RH <= 1.0)
					{
						// Only upper-row results get the 40–70 % range colour; lower-row results
						// are shown in black, or as Error when negative.
						double 相対湿度 = RH * 100.0;

						if (index < Drag概評1_No)
						{
							// The bounds 39.95 and 70.05 match the one-decimal display: 39.96
							// shows as 40.0 in black, while 39.94 shows as 39.9 in red.
							if (相対湿度 < 39.95 || 70.05 < 相対湿度)
							{
								this.相対湿度1_Array[index].ForeColor = Color.Red;
							}
							else
							{
								this.相対湿度1_Array[index].ForeColor = Color.Black;
							}

							//0%未満ならErrorを表示。
							if (RH * 100.0 >= 0.0)
							{
								// Writing the text raises 相対湿度1_TextChanged when the value
								// changes, which reruns the humidity range check and records an
								// undo entry.
								this.相対湿度1_Array[index].Text = (RH * 100.0).ToString("F1");
							}
							else
							{
								this.相対湿度1_Array[index].ForeColor = Color.Red;
								// A negative result, which needs a large bulb difference at low
								// temperature, is shown as Error in red.
								this.相対湿度1_Array[index].Text = "Error";
							}
						}
						else if (RH * 100.0 >= 0.0)
						{
							this.相対湿度1_Array[index].ForeColor = Color.Black;
							this.相対湿度1_Array[index].Text = (RH * 100.0).ToString("F1");
						}
						else
						{
							this.相対湿度1_Array[index].ForeColor = Color.Red;
							this.相対湿度1_Array[index].Text = "Error";
						}
					}
					else
					{
						// RH above 1 happens when the wet bulb reads above the dry bulb, e.g. dry
						// 20 and wet 22, and is shown as Error in red.
						this.相対湿度1_Array[index].ForeColor = Color.Red;
						this.相対湿度1_Array[index].Text = "Error";
					}
				}
			}
			catch (Exception)
			{
			}
		}

		#endregion 湿球1


		/// <summary>
		/// 相対湿度1にドラッグ＆ドロップ機能を実装。
		/// </summary>
		#region 相対湿度1

		private void 相対湿度1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			int index = -1;
			for (int i = 0; i < this.相対湿度1_Array.Length; i++)
			{
				if (this.相対湿度1_Array[i].Equals(sender))
				{
					index = i;
					break;
				}
			}
			//ダブルクリックで数値入力フォームを表示。
			this.数値入力フォーム_識別No = this.相対湿度1_Array識別No;
			this.数値入力フォーム_転送index = index;

			this.数値入力フォーム表示();
		}

		private void 相対湿度1_MouseUp(object sender, MouseEventArgs e)
		{
			//ドラッグ開始位置の初期化。
			マウスDownPoint = Point.Empty;
		}

		private void 相対湿度1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)//左クリックでドラッグ開始位置を記録。
			{
				//ドラッグ開始位置の設定
				マウスDownPoint = new Point(e.X, e.Y);

				int index = -1;
				for (int i = 0; i < this.相対湿度1_Array.Length; i++)
				{
					if (this.相対湿度1_Array[i].Equals(sender))
					{
						index = i;
						break;
					}
				}
				if (index != -1)
				{
					this.Drag開始Index = index;
					// Humidity boxes can be drag sources like the other measurement columns, under
					// their own Drag相対湿度1_No.
					this.Drag開始No = Drag相対湿度1_No;
					this.TabIndex保持 = this.相対湿度1_Array[index].TabIndex;
				}

				数値入力フォームがアクティブなら閉じる();
			}
			else
			{
				//ドラッグ開始位置の初期化。
				マウスDownPoint = Point.Empty;
			}
		}

		private void 相対湿度1_MouseMove(object sender, MouseEventArgs e)
		{
			int iShift = Win32API.GetAsyncKeyState((int)Keys.ShiftKey);
			int iCtrl = Win32API.GetAsyncKeyState((int)Keys.ControlKey);

			if (iShift != 0 || iCtrl != 0)
			{
				//コントロールの上にマウスカーソルがあり、左ボタンが押されているか調べる
				if (マウスDownPoint != Point.Empty)
				{
					//マウスのドラッグ距離を計算する
					Rectangle DragRect = new Rectangle(
						マウスDownPoint.X - SystemInformation.DragSize.Width / 2,
						マウスDownPoint.Y - SystemInformation.DragSize.Height / 2,
						SystemInformation.DragSize.Width,
						SystemInformation.DragSize.Height);

					//マウスが動いた距離がドラッグ開始に必要な距離を超えたか調べる
					if (!DragRect.Contains(e.X, e.Y))
					{
						int index = -1;
						for (int i = 0; i < this.相対湿度1_Array.Length; i++)
						{
							if (this.相対湿度1_Array[i].Equals(sender))
							{
								index = i;
								break;
							}
						}

						if (index != -1)
						{
							//TextBoxのテキストを取得
							TextBox srcTxBox = (TextBox)sender;
							String strData = this.相対湿度1_Array[index].Text;

							//データをTextBoxに引き渡して、ドラッグ＆ドロップを開始する
							srcTxBox.DoDragDrop(strData, DragDropEffects.All);
						}
						//ドラッグ開始位置の初期化。
						マウスDownPoint = Point.Empty;
					}
				}
			}
		}

		private void 相対湿度1_Enter(object sender, EventArgs e)
		{
			int trg = -1;
			for (int i = 0; i < this.相対湿度1_Array.Length; i++)
			{
				if (this.相対湿度1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			this.相対湿度1_Array[trg].BackColor = Color.LightCyan;
		}

		private void 相対湿度1_Leave(object sender, EventArgs e)
		{
			int trg = -1;
			for (int i = 0; i < this.相対湿度1_Array.Length; i++)
			{
				if (this.相対湿度1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			this.相対湿度1_Array[trg].BackColor = Color.White;

			try
			{
				// Leaving reformats any numeric text to one decimal; text that fails conversion,
				// such as "Error", stays as it is.
				double num = Convert.ToDouble(this.相対湿度1_Array[trg].Text);
				this.相対湿度1_Array[trg].Text = num.ToString("F1");
			}
			catch (Exception)
			{
			}
		}

		private void 相対湿度1_TextChanged(object sender, EventArgs e)
		{
			//TextBoxが変更されたとき発生するイベント。
			int trg = -1;
			for (int i = 0; i < this.相対湿度1_Array.Length; i++)
			{
				if (this.相対湿度1_Array[i].Equals(sender))
				{
					trg = i;
					break;
				}
			}

			// A humidity value typed by hand or written by 相対湿度算出 is range-checked here before the
			// undo record is written.
			this.相対湿度上下限判定(trg);
			this.UnDoChange記録(this.相対湿度1_Array[trg], null, 1);
		}

		/// <summary>
		/// Same Ctrl-copy and Shift-move rules as the other columns; any other drag over a humidity
		/// box is refused.
		/// </summary>
		private void 相対湿度1_DragOver(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//Ctrlキーが押されているか調べる
				if ((e.KeyState & 8) == 8 &&
					(e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					//Ctrlキーが押されていればコピー
					e.Effect = DragDropEffects.Copy;
				}
				else if ((e.KeyState & 4) == 4 &&
					(e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					//Shiftキーが押されていれば移動
					e.Effect = DragDropEffects.Move;
				}
				else
				{
					e.Effect = DragDropEffects.None;
				}
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		#endregion 相対湿度1
	}
}
