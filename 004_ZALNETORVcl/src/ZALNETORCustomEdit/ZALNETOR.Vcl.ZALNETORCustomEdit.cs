/*
 * An edit control that paints its own single line of text. On each text change it rebuilds a
 * display string, either the text or one mask character per character. Drawing, caret placement
 * and mouse hit-testing all measure that string, and FHiddenLeft holds the horizontal scroll in
 * pixels. Custom buttons sit in a strip cut from the right of the paint rect and are placed by
 * SetBorders. An optional autocomplete component is fed the text on Return or focus loss, and
 * AutoSize recomputes bounds after font or bevel changes and after loading.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORBaseEdit;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETOREditAutoComplete;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.LMDSBtn;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Variants;
using Borland.Vcl.Windows;
using Borland.Vcl.StdCtrls;

namespace ZALNETOR.Vcl.ZALNETORCustomEdit
{
	public partial class TLMDCustomEdit : TLMDBaseEdit
	{
		private const uint WM_SIZE = 0x0005;
		private const int WM_KILLFOCUS = 0x0008;
		private const int EM_SETPASSWORDCHAR = 0x00CC;
		private const int EM_GETPASSWORDCHAR = 0x00D2;
		private const int DT_SINGLELINE = 0x0020;
		private const int DT_NOPREFIX = 0x0800;
		/// <summary>
		/// Bit masks tested against the component state to skip drawing, painting or resizing while
		/// loading, reading or destroying.
		/// </summary>
		private const int StateLoading = 1;
		private const int StateReading = 2;
		private const int StateDestroying = 8;

		/// <summary>
		/// '\0' means no masking; any other value masks the display and turns off copy and paste.
		/// </summary>
		internal char FPasswordChar;
		/// <summary>
		/// Display string rebuilt by ChangedText. All widths are measured on it rather than on
		/// Text, so masked text is measured as shown.
		/// </summary>
		internal string FSpecialText;
		internal bool FAutoSize;
		/// <summary>
		/// Owned by this control and freed in Destroy. It is created with inform set, so item
		/// updates post WM_SIZE back here.
		/// </summary>
		internal TLMDSpecialButtons FCustomButtons;
		internal int FCustomButtonWidth;
		internal TLMDUserButtonStyle FCustomButtonStyle;
		internal TLMDEditAutoComplete FAutoComplete;
		internal TLMDOnBtnClick FOnBtnClick;
		internal bool FCustomXP;

		/// <summary>
		/// One-based substring with clamping. For example, SubText("abc", 2, 5) trims count to 2
		/// and gives "bc". An index below 1 becomes 1, and an index past the end, a count of zero
		/// or less, or a null s gives "".
		/// </summary>
		private static string SubText(string s, int index, int count)
		{
			int length = s == null ? 0 : s.Length;
			if (index < 1) index = 1;
			if (index > length || count <= 0) return "";
			if (count > length - index + 1) count = length - index + 1;
			return s.Substring(index - 1, count);
		}

		internal void SetPasswordChar(char aValue)
		{
			// There is no equality check, so the display string is rebuilt on every assignment.
			FPasswordChar = aValue;
			ChangedText(1);
		}

		internal void SetAutoSize(bool aValue)
		{
			if (aValue != FAutoSize)
			{
				FAutoSize = aValue;
				CorrectBounds();
			}
		}

		internal void SetCustomButtons(TLMDSpecialButtons aValue)
		{
			// Copies the items into the owned collection, which stays the same instance.
			FCustomButtons.Assign(aValue);
		}

		internal void SetCustomButtonWidth(int aValue)
		{
			if (aValue != FCustomButtonWidth)
			{
				FCustomButtonWidth = aValue;
				// The resize is sent synchronously, and only when the control has a parent.
				if (base.Parent != null)
				{
					Borland.Vcl.Windows.Unit.SendMessage(Handle, WM_SIZE, 0, 0);
				}
			}
		}

		internal void SetCustomButtonXP([In] bool Value)
		{
			if (Value != FCustomXP)
			{
				FCustomXP = Value;
				// Switching on copies FXP to every button; switching off leaves each button's
				// CtlXP as it is.
				if (FCustomXP)
				{
					SetCustomButtonsXPMode(FXP);
				}
			}
		}

		internal void SetAutoComplete(TLMDEditAutoComplete aValue)
		{
			FAutoComplete = aValue;
			if (aValue != null)
			{
				aValue.FreeNotification(this);
			}
		}

		/// <summary>
		/// Reader for the stream-only CustomButtonStyle property. It reads the style into
		/// FCustomButtonStyle and applies the XP flag to the first button, so at least one button
		/// must exist.
		/// </summary>
		internal void ReadOldBtnStyle(TReader Reader)
		{
			bool isXP = default(bool);
			ZALNETOR.Vcl.ZALNETORButtonBase.Unit.ZALNETORButtonReadExtStyle(Reader, ref FCustomButtonStyle, ref isXP);
			if (isXP != FCustomButtons[0].Btn.CtlXP)
			{
				FCustomButtons[0].Btn.CtlXP = isXP;
			}
		}

		[MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
		public virtual void CMFontChanged(ref TMessage Message)
		{
			base.CMFontChanged(ref Message);
			CorrectBounds();
		}

		[MessageMethod(ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDBEVELCHANGED)]
		public virtual void CMLMDBevelChanged(ref TMessage Message)
		{
			base.CMLMDBevelChanged(ref Message);
			CorrectBounds();
		}

		[MessageMethod(WM_KILLFOCUS)]
		public virtual void WMKillFocus(ref TWMKillFocus Msg)
		{
			base.WMKillFocus(ref Msg);
			// Current text is added to the autocomplete list on focus loss only when its
			// AddUnknownOn includes aaControlExit.
			if (FAutoComplete != null && (FAutoComplete.AddUnknownOn & TLMDAutoCompleteAddOns.aaControlExit) != 0)
			{
				FAutoComplete.Add(this, Text);
			}
		}

		[MessageMethod(EM_GETPASSWORDCHAR)]
		public virtual void EMGETPASSWORDCHAR(ref TMessage Message)
		{
			Message.Result = (IntPtr)FPasswordChar;
		}

		[MessageMethod(EM_SETPASSWORDCHAR)]
		public virtual void EMSETPASSWORDCHAR(ref TMessage Message)
		{
			// Goes through the property so the display string is rebuilt.
			PasswordChar = (char)Message.WParam;
		}

		protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			// Pairs with FreeNotification in SetAutoComplete, so the field never keeps a removed
			// component.
			if (Operation == TOperation.opRemove && object.Equals(AComponent, FAutoComplete))
			{
				FAutoComplete = null;
			}
		}

		protected internal override bool BackOneMore()
		{
			// True only when autocomplete exists, is enabled and its Mode includes amText.
			return !(FAutoComplete == null || !FAutoComplete.Enabled || (FAutoComplete.Mode & TLMDAutoCompleteModes.amText) == 0);
		}

		protected internal override int CalcMousePos(TSmallPoint Pos)
		{
			// Example: text "ab", each character 10 px, textLeft 0, FHiddenLeft 0, click at x 12.
			// With pos 1 the midpoint is 10-5=5, which is less than 12, so pos becomes 2. With pos
			// 2 the midpoint is 20-5=15, which is not less, so the result is 2, between a and b.
			int pos = 1;
			int textLeft = 0;
			// Character spacing is applied so widths match what DrawEditText paints.
			Borland.Vcl.Windows.Unit.SetTextCharacterExtra(Canvas.Handle, Font3D.Tracing);
			switch (Alignment)
			{
				case TAlignment.taLeftJustify:
					textLeft = FTextRect.Left;
					break;
				case TAlignment.taRightJustify:
					textLeft = FTextRect.Right - Canvas.TextWidth(FSpecialText);
					break;
				case TAlignment.taCenter:
					textLeft = FTextRect.Left + (FTextRect.Right - FTextRect.Left - Canvas.TextWidth(FSpecialText)) / 2;
					break;
			}
			// Advances pos while the pixel offset of character pos's midpoint, after subtracting the
			// scrolled-off width FHiddenLeft, lies left of the click. The click therefore snaps to
			// the nearer character boundary. The result is a 1-based caret position in the range
			// 1..Length+1.
			while (textLeft + (Canvas.TextWidth(SubText(FSpecialText, 1, pos)) - FHiddenLeft - Canvas.TextWidth(SubText(FSpecialText, pos, 1)) / 2) < Pos.X
			       && pos < (FSpecialText == null ? 0 : FSpecialText.Length) + 1)
			{
				pos++;
			}

			return pos;
		}

		protected internal override int CalcMouseCol(int XPos)
		{
			// A single line has only one column and row, so both are 0.
			return 0;
		}

		protected internal override int CalcMouseRow(int YPos)
		{
			return 0;
		}

		protected internal override void DefineProperties(TFiler Filer)
		{
			base.DefineProperties(Filer);
			// A null writer and false hasData mean the old value is read from streams but never
			// written.
			Filer.DefineProperty("CustomButtonStyle", ReadOldBtnStyle, null, false);
		}

		protected internal override void DoThemeChanged()
		{
			base.DoThemeChanged();
			// XP state is pushed to the buttons again after a theme change only when FCustomXP is
			// set.
			if (FCustomXP)
			{
				SetCustomButtonsXPMode(FXP);
			}
		}

		protected internal override void GetCommandKey(ref ushort KeyCode, TShiftState Shift)
		{
			// Up and Down are turned into Left and Right before the base handles them, so in a
			// single line they move the caret.
			if (KeyCode == Borland.Vcl.Windows.Unit.VK_UP)
			{
				KeyCode = Borland.Vcl.Windows.Unit.VK_LEFT;
			}

			if (KeyCode == Borland.Vcl.Windows.Unit.VK_DOWN)
			{
				KeyCode = Borland.Vcl.Windows.Unit.VK_RIGHT;
			}

			base.GetCommandKey(ref KeyCode, Shift);
			// The Return check follows the base handling and adds the text only when AddUnknownOn
			// includes aaControlReturn.
			if (KeyCode == Borland.Vcl.Windows.Unit.VK_RETURN && FAutoComplete != null && (FAutoComplete.AddUnknownOn & TLMDAutoCompleteAddOns.aaControlReturn) != 0)
			{
				FAutoComplete.Add(this, Text);
			}
		}

		/// <summary>
		/// With a mask set, the do-while adds one mask character per text character, so "abc" with
		/// '*' gives "***". Empty text gives "", because last 0 is below first 1 and the loop is
		/// skipped.
		/// </summary>
		protected internal virtual void CreateSpecialText(ref string s)
		{
			s = "";
			if (FPasswordChar == '\0')
				s = FText;
			else
			{
				int remaining, first;
				remaining = FText == null ? 0 : FText.Length;
				first = 1;

				int last = remaining;
				remaining = remaining - first + 1;
				if (last >= first)
				{
					do
					{
						s = string.Concat(s, FPasswordChar.ToString());
						remaining--;
					}
					while (remaining != 0);
				}
			}
		}

		protected internal override void ChangedText(int At)
		{
			// The display string is rebuilt before the base runs, so anything the base does next
			// sees the current one.
			CreateSpecialText(ref FSpecialText);
			base.ChangedText(At);
		}

		protected internal override void FinishedSetSelText()
		{
			base.FinishedSetSelText();
			if (FAutoComplete != null)
			{
				// After inserted text is finished, autocomplete gets the full text to complete.
				FAutoComplete.AutoCompleteText(this, Text);
			}
		}

		protected internal override void HandleInsertText(int at, ref string aValue)
		{
			base.HandleInsertText(at, ref aValue);
		}

		protected internal override void SetNewText()
		{
			// The line end is reset to the new length and the selection cleared before rebuilding
			// from position 1. The caret is placed only when focused.
			this.FLineEnd = this.Text == null ? 0 : this.Text.Length;
			SelLength = 0;
			ChangedText(1);
			if (Focused())
			{
				SetCaret();
			}
		}

		protected internal override void GetNewText()
		{
		}

		protected internal override void DrawEditText(int from)
		{
			// Drawing is skipped while updating, loading, reading or destroying, and when no
			// window exists.
			if (!IsUpdating() && ((int)TComponentHelper.get_ComponentState(this) & (StateLoading | StateReading | StateDestroying)) == 0 && HandleAllocated())
			{
				DrawEditText(from, FSpecialText);
			}
		}

		protected internal void DrawEditText(int from, [In] string aTxt)
		{
			TCanvas target;
			int charPos, stop, selRight;
			uint clipRgn;
			int firstDepth, secondDepth, selBottom, selLeft;
			TRect drawRect, charRect;
			// Saved so the finally block turns the caret back on only if it was on.
			bool caretWasEnabled = Caret.Enabled;
			selRight = 0;
			selLeft = 0;
			clipRgn = 0;
			Caret.Disable();
			// Draws into the back buffer's canvas when buffering, otherwise straight to the
			// control.
			if (FOutBuffered && FBack != null)
				target = FBack.Canvas;
			else 
				target = Canvas;
			try
			{
				target.Font = GetFont();
				target.Font.Color = GetFont().Color;
				drawRect = FPaintRect;
				RepaintBack(drawRect);
				// Subclass hook, run after the background is repainted and before any text.
				DrawSpecialTextBackground(target, drawRect);
				drawRect = FTextRect;
				// When scrolled, output is clipped to the text rect and the start moves left by
				// the hidden width, so the scrolled-off part is not painted over the border.
				if (FHiddenLeft != 0)
				{
					clipRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(drawRect.Left, drawRect.Top, drawRect.Right, drawRect.Bottom);
					Borland.Vcl.Windows.Unit.SelectObject(target.Handle, clipRgn);
					drawRect.Left = drawRect.Left - FHiddenLeft;
				}

				Borland.Vcl.Windows.Unit.SetTextCharacterExtra(target.Handle, Font3D.Tracing);
				switch (Alignment)
				{
					case TAlignment.taRightJustify:
						drawRect.Left = drawRect.Right - target.TextWidth(aTxt);
						break;
					case TAlignment.taCenter:
						drawRect.Left = drawRect.Left + (drawRect.Right - drawRect.Left - target.TextWidth(aTxt)) / 2;
						break;
				}

				charRect = drawRect;
				firstDepth = 0;
				secondDepth = 0;
				if (SelLength != 0 && !FNoSelection)
				{
					stop = aTxt == null ? 0 : aTxt.Length;
					charPos = 1;

					// Walks the characters to find selLeft, the x position of the selection start, and
					// selRight, the x position where the last selected character ends. SelStart is
					// 1-based here.
					if (stop >= charPos)
					{
						// Turns the length into an exclusive bound, so the loop covers positions 1
						// to length.
						stop++;
						do
						{
							// Example: "abc" at 10 px per character, drawRect.Left 0, SelStart 2,
							// SelLength 1. At position 2 selLeft becomes 10, then charRect.Left
							// becomes 20, and since 2 equals 2+1-1, selRight becomes 20.
							if (charPos == SelStart)
							{
								selLeft = charRect.Left;
								selRight = selLeft;
							}

							charRect.Left = drawRect.Left + target.TextWidth(SubText(aTxt, 1, charPos));
							if (charPos == SelStart + SelLength - 1) selRight = charRect.Left;
							charPos++;
						}
						while (charPos != stop);
					}

					// Keeps the highlight inside the text rect.
					if (selRight > drawRect.Right) selRight = drawRect.Right;
					// The 3D depth offsets firstDepth and secondDepth widen the highlight so that it
					// covers the shadow and light layers of the text.
					switch (Font3D.Style)
					{
						case TLMDThreeDStyle.tdShadow:
							firstDepth = Font3D.ShadowDepth;
							break;
						case TLMDThreeDStyle.tdSunken:
							firstDepth = Font3D.LightDepth;
							break;
						case TLMDThreeDStyle.tdSunkenShadow:
						case TLMDThreeDStyle.tdRaisedShadow:
							firstDepth = Font3D.LightDepth;
							secondDepth = Font3D.ShadowDepth;
							break;
						case TLMDThreeDStyle.tdRaised:
							secondDepth = Font3D.LightDepth;
							break;
						case TLMDThreeDStyle.tdPColorSunken:
							firstDepth = Font3D.ShadowDepth;
							secondDepth = Font3D.LightDepth;
							break;
						case TLMDThreeDStyle.tdNone:
							break;
					}

					target.Brush.Style = TBrushStyle.bsClear;
					target.Brush.Color = HighlightBack;
					target.Pen.Color = HighlightBack;
					// Highlight height is the row height plus both depths, capped at the bottom of
					// the text rect.
					selBottom = charRect.Top + RowHeight(FSpecialText) + firstDepth + secondDepth;
					if (selBottom > FTextRect.Bottom) selBottom = FTextRect.Bottom;
					bool shiftRect = false;
					if (Font3D.Style == TLMDThreeDStyle.tdRaisedShadow)
					{
						TLMDThreeDOrientation orientation = Font3D.Orientation;
						// For raised shadow pointing left, the rectangle moves right by both
						// depths instead of just the first.
						shiftRect = orientation != TLMDThreeDOrientation.toTopRight && orientation != TLMDThreeDOrientation.toBottomRight;
					}

					if (shiftRect)
						target.Rectangle(selLeft + firstDepth + secondDepth, charRect.Top, selRight + firstDepth + secondDepth, selBottom);
					else
						target.Rectangle(selLeft + firstDepth, charRect.Top, selRight + firstDepth, selBottom);
				}

				// The whole string is drawn first. The selected part is then drawn again in
				// HighlightText inside the selection rect, over the highlight.
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(target, aTxt, Font3D, drawRect, 
				                    DT_SINGLELINE | DT_NOPREFIX, Enabled ? TLMDDrawTextStyles.dtEnabled : TLMDDrawTextStyles.dtDisabled, IntPtr.Zero);
				if (SelLength != 0 && !FNoSelection)
				{
					target.Font.Color = HighlightText;
					ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(target, SubText(aTxt, SelStart, SelLength), Font3D, Borland.Vcl.Types.Unit.Rect(selLeft, drawRect.Top, selRight + firstDepth + secondDepth, drawRect.Bottom), DT_SINGLELINE | DT_NOPREFIX, Enabled ? TLMDDrawTextStyles.dtEnabled : TLMDDrawTextStyles.dtDisabled, IntPtr.Zero);
				}

				// The clip region is deleted only when FHiddenLeft was nonzero, the same condition
				// under which it was created.
				if (FHiddenLeft != 0) Borland.Vcl.Windows.Unit.DeleteObject(clipRgn);
				// When buffered, the paint rect is copied from the drawn canvas to the screen.
				if (FOutBuffered) Canvas.CopyRect(FPaintRect, target, FPaintRect);
			}
			finally
			{
				if (caretWasEnabled) Caret.Enable();
			}
		}

		protected internal virtual void CorrectBounds()
		{
			// Assigned first, so measurements through the canvas use the current font.
			Canvas.Font.Assign(GetFont());
			if (FAutoSize)
			{
				int newHeight;
				// Example: RowHeight("Qp") 16 gives 5+5*16/4=25 for a Windows bevel. With
				// BevelExtend 2 it gives 4+20=24.
				if (Bevel.Mode == TLMDBevelMode.bmWindows)
					newHeight = 5 + 5 * RowHeight("Qp") / 4;
				else 
					newHeight = (Bevel.BevelExtend << 1) + 5 * RowHeight("Qp") / 4;
				int newWidth;
				// Width is kept at least the button strip plus 30. Two 16 px buttons give a
				// minimum of 62.
				if (Width < FCustomButtons.Count * FCustomButtonWidth + 30)
					newWidth = FCustomButtons.Count * FCustomButtonWidth + 30;
				else 
					newWidth = Width;
				SetBounds(Left, Top, newWidth, newHeight);
			}
		}

		protected internal virtual void DoAClick(object Btn, int index)
		{
			// Raises OnBtnClick with the button object and its index when a handler is set.
			if (FOnBtnClick != null)
				FOnBtnClick(this, Btn, index);
		}

		protected internal override bool AllowCopyPaste()
		{
			// Copy and paste are allowed only while no mask character is set.
			return FPasswordChar == '\0';
		}

		protected internal virtual void DrawSpecialTextBackground(TCanvas aCanvas, TRect aRect)
		{
		}

		protected internal void SetCustomButtonsXPMode(bool Value)
		{
			// An empty collection skips the loop. Otherwise every button's CtlXP is set to Value.
			int stop = FCustomButtons.Count - 1;
			int index = 0;
			if (stop >= index)
			{
				stop++;
				do
				{
					FCustomButtons[index].Btn.CtlXP = Value;
					index++;
				}
				while (index != stop);
			}
		}

		/// <summary>
		/// The caret x is computed, FHiddenLeft is adjusted with a redraw if the caret falls
		/// outside the text rect, and the x is then recomputed from the new FHiddenLeft.
		/// </summary>
		protected internal override void SetCaret()
		{
			if (Focused() && Caret.Enabled)
			{
				Borland.Vcl.Windows.Unit.SetTextCharacterExtra(Canvas.Handle, Font3D.Tracing);
				int caretX = FTextRect.Left;
				int textLeft = 0;
				switch (Alignment)
				{
					case TAlignment.taLeftJustify:
						textLeft = FTextRect.Left;
						break;
					case TAlignment.taRightJustify:
						textLeft = FTextRect.Right - Canvas.TextWidth(FSpecialText);
						caretX = FTextRect.Right;
						break;
					case TAlignment.taCenter:
						textLeft = FTextRect.Left + (FTextRect.Right - FTextRect.Left - Canvas.TextWidth(FSpecialText)) / 2;
						caretX = FTextRect.Left + (FTextRect.Right - FTextRect.Left) / 2;
						break;
				}

				// Text drawn raised or sunken is offset by a depth, so the caret follows it.
				switch (Font3D.Style)
				{
					case TLMDThreeDStyle.tdRaised:
					case TLMDThreeDStyle.tdPColorSunken:
						textLeft += Font3D.ShadowDepth;
						break;
					case TLMDThreeDStyle.tdSunken:
					case TLMDThreeDStyle.tdSunkenShadow:
						textLeft += Font3D.LightDepth;
						break;
				}

				// The caret's base x is taken one pixel left. SetZALNETORCaretPos adds the pixel
				// back later.
				textLeft--;
				if (FSpecialText != null
				    && FSpecialText.Length > 0)
				{
					// FCurrentChar is 1-based, so the caret sits after the width of the characters
					// before it.
					caretX = Canvas.TextWidth(SubText(FSpecialText, 1, FCurrentChar - 1)) - FHiddenLeft + textLeft;
				}

				switch (Font3D.Style)
				{
					case TLMDThreeDStyle.tdShadow:
					case TLMDThreeDStyle.tdRaisedShadow:
					{
						TLMDThreeDOrientation orientation = Font3D.Orientation;
						// Shadows toward the left move the text right by ShadowDepth.
						if (orientation == TLMDThreeDOrientation.toTopLeft || orientation == TLMDThreeDOrientation.toBottomLeft)
							caretX += Font3D.ShadowDepth;
						break;
					}
				}

				if (caretX > FTextRect.Right)
				{
					// Example: text rect 0..100, caretX 130. The overflow becomes 30 and
					// FHiddenLeft grows by 32, so the recomputed caret lands at 98.
					caretX = caretX - FTextRect.Right + FTextRect.Left;
					FHiddenLeft = FHiddenLeft + caretX + 2;
					DrawEditText(-1);
				}

				if (caretX < FTextRect.Left && FHiddenLeft != 0)
				{
					// Example: text rect left 0, caretX -10, FHiddenLeft 40. This gives caretX 10
					// and FHiddenLeft 28; the value is clamped so it never goes below 0.
					caretX = Math.Abs(caretX) + FTextRect.Left;
					FHiddenLeft = FHiddenLeft - caretX - 2;
					if (FHiddenLeft < 0) FHiddenLeft = 0;
					DrawEditText(-1);
				}

				// For empty text, the second pass puts the caret at textLeft and not at the
				// alignment default used in the checks above.
				caretX = textLeft;
				if (FSpecialText != null
				    && FSpecialText.Length > 0)
				{
					caretX = Canvas.TextWidth(SubText(FSpecialText, 1, FCurrentChar - 1)) - FHiddenLeft + textLeft;
				}

				switch (Font3D.Style)
				{
					case TLMDThreeDStyle.tdShadow:
					case TLMDThreeDStyle.tdRaisedShadow:
					{
						TLMDThreeDOrientation orientation = Font3D.Orientation;
						if (orientation == TLMDThreeDOrientation.toTopLeft || orientation == TLMDThreeDOrientation.toBottomLeft)
							caretX += Font3D.ShadowDepth;
						break;
					}
				}

				SetZALNETORCaretPos(caretX + 1, FTextRect.Top);
			}
		}

		protected internal virtual void SetCustomButtonStyle(TLMDUserButtonStyle aValue)
		{
			if (aValue != FCustomButtonStyle)
			{
				FCustomButtonStyle = aValue;
				// The resize is sent only when parented, not loading and not updating.
				if (
					base.Parent != null
					&& ((int)TComponentHelper.get_ComponentState(this) & StateLoading) == 0
					&& !IsUpdating())
				{
					Borland.Vcl.Windows.Unit.SendMessage(Handle, WM_SIZE, 0, 0);
				}
			}
		}

		protected internal string SpecialText
		{
			get { return FSpecialText; }
			// Writes the field directly. The next ChangedText rebuilds it from the text.
			set { FSpecialText = value; }
		}

		protected internal TLMDEditAutoComplete AutoComplete
		{
			get { return FAutoComplete; }
			set { SetAutoComplete(value); }
		}

		protected internal override void Loaded()
		{
			base.Loaded();
			// Applies AutoSize once streamed properties such as font and bevel are set.
			CorrectBounds();
		}

		protected internal override void Paint()
		{
			// Painting is skipped while loading, reading or updating. Otherwise the base paints
			// and then the text is drawn.
			if (((int)TComponentHelper.get_ComponentState(this) & (StateLoading | StateReading)) == 0 && !IsUpdating())
			{
				base.Paint();
				DrawEditText(-1);
			}
		}

		protected internal override void ModifyPaintRect()
		{
			base.ModifyPaintRect();
			if (FCustomButtons.Count > 0)
			{
				// Reserves Count times width on the right for buttons. Three 16 px buttons take 48
				// px, and SetBorders then places them in that strip.
				FPaintRect.Right = FPaintRect.Right - FCustomButtons.Count * FCustomButtonWidth;
			}

			SetBorders();
		}

		public TLMDCustomEdit(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			FAutoSize = false;
			FCursor2EndOnSelectAll = true;
			FCustomButtons = new TLMDSpecialButtons(this, true);
			FCustomButtonWidth = 16;
			FCustomButtonStyle = TLMDUserButtonStyle.ubsCombo;
		}

		public override void Destroy()
		{
			if (!Disposed_)
			{
				// FreeAndNil takes a ref object, so the field goes through a local and is cast
				// back.
				object buttons = FCustomButtons;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref buttons);
				FCustomButtons = buttons as TLMDSpecialButtons;
				base.Destroy();
				Disposed_ = true;
			}
		}

		public void BtnClick(int index)
		{
			// An out-of-range index is ignored.
			if (index >= 0 && index < CustomButtons.Count)
			{
				CustomButtons[index].DoClick();
			}
		}

		public void SetBorders()
		{
			int index;
			int stop = FCustomButtons.Count - 1;
			index = 0;
			if (stop >= index)
			{
				stop++;
				do
				{
					FCustomButtons[index].Btn.Style = FCustomButtonStyle;
					// Buttons start at FPaintRect.Top, except with a Windows bevel and no XP,
					// where they start at 0.
					if (Bevel.Mode != TLMDBevelMode.bmWindows || UseXP)
						FCustomButtons[index].Btn.Top = FPaintRect.Top;
					else 
						FCustomButtons[index].Btn.Top = 0;
					FCustomButtons[index].Btn.Width = FCustomButtonWidth;
					FCustomButtons[index].Btn.Height = FPaintRect.Bottom - FPaintRect.Top;
					// Placed left to right from the reduced paint rect's right edge. With right
					// 100 and width 16, buttons start at 100 and 116.
					FCustomButtons[index].Btn.Left = FPaintRect.Right + index * FCustomButtonWidth;
					index++;
				}
				while (index != stop);
			}
		}

		public string get_Text()
		{
			return base.Text;
		}

		public void set_Text([In] string aValue)
		{
			base.Text = aValue;
		}

		public bool stored_Text()
		{
			return base.stored_Text();
		}

		#region Properties/published
		[BrowsableAttribute(false)]
		public char PasswordChar
		{
			get { return FPasswordChar; }
			set { SetPasswordChar(value); }
		}

		[BrowsableAttribute(false)]
		public TLMDSpecialButtons CustomButtons
		{
			get { return FCustomButtons; }
			set { SetCustomButtons(value); }
		}

		[BrowsableAttribute(false)]
		public int CustomButtonWidth
		{
			get { return FCustomButtonWidth; }
			set { SetCustomButtonWidth(value); }
		}

		[BrowsableAttribute(false)]
		public TLMDUserButtonStyle CustomButtonsStyle
		{
			get { return FCustomButtonStyle; }
			set { SetCustomButtonStyle(value); }
		}

		/// <summary>
		/// Same field and setter as CustomButtonsStyle under a second name.
		/// </summary>
		[BrowsableAttribute(false)]
		public TLMDUserButtonStyle CustomButtonStyle
		{
			get { return FCustomButtonStyle; }
			set { SetCustomButtonStyle(value); }
		}

		[BrowsableAttribute(false)]
		public bool CustomButtonParentCtlXP
		{
			get { return FCustomXP; }
			[param: In]
			set { SetCustomButtonXP(value); }
		}

		[BrowsableAttribute(false)]
		public new bool ReadOnly
		{
			get { return base.ReadOnly; }
			set { base.ReadOnly = value; }
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDOnBtnClick get_OnBtnClick()
		{
			return FOnBtnClick;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnBtnClick(TLMDOnBtnClick Value)
		{
			FOnBtnClick = Value;
		}

		[BrowsableAttribute(false)]
		public event TLMDOnBtnClick OnBtnClick
		{
			// Only one handler is held: adding replaces it, and removing clears it only for the
			// same delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { set_OnBtnClick(value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (get_OnBtnClick() == value) set_OnBtnClick(null);
			}
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public bool AutoSize
		{
			get { return FAutoSize; }
			set { SetAutoSize(value); }
		}

		public Borland.Vcl.Graphics.TFont get_Font()
		{
			return base.Font;
		}

		public void set_Font(TFont Value)
		{
			base.Font = Value;
		}

		public bool stored_Font()
		{
			return base.stored_Font();
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new TEditCharCase CharCase
		{
			get { return base.CharCase; }
			set { base.CharCase = value; }
		}

		[BrowsableAttribute(true)]
		public new TLMD3DCaption Font3D
		{
			get { return base.Font3D; }
			set { base.Font3D = value; }
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute(0)]
		public new int MaxLength
		{
			get { return base.MaxLength; }
			set { base.MaxLength = value; }
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)-1)]
		public new bool HideSelection
		{
			get { return base.HideSelection; }
			set { base.HideSelection = value; }
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new bool AutoSelect
		{
			get { return base.AutoSelect; }
			set { base.AutoSelect = value; }
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)0)]
		public new bool OEMConvert
		{
			get { return base.OEMConvert; }
			set { base.OEMConvert = value; }
		}

		[BrowsableAttribute(true)]
		[DefaultValueAttribute((short)-1)]
		public new bool ParentFont
		{
			get { return base.ParentFont; }
			set { base.ParentFont = value; }
		}
		#endregion
	}
}
