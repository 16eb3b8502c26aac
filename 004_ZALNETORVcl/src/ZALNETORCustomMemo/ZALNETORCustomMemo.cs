/*
 * Implements a multi-line text editor control that draws its own text on a canvas. The text is
 * held in FText as one string with CR LF line ends and is measured with a per-byte width table,
 * CharWidth, built from the font. Display rows end at line breaks and, when word wrap is on or
 * alignment is not left, also at the last delimiter before a row grows wider than the text rect.
 * DrawEditText paints the visible rows from FFirstCharOut and records each drawn row's 1-based
 * start in LineStarts; SetCaret, getRow, CalcMousePos and the key handling all read those entries,
 * so they depend on the most recent draw. CountRows produces the total row count, which SetRows
 * passes on to the scroll bars. ScrollUp and ScrollDown move FFirstCharOut with GetPrevLine and
 * GetNextLine and then redraw, and the edit messages and line helpers answer from the same row
 * arithmetic.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.LMDSBar;

namespace ZALNETOR.Vcl.ZALNETORCustomMemo
{
	/// <summary>
	/// Carries one row's drawing state from DrawEditText into PaintRowText: the text rect (left
	/// edge shifted by any horizontal offset), the target canvas, the row's top y, and count, the
	/// 1-based index of the row in LineStarts.
	/// </summary>
	internal struct MemoRowInfo
	{
		public TRect aRect;
		public TCanvas myCanvas;
		public int y, count;
	}

	public partial class TLMDCustomMemo : TLMDBaseEdit
	{
		internal TLMDScrollBar FHScroll;
		internal TLMDScrollBar FVScroll;
		internal TLMDScrollBarObject FHScrollObj;
		internal TLMDScrollBarObject FVScrollObj;
		internal TLMDMemoScrollBarKind FScrollBars;
		internal TLMDMemoStrings FStrings;
		internal float FVScrollFactor;
		/// <summary>
		/// Set by DrawEditText when the drawn rows reached the bottom of the text rect with text
		/// still left over; ScrollDown does nothing while it is false.
		/// </summary>
		internal bool FCanScrollDown;
		internal int FOldHiddenLeft;
		internal int FOldFirstRow;
		internal int FOldCurrentRow;
		/// <summary>
		/// Tallest measured glyph height plus 2 pixels, or -1 until DoFontChanged has run;
		/// CountRows returns 0 and Paint measures the font first while it is -1.
		/// </summary>
		internal int FRowHeight;
		/// <summary>
		/// 1-based number of the row shown at the top, kept equal to the vertical scroll bar
		/// position through RowFirst.
		/// </summary>
		internal int FFirstRowOut;
		/// <summary>
		/// Total row count from CountRows, which counts only rows ended by a break or a wrap; Rows
		/// adds one for the final row.
		/// </summary>
		internal int FRows;
		/// <summary>
		/// FRows minus the rows of the lines about to be replaced, set by HandleReplaceText so that
		/// HandleInsertText can add the new rows back.
		/// </summary>
		internal int FWorkRowCount;
		internal int FCurrentRow;
		internal int FCursorRowStart;
		internal int FCursorRowFirst;
		internal int FCursorFirst;
		internal int FHideLeftRight;
		/// <summary>
		/// Horizontal scroll range in pixels; CountRows raises it to the amount by which a row
		/// exceeds the text width.
		/// </summary>
		internal int FLongRow;
		/// <summary>
		/// One more than the number of rows painted by the last DrawEditText, and one more again
		/// when the text end was reached, because row.count is bumped after each row and once more
		/// at the end.
		/// </summary>
		internal int FRowsDrawnCount;
		/// <summary>
		/// 1-based index in FText of the first character drawn at the top of the text rect.
		/// </summary>
		internal int FFirstCharOut;
		internal bool FSoftLineBreak;
		internal bool FScrolled;
		internal bool FLined;
		internal bool FTextEnd;
		internal bool FWantTabs;
		internal bool FWantReturns;
		internal bool FWordWrap;
		internal TLMDMarginObject FMargin;
		internal TRect FMarginRect;
		internal TPen FLineStyle;
		internal int FTabChars;
		/// <summary>
		/// Pixel width of each ANSI byte 0 to 255, filled by DoFontChanged; entry 9 holds the tab
		/// stop width.
		/// </summary>
		internal int[] CharWidth;
		/// <summary>
		/// 1-based start position of each drawn row, zeroed and refilled on every draw. The entry
		/// after the last drawn row holds where that row ends, so row k spans LineStarts[k] up to
		/// LineStarts[k+1].
		/// </summary>
		internal int[] LineStarts;
		internal TLMDOnMarginRowPaint FOnMarginRowPaint;
		internal TNotifyEvent FOnRowChange;
		internal TNotifyEvent FOnRowCountChange;
		internal bool FIgnoreLastEmptyLine;

		private const int WM_GETDLGCODE = 0x87;
		private const int CM_FONTCHANGED = 0xB00E;
		private const int DLGC_WANTTAB = 2;
		private const int DT_SINGLELINE = 0x20;
		private const int DT_EXPANDTABS = 0x40;
		private const int DT_CALCRECT = 0x400;
		private const int DT_NOPREFIX = 0x800;
		private const int SB_LINEUP = 0;
		private const int SB_LINEDOWN = 1;
		private const int SB_PAGEUP = 2;
		private const int SB_PAGEDOWN = 3;
		private const ushort VK_BACK = 8;
		private const ushort VK_TAB = 9;
		private const ushort VK_RETURN = 13;
		private const ushort VK_PRIOR = 33;
		private const ushort VK_NEXT = 34;
		private const ushort VK_END = 35;
		private const ushort VK_LEFT = 37;
		private const ushort VK_UP = 38;
		private const ushort VK_RIGHT = 39;
		private const ushort VK_DOWN = 40;
		private const ushort VK_DELETE = 46;
		/// <summary>
		/// Bit masks matched against the component state by HasComponentState.
		/// </summary>
		private const int csLoadingState = 1;
		private const int csDestroyingState = 8;
		private const int csDesigningState = 16;

		#region Helpers

		/// <summary>
		/// True when any bit of state is set in the component state, which is cast to an int bit
		/// set for the test.
		/// </summary>
		private bool HasComponentState(int state)
		{
			return ((int) TComponentHelper.get_ComponentState(this) & state) != 0;
		}

		/// <summary>
		/// Delimiters is a 256-bit set stored in bytes: ch &gt;&gt; 3 picks the byte and ch &amp; 7
		/// picks the bit, so ch = 32 tests bit 0 of byte 4. ch must lie in 0 to 255 to stay inside
		/// the set.
		/// </summary>
		private bool IsDelimiter(int ch)
		{
			return (Delimiters[ch >> 3] & (1 << (ch & 7))) != 0;
		}

		/// <summary>
		/// Empty and null strings both give null Data, and every length check here treats null Data
		/// as length 0.
		/// </summary>
		private static byte[] AnsiBytes(string s)
		{
			return string.IsNullOrEmpty(s) ? null : Encoding.Default.GetBytes(s);
		}

		private static AnsiString AnsiOf(string s)
		{
			AnsiString result;
			result.Data = AnsiBytes(s);
			return result;
		}

		private static string AnsiText(byte[] data)
		{
			return data == null ? "" : Encoding.Default.GetString(data);
		}

		/// <summary>
		/// 1-based substring in the manner of a Pascal Copy. An index below 1 is raised to 1, a
		/// count running past the end is trimmed, and a count of zero or less or an index past the
		/// end gives "". Example: "abcdef", 5, 10 gives "ef".
		/// </summary>
		private static string CopyText(string s, int index, int count)
		{
			int length = s == null ? 0 : s.Length;
			if (index < 1)
				index = 1;
			if (count <= 0 || index > length)
				return "";
			if (count > length - index + 1)
				count = length - index + 1;
			return s.Substring(index - 1, count);
		}

		/// <summary>
		/// Same clamping as CopyText but over bytes, returning null instead of an empty array.
		/// </summary>
		private static byte[] CopyAnsi(byte[] s, int index, int count)
		{
			int length = s == null ? 0 : s.Length;
			if (index < 1)
				index = 1;
			if (count <= 0 || index > length)
				return null;
			if (count > length - index + 1)
				count = length - index + 1;
			byte[] result = new byte[count];
			System.Array.Copy(s, index - 1, result, 0, count);
			return result;
		}

		/// <summary>
		/// Returns null rather than an empty array when both parts are empty, matching the
		/// null-for-empty convention of AnsiBytes.
		/// </summary>
		private static byte[] ConcatAnsi(byte[] first, byte[] second)
		{
			int firstLength = first == null ? 0 : first.Length;
			int secondLength = second == null ? 0 : second.Length;
			if (firstLength + secondLength == 0)
				return null;
			byte[] result = new byte[firstLength + secondLength];
			if (firstLength > 0)
				System.Array.Copy(first, 0, result, 0, firstLength);
			if (secondLength > 0)
				System.Array.Copy(second, 0, result, firstLength, secondLength);
			return result;
		}

		/// <summary>
		/// Inserts source before 1-based position index of dest and clamps index into 1 to length +
		/// 1; dest is replaced by a new array. Example: dest "ab", source {13}, index 2 gives "a",
		/// CR, "b". source must not be null.
		/// </summary>
		private static void InsertAnsi(byte[] source, ref byte[] dest, int index)
		{
			int length = dest == null ? 0 : dest.Length;
			if (index < 1)
				index = 1;
			if (index > length + 1)
				index = length + 1;
			byte[] result = new byte[length + source.Length];
			if (length > 0)
			{
				System.Array.Copy(dest, 0, result, 0, index - 1);
				System.Array.Copy(dest, index - 1, result, index - 1 + source.Length, length - index + 1);
			}
			System.Array.Copy(source, 0, result, index - 1, source.Length);
			dest = result;
		}

		#endregion
		
		/// <summary>
		/// Sets the scroll range to the row count minus the rows that fit, plus 2. Example: a
		/// 200-pixel text rect with 20-pixel rows fits 10 rows, so 30 rows give a Max of 22.
		/// Visibility in auto mode is decided only after a draw, when FRowsDrawnCount is nonzero.
		/// </summary>
		internal void UpdateVScrollBar()
		{
			int i;
			if (FVScroll != null)
			{
				i = (FTextRect.Bottom - FTextRect.Top) / RowHeight("");
				FVScroll.Max = FRows - i + 2;
				if (FScrollBars == TLMDMemoScrollBarKind.skAuto && FRowsDrawnCount != 0)
				{
					bool visible;
					visible = FVScroll.Visible;
					// With wrap on, the bar is needed unless the view starts at the first
					// character and nothing lies below; without wrap, it is needed unless row 1 is
					// on top and every row was drawn.
					if (FWordWrap)
					{
						if (LineStarts[0] <= 1 && !FCanScrollDown)
							FVScroll.Visible = false;
						else
							FVScroll.Visible = true;
					}
					else
					{
						if (FFirstRowOut == 1 && FRows <= FRowsDrawnCount)
							FVScroll.Visible = false;
						else
							FVScroll.Visible = true;
					}
					// When the bar appears or disappears, the text and paint rects lose or regain
					// its width and the control repaints so that rows are re-broken at the new
					// width.
					if (!visible && FVScroll.Visible)
					{
						FTextRect.Right = FTextRect.Right - FVScroll.Width;
						FPaintRect.Right = FPaintRect.Right - FVScroll.Width;
						Paint();
					}
					if (visible && !FVScroll.Visible)
					{
						FTextRect.Right = FTextRect.Right + FVScroll.Width;
						FPaintRect.Right = FPaintRect.Right + FVScroll.Width;
						Paint();
					}
					FVScroll.Position = FFirstRowOut;
				}
			}
		}

		/// <summary>
		/// Shared setter behind the five Row* properties, chosen by index; each case acts only when
		/// the value changes, so repeated assignments raise no events.
		/// </summary>
		internal void SetRows(int index, int aValue)
		{
			switch (index)
			{
				case 0:  // rows
					if (aValue != FRows)
					{
						FRows = aValue;
						// The row-count event fires before the bar is updated, and BeginUpdate and
						// EndUpdate wrap the update so the bar repaints once.
						if (FOnRowCountChange != null) FOnRowCountChange(this);
						if (FVScroll != null)
						{
							FVScroll.BeginUpdate();
							UpdateVScrollBar();
							FVScroll.EndUpdate(true);
						}
					}
					break;
				case 1:  //FirstRowOut
					if (aValue != FFirstRowOut)
					{
						// Values below 1 are raised to 1, since row numbers start at 1.
						if (aValue < 1) aValue = 1;
						FFirstRowOut = aValue;
						if (FVScroll != null)
							FVScroll.Position = FFirstRowOut;
					}
					break;
				case 2:  //LongRow
					if (aValue != FLongRow)
					{
						FLongRow = aValue;
						if (FHScroll != null)
						{
							FHScroll.BeginUpdate();
							FHScroll.Max = FLongRow;
							FHScroll.Position = FHideLeftRight;
							FHScroll.EndUpdate(true);
							// In auto mode the horizontal bar shows only while some row is wider
							// than the text rect, that is while the range is nonzero.
							if (FScrollBars == TLMDMemoScrollBarKind.skAuto)
								if (aValue != 0)
									FHScroll.Visible = true;
								else
									FHScroll.Visible = false;
						}
					}
					break;
				case 3:  //HideLeft
					if (aValue != FHiddenLeft)
					{
						FHiddenLeft = aValue;
						if (FHScroll != null)
							FHScroll.Position = FHiddenLeft;
					}
					break;
				case 4:  //CurrentRow
					if (aValue != FCurrentRow)
					{
						FCurrentRow = aValue;
						if (FOnRowChange != null) FOnRowChange(this);
					}
					break;
			}
		}

		/// <summary>
		/// Frees the bars that the new kind does not use and creates the missing ones. skAuto
		/// always creates both, then sets vertical visibility by the same rules as UpdateVScrollBar
		/// and hides the horizontal bar when wrapping.
		/// </summary>
		internal void SetScrollBars(TLMDMemoScrollBarKind aValue)
		{
			if (aValue != FScrollBars)
			{
				FScrollBars = aValue;
				switch (FScrollBars)
				{
					case TLMDMemoScrollBarKind.skNone:
						if (FHScroll != null)
						{
							FHScroll.Free();
							FHScroll = null;
						}
						if (FVScroll != null)
						{
							FVScroll.Free();
							FVScroll = null;
						}
						break;
					case TLMDMemoScrollBarKind.skVertical:
						if (FHScroll != null)
						{
							FHScroll.Free();
							FHScroll = null;
						}
						if (FVScroll == null)
							CreateVertScrollBar(this);
						break;
					case TLMDMemoScrollBarKind.skHorizontal:
						if (FVScroll != null)
						{
							FVScroll.Free();
							FVScroll = null;
						}
						if (FHScroll == null)
							CreateHorizScrollBar(this);
						break;
					case TLMDMemoScrollBarKind.skBoth:
						if (FHScroll == null)
							CreateHorizScrollBar(this);
						else
							FHScroll.Visible = true;
						if (FVScroll == null)
							CreateVertScrollBar(this);
						else
							FVScroll.Visible = true;
						break;
					case TLMDMemoScrollBarKind.skAuto:
						if (FVScroll == null)
							CreateVertScrollBar(this);
						if (FWordWrap)
						{
							if (LineStarts[0] <= 1 && !FCanScrollDown)
								FVScroll.Visible = false;
							else
								FVScroll.Visible = true;
						}
						else
						{
							if (FFirstRowOut == 1 && FRows <= FRowsDrawnCount)
								FVScroll.Visible = false;
							else
								FVScroll.Visible = true;
						}
						if (FHScroll == null)
							CreateHorizScrollBar(this);
						FHScroll.Visible = !FWordWrap;
						break;
				}
				// The realignment and repaint are skipped while the component is being destroyed;
				// Destroy sets skNone, and that pass only frees the bars.
				if (!HasComponentState(csDestroyingState))
				{
					TRect r;
					r = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
					AlignControls(null, ref r);
					Paint();
				}
			}
		}

		/// <summary>
		/// Resets selection, caret, top row and horizontal offset before taking the new text, so
		/// that the view starts at the first character; the row count is then taken from FText.
		/// </summary>
		internal void SetStrings(TLMDMemoStrings aValue)
		{
			FFirstCharOut = 1;
			SelLength = 0;
			CurrentChar = 1;
			RowFirst = 1;
			RowLength = 0;
			RowHide = 0;
			FOldCurrentRow = 0;
			FOldFirstRow = 0;
			FOldHiddenLeft = 0;
			Text = aValue.Text;
			RowCounter = CountRows(ref FText);
		}

		internal void SetBoolean(int index, bool aValue)
		{
			switch (index)
			{
				case 0:  //Wordwrap
					if (aValue != FWordWrap)
					{
						// Turning wrap on or off changes every row break, so the horizontal offset
						// and range are cleared, rows are counted again and the text is redrawn
						// before the caret is placed.
						FWordWrap = aValue;
						RowHide = 0;
						RowLength = 0;
						RowCounter = CountRows(ref FText);
						DrawEditText(-1);
						// Wrapped rows never scroll sideways, so in auto mode the horizontal bar
						// shows only without wrap.
						if (FScrollBars == TLMDMemoScrollBarKind.skAuto && FHScroll != null)
							FHScroll.Visible = !FWordWrap;
						SetCaret();
					}
					break;
				case 1:
					FWantTabs = aValue;
					break;
				case 2:
					FWantReturns = aValue;
					break;
				case 3:  //Lined
					if (aValue != FLined)
					{
						FLined = aValue;
						Paint();
					}
					break;
			}
		}

		
		/// <summary>
		/// 0 for empty text, otherwise FRows + 1 to include the final unbroken row. Example: "a",
		/// CR LF, "b" counts 1 row in CountRows, so Rows is 2; "a", CR LF counts 1 as well, giving
		/// 2, or 1 when IgnoreLastEmptyLine drops the empty row after the trailing LF.
		/// </summary>
		internal int GetRowCount()
		{
			int Result;
			int FTextLength;
			FTextLength = (FText==null?0:FText.Length);
			if (FTextLength == 0)
				Result = 0;
			else
				Result = FRows + 1;
			if ((FTextLength > 0) && IgnoreLastEmptyLine && (FText[FTextLength - 1] == '\n'))
				Result = FRows;
			return Result;
		}

		internal void SetIgnoreLastEmptyLine(bool aValue)
		{
			FIgnoreLastEmptyLine = aValue;
		}

		/// <summary>
		/// Copies the settings into the owned pen rather than keeping the caller's pen, then
		/// redraws.
		/// </summary>
		internal void SetLineStyle(TPen aValue)
		{
			FLineStyle.Assign(aValue);
			DrawEditText(-1);
		}

		/// <summary>
		/// Copies the settings into the owned scroll bar object and pushes them to the live bar
		/// when it exists; index 0 is horizontal and 1 is vertical.
		/// </summary>
		internal void SetScrollObj(int index, TLMDScrollBarObject aValue)
		{
			switch (index)
			{
				case 0:
					FHScrollObj.Assign(aValue);
					if (FHScroll != null)
					{
						FHScrollObj.AssignToScrollBar(FHScroll);
						FHScroll.Repaint();
					}
					break;
				case 1:
					FVScrollObj.Assign(aValue);
					if (FVScroll != null)
					{
						FVScrollObj.AssignToScrollBar(FVScroll);
						FVScroll.Repaint();
					}
					break;
			}
		}

		internal void SetMargin(TLMDMarginObject aValue)
		{
			FMargin.Assign(aValue);
		}

		/// <summary>
		/// Accepts 1 to 128 only. It posts rather than sends CM_FONTCHANGED, so the width table and
		/// caret are rebuilt later, when the message is handled.
		/// </summary>
		internal void SetTabChars(int aValue)
		{
			if (aValue != FTabChars && aValue >= 1 && aValue < 129)
			{
				FTabChars = aValue;
				Borland.Vcl.Windows.Unit.PostMessage((uint)Handle, CM_FONTCHANGED, 0, 0);
			}
		}
		
		internal TLMDMemoStrings GetStrings()
		{
			return FStrings;
		}
		
		internal int GetRowNr()
		{
			return FCurrentRow;
		}
		
		/// <summary>
		/// 1-based column of the caret within its drawn row. Example: a row starting at 11 with the
		/// caret at 14 gives 4. Valid only while the caret's row is in LineStarts.
		/// </summary>
		internal int GetColumn()
		{
			return FCurrentChar - LineStarts[(getRow(FCurrentChar) + 1) - 1] + 1;
		}
		
		/// <summary>
		/// Length of the caret's drawn row, including any CR LF. Example: "ab", CR LF, "cd" draws
		/// row 1 at 1 and row 2 at 5, so row 1 has 4 columns.
		/// </summary>
		internal int GetColumns()
		{
			return LineStarts[(getRow(FCurrentChar) + 2) - 1] - LineStarts[(getRow(FCurrentChar) + 1) - 1];
		}
		
		/// <summary>
		/// Steps back from FFirstCharOut one row at a time with GetPrevLine and lowers RowFirst
		/// once per row, stopping at the first character. Nothing happens when the view already
		/// starts at character 1.
		/// </summary>
		internal void ScrollUp(int Rows)
		{
			int crow;
			int tstart;
			if (FFirstCharOut != 1)
			{
				tstart = 1;
				// Starts crow at FFirstCharOut, since 1 + FFirstCharOut + 1 - 2 equals
				// FFirstCharOut.
				crow = tstart + FFirstCharOut + 1;
				crow -= 2;
				for (;Rows > 0 && crow > tstart; Rows--)
				{
					GetPrevLine(ref crow, tstart);
					this.RowFirst = FFirstRowOut - 1;
				}
				FFirstCharOut = crow - tstart + 1;
				// With wrap on in auto mode, the old rows are cleared first because the bar may
				// appear or vanish and change the row width.
				if (FWordWrap && (ScrollBars == TLMDMemoScrollBarKind.skAuto))
				{
					ClearBack();
					UpdateVScrollBar();
				}
				DrawEditText(-1);
			}
		}
		
		/// <summary>
		/// Scrolls only while FCanScrollDown holds. A move shorter than the drawn rows takes the
		/// new top directly from LineStarts, so Rows = 1 uses LineStarts[1], the second drawn row.
		/// A longer move starts from the last recorded start and steps the rest with GetNextLine.
		/// </summary>
		internal void ScrollDown(int Rows)
		{
			int crow;
			int tend;
			int tstart;
			if (FCanScrollDown)
			{
				// Requires more than one drawn row, and either text left after the second-to-last
				// recorded start or a full page of drawn rows.
				if (FRowsDrawnCount > 1 && (LineStarts[FRowsDrawnCount - 1 - 1] < (Text==null?0:Text.Length) || (FRowsDrawnCount - 1 == (FTextRect.Bottom - FTextRect.Top) / RowHeight(""))))
				{
					if (Rows < FRowsDrawnCount - 1)
					{
						FFirstCharOut = LineStarts[Rows + 1 - 1];
						this.RowFirst = FFirstRowOut + Rows;
					}
					else
					{
						tstart = 1;
						tend = tstart + (FText==null?0:FText.Length);
						crow = LineStarts[FRowsDrawnCount - 1];
						this.RowFirst = FFirstRowOut + Rows;
						Rows -= FRowsDrawnCount - 1;
						for (;Rows > 0 && crow < tend; Rows--)
							GetNextLine(ref crow, (FText==null?0:FText.Length));
						FFirstCharOut = crow;
					}
					if (FWordWrap && (ScrollBars == TLMDMemoScrollBarKind.skAuto))
					{
						ClearBack();
						UpdateVScrollBar();
					}
					DrawEditText(-1);
				}
			}
		}
		
		/// <summary>
		/// FScrolled is raised around SetCaret so that a caret which scrolled out of view is hidden
		/// instead of pulling the view back. Page down moves FRowsDrawnCount - 2 rows, one fewer
		/// than the rows painted, so one row stays in view. A thumb drag maps the position to a row
		/// through CalcRowNr, which also sets FFirstCharOut.
		/// </summary>
		internal void DoOnVScroll(System.Object Sender, TScrollCode ScrollCode, ref int ScrollPos)
		{
			switch (ScrollCode)
			{
				case TScrollCode.scLineUp:
					ScrollUp(1);
					break;
				case TScrollCode.scLineDown:
					ScrollDown(1);
					break;
				case TScrollCode.scPageDown:
					ScrollDown(FRowsDrawnCount - 2);
					DrawEditText(-1);
					break;
				case TScrollCode.scPageUp:
					ScrollUp(FRowsDrawnCount - 1);
					break;
				case TScrollCode.scPosition:
					RowFirst = CalcRowNr(ScrollPos);
					DrawEditText(-1);
					break;
			}
			FScrolled = true;
			SetCaret();
			FScrolled = false;
		}
		
		/// <summary>
		/// Horizontal scrolling applies only to left-justified, unwrapped text, and only when the
		/// bar's position differs from the current offset. Every scroll code copies the bar
		/// position into FHiddenLeft.
		/// </summary>
		internal void DoOnHScroll(System.Object Sender, TScrollCode ScrollCode, ref int ScrollPos)
		{
			if (Alignment == TAlignment.taLeftJustify && !FWordWrap && FHiddenLeft != FHScroll.Position)
			{
				switch (ScrollCode)
				{
					case TScrollCode.scLineUp:
						FHiddenLeft = FHScroll.Position;
						break;
					case TScrollCode.scLineDown:
						FHiddenLeft = FHScroll.Position;
						break;
					case TScrollCode.scPageDown:
						FHiddenLeft = FHScroll.Position;
						break;
					case TScrollCode.scPageUp:
						FHiddenLeft = FHScroll.Position;
						break;
					case TScrollCode.scPosition:
						FHiddenLeft = FHScroll.Position;
						break;
				}
				DrawEditText(-1);
				FScrolled = true;
				SetCaret();
				FScrolled = false;
			}
		}
		
		/// <summary>
		/// Adds DLGC_WANTTAB to the base answer when WantTabs is set and removes it otherwise, so
		/// dialog navigation leaves Tab to the memo only when asked.
		/// </summary>
		[MessageMethod(WM_GETDLGCODE)]
		public virtual void WMGetDlgCode(ref TWMNoParams Message)
		{
			base.WMGetDlgCode(ref Message);
			if (FWantTabs)
				Message.Result = (IntPtr)((int)Message.Result | DLGC_WANTTAB);
			else
				Message.Result = (IntPtr)((int)Message.Result & ~DLGC_WANTTAB);
		}
		
		[MessageMethod(CM_FONTCHANGED)]
		public virtual void CMFontChanged(ref TMessage Msg)
		{
			// The widths are measured first because RowHeight reads the FRowHeight set there, and
			// the caret is rebuilt at the new row height.
			DoFontChanged();
			Caret.DestroyCaret();
			Caret.FontHeight = (ushort) RowHeight("");
			Caret.BuildCaret();
			this.Invalidate();
		}
		
		/// <summary>
		/// Measures each ANSI byte 32 to 255 on the canvas and takes the tallest as the row height,
		/// plus 2 pixels. Codes below 32 get width 0, except tab. The tab width is taken from
		/// DrawText with tab expansion on, as the rows are drawn, and tab handling elsewhere
		/// rounds positions up to multiples of it. For example, with CharWidth[9] = 32 and the pen
		/// at x = 40, the next position is 64.
		/// </summary>
		internal void DoFontChanged()
		{
			int i;
			TSize xs;
			byte[] chars;
			TRect cr;
			FRowHeight = -1;
			Canvas.Font.Assign(Font);
			Borland.Vcl.Windows.Unit.SetTextCharacterExtra(Canvas.Handle, Font3D.Tracing);
			i = 0;
			// Control codes below 32 draw nothing in the rows, so their widths are zero.
			do
			{
				CharWidth[i] = 0;
				i++;
			} while (i != 32);
			i = 32;
			do
			{
				chars = new byte[] { (byte) i };
				Borland.Vcl.Windows.Unit.GetTextExtentPoint32(Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(AnsiText(chars)), 1, out xs);
				CharWidth[i] = xs.cx;
				if (xs.cy > FRowHeight)
					FRowHeight = xs.cy;
				i++;
			} while (i != 256);
			chars = new byte[] { 9 };
			cr = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
			Borland.Vcl.Windows.Unit.DrawText(Canvas.Handle, ZALNETOR.Vcl.ZALNETORProcs.Unit.int_Ref(AnsiText(chars)), 1, ref cr, DT_CALCRECT | DT_NOPREFIX | DT_EXPANDTABS);
			CharWidth[9] = cr.Right;
			FRowHeight += 2;
		}
		
		/// <summary>
		/// Scrolls so that the caret's row is drawn. A caret before the first drawn character makes
		/// its own row the top row. A caret past the last drawn row start also makes its row the
		/// top row, with the row clamped to Rows. At or past the text end, the view then moves back
		/// one page less one row, leaving the caret near the bottom. Skipped at design time.
		/// </summary>
		internal void MakeCursorVisible()
		{
			int crow;
			int row;
			if (!HasComponentState(csDesigningState))
			{
				if (FCurrentChar < 0)
					FCurrentChar = 1;
				if (FCurrentChar < LineStarts[0])
				{
					row = 0;
					FFirstCharOut = CalcCharRowStart(FCurrentChar, ref row);
					RowFirst = row;
					DrawEditText(-1);
					if (FFirstCharOut > FCurrentChar)
						ScrollUp(1);
				}
				if (FRowsDrawnCount >= 1 && FCurrentChar > LineStarts[FRowsDrawnCount - 1])
				{
					row = 0;
					crow = CalcCharRowStart(FCurrentChar, ref row);
					if (row > Rows)
						row = Rows;
					FFirstCharOut = crow;
					FCursorRowStart = crow;
					RowFirst = row;
					if (FCurrentChar >= (FText==null?0:FText.Length))
						ScrollUp((FTextRect.Bottom - FTextRect.Top) / RowHeight("") - 1);
					if (FWordWrap && (ScrollBars == TLMDMemoScrollBarKind.skAuto))
					{
						ClearBack();
						UpdateVScrollBar();
					}
					SetCaret();
				}
			}
		}
		
		/// <summary>
		/// Counts rows from the text start with GetNextLine until pos rows are passed or the text
		/// ends, and returns that count. As a side effect FFirstCharOut is left at the start of the
		/// last row stepped over. A pos beyond the text length returns 0.
		/// </summary>
		internal int CalcRowNr(int pos)
		{
			int Result;
			int tend;
			int lstart;
			int cl;
			int tstart;
			Result = 0;
			if (pos <= (FText==null?0:FText.Length))
			{
				tstart = 0;
				lstart = tstart;
				cl = 0;
				tend = tstart + (FText==null?0:FText.Length);
				for (;tstart < tend && cl < pos; cl++)
				{
					lstart = tstart;
					GetNextLine(ref tstart, tend);
				}
				FFirstCharOut = lstart;
				Result = cl;
			}
			return Result;
		}
		
		/// <summary>
		/// Counts GetNextLine steps until the position passes pos + 1 and returns the 0-based row.
		/// The loop also stops after one step when the text rect has no width, because GetNextLine
		/// then leaves the position unchanged and the loop could not end.
		/// </summary>
		internal int CalcRowFromChar(int pos)
		{
			int Result;
			int tstart;
			int crow;
			int tend;
			Result = 0;
			if (pos <= (FText==null?0:FText.Length))
			{
				tstart = 0;
				crow = 0;
				tend = tstart + pos + 1;
				if (tstart < tend)
				{
					do
					{
						GetNextLine(ref tstart, (FText==null?0:FText.Length));
						crow++;
					} while (!(tstart >= tend || FTextRect.Right <= FTextRect.Left));
				}
				Result = crow - 1;
			}
			return Result;
		}
		
		/// <summary>
		/// Replays the row breaking character by character up to pos and returns the 1-based start
		/// of pos's row, giving the 1-based row number through crow. Example: "ab", CR LF, "cd"
		/// with pos 6 meets the CR at 3, sets startpos to 4 and copos to 1, so the result is 5 and
		/// crow is 2.
		/// </summary>
		internal int CalcCharRowStart(int pos, ref int crow)
		{
			int Result;
			int tstart;
			int ptr;
			int startpos;
			int maxwidth;
			bool cut;
			int cwidth;
			int tend;
			int copos;
			crow = 0;
			Result = 1;
			if ((FText==null?0:FText.Length) != 0)
			{
				if (pos > (FText==null?0:FText.Length))
					pos = (FText==null?0:FText.Length);
				tstart = 1;
				startpos = tstart;
				maxwidth = FTextRect.Right - FTextRect.Left;
				if (maxwidth > 0)
				{
					cut = FWordWrap || Alignment != TAlignment.taLeftJustify;
					copos = 0;
					cwidth = 0;
					tend = tstart + pos;
					if (tstart <= tend)
					{
						do
						{
							// In cut mode an overflowing row backs up to the last delimiter in the
							// row; with no delimiter it breaks where the width ran out.
							if (cwidth > maxwidth)
							{
								if (cut)
								{
									ptr = tstart > startpos + 1 ? --tstart : startpos;
									for (;ptr > startpos && !IsDelimiter((byte) FText[ptr - 1]); ptr--){}
									if (ptr > startpos)
										tstart = ptr;
									copos++;
									cwidth = 0;
									startpos = tstart;
								}
							}
							// A CR ends the row; tstart moves onto the LF and becomes the row
							// start, so the result, startpos + 1, is the first character after the
							// LF.
							if (tstart <= FText.Length && FText[tstart - 1] == '\r')
							{
								tstart++;
								copos++;
								cwidth = 0;
								startpos = tstart;
							}
							if (tstart <= FText.Length)
							{
								if (FText[tstart - 1] != '\t')
									cwidth += CharWidth[(byte) FText[tstart - 1]];
								else
									cwidth = cwidth + (CharWidth[9] - cwidth % CharWidth[9]);
							}
							tstart++;
						} while (!(tstart > tend));
					}
					crow = copos + 1;
					Result = startpos + 1;
					// A row start that lands on an LF is moved past it.
					if (Result <= (FText==null?0:FText.Length) && (FText[Result - 1] == '\n'))
						Result++;
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Steps row times with GetNextLine from the start and returns the position reached, or 0
		/// when the text ends first; row 0 returns 0.
		/// </summary>
		internal int CalcRowStart(int row)
		{
			int Result;
			int tend;
			int count;
			int tstart;
			Result = 0;
			tstart = 0;
			tend = tstart + (FText==null?0:FText.Length);
			count = 0;
			for (;tstart < tend && count < row; count++)
				GetNextLine(ref tstart, tend);
			if (count == row)
				Result = tstart;
			return Result;
		}
		
		/// <summary>
		/// Moves LineStart from a 1-based row start to the start of the next row. A CR jumps 2 to
		/// pass CR LF. Tabs round up to the next multiple of the tab width. Nothing happens when
		/// the text rect has no width, and 0 is treated as 1. Example: "ab", CR LF, "cd" from 1
		/// reaches the CR at 3 and returns 5.
		/// </summary>
		internal void GetNextLine(ref int LineStart, int TextEnd)
		{
			int i;
			int pos;
			int maxwidth;
			bool cut;
			int result;
			int startpos;
			maxwidth = FTextRect.Right - FTextRect.Left;
			if (maxwidth > 0)
			{
				cut = FWordWrap || Alignment != TAlignment.taLeftJustify;
				result = 0;
				pos = 0;
				if (LineStart == 0)
					LineStart = 1;
				startpos = LineStart;
				while (LineStart <= TextEnd && result < 1)
				{
					// Only cut mode breaks on width; unwrapped left-justified rows run to their CR
					// however wide they are.
					if (pos >= maxwidth)
					{
						if (cut)
						{
							// Backs up to the last delimiter: with one, the next row starts after
							// it; with none, LineStart stays one before the character that
							// overflowed and the row breaks mid-word.
							i = LineStart > startpos + 1 ? --LineStart : startpos;
							for (;i > startpos && !IsDelimiter((byte) FText[i - 1]); i--){}
							if (i <= startpos)
								break;
							LineStart = i + 1;
							break;
						}
					}
					if (FText[LineStart - 1] == '\r')
					{
						LineStart = LineStart + 2;
						break;
					}
					if (FText[LineStart - 1] != '\t')
						pos += CharWidth[(byte) FText[LineStart - 1]];
					else
						pos = pos + (CharWidth[9] - pos % CharWidth[9]);
					LineStart++;
				}
			}
		}
		
		/// <summary>
		/// Moves LineStart back to the start of the row just above it. It steps over the preceding
		/// LF, scans back to the LF before that logical line, then replays the wrapped rows of that
		/// line with GetNextLine and keeps the last start before the original one. Example: "ab",
		/// CR LF, "cd" from 5 goes back to 3, scans to 1, then steps 1 to 5, so the result is 1.
		/// </summary>
		internal void GetPrevLine(ref int LineStart, int TextStart)
		{
			int startpos;
			int pos;
			int tend;
			int maxwidth;
			maxwidth = FTextRect.Right - FTextRect.Left;
			if (maxwidth > 0)
			{
				startpos = LineStart;
				if (LineStart - 1 > 0 && LineStart - 1 <= (FText==null?0:FText.Length) && FText[LineStart - 1 - 1] == '\n')
					LineStart = LineStart - 2;
				while (LineStart > TextStart)
				{
					if (LineStart > 0 && LineStart <= (FText==null?0:FText.Length) && FText[LineStart - 1] == '\n')
						break;
					LineStart--;
				}
				if (LineStart != TextStart)
					LineStart++;
				tend = (FText==null?0:FText.Length);
				pos = LineStart;
				for (;LineStart < startpos; pos = LineStart, GetNextLine(ref LineStart, tend))
					if (LineStart > 0 && LineStart <= tend && FText[LineStart - 1] == '\r')
						break;
				LineStart = pos;
			}
		}
		
		/// <summary>
		/// Fills the margin with its fill object, or restores the background when the fill style is
		/// none. It then draws a two-pixel white and gray edge on the margin side facing the text.
		/// </summary>
		internal void PaintMargin(TCanvas toCanvas)
		{
			if (FMargin.Width != 0)
			{
				if (FMargin.FillObject.Style == TLMDFillStyle.sfNone)
					RepaintBack(FMarginRect);
				else
					FMargin.FillObject.FillCanvas(toCanvas, FMarginRect, Color);
				if (FMargin.Alignment == TLMDMarginAlignment.maLeft)
				{
					toCanvas.Pen.Color = Borland.Vcl.Graphics.Unit.clWhite;
					toCanvas.MoveTo(FMarginRect.Right - 2, FMarginRect.Top);
					toCanvas.LineTo(FMarginRect.Right - 2, FMarginRect.Bottom);
					toCanvas.Pen.Color = Borland.Vcl.Graphics.Unit.clGray;
					toCanvas.MoveTo(FMarginRect.Right - 1, FMarginRect.Top);
					toCanvas.LineTo(FMarginRect.Right - 1, FMarginRect.Bottom);
				}
				else
				{
					toCanvas.Pen.Color = Borland.Vcl.Graphics.Unit.clWhite;
					toCanvas.MoveTo(FMarginRect.Left + 1, FMarginRect.Top);
					toCanvas.LineTo(FMarginRect.Left + 1, FMarginRect.Bottom);
					toCanvas.Pen.Color = Borland.Vcl.Graphics.Unit.clGray;
					toCanvas.MoveTo(FMarginRect.Left, FMarginRect.Top);
					toCanvas.LineTo(FMarginRect.Left, FMarginRect.Bottom);
				}
			}
		}

		#region Message Handlers
		
		[MessageMethod(0xC8)]
		public virtual void EMFMTLINES(ref TMessage Message)
		{
			// Stores whether WParam is nonzero.
			FSoftLineBreak = (int)Message.WParam != 0;
		}

		[MessageMethod(0xCE)]
		public virtual void EMGETFIRSTVISIBLELINE(ref TMessage Message)
		{
			// Answers with FirstRow, the 1-based top row.
			Message.Result = (IntPtr)(FirstRow);
		}

		[MessageMethod(0xBD)]
		public virtual void EMGETHANDLE(ref TMessage Message)
		{
		}

		/// <summary>
		/// LParam is the destination buffer; 0 gives a result of 0. The row bounds come from
		/// CalcRowStart of WParam and WParam + 1, and the copy takes the characters between them.
		/// Example: "ab", CR LF, "cd" with WParam 0 has bounds 0 and 5, so characters 1 to 4 are
		/// copied, "ab" with its CR LF, and the result is 4.
		/// </summary>
		[MessageMethod(0xC4)]
		public virtual void EMGETLINE(ref TMessage Message)
		{
			string tmpstr;
			int lstart, lend;
			byte[] ba;
			if ((int)Message.LParam == 0)
				Message.Result = (IntPtr)0;
			else
			{
				lstart = CalcRowStart((int)Message.WParam);
				lend = CalcRowStart((int)Message.WParam + 1);
				tmpstr = CopyText(FText, lstart + 1, lend - lstart - 1);
				ba = Borland.Delphi.System.Unit.BytesOf(tmpstr);
				Marshal.Copy(ba, 0, (System.IntPtr) Message.LParam, ba == null?0:ba.Length);
				Message.Result = (IntPtr)((tmpstr==null?0:tmpstr.Length));
			}
		}

		[MessageMethod(0xBA)]
		public virtual void EMGETLINECOUNT(ref TMessage Message)
		{
			// Answers with Rows, which counts the final unbroken row.
			Message.Result = (IntPtr)(Rows);
		}

		[MessageMethod(0xD4)]
		public virtual void EMGETMARGINS(ref TMessage Message)
		{
			// Reports zero margins.
			Message.Result = (IntPtr)0;
		}

		[MessageMethod(0xBE)]
		public virtual void EMGETTHUMB(ref TMessage Message)
		{
		}

		[MessageMethod(0xC9)]
		public virtual void EMLINEFROMCHAR(ref TMessage Message)
		{
			// -1 means the row of the selection start.
			int tmppos;
			tmppos = (int)Message.WParam;
			if (tmppos == -1)
				Message.Result = (IntPtr)(CalcRowFromChar(SelStart));
			else
				Message.Result = (IntPtr)(CalcRowFromChar((int)Message.WParam));
		}

		[MessageMethod(0xBB)]
		public virtual void EMLINEINDEX(ref TMessage Message)
		{
			// -1 answers with RowCurrent, the caret's row number; other values return the position
			// from CalcRowStart.
			int tmppos;
			tmppos = (int)Message.WParam;
			if (tmppos == -1)
				Message.Result = (IntPtr)(RowCurrent);
			else
				Message.Result = (IntPtr)(CalcRowStart((int)Message.WParam));
		}

		[MessageMethod(0xC1)]
		public virtual void EMLINELENGTH(ref TMessage Message)
		{
			// -1 answers with 0; any other value answers with Columns, the length of the caret's
			// drawn row.
			int tmppos;
			tmppos = (int)Message.WParam;
			if (tmppos == -1)
				Message.Result = (IntPtr)0;
			else
				Message.Result = (IntPtr)(Columns);
		}

		/// <summary>
		/// LParam scrolls the view by rows. WParam moves the caret by columns within the row, one
		/// fewer than the value given, since steps starts at 1.
		/// </summary>
		[MessageMethod(0xB6)]
		public virtual void EMLINESCROLL(ref TMessage Message)
		{
			int steps;
			// A positive LParam scrolls down; zero or negative scrolls up by its magnitude, and
			// zero keeps the same top row.
			if ((int)Message.LParam > 0)
				ScrollDown((int)Message.LParam);
			else
				ScrollUp(System.Math.Abs((int)Message.LParam));
			steps = 1;
			if ((int)Message.WParam > 0)
			{
				while (Column < RowLength && steps < (int)Message.WParam)
				{
					steps++;
					this.CurrentChar += 1;
				}
			}
			else
			{
				while (Column > 1 && steps < System.Math.Abs((int)Message.WParam))
				{
					steps++;
					this.CurrentChar -= 1;
				}
			}
			// Always reports success.
			Message.Result = (IntPtr)1;
		}

		/// <summary>
		/// Finds the row of the character at LParam with CalcCharRowStart and makes it relative to
		/// FirstRow. x is the width of the row text up to pos, less the horizontal offset. Example:
		/// 20-pixel rows, pos on row 3 and FirstRow 1 give y = top + 40. x goes in the low word of
		/// the result and y in the high word; a nonzero WParam also receives the point as a
		/// structure at that address.
		/// </summary>
		[MessageMethod(0xD6)]
		public virtual void EMPOSFROMCHAR(ref TMessage Message)
		{
			int x;
			int y;
			int row;
			int pos;
			int start;
			byte[] p;
			y = FTextRect.Top;
			x = FTextRect.Left;
			if ((int)Message.LParam <= (FText==null?0:FText.Length))
			{
				pos = (int)Message.LParam;
				row = 0;
				start = CalcCharRowStart(pos, ref row);
				row -= FirstRow;
				y += RowHeight("") * row;
				x += RowWidth(AnsiOf(CopyText(FText, start, pos - start + 1))) - FHiddenLeft;
				Message.Result = (IntPtr)(Borland.Vcl.Windows.Unit.MakeLong((ushort) x, (ushort) y));
				if ((int)Message.WParam != 0)
				{
					p = Borland.Vcl.WinUtils.Unit.StructureToBytes(Borland.Vcl.Types.Unit.Point(x, y));
					Marshal.Copy(p, 0, (System.IntPtr) Message.WParam, p == null ? 0 : p.Length);
				}
			}
		}

		[MessageMethod(0xB5)]
		public virtual void EMSCROLL(ref TMessage Message)
		{
			// Page codes move a fixed 5 rows, and other codes do nothing.
			switch ((int)Message.WParam)
			{
				case SB_LINEDOWN:
					ScrollDown(1);
					break;
				case SB_LINEUP:
					ScrollUp(1);
					break;
				case SB_PAGEDOWN:
					ScrollDown(5);
					break;
				case SB_PAGEUP:
					ScrollUp(5);
					break;
			}
		}

		[MessageMethod(0xB7)]
		public virtual void EMSCROLLCARET(ref TMessage Message)
		{
			MakeCursorVisible();
		}

		[MessageMethod(0xD3)]
		public virtual void EMSETMARGINS(ref TMessage Message)
		{
		}

		[MessageMethod(0xCB)]
		public virtual void EMSETTABSTOPS(ref TMessage Message)
		{
		}

		#endregion
		
		/// <summary>
		/// On the buffered background, draws a rule along the bottom of each full row. Each y is
		/// raised by half the pen width so thick pens stay centered, then restored. Example: top 2,
		/// 20-pixel rows and a pen width of 2 put the first rule at 20.
		/// </summary>
		protected internal override void CreateBack()
		{
			int w;
			base.CreateBack();
			if (FOutBuffered)
			{
				if (Lined)
				{
					w = FTextRect.Top + RowHeight("");
					for (;w < FTextRect.Bottom; w += RowHeight(""))
					{
						w -= FLineStyle.Width / 2;
						FBack.Canvas.Pen.Assign(FLineStyle);
						FBack.Canvas.MoveTo(1, w - 1);
						FBack.Canvas.LineTo(FTextRect.Right - 1, w - 1);
						w += FLineStyle.Width / 2;
					}
				}
			}
		}
		
		/// <summary>
		/// Reacts to change notifications from the owned objects: scroll bar objects are reapplied
		/// to their bars, and a margin change rebuilds the rects and invalidates the control.
		/// </summary>
		protected internal override void GetChange(System.Object Sender)
		{
			base.GetChange(Sender);
			if (object.Equals(Sender, FHScrollObj) && (FHScroll != null))
				FHScrollObj.AssignToScrollBar(FHScroll);
			if (object.Equals(Sender, FVScrollObj) && (FVScroll != null))
				FVScrollObj.AssignToScrollBar(FVScroll);
			if (object.Equals(Sender, FMargin))
			{
				SetupRects();
				this.Invalidate();
			}
		}
		
		protected internal override void RepaintBack(TRect aRect)
		{
			base.RepaintBack(aRect);
		}
		
		/// <summary>
		/// With rules on, repaints each full row band less the pen width so the rules survive;
		/// otherwise repaints the whole text rect.
		/// </summary>
		protected internal void ClearBack()
		{
			int i;
			TRect cr;
			cr = FTextRect;
			if (Lined)
			{
				i = cr.Top;
				for (;i + RowHeight("") < FTextRect.Bottom; i += RowHeight(""))
					RepaintBack(Borland.Vcl.Types.Unit.Rect(cr.Left, i, cr.Right, i + RowHeight("") - FLineStyle.Width));
			}
			else
				RepaintBack(FTextRect);
		}
		
		/// <summary>
		/// Alignment decides whether rows break on width, so the horizontal state is cleared and
		/// the rows are counted again.
		/// </summary>
		protected internal override void DoAlignmentChange()
		{
			RowHide = 0;
			RowLength = 0;
			RowCounter = CountRows(ref FText);
		}
		
		protected internal void InitScrollBars()
		{
		}
		
		/// <summary>
		/// Adds up CharWidth for each byte, and a tab rounds the running width up to the next
		/// multiple of CharWidth[9]. Example: 'a' = 7 and tab = 32 make "aa", tab, "a" go 14, 32,
		/// 39. A tab needs a nonzero CharWidth[9], since it is the modulus.
		/// </summary>
		protected internal int RowWidth([In] AnsiString s)
		{
			int Result;
			int i;
			byte ch;
			int w;
			int cnt;
			Result = 0;
			i = 1;
			cnt = i + (s.Data == null?0:s.Data.Length) - 1;
			if (i <= cnt)
			{
				do
				{
					ch = s.Data[i - 1];
					w = CharWidth[ch];
					if (ch != 9)
						Result += w;
					else
						Result = Result + w - Result % w;
					i++;
				} while (!(i > cnt));
			}
			return Result;
		}
		
		/// <summary>
		/// With rules on, the pen width is added so each rule sits inside its row's pitch: 18 + 2
		/// gives 20.
		/// </summary>
		protected internal override int RowHeight(string s)
		{
			int Result;
			Result = FRowHeight;
			if (Lined)
				Result += FLineStyle.Width;
			return Result;
		}
		
		protected internal override void CursorPosChanged()
		{
			// The view is scrolled before the base handler runs, so it sees the caret in a drawn
			// row.
			MakeCursorVisible();
			base.CursorPosChanged();
		}
		
		/// <summary>
		/// Searches LineStarts for the drawn row holding ch and returns it 0-based; for example,
		/// starts 1, 5, 9 put ch 6 in row 1. The search stops past FRowsDrawnCount + 1 or at 149,
		/// staying inside the 150 entries.
		/// </summary>
		protected internal int getRow(int ch)
		{
			int Result;
			Result = 0;
			do
			{
				Result++;
				if (ch >= LineStarts[Result - 1] && ch < LineStarts[(Result + 1) - 1])
				{
					break;
				}
			} while (!(Result > FRowsDrawnCount + 1 || Result == 149));
			if (!string.IsNullOrEmpty(FText))
			{
				// A caret one past the end of text ending in LF belongs to the empty row after it.
				// This test reads FCurrentChar, not ch.
				if (FCurrentChar - 1 == (Text==null?0:Text.Length) && (FText[FCurrentChar - 1 - 1] == '\n'))
					Result++;
			}
			return Result - 1;
		}
		
		/// <summary>
		/// Puts the vertical bar on the right and the horizontal bar at the bottom, inside the
		/// bevel. Each is shortened by the other's size when the other is visible, or at design
		/// time, so that they do not overlap in the corner.
		/// </summary>
		protected internal override void AlignControls(TControl AControl, ref TRect Rect)
		{
			base.AlignControls(AControl, ref Rect);
			if (this.FVScroll != null)
			{
				this.FVScroll.Top = GetBevel().BevelExtend;
				this.FVScroll.Left = ClientWidth - FVScroll.Width - GetBevel().BevelExtend;
				if (this.FHScroll != null && (this.FHScroll.Visible || HasComponentState(csDesigningState)))
					this.FVScroll.Height = ClientHeight - GetBevel().BevelExtend * 2 - FHScroll.Height;
				else
					this.FVScroll.Height = ClientHeight - GetBevel().BevelExtend * 2;
			}
			if (this.FHScroll != null)
			{
				FHScroll.Left = Bevel.BevelExtend;
				FHScroll.Top = ClientHeight - FHScroll.Height - GetBevel().BevelExtend;
				if (this.FVScroll != null && (this.FVScroll.Visible || HasComponentState(csDesigningState)))
					this.FHScroll.Width = ClientWidth - this.FVScroll.Width - GetBevel().BevelExtend * 2;
				else
					this.FHScroll.Width = ClientWidth - GetBevel().BevelExtend * 2;
			}
		}
		
		protected internal override TRect GetClientRect()
		{
			return base.GetClientRect();
		}
		
		/// <summary>
		/// Counts row breaks in an ANSI byte copy of ctext: each CR LF and, in cut mode, each width
		/// wrap. It returns 0 while loading, before the font is measured, or while the text rect
		/// has no width. A final row without a break is not counted; Rows adds it.
		/// </summary>
		protected internal int CountRows(ref string ctext)
		{
			int Result;
			int i;
			int tstart;
			int cwidth;
			int maxwidth;
			bool cut;
			int tend;
			int j;
			bool atLineFeed;
			int rowCount;
			int rowStart;
			AnsiString tmpstr;
			tmpstr.Data = AnsiBytes(ctext);
			Result = 0;
			if (!HasComponentState(csLoadingState) && FRowHeight != -1)
			{
				if ((tmpstr.Data==null?0:tmpstr.Data.Length) != 0)
				{
					tstart = 1;
					tend = (tmpstr.Data==null?0:tmpstr.Data.Length);
					maxwidth = FTextRect.Right - FTextRect.Left;
					if (maxwidth > 0)
					{
						cut = FWordWrap || Alignment != TAlignment.taLeftJustify;
						rowCount = 0;
						if (tstart <= tend)
						{
							do
							{
								cwidth = 0;
								rowStart = tstart;
								atLineFeed = false;
								do
								{
									if (tmpstr.Data[tstart - 1] != 9)
										cwidth += CharWidth[tmpstr.Data[tstart - 1]];
									else
										cwidth = cwidth + (CharWidth[9] - cwidth % CharWidth[9]);
									tstart++;
								} while (!(tstart >= tend || (cwidth >= maxwidth && cut) || tmpstr.Data[tstart - 1] == 10));
								if (tstart > tend)
									break;
								if (tmpstr.Data[tstart - 1] == 10)
								{
									atLineFeed = true;
									tstart--;
								}
								// An LF with no CR before it gets a CR inserted in the local copy,
								// so the CR test below counts it as a row; ctext itself is
								// unchanged. tstart then points at the inserted CR.
								if (tmpstr.Data[tstart - 1] != 13)
								{
									if (atLineFeed)
									{
										j = 1;
										i = tstart - j + 2;
										InsertAnsi(new byte[] {13}, ref tmpstr.Data, i);
										tstart = 1;
										tend = (tmpstr.Data==null?0:tmpstr.Data.Length);
										tstart += i - 1;
									}
								}
								// Backs up to just after the last delimiter in the row, counts the
								// wrapped row, and steps over an LF that would start the next row.
								if (cut && cwidth >= maxwidth)
								{
									j = tstart > rowStart + 1 ? --tstart : rowStart;
									for (;j > rowStart && !IsDelimiter(tmpstr.Data[j - 1]); j--){}
									if (IsDelimiter(tmpstr.Data[j - 1]))
										j++;
									if (j > rowStart)
										tstart = j;
									rowCount++;
									if (tmpstr.Data[tstart - 1] == 10)
										tstart++;
								}
								// A row ended by CR LF records any overflow beyond the rect width
								// as RowLength when it exceeds FLongRow, then skips both bytes.
								if (tmpstr.Data[tstart - 1] == 13)
								{
									if (cwidth - maxwidth > FLongRow)
										RowLength = cwidth - maxwidth;
									tstart += 2;
									rowCount++;
								}
							} while (tstart <= tend);
						}
						Result = rowCount;
					}
				}
			}
			return Result;
		}
		
		protected internal override bool DoMouseWheel(TShiftState Shift, int WheelDelta, TPoint MousePos)
		{
			// Scrolls one row per event whatever the wheel delta's size, and returns true so the
			// wheel counts as handled.
			base.DoMouseWheel(Shift, WheelDelta, MousePos);
			if (WheelDelta > 0)
				ScrollUp(1);
			else
				ScrollDown(1);
			FScrolled = true;
			SetCaret();
			FScrolled = false;
			return true;
		}
		
		/// <summary>
		/// Places the caret from the width of its row text before the caret, plus the alignment
		/// offset, less the horizontal offset, at the drawn row's y. Nothing is done while the text
		/// rect has no width.
		/// </summary>
		protected internal override void SetCaret()
		{
			int x;
			int y;
			int offset;
			int crow;
			string tmpstr;
			int startpos;
			if (FTextRect.Right != 0)
			{
				Caret.Enable();
				tmpstr = CopyText(Text, LineStarts[(getRow(FCurrentChar) + 1) - 1], LineStarts[(getRow(FCurrentChar) + 2) - 1] - LineStarts[(getRow(FCurrentChar) + 1) - 1]);
				// RowCurrent and the cursor bookkeeping are updated only when the caret lies
				// within the drawn rows.
				if (FRowsDrawnCount > 0 && this.FCurrentChar >= LineStarts[0] && this.FCurrentChar < LineStarts[FRowsDrawnCount - 1])
				{
					RowCurrent = getRow(FCurrentChar) + FFirstRowOut;
					FCursorFirst = LineStarts[0];
					FCursorRowFirst = FFirstRowOut;
				}
				offset = 0;
				switch (Alignment)
				{
					case TAlignment.taLeftJustify:
						offset = FTextRect.Left;
						break;
					case TAlignment.taRightJustify:
						offset = FTextRect.Right - RowWidth(AnsiOf(tmpstr));
						break;
					case TAlignment.taCenter:
						offset = FTextRect.Left + (FTextRect.Right - FTextRect.Left - RowWidth(AnsiOf(tmpstr))) / 2;
						break;
				}
				crow = getRow(FCurrentChar);
				tmpstr = CopyText(Text, LineStarts[crow + 1 - 1], FCurrentChar - LineStarts[crow + 1 - 1]);
				x = RowWidth(AnsiOf(tmpstr)) - FHiddenLeft + offset;
				// Left-justified unwrapped text scrolls sideways to follow the caret. While
				// FScrolled is set the caret is hidden instead, so a view the user scrolled stays
				// put.
				if (Alignment == TAlignment.taLeftJustify && ! FWordWrap)
				{
					if (x > FTextRect.Right - 2)
					{
						if (FScrolled)
						{
							Caret.Disable();
							return;
						}
						// Scrolls so that the end of the caret's word, at the next delimiter,
						// meets the right edge. Example: right 300, left 2, offset 2 and a word
						// end 348 pixels in give x 350, so RowHide grows by 52.
						startpos = this.FCurrentChar;
						while (startpos < (FText==null?0:FText.Length) && !IsDelimiter((byte) FText[startpos - 1]))
							startpos++;
						x = RowWidth(AnsiOf(CopyText(Text, LineStarts[getRow(FCurrentChar) + 1 - 1], startpos - LineStarts[getRow(FCurrentChar) + 1 - 1]))) - FHiddenLeft + offset;
						x = x - FTextRect.Right + FTextRect.Left;
						RowHide = FHiddenLeft + x;
						DrawEditText(-1);
					}
					if (x < FTextRect.Left && FHiddenLeft != 0)
					{
						if (FScrolled)
						{
							Caret.Disable();
							return;
						}
						// Scrolls back far enough to put the caret at the left edge; the offset is
						// not allowed below 0.
						x = System.Math.Abs(x) + FTextRect.Left;
						RowHide = FHiddenLeft - x;
						if (FHiddenLeft < 0)
							RowHide = 0;
						DrawEditText(-1);
					}
				}
				if (FScrolled) Caret.Enable();
				tmpstr = CopyText(Text, LineStarts[(getRow(FCurrentChar) + 1) - 1], FCurrentChar - LineStarts[(getRow(FCurrentChar) + 1) - 1]);
				x = RowWidth(AnsiOf(tmpstr)) - FHiddenLeft + offset;
				y = getRow(FCurrentChar) * RowHeight("");
				Caret.SetCaretPos(x, y + FTextRect.Top);
			}
		}
		
		/// <summary>
		/// Rows are not counted while loading, when CountRows would return 0 anyway.
		/// </summary>
		protected internal override void SetNewText()
		{
			if (!HasComponentState(csLoadingState))
				RowCounter = CountRows(ref FText);
			ChangedText(1);
		}
		
		protected internal override void GetNewText()
		{
		}
		
		/// <summary>
		/// Paints the visible rows from FFirstCharOut and rebuilds LineStarts. A text rect that has
		/// not been laid out draws nothing.
		/// </summary>
		protected internal override void DrawEditText(int from)
		{
			MemoRowInfo row = default(MemoRowInfo);
			int i, j, count;
			int start, pos;
			byte ch;
			int w;
			AnsiString rowText;
			uint r = 0;
			AnsiString tmpstr;
			tmpstr.Data = AnsiBytes(FText);
			// Draws into the back buffer when there is one, then copies the paint rect to the
			// screen.
			if (FOutBuffered && (FBack != null))
				row.myCanvas = FBack.Canvas;
			else
				row.myCanvas = Canvas;
			row.myCanvas.Font.Assign(Font);
			i = 1;
			do
			{
				LineStarts[i - 1] = 0;
				i++;
			} while (i != 151);
			Caret.Disable();
			PaintMargin(row.myCanvas);
			row.aRect = FTextRect;
			if (row.aRect.Left == 0 && row.aRect.Top == 0 && row.aRect.Right == 0 && row.aRect.Bottom == 0)
			{
				if (this.Focused()) Caret.Enable();
			}
			else
			{
				bool wrap;
				int w2;
				if ((tmpstr.Data==null?0:tmpstr.Data.Length) == 0)
				{
					ClearBack();
					// Empty text gets the starts 1 and 3, so that getRow and the caret code find a
					// row 0 of two characters.
					LineStarts[0] = 1;
					LineStarts[1] = 3;
					if ((FOutBuffered) && (FBack != null))
						Canvas.CopyRect(FPaintRect, FBack.Canvas, FPaintRect);
				}
				else
				{
					if (FFirstCharOut == 0)
						FFirstCharOut = 1;
					try
					{
						start = FFirstCharOut;
						// count is the 1-based exclusive end: the text length + 1.
						count = start + (tmpstr.Data==null?0:tmpstr.Data.Length) - FFirstCharOut + 1;
						row.y = row.aRect.Top;
						row.count = 1;
						LineStarts[0] = FFirstCharOut;
						// With a horizontal offset, the rect is shifted left and a clip region
						// limits drawing to the text rect; the finally block deletes the region.
						if (FHiddenLeft != 0)
						{
							r = Borland.Vcl.Windows.Unit.CreateRectRgn(row.aRect.Left, row.aRect.Top, row.aRect.Right, row.aRect.Bottom);
							Borland.Vcl.Windows.Unit.SelectObject(row.myCanvas.Handle, r);
							row.aRect.Left = row.aRect.Left - FHiddenLeft;
						}
						// Only rows that fit fully above the bottom edge are drawn.
						while (row.y < row.aRect.Bottom - RowHeight("") && start < count)
						{
							pos = start;
							wrap = true;
							w = 0;
							do
							{
								ch = tmpstr.Data[start - 1];
								w2 = CharWidth[ch];
								if (ch != 9)
									w += w2;
								else
									w = w + w2 - w % w2;
								start++;
							} while (!(ch == 10 || (start >= count || (w >= row.aRect.Right - row.aRect.Left && (FWordWrap || Alignment != TAlignment.taLeftJustify)))));
							if (start <= (tmpstr.Data==null?0:tmpstr.Data.Length) && (tmpstr.Data[start - 1] == 10))
								start--;
							// An overflowing row in cut mode moves its break to just after the
							// last delimiter, or keeps it when there is no delimiter, and steps
							// over an LF that would open the next row.
							if (w >= row.aRect.Right - row.aRect.Left && start > pos + 1)
								if (FWordWrap || Alignment != TAlignment.taLeftJustify)
								{
									start--;
									j = start;
									for (;!IsDelimiter(tmpstr.Data[j - 1]) && j > pos; j--){}
									if (IsDelimiter(tmpstr.Data[j - 1]))
										j++;
									if (j > pos)
									{
										start = j;
										if (start > (tmpstr.Data==null?0:tmpstr.Data.Length))
											start = (tmpstr.Data==null?0:tmpstr.Data.Length);
									}
									ch = tmpstr.Data[start - 1];
									if (ch == 10)
										start++;
								}
							rowText.Data = null;
							j = pos;
							if (j < start)
								do
								{
									// Only printable bytes and tabs are painted; CR, LF and other
									// control codes are dropped from the row text.
									if (tmpstr.Data[j - 1] > 31)
										rowText.Data = ConcatAnsi(rowText.Data, new byte[] { tmpstr.Data[j - 1] });
									else
										if (tmpstr.Data[j - 1] == 9)
											rowText.Data = ConcatAnsi(rowText.Data, new byte[] { 9 });
									j++;
								} while (!(j >= start));
							// The next row's start is this row's start plus the bytes consumed.
							LineStarts[(row.count + 1) - 1] = start - pos + LineStarts[row.count - 1];
							if (wrap)
								PaintRowText(ref row, this, rowText);
							row.y += RowHeight("");
							row.count++;
							if (start >= count)
							{
								// At the text end two more entries are added, each 2 further on,
								// so that a caret one past the end still falls in a recorded row.
								LineStarts[row.count - 1] = LineStarts[row.count - 1] + 2;
								LineStarts[(row.count + 1) - 1] = LineStarts[row.count - 1] + 2;
								row.count++;
							}
						}
						// FCanScrollDown needs both a full page and unread text; FTextEnd leads to
						// clearing the unused rows below.
						FCanScrollDown = (row.y >= row.aRect.Bottom - RowHeight("")) && (start < count);
						FRowsDrawnCount = row.count;
						FTextEnd = (start >= count);
						if (FTextEnd)
							if (Lined)
								for (;row.y + RowHeight("") < row.aRect.Bottom; row.y += RowHeight(""))
									RepaintBack(Borland.Vcl.Types.Unit.Rect(row.aRect.Left, row.y, row.aRect.Right, row.y + RowHeight("") - FLineStyle.Width));
							else
								RepaintBack(Borland.Vcl.Types.Unit.Rect(row.aRect.Left, row.y, row.aRect.Right, row.aRect.Bottom));
						if (FOutBuffered && (FBack != null))
							Canvas.CopyRect(FPaintRect, FBack.Canvas, FPaintRect);
					}
					finally
					{
						if (FHiddenLeft != 0)
							Borland.Vcl.Windows.Unit.DeleteObject(r);
					}
					if (this.Focused()) Caret.Enable();
					FOldCurrentRow = FCurrentRow;
					FOldFirstRow = FFirstRowOut;
					FOldHiddenLeft = FHiddenLeft;
				}
			}
		}
		
		/// <summary>
		/// Turns a point into a 1-based text position. A y in the text rect becomes a drawn row,
		/// clamped to FRows + 1, FRowsDrawnCount and 1. The scan advances past a character only
		/// while x lies beyond its midpoint. Example: 8-pixel characters, left 2 and x 15 stop at i
		/// = 2, since 15 is not beyond 22.
		/// </summary>
		protected internal override int CalcMousePos(TSmallPoint Pos)
		{
			int i;
			int j;
			int lc, lp;
			string tmpstr;
			if (Pos.Y < FTextRect.Bottom - 3 && Pos.Y > FTextRect.Top)
			{
				Pos.Y = (short) ((Pos.Y - FTextRect.Top) / RowHeight("") + 1);
				if (Pos.Y > FRows + 1)
					Pos.Y = (short) (FRows + 1);
				if (FRowsDrawnCount < Pos.Y)
					Pos.Y = (short) FRowsDrawnCount;
				if (Pos.Y < 1)
					Pos.Y = 1;
				tmpstr = CopyText(Text, LineStarts[Pos.Y - 1], LineStarts[(Pos.Y + 1) - 1] - LineStarts[Pos.Y - 1] - 1);
				i = 1;
				j = 0;
				switch (Alignment)
				{
					case TAlignment.taLeftJustify:
						j = FTextRect.Left;
						break;
					case TAlignment.taRightJustify:
						j = FTextRect.Right - RowWidth(AnsiOf(tmpstr)) + i;
						break;
					case TAlignment.taCenter:
						j = FTextRect.Left + (FTextRect.Right - FTextRect.Left - RowWidth(AnsiOf(tmpstr)) + i) / 2;
						break;
				}
				i = 0;
				lp = (tmpstr==null?0:tmpstr.Length);
				while (i < lp && Pos.X + FHiddenLeft > j + RowWidth(AnsiOf(CopyText(tmpstr, 1, i))) + RowWidth(AnsiOf(tmpstr.Substring(i, 1))) / 2)
				{
					// The scan stops at a CR or LF so the caret stays on the row.
					if (i > 0 && ((byte) tmpstr[i - 1] == 10 || (byte) tmpstr[i - 1] == 13))
						break;
					i++;
				}
				lc = LineStarts[Pos.Y - 1] + i;
				if (lc > (FText==null?0:FText.Length))
					lc = (FText==null?0:FText.Length) + 1;
				// Choosing the start of the last recorded row scrolls down one row while text
				// remains.
				if (FRowsDrawnCount > 0)
					if (lc == LineStarts[FRowsDrawnCount - 1])
						if (lc < (Text==null?0:Text.Length)) ScrollDown(1);
			}
			else
				if (Pos.Y >= FTextRect.Bottom - 3)
				{
					lc = FRowsDrawnCount > 0 ? LineStarts[FRowsDrawnCount - 1] + 1 : LineStarts[0];
					ScrollDown(1);
					SetCaret();
				}
				else
				{
					ScrollUp(1);
					lc = LineStarts[0];
					SetCaret();
				}
			return lc;
		}
		
		protected internal override int CalcMouseCol(int XPos)
		{
			return 0;
		}
		
		protected internal override int CalcMouseRow(int YPos)
		{
			return 0;
		}
		
		protected internal override void ChangedText(int At)
		{
			// When the text shrinks below the first drawn character, the view returns to the start
			// before the base handler runs.
			if (FFirstCharOut > (FText==null?0:FText.Length))
			{
				FFirstCharOut = 1;
				FCursorRowStart = 1;
			}
			base.ChangedText(At);
			MakeCursorVisible();
		}
		
		/// <summary>
		/// Adjusts the view and caret before the base handler processes the key, so that its
		/// movement lands in drawn rows. Keys that change the selection length redraw from the
		/// caret.
		/// </summary>
		protected internal override void GetCommandKey(ref ushort KeyCode, TShiftState Shift)
		{
			int pos;
			int pos2, startpos;
			MakeCursorVisible();
			SetCaret();
			switch (KeyCode)
			{
				case VK_UP: 
	//*** Up ***
					if (getRow(FCurrentChar) == 0 && FFirstCharOut == 1)
					{
						return;
					}
					startpos = SelLength;
					pos2 = FCurrentChar - LineStarts[getRow(FCurrentChar) + 1 - 1];
					if (pos2 < 0)
						pos2 = 0;
					if (getRow(FCurrentChar) == 0 && FFirstCharOut != 1)
					{
						ScrollUp(1);
						SetCaret();
					}
					pos = LineStarts[getRow(FCurrentChar) - 1];
					if (pos2 != 0)
						if (pos2 > LineStarts[getRow(pos) + 2 - 1] - 2 - LineStarts[getRow(pos) + 1 - 1])
							pos2 = LineStarts[getRow(pos) + 2 - 1] - 2 - LineStarts[getRow(pos) + 1 - 1];
					CurrentChar = pos + pos2;
					if (startpos != SelLength)
						DrawEditText(FCurrentChar);
					break;
				case VK_DOWN: 
	//*** Down ***
					if (FCurrentChar < (Text==null?0:Text.Length))
					{
						startpos = SelLength;
						pos2 = FCurrentChar - LineStarts[getRow(FCurrentChar) + 1 - 1];
						pos = LineStarts[getRow(FCurrentChar) + 2 - 1];
						if (LineStarts[FRowsDrawnCount - 1] == pos)
						{
							ScrollDown(1);
							SetCaret();
						}
						if (pos2 > LineStarts[getRow(pos) + 2 - 1] - 2 - LineStarts[getRow(pos) + 1 - 1])
						{
							if (LineStarts[getRow(pos) + 2 - 1] != 0)
								pos2 = LineStarts[getRow(pos) + 2 - 1] - 2 - LineStarts[getRow(pos) + 1 - 1];
							else
								pos2 = 0;
						}
						if (pos2 >= 0)
						{
							CurrentChar = pos + pos2;
							if (startpos != SelLength)
								DrawEditText(FCurrentChar);
						}
						if (FCurrentChar > (Text==null?0:Text.Length))
							CurrentChar = (Text==null?0:Text.Length) + 1;
					}
					break;
				case VK_TAB: 
	//*** Tab ***
					if (FWantTabs)
						SelText = "\u0009";
					break;
				case VK_RETURN:
					// Runs unless Enter moves focus and the application edit mode lacks emCtrl.
					if (!TabOnEnter || ((int) ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & ((int) TLMDEditModes.emCtrl)) != 0)
					{
						// When the caret sits just before the CR LF of the last row that fits, the
						// view moves one row down before the break is inserted.
						if (FCurrentChar + 2 == LineStarts[((FTextRect.Bottom - FTextRect.Top)/RowHeight("")) + 1 - 1])
						{
							FFirstCharOut = LineStarts[1];
							FFirstRowOut++;
						}
						SelText = "\r\n";
						FCursorRowStart = LineStarts[getRow(FCurrentChar) + 1 - 1];
						SetCaret();
					}
					break;
				case VK_PRIOR: 
	//*** Prior ***
					startpos = SelLength;
					pos2 = getRow(FCurrentChar) + 1;
					pos = FCurrentChar - LineStarts[getRow(FCurrentChar) + 1 - 1];
					ScrollUp(FRowsDrawnCount - 2);
					if (LineStarts[pos2 + 1 - 1] - LineStarts[pos2 - 1] < pos)
						pos = LineStarts[pos2 + 1 - 1] - LineStarts[pos2 - 1] - 1;
					CurrentChar = LineStarts[pos2 - 1] + pos;
					if (startpos != SelLength)
						DrawEditText(FCurrentChar);
					break;
				case VK_NEXT: 
	//*** Next ***
					startpos = SelLength;
					pos2 = getRow(FCurrentChar) + 1;
					pos = FCurrentChar - LineStarts[getRow(FCurrentChar) + 1 - 1];
					ScrollDown(FRowsDrawnCount - 2);
					if (pos2 > FRowsDrawnCount)
						pos2 = FRowsDrawnCount;
					if (LineStarts[pos2 + 1 - 1] - LineStarts[pos2 - 1] < pos)
						pos = LineStarts[pos2 + 1 - 1] - LineStarts[pos2 - 1] - 1;
					if (LineStarts[pos2 - 1] < (FText==null?0:FText.Length))
						CurrentChar = LineStarts[pos2 - 1] + pos;
					else
						CurrentChar = (FText==null?0:FText.Length);
					if (startpos != SelLength)
						DrawEditText(FCurrentChar);
					break;
				case VK_LEFT: 
	//*** Left ***
					if (LineStarts[0] == FCurrentChar && LineStarts[0] > 1)
						ScrollUp(1);
					break;
				case VK_BACK: 
	//*** BackSpace ***
					if (SelLength > 0)
					{
						startpos = SelLength;
						if (FSelStart < LineStarts[0])
							CurrentChar = FSelStart;
						SelLength = startpos;
					}
					else
					{
						if (LineStarts[0] == FCurrentChar && LineStarts[0] > 1)
							ScrollUp(1);
						if (LineStarts[getRow(FCurrentChar) + 1 - 1] == FCurrentChar)
							RowFirst += 1;
					}
					break;
				case VK_RIGHT: 
	//*** Right ***
					if (FCurrentChar > (Text==null?0:Text.Length))
						CurrentChar = (Text==null?0:Text.Length);
					if (FCurrentChar + 2 >= LineStarts[FRowsDrawnCount - 1])
						if (FCurrentChar < (Text==null?0:Text.Length))
						{
							ScrollDown(1);
							SetCaret();
						}
					FCursorRowStart = LineStarts[getRow(FCurrentChar) + 1 - 1];
					break;
				case VK_END: 
	//*** CTRL_End ***
					if (((int) ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.EditMode & ((int) TLMDEditModes.emCtrl)) != 0)
					{
						CurrentChar = (FText==null?0:FText.Length);
						CurrentChar += 1;
						DrawEditText(-1);
					}
					break;
				default: 
					break;
			}
			base.GetCommandKey(ref KeyCode, Shift);
			// With wrap on in auto mode, deletions can change whether the vertical bar is needed.
			if (FWordWrap && (ScrollBars == TLMDMemoScrollBarKind.skAuto))
			{
				if (KeyCode == VK_BACK || KeyCode == VK_DELETE)
					UpdateVScrollBar();
			}
			// Refreshed after the base handler has moved the caret.
			FCursorRowStart = LineStarts[getRow(FCurrentChar) + 1 - 1];
		}
		
		/// <summary>
		/// Rebuilds the logical line around the insert point with the inserted text, from the
		/// preceding LF to the next CR, and counts its rows. RowCounter is set to FWorkRowCount
		/// from HandleReplaceText plus those rows.
		/// </summary>
		protected internal override void HandleInsertText(int at, ref string aValue)
		{
			int lineStart, lineEnd;
			string intext;
			lineStart = at;
			lineEnd = at;
			if (!string.IsNullOrEmpty(FText))
			{
				while (lineStart > 0)
				{
					if (lineStart <= FText.Length && FText[lineStart - 1] == '\n')
						break;
					lineStart--;
				}
				while (lineEnd < FText.Length && FText[lineEnd - 1] != '\r')
					lineEnd++;
			}
			intext = CopyText(FText, lineStart, at - lineStart) + aValue + CopyText(FText, at, lineEnd - at);
			RowCounter = FWorkRowCount + CountRows(ref intext);
		}
		
		/// <summary>
		/// Finds the logical lines covered from at through the length of aValue and counts their
		/// rows; FWorkRowCount keeps FRows without them for HandleInsertText. aValue is reused for
		/// the line text and is a by-value parameter.
		/// </summary>
		protected internal override void HandleReplaceText(int at, string aValue)
		{
			int replacedRows;
			int startpos;
			int endpos;
			if (at != 1)
				startpos = at - 1;
			else
				startpos = at;
			if (!string.IsNullOrEmpty(FText))
			{
				while (startpos > 0)
				{
					if (startpos <= FText.Length && FText[startpos - 1] == '\n')
						break;
					startpos--;
				}
				startpos++;
			}
			endpos = at + (aValue==null?0:aValue.Length);
			while (endpos < (FText==null?0:FText.Length) && FText[endpos - 1] != '\r')
				endpos++;
			aValue = CopyText(FText, startpos, endpos - startpos);
			replacedRows = CountRows(ref aValue);
			FWorkRowCount = FRows - replacedRows;
		}
		
		protected internal override void DoThemeChanged()
		{
			// The bars receive the theme flag before the base handler runs.
			if (FHScroll != null)
				FHScroll.CtlXP = CtlXP;
			if (FVScroll != null)
				FVScroll.CtlXP = CtlXP;
			base.DoThemeChanged();
		}
		
		protected internal override void Loaded()
		{
			// After loading, CountRows no longer returns 0 for the loading state, so
			// DoAlignmentChange can take the real row count.
			base.Loaded();
			InitScrollBars();
			DoAlignmentChange();
		}
		
		/// <summary>
		/// Measures the font first if needed, clears the text rect, draws the row rules, then draws
		/// the text and places the caret.
		/// </summary>
		protected internal override void Paint()
		{
			int y;
			TCanvas tempCanvas;
			base.Paint();
			if (FRowHeight == -1)
				DoFontChanged();
			if (FOutBuffered && (FBack != null))
				tempCanvas = FBack.Canvas;
			else
				tempCanvas = Canvas;
			PaintMargin(tempCanvas);
			RepaintBack(FTextRect);
			if (Lined)
			{
				y = FTextRect.Top + RowHeight("");
				for (;y < FTextRect.Bottom; y += RowHeight(""))
				{
					y -= FLineStyle.Width / 2;
					tempCanvas.Pen.Assign(FLineStyle);
					tempCanvas.MoveTo(1, y - 1);
					tempCanvas.LineTo(FTextRect.Right - 1, y - 1);
					y += FLineStyle.Width / 2;
				}
			}
			DrawEditText(-1);
			SetCaret();
		}
		
		/// <summary>
		/// Carves the margin from the left or right of the text rect and recounts rows for the new
		/// width. The margin rect extends 2 pixels past the paint rect at top and bottom. Example:
		/// margin width 20 and paint left 4 give x 2 to 22, and the text left moves 20 to the
		/// right.
		/// </summary>
		protected internal override void ModifyTextRect()
		{
			UpdateVScrollBar();
			if (FMargin.Alignment == TLMDMarginAlignment.maLeft)
			{
				FMarginRect = Borland.Vcl.Types.Unit.Rect(FPaintRect.Left - 2, FPaintRect.Top - 2, FPaintRect.Left + FMargin.Width - 2, FPaintRect.Bottom + 2);
				FTextRect.Left = FTextRect.Left + FMargin.Width;
			}
			else
			{
				FMarginRect = Borland.Vcl.Types.Unit.Rect(FPaintRect.Right - FMargin.Width + 2, FPaintRect.Top - 2, FPaintRect.Right + 2, FPaintRect.Bottom + 2);
				FTextRect.Right = FTextRect.Right - FMargin.Width;
			}
			RowLength = 0;
			RowCounter = CountRows(ref FText);
		}
		
		protected internal override void ModifyPaintRect()
		{
			// Each visible bar shrinks the paint rect by its size and gets the owned settings
			// reapplied.
			if (FHScroll != null)
				if (FHScroll.Visible)
				{
					FPaintRect.Bottom = FPaintRect.Bottom - FHScroll.Height;
					FHScrollObj.AssignToScrollBar(FHScroll);
					FHScroll.Repaint();
				}
			if (FVScroll != null)
				if (FVScroll.Visible)
				{
					FPaintRect.Right = FPaintRect.Right - FVScroll.Width;
					FVScrollObj.AssignToScrollBar(FVScroll);
					FVScroll.Repaint();
				}
		}

		/// <summary>
		/// 16 pixels wide, never focused, with Max 0 until UpdateVScrollBar sets the range; scroll
		/// events go to DoOnVScroll.
		/// </summary>
		private static void CreateVertScrollBar([In] TLMDCustomMemo memo)
		{
			memo.FVScroll = new TLMDScrollBar(memo);
			memo.FVScroll.Parent = memo;
			memo.FVScroll.CanBeFocused = false;
			memo.FVScroll.Kind = TLMDScrollBarKind.skVertical;
			memo.FVScroll.Width = 16;
			memo.FVScroll.Min = 0;
			memo.FVScroll.Max = 0;
			memo.FVScroll.CtlXP = memo.CtlXP;
			memo.FVScroll.ThumbMode = TLMDThumbMode.tmAuto;
			memo.FVScroll.set_OnScroll(new TScrollEvent(memo.DoOnVScroll));
			memo.FVScroll.Bevel.StandardStyle = TLMDBorderStyle.lsNone;
			memo.FVScrollObj.AssignToScrollBar(memo.FVScroll);
		}

		private static void CreateHorizScrollBar([In] TLMDCustomMemo memo)
		{
			memo.FHScroll = new TLMDScrollBar(memo);
			memo.FHScroll.Parent = memo;
			memo.FHScroll.CanBeFocused = false;
			memo.FHScroll.ThumbMode = TLMDThumbMode.tmAuto;
			memo.FHScroll.set_OnScroll(new TScrollEvent(memo.DoOnHScroll));
			memo.FHScroll.Min = 0;
			memo.FHScroll.Max = 0;
			memo.FHScroll.Height = 16;
			memo.FHScroll.CtlXP = memo.CtlXP;
			// Horizontal offsets apply only to left-justified unwrapped text, so the bar is
			// disabled otherwise and hidden in auto mode.
			if (memo.Alignment != TAlignment.taLeftJustify || memo.FWordWrap)
			{
				memo.FHScroll.Enabled = false;
				if (memo.FScrollBars == TLMDMemoScrollBarKind.skAuto)
					memo.FHScroll.Visible = false;
			}
			memo.FHScroll.Bevel.StandardStyle = TLMDBorderStyle.lsNone;
			memo.FHScrollObj.AssignToScrollBar(memo.FHScroll);
		}

		/// <summary>
		/// Paints one row. The left edge depends on alignment, and the row background is repainted
		/// before any selection highlight and the text are drawn. The selected part is then drawn
		/// again in the highlight text color, and the margin row event gets the row's first
		/// position and byte count.
		/// </summary>
		private static void PaintRowText([In] ref MemoRowInfo row, [In] TLMDCustomMemo memo, [In] AnsiString s)
		{
			int c;
			int bottom;
			int selFirst = 0;
			int selLeft = 0;
			int selCount = 0;
			int selRight = 0;
			int len;
			int left = 0;
			TLMDDrawTextStyles styles;
			switch (memo.Alignment)
			{
				case TAlignment.taLeftJustify:
					left = row.aRect.Left;
					break;
				case TAlignment.taRightJustify:
					left = row.aRect.Right - memo.RowWidth(s);
					break;
				case TAlignment.taCenter:
					left = row.aRect.Left + (row.aRect.Right - row.aRect.Left - memo.RowWidth(s)) / 2;
					break;
			}
			bottom = row.y + memo.RowHeight("");
			if (bottom == 0)
				bottom = memo.RowHeight("");
			if (memo.Lined)
				bottom -= memo.FLineStyle.Width;
			if (bottom > row.aRect.Bottom)
				bottom = row.aRect.Bottom;
			memo.RepaintBack(Borland.Vcl.Types.Unit.Rect(row.aRect.Left, row.y, row.aRect.Right, bottom));
			// A row is highlighted when the selection starts inside it, or starts before it and
			// reaches into it.
			if (memo.SelLength != 0 && !memo.FNoSelection)
				if ((memo.SelStart >= memo.LineStarts[row.count - 1] && memo.SelStart < memo.LineStarts[(row.count + 1) - 1])
					|| (memo.SelStart + memo.SelLength > memo.LineStarts[row.count - 1] && memo.SelStart < memo.LineStarts[row.count - 1]))
				{
					selFirst = 0;
					selCount = 0;
					selLeft = -1;
					selRight = -1;
					// An empty row gets a 3-pixel marker.
					if (AnsiText(s.Data) == "")
					{
						selLeft = left;
						selRight = left + 3;
					}
					len = (s.Data == null ? 0 : s.Data.Length);
					// Example: row start 11, SelStart 13, SelLength 2, 8-pixel characters and left
					// 2 give selFirst 3, selLeft 18, selRight 34 and selCount 2.
					for (c = 1; c <= len; c++)
					{
						if (memo.LineStarts[row.count - 1] + c - 1 >= memo.SelStart && selFirst == 0)
						{
							selFirst = c;
							if (c != 1)
							{
								AnsiString before;
								before.Data = CopyAnsi(s.Data, 1, c - 1);
								selLeft = memo.RowWidth(before) + left;
							}
							else
								selLeft = left;
							selRight = selLeft;
						}
						if (memo.LineStarts[row.count - 1] + c - 1 <= memo.SelStart + memo.SelLength - 1)
						{
							AnsiString upTo;
							upTo.Data = CopyAnsi(s.Data, 1, c);
							selRight = memo.RowWidth(upTo) + left;
							selCount = c - selFirst + 1;
						}
					}
					row.myCanvas.Brush.Style = TBrushStyle.bsClear;
					row.myCanvas.Brush.Color = memo.HighlightBack;
					row.myCanvas.Pen.Color = memo.HighlightBack;
					row.myCanvas.Pen.Style = TPenStyle.psSolid;
					row.myCanvas.Pen.Width = 1;
					// The highlight is clipped at the right edge of the rect.
					if (selRight > row.aRect.Right)
						selRight = row.aRect.Right;
					if (selLeft != -1)
						row.myCanvas.Rectangle(selLeft, row.y, selRight, bottom);
				}
			styles = (TLMDDrawTextStyles) (1 << (memo.Enabled ? 1 : 0));
			row.myCanvas.Font.Color = memo.Font.Color;
			ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(row.myCanvas, AnsiText(s.Data), memo.Font3D, Borland.Vcl.Types.Unit.Rect(left, row.y, row.aRect.Right, bottom), DT_NOPREFIX | DT_EXPANDTABS | DT_SINGLELINE, styles, System.IntPtr.Zero);
			if (memo.SelLength != 0 && !memo.FNoSelection && selLeft != -1)
			{
				row.myCanvas.Font.Color = memo.HighlightText;
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(row.myCanvas, AnsiText(CopyAnsi(s.Data, selFirst, selCount)), memo.Font3D, Borland.Vcl.Types.Unit.Rect(selLeft, row.y, selRight, bottom), DT_NOPREFIX | DT_EXPANDTABS | DT_SINGLELINE, styles, System.IntPtr.Zero);
			}
			if (memo.FOnMarginRowPaint != null)
				memo.FOnMarginRowPaint(memo, row.myCanvas, Borland.Vcl.Types.Unit.Rect(memo.FMarginRect.Left + 2, row.y, memo.FMarginRect.Right - 1, bottom), memo.LineStarts[row.count - 1], s.Data == null ? 0 : s.Data.Length);
		}

		#region Properties

		protected internal bool IgnoreLastEmptyLine { 
			get { return this.FIgnoreLastEmptyLine; } 
			set { SetIgnoreLastEmptyLine(value); }
		}

		/// <summary>
		/// Each Row* setter goes through SetRows by index, so a change updates the scroll bars and
		/// raises the row events.
		/// </summary>
		protected internal int RowCounter { 
			get { return this.FRows; } 
			set { SetRows(0, value); }
		}

		protected internal int RowFirst { 
			get { return this.FFirstRowOut; } 
			set { SetRows(1, value); }
		}

		protected internal int RowLength { 
			get { return this.FLongRow; } 
			set { SetRows(2, value); }
		}

		protected internal int RowHide { 
			get { return this.FHiddenLeft; } 
			set { SetRows(3, value); }
		}

		protected internal int RowCurrent { 
			get { return this.FCurrentRow; } 
			set { SetRows(4, value); }
		}

		#endregion

		#region Constructor & Destructor

		/// <summary>
		/// Guarded by Disposed_, so a second call does nothing. OnChange handlers are detached
		/// before freeing, so that GetChange receives no notifications during teardown. Setting
		/// skNone frees both bars, and the checks after it free any bar still held.
		/// </summary>
		public override void Destroy()
		{
			if (!Disposed_)
			{
				FMargin.set_OnChange(null);
				FMargin.Free();
				ScrollBars = TLMDMemoScrollBarKind.skNone;
				FHScrollObj.set_OnChange(null);
				FHScrollObj.Free();
				FVScrollObj.set_OnChange(null);
				FVScrollObj.Free();
				if (FHScroll != null)
					FHScroll.Free();
				if (FVScroll != null)
					FVScroll.Free();
				FLineStyle.Free();
				FStrings.Free();
				base.Destroy();
                Disposed_ = true;
			}
		}
        #endregion

        #region Append & Insert & Delete & ...

		/// <summary>
		/// Resets selection, top row and caret before the strings load the file.
		/// </summary>
		public void LoadFromFile([In] string Filename)
		{
			FFirstCharOut = 1;
			SelLength = 0;
			FCurrentRow = 1;
			RowFirst = 1;
			CurrentChar = 1;
			FStrings.LoadFromFile(Filename);
		}

		public void SaveToFile([In] string Filename)
		{
			FStrings.SaveToFile(Filename);
		}

		/// <summary>
		/// CR LF is prefixed only when text already exists, so no blank first line appears.
		/// </summary>
		public void AddLine([In] string s)
		{
			if (!string.IsNullOrEmpty(FText))
				Add("\r\n" + s);
			else
				Add(s);
		}

		/// <summary>
		/// Counts LFs to find where line Index ends; with fewer lines the position is one past the
		/// end. Index 0 inserts S followed by CR LF at the start, empty text takes S alone, and
		/// other indexes insert CR LF followed by S.
		/// </summary>
		public void InsertAtLine(int Index, string S)
		{
			int i;
			int slength, lendx, lineNo;
			i = 1;
			slength = (FText==null?0:FText.Length);
			lineNo = 0;
			lendx = 1;
			while (lineNo < Index && i < slength)
			{
				i++;
				lendx++;
				if (FText[i - 1] == '\n')
					lineNo++;
			}
			if (lineNo < Index)
				lendx++;
			this.SelStart = lendx;
			this.SelLength = 0;
			if (!string.IsNullOrEmpty(FText))
				if (Index == 0)
					SelText = S + "\r\n";
				else
					SelText = "\r\n" + S;
			else
				SelText = S;
		}

		/// <summary>
		/// Selects from the position found after Index LFs through the next LF, so the line goes
		/// with one break, and deletes the selection; Index 0 selects one more character. Empty
		/// text does nothing.
		/// </summary>
		public void DeleteLine(int Index)
		{
			int i;
			int slength, lendx, lineNo;
			if (string.IsNullOrEmpty(FText))
				return;
			i = 1;
			slength = (FText==null?0:FText.Length);
			lineNo = 0;
			lendx = 1;
			while (lineNo < Index && i < slength)
			{
				i++;
				lendx++;
				if (FText[i - 1] == '\n')
					lineNo++;
			}
			if (FText[lendx - 1] == '\n')
				lendx++;
			SelStart = lendx;
			lendx = Index == 0 ? 1 : 0;
			while (lineNo < Index + 1 && i < slength)
			{
				i++;
				lendx++;
				if (FText[i - 1] == '\n')
					lineNo++;
			}
			SelLength = lendx;
			SelText = "";
		}
		
		public string GetLineParas(int Index, ref int Start, ref int Count)
		{
			string Result;
			int i;
			int slength;
			int curLine;
			Result = default(string);
			if (string.IsNullOrEmpty(FText))
			{
				Start = 0;
				Count = 0;
			}
			else
			{
				i = 1;
				slength = FText.Length;
				curLine = 0;
				Start = 1;
				for (;curLine < Index && i < slength; i++, Start++)
				{
					if (FText[i - 1] == '\n')
						curLine++;
				}
				Count = 0;
				if (curLine == Index)
				{
					while (i <= slength)
					{
						if (FText[i - 1] == '\n')
							break;
						i++;
						Count++;
					}
					if (i <= slength && FText[i - 1] == '\n')
						Count--;
				}
				else
					Start++;
			}
			return Result;
		}
		
		public string GetLine(int Index)
		{
			string Result;
			int Start = 0;
			int Count = 0;
			GetLineParas(Index, ref Start, ref Count);
			Result = Copy(Start, Count);
			return Result;
		}
		
		/// <summary>
		/// Cuts the line with its CR LF (Count + 2), then finds the target line's start in the
		/// shortened text and inserts there.
		/// </summary>
		public void MoveLine(int CurIndex, int NewIndex)
		{
			int Start = 0;
			int Count = 0;
			string S;
			GetLineParas(CurIndex, ref Start, ref Count);
			S = Cut(Start, Count + 2);
			GetLineParas(NewIndex, ref Start, ref Count);
			Insert(Start, S);
		}
		
		public void ExchangeLines(int FirstIndex, int SecondIndex)
		{
			int firstStart = 0, firstCount = 0;
			int secondStart = 0, secondCount = 0;
			string firstLine;
			string secondLine;
			GetLineParas(FirstIndex, ref firstStart, ref firstCount);
			firstLine = Copy(firstStart, firstCount);
			GetLineParas(SecondIndex, ref secondStart, ref secondCount);
			secondLine = Copy(secondStart, secondCount);
			// The second line is replaced first; when the first line comes after it, its position
			// has moved by the length difference, so it is looked up again.
			Replace(secondStart, secondCount, firstLine);
			if (FirstIndex > SecondIndex)
				GetLineParas(FirstIndex, ref firstStart, ref firstCount);
			Replace(firstStart, firstCount, secondLine);
		}
		
		public void SetLine(int Index, string S)
		{
			int FStart = 0, FCount = 0;
			GetLineParas(Index, ref FStart, ref FCount);
			// Replaces the line's text and keeps its break.
			Replace(FStart, FCount, S);
		}

        #endregion

        #region Public Properties

		[Browsable(false)]
		public int Column
		{
			get { return GetColumn(); } 
		}

		[Browsable(false)]
		public int Row
		{
			get { return GetRowNr(); } 
		}

		[Browsable(false)]
		public int Rows
		{
			get { return GetRowCount(); } 
		}

		[Browsable(false)]
		public int Columns
		{
			get { return GetColumns(); } 
		}

		[Browsable(false)]
		public int FirstRow
		{
			get { return FFirstRowOut; } 
		}

		[Browsable(false)]
		public TLMDMarginObject Margin
		{
			get { return FMargin; } 
			set { SetMargin(value); }
		}

		[Browsable(false)]
		public TLMDMemoScrollBarKind ScrollBars
		{
			get { return FScrollBars; } 
			set { SetScrollBars(value); }
		}

		[Browsable(false)]
		public bool WordWrap
		{
			get { return FWordWrap; } 
			set { SetBoolean(0, value); }
		}

		[Browsable(false)]
		public bool WantTabs
		{
			get { return FWantTabs; } 
			set { SetBoolean(1, value); }
		}

		[Browsable(false)]
		public bool WantReturns
		{
			get { return FWantReturns; } 
			set { SetBoolean(2, value); }
		}

		public TLMDMemoStrings get_Lines() { return GetStrings(); }
		public void set_Lines(TLMDMemoStrings aValue) { SetStrings(aValue); }
		public bool stored_Lines() { return false; }

		[Browsable(false)]
		public int TabChars
		{
			get { return FTabChars; } 
			set { SetTabChars(value); }
		}

		[Browsable(false)]
		public bool Lined
		{
			get { return FLined; } 
			set { SetBoolean(3, value); }
		}

		[Browsable(false)]
		public TPen LineStyle
		{
			get { return FLineStyle; } 
			set { SetLineStyle(value); }
		}

		[Browsable(false)]
		public TLMDScrollBarObject HorizScrollBar
		{
			get { return FHScrollObj; }
			set { SetScrollObj(0, value); }
		}

		[Browsable(false)]
		public TLMDScrollBarObject VertScrollBar
		{
			get { return FVScrollObj; }
			set { SetScrollObj(1, value); }
		}

        [MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDOnMarginRowPaint get_OnMarginRowPaint() { return FOnMarginRowPaint; }
        [MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMarginRowPaint(TLMDOnMarginRowPaint Value) { FOnMarginRowPaint = Value; }
		/// <summary>
		/// Holds one handler: add replaces any earlier handler, and remove clears it only when the
		/// same handler is given.
		/// </summary>
		[Browsable(false)]
		public event TLMDOnMarginRowPaint OnMarginRowPaint
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnMarginRowPaint(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnMarginRowPaint() == value) set_OnMarginRowPaint(null); }
		}

        [MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnCurrentRowChanged() { return FOnRowChange; }
        [MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnCurrentRowChanged(TNotifyEvent Value) { FOnRowChange = Value; }
		[Browsable(false)]
		public event TNotifyEvent OnCurrentRowChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnCurrentRowChanged(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnCurrentRowChanged() == value) set_OnCurrentRowChanged(null); }
		}

        [MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnRowCountChanged() { return FOnRowCountChange; }
        [MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnRowCountChanged(TNotifyEvent Value) { FOnRowCountChange = Value; }
		[Browsable(false)]
		public event TNotifyEvent OnRowCountChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnRowCountChanged(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnRowCountChanged() == value) set_OnRowCountChanged(null); }
		}
		#endregion
	}
}
