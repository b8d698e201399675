/*
 * Prints one page of a measurement graph form through printControl1. It first opens a layout file
 * and writes the date, weekday and weather taken from the main form fm001. For page counts 1 to 9
 * it then picks that page's lists from fm001. For each of three measurements it plots a dot per
 * row, scaled vertically inside a named layout box, and joins each pair of rows with a line. It
 * also draws a filled bar per pair from the average lists and writes occupant, smoker and place
 * text per row. Instrument names always follow, and a trial-mode notice is printed when either
 * registration flag is not "1".
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Musashi;
using Musashi.RprtNET;
using Microsoft.VisualBasic;
using System.Collections.Generic;

namespace 空気環境測定管理ソフト
{
	public partial class fm060_清浄度グラフ印刷 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Everything is drawn on pr, and pr is also passed to GetRectangle to look up the position
		/// of each named layout item. The page number comes from 印刷頁カウント and the number of rows
		/// drawn comes from 印刷可能行.
		/// </summary>
		public void 一頁より印刷(System.Drawing.Printing.PrintPageEventArgs e, System.Drawing.Graphics pr)
		{
			// The layout is opened first, so the named items set and measured below all belong to
			// this file.
			this.printControl1.OpenFile(fm001_メイン.fm001.清浄度グラフフルパス);
			this.printControl1.SetText("表示ページ", this.印刷頁カウント.ToString());
			// The date text is read by fixed positions: 1-4 for the year, 6-7 for the month and
			// 9-10 for the day. When a tens digit is "0", only the units digit is written, so a
			// month of 04 prints as 4.
			string text = 拡張.Left(fm001_メイン.fm001.dTP測定年月日.Text, 4);
			this.printControl1.SetText("測定年", text);
			text = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 6, 1);
			if (text == "0")
			{
				text = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 7, 1);
				this.printControl1.SetText("測定月", text);
			}
			else
			{
				text = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 6, 2);
				this.printControl1.SetText("測定月", text);
			}
			text = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 9, 1);
			if (text == "0")
			{
				text = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 10, 1);
				this.printControl1.SetText("測定日", text);
			}
			else
			{
				text = 拡張.Mid(fm001_メイン.fm001.dTP測定年月日.Text, 9, 2);
				this.printControl1.SetText("測定日", text);
			}
			this.printControl1.SetText("曜日", fm001_メイン.fm001.概評_曜日.Text);
			this.printControl1.SetText("天候", fm001_メイン.fm001.概評_天候.Text);
			// Only font3, at 6 points, is used below, to draw the plot dots.
			Font font = new Font("ＭＳ Ｐゴシック", 3f);
			Font font2 = new Font("ＭＳ Ｐゴシック", 4f);
			Font font3 = new Font("ＭＳ Ｐゴシック", 6f);
			Font font4 = new Font("ＭＳ Ｐゴシック", 8f);
			Font font5 = new Font("ＭＳ Ｐゴシック", 9f);
			Font font6 = new Font("ＭＳ Ｐゴシック", 10f);
			Font font7 = new Font("ＭＳ Ｐゴシック", 11f);
			Brush brush = new SolidBrush(Color.Black);
			Pen pen = new Pen(Color.Black, 0f);
			Pen pen2 = new Pen(Color.Black, 0.4f);
			// These are paired x/y arrays, one pair per measurement, holding the drawn position of
			// each row's dot. A slot left at 0 means no dot was drawn for that row, and the
			// joining-line loops rely on this. 印刷可能行 must not exceed 24.
			float[] array = new float[24];
			float[] array2 = new float[24];
			float[] array3 = new float[24];
			float[] array4 = new float[24];
			float[] array5 = new float[24];
			float[] array6 = new float[24];
			// This is the horizontal offset added to both ends of every joining line.
			float num = 2f;
			IList<string> 二酸化炭素測定値 = null;
			IList<string> 一酸化炭素測定値 = null;
			IList<string> 浮遊粉塵量測定値 = null;
			IList<string> 二酸化炭素平均 = null;
			IList<string> 一酸化炭素平均 = null;
			IList<string> 浮遊粉塵量平均 = null;
			IList<string> 在室人員 = null;
			IList<string> 喫煙人員 = null;
			IList<string> 測定場所 = null;
			// For page counts outside 1 to 9 this stays false. All plotting and per-row text is
			// then skipped, but the instrument names and the trial notice are still written.
			bool 対象頁 = true;
			switch (this.印刷頁カウント)
			{
			case 1:
				二酸化炭素測定値 = fm001_メイン.fm001.二酸化炭素測定値1;
				一酸化炭素測定値 = fm001_メイン.fm001.一酸化炭素測定値1;
				浮遊粉塵量測定値 = fm001_メイン.fm001.浮遊粉塵量測定値1;
				二酸化炭素平均 = fm001_メイン.fm001.二酸化炭素平均1;
				一酸化炭素平均 = fm001_メイン.fm001.一酸化炭素平均1;
				浮遊粉塵量平均 = fm001_メイン.fm001.浮遊粉塵量平均1;
				在室人員 = fm001_メイン.fm001.在室人員1;
				喫煙人員 = fm001_メイン.fm001.喫煙人員1;
				測定場所 = fm001_メイン.fm001.測定場所1;
				break;
			case 2:
				二酸化炭素測定値 = fm001_メイン.fm001.二酸化炭素測定値2;
				一酸化炭素測定値 = fm001_メイン.fm001.一酸化炭素測定値2;
				浮遊粉塵量測定値 = fm001_メイン.fm001.浮遊粉塵量測定値2;
				二酸化炭素平均 = fm001_メイン.fm001.二酸化炭素平均2;
				一酸化炭素平均 = fm001_メイン.fm001.一酸化炭素平均2;
				浮遊粉塵量平均 = fm001_メイン.fm001.浮遊粉塵量平均2;
				在室人員 = fm001_メイン.fm001.在室人員2;
				喫煙人員 = fm001_メイン.fm001.喫煙人員2;
				測定場所 = fm001_メイン.fm001.測定場所2;
				break;
			case 3:
				二酸化炭素測定値 = fm001_メイン.fm001.二酸化炭素測定値3;
				一酸化炭素測定値 = fm001_メイン.fm001.一酸化炭素測定値3;
				浮遊粉塵量測定値 = fm001_メイン.fm001.浮遊粉塵量測定値3;
				二酸化炭素平均 = fm001_メイン.fm001.二酸化炭素平均3;
				一酸化炭素平均 = fm001_メイン.fm001.一酸化炭素平均3;
				浮遊粉塵量平均 = fm001_メイン.fm001.浮遊粉塵量平均3;
				在室人員 = fm001_メイン.fm001.在室人員3;
				喫煙人員 = fm001_メイン.fm001.喫煙人員3;
				測定場所 = fm001_メイン.fm001.測定場所3;
				break;
			case 4:
				二酸化炭素測定値 = fm001_メイン.fm001.二酸化炭素測定値4;
				一酸化炭素測定値 = fm001_メイン.fm001.一酸化炭素測定値4;
				浮遊粉塵量測定値 = fm001_メイン.fm001.浮遊粉塵量測定値4;
				二酸化炭素平均 = fm001_メイン.fm001.二酸化炭素平均4;
				一酸化炭素平均 = fm001_メイン.fm001.一酸化炭素平均4;
				浮遊粉塵量平均 = fm001_メイン.fm001.浮遊粉塵量平均4;
				在室人員 = fm001_メイン.fm001.在室人員4;
				喫煙人員 = fm001_メイン.fm001.喫煙人員4;
				測定場所 = fm001_メイン.fm001.測定場所4;
				break;
			case 5:
				二酸化炭素測定値 = fm001_メイン.fm001.二酸化炭素測定値5;
				一酸化炭素測定値 = fm001_メイン.fm001.一酸化炭素測定値5;
				浮遊粉塵量測定値 = fm001_メイン.fm001.浮遊粉塵量測定値5;
				二酸化炭素平均 = fm001_メイン.fm001.二酸化炭素平均5;
				一酸化炭素平均 = fm001_メイン.fm001.一酸化炭素平均5;
				浮遊粉塵量平均 = fm001_メイン.fm001.浮遊粉塵量平均5;
				在室人員 = fm001_メイン.fm001.在室人員5;
				喫煙人員 = fm001_メイン.fm001.喫煙人員5;
				測定場所 = fm001_メイン.fm001.測定場所5;
				break;
			case 6:
				二酸化炭素測定値 = fm001_メイン.fm001.二酸化炭素測定値6;
				一酸化炭素測定値 = fm001_メイン.fm001.一酸化炭素測定値6;
				浮遊粉塵量測定値 = fm001_メイン.fm001.浮遊粉塵量測定値6;
				二酸化炭素平均 = fm001_メイン.fm001.二酸化炭素平均6;
				一酸化炭素平均 = fm001_メイン.fm001.一酸化炭素平均6;
				浮遊粉塵量平均 = fm001_メイン.fm001.浮遊粉塵量平均6;
				在室人員 = fm001_メイン.fm001.在室人員6;
				喫煙人員 = fm001_メイン.fm001.喫煙人員6;
				測定場所 = fm001_メイン.fm001.測定場所6;
				break;
			case 7:
				二酸化炭素測定値 = fm001_メイン.fm001.二酸化炭素測定値7;
				一酸化炭素測定値 = fm001_メイン.fm001.一酸化炭素測定値7;
				浮遊粉塵量測定値 = fm001_メイン.fm001.浮遊粉塵量測定値7;
				二酸化炭素平均 = fm001_メイン.fm001.二酸化炭素平均7;
				一酸化炭素平均 = fm001_メイン.fm001.一酸化炭素平均7;
				浮遊粉塵量平均 = fm001_メイン.fm001.浮遊粉塵量平均7;
				在室人員 = fm001_メイン.fm001.在室人員7;
				喫煙人員 = fm001_メイン.fm001.喫煙人員7;
				測定場所 = fm001_メイン.fm001.測定場所7;
				break;
			case 8:
				二酸化炭素測定値 = fm001_メイン.fm001.二酸化炭素測定値8;
				一酸化炭素測定値 = fm001_メイン.fm001.一酸化炭素測定値8;
				浮遊粉塵量測定値 = fm001_メイン.fm001.浮遊粉塵量測定値8;
				二酸化炭素平均 = fm001_メイン.fm001.二酸化炭素平均8;
				一酸化炭素平均 = fm001_メイン.fm001.一酸化炭素平均8;
				浮遊粉塵量平均 = fm001_メイン.fm001.浮遊粉塵量平均8;
				在室人員 = fm001_メイン.fm001.在室人員8;
				喫煙人員 = fm001_メイン.fm001.喫煙人員8;
				測定場所 = fm001_メイン.fm001.測定場所8;
				break;
			case 9:
				二酸化炭素測定値 = fm001_メイン.fm001.二酸化炭素測定値9;
				一酸化炭素測定値 = fm001_メイン.fm001.一酸化炭素測定値9;
				浮遊粉塵量測定値 = fm001_メイン.fm001.浮遊粉塵量測定値9;
				二酸化炭素平均 = fm001_メイン.fm001.二酸化炭素平均9;
				一酸化炭素平均 = fm001_メイン.fm001.一酸化炭素平均9;
				浮遊粉塵量平均 = fm001_メイン.fm001.浮遊粉塵量平均9;
				在室人員 = fm001_メイン.fm001.在室人員9;
				喫煙人員 = fm001_メイン.fm001.喫煙人員9;
				測定場所 = fm001_メイン.fm001.測定場所9;
				break;
			default:
				対象頁 = false;
				break;
			}
			if (対象頁)
			{
				// The box named 二酸化炭素1 sets the vertical scale for every row: its top means 1800
				// and its bottom means 0. Each row's own box supplies only the X position.
				RectangleF rectangle = this.printControl1.GetRectangle(pr, "二酸化炭素1");
				for (int i = 0; i < this.印刷可能行; i++)
				{
					RectangleF rectangle2 = this.printControl1.GetRectangle(pr, "二酸化炭素" + (i + 1).ToString());
					// A value is plotted only if it contains a digit and parses as a double. Blank
					// or non-numeric rows keep their 0 slots, so no line is drawn to them.
					if (Regex.Match(二酸化炭素測定値[i], "\\d").Success && double.TryParse(二酸化炭素測定値[i], out _))
					{
						double num2 = Convert.ToDouble(二酸化炭素測定値[i]);
						// Values above 1800 are clamped to the top of the scale.
						if (1800.0 < num2)
						{
							double num3 = (double)rectangle.Y;
							int num4 = Convert.ToInt32(num3);
							pr.DrawString("●", font3, brush, (float)rectangle2.X - 3f, (float)num4 - 4f);
							array[i] = (float)rectangle2.X;
							array2[i] = (float)num4;
						}
						else if (0.0 <= num2 && num2 <= 1800.0)
						{
							// This is linear scaling. With Y=100, Bottom=300 and a value of 900,
							// the result is 100 + 200*900/1800 = 200, the middle of the box.
							// Convert.ToInt32 rounds the result to a whole coordinate, and the
							// -3/-4 shift places the dot glyph over that point.
							double num5 = (double)rectangle.Y + (double)(rectangle.Bottom - rectangle.Y) * (1800.0 - num2) / 1800.0;
							int num6 = Convert.ToInt32(num5);
							pr.DrawString("●", font3, brush, (float)rectangle2.X - 3f, (float)num6 - 4f);
							array[i] = (float)rectangle2.X;
							array2[i] = (float)num6;
						}
						else
						{
							// Negative values are pinned to the bottom edge of the scale box.
							pr.DrawString("●", font3, brush, (float)rectangle2.X - 3f, (float)rectangle.Bottom - 4f);
							array[i] = (float)rectangle2.X;
							array2[i] = (float)rectangle.Bottom;
						}
					}
				}
				// Rows are joined in pairs: 0 with 1, 2 with 3, and so on. A line is drawn only
				// when all four coordinates are non-zero. With an odd row count, the last row is
				// never joined.
				for (int i = 0; i < this.印刷可能行 / 2; i++)
				{
					if ((double)array[2 * i] != 0.0 && (double)array2[2 * i] != 0.0 && (double)array[2 * i + 1] != 0.0 && (double)array2[2 * i + 1] != 0.0)
					{
						pr.DrawLine(Pens.Black, array[2 * i] + num, array2[2 * i], array[2 * i + 1] + num, array2[2 * i + 1]);
					}
				}
				// Carbon monoxide uses the same method on a scale of 0 to 18. A value of 9 lands
				// halfway between the top and bottom of 一酸化炭素1.
				RectangleF rectangle3 = this.printControl1.GetRectangle(pr, "一酸化炭素1");
				for (int i = 0; i < this.印刷可能行; i++)
				{
					RectangleF rectangle4 = this.printControl1.GetRectangle(pr, "一酸化炭素" + (i + 1).ToString());
					if (Regex.Match(一酸化炭素測定値[i], "\\d").Success && double.TryParse(一酸化炭素測定値[i], out _))
					{
						double num8 = Convert.ToDouble(一酸化炭素測定値[i]);
						if (18.0 < num8)
						{
							double num9 = (double)rectangle3.Y;
							int num10 = Convert.ToInt32(num9);
							pr.DrawString("●", font3, brush, (float)rectangle4.X - 3f, (float)num10 - 4f);
							array3[i] = (float)rectangle4.X;
							array4[i] = (float)num10;
						}
						else if (0.0 <= num8 && num8 <= 18.0)
						{
							double num11 = (double)rectangle3.Y + (double)(rectangle3.Bottom - rectangle3.Y) * (18.0 - num8) / 18.0;
							int num12 = Convert.ToInt32(num11);
							pr.DrawString("●", font3, brush, (float)rectangle4.X - 3f, (float)num12 - 4f);
							array3[i] = (float)rectangle4.X;
							array4[i] = (float)num12;
						}
						else
						{
							pr.DrawString("●", font3, brush, (float)rectangle4.X - 3f, (float)rectangle3.Bottom - 4f);
							array3[i] = (float)rectangle4.X;
							array4[i] = (float)rectangle3.Bottom;
						}
					}
				}
				for (int i = 0; i < this.印刷可能行 / 2; i++)
				{
					if ((double)array3[2 * i] != 0.0 && (double)array4[2 * i] != 0.0 && (double)array3[2 * i + 1] != 0.0 && (double)array4[2 * i + 1] != 0.0)
					{
						pr.DrawLine(Pens.Black, array3[2 * i] + num, array4[2 * i], array3[2 * i + 1] + num, array4[2 * i + 1]);
					}
				}
				// Dust uses a scale of 0 to 0.22. With Y=100 and Bottom=300, a value of 0.11 gives
				// 100 + 200*0.11/0.22 = 200.
				RectangleF rectangle5 = this.printControl1.GetRectangle(pr, "浮遊粉塵量1");
				for (int i = 0; i < this.印刷可能行; i++)
				{
					RectangleF rectangle6 = this.printControl1.GetRectangle(pr, "浮遊粉塵量" + (i + 1).ToString());
					if (Regex.Match(浮遊粉塵量測定値[i], "\\d").Success && double.TryParse(浮遊粉塵量測定値[i], out _))
					{
						double num13 = Convert.ToDouble(浮遊粉塵量測定値[i]);
						if (0.22 < num13)
						{
							double num14 = (double)rectangle5.Y;
							int num15 = Convert.ToInt32(num14);
							pr.DrawString("●", font3, brush, (float)rectangle6.X - 3f, (float)num15 - 4f);
							array5[i] = (float)rectangle6.X;
							array6[i] = (float)num15;
						}
						else if (0.0 <= num13 && num13 <= 0.22)
						{
							double num16 = (double)rectangle5.Y + (double)(rectangle5.Bottom - rectangle5.Y) * (0.22 - num13) / 0.22;
							int num17 = Convert.ToInt32(num16);
							pr.DrawString("●", font3, brush, (float)rectangle6.X - 3f, (float)num17 - 4f);
							array5[i] = (float)rectangle6.X;
							array6[i] = (float)num17;
						}
						else
						{
							pr.DrawString("●", font3, brush, (float)rectangle6.X - 3f, (float)rectangle5.Bottom - 4f);
							array5[i] = (float)rectangle6.X;
							array6[i] = (float)rectangle5.Bottom;
						}
					}
				}
				for (int i = 0; i < this.印刷可能行 / 2; i++)
				{
					if ((double)array5[2 * i] != 0.0 && (double)array6[2 * i] != 0.0 && (double)array5[2 * i + 1] != 0.0 && (double)array6[2 * i + 1] != 0.0)
					{
						pr.DrawLine(Pens.Black, array5[2 * i] + num, array6[2 * i], array5[2 * i + 1] + num, array6[2 * i + 1]);
					}
				}
				// Average bars use the same 0 to 1800 scale taken from 二酸化炭素平均1. Every bar's
				// bottom edge is the Y of the 二酸化炭素平均2 box. There is one average per pair of rows,
				// so the loop runs 印刷可能行 / 2 times.
				Brush brush2 = new SolidBrush(Color.Black);
				RectangleF rectangle7 = this.printControl1.GetRectangle(pr, "二酸化炭素平均1");
				RectangleF rectangle8 = this.printControl1.GetRectangle(pr, "二酸化炭素平均2");
				for (int i = 0; i < this.印刷可能行 / 2; i++)
				{
					RectangleF rectangle9 = this.printControl1.GetRectangle(pr, "二酸化炭素平均" + (i + 1).ToString());
					if (Regex.Match(二酸化炭素平均[i], "\\d").Success && double.TryParse(二酸化炭素平均[i], out _))
					{
						double num18 = Convert.ToDouble(二酸化炭素平均[i]);
						if (1800.0 < num18)
						{
							double num19 = (double)rectangle7.Y;
							int num20 = Convert.ToInt32(num19);
							// The filled height is the distance from the scaled top down to the
							// shared bottom line. A value above 1800 gives the tallest possible
							// bar.
							pr.FillRectangle(brush2, rectangle9.X, num20, rectangle9.Width, rectangle8.Y - num20);
						}
						else if (0.0 <= num18 && num18 <= 1800.0)
						{
							double num21 = (double)rectangle7.Y + (double)(rectangle7.Bottom - rectangle7.Y) * (1800.0 - num18) / 1800.0;
							int num22 = Convert.ToInt32(num21);
							pr.FillRectangle(brush2, rectangle9.X, num22, rectangle9.Width, rectangle8.Y - num22);
						}
						else
						{
							// A negative average is drawn as an outline starting at the bar box's
							// bottom, with rectangle8.Y used as its height.
							pr.DrawRectangle(Pens.Black, rectangle9.X, rectangle9.Bottom, rectangle9.Width, rectangle8.Y);
						}
					}
				}
				// The carbon monoxide averages use the same bar method with the 0 to 18 scale and
				// its two layout boxes.
				RectangleF rectangle10 = this.printControl1.GetRectangle(pr, "一酸化炭素平均1");
				RectangleF rectangle11 = this.printControl1.GetRectangle(pr, "一酸化炭素平均2");
				for (int i = 0; i < this.印刷可能行 / 2; i++)
				{
					RectangleF rectangle12 = this.printControl1.GetRectangle(pr, "一酸化炭素平均" + (i + 1).ToString());
					if (Regex.Match(一酸化炭素平均[i], "\\d").Success && double.TryParse(一酸化炭素平均[i], out _))
					{
						double num23 = Convert.ToDouble(一酸化炭素平均[i]);
						if (18.0 < num23)
						{
							double num24 = (double)rectangle10.Y;
							int num25 = Convert.ToInt32(num24);
							pr.FillRectangle(brush2, rectangle12.X, num25, rectangle12.Width, rectangle11.Y - num25);
						}
						else if (0.0 <= num23 && num23 <= 18.0)
						{
							double num26 = (double)rectangle10.Y + (double)(rectangle10.Bottom - rectangle10.Y) * (18.0 - num23) / 18.0;
							int num27 = Convert.ToInt32(num26);
							pr.FillRectangle(brush2, rectangle12.X, num27, rectangle12.Width, rectangle11.Y - num27);
						}
						else
						{
							pr.DrawRectangle(Pens.Black, rectangle12.X, rectangle12.Bottom, rectangle12.Width, rectangle11.Y);
						}
					}
				}
				// The dust averages use the same bar method with the 0 to 0.22 scale.
				RectangleF rectangle13 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均1");
				RectangleF rectangle14 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均2");
				for (int i = 0; i < this.印刷可能行 / 2; i++)
				{
					RectangleF rectangle15 = this.printControl1.GetRectangle(pr, "浮遊粉塵量平均" + (i + 1).ToString());
					if (Regex.Match(浮遊粉塵量平均[i], "\\d").Success && double.TryParse(浮遊粉塵量平均[i], out _))
					{
						double num28 = Convert.ToDouble(浮遊粉塵量平均[i]);
						if (0.22 < num28)
						{
							double num29 = (double)rectangle13.Y;
							int num30 = Convert.ToInt32(num29);
							pr.FillRectangle(brush2, rectangle15.X, num30, rectangle15.Width, rectangle14.Y - num30);
						}
						else if (0.0 <= num28 && num28 <= 0.22)
						{
							double num31 = (double)rectangle13.Y + (double)(rectangle13.Bottom - rectangle13.Y) * (0.22 - num28) / 0.22;
							int num32 = Convert.ToInt32(num31);
							pr.FillRectangle(brush2, rectangle15.X, num32, rectangle15.Width, rectangle14.Y - num32);
						}
						else
						{
							pr.DrawRectangle(Pens.Black, rectangle15.X, rectangle15.Bottom, rectangle15.Width, rectangle14.Y);
						}
					}
				}
				// Each page list must hold at least 印刷可能行 items. The measurement lists are indexed
				// the same way above, and reading past the end of a list fails.
				for (int i = 0; i < this.印刷可能行; i++)
				{
					this.printControl1.SetText("在室人員" + (i + 1).ToString(), 在室人員[i]);
					this.printControl1.SetText("喫煙人員" + (i + 1).ToString(), 喫煙人員[i]);
					this.printControl1.SetText("測定場所" + (i + 1).ToString(), 測定場所[i]);
				}
			}
			// The instrument names come from three text fields on the main form and are written on
			// every page, whatever the page count.
			this.printControl1.SetText("測定機器_二酸化炭素", fm001_メイン.fm001.概評1_21.Text);
			this.printControl1.SetText("測定機器_一酸化炭素", fm001_メイン.fm001.概評1_22.Text);
			this.printControl1.SetText("測定機器_浮遊粉塵", fm001_メイン.fm001.概評1_23.Text);
			// The notice appears unless both registration flags equal the string "1". It is placed
			// 100 units to the right of the ライセンス登録 box's left edge.
			if (fm001_メイン.fm001.登録済み != "1" || fm001_メイン.fm001.Reg登録済み != "1")
			{
				RectangleF rectangle136 = this.printControl1.GetRectangle(pr, "ライセンス登録");
				Font font8 = new Font("MS UI Gothic", 20f);
				pr.DrawString("試用モードでお使いです。", font8, Brushes.Black, (float)rectangle136.X + 100f, (float)rectangle136.Y);
			}
		}
	}
}
