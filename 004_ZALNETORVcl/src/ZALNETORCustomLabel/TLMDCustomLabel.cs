/*
 * Implements a label control that adds a bevel frame and font-effect settings to its base label,
 * resizes itself to fit its text and paints the text through shared drawing helpers. The
 * constructor creates the bevel and font-effect objects and wires their change events. Bevel
 * changes go to GetChange, which recomputes bounds with CorrectBounds and then invalidates.
 * Font-effect changes and CM_FONTCHANGED messages go to FontChange, which syncs the canvas font
 * and reconciles a rotated angle before calling GetChange. Paint reads the same bevel extent,
 * angle, alignment and option flags to lay out and draw the caption, and Destroy detaches both
 * change handlers before freeing the two owned objects.
 */
using System;
using System.ComponentModel;

using Borland.Vcl;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Messages;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;

using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.LMDFXCaption;


namespace ZALNETOR.Vcl.ZALNETORCustomLabel
{
	/// <summary>
	/// Derives from the base label and owns two helper objects, a bevel and a font-effect caption,
	/// whose lifetimes run from the constructor to Destroy.
	/// </summary>
	public class TLMDCustomLabel: ZALNETOR.Vcl.ZALNETORBaseLabel.TLMDBaseLabel
	{
		/// <summary>
		/// Bevel owned by this label; it is created in the constructor with no owner and freed in
		/// Destroy.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel FBevel;
        /// <summary>
        /// Font-effect settings, including the angle, owned the same way as FBevel; its change
        /// event is routed to FontChange.
        /// </summary>
        internal ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption FFontFx;

        /// <summary>
        /// Copies the incoming settings into the existing bevel instead of swapping the reference,
        /// so the OnChange handler wired in the constructor stays attached and the field stays
        /// non-null for Paint and CorrectBounds.
        /// </summary>
        internal void SetBevel(ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel aValue)
        {
            FBevel.Assign(aValue);
        }

        /// <summary>
        /// Same copy-in approach as SetBevel, which keeps the FontChange hook on the owned
        /// font-effect object.
        /// </summary>
        internal void SetFontFx(ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption aValue)
        {
            FFontFx.Assign(aValue);
        }


        /// <summary>
        /// Most members below re-expose base-class properties with new so that designer attributes
        /// such as Browsable and DefaultValue can be attached; each getter and setter forwards to
        /// base, and each stored_ method returns the base decision on whether the value is
        /// streamed.
        /// </summary>
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar()]
        [Browsable(true)]
        new public String About
        { 
            get
            {
                return base.About; 
            }
            set
            {
                base.About = value;
            }
        }

        new public bool stored_About()
        {
            return base.stored_About();
        }

        [Browsable(true)]
        [DefaultValue(typeof(Borland.Vcl.Controls.TAlign), "0")]
        new public Borland.Vcl.Controls.TAlign Align
        { 
            get
            {
                return base.Align; 
            }
            set
            {
                base.Align = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(typeof(ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment), "0")]
        new public ZALNETOR.Vcl.ZALNETORGraph.TLMDAlignment Alignment
        { 
            get
            {
                return base.Alignment; 
            }
            set
            {
                base.Alignment = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        new public bool AutoSize
        { 
            get
            {
                return base.AutoSize; 
            }
            set
            {
                base.AutoSize = value;
            }
        }

        new public TColor Color
        { 
            get
            {
                return base.Color; 
            }
            set
            {
                base.Color = value;
            }
        }

        new public bool stored_Color()
        {
            return base.stored_Color();
        }

        [Browsable(true)]
        [DefaultValue((short)(-12))]
        new public Borland.Vcl.Controls.TCursor DragCursor
        { 
            get
            {
                return base.DragCursor; 
            }
            set
            {
                base.DragCursor = value;
            }
        }

        [Browsable(true)]
        [DefaultValue(typeof(Borland.Vcl.Controls.TDragMode), "0")]
        new public Borland.Vcl.Controls.TDragMode DragMode
        { 
            get
            {
                return base.DragMode; 
            }
            set
            {
                base.DragMode = value;
            }
        }

        new public bool Enabled
        { 
            get
            {
                return base.Enabled; 
            }
            set
            {
                base.Enabled = value;
            }
        }

        new public bool stored_Enabled()
        {
            return base.stored_Enabled();
        }

        [Browsable(true)]
        new public Borland.Vcl.Controls.TWinControl FocusControl
        { 
            get
            {
                return base.FocusControl; 
            }
            set
            {
                base.FocusControl = value;
            }
        }

        new public Borland.Vcl.Graphics.TFont Font
        { 
            get
            {
                return base.Font; 
            }
            set
            {
                base.Font = value;
            }
        }

        new public bool stored_Font()
        {
            return base.stored_Font();
        }

        [DefaultValue(typeof(bool), "false")]
        [Browsable(true)]
        new public bool MultiLine
        { 
            get
            {
                return base.MultiLine; 
            }
            set
            {
                base.MultiLine = value;
            }
        }

        [Browsable(true)]
        new public ZALNETOR.Vcl.ZALNETORBaseLabel.TLMDLabelOptions Options
        { 
            get
            {
                return base.Options; 
            }
            set
            {
                base.Options = value;
            }
        }

        [DefaultValue(typeof(bool), "true")]
        [Browsable(true)]
        new public bool ParentColor
        { 
            get
            {
                return base.ParentColor; 
            }
            set
            {
                base.ParentColor = value;
            }
        }

        [DefaultValue(typeof(bool), "true")]
        [Browsable(true)]
        new public bool ParentFont
        { 
            get
            {
                return base.ParentFont; 
            }
            set
            {
                base.ParentFont = value;
            }
        }

        [DefaultValue(typeof(bool), "true")]
        [Browsable(true)]
        new public bool ParentShowHint
        { 
            get
            {
                return base.ParentShowHint; 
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
                return base.PopupMenu; 
            }
            set
            {
                base.PopupMenu = value;
            }
        }

        [DefaultValue(typeof(bool), "true")]
        [Browsable(true)]
        new public bool ShowAccelChar
        { 
            get
            {
                return base.ShowAccelChar; 
            }
            set
            {
                base.ShowAccelChar = value;
            }
        }

        new public bool ShowHint
        { 
            get
            {
                return base.ShowHint; 
            }
            set
            {
                base.ShowHint = value;
            }
        }

        new public bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        }

        [DefaultValue(typeof(bool), "true")]
        [Browsable(true)]
        new public bool Transparent
        { 
            get
            {
                return base.Transparent; 
            }
            set
            {
                base.Transparent = value;
            }
        }

        new public bool Visible
        { 
            get
            {
                return base.Visible; 
            }
            set
            {
                base.Visible = value;
            }
        }

        new public bool stored_Visible()
        {
            return base.stored_Visible();
        }

        new public Borland.Vcl.Classes.TNotifyEvent OnClick
        { 
            get
            {
                return base.OnClick; 
            }
            set
            {
                base.OnClick = value;
            }
        }

        new public bool stored_OnClick()
        {
            return base.stored_OnClick();
        }

        new public Borland.Vcl.Classes.TNotifyEvent OnDblClick
        { 
            get
            {
                return base.OnDblClick; 
            }
            set
            {
                base.OnDblClick = value;
            }
        }

        new public Borland.Vcl.Controls.TDragDropEvent OnDragDrop
        { 
            get
            {
                return base.OnDragDrop; 
            }
            set
            {
                base.OnDragDrop = value;
            }
        }

        new public Borland.Vcl.Controls.TDragOverEvent OnDragOver
        { 
            get
            {
                return base.OnDragOver; 
            }
            set
            {
                base.OnDragOver = value;
            }
        }

        new public Borland.Vcl.Controls.TEndDragEvent OnEndDrag
        { 
            get
            {
                return base.OnEndDrag; 
            }
            set
            {
                base.OnEndDrag = value;
            }
        }

        new public Borland.Vcl.Controls.TMouseEvent OnMouseDown
        { 
            get
            {
                return base.OnMouseDown; 
            }
            set
            {
                base.OnMouseDown = value;
            }
        }

        /// <summary>
        /// Unlike the surrounding wrappers, the mouse enter and exit events read and write the
        /// inherited FOnMouseEnter and FOnMouseExit fields directly rather than a base property.
        /// </summary>
        new public Borland.Vcl.Classes.TNotifyEvent OnMouseEnter
        { 
            get
            {
                return FOnMouseEnter; 
            }
            set
            {
                FOnMouseEnter = value;
            }
        }

        new public Borland.Vcl.Classes.TNotifyEvent OnMouseExit
        { 
            get
            {
                return FOnMouseExit; 
            }
            set
            {
                FOnMouseExit = value;
            }
        }

        new public Borland.Vcl.Controls.TMouseMoveEvent OnMouseMove
        { 
            get
            {
                return base.OnMouseMove; 
            }
            set
            {
                base.OnMouseMove = value;
            }
        }

        new public Borland.Vcl.Controls.TMouseEvent OnMouseUp
        { 
            get
            {
                return base.OnMouseUp; 
            }
            set
            {
                base.OnMouseUp = value;
            }
        }

        new public Borland.Vcl.Controls.TStartDragEvent OnStartDrag
        { 
            get
            {
                return base.OnStartDrag; 
            }
            set
            {
                base.OnStartDrag = value;
            }
        }

        new public Borland.Vcl.Controls.TAnchors Anchors
        { 
            get
            {
                return base.Anchors; 
            }
            set
            {
                base.Anchors = value;
            }
        }

        new public bool stored_Anchors()
        {
            return base.stored_Anchors();
        }

        new public Borland.Vcl.Classes.TBiDiMode BiDiMode
        { 
            get
            {
                return base.BiDiMode; 
            }
            set
            {
                base.BiDiMode = value;
            }
        }

        new public bool stored_BiDiMode()
        {
            return base.stored_BiDiMode();
        }

        [Browsable(true)]
        [DefaultValue(typeof(Borland.Vcl.Controls.TDragKind), "0")]
        new public Borland.Vcl.Controls.TDragKind DragKind
        { 
            get
            {
                return base.DragKind; 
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
                return base.Constraints; 
            }
            set
            {
                base.Constraints = value;
            }
        }

        [DefaultValue(typeof(bool), "true")]
        [Browsable(true)]
        new public bool ParentBiDiMode
        { 
            get
            {
                return base.ParentBiDiMode; 
            }
            set
            {
                base.ParentBiDiMode = value;
            }
        }

        new public Borland.Vcl.Controls.TEndDragEvent OnEndDock
        { 
            get
            {
                return base.OnEndDock; 
            }
            set
            {
                base.OnEndDock = value;
            }
        }

        new public Borland.Vcl.Controls.TStartDockEvent OnStartDock
        { 
            get
            {
                return base.OnStartDock; 
            }
            set
            {
                base.OnStartDock = value;
            }
        }

        new public Borland.Vcl.Controls.TContextPopupEvent OnContextPopup
        { 
            get
            {
                return base.OnContextPopup; 
            }
            set
            {
                base.OnContextPopup = value;
            }
        }

        /// <summary>
        /// Setting Bevel goes through SetBevel, so assigning a bevel copies its settings into the
        /// owned instance rather than adopting the given object.
        /// </summary>
        [Browsable(true)]
        new public ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel Bevel
        { 
            get
            {
                return FBevel; 
            }
            set
            {
                SetBevel(value); 
            }
        }

        /// <summary>
        /// Like Bevel, assignment copies into the owned FFontFx through SetFontFx.
        /// </summary>
        [Browsable(true)]
        new public ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption FontFX
        { 
            get
            {
                return FFontFx; 
            }
            set
            {
                SetFontFx(value); 
            }
        }

		/// <summary>
		/// Handles the CM_FONTCHANGED message: after base processing, it reports the change with
		/// Font as sender, which makes FontChange clear ParentFont and recompute layout.
		/// </summary>
		[Borland.Delphi.System.MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
		virtual new public void CMFontChanged(ref TMessage Message)
		{
			base.CMFontChanged(ref Message);
			FontChange(Font);
		}

		/// <summary>
		/// Reacts to changes of Font or FFontFx; it does nothing while the component is loading, so
		/// streamed values do not trigger resizing partway through a load.
		/// </summary>
		override protected internal void FontChange(object Sender)
		{
			if ((ComponentState & TComponentState.csLoading) == 0)
			{
                // A change coming from Font itself means the font was set on this control, so the
                // control stops inheriting the parent font.
                if (object.Equals(Sender, (TFont)Font))
					ParentFont = false;

				// The canvas font is updated first because the TrueType check below inspects
				// Canvas.
				Canvas.Font = Font;
                // A nonzero angle needs a font that passes the TrueType check; the else below
                // binds to the inner if, so a Font change resets the angle to 0, while an FFontFx
                // change switches the font name instead.
                if (FFontFx.Angle != (TLMDAngle)0 && !ZALNETOR.Vcl.ZALNETORUtils.Unit.ZALNETORIsTrueTypeFontCheck(Canvas))
                    if (object.Equals(Sender, (TFont)Font))
                        FontFX.Angle = (ZALNETOR.Vcl.ZALNETORGraph.TLMDAngle)0;
                    else
                        if (object.Equals(Sender, (TLMDFxCaption)FFontFx))
                        {
                            // Returning here skips GetChange for this call, leaving the font-name
                            // assignment as the only update made.
                            Font.Name = "Arial";
                            return;
                        }

				// Reached for every non-loading change except the font-name branch above.
				GetChange(Sender);
			}
		}

		/// <summary>
		/// Bevel extent; zero counts as no bevel for GetEmpty.
		/// </summary>
		protected internal int GetBevelExtend()
		{
			return FBevel.BevelExtend;
		}

		/// <summary>
		/// Bounds are corrected before invalidating so the repaint uses the new size; this is also
		/// the bevel's change handler.
		/// </summary>
		override protected internal void GetChange(object Sender)
		{
			CorrectBounds();
			InvalidateControl();
		}

		/// <summary>
		/// True only when the label is transparent, its text is empty and the bevel has no extent,
		/// so there is nothing of its own to draw; Paint then defers to the base painter.
		/// </summary>
		override protected internal bool GetEmpty()
		{
			return (Transparent) && (String.Compare(GetLabelText(), "") == 0) && (GetBevelExtend() == 0);
		}

		override protected internal bool GetStatusControl()
		{
			return true;
		}

		override protected internal void Paint()
		{
			// Painting guards against re-entry while a paint is in progress, and nothing is drawn
			// while loading; the flag is reset in the finally block even if drawing throws.
			if (Painting || (ComponentState & TComponentState.csLoading) != 0)
				return;

			if (GetEmpty())
				base.Paint();
			else
			{
                Painting = true;
				try
				{
                    ushort aFlags;
					TLMDDrawTextStyles aDrawStyle;
                    String Caption = GetLabelText();

                    Borland.Vcl.Types.TRect aRect, myBevelRect = new Borland.Vcl.Types.TRect();

					// An opaque label fills its background first; a transparent one leaves what is
					// beneath it.
					if (!Transparent)
						FillControl();

					aRect = GetClientRect();

					// Inside a status bar the text area is shifted right by the bar's control gap;
					// CorrectBounds adds the same gap to the width.
					if (Parent is ZALNETOR.Vcl.ZALNETORCustomStatusBar.TLMDCustomStatusBar)
						aRect.Left += ((ZALNETOR.Vcl.ZALNETORCustomStatusBar.TLMDCustomStatusBar)Parent).GetControlGap();
                    // The other terms are zero, so the draw style is 2 + 2 = 4 when enabled and 1
                    // + 2 = 3 when disabled.
                    aDrawStyle = (TLMDDrawTextStyles)(ushort)((1 << ((Enabled)?1:0))+((2-2))+((0+0))+((2+0))+((0)));

					if (Bevel.BevelExtend != 0)
					{
						// PaintBevel draws the frame and returns the inner rectangle the text goes
						// into; the last argument is true when the border color matches Color or
						// the label is transparent.
						aRect = Bevel.PaintBevel(Canvas, aRect, (Bevel.BorderColor == Color || Transparent));
						// The inner rectangle is converted to parent coordinates by adding Left
						// and Top, e.g. inner (2,2,98,18) on a label at (10,20) gives origin
						// (12,22) and size 96 by 16, and is passed by reference to the text
						// drawer.
						myBevelRect = Borland.Vcl.Types.TRect.Bounds(Left + aRect.Left, Top + aRect.Top, aRect.Right - aRect.Left, aRect.Bottom - aRect.Top);
						// Style bit 8 is added only when a bevel is painted.
						aDrawStyle |= (TLMDDrawTextStyles)8;
					}

					aFlags = 0;
					// BiDi flags are assigned here from a zero start, before the alignment flags
					// are OR-ed in.
					aFlags = (ushort)DrawTextBiDiModeFlags(aFlags);
					// Without AutoSize the text must fit a fixed box, so alignment may move the
					// rectangle; with AutoSize the flags below are skipped.
					if (!AutoSize)
					{
						// A rotated caption always gets flag 32 and is realigned for any alignment
						// other than agTopLeft.
						if ((uint)(FFontFx.Angle) > 0)
						{
							aFlags |= 32;
							if (Alignment != TLMDAlignment.agTopLeft)
								aRect = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlignTextRect(Alignment, Caption, FFontFx, aRect, Font, MultiLine, ShowAccelChar, aFlags);
						}
						else
						{
                            // Unrotated single-line text only gets flag 32; multi-line text is
                            // realigned only when the alignment ordinal is 3 or more, so the first
                            // three alignments keep the full rectangle.
                            if (!this.MultiLine)
								aFlags |= 32;
							else
							{
								TLMDAlignment aTypeOf = Alignment;
                                if ((int)aTypeOf >= 3)
									aRect = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORAlignTextRect(Alignment, Caption, FFontFx, aRect, Font, MultiLine, ShowAccelChar, aFlags);
							}
						}
					}
                    // Flags 64 and 16, the per-alignment entry of TLMDALIGNFLAGS and the option
                    // flags are added in every case.
                    aFlags |= (ushort)(64 | 16 | ZALNETOR.Vcl.ZALNETORGraph.Unit.TLMDALIGNFLAGS[(int)Alignment] | GetOptionsFlag());
					// Flag 0x800 is set only when ShowAccelChar is off.
					if (!ShowAccelChar)
						aFlags |= 0x800;

					Canvas.Brush.Color = Color;
					Canvas.Font.Color = Font.Color;
					// Caption text is drawn in the font color when FTwinkleFlag is set, otherwise
					// in TwinkleColor when it differs from 0x1FFFFFFF; with the flag clear and
					// TwinkleColor equal to that value, only the background and bevel appear.
					if (FTwinkleFlag)
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(Canvas, Caption, FFontFx, aRect, aFlags, aDrawStyle, ref myBevelRect);
					else if ((int)TwinkleColor != 0x1FFFFFFF)
					{
						Canvas.Font.Color = TwinkleColor;
                        ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextExt(Canvas, Caption, FFontFx, aRect, aFlags, aDrawStyle, ref myBevelRect);
					}
				}
				finally
				{
					Painting = false;
				}
			}
		}

		/// <summary>
		/// Both helpers are created with no owner, so this label frees them itself in Destroy.
		/// </summary>
		public TLMDCustomLabel(Component AOwner) : base(AOwner)
		{			
			FBevel = new ZALNETORBevel.TLMDBevel(null);
            // Bevel edits trigger a bounds recalculation and repaint through GetChange.
            FBevel.set_OnChange(GetChange);			
			FFontFx = new LMDFXCaption.TLMDFxCaption(null);
            // Font-effect edits go through FontChange, which keeps the angle and font compatible.
            FFontFx.set_OnChange(FontChange);			
		}

		/// <summary>
		/// Disposed_ makes repeated calls do nothing.
		/// </summary>
		public override void  Destroy()
		{
			if (!Disposed_)
			{
				// Handlers are detached before freeing so neither helper can call back into a
				// label that is being torn down.
				FBevel.set_OnChange(null);
				FFontFx.set_OnChange(null);
				// FreeAndNil takes an object by reference, so each field goes through an object
				// local and is cast back, leaving the field null after the free.
				object aFontFx = FFontFx;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref aFontFx);
				FFontFx = aFontFx as ZALNETOR.Vcl.LMDFXCaption.TLMDFxCaption;
				object aBevel = FBevel;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref aBevel);
				FBevel = aBevel as ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel;
                // The base is destroyed only after the owned helpers are released, and Disposed_
                // is set last.
                base.Destroy();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Resizes the label to fit its text, bevel and any status-bar gap.
		/// </summary>
		override public void  CorrectBounds()
		{
			// Runs only when Align is ordinal 0, AutoSize is on and the component is not loading;
			// otherwise the bounds are left unchanged.
			if (Align == 0 && AutoSize && (ComponentState & TComponentState.csLoading) == 0)
			{
				int aFlags;
                Borland.Vcl.Types.TRect iRect = ClientRect;
				aFlags = GetOptionsFlag();
				// Unlike Paint, this ORs the BiDi flags onto the option flags.
				aFlags |= DrawTextBiDiModeFlags(aFlags);
				// The calc helper updates iRect by reference to the space the caption needs with
				// the current font effects and bevel extent.
				ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextCalcExt(Canvas, GetLabelText(), FFontFx, ref iRect, Font, MultiLine, ShowAccelChar, Bevel.BevelExtend, aFlags);
				if (Parent is ZALNETOR.Vcl.ZALNETORCustomStatusBar.TLMDCustomStatusBar)
					iRect.Right += (Parent as ZALNETOR.Vcl.ZALNETORCustomStatusBar.TLMDCustomStatusBar).GetControlGap();
				// Left and Top are kept, and iRect.Right and iRect.Bottom become width and height,
				// which treats the measured rectangle as starting at zero; e.g. a measured
				// (0,0,80,16) under a status bar with gap 4 yields an 84 by 16 label.
				SetBounds(Left, Top, iRect.Right, iRect.Bottom);
			}
		}
	}
}
