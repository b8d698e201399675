/*
 * Maintains a psychrometric table of text boxes held in arrays (乾球2, 湿球2, 相対湿度2, 絶対湿度1 and
 * others), where one handler serves every box of an array and finds the row by matching sender
 * against that array. Dry-bulb and wet-bulb edits compute relative humidity, and relative humidity
 * together with the dry bulb gives vapour pressure, absolute humidity, dew point, saturation
 * degree, specific volume and specific enthalpy for the same row index. The boxes share one
 * Ctrl/Shift drag-and-drop scheme through マウスDownPoint, Drag開始No and Drag開始Index: MouseDown
 * records the source, MouseMove starts the drag, DragOver picks copy or move, and DragDrop writes
 * the text and clears the source on a move. Gaining focus tints a box; losing focus restores white
 * and, for the input boxes, rewrites the number with one decimal place.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

using System.Linq;
using ClosedXML.Excel;

namespace 空気環境測定管理ソフト
{
	public partial class fm001_メイン : System.Windows.Forms.Form
	{
		/// <summary>
		/// Value stored in Drag開始No when a drag starts from a 絶対湿度1 box, so the drop handlers can
		/// tell which array the source came from and compare it with their own value.
		/// </summary>
		const int Drag絶対湿度1_No = 55; 

		#region 窓の配列取扱い
		#endregion

		#region 窓処理のローカル変数

		/// <summary>ドラッグ開始となる番号</summary>
		public int Drag開始No = 0;

		/// <summary>ドラッグ開始窓の配列番号を記憶</summary>
		public int Drag開始Index = 0;


		/// <summary>
		/// Point where the left button went down, or Point.Empty when no drag is pending; MouseUp,
		/// a non-left press and a started drag all reset it. Empty is (0,0), so a press exactly on
		/// a box's top-left pixel counts as no pending drag.
		/// </summary>
		private System.Drawing.Point マウスDownPoint = System.Drawing.Point.Empty;
		#endregion

		#region ドラッグ＆ドロップ関係の処理　測定場所2
		/// <summary>
		/// KeyState bit 8 is Ctrl and bit 4 is Shift; Ctrl wins when both are held and the source
		/// allows copy. With neither key held, or with data that is not a string, the drop is
		/// refused, so releasing the keys during a drag shows the no-drop cursor.
		/// </summary>
		private void 測定場所2_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//Ctrlキーが押されているかどうか
				if ((e.KeyState & 8) == 8 &&
					(e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					//コピー操作
					e.Effect = System.Windows.Forms.DragDropEffects.Copy;
				}
				//Shiftキーが押されているかどうか
				else if ((e.KeyState & 4) == 4 &&
					(e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					//移動操作
					e.Effect = System.Windows.Forms.DragDropEffects.Move;
				}
				else
				{
					//ドロップ先は移動/コピーではない
					e.Effect = System.Windows.Forms.DragDropEffects.None;
				}
			}
			else
			{
				//ドロップ先は文字列ではない
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}

		/// <summary>
		/// Writes the dropped string into the 測定場所2 box that raised the event. An empty string is
		/// ignored, an occupied box asks for OK first and Cancel leaves both boxes as they were,
		/// and unless the effect is Copy the source box named by Drag開始No is cleared through
		/// 移動元消去処理.
		/// </summary>
		private void 測定場所2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			//ドロップされたデータ形式をチェック
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//文字列を取得
				string str = (string)e.Data.GetData(typeof(string));

				#region 計測点窓に入力
				// Stays -1 when sender is not in the array, and then the drop does nothing.
				int Index = -1;

				//指定された窓が配列の何番目か調べる
				for (int i = 0; i < 測定場所2_Array.Length; i++)
				{
					if (測定場所2_Array[i].Equals(sender))
					{
						Index = i;
						break;
					}
				}

				if (Index != -1)
				{
					#region 窓に空白が渡された時の挙動
					// Returning here touches neither target nor source, so dragging out of an
					// empty box never clears anything.
					if (str == "")
					{
						return;
					}
					#endregion
					#region 窓にデータが渡された時の挙動
					else
					{
						if (測定場所2_Array[Index].Text != "")
						{
							// Overwriting existing text needs confirmation; only OK continues.
							if (MessageBox.Show("ドロップする箇所にデータがあります。" + "\r\n" +
								"よろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
								System.Windows.Forms.DialogResult.OK)
							{
								//ドロップされたデータを窓に渡す
								測定場所2_Array[Index].Text = str;

								// Focusing and selecting the new text shows what arrived and lets
								// the user type over it at once.
								測定場所2_Array[Index].Focus();
								測定場所2_Array[Index].SelectAll();

								//ドロップ先がコピー以外のとき、移動元窓の中身を削除する
								if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag測定場所2_No || Drag開始Index != Index))
								{
									// The extra condition skips clearing when the drop lands on
									// the very box it came from, which would otherwise erase the
									// text just written.
									移動元消去処理(Drag開始No);
								}
							}
						}
						else
						{
							//ドロップされたデータを窓に渡す
							測定場所2_Array[Index].Text = str;

							測定場所2_Array[Index].Focus();
							測定場所2_Array[Index].SelectAll();

							//ドロップ先がコピー以外のとき、移動元窓の中身を削除する
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
							{
								// No same-box test is made here: this target was empty while the
								// dropped text was not, so it is not the box the text was taken
								// from.
								移動元消去処理(Drag開始No);
							}
						}
					}
					#endregion

					// Stores the target's tab index in the shared TabIndex保持 field, the same field
					// MouseDown sets for a drag source.
					TabIndex保持 = 測定場所2_Array[Index].TabIndex;
				}
				#endregion
			}
		}
		#endregion


		#region 窓処理　乾球2
		/// <summary>
		/// Releasing the button cancels the pending drag, so a later move without a press cannot
		/// start one.
		/// </summary>
		private void 乾球2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			マウスDownPoint = System.Drawing.Point.Empty;
		}

		/// <summary>
		/// A left press remembers the point and marks this 乾球2 box as the possible drag source; the
		/// drop handlers later read Drag開始No and Drag開始Index to clear it on a move. Any other
		/// button clears the pending point.
		/// </summary>
		private void 乾球2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//マウスの左ボタンが押されているか調べる
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				//ドラッグ開始位置を記憶
				マウスDownPoint = new System.Drawing.Point(e.X, e.Y);

				int Index = -1;

				//指定された窓が配列の何番目か調べる
				for (int i = 0; i < 乾球2_Array.Length; i++)
				{
					if (乾球2_Array[i].Equals(sender))
					{
						Index = i;
						break;
					}
				}

				if (Index != -1)
				{
					Drag開始Index = Index;
					Drag開始No = Drag乾球2_No;
					TabIndex保持 = 乾球2_Array[Index].TabIndex;
				}
			}
			else
			{
				マウスDownPoint = System.Drawing.Point.Empty;
			}
		}

		/// <summary>
		/// A drag starts only while Shift or Ctrl is held (any nonzero value from
		/// Win32API.GetAsyncKeyState counts) and a left press in this box is pending.
		/// </summary>
		private void 乾球2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Wind32API使用
			int Shift_bit = Win32API.GetAsyncKeyState(((int)Keys.ShiftKey));
			int Ctrl_bit = Win32API.GetAsyncKeyState(((int)Keys.ControlKey));

			if (Shift_bit != 0 || Ctrl_bit != 0)
			{

				// The rectangle is the system drag size centred on the press point, and the drag
				// begins only once the pointer leaves it, so jitter during a click does not start
				// one. With a 4x4 drag size and a press at (10,10), the rectangle covers (8,8) to
				// (11,11), and a move to (12,10) starts the drag.
				if (マウスDownPoint != System.Drawing.Point.Empty)
				{
					//マウスのボタンが押されたまま移動しているか調べる
					//目的の距離を移動したか調べる
					System.Drawing.Rectangle moveRect = new System.Drawing.Rectangle(
						マウスDownPoint.X - System.Windows.Forms.SystemInformation.DragSize.Width / 2
						, マウスDownPoint.Y - System.Windows.Forms.SystemInformation.DragSize.Height / 2
						, System.Windows.Forms.SystemInformation.DragSize.Width
						, System.Windows.Forms.SystemInformation.DragSize.Height);

					//移動したとき
					if (!moveRect.Contains(e.X, e.Y))
					{
						int Index = -1;

						//指定された窓が配列の何番目か調べる
						for (int i = 0; i < 乾球2_Array.Length; i++)
						{
							if (乾球2_Array[i].Equals(sender))
							{
								Index = i;
								break;
							}
						}

						if (Index != -1)
						{
							//ドラッグ処理開始（ドラッグされる側の窓が指定する）
							System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)sender;
							string temp = 乾球2_Array[Index].Text;
							// DoDragDrop returns only when the drop ends; it offers the current
							// text with every effect allowed, and the target's DragOver narrows
							// that to Copy or Move.
							tb.DoDragDrop(temp, DragDropEffects.All);
						}
						// Clearing the point stops the same press from starting a second drag.
						マウスDownPoint = System.Drawing.Point.Empty;
					}
				}
			}
		}

		/// <summary>
		/// Tints the focused box; Leave restores white.
		/// </summary>
		private void 乾球2_Enter(object sender, System.EventArgs e)
		{
			int Index = -1;

			//指定された窓が配列の何番目か調べる
			for (int i = 0; i < 乾球2_Array.Length; i++)
			{
				if (乾球2_Array[i].Equals(sender))
				{
					Index = i;
					break;
				}
			}

			乾球2_Array[Index].BackColor = Color.LightCyan;
		}

		/// <summary>
		/// Restores white and rewrites a numeric value with one decimal place, e.g. "12" becomes
		/// "12.0" and "12.34" becomes "12.3". Changing Text raises TextChanged, so the row is
		/// computed again. Text that has a digit but fails conversion, such as "1a", throws into
		/// the empty catch and stays as typed.
		/// </summary>
		private void 乾球2_Leave(object sender, System.EventArgs e)
		{
			int Index = -1;

			//指定された窓が配列の何番目か調べる
			for (int i = 0; i < 乾球2_Array.Length; i++)
			{
				if (乾球2_Array[i].Equals(sender))
				{
					Index = i;
					break;
				}
			}

			乾球2_Array[Index].BackColor = Color.White;

			#region 小数点以下をゼロ捨て
			try
			{
				// One digit anywhere is enough to try the conversion; empty or digitless text is
				// left alone.
				if (System.Text.RegularExpressions.Regex.Match(乾球2_Array[Index].Text, @"\d").Success)
				{
					decimal d1 = Convert.ToDecimal(乾球2_Array[Index].Text);

					乾球2_Array[Index].Text = d1.ToString("0.0");
				}
			}
			catch (Exception)
			{

			}
			#endregion
		}

		/// <summary>
		/// Each edit checks the range, computes relative humidity from both bulbs, computes the
		/// derived values from dry bulb and relative humidity, runs 熱量計算 for the row, and then
		/// records the change for undo.
		/// </summary>
		private void 乾球2_TextChanged(object sender, System.EventArgs e)
		{
			int Index = -1;

			//指定された窓が配列の何番目か調べる
			for (int i = 0; i < 乾球2_Array.Length; i++)
			{
				if (乾球2_Array[i].Equals(sender))
				{
					Index = i;
					break;
				}
			}

			乾球温度上下限判定2(Index);

			// Must run before 絶対湿度算出その他, which reads the 相対湿度2 text this call writes.
			相対湿度算出2(Index);

			絶対湿度算出その他(Index);

			熱量計算(Index);

			UnDoChange記録(乾球2_Array[Index], null, 1);
		}

		/// <summary>
		/// Same Ctrl-copy / Shift-move choice as the other DragOver handlers.
		/// </summary>
		private void 乾球2_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//Ctrlキーが押されているかどうか
				if ((e.KeyState & 8) == 8 &&
					(e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					//コピー操作
					e.Effect = System.Windows.Forms.DragDropEffects.Copy;
				}
				//Shiftキーが押されているかどうか
				else if ((e.KeyState & 4) == 4 &&
					(e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					//移動操作
					e.Effect = System.Windows.Forms.DragDropEffects.Move;
				}
				else
				{
					//ドロップ先は移動/コピーではない
					e.Effect = System.Windows.Forms.DragDropEffects.None;
				}
			}
			else
			{
				//ドロップ先は文字列ではない
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}

		/// <summary>
		/// Same drop flow as 測定場所2_DragDrop, applied to the 乾球2 array; writing the text raises
		/// TextChanged, so the dropped value is computed like a typed one.
		/// </summary>
		private void 乾球2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			//ドロップされたデータ形式をチェック
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//文字列を取得
				string str = (string)e.Data.GetData(typeof(string));

				#region 計測点窓に入力
				int Index = -1;

				//指定された窓が配列の何番目か調べる
				for (int i = 0; i < 乾球2_Array.Length; i++)
				{
					if (乾球2_Array[i].Equals(sender))
					{
						Index = i;
						break;
					}
				}

				if (Index != -1)
				{
					#region 窓に空白が渡された時の挙動
					if (str == "")
					{
						return;
					}
					#endregion
					#region 窓にデータが渡された時の挙動
					else
					{
						if (乾球2_Array[Index].Text != "")
						{
							if (MessageBox.Show("ドロップする箇所にデータがあります。" + "\r\n" +
								"よろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
								System.Windows.Forms.DialogResult.OK)
							{
								//ドロップされたデータを窓に渡す
								乾球2_Array[Index].Text = str;

								乾球2_Array[Index].Focus();
								乾球2_Array[Index].SelectAll();

								//ドロップ先がコピー以外のとき、移動元窓の中身を削除する
								if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag乾球2_No || Drag開始Index != Index))
								{
									移動元消去処理(Drag開始No);
								}
							}
						}
						else
						{
							//ドロップされたデータを窓に渡す
							乾球2_Array[Index].Text = str;

							乾球2_Array[Index].Focus();
							乾球2_Array[Index].SelectAll();

							//ドロップ先がコピー以外のとき、移動元窓の中身を削除する
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
							{
								移動元消去処理(Drag開始No);
							}
						}
					}
					#endregion

					TabIndex保持 = 乾球2_Array[Index].TabIndex;
				}
				#endregion
			}
		}

		/// <summary>
		/// Colours the dry-bulb text black inside -9.0 to 48.0 inclusive and red outside, so 48.0
		/// stays black and 48.1 turns red. Only rows whose index is below Drag概評1_No are checked,
		/// and text that fails conversion keeps its colour because the exception goes to the empty
		/// catch.
		/// </summary>
		private void 乾球温度上下限判定2(int index)
		{
			try
			{
				if (System.Text.RegularExpressions.Regex.Match(乾球2_Array[index].Text, @"\d").Success)
				{
					if (index < Drag概評1_No)
					{
						double d1 = Convert.ToDouble(乾球2_Array[index].Text);

						if (d1 < -9.0 || 48.0 < d1)
						{
							乾球2_Array[index].ForeColor = System.Drawing.Color.Red;
						}
						else
						{
							乾球2_Array[index].ForeColor = System.Drawing.Color.Black;
						}
					}
				}
			}
			catch (Exception)
			{

			}
		}
		#endregion

		#region 窓処理　湿球2
		private void 湿球2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			マウスDownPoint = System.Drawing.Point.Empty;
		}

		/// <summary>
		/// Marks a 湿球2 box as drag source, as 乾球2_MouseDown does for its own array.
		/// </summary>
		private void 湿球2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//マウスの左ボタンが押されているか調べる
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				//ドラッグ開始位置を記憶
				マウスDownPoint = new System.Drawing.Point(e.X, e.Y);

				int Index = -1;

				//指定された窓が配列の何番目か調べる
				for (int i = 0; i < 湿球2_Array.Length; i++)
				{
					if (湿球2_Array[i].Equals(sender))
					{
						Index = i;
						break;
					}
				}

				if (Index != -1)
				{
					Drag開始Index = Index;
					Drag開始No = Drag湿球2_No;
					TabIndex保持 = 湿球2_Array[Index].TabIndex;
				}
			}
			else
			{
				マウスDownPoint = System.Drawing.Point.Empty;
			}
		}

		/// <summary>
		/// Same drag start rules as 乾球2_MouseMove: Shift or Ctrl held and a pending press beyond
		/// the drag rectangle.
		/// </summary>
		private void 湿球2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Wind32API使用
			int Shift_bit = Win32API.GetAsyncKeyState(((int)Keys.ShiftKey));
			int Ctrl_bit = Win32API.GetAsyncKeyState(((int)Keys.ControlKey));

			if (Shift_bit != 0 || Ctrl_bit != 0)
			{

				if (マウスDownPoint != System.Drawing.Point.Empty)
				{
					//マウスのボタンが押されたまま移動しているか調べる
					//目的の距離を移動したか調べる
					System.Drawing.Rectangle moveRect = new System.Drawing.Rectangle(
						マウスDownPoint.X - System.Windows.Forms.SystemInformation.DragSize.Width / 2
						, マウスDownPoint.Y - System.Windows.Forms.SystemInformation.DragSize.Height / 2
						, System.Windows.Forms.SystemInformation.DragSize.Width
						, System.Windows.Forms.SystemInformation.DragSize.Height);

					//移動したとき
					if (!moveRect.Contains(e.X, e.Y))
					{
						int Index = -1;

						//指定された窓が配列の何番目か調べる
						for (int i = 0; i < 湿球2_Array.Length; i++)
						{
							if (湿球2_Array[i].Equals(sender))
							{
								Index = i;
								break;
							}
						}

						if (Index != -1)
						{
							//ドラッグ処理開始（ドラッグされる側の窓が指定する）
							System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)sender;
							string temp = 湿球2_Array[Index].Text;
							tb.DoDragDrop(temp, DragDropEffects.All);
						}
						マウスDownPoint = System.Drawing.Point.Empty;
					}
				}
			}
		}

		private void 湿球2_Enter(object sender, System.EventArgs e)
		{
			int Index = -1;

			//指定された窓が配列の何番目か調べる
			for (int i = 0; i < 湿球2_Array.Length; i++)
			{
				if (湿球2_Array[i].Equals(sender))
				{
					Index = i;
					break;
				}
			}

			湿球2_Array[Index].BackColor = Color.LightCyan;
		}

		/// <summary>
		/// Restores white and rewrites a numeric wet-bulb value with one decimal place; failed
		/// conversions leave the text as typed.
		/// </summary>
		private void 湿球2_Leave(object sender, System.EventArgs e)
		{
			int Index = -1;

			//指定された窓が配列の何番目か調べる
			for (int i = 0; i < 湿球2_Array.Length; i++)
			{
				if (湿球2_Array[i].Equals(sender))
				{
					Index = i;
					break;
				}
			}

			湿球2_Array[Index].BackColor = Color.White;

			#region 小数点以下をゼロ捨て
			try
			{
				if (System.Text.RegularExpressions.Regex.Match(湿球2_Array[Index].Text, @"\d").Success)
				{
					decimal d1 = Convert.ToDecimal(湿球2_Array[Index].Text);

					湿球2_Array[Index].Text = d1.ToString("0.0");
				}
			}
			catch (Exception)
			{

			}
			#endregion
		}

		/// <summary>
		/// A wet-bulb edit only recomputes relative humidity here; the derived values follow when
		/// that call changes the 相対湿度2 text, whose TextChanged handler runs 絶対湿度算出その他 and 熱量計算.
		/// </summary>
		private void 湿球2_TextChanged(object sender, System.EventArgs e)
		{
			int Index = -1;

			//指定された窓が配列の何番目か調べる
			for (int i = 0; i < 湿球2_Array.Length; i++)
			{
				if (湿球2_Array[i].Equals(sender))
				{
					Index = i;
					break;
				}
			}

			相対湿度算出2(Index);

			UnDoChange記録(湿球2_Array[Index], null, 1);
		}

		private void 湿球2_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//Ctrlキーが押されているかどうか
				if ((e.KeyState & 8) == 8 &&
					(e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					//コピー操作
					e.Effect = System.Windows.Forms.DragDropEffects.Copy;
				}
				//Shiftキーが押されているかどうか
				else if ((e.KeyState & 4) == 4 &&
					(e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					//移動操作
					e.Effect = System.Windows.Forms.DragDropEffects.Move;
				}
				else
				{
					//ドロップ先は移動/コピーではない
					e.Effect = System.Windows.Forms.DragDropEffects.None;
				}
			}
			else
			{
				//ドロップ先は文字列ではない
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}

		/// <summary>
		/// Same drop flow as the other DragDrop handlers, applied to the 湿球2 array.
		/// </summary>
		private void 湿球2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			//ドロップされたデータ形式をチェック
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//文字列を取得
				string str = (string)e.Data.GetData(typeof(string));

				#region 計測点窓に入力
				int Index = -1;

				//指定された窓が配列の何番目か調べる
				for (int i = 0; i < 湿球2_Array.Length; i++)
				{
					if (湿球2_Array[i].Equals(sender))
					{
						Index = i;
						break;
					}
				}

				if (Index != -1)
				{
					#region 窓に空白が渡された時の挙動
					if (str == "")
					{
						return;
					}
					#endregion
					#region 窓にデータが渡された時の挙動
					else
					{
						if (湿球2_Array[Index].Text != "")
						{
							if (MessageBox.Show("ドロップする箇所にデータがあります。" + "\r\n" +
								"よろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
								System.Windows.Forms.DialogResult.OK)
							{
								//ドロップされたデータを窓に渡す
								湿球2_Array[Index].Text = str;

								湿球2_Array[Index].Focus();
								湿球2_Array[Index].SelectAll();

								//ドロップ先がコピー以外のとき、移動元窓の中身を削除する
								if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag湿球2_No || Drag開始Index != Index))
								{
									移動元消去処理(Drag開始No);
								}
							}
						}
						else
						{
							//ドロップされたデータを窓に渡す
							湿球2_Array[Index].Text = str;

							湿球2_Array[Index].Focus();
							湿球2_Array[Index].SelectAll();

							//ドロップ先がコピー以外のとき、移動元窓の中身を削除する
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
							{
								移動元消去処理(Drag開始No);
							}
						}
					}
					#endregion

					TabIndex保持 = 湿球2_Array[Index].TabIndex;
				}
				#endregion
			}
		}
		#endregion

		#region 窓処理　相対湿度2

		/// <summary>
		/// Computes relative humidity from the row's dry bulb t and wet bulb tw with a Tetens-form
		/// saturation pressure in hPa at each bulb and e = ew − A·1013.25·(t − tw)/755, where A is
		/// 0.44 when the wet bulb is below zero and 0.5 otherwise. Example: dry 25 and wet 20 give
		/// 31.69 and 23.39 hPa, e = 23.39 − 3.36 = 20.03, and 20.03 / 31.69 gives "63.2". If either
		/// bulb has no digit nothing is written.
		/// </summary>
		private void 相対湿度算出2(int index)
		{
			try
			{
				//相対湿度の数値算出
				if (System.Text.RegularExpressions.Regex.Match(乾球2_Array[index].Text, @"\d").Success &&
				System.Text.RegularExpressions.Regex.Match(湿球2_Array[index].Text, @"\d").Success)
				{
					double dA = 0.5;
					double double乾球 = System.Convert.ToDouble(乾球2_Array[index].Text.ToString());
					double double湿球 = System.Convert.ToDouble(湿球2_Array[index].Text.ToString());

					//温度で風速係数の値を変更
					if (double湿球 < 0)
					{
						dA = 0.44;
					}
					else
					{
						dA = 0.5;
					}

					//相対湿度算出

					//乾球での飽和水蒸気圧(ここからが相対湿度算出値)
					double dfL = 6.11 * Math.Pow(10, 7.5 * double乾球 / (double乾球 + 237.3));
					//湿球での飽和水蒸気圧
					double dweP = 6.11 * Math.Pow(10, 7.5 * double湿球 / (double湿球 + 237.3));

					//湿球での水蒸気圧
					double dwP = dweP - (dA * 1013.25 * (double乾球 - double湿球) / 755);

					//相対湿度の算出
					if (dwP / dfL <= 1)
					{
						// A wet bulb far below the dry bulb can make e negative, which also ends
						// in "Error".
						if (0 <= dwP / dfL * 100)
						{
							// Black is set again because an earlier "Error" left the text red.
							相対湿度2_Array[index].ForeColor = Color.Black;
							相対湿度2_Array[index].Text = (dwP / dfL * 100).ToString("F1");
						}
						else
						{
							相対湿度2_Array[index].ForeColor = Color.Red;
							相対湿度2_Array[index].Text = "Error";
						}
					}
					else
					{
						相対湿度2_Array[index].ForeColor = Color.Red;

						相対湿度2_Array[index].Text = "Error";
					}
				}
			}
			catch (Exception)
			{

			}

		}

		private void 相対湿度2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			マウスDownPoint = System.Drawing.Point.Empty;
		}

		/// <summary>
		/// Marks a 相対湿度2 box as drag source for the drop handlers.
		/// </summary>
		private void 相対湿度2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//マウスの左ボタンが押されているか調べる
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				//ドラッグ開始位置を記憶
				マウスDownPoint = new System.Drawing.Point(e.X, e.Y);

				int Index = -1;

				//指定された窓が配列の何番目か調べる
				for (int i = 0; i < 相対湿度2_Array.Length; i++)
				{
					if (相対湿度2_Array[i].Equals(sender))
					{
						Index = i;
						break;
					}
				}

				if (Index != -1)
				{
					Drag開始Index = Index;
					Drag開始No = Drag相対湿度2_No;
					TabIndex保持 = 相対湿度2_Array[Index].TabIndex;
				}
			}
			else
			{
				マウスDownPoint = System.Drawing.Point.Empty;
			}
		}

		private void 相対湿度2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Wind32API使用
			int Shift_bit = Win32API.GetAsyncKeyState(((int)Keys.ShiftKey));
			int Ctrl_bit = Win32API.GetAsyncKeyState(((int)Keys.ControlKey));

			if (Shift_bit != 0 || Ctrl_bit != 0)
			{

				if (マウスDownPoint != System.Drawing.Point.Empty)
				{
					//マウスのボタンが押されたまま移動しているか調べる
					//目的の距離を移動したか調べる
					System.Drawing.Rectangle moveRect = new System.Drawing.Rectangle(
						マウスDownPoint.X - System.Windows.Forms.SystemInformation.DragSize.Width / 2
						, マウスDownPoint.Y - System.Windows.Forms.SystemInformation.DragSize.Height / 2
						, System.Windows.Forms.SystemInformation.DragSize.Width
						, System.Windows.Forms.SystemInformation.DragSize.Height);

					//移動したとき
					if (!moveRect.Contains(e.X, e.Y))
					{
						int Index = -1;

						//指定された窓が配列の何番目か調べる
						for (int i = 0; i < 相対湿度2_Array.Length; i++)
						{
							if (相対湿度2_Array[i].Equals(sender))
							{
								Index = i;
								break;
							}
						}

						if (Index != -1)
						{
							//ドラッグ処理開始（ドラッグされる側の窓が指定する）
							System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)sender;
							string temp = 相対湿度2_Array[Index].Text;
							tb.DoDragDrop(temp, DragDropEffects.All);
						}
						マウスDownPoint = System.Drawing.Point.Empty;
					}
				}
			}
		}

		private void 相対湿度2_Enter(object sender, System.EventArgs e)
		{
			int Index = -1;

			//指定された窓が配列の何番目か調べる
			for (int i = 0; i < 相対湿度2_Array.Length; i++)
			{
				if (相対湿度2_Array[i].Equals(sender))
				{
					Index = i;
					break;
				}
			}

			相対湿度2_Array[Index].BackColor = Color.LightCyan;
		}

		/// <summary>
		/// Restores white and rewrites the value with one decimal, e.g. "63" becomes "63.0". There
		/// is no digit check, so empty text or "Error" fails conversion and is kept as it is.
		/// </summary>
		private void 相対湿度2_Leave(object sender, System.EventArgs e)
		{
			int Index = -1;

			//指定された窓が配列の何番目か調べる
			for (int i = 0; i < 相対湿度2_Array.Length; i++)
			{
				if (相対湿度2_Array[i].Equals(sender))
				{
					Index = i;
					break;
				}
			}

			相対湿度2_Array[Index].BackColor = Color.White;

			//小数点以下をゼロ捨て
			try
			{
				double double1 = System.Convert.ToDouble(相対湿度2_Array[Index].Text);
				相対湿度2_Array[Index].Text = double1.ToString("F1");
			}
			catch (Exception)
			{

			}
		}

		/// <summary>
		/// Typed, dropped or computed relative humidity is range-checked first; an out-of-range
		/// value becomes "Error", which has no digit, so 絶対湿度算出その他 then writes nothing and the
		/// derived boxes keep their earlier results.
		/// </summary>
		private void 相対湿度2_TextChanged(object sender, System.EventArgs e)
		{
			int Index = -1;

			//指定された窓が配列の何番目か調べる
			for (int i = 0; i < 相対湿度2_Array.Length; i++)
			{
				if (相対湿度2_Array[i].Equals(sender))
				{
					Index = i;
					break;
				}
			}

			相対湿度上下限判定2(Index);

			絶対湿度算出その他(Index);

			熱量計算(Index);

			UnDoChange記録(相対湿度2_Array[Index], null, 1);

		}

		private void 相対湿度2_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//Ctrlキーが押されているかどうか
				if ((e.KeyState & 8) == 8 &&
					(e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					//コピー操作
					e.Effect = System.Windows.Forms.DragDropEffects.Copy;
				}
				//Shiftキーが押されているかどうか
				else if ((e.KeyState & 4) == 4 &&
					(e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					//移動操作
					e.Effect = System.Windows.Forms.DragDropEffects.Move;
				}
				else
				{
					//ドロップ先は移動/コピーではない
					e.Effect = System.Windows.Forms.DragDropEffects.None;
				}
			}
			else
			{
				//ドロップ先は文字列ではない
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}

		/// <summary>
		/// Same drop flow as the other DragDrop handlers, applied to the 相対湿度2 array.
		/// </summary>
		private void 相対湿度2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			//ドロップされたデータ形式をチェック
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//文字列を取得
				string str = (string)e.Data.GetData(typeof(string));

				#region 計測点窓に入力
				int Index = -1;

				//指定された窓が配列の何番目か調べる
				for (int i = 0; i < 相対湿度2_Array.Length; i++)
				{
					if (相対湿度2_Array[i].Equals(sender))
					{
						Index = i;
						break;
					}
				}

				if (Index != -1)
				{
					#region 窓に空白が渡された時の挙動
					if (str == "")
					{
						return;
					}
					#endregion
					#region 窓にデータが渡された時の挙動
					else
					{
						if (相対湿度2_Array[Index].Text != "")
						{
							if (MessageBox.Show("ドロップする箇所にデータがあります。" + "\r\n" +
								"よろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
								System.Windows.Forms.DialogResult.OK)
							{
								//ドロップされたデータを窓に渡す
								相対湿度2_Array[Index].Text = str;

								相対湿度2_Array[Index].Focus();
								相対湿度2_Array[Index].SelectAll();

								//ドロップ先がコピー以外のとき、移動元窓の中身を削除する
								if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag相対湿度2_No || Drag開始Index != Index))
								{
									移動元消去処理(Drag開始No);
								}
							}
						}
						else
						{
							//ドロップされたデータを窓に渡す
							相対湿度2_Array[Index].Text = str;

							相対湿度2_Array[Index].Focus();
							相対湿度2_Array[Index].SelectAll();

							//ドロップ先がコピー以外のとき、移動元窓の中身を削除する
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
							{
								移動元消去処理(Drag開始No);
							}
						}
					}
					#endregion

					TabIndex保持 = 相対湿度2_Array[Index].TabIndex;
				}
				#endregion
			}
		}

		/// <summary>
		/// Accepts 0.0 to 100.0 inclusive and replaces anything outside with a red "Error". "Error"
		/// holds no digit, so when the replacement raises TextChanged again this check does nothing
		/// further.
		/// </summary>
		private void 相対湿度上下限判定2(int index)
		{
			try
			{
				if (System.Text.RegularExpressions.Regex.Match(相対湿度2_Array[index].Text, @"\d").Success)
				{
					double d1 = Convert.ToDouble(相対湿度2_Array[index].Text);

					if (d1 < 0.0 || 100.0 < d1)
					{
						相対湿度2_Array[index].ForeColor = System.Drawing.Color.Red;
						相対湿度2_Array[index].Text = "Error";
					}
					else
					{
						相対湿度2_Array[index].ForeColor = System.Drawing.Color.Black;
					}
				}
			}
			catch (Exception)
			{

			}
		}
		#endregion

		#region 窓処理　絶対湿度1
		private void 絶対湿度1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			マウスDownPoint = System.Drawing.Point.Empty;
		}

		/// <summary>
		/// Marks a 絶対湿度1 box as drag source, using Drag絶対湿度1_No as its array value.
		/// </summary>
		private void 絶対湿度1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//マウスの左ボタンが押されているか調べる
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				//ドラッグ開始位置を記憶
				マウスDownPoint = new System.Drawing.Point(e.X, e.Y);

				int Index = -1;

				//指定された窓が配列の何番目か調べる
				for (int i = 0; i < 絶対湿度1_Array.Length; i++)
				{
					if (絶対湿度1_Array[i].Equals(sender))
					{
						Index = i;
						break;
					}
				}

				if (Index != -1)
				{
					Drag開始Index = Index;
					Drag開始No = Drag絶対湿度1_No;
					TabIndex保持 = 絶対湿度1_Array[Index].TabIndex;
				}
			}
			else
			{
				マウスDownPoint = System.Drawing.Point.Empty;
			}
		}

		/// <summary>
		/// Same drag start rules as the other MouseMove handlers.
		/// </summary>
		private void 絶対湿度1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//Wind32API使用
			int Shift_bit = Win32API.GetAsyncKeyState(((int)Keys.ShiftKey));
			int Ctrl_bit = Win32API.GetAsyncKeyState(((int)Keys.ControlKey));

			if (Shift_bit != 0 || Ctrl_bit != 0)
			{

				if (マウスDownPoint != System.Drawing.Point.Empty)
				{
					//マウスのボタンが押されたまま移動しているか調べる
					//目的の距離を移動したか調べる
					System.Drawing.Rectangle moveRect = new System.Drawing.Rectangle(
						マウスDownPoint.X - System.Windows.Forms.SystemInformation.DragSize.Width / 2
						, マウスDownPoint.Y - System.Windows.Forms.SystemInformation.DragSize.Height / 2
						, System.Windows.Forms.SystemInformation.DragSize.Width
						, System.Windows.Forms.SystemInformation.DragSize.Height);

					//移動したとき
					if (!moveRect.Contains(e.X, e.Y))
					{
						int Index = -1;

						//指定された窓が配列の何番目か調べる
						for (int i = 0; i < 絶対湿度1_Array.Length; i++)
						{
							if (絶対湿度1_Array[i].Equals(sender))
							{
								Index = i;
								break;
							}
						}

						if (Index != -1)
						{
							//ドラッグ処理開始（ドラッグされる側の窓が指定する）
							System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)sender;
							string temp = 絶対湿度1_Array[Index].Text;
							tb.DoDragDrop(temp, DragDropEffects.All);
						}
						マウスDownPoint = System.Drawing.Point.Empty;
					}
				}
			}
		}

		private void 絶対湿度1_Enter(object sender, System.EventArgs e)
		{
			int Index = -1;

			//指定された窓が配列の何番目か調べる
			for (int i = 0; i < 絶対湿度1_Array.Length; i++)
			{
				if (絶対湿度1_Array[i].Equals(sender))
				{
					Index = i;
					break;
				}
			}

			絶対湿度1_Array[Index].BackColor = Color.LightCyan;
		}

		/// <summary>
		/// Only the colour is restored; this box is not reformatted, so the four decimals written
		/// by 絶対湿度算出その他 stay.
		/// </summary>
		private void 絶対湿度1_Leave(object sender, System.EventArgs e)
		{
			int Index = -1;

			//指定された窓が配列の何番目か調べる
			for (int i = 0; i < 絶対湿度1_Array.Length; i++)
			{
				if (絶対湿度1_Array[i].Equals(sender))
				{
					Index = i;
					break;
				}
			}

			絶対湿度1_Array[Index].BackColor = Color.White;

		}

		/// <summary>
		/// These boxes receive results from 絶対湿度算出その他; an edit or drop here only records undo and
		/// computes nothing.
		/// </summary>
		private void 絶対湿度1_TextChanged(object sender, System.EventArgs e)
		{
			int Index = -1;

			//指定された窓が配列の何番目か調べる
			for (int i = 0; i < 絶対湿度1_Array.Length; i++)
			{
				if (絶対湿度1_Array[i].Equals(sender))
				{
					Index = i;
					break;
				}
			}
			//UnDo記録
			UnDoChange記録(絶対湿度1_Array[Index], null, 1);

		}

		private void 絶対湿度1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//Ctrlキーが押されているかどうか
				if ((e.KeyState & 8) == 8 &&
					(e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
				{
					//コピー操作
					e.Effect = System.Windows.Forms.DragDropEffects.Copy;
				}
				//Shiftキーが押されているかどうか
				else if ((e.KeyState & 4) == 4 &&
					(e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
				{
					//移動操作
					e.Effect = System.Windows.Forms.DragDropEffects.Move;
				}
				else
				{
					//ドロップ先は移動/コピーではない
					e.Effect = System.Windows.Forms.DragDropEffects.None;
				}
			}
			else
			{
				//ドロップ先は文字列ではない
				e.Effect = System.Windows.Forms.DragDropEffects.None;
			}
		}

		/// <summary>
		/// Same drop flow as the other DragDrop handlers, applied to the 絶対湿度1 array.
		/// </summary>
		private void 絶対湿度1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			//ドロップされたデータ形式をチェック
			if (e.Data.GetDataPresent(typeof(string)))
			{
				//文字列を取得
				string str = (string)e.Data.GetData(typeof(string));

				#region 計測点窓に入力
				int Index = -1;

				//指定された窓が配列の何番目か調べる
				for (int i = 0; i < 絶対湿度1_Array.Length; i++)
				{
					if (絶対湿度1_Array[i].Equals(sender))
					{
						Index = i;
						break;
					}
				}

				if (Index != -1)
				{
					#region 窓に空白が渡された時の挙動
					if (str == "")
					{
						return;
					}
					#endregion
					#region 窓にデータが渡された時の挙動
					else
					{
						if (絶対湿度1_Array[Index].Text != "")
						{
							if (MessageBox.Show("ドロップする箇所にデータがあります。" + "\r\n" +
								"よろしいですか？", "確認メッセージ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
								System.Windows.Forms.DialogResult.OK)
							{
								//ドロップされたデータを窓に渡す
								絶対湿度1_Array[Index].Text = str;

								絶対湿度1_Array[Index].Focus();
								絶対湿度1_Array[Index].SelectAll();

								//ドロップ先がコピー以外のとき、移動元窓の中身を削除する
								if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy && (Drag開始No != Drag絶対湿度1_No || Drag開始Index != Index))
								{
									移動元消去処理(Drag開始No);
								}
							}
						}
						else
						{
							//ドロップされたデータを窓に渡す
							絶対湿度1_Array[Index].Text = str;

							絶対湿度1_Array[Index].Focus();
							絶対湿度1_Array[Index].SelectAll();

							//ドロップ先がコピー以外のとき、移動元窓の中身を削除する
							if ((e.Effect & DragDropEffects.Copy) != DragDropEffects.Copy)
							{
								移動元消去処理(Drag開始No);
							}
						}
					}
					#endregion

					TabIndex保持 = 絶対湿度1_Array[Index].TabIndex;
				}
				#endregion
			}
		}
		#endregion

		#region 窓処理　その他
		/// <summary>
		/// Derives the row's moisture values from dry bulb t in °C and relative humidity φ in
		/// percent and writes each to its own array at the same index. If either input has no digit
		/// nothing is written and old results remain; conversion failures are swallowed the same
		/// way.
		/// </summary>
		private void 絶対湿度算出その他(int index)
		{
			try
			{
				if (System.Text.RegularExpressions.Regex.Match(乾球2_Array[index].Text, @"\d").Success &&
					System.Text.RegularExpressions.Regex.Match(相対湿度2_Array[index].Text, @"\d").Success)
				{
					double double乾球 = System.Convert.ToDouble(乾球2_Array[index].Text.ToString());
					double double相対湿 = System.Convert.ToDouble(相対湿度2_Array[index].Text.ToString());

					double dfL = 6.11 * Math.Pow(10, 7.5 * double乾球 / (double乾球 + 237.3));//飽和水蒸気圧

					// The saturation pressure is in hPa, so multiplying by the percentage gives
					// Pa: 31.69 hPa × 63.2 = 2002.8 Pa, shown as "2002.80".
					double dwP = dfL * double相対湿;//水蒸気圧

					水蒸気圧1_Array[index].Text = dwP.ToString("F2");

					#region 算出方法③

					//絶対湿度算出

					double dAbsoluteHumidity = 6.22 * dwP / 1000 / (101.325 - dwP / 1000) / 10;

					// 0.622·pw/(p − pw) with pw in kPa and p = 101.325 kPa, in kg of water per kg
					// of dry air; the example gives 6.22 × 2.0028 / 99.322 / 10 ≈ 0.01254, shown
					// as "0.0125".
					絶対湿度1_Array[index].Text = dAbsoluteHumidity.ToString("F4");

					#endregion

					#region 算出方法④

					// Polynomial in ln(pw / 611.213) with pw in Pa; the example gives ln 3.277 ≈
					// 1.187 and a result near 17.5. With φ = 0 the logarithm is negative infinity
					// and the sum is not a number, but no exception is raised.
					double dDewTemp = 13.715 * Math.Log(dwP / 611.213) + 0.84262 * Math.Pow(Math.Log(dwP / 611.213), 2) +
						0.019048 * Math.Pow(Math.Log(dwP / 611.213), 3) + 0.00781580 * Math.Pow(Math.Log(dwP / 611.213), 4);

					露点温度1_Array[index].Text = dDewTemp.ToString("F1");

					#endregion

					#region 算出方法⑤

					// Works in hPa with 1013.25 as total pressure; the example gives 63.2 × 981.56
					// / 993.22 ≈ 62.5.
					double dSatra = double相対湿 * ((1013.25 - dfL) / (1013.25 - double相対湿 / 100 * dfL));

					飽和度1_Array[index].Text = dSatra.ToString("F1");

					#endregion

					#region 算出方法⑥

					// 0.287·(t + 273.15)/(p − pw) with pressures in kPa; the example gives 0.287 ×
					// 298.15 / 99.322 ≈ 0.862.
					double d72PaP = 0.287 * ((273.15 + double乾球) / (101.325 - dwP / 1000));

					比容積1_Array[index].Text = d72PaP.ToString("F3");

					#endregion

					#region 算出方法⑦

					// Uses the unrounded absolute humidity, not the four-decimal text; the example
					// gives 1.006 × 25 + (1.805 × 25 + 2501) × 0.01254 ≈ 57.08.
					double dEntalpy = 1.006 * double乾球 + (1.805 * double乾球 + 2501.0) * dAbsoluteHumidity;

					比エンタルピー1_Array[index].Text = dEntalpy.ToString("F3");

					#endregion
				}
			}
			catch (Exception)
			{

			}
		}


		/// <summary>
		/// Clears the pending drag point, as the other MouseUp handlers do.
		/// </summary>
		private void 露点温度1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			マウスDownPoint = System.Drawing.Point.Empty;
		}
		#endregion

	}
}
