/*
 * Draws a label whose text can carry rotation and other effects held in a TLMDFxCaption and which
 * can be framed by a TLMDBevel. Both helper objects are created in the constructor and report
 * changes through OnChange. Bevel changes go to GetChange, while effect changes go to FontChange,
 * which may adjust the font or angle before calling GetChange. GetChange resizes through
 * CorrectBounds and then invalidates, so Paint later draws fill, bevel and text using the same
 * bevel extent and flags. Destroy detaches both handlers before freeing the two objects, and most
 * members from Bevel on just forward to the base class.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using Borland.Delphi.System;
using Borland.Delphi.System;
using ZALNETOR.Vcl.Units;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	/// <summary>
	///    TLMDCustomLabel
	/// </summary>
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomLabel")]
	public class TLMDCustomLabel: TLMDBaseLabel
	{
		/// <summary>
		/// Bit mask tested against ComponentState; while it is set, FontChange, Paint and
		/// CorrectBounds skip their work, so nothing is measured or drawn in that state.
		/// </summary>
		private const int ComponentStateLoading = 1;
		/// <summary>
		/// Frame settings created in the constructor; its OnChange points to GetChange, and its
		/// BevelExtend feeds GetEmpty, CorrectBounds and Paint.
		/// </summary>
		internal TLMDBevel FBevel;
		/// <summary>
		/// Text effect settings, including Angle; its OnChange points to FontChange, so edits pass
		/// through the TrueType check before any relayout.
		/// </summary>
		internal TLMDFxCaption FFontFx;
		#pragma warning disable 169
		/// <summary>
		/// Setter behind Bevel: the incoming object is handed to Assign on the existing field, so
		/// FBevel keeps the object created in the constructor, with its OnChange wiring.
		/// </summary>
		internal void SetBevel(TLMDBevel aValue)
		{
			FBevel.Assign(aValue);
		}
		
		/// <summary>
		/// Setter behind FontFX; like SetBevel it calls Assign on the existing FFontFx and never
		/// replaces the field.
		/// </summary>
		internal void SetFontFx(TLMDFxCaption aValue)
		{
			FFontFx.Assign(aValue);
		}
		
		/// <summary>
		/// Base handling runs first, then FontChange gets Font as sender, which takes the branch
		/// that clears ParentFont.
		/// </summary>
		[MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
		public virtual void CMFontChanged(ref TMessage Message)
		{
			base.CMFontChanged(ref  Message);
			FontChange(Font);
		}
		#pragma warning restore 169
		
		/// <summary>
		/// Reacts to font and effect changes, and does nothing while the loading bit is set. A
		/// change from Font clears ParentFont; if the canvas font is not TrueType, a nonzero angle
		/// is reset to la0000 before relayout. A change from FFontFx with a nonzero angle on a
		/// non-TrueType font instead sets Font.Name to Arial and returns here without GetChange.
		/// </summary>
		protected internal override void FontChange(object Sender)
		{
			if (((int) TComponentHelper.get_ComponentState(this) & ComponentStateLoading) == 0)
			{
				if (System.Object.Equals(Sender, Font))
				{
					ParentFont = false;
				}
				// Canvas.Font must match Font before the TrueType check below, because that check
				// inspects the canvas rather than Font.
				Canvas.Font = Font;
				if ((FFontFx.Angle != TLMDAngle.la0000) && !(ZALNETOR.Vcl.Units.ZALNETORUtils.ZALNETORIsTrueTypeFontCheck(Canvas)))
				{
					if (System.Object.Equals(Sender, Font))
					{
						// The FontFX getter returns FFontFx, so this resets the angle on the same
						// effect object the label draws with.
						FontFX.Angle = TLMDAngle.la0000;
					}
					else
					{
						if (System.Object.Equals(Sender, FFontFx))
						{
							// Rotation requested by the effect object on a non-TrueType font is
							// answered by switching the font name; the relayout below is skipped
							// on this path.
							Font.Name = "Arial";
							return;
						}
					}
				}
				// Reached for every sender except the Arial branch, including after the angle
				// reset above.
				GetChange(Sender);
			}
		}
		
		/// <summary>
		/// Width reserved by the frame as reported by FBevel; zero means there is no frame for
		/// GetEmpty, CorrectBounds or Paint to account for.
		/// </summary>
		protected internal int GetBevelExtend()
		{
			int result;
			result = FBevel.BevelExtend;
			return result;
		}
		
		/// <summary>
		/// OnChange target for FBevel and the last step of FontChange. CorrectBounds resizes only
		/// when its own conditions hold, and invalidation then makes Paint run with the new
		/// settings.
		/// </summary>
		protected internal override void GetChange(object Sender)
		{
			CorrectBounds();
			InvalidateControl();
		}
		
		/// <summary>
		/// True only when the label is transparent, its text is empty and the bevel extent is zero;
		/// Paint then leaves drawing to the base class. Example: transparent, text "" and
		/// BevelExtend 2 gives false, so the bevel is still painted.
		/// </summary>
		protected internal override Boolean GetEmpty()
		{
			Boolean result;
			result = (Transparent)  &&  System.String.Compare(this.GetLabelText(), string.Empty) == 0  &&  GetBevelExtend() == 0;
			return result;
		}
		
		/// <summary>
		/// Returns true unconditionally, replacing whatever the base class answers.
		/// </summary>
		protected internal override Boolean GetStatusControl()
		{
			Boolean result;
			result = true;
			return result;
		}
		
		/// <summary>
		/// Draws fill, bevel and text in that order. The Painting flag stops re-entry and is
		/// cleared in finally. The client rect is narrowed by any status bar gap and then by the
		/// bevel. Text flags are built from BiDi mode, alignment, options and ShowAccelChar before
		/// ZALNETORDrawTextExt draws the text.
		/// </summary>
		protected internal override void Paint()
		{
			ushort flags;
			TLMDDrawTextStyles tx;
			Borland.Vcl.Types.TRect shadowrect = default(Borland.Vcl.Types.TRect), rect = default(Borland.Vcl.Types.TRect);
			// Nothing is drawn while a paint is already running or the loading bit is set.
			if (Painting  ||  ((int) TComponentHelper.get_ComponentState(this) & ComponentStateLoading) != 0)
			{
			}
			else
			{
				if (this.GetEmpty())
				{
					base.Paint();
				}
				else
				{
					string s = this.GetLabelText();
					Painting = true;
					try
					{
						if (!(Transparent))
						{
							// Opaque labels fill their background first; transparent ones draw
							// straight over whatever lies beneath.
							base.FillControl();
						}
						rect = Borland.Vcl.Controls.Unit.TControlHelper.GetClientRect(this);
						if (this.Parent is TLMDCustomStatusBar)
						{
							// Inside a status bar the text starts after the bar's control gap, the
							// same gap CorrectBounds adds to the width.
							rect.Left = rect.Left + ((TLMDCustomStatusBar) this.Parent).GetControlGap();
						}
						// The enabled state picks the base text style: 1 shifted by one place
						// gives 2 when enabled, and shifted by zero places gives 1 when disabled.
						tx = (TLMDDrawTextStyles) (1 << (Enabled ? 1 : 0));
						if (Bevel.BevelExtend != 0)
						{
							// PaintBevel returns the area left inside the frame, which becomes the
							// text rect. The last argument is true when the border color equals
							// the label color or the label is transparent.
							rect = Bevel.PaintBevel(Canvas, rect, Bevel.BorderColor == Color ||  Transparent);
							// The shadow area is the inner rect moved into parent coordinates by
							// adding Left and Top. Example: Left 10, Top 5 and inner rect
							// (2,2,50,20) give bounds at (12,7) sized 48 by 18.
							shadowrect = Borland.Vcl.Types.TRect.Bounds(Left + rect.Left, Top + rect.Top, rect.Right - rect.Left, rect.Bottom - rect.Top);
							tx |= TLMDDrawTextStyles.dtsSoft;
						}
						flags = 0;
						// Starts from zero and lets DrawTextBiDiModeFlags add right-to-left flags;
						// the unchecked cast keeps the low 16 bits.
						flags = unchecked((ushort) DrawTextBiDiModeFlags(flags));
						// The rect is repositioned for alignment only when AutoSize is off. With
						// AutoSize, CorrectBounds already sizes the control to the text when Align
						// is alNone.
						if (!(AutoSize))
						{
							// Rotated text is always drawn as a single line and positioned by
							// ZALNETORAlignTextRect, because the alignment flags do not apply to
							// rotated output.
							if (unchecked((int) (FFontFx.Angle)) > unchecked((int) (TLMDAngle.la0000)))
							{
								flags |= (ushort) Borland.Vcl.Units.Windows.DT_SINGLELINE;
								if (Alignment != TLMDAlignment.taNone)
								{
									rect = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORAlignTextRect(Alignment, s, FFontFx, rect, Font, MultiLine, ShowAccelChar, flags);
								}
							}
							else
							{
								// For unrotated text, multi-line output is repositioned only for
								// the three vertical alignments. Other alignments rely on the
								// alignment flags added below.
								if (!(MultiLine))
								{
									flags |= (ushort) Borland.Vcl.Units.Windows.DT_SINGLELINE;
								}
								else
								{
									switch (Alignment)
									{
										case TLMDAlignment.taTop:
										case TLMDAlignment.taBottom:
										case TLMDAlignment.taVerticalCenter:
											rect = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORAlignTextRect(Alignment, s, FFontFx, rect, Font, MultiLine, ShowAccelChar, flags);
											break;
									}
								}
							}
						}
						// Word break, tab expansion, the alignment's TLMDALIGNFLAGS entry and the
						// option flags are added on every path, after the single-line choice
						// above.
						flags |= (ushort) (Borland.Vcl.Units.Windows.DT_WORDBREAK | Borland.Vcl.Units.Windows.DT_EXPANDTABS | ZALNETOR.Vcl.Units.ZALNETORGraph.TLMDALIGNFLAGS[unchecked((int) (Alignment))] | GetOptionsFlag());
						// With ShowAccelChar off, DT_NOPREFIX makes an ampersand print as a
						// literal character instead of marking the next one as an accelerator.
						if (!(ShowAccelChar))
						{
							flags |= (ushort) Borland.Vcl.Units.Windows.DT_NOPREFIX;
						}
						// Brush and font colors are refreshed from the control just before
						// drawing, since Paint may run long after the last FontChange.
						Canvas.Brush.Color = Color;
						Canvas.Font.Color = Font.Color;
						// With FTwinkleFlag set, the text is drawn in Font.Color. Otherwise it is
						// drawn in TwinkleColor, or not at all when that is clNone, leaving only
						// fill and bevel visible.
						if (FTwinkleFlag)
						{
							ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextExt(Canvas, s, FFontFx, rect, flags, tx, ref  shadowrect);
						}
						else
						{
							if ((int) (TwinkleColor) != (int) Borland.Vcl.Graphics.Unit.clNone)
							{
								Canvas.Font.Color = TwinkleColor;
								ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextExt(Canvas, s, FFontFx, rect, flags, tx, ref  shadowrect);
							}
						}
					}
					finally
					{
						// Clearing in finally keeps a failed draw from leaving the guard set,
						// which would make every later Paint return without drawing.
						Painting = false;
					}
				}
			}
		}
		
		/// <summary>
		/// Creates the two helper objects with no owner and wires their handlers. Bevel edits only
		/// relayout, while effect edits go through FontChange first.
		/// </summary>
		public TLMDCustomLabel(System.ComponentModel.Component AOwner): base(AOwner)
		{
			FBevel = new TLMDBevel(null);
			FBevel.OnChange = GetChange;
			FFontFx = new TLMDFxCaption(null);
			FFontFx.OnChange = FontChange;
		}
		/// <summary>
		/// Runs once, guarded by Disposed_. Handlers are detached before the helpers are freed.
		/// FreeAndNil takes an object by reference, so each local is cast back to clear its field
		/// before base.Destroy runs.
		/// </summary>
		public override void Destroy()
		{
			if (!(Disposed_))
			{
				FBevel.OnChange = null;
				FFontFx.OnChange = null;
				object tmp0 = FFontFx;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmp0);
				FFontFx = (TLMDFxCaption) (tmp0);
				object tmp1 = FBevel;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmp1);
				FBevel = (TLMDBevel) (tmp1);
				base.Destroy();
				Disposed_ = true;
			}
		}
		
		/// <summary>
		/// Resizes to fit the text only when Align is alNone, AutoSize is on and the loading bit is
		/// clear. ZALNETORDrawTextCalcExt measures text, effects and bevel extent into br, starting
		/// from ClientRect. A status bar parent adds its control gap. br.Right and br.Bottom are
		/// passed as width and height, and the position is kept. Example: measured 80 by 16 with
		/// gap 4 gives SetBounds(Left, Top, 84, 16).
		/// </summary>
		public override void CorrectBounds()
		{
			int flags_;
			Borland.Vcl.Types.TRect br = default(Borland.Vcl.Types.TRect);
			if ((Align == Borland.Vcl.Controls.TAlign.alNone) && AutoSize && ((int) TComponentHelper.get_ComponentState(this) & ComponentStateLoading) == 0)
			{
				br = ClientRect;
				flags_ = GetOptionsFlag();
				flags_ |= DrawTextBiDiModeFlags(flags_);
				ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextCalcExt(Canvas, GetLabelText(), FFontFx, ref  br, Font, MultiLine, ShowAccelChar, Bevel.BevelExtend, flags_);
				if (Parent is TLMDCustomStatusBar)
				{
					br.Right = br.Right + (Parent as TLMDCustomStatusBar).GetControlGap();
				}
				SetBounds(Left, Top, br.Right, br.Bottom);
			}
		}
		
		/// <summary>
		/// The getter returns the live FBevel object, so callers can edit its members directly;
		/// assigning goes through SetBevel instead of replacing it.
		/// </summary>
		[Browsable(true)]
		public TLMDBevel Bevel
		{
			get
			{
				TLMDBevel result;
				result = FBevel;
				return result;
			}
			set
			{
				SetBevel(value);
			}
		}
		
		/// <summary>
		/// The getter returns the live FFontFx object; assignment goes through SetFontFx, and edits
		/// to it reach FontChange through OnChange.
		/// </summary>
		[Browsable(true)]
		public TLMDFxCaption FontFX
		{
			get
			{
				TLMDFxCaption result;
				result = FFontFx;
				return result;
			}
			set
			{
				SetFontFx(value);
			}
		}
		
		/// <summary>
		/// Hides the base About accessors to attach TLMDAboutVar to the return value and parameter;
		/// values pass straight through to base.About.
		/// </summary>
		[SpecialName]
		[return: TLMDAboutVar]
		new public string get_About()
		{
			string result;
			result = base.About;
			return result;
		}
		
		[SpecialName]
		new public void set_About([TLMDAboutVar] string Value)
		{
			base.About = Value;
		}
		
		new public Boolean stored_About()
		{
			Boolean result;
			result = base.stored_About();
			return result;
		}
		
		/// <summary>
		/// From here on, properties and accessor methods hide the base members of the same name
		/// only to forward to them. Along the way they set Browsable and DefaultValue for the
		/// designer, and the stored_ methods return the base answer unchanged.
		/// </summary>
		[DefaultValue((short) Borland.Vcl.Controls.TAlign.alNone)]
		[Browsable(true)]
		new public Borland.Vcl.Controls.TAlign Align
		{
			get
			{
				Borland.Vcl.Controls.TAlign result;
				result = base.Align;
				return result;
			}
			set
			{
				base.Align = value;
			}
		}
		
		[Browsable(true)]
		[DefaultValue((short) TLMDAlignment.taNone)]
		new public TLMDAlignment Alignment
		{
			get
			{
				TLMDAlignment result;
				result = base.Alignment;
				return result;
			}
			set
			{
				base.Alignment = value;
			}
		}
		
		[DefaultValue((short) (-1))]
		[Browsable(true)]
		new public Boolean AutoSize
		{
			get
			{
				Boolean result;
				result = base.AutoSize;
				return result;
			}
			set
			{
				base.AutoSize = value;
			}
		}
		
		[SpecialName]
		new public Borland.Vcl.Graphics.TColor get_Color()
		{
			Borland.Vcl.Graphics.TColor result;
			result = base.Color;
			return result;
		}
		
		[SpecialName]
		new public void set_Color(Borland.Vcl.Graphics.TColor Value)
		{
			base.Color = Value;
		}
		
		new public Boolean stored_Color()
		{
			Boolean result;
			result = base.stored_Color();
			return result;
		}
		
		[DefaultValue((short) (-12))]
		[Browsable(true)]
		new public Borland.Vcl.Controls.TCursor DragCursor
		{
			get
			{
				Borland.Vcl.Controls.TCursor result;
				result = base.DragCursor;
				return result;
			}
			set
			{
				base.DragCursor = value;
			}
		}
		
		[Browsable(true)]
		[DefaultValue((short) Borland.Vcl.Controls.TDragMode.dmManual)]
		new public Borland.Vcl.Controls.TDragMode DragMode
		{
			get
			{
				Borland.Vcl.Controls.TDragMode result;
				result = base.DragMode;
				return result;
			}
			set
			{
				base.DragMode = value;
			}
		}
		
		[SpecialName]
		new public Boolean get_Enabled()
		{
			Boolean result;
			result = base.Enabled;
			return result;
		}
		
		[SpecialName]
		new public void set_Enabled(Boolean Value)
		{
			base.Enabled = Value;
		}
		
		new public Boolean stored_Enabled()
		{
			Boolean result;
			result = base.stored_Enabled();
			return result;
		}
		
		[Browsable(true)]
		new public Borland.Vcl.Controls.TWinControl FocusControl
		{
			get
			{
				Borland.Vcl.Controls.TWinControl result;
				result = base.FocusControl;
				return result;
			}
			set
			{
				base.FocusControl = value;
			}
		}
		
		[SpecialName]
		new public Borland.Vcl.Graphics.TFont get_Font()
		{
			Borland.Vcl.Graphics.TFont result;
			result = base.Font;
			return result;
		}
		
		[SpecialName]
		new public void set_Font(Borland.Vcl.Graphics.TFont Value)
		{
			base.Font = Value;
		}
		
		new public Boolean stored_Font()
		{
			Boolean result;
			result = base.stored_Font();
			return result;
		}
		
		[Browsable(true)]
		[DefaultValue((short) 0)]
		new public Boolean MultiLine
		{
			get
			{
				Boolean result;
				result = base.MultiLine;
				return result;
			}
			set
			{
				base.MultiLine = value;
			}
		}
		
		[Browsable(true)]
		new public TLMDLabelOptions Options
		{
			get
			{
				TLMDLabelOptions result;
				result = base.Options;
				return result;
			}
			set
			{
				base.Options = value;
			}
		}
		
		[DefaultValue((short) (-1))]
		[Browsable(true)]
		new public Boolean ParentColor
		{
			get
			{
				Boolean result;
				result = base.ParentColor;
				return result;
			}
			set
			{
				base.ParentColor = value;
			}
		}
		
		[Browsable(true)]
		[DefaultValue((short) (-1))]
		new public Boolean ParentFont
		{
			get
			{
				Boolean result;
				result = base.ParentFont;
				return result;
			}
			set
			{
				base.ParentFont = value;
			}
		}
		
		[DefaultValue((short) (-1))]
		[Browsable(true)]
		new public Boolean ParentShowHint
		{
			get
			{
				Boolean result;
				result = base.ParentShowHint;
				return result;
			}
			set
			{
				base.ParentShowHint = value;
			}
		}
		
		[Browsable(true)]
		new public Borland.Vcl.Menus.TPopupMenu PopupMenu
		{
			get
			{
				Borland.Vcl.Menus.TPopupMenu result;
				result = base.PopupMenu;
				return result;
			}
			set
			{
				base.PopupMenu = value;
			}
		}
		
		[Browsable(true)]
		[DefaultValue((short) (-1))]
		new public Boolean ShowAccelChar
		{
			get
			{
				Boolean result;
				result = base.ShowAccelChar;
				return result;
			}
			set
			{
				base.ShowAccelChar = value;
			}
		}
		
		[SpecialName]
		new public Boolean get_ShowHint()
		{
			Boolean result;
			result = base.ShowHint;
			return result;
		}
		
		[SpecialName]
		new public void set_ShowHint(Boolean Value)
		{
			base.ShowHint = Value;
		}
		
		new public Boolean stored_ShowHint()
		{
			Boolean result;
			result = base.stored_ShowHint();
			return result;
		}
		
		[Browsable(true)]
		[DefaultValue((short) (-1))]
		new public Boolean Transparent
		{
			get
			{
				Boolean result;
				result = base.Transparent;
				return result;
			}
			set
			{
				base.Transparent = value;
			}
		}
		
		[SpecialName]
		new public Boolean get_Visible()
		{
			Boolean result;
			result = base.Visible;
			return result;
		}
		
		[SpecialName]
		new public void set_Visible(Boolean Value)
		{
			base.Visible = Value;
		}
		
		new public Boolean stored_Visible()
		{
			Boolean result;
			result = base.stored_Visible();
			return result;
		}
		
		/// <summary>
		/// Event accessors carry MethodImplOptions.Synchronized, so each get or set holds the lock
		/// on this instance while forwarding to the base event.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Classes.TNotifyEvent get_OnClick()
		{
			Borland.Vcl.Classes.TNotifyEvent result;
			result = base.OnClick;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnClick = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Boolean stored_OnClick()
		{
			Boolean result;
			result = base.stored_OnClick();
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Classes.TNotifyEvent get_OnDblClick()
		{
			Borland.Vcl.Classes.TNotifyEvent result;
			result = base.OnDblClick;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnDblClick(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnDblClick = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TDragDropEvent get_OnDragDrop()
		{
			Borland.Vcl.Controls.TDragDropEvent result;
			result = base.OnDragDrop;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnDragDrop(Borland.Vcl.Controls.TDragDropEvent Value)
		{
			base.OnDragDrop = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TDragOverEvent get_OnDragOver()
		{
			Borland.Vcl.Controls.TDragOverEvent result;
			result = base.OnDragOver;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnDragOver(Borland.Vcl.Controls.TDragOverEvent Value)
		{
			base.OnDragOver = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TEndDragEvent get_OnEndDrag()
		{
			Borland.Vcl.Controls.TEndDragEvent result;
			result = base.OnEndDrag;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnEndDrag(Borland.Vcl.Controls.TEndDragEvent Value)
		{
			base.OnEndDrag = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TMouseEvent get_OnMouseDown()
		{
			Borland.Vcl.Controls.TMouseEvent result;
			result = base.OnMouseDown;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnMouseDown(Borland.Vcl.Controls.TMouseEvent Value)
		{
			base.OnMouseDown = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Classes.TNotifyEvent get_OnMouseEnter()
		{
			Borland.Vcl.Classes.TNotifyEvent result;
			result = base.OnMouseEnter;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnMouseEnter(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnMouseEnter = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Classes.TNotifyEvent get_OnMouseExit()
		{
			Borland.Vcl.Classes.TNotifyEvent result;
			result = base.OnMouseExit;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnMouseExit(Borland.Vcl.Classes.TNotifyEvent Value)
		{
			base.OnMouseExit = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TMouseMoveEvent get_OnMouseMove()
		{
			Borland.Vcl.Controls.TMouseMoveEvent result;
			result = base.OnMouseMove;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnMouseMove(Borland.Vcl.Controls.TMouseMoveEvent Value)
		{
			base.OnMouseMove = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TMouseEvent get_OnMouseUp()
		{
			Borland.Vcl.Controls.TMouseEvent result;
			result = base.OnMouseUp;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnMouseUp(Borland.Vcl.Controls.TMouseEvent Value)
		{
			base.OnMouseUp = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TStartDragEvent get_OnStartDrag()
		{
			Borland.Vcl.Controls.TStartDragEvent result;
			result = base.OnStartDrag;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnStartDrag(Borland.Vcl.Controls.TStartDragEvent Value)
		{
			base.OnStartDrag = Value;
		}
		
		/// <summary>
		/// Anchors and BiDiMode forward without the instance lock that the event accessors take.
		/// </summary>
		[SpecialName]
		new public Borland.Vcl.Controls.TAnchors get_Anchors()
		{
			Borland.Vcl.Controls.TAnchors result;
			result = base.Anchors;
			return result;
		}
		
		[SpecialName]
		new public void set_Anchors(Borland.Vcl.Controls.TAnchors Value)
		{
			base.Anchors = Value;
		}
		
		new public Boolean stored_Anchors()
		{
			Boolean result;
			result = base.stored_Anchors();
			return result;
		}
		
		[SpecialName]
		new public Borland.Vcl.Classes.TBiDiMode get_BiDiMode()
		{
			Borland.Vcl.Classes.TBiDiMode result;
			result = base.BiDiMode;
			return result;
		}
		
		[SpecialName]
		new public void set_BiDiMode(Borland.Vcl.Classes.TBiDiMode Value)
		{
			base.BiDiMode = Value;
		}
		
		new public Boolean stored_BiDiMode()
		{
			Boolean result;
			result = base.stored_BiDiMode();
			return result;
		}
		
		[DefaultValue((short) Borland.Vcl.Controls.TDragKind.dkDrag)]
		[Browsable(true)]
		new public Borland.Vcl.Controls.TDragKind DragKind
		{
			get
			{
				Borland.Vcl.Controls.TDragKind result;
				result = base.DragKind;
				return result;
			}
			set
			{
				base.DragKind = value;
			}
		}
		
		[Browsable(true)]
		new public Borland.Vcl.Controls.TSizeConstraints Constraints
		{
			get
			{
				Borland.Vcl.Controls.TSizeConstraints result;
				result = base.Constraints;
				return result;
			}
			set
			{
				base.Constraints = value;
			}
		}
		
		[Browsable(true)]
		[DefaultValue((short) (-1))]
		new public Boolean ParentBiDiMode
		{
			get
			{
				Boolean result;
				result = base.ParentBiDiMode;
				return result;
			}
			set
			{
				base.ParentBiDiMode = value;
			}
		}
		
		/// <summary>
		/// The docking, context-menu and mouse-activate events use the same locked forwarding as
		/// the mouse and drag events above.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TEndDragEvent get_OnEndDock()
		{
			Borland.Vcl.Controls.TEndDragEvent result;
			result = base.OnEndDock;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnEndDock(Borland.Vcl.Controls.TEndDragEvent Value)
		{
			base.OnEndDock = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TStartDockEvent get_OnStartDock()
		{
			Borland.Vcl.Controls.TStartDockEvent result;
			result = base.OnStartDock;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnStartDock(Borland.Vcl.Controls.TStartDockEvent Value)
		{
			base.OnStartDock = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TContextPopupEvent get_OnContextPopup()
		{
			Borland.Vcl.Controls.TContextPopupEvent result;
			result = base.OnContextPopup;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnContextPopup(Borland.Vcl.Controls.TContextPopupEvent Value)
		{
			base.OnContextPopup = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public Borland.Vcl.Controls.TMouseActivateEvent get_OnMouseActivate()
		{
			Borland.Vcl.Controls.TMouseActivateEvent result;
			result = base.OnMouseActivate;
			return result;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		new public void set_OnMouseActivate(Borland.Vcl.Controls.TMouseActivateEvent Value)
		{
			base.OnMouseActivate = Value;
		}
		
		/// <summary>
		/// Forces the class constructor of ZALNETORCustomLabel to run before this type is first
		/// used, so any static setup there is done first.
		/// </summary>
		static TLMDCustomLabel()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomLabel).TypeHandle);
		}
	}
}
