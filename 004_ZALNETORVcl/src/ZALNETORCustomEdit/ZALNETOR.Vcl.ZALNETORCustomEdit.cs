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
	/// <summary>
	/// Edit control that draws its own text, replacing each character with PasswordChar when one is
	/// set, and reserving a strip at its right edge for a row of custom buttons.
	/// </summary>
	public partial class TLMDCustomEdit : TLMDBaseEdit
	{
		private const uint WM_SIZE = 0x0005;
		private const int WM_KILLFOCUS = 0x0008;
		private const int EM_SETPASSWORDCHAR = 0x00CC;
		private const int EM_GETPASSWORDCHAR = 0x00D2;
		private const int DT_SINGLELINE = 0x0020;
		private const int DT_NOPREFIX = 0x0800;
		private const int StateLoading = 1;
		private const int StateReading = 2;
		private const int StateDestroying = 8;

		internal char FPasswordChar;
		internal string FSpecialText;
		internal bool FAutoSize;
		internal TLMDSpecialButtons FCustomButtons;
		internal int FCustomButtonWidth;
		internal TLMDUserButtonStyle FCustomButtonStyle;
		internal TLMDEditAutoComplete FAutoComplete;
		internal TLMDOnBtnClick FOnBtnClick;
		internal bool FCustomXP;

		/// <summary>
		/// Returns the substring of s from the 1-based position index, at most count characters
		/// long. An index below 1 counts as 1, and the count is clipped to the end of the string. A
		/// null string, an index past the end or a non-positive count give "". Example:
		/// SubText("abcde", 4, 10) returns "de".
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
			FCustomButtons.Assign(aValue);
		}

		internal void SetCustomButtonWidth(int aValue)
		{
			if (aValue != FCustomButtonWidth)
			{
				FCustomButtonWidth = aValue;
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

		internal void ReadOldBtnStyle(TReader Reader)
		{
			bool b = default(bool);
			ZALNETOR.Vcl.ZALNETORButtonBase.Unit.ZALNETORButtonReadExtStyle(Reader, ref FCustomButtonStyle, ref b);
			// The stored XP flag is applied only to the first button.
			if (b != FCustomButtons[0].Btn.CtlXP)
			{
				FCustomButtons[0].Btn.CtlXP = b;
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
			PasswordChar = (char)Message.WParam;
		}

		protected internal override void Notification(System.ComponentModel.Component AComponent, TOperation Operation)
		{
			base.Notification(AComponent, Operation);
			if (Operation == TOperation.opRemove && object.Equals(AComponent, FAutoComplete))
			{
				FAutoComplete = null;
			}
		}

		protected internal override bool BackOneMore()
		{
			int b;
			if (FAutoComplete == null || !FAutoComplete.Enabled || (FAutoComplete.Mode & TLMDAutoCompleteModes.amText) == 0)
				b = 0;
			else 
				b = 1;
			return b != 0;
		}

		protected internal override int CalcMousePos(TSmallPoint Pos)
		{
			// The position is computed on FSpecialText, the masked string, because that is the
			// text actually drawn.
			int b = 1;
			int c = 0;
			// Character spacing must match the drawing in DrawEditText, otherwise TextWidth would
			// not agree with the pixels shown.
			Borland.Vcl.Windows.Unit.SetTextCharacterExtra(Canvas.Handle, Font3D.Tracing);
			switch (Alignment)
			{
				case TAlignment.taLeftJustify:
					c = FTextRect.Left;
					break;
				case TAlignment.taRightJustify:
					c = FTextRect.Right - Canvas.TextWidth(FSpecialText);
					break;
				case TAlignment.taCenter:
					c = FTextRect.Left + (FTextRect.Right - FTextRect.Left - Canvas.TextWidth(FSpecialText)) / 2;
					break;
			}
			// Advances b while the pixel offset of character b's midpoint, after subtracting the
			// scrolled-off width FHiddenLeft, lies left of the click. The click therefore snaps to
			// the nearer character boundary. The result is a 1-based caret position in the range
			// 1..Length+1.
			while (c + (Canvas.TextWidth(SubText(FSpecialText, 1, b)) - FHiddenLeft - Canvas.TextWidth(SubText(FSpecialText, b, 1)) / 2) < Pos.X
			       && b < (FSpecialText == null ? 0 : FSpecialText.Length) + 1)
			{
				b++;
			}

			return b;
		}

		protected internal override int CalcMouseCol(int XPos)
		{
			return 0;
		}

		protected internal override int CalcMouseRow(int YPos)
		{
			return 0;
		}

		protected internal override void DefineProperties(TFiler Filer)
		{
			base.DefineProperties(Filer);
			// Reads the legacy CustomButtonStyle value from stored forms. Nothing is written back,
			// because the writer is null.
			Filer.DefineProperty("CustomButtonStyle", ReadOldBtnStyle, null, false);
		}

		protected internal override void DoThemeChanged()
		{
			base.DoThemeChanged();
			if (FCustomXP)
			{
				SetCustomButtonsXPMode(FXP);
			}
		}

		protected internal override void GetCommandKey(ref ushort KeyCode, TShiftState Shift)
		{
			// Up and Down are remapped to Left and Right (38→37, 40→39), because a single-line
			// edit has no rows to move between.
			if (KeyCode == 38)
			{
				KeyCode = 37;
			}

			if (KeyCode == 40)
			{
				KeyCode = 39;
			}

			base.GetCommandKey(ref KeyCode, Shift);
			// The check runs after the base handler, so Enter records the text only once the base
			// class has processed the key.
			if (KeyCode == 13 && FAutoComplete != null && (FAutoComplete.AddUnknownOn & TLMDAutoCompleteAddOns.aaControlReturn) != 0)
			{
				FAutoComplete.Add(this, Text);
			}
		}

		/// <summary>
		/// Builds the displayed string. It is FText unchanged when FPasswordChar is '\0'. Otherwise
		/// it is one PasswordChar per character of FText, for example "abc" with '*' gives "***".
		/// An empty or null FText gives "".
		/// </summary>
		protected internal virtual void CreateSpecialText(ref string s)
		{
			s = "";
			if (FPasswordChar == '\0')
				s = FText;
			else
			{
				int h = 1;
				int b, c;
				b = FText == null ? 0 : FText.Length;
				c = h;

				int j = b;
				int l = c;
				b = b - c + 1;
				if (j >= l)
				{
					do
					{
						s = string.Concat(s, FPasswordChar.ToString());
						b--;
					}
					while (b != 0);
				}
			}
		}

		protected internal override void ChangedText(int At)
		{
			// FSpecialText must be rebuilt before the base call, because drawing and caret
			// placement read it.
			CreateSpecialText(ref FSpecialText);
			base.ChangedText(At);
		}

		protected internal override void FinishedSetSelText()
		{
			base.FinishedSetSelText();
			if (FAutoComplete != null)
			{
				FAutoComplete.AutoCompleteText(this, Text);
			}
		}

		protected internal override void HandleInsertText(int at, ref string aValue)
		{
			base.HandleInsertText(at, ref aValue);
		}

		protected internal override void SetNewText()
		{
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
			// Drawing is skipped while the control is loading, reading, being destroyed or
			// updating, and when it has no window handle yet.
			if (!IsUpdating() && ((int)TComponentHelper.get_ComponentState(this) & (StateLoading | StateReading | StateDestroying)) == 0 && HandleAllocated())
			{
				DrawEditText(from, FSpecialText);
			}
		}

		protected internal void DrawEditText(int from, [In] string aTxt)
		{
			TCanvas b;
			int c, f, h;
			uint i;
			int j, l, r, s;
			TRect w, x;
			bool y = Caret.Enabled;
			h = 0;
			s = 0;
			i = 0;
			// The caret is hidden while painting and restored in the finally block only if it was
			// enabled before, so drawing never changes caret visibility.
			Caret.Disable();
			if (FOutBuffered && FBack != null)
				b = FBack.Canvas;
			else 
				b = Canvas;
			try
			{
				b.Font = GetFont();
				b.Font.Color = GetFont().Color;
				w = FPaintRect;
				RepaintBack(w);
				DrawSpecialTextBackground(b, w);
				w = FTextRect;
				// When text is scrolled, drawing is clipped to FTextRect and the text origin is
				// shifted left by FHiddenLeft. The region is deleted again after drawing.
				if (FHiddenLeft != 0)
				{
					i = Borland.Vcl.Windows.Unit.CreateRectRgn(w.Left, w.Top, w.Right, w.Bottom);
					Borland.Vcl.Windows.Unit.SelectObject(b.Handle, i);
					w.Left = w.Left - FHiddenLeft;
				}

				Borland.Vcl.Windows.Unit.SetTextCharacterExtra(b.Handle, Font3D.Tracing);
				switch (Alignment)
				{
					case TAlignment.taRightJustify:
						w.Left = w.Right - b.TextWidth(aTxt);
						break;
					case TAlignment.taCenter:
						w.Left = w.Left + (w.Right - w.Left - b.TextWidth(aTxt)) / 2;
						break;
				}

				x = w;
				j = 0;
				l = 0;
				if (SelLength != 0 && !FNoSelection)
				{
					int ch = 1;
					f = aTxt == null ? 0 : aTxt.Length;
					c = ch;

					// Walks the characters to find s, the x position of the selection start, and
					// h, the x position where the last selected character ends. SelStart is
					// 1-based here.
					if (f >= c)
					{
						f++;
						do
						{
							if (c == SelStart)
							{
								s = x.Left;
								h = s;
							}

							x.Left = w.Left + b.TextWidth(SubText(aTxt, 1, c));
							if (c == SelStart + SelLength - 1) h = x.Left;
							c++;
						}
						while (c != f);
					}

					if (h > w.Right) h = w.Right;
					// The 3D depth offsets j and l widen the highlight so that it covers the
					// shadow and light layers of the text.
					switch (Font3D.Style)
					{
						case TLMDThreeDStyle.tdShadow:
							j = Font3D.ShadowDepth;
							break;
						case TLMDThreeDStyle.tdSunken:
							j = Font3D.LightDepth;
							break;
						case TLMDThreeDStyle.tdSunkenShadow:
						case TLMDThreeDStyle.tdRaisedShadow:
							j = Font3D.LightDepth;
							l = Font3D.ShadowDepth;
							break;
						case TLMDThreeDStyle.tdRaised:
							l = Font3D.LightDepth;
							break;
						case TLMDThreeDStyle.tdPColorSunken:
							j = Font3D.ShadowDepth;
							l = Font3D.LightDepth;
							break;
						case TLMDThreeDStyle.tdNone:
							break;
					}

					b.Brush.Style = TBrushStyle.bsClear;
					b.Brush.Color = HighlightBack;
					b.Pen.Color = HighlightBack;
					// The highlight height is the row height plus the 3D offsets, clipped to the
					// bottom of the text area.
					r = x.Top + RowHeight(FSpecialText) + j + l;
					if (r > FTextRect.Bottom) r = FTextRect.Bottom;
					bool shiftRect = false;
					if (Font3D.Style == TLMDThreeDStyle.tdRaisedShadow)
					{
						TLMDThreeDOrientation by = Font3D.Orientation;
						shiftRect = by != TLMDThreeDOrientation.toTopRight && by != TLMDThreeDOrientation.toBottomRight;
					}

					if (shiftRect)
						b.Rectangle(s + j + l, x.Top, h + j + l, r);
					else
						b.Rectangle(s + j, x.Top, h + j, r);
				}

				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(b, aTxt, Font3D, w, 
				                    DT_SINGLELINE | DT_NOPREFIX, Enabled ? TLMDDrawTextStyles.dtEnabled : TLMDDrawTextStyles.dtDisabled, IntPtr.Zero);
				// The selected part is drawn a second time in HighlightText color over the
				// highlight box, using the same 1-based SubText range.
				if (SelLength != 0 && !FNoSelection)
				{
					b.Font.Color = HighlightText;
					ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(b, SubText(aTxt, SelStart, SelLength), Font3D, Borland.Vcl.Types.Unit.Rect(s, w.Top, h + j + l, w.Bottom), DT_SINGLELINE | DT_NOPREFIX, Enabled ? TLMDDrawTextStyles.dtEnabled : TLMDDrawTextStyles.dtDisabled, IntPtr.Zero);
				}

				if (FHiddenLeft != 0) Borland.Vcl.Windows.Unit.DeleteObject(i);
				// With buffered output, the text is drawn off-screen first and then copied to the
				// screen in one step.
				if (FOutBuffered) Canvas.CopyRect(FPaintRect, b, FPaintRect);
			}
			finally
			{
				if (y) Caret.Enable();
			}
		}

		/// <summary>
		/// With AutoSize on, the height becomes 5/4 of the height of a "Qp" row plus a border
		/// allowance: 5 pixels for flat bevels, otherwise twice BevelExtend. The width is raised to
		/// at least the total button width plus 30. Example: a row height of 16 with a flat bevel
		/// gives a height of 25.
		/// </summary>
		protected internal virtual void CorrectBounds()
		{
			// The canvas font is synced first, because RowHeight measures with it.
			Canvas.Font.Assign(GetFont());
			if (FAutoSize)
			{
				int b;
				if (Bevel.Mode == TLMDBevelMode.bmWindows)
					b = 5 + 5 * RowHeight("Qp") / 4;
				else 
					b = (Bevel.BevelExtend << 1) + 5 * RowHeight("Qp") / 4;
				int c;
				if (Width < FCustomButtons.Count * FCustomButtonWidth + 30)
					c = FCustomButtons.Count * FCustomButtonWidth + 30;
				else 
					c = Width;
				SetBounds(Left, Top, c, b);
			}
		}

		protected internal virtual void DoAClick(object Btn, int index)
		{
			if (FOnBtnClick != null)
				FOnBtnClick(this, Btn, index);
		}

		protected internal override bool AllowCopyPaste()
		{
			// Copy and paste are refused while the text is masked.
			return FPasswordChar == '\0';
		}

		protected internal virtual void DrawSpecialTextBackground(TCanvas aCanvas, TRect aRect)
		{
		}

		protected internal void SetCustomButtonsXPMode(bool Value)
		{
			int f = 0;
			int b = FCustomButtons.Count - 1;
			int c = f;
			if (b >= c)
			{
				b++;
				do
				{
					FCustomButtons[c].Btn.CtlXP = Value;
					c++;
				}
				while (c != b);
			}
		}

		protected internal override void SetCaret()
		{
			if (Focused() && Caret.Enabled)
			{
				Borland.Vcl.Windows.Unit.SetTextCharacterExtra(Canvas.Handle, Font3D.Tracing);
				int b = FTextRect.Left;
				int c = 0;
				switch (Alignment)
				{
					case TAlignment.taLeftJustify:
						c = FTextRect.Left;
						break;
					case TAlignment.taRightJustify:
						c = FTextRect.Right - Canvas.TextWidth(FSpecialText);
						b = FTextRect.Right;
						break;
					case TAlignment.taCenter:
						c = FTextRect.Left + (FTextRect.Right - FTextRect.Left - Canvas.TextWidth(FSpecialText)) / 2;
						b = FTextRect.Left + (FTextRect.Right - FTextRect.Left) / 2;
						break;
				}

				switch (Font3D.Style)
				{
					case TLMDThreeDStyle.tdRaised:
					case TLMDThreeDStyle.tdPColorSunken:
						c += Font3D.ShadowDepth;
						break;
					case TLMDThreeDStyle.tdSunken:
					case TLMDThreeDStyle.tdSunkenShadow:
						c += Font3D.LightDepth;
						break;
				}

				// The caret's base x is taken one pixel left. SetZALNETORCaretPos adds the pixel
				// back later.
				c--;
				if (FSpecialText != null
				    && FSpecialText.Length > 0)
				{
					b = Canvas.TextWidth(SubText(FSpecialText, 1, FCurrentChar - 1)) - FHiddenLeft + c;
				}

				switch (Font3D.Style)
				{
					case TLMDThreeDStyle.tdShadow:
					case TLMDThreeDStyle.tdRaisedShadow:
					{
						TLMDThreeDOrientation l = Font3D.Orientation;
						if (l == TLMDThreeDOrientation.toTopLeft || l == TLMDThreeDOrientation.toBottomLeft)
							b += Font3D.ShadowDepth;
						break;
					}
				}

				// If the caret would fall right of the text area, the text scrolls left by the
				// overflow plus 2 pixels of margin and is redrawn.
				if (b > FTextRect.Right)
				{
					b = b - FTextRect.Right + FTextRect.Left;
					FHiddenLeft = FHiddenLeft + b + 2;
					DrawEditText(-1);
				}

				// If the caret would fall left of the text area while text is scrolled, the text
				// scrolls back, never past 0. The caret x is then recomputed with the new
				// FHiddenLeft.
				if (b < FTextRect.Left && FHiddenLeft != 0)
				{
					b = Math.Abs(b) + FTextRect.Left;
					FHiddenLeft = FHiddenLeft - b - 2;
					if (FHiddenLeft < 0) FHiddenLeft = 0;
					DrawEditText(-1);
				}

				b = c;
				if (FSpecialText != null
				    && FSpecialText.Length > 0)
				{
					b = Canvas.TextWidth(SubText(FSpecialText, 1, FCurrentChar - 1)) - FHiddenLeft + c;
				}

				switch (Font3D.Style)
				{
					case TLMDThreeDStyle.tdShadow:
					case TLMDThreeDStyle.tdRaisedShadow:
					{
						TLMDThreeDOrientation w = Font3D.Orientation;
						if (w == TLMDThreeDOrientation.toTopLeft || w == TLMDThreeDOrientation.toBottomLeft)
							b += Font3D.ShadowDepth;
						break;
					}
				}

				SetZALNETORCaretPos(b + 1, FTextRect.Top);
			}
		}

		protected internal virtual void SetCustomButtonStyle(TLMDUserButtonStyle aValue)
		{
			if (aValue != FCustomButtonStyle)
			{
				FCustomButtonStyle = aValue;
				// The resize message is not sent during loading or an update, so the layout is not
				// recalculated repeatedly.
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
			CorrectBounds();
		}

		protected internal override void Paint()
		{
			if (((int)TComponentHelper.get_ComponentState(this) & (StateLoading | StateReading)) == 0 && !IsUpdating())
			{
				base.Paint();
				DrawEditText(-1);
			}
		}

		protected internal override void ModifyPaintRect()
		{
			base.ModifyPaintRect();
			// Each custom button takes CustomButtonWidth pixels off the right of the paint area.
			// SetBorders then places the buttons in that freed strip.
			if (FCustomButtons.Count > 0)
			{
				ref TRect b = ref FPaintRect;
				b.Right = b.Right - FCustomButtons.Count * FCustomButtonWidth;
			}

			SetBorders();
		}

		public TLMDCustomEdit(System.ComponentModel.Component aOwner) : base(aOwner)
		{
			FAutoSize = false;
			FCursor2EndOnSelectAll = true;
			// The button collection is owned by this control and is freed in Destroy. Passing true
			// makes changes to it trigger a relayout.
			FCustomButtons = new TLMDSpecialButtons(this, true);
			FCustomButtonWidth = 16;
			FCustomButtonStyle = TLMDUserButtonStyle.ubsCombo;
		}

		public override void Destroy()
		{
			if (!Disposed_)
			{
				// FreeAndNil works on an object reference, so the field is routed through a local
				// variable and the nil result is written back.
				object b = FCustomButtons;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref b);
				FCustomButtons = b as TLMDSpecialButtons;
				base.Destroy();
				Disposed_ = true;
			}
		}

		public void BtnClick(int index)
		{
			// Out-of-range indexes are ignored.
			if (index >= 0 && index < CustomButtons.Count)
			{
				CustomButtons[index].DoClick();
			}
		}

		public void SetBorders()
		{
			int f = 0;
			int b;
			int c = FCustomButtons.Count - 1;
			b = f;
			if (c >= b)
			{
				c++;
				do
				{
					FCustomButtons[b].Btn.Style = FCustomButtonStyle;
					// With a flat bevel and no XP styling, buttons start at y 0. Otherwise they
					// start at the top of the paint rect, so they sit inside the border.
					if (Bevel.Mode != TLMDBevelMode.bmWindows || UseXP)
						FCustomButtons[b].Btn.Top = FPaintRect.Top;
					else 
						FCustomButtons[b].Btn.Top = 0;
					FCustomButtons[b].Btn.Width = FCustomButtonWidth;
					FCustomButtons[b].Btn.Height = FPaintRect.Bottom - FPaintRect.Top;
					// Buttons are laid out left to right, starting where the shrunken paint rect
					// ends.
					FCustomButtons[b].Btn.Left = FPaintRect.Right + b * FCustomButtonWidth;
					b++;
				}
				while (b != c);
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
			bool r;
			r = base.stored_Text();
			return r;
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
			bool r;
			r = base.stored_Font();
			return r;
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
