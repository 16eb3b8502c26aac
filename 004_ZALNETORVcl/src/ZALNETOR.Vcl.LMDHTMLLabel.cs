/*
 * Shows a caption written in HTML markup on a graphic control, and hands the layout and drawing to
 * a TLMDHTMLRender that the label owns. Property setters and the font, size, resize and load
 * notifications all lead into DoUpdate. DoUpdate copies the font and line gap into the renderer,
 * prepares the text for the client width minus the bevel on both sides, may resize the control to
 * the measured text, and then invalidates. Paint builds its own bevel-inset text rectangle.
 * MouseMove and Click use CalcTextRect and subtract the bevel offset, so link hit-testing works in
 * the renderer's text coordinates. A click over a link raises OnLinkClick instead of OnClick, and
 * image requests from the renderer reach OnImageNeeded with the label as sender.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl
{
    public class TLMDHTMLLabel : TLMDGraphicControl
    {
        /// <summary>
        /// A change only repaints, because alignment moves the text rectangle without changing the
        /// measured text size.
        /// </summary>
        internal TAlignment FAlignment;
        /// <summary>
        /// DoUpdate sets this to true around its own AdjustBounds call, so AdjustBounds does not
        /// call DoUpdate again when the measured width is zero.
        /// </summary>
        internal Boolean FAlreadyInSetBounds;
        internal String FCaption;
        /// <summary>
        /// Holds the screen cursor captured on MouseEnter. MouseMove falls back to it when the
        /// pointer is off a link, and MouseExit restores it.
        /// </summary>
        internal TCursor FCursor;
        internal Int32 FLineGap;
        internal TLMDHTMLLinkClickEvent FOnLinkClick;
        internal TLMDHTMLImageNeededEvent FOnImageNeeded;
        /// <summary>
        /// Holds the prepared text and its measured TextSize. It is created in the constructor and
        /// freed and set to null in Destroy; DoUpdate returns early while it is null.
        /// </summary>
        internal TLMDHTMLRender FRender;
        internal TTextLayout FTextLayout;
        /// <summary>
        /// Set to true by the constructor and passed to PrepareText as the wrap flag on every
        /// DoUpdate.
        /// </summary>
        internal Boolean FWordWrap;
        /// <summary>
        /// The font's style, name, charset, color and height reach the renderer only through
        /// DoUpdate, so a font change must prepare the text again or the old measurements and
        /// styling stay in use.
        /// </summary>
        [MessageMethodAttribute(CMMsg.CM_FONTCHANGED)]
        public virtual void CMFontChanged(ref TMessage Message)
        {
            DoUpdate();
        }
        /// <summary>
        /// Invalidate is enough here, because alignment does not affect PrepareText or TextSize;
        /// Paint and CalcTextRect apply it when they place the rectangle.
        /// </summary>
        internal void SetAlignment(/*[In]*/TAlignment Value)
        {
            if (FAlignment != Value)
            {
                FAlignment = Value;
                Invalidate();
            }
        }
        /// <summary>
        /// The comparison is ordinal, so a change that differs only in case still counts as a
        /// change and the markup is prepared again.
        /// </summary>
        internal void SetCaption/*[TLMDHTMLString]*/(/*[In][TLMDHTMLString]*/String Value)
        {
            if (String.CompareOrdinal(FCaption, Value) != 0)
            {
                FCaption = Value;
                DoUpdate();
            }
        }
        /// <summary>
        /// The gap is copied into the renderer's data by DoUpdate, so it changes the measured
        /// height and, with AutoSize, the control's height.
        /// </summary>
        internal void SetLineGap(/*[In]*/Int32 Value)
        {
            if (FLineGap != Value)
            {
                FLineGap = Value;
                DoUpdate();
            }
        }
        /// <summary>
        /// The flag decides whether PrepareText wraps at the available width and whether DoUpdate
        /// calls AdjustBounds without first checking AutoSize.
        /// </summary>
        internal void SetWordWrap(Boolean AValue)
        {
            if (FWordWrap != AValue)
            {
                FWordWrap = AValue;
                DoUpdate();
            }
        }
        /// <summary>
        /// The change goes through DoUpdate, which ends in Invalidate, so the new vertical
        /// placement is drawn on the next paint.
        /// </summary>
        internal void SetTextLayout(/*[In]*/TTextLayout Value)
        {
            if (FTextLayout != Value)
            {
                FTextLayout = Value;
                DoUpdate();
            }
        }
        /// <summary>
        /// Resizes the control to the measured text plus the bevel on both sides and keeps Left and
        /// Top. Example: with TextSize 80×16 and BevelOffset 2, the control becomes 84×20. It does
        /// nothing while the component is loading or when AutoSize is off.
        /// </summary>
        protected internal void AdjustBounds()
        {
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0 && (AutoSize))
            {
                Int32 BevelOffset;
                // A zero measured width can mean the text has not been prepared yet, so DoUpdate
                // is run to measure it. This is skipped when the call already comes from DoUpdate,
                // which keeps the two methods from calling each other in a loop.
                if (FRender.Data.TextSize.cx == 0 && !FAlreadyInSetBounds)
                    DoUpdate();
                // BevelOffset is the total bevel thickness on one side; it is doubled below
                // because the bevel sits on both sides.
                BevelOffset = Bevel.BorderWidth + Bevel.WidthInner + Bevel.WidthOuter + Bevel.BorderInnerWidth;
                SetBounds(Left, Top, FRender.Data.TextSize.cx + (BevelOffset << 1), FRender.Data.TextSize.cy + (BevelOffset << 1));
            }
        }
        /// <summary>
        /// Any size adjustment requested by the framework is followed by a fresh layout, so the
        /// text is prepared for the resulting client width.
        /// </summary>
        protected internal override void AdjustSize()
        {
            base.AdjustSize();
            DoUpdate();
        }
        /// <summary>
        /// Returns the text rectangle in client coordinates without the bevel inset, for link
        /// hit-testing by MouseMove and Click. Those callers subtract the bevel offset themselves.
        /// Paint builds its own inset rectangle instead.
        /// </summary>
        protected internal TRect CalcTextRect()
        {
            TRect result=new TRect();
            // For centered layout the client width is passed as both width arguments, together
            // with the text height and the client height; the result is filled in by reference.
            if (Layout == TTextLayout.tlCenter)
            {
                ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORCenterRects(ClientWidth, ClientWidth,
                                FRender.Data.TextSize.cy, ClientHeight, ref result);
            }
            else if (Layout == TTextLayout.tlBottom)
            {
                result = this.ClientRect;
                // Bottom layout places the text against the lower edge. Example: with ClientHeight
                // 50 and a text height of 16, Top becomes 50 - 1 - 16 = 33.
                result.Top = result.Bottom - 1 - FRender.Data.TextSize.cy;
            }
            else
            {
                result = this.ClientRect;
            }
            // Left-justified text keeps the full width set by the layout branch above.
            // Right-justified text ends at the client width: with ClientWidth 100 and a text width
            // of 60, Left is 40.
            if (Alignment == TAlignment.taRightJustify)
            {
                result.Right = this.ClientWidth;
                result.Left = result.Right - FRender.Data.TextSize.cx;
            }
            else if (Alignment == TAlignment.taCenter)
            {
                // Integer division rounds down when the slack is odd. Example: with ClientWidth
                // 100 and a text width of 61, Left is 19 and Right is 80.
                result.Left = (this.ClientWidth - FRender.Data.TextSize.cx) / 2;
                result.Right = result.Left + FRender.Data.TextSize.cx;
            }
            return result;
        }
        /// <summary>
        /// The central re-layout step, called by every setter that affects measurement and by
        /// Loaded, Resize, AdjustSize and the font-change message.
        /// </summary>
        protected internal virtual void DoUpdate()
        {
            // While the component is streaming or being destroyed the work is skipped, and Loaded
            // calls this again once loading is over. A null renderer after Destroy also stops it
            // here.
            if (FRender == null || (TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csDestroying | TComponentState.csReading)) != 0)
                return;
            // Example: with BorderWidth 1, WidthInner 1, WidthOuter 1 and BorderInnerWidth 0,
            // BevelOffset is 3, so a ClientWidth of 100 gives PrepareText a width of 94.
            Int32 BevelOffset = Bevel.BorderWidth + Bevel.WidthInner + Bevel.WidthOuter + Bevel.BorderInnerWidth;
            // The font settings are copied on every update, so the renderer always measures with
            // the label's current font rather than one captured earlier.
            FRender.Data.DefaultStyle = Font.Style;
            FRender.Data.DefaultFont = Font.Name;
            FRender.Data.Charset = Font.Charset;
            FRender.Data.DefaultColor = Font.Color;
            FRender.Data.DefaultHeight = Font.Height;
            FRender.Data.LineGap = LineGap;
            // With wrapping on, AdjustBounds is called unconditionally and checks AutoSize itself.
            // With wrapping off, it is called only when AutoSize is set, so the two branches reach
            // the same effect.
            if (WordWrap)
            {
                FRender.PrepareText(Caption, ClientWidth - (BevelOffset << 1), true);
                // Set before AdjustBounds, so its zero-width check does not call back into this
                // method.
                FAlreadyInSetBounds = true;
                AdjustBounds();
            }
            else
            {
                FRender.PrepareText(Caption, ClientWidth - (BevelOffset << 1), false);
                FAlreadyInSetBounds = true;
                if (AutoSize)
                    AdjustBounds();
            }
            // Cleared after either branch, so a later AdjustBounds made outside DoUpdate may
            // measure again. Invalidate then repaints with the new layout.
            FAlreadyInSetBounds = false;
            Invalidate();
        }
        /// <summary>
        /// Reports empty only when the caption equals "" and the bevel has no extent; Paint then
        /// leaves drawing to the base class.
        /// </summary>
        protected internal override Boolean GetEmpty()
        {
            return String.CompareOrdinal(FCaption, "") == 0 && (Bevel.BevelExtend == 0);
        }
        /// <summary>
        /// Remembers the cursor active on entry, so it can be restored once the pointer leaves a
        /// link or the control.
        /// </summary>
        protected internal override void MouseEnter()
        {
            base.MouseEnter();
            FCursor = Borland.Vcl.Forms.Unit.Screen.Cursor;
        }
        /// <summary>
        /// Switches to the hand cursor over a link. The point is moved into text coordinates first:
        /// with X 30, TextRect.Left 20 and BevelOffset 2, the renderer is asked about x = 8.
        /// </summary>
        protected internal override void MouseMove(/*[In]*/TShiftState Shift, Int32 X, Int32 Y)
        {
            Int32 BevelOffset;
            String s = null;
            TRect TextRect = CalcTextRect();
            BevelOffset = Bevel.BorderWidth + Bevel.WidthInner + Bevel.WidthOuter + Bevel.BorderInnerWidth;
            // The href returned in s is not used here; only Click acts on it.
            if (FRender.IsCursorOverLink(new TPoint((X - TextRect.Left - BevelOffset), (Y - TextRect.Top - BevelOffset)), new TPoint(0, 0), TextRect, ref s))
                Cursor = TCursor.crHandPoint;
            else
                Cursor = FCursor;
            base.MouseMove(Shift, X, Y);
        }
        /// <summary>
        /// Puts the screen cursor back to the value captured on entry.
        /// </summary>
        protected internal override void MouseExit()
        {
            base.MouseExit();
            Borland.Vcl.Forms.Unit.Screen.Cursor = FCursor;
        }
        /// <summary>
        /// Performs the layout that DoUpdate skipped while csLoading was set during streaming.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            DoUpdate();
        }
        /// <summary>
        /// The wrap width comes from ClientWidth, so every resize prepares the text again.
        /// </summary>
        protected internal override void Resize()
        {
            base.Resize();
            DoUpdate();
        }
        /// <summary>
        /// Draws the bevel, then draws the text through an off-screen bitmap placed over the text
        /// rectangle.
        /// </summary>
        protected internal override void Paint()
        {
            // An opaque label is filled first. The bitmap step later copies whatever is already on
            // the canvas, so a transparent label shows the parent's pixels behind the text.
            if(!Transparent)
            {
                this.FillControl();
            }
            // An empty label is painted by the base class alone, so no text rectangle or bitmap is
            // built.
            if (GetEmpty())
            {
                base.Paint();
            }
            else
            {
                TRect DrawRect;
                Int32 BevelOffset;
                TCanvas PaintCanvas;
                TBitmap AMemBitmap;
                TRect rcClip;
                // PaintBevel draws the bevel and returns a rectangle. Only the centered-layout
                // branch passes that value on by reference; the other branches overwrite it.
                DrawRect = Bevel.PaintBevel(Canvas, ClientRect, Transparent);
                BevelOffset = Bevel.BorderWidth + Bevel.WidthInner + Bevel.WidthOuter + Bevel.BorderInnerWidth;
                PaintCanvas = Canvas;
                PaintCanvas.Brush.Style = TBrushStyle.bsClear;
                PaintCanvas.Font = Font;
// calculate drawrect
                if (Layout == TTextLayout.tlCenter)
                {
                    // The centering works on the client size minus the bevel on both sides, so the
                    // result is relative to the inner area.
                    ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORCenterRects(ClientWidth - (BevelOffset << 1), ClientWidth - (BevelOffset << 1),
                                    FRender.Data.TextSize.cy, ClientHeight - (BevelOffset << 1), ref DrawRect);
                    // Moving the rectangle by the bevel offset puts the centered rectangle back
                    // into client coordinates, inside the bevel.
                    Borland.Vcl.Types.Unit.OffsetRect(ref DrawRect, BevelOffset, BevelOffset);
                }
                else if (Layout == TTextLayout.tlBottom)
                {
                    DrawRect = ClientRect;
                    Borland.Vcl.Units.Windows.InflateRect(ref DrawRect, -BevelOffset, -BevelOffset);
                    // Example: with ClientHeight 50, a bevel of 2 and a text height of 16, the
                    // inset Bottom is 48 and Top becomes 48 - 1 - 16 = 31.
                    DrawRect.Top = DrawRect.Bottom - 1 - FRender.Data.TextSize.cy;
                }
                else
                {
                    DrawRect = ClientRect;
                    Borland.Vcl.Units.Windows.InflateRect(ref DrawRect, -BevelOffset, -BevelOffset);
                }
                // Right-justified text ends inside the bevel: with ClientWidth 100, a bevel of 2
                // and a text width of 60, Right is 98 and Left is 38.
                if (Alignment == TAlignment.taRightJustify)
                {
                    DrawRect.Right = ClientWidth - BevelOffset;
                    DrawRect.Left = DrawRect.Right - FRender.Data.TextSize.cx;
                }
                else if (Alignment == TAlignment.taCenter)
                {
                    // Centering uses the full client width, because a bevel of equal thickness on
                    // both sides leaves the midpoint where it is.
                    DrawRect.Left = (ClientWidth - FRender.Data.TextSize.cx) / 2;
                    DrawRect.Right = DrawRect.Left + FRender.Data.TextSize.cx;
                }
            
                // The bitmap is created only for drawing and is freed in the finally block below.
                AMemBitmap = new TBitmap();
                try
                {
                    // The bitmap is sized to the text rectangle and made compatible with the
                    // control's canvas, so the copies in both directions keep the same pixel
                    // format.
                    AMemBitmap.Handle = Borland.Vcl.Units.Windows.CreateCompatibleBitmap(Canvas.Handle,
                        DrawRect.Right - DrawRect.Left, DrawRect.Bottom - DrawRect.Top);
                    // The pixels already under the text rectangle (fill, bevel or parent
                    // background) are copied into the bitmap first, so the text is drawn over the
                    // existing background.
                    Borland.Vcl.Units.Windows.BitBlt(AMemBitmap.Canvas.Handle, 0, 0, DrawRect.Right - DrawRect.Left, DrawRect.Bottom - DrawRect.Top,
                        Canvas.Handle, DrawRect.Left, DrawRect.Top, Borland.Vcl.Units.Windows.SRCCOPY);
                    // rcClip has the size of DrawRect but starts at the origin, matching the
                    // bitmap's own coordinates.
                    rcClip = DrawRect;
                    Borland.Vcl.Types.Unit.OffsetRect(ref rcClip, -rcClip.Left, -rcClip.Top);
                    // The brush color is set on the bitmap's canvas before the renderer draws;
                    // DrawText itself is given clNone as its color argument.
                    AMemBitmap.Canvas.Brush.Color = Color;// fill background with label's background

                    FRender.DrawText(AMemBitmap.Canvas, new TPoint(0, 0), rcClip, TColor.clNone); // draw text to temporary canvas
                    // Copies the finished text image back to the same position on the control's
                    // canvas.
                    Borland.Vcl.Units.Windows.BitBlt(Canvas.Handle, DrawRect.Left, DrawRect.Top, DrawRect.Right - DrawRect.Left, DrawRect.Bottom - DrawRect.Top,
                        AMemBitmap.Canvas.Handle, 0, 0, Borland.Vcl.Units.Windows.SRCCOPY); // back draw context
                }
                finally
                {
                    // The finally block frees the bitmap even when drawing throws.
                    AMemBitmap.Dispose();
                }
            }
        }
        /// <summary>
        /// Called by Click with the href of the link under the pointer; it does nothing when no
        /// handler is set.
        /// </summary>
        protected internal void TriggerLinkClickEvent(/*[In][TLMDString]*/String HRef)
        {
            if (FOnLinkClick != null)
            {
                FOnLinkClick(this, HRef);
            }
        }
        /// <summary>
        /// Wired to the renderer in the constructor. The renderer's Sender is replaced by the
        /// label, and Image is passed by reference so the handler can supply the picture.
        /// </summary>
        protected internal void TriggerImageNeededEvent(Object Sender, /*[In][TLMDString]*/String Src, ref TPicture Image)
        {
            if (FOnImageNeeded != null)
            {
                FOnImageNeeded(this, Src, ref Image);
            }
        }
        /// <summary>
        /// FRender is created before Width and Height are set, so any DoUpdate reached during
        /// sizing finds a renderer.
        /// </summary>
        public TLMDHTMLLabel(System.ComponentModel.Component AOwner) : base(AOwner) 
        {
            FRender = new TLMDHTMLRender();
            // Wired before any text is prepared, so image requests made during PrepareText reach
            // the label's handler.
            FRender.OnImageNeededEx = new TLMDHTMLImageNeededEvent(TriggerImageNeededEvent);
            FWordWrap = true;
            FAlreadyInSetBounds = false;
            this.Width = 100;
            this.Height = 100;
        }
        // invoked when the component is clicked
        public override void Click()
        {
            // Reads the current cursor position rather than click coordinates, then converts it
            // from screen to client to text coordinates, using the same offsets as MouseMove.
            Int32 BevelOffset;
            TPoint MousePos;
            TRect TextRect;
            Borland.Vcl.Units.Windows.GetCursorPos(out MousePos);
            MousePos = this.ScreenToClient(MousePos);
            TextRect = CalcTextRect();
            BevelOffset = Bevel.BorderWidth + Bevel.WidthInner + Bevel.WidthOuter + Bevel.BorderInnerWidth;
            MousePos.X -= (TextRect.Left + BevelOffset);
            MousePos.Y -= (TextRect.Top + BevelOffset);
            String RefValue = null;
            // A click on a link raises only the link event. base.Click is skipped, so OnClick does
            // not fire for link clicks.
            if (FRender.IsCursorOverLink(MousePos, new TPoint(0, 0), TextRect, ref RefValue))
            {
                TriggerLinkClickEvent(RefValue);
            }
            else
            {
                base.Click();
            }
        }
        /// <summary>
        /// The Disposed_ flag makes a second call do nothing, so the renderer is freed only once.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                // FreeAndNil takes a reference to an Object, so the field goes through a local and
                // is cast back. FRender ends as null, which makes DoUpdate return early
                // afterwards.
                Object render = FRender;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref render);
                FRender = render as TLMDHTMLRender;
                base.Destroy();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// About and its storage check forward to the base class unchanged; they only add the
        /// about-box attribute.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [return: TLMDAboutVar]
        public String get_About()
        {
            String result = base.About;
            return result;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_About([TLMDAboutVar]String Value)
        {
            base.About = Value;
        }
        public Boolean stored_About()
        {
            Boolean result = base.stored_About();
            return result;
        }
        /// <summary>
        /// This and the following properties re-publish inherited members as browsable and forward
        /// every read and write to the base class.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        public TAlign Align
        {
            get
            {
                TAlign result = base.Align;
                return result;
            }
            set { base.Align = value; }
        }
        /// <summary>
        /// Writes go through SetAlignment, which skips unchanged values and only repaints.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TAlignment Alignment
        {
            get
            {
                TAlignment result = FAlignment;
                return result;
            }
            [param: In]
            set { SetAlignment(value); }
        }
        /// <summary>
        /// The setter adds no re-layout of its own; AdjustBounds and DoUpdate read this value each
        /// time they run.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.Browsable(true)]
        public Boolean AutoSize
        {
            get
            {
                Boolean result = base.AutoSize;
                return result;
            }
            set { base.AutoSize = value; }
        }
        /// <summary>
        /// The bevel's four widths make up BevelOffset in DoUpdate, AdjustBounds, MouseMove, Click
        /// and Paint.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TLMDBevel Bevel
        {
            get
            {
                TLMDBevel result = base.Bevel;
                return result;
            }
            set { base.Bevel = value; }
        }
        /// <summary>
        /// Writes go through SetCaption, so an identical value does not prepare the text again.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [TLMDHTMLString]
        public String Caption
        {
            [return: TLMDHTMLString]
            get
            {
                String result = FCaption;
                return result;
            }
            [param: In][param: TLMDHTMLString]
            set { SetCaption(value); }
        }
        [System.ComponentModel.Browsable(true)]
        public TTextLayout Layout
        {
            get
            {
                TTextLayout result = FTextLayout;
                return result;
            }
            [param: In]
            set { SetTextLayout(value); }
        }
        /// <summary>
        /// Writes go through SetLineGap, which prepares the text again on change.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((int)0)]
        [System.ComponentModel.Browsable(true)]
        public Int32 LineGap
        {
            get
            {
                Int32 result = FLineGap;
                return result;
            }
            [param: In]
            set { SetLineGap(value); }
        }
        /// <summary>
        /// Writes go through SetWordWrap; the flag reaches PrepareText on the next DoUpdate.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public Boolean WordWrap
        {
            get
            {
                Boolean result = FWordWrap;
                return result;
            }
            set { SetWordWrap(value); }
        }
        /// <summary>
        /// Paint reads this to skip the background fill, and passes it to PaintBevel.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public Boolean Transparent
        {
            get
            {
                Boolean result = base.Transparent;
                return result;
            }
            set { base.Transparent = value; }
        }
        /// <summary>
        /// Synchronized instance methods lock on the label itself while reading or writing the
        /// handler field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDHTMLImageNeededEvent get_OnImageNeeded()
        {
            TLMDHTMLImageNeededEvent result = this.FOnImageNeeded;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnImageNeeded(TLMDHTMLImageNeededEvent Value)
        {
            this.FOnImageNeeded = Value;
        }
        /// <summary>
        /// Adding a handler replaces the stored one instead of combining with it, so at most one
        /// image-needed handler is kept.
        /// </summary>
        public event TLMDHTMLImageNeededEvent OnImageNeeded
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnImageNeeded(value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove clears the field only when the given handler is the stored one;
                // otherwise the current handler stays.
                this.set_OnImageNeeded((TLMDHTMLImageNeededEvent)Delegate.Remove(this.get_OnImageNeeded(), value));
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDHTMLLinkClickEvent get_OnLinkClick()
        {
            TLMDHTMLLinkClickEvent result = this.FOnLinkClick;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnLinkClick(TLMDHTMLLinkClickEvent Value)
        {
            this.FOnLinkClick = Value;
        }
        /// <summary>
        /// As with OnImageNeeded, adding replaces the single stored link-click handler.
        /// </summary>
        public event TLMDHTMLLinkClickEvent OnLinkClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnLinkClick(value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnLinkClick((TLMDHTMLLinkClickEvent)Delegate.Remove(this.get_OnLinkClick(), value));
            }
        }
        /// <summary>
        /// This and the following accessors forward mouse, click, drag and dock handlers to the
        /// base class's events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnMouseEnter()
        {
            TNotifyEvent result = base.OnMouseEnter;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseEnter(TNotifyEvent Value)
        {
            base.OnMouseEnter = Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnMouseExit()
        {
            TNotifyEvent result = base.OnMouseExit;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseExit(TNotifyEvent Value)
        {
            base.OnMouseExit = Value;
        }
        /// <summary>
        /// The color is also set as the brush color of the off-screen bitmap in Paint.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public TColor get_Color()
        {
            TColor result = base.Color;
            return result;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_Color(TColor Value)
        {
            base.Color = Value;
        }
        public Boolean stored_Color()
        {
            Boolean result = base.stored_Color();
            return result;
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValueAttribute((short)(-12))]
        public TCursor DragCursor
        {
            get
            {
                TCursor result = base.DragCursor;
                return result;
            }
            set { base.DragCursor = value; }
        }
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.Browsable(true)]
        public TDragMode DragMode
        {
            get
            {
                TDragMode result = base.DragMode;
                return result;
            }
            set { base.DragMode = value; }
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Boolean get_Enabled()
        {
            Boolean result = base.Enabled;
            return result;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_Enabled(Boolean Value)
        {
            base.Enabled = Value;
        }
        public Boolean stored_Enabled()
        {
            Boolean result = base.stored_Enabled();
            return result;
        }
        /// <summary>
        /// A new font reaches the renderer only when DoUpdate next runs, for example through the
        /// font-change message.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public TFont get_Font()
        {
            TFont result = base.Font;
            return result;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_Font(TFont Value)
        {
            base.Font = Value;
        }
        public Boolean stored_Font()
        {
            Boolean result = base.stored_Font();
            return result;
        }
        /// <summary>
        /// Declared with new, so this property hides the base member while still reading and
        /// writing it.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public new Boolean ParentColor
        {
            get
            {
                Boolean result = base.ParentColor;
                return result;
            }
            set { base.ParentColor = value; }
        }
        [System.ComponentModel.DefaultValueAttribute((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public new Boolean ParentFont
        {
            get
            {
                Boolean result = base.ParentFont;
                return result;
            }
            set { base.ParentFont = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValueAttribute((short)(-1))]
        public Boolean ParentShowHint
        {
            get
            {
                Boolean result = base.ParentShowHint;
                return result;
            }
            set { base.ParentShowHint = value; }
        }
        [System.ComponentModel.Browsable(true)]
        public TPopupMenu PopupMenu
        {
            get
            {
                TPopupMenu result = base.PopupMenu;
                return result;
            }
            set { base.PopupMenu = value; }
        }
        [System.Runtime.CompilerServices.SpecialName]
        public Boolean get_ShowHint()
        {
            Boolean result = base.ShowHint;
            return result;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public new void set_ShowHint(Boolean Value)
        {
            base.ShowHint = Value;
        }
        public Boolean stored_ShowHint()
        {
            Boolean result = base.stored_ShowHint();
            return result;
        }
        /// <summary>
        /// Declared with new; the accessors still read and write the base class's Visible.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public new Boolean get_Visible()
        {
            Boolean result = base.Visible;
            return result;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public new void set_Visible(Boolean Value)
        {
            base.Visible = Value;
        }
        public Boolean stored_Visible()
        {
            Boolean result = base.stored_Visible();
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnClick()
        {
            TNotifyEvent result = base.OnClick;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnClick(TNotifyEvent Value)
        {
            base.OnClick = Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Boolean stored_OnClick()
        {
            Boolean result = base.stored_OnClick();
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TContextPopupEvent get_OnContextPopup()
        {
            TContextPopupEvent result = base.OnContextPopup;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnContextPopup(TContextPopupEvent Value)
        {
            base.OnContextPopup = Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDblClick()
        {
            TNotifyEvent result = base.OnDblClick;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnDblClick(TNotifyEvent Value)
        {
            base.OnDblClick = Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TDragDropEvent get_OnDragDrop()
        {
            TDragDropEvent result = base.OnDragDrop;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnDragDrop(TDragDropEvent Value)
        {
            base.OnDragDrop = Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TDragOverEvent get_OnDragOver()
        {
            TDragOverEvent result = base.OnDragOver;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnDragOver(TDragOverEvent Value)
        {
            base.OnDragOver = Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDrag()
        {
            TEndDragEvent result = base.OnEndDrag;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnEndDrag(TEndDragEvent Value)
        {
            base.OnEndDrag = Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseDown()
        {
            TMouseEvent result = base.OnMouseDown;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseDown(TMouseEvent Value)
        {
            base.OnMouseDown = Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TMouseMoveEvent get_OnMouseMove()
        {
            TMouseMoveEvent result = base.OnMouseMove;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseMove(TMouseMoveEvent Value)
        {
            base.OnMouseMove = Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseUp()
        {
            TMouseEvent result = base.OnMouseUp;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseUp(TMouseEvent Value)
        {
            base.OnMouseUp = Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TStartDragEvent get_OnStartDrag()
        {
            TStartDragEvent result = base.OnStartDrag;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnStartDrag(TStartDragEvent Value)
        {
            base.OnStartDrag = Value;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public TAnchors get_Anchors()
        {
            TAnchors result = base.Anchors;
            return result;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_Anchors(TAnchors Value)
        {
            base.Anchors = Value;
        }
        public Boolean stored_Anchors()
        {
            Boolean result = base.stored_Anchors();
            return result;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public TBiDiMode get_BiDiMode()
        {
            TBiDiMode result = base.BiDiMode;
            return result;
        }
        [System.Runtime.CompilerServices.SpecialName]
        public void set_BiDiMode(TBiDiMode Value)
        {
            base.BiDiMode = Value;
        }
        public Boolean stored_BiDiMode()
        {
            Boolean result = base.stored_BiDiMode();
            return result;
        }
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.Browsable(true)]
        public TDragKind DragKind
        {
            get
            {
                TDragKind result = base.DragKind;
                return result;
            }
            set { base.DragKind = value; }
        }
        /// <summary>
        /// The constraints go to the base class; AdjustBounds requests its size through SetBounds
        /// and does not check them itself.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TSizeConstraints Constraints
        {
            get
            {
                TSizeConstraints result = base.Constraints;
                return result;
            }

            [param: System.Runtime.InteropServices.InAttribute()]
            set
            {
                base.Constraints = value;
            }
        }
        [System.ComponentModel.DefaultValueAttribute((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public new Boolean ParentBiDiMode
        {
            get
            {
                Boolean result = base.ParentBiDiMode;
                return result;
            }
            set { base.ParentBiDiMode = value; }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDock()
        {
            TEndDragEvent result = base.OnEndDock;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnEndDock(TEndDragEvent Value)
        {
            base.OnEndDock = Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TStartDockEvent get_OnStartDock()
        {
            TStartDockEvent result = base.OnStartDock;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnStartDock(TStartDockEvent Value)
        {
            base.OnStartDock = Value;
        }
        /// <summary>
        /// The last forwarded event accessor; the label keeps no state of its own for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TMouseActivateEvent get_OnMouseActivate()
        {
            TMouseActivateEvent result = base.OnMouseActivate;
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseActivate(TMouseActivateEvent Value)
        {
            base.OnMouseActivate = Value;
        }
    }
}
