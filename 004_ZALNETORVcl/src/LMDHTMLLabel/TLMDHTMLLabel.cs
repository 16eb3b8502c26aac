using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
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
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.LMDHTMLUnit;
using ZALNETOR.Vcl.ZALNETORProcs;

namespace ZALNETOR.Vcl.LMDHTMLLabel
{
    /// <summary><para>
    /// Implements a primitive HTML label control
    /// </para><para>
    /// Implementiert ein einfaches HTML Label.
    /// </para></summary>
    /// <include file='LMDHTMLLabeldoc.xml' path='//member[@name="M:ZALNETOR.Vcl.LMDHTMLLabel.TLMDHTMLLabel.#ctor"]'/>
    public partial class TLMDHTMLLabel : ZALNETOR.Vcl.ZALNETORGraphicControl.TLMDGraphicControl
    {
        #region Variables

        /// <summary>
        /// Raster operation for BitBlt that copies the source pixels unchanged; both blits in Paint
        /// rely on a plain copy so the bitmap first captures the background and then returns it
        /// with the text drawn on top.
        /// </summary>
        internal const uint SRCCOPY = 0x00CC0020;

        /// <summary>
        /// Extra pixels between wrapped lines, handed to the renderer as LineGap on every DoUpdate;
        /// a change only takes effect after the text is prepared again.
        /// </summary>
        internal int FLineGap;
        internal bool FWordWrap;
        internal string FCaption;
        internal TLMDHTMLLinkClickEvent FOnLinkClick;
        internal TLMDHTMLImageNeededEvent FOnImageNeeded;
        internal TAlignment FAlignment;
        internal TTextLayout FTextLayout;
        internal TCursor FCursor;
        /// <summary>
        /// Lays out and draws the caption and answers link hit tests. It is created in the
        /// constructor and freed in Destroy, and DoUpdate does nothing while it is null.
        /// </summary>
        internal TLMDHTMLRender FRender;

        /// <summary>
        /// Prevent SetBounds from causing recursion when creating the form
        /// </summary>
        internal bool FAlreadyInSetBounds;

        #endregion Variables

        #region Messages

        /// <summary>
        /// Font changes alter the measured text size, so the caption has to be laid out again
        /// rather than only repainted.
        /// </summary>
        [MessageMethod(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
        public virtual void CMFontChanged(ref TMessage Message)
        {
            DoUpdate();
        }

        #endregion Messages
          
        #region internal Methods

        /// <summary>
        /// Alignment only moves the text rectangle and does not change the measured size, so a
        /// repaint is enough and DoUpdate is not needed.
        /// </summary>
        internal void SetAlignment([In]TAlignment Value)
        {
            if (FAlignment != Value)
            {
                FAlignment = Value;
                Invalidate();
            }
        }

        /// <summary>
        /// Null and empty are treated as equal, so switching between them causes no relayout; any
        /// other change prepares the text again because the measured size may change.
        /// </summary>
        internal void SetCaption([In] [ZALNETOR.Vcl.ZALNETORClass.TLMDHTMLString] string Value)
        {
            if ((FCaption ?? "") != (Value ?? ""))
            {
                FCaption = Value;
                DoUpdate();
            }
        }

        internal void SetLineGap([In] int Value)
        {
            if (FLineGap != Value)
            {
                FLineGap = Value;
                DoUpdate();
            }
        }

        internal void SetWordWrap(bool AValue)
        {
            if (FWordWrap != AValue)
            {
                FWordWrap = AValue;
                DoUpdate();
            }
        }

        internal void SetTextLayout([In] TTextLayout Value)
        {
            if (FTextLayout != Value)
            {
                FTextLayout = Value;
                DoUpdate();
            }
        }

        #endregion

        #region protected internal Methods

        /// <summary>
        /// Resizes the control to the measured text plus the bevel on both sides. It does nothing
        /// while the form is loading or when AutoSize is off.
        /// </summary>
        protected internal void AdjustBounds()
        {
            if (((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == (TComponentState)0) && AutoSize)
            {
                // A zero text width means the text has not been measured yet. The
                // FAlreadyInSetBounds check stops a call from DoUpdate from running DoUpdate
                // again, which would recurse through SetBounds and Resize.
                if ((FRender.Data.TextSize.cx == 0) && (!FAlreadyInSetBounds))
                    DoUpdate();

                // Total bevel thickness on one side. It is doubled (w << 1) for the two sides, so
                // text 80x20 with w = 3 gives bounds of 86x26.
                int w = (int)Bevel.BorderWidth + (int)Bevel.WidthInner + (int)Bevel.WidthOuter + (int)Bevel.BorderInnerWidth;
                SetBounds(this.Left, this.Top, FRender.Data.TextSize.cx + (w << 1), FRender.Data.TextSize.cy + (w << 1));
            }
        }

        protected internal override void AdjustSize()
        {
            base.AdjustSize();
            DoUpdate();
        }

        /// <summary>
        /// Text rectangle in client coordinates, used only for link hit tests. Unlike Paint it does
        /// not inset the bevel, so callers subtract the bevel width themselves.
        /// </summary>
        protected internal TRect CalcTextRect()
        {
            TRect r=new TRect();

            if (Layout == TTextLayout.tlCenter)
                ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCenterRects(this.ClientWidth, this.ClientWidth, FRender.Data.TextSize.cy, this.ClientHeight, ref r);
            else if (Layout == TTextLayout.tlBottom)
            {
                r = this.ClientRect;
                // The bottom edge is kept one pixel above the client bottom; Paint uses the same
                // offset, so hit tests and drawing stay lined up.
                r.Top = r.Bottom - 1 - FRender.Data.TextSize.cy;
            }
            else
                r = this.ClientRect;

            if (Alignment == TAlignment.taRightJustify)
            {
                // X has to be calculated because the text might be bigger than the product of
                // LeftMargin + 1 + RightMargin
                r.Right = this.ClientWidth;
                r.Left = r.Right - FRender.Data.TextSize.cx;
            }
            else if (Alignment == TAlignment.taCenter)
            {
                // Centers on the whole client width. Client width 100 and text 60 give Left 20 and
                // Right 80; text wider than the client gives a negative Left.
                r.Left = (this.ClientWidth - FRender.Data.TextSize.cx) / 2;
                r.Right = r.Left + FRender.Data.TextSize.cx;
            }

            return r;
        }

        /// <summary>
        /// Copies the font and line gap into the renderer, measures the caption again at the client
        /// width minus both bevel sides, and may resize the control. It is skipped during loading,
        /// reading or destroying, and Loaded calls it again once loading ends.
        /// </summary>
        protected internal virtual void DoUpdate()
        {
            int w;

            // FRender is checked because inherited code can resize the control before the
            // constructor has assigned the renderer.
            if ((FRender != null) && (TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) == (TComponentState)0)
            {
                w = (int)Bevel.BorderWidth + (int)Bevel.WidthInner + (int)Bevel.WidthOuter + (int)Bevel.BorderInnerWidth;
                FRender.Data.DefaultStyle= Font.Style;
                FRender.Data.DefaultFont= Font.Name;
                FRender.Data.Charset= Font.Charset;
                FRender.Data.DefaultColor= Font.Color;
                FRender.Data.DefaultHeight= Font.Height;
                FRender.Data.LineGap= LineGap;

                if (WordWrap)
                {
                    // With wrapping on, AdjustBounds is called here regardless of AutoSize, but
                    // AdjustBounds itself still returns unless AutoSize is set.
                    FRender.PrepareText(Caption, this.ClientWidth - (w << 1), true);
                    // Set before AdjustBounds so the SetBounds and Resize triggered from there do
                    // not start a nested DoUpdate through the zero-width check.
                    FAlreadyInSetBounds = true;
                    AdjustBounds();
                }
                else
                {
                    FRender.PrepareText(Caption, this.ClientWidth - (w << 1), false);
                    FAlreadyInSetBounds = true;

                    if (AutoSize)
                        AdjustBounds();
                }

                // Cleared afterwards so later calls to AdjustBounds from outside may measure the
                // text again.
                FAlreadyInSetBounds = false;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The control counts as empty only when there is no caption and no bevel, so a bevel alone
        /// is still painted.
        /// </summary>
        protected internal override bool GetEmpty()
        {
            return (string.IsNullOrEmpty(FCaption) && (Bevel.BevelExtend == 0));
        }

        protected internal override void MouseEnter()
        {
            base.MouseEnter();
            // Saves the screen cursor on entry so MouseMove can fall back to it when the pointer
            // leaves a link and MouseExit can put it back.
            FCursor = Borland.Vcl.Forms.Unit.Screen.Cursor;
        }

        protected internal override void MouseMove(TShiftState Shift, int X, int Y)
        {
            int w;
            TRect r;

            r = CalcTextRect();
            string[] _prms = { "" };
            w = (int)Bevel.BorderWidth + (int)Bevel.WidthInner + (int)Bevel.WidthOuter + (int)Bevel.BorderInnerWidth;
            // The mouse point is turned into text-relative coordinates by removing the text origin
            // and the bevel width; Click does the same so the hover cursor and the click agree.
            if (FRender.IsCursorOverLink(Borland.Vcl.Types.Unit.Point(X - r.Left - w, Y - r.Top - w),
                Borland.Vcl.Types.Unit.Point(0, 0), r, ref _prms[0]))
                this.Cursor = TCursor.crHandPoint;
            else
                this.Cursor = FCursor;

            base.MouseMove(Shift, X, Y);
        }

        protected internal override void MouseExit()
        {
            base.MouseExit();
            Borland.Vcl.Forms.Unit.Screen.Cursor = FCursor;         
        }

        protected internal override void Loaded()
        {
            base.Loaded();
            DoUpdate();
        }

        protected internal override void Resize()
        {
            base.Resize();
            DoUpdate();
        }

        protected internal override void Paint()
        {
            int w;
            TRect ar;
            TBitmap b;
            TRect r2;

            // An opaque control fills its background first. A transparent one keeps whatever is
            // underneath, which the first BitBlt below then copies.
            if (!Transparent)
                FillControl();

            if (GetEmpty()) // nothing to paint
                base.Paint();
            else
            {
                // Paints the bevel; the rectangle it returns is overwritten below by the layout
                // calculation.
                ar = Bevel.PaintBevel(this.Canvas, this.ClientRect, Transparent);

                w = (int)Bevel.BorderWidth + (int)Bevel.WidthInner + (int)Bevel.WidthOuter + (int)Bevel.BorderInnerWidth;

                Canvas.Brush.Style = TBrushStyle.bsClear;
                Canvas.Font = this.Font;

                if (Layout == TTextLayout.tlCenter)
                {
                    // Centers vertically inside the area within the bevel, then shifts by w back
                    // into client coordinates.
                    ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORCenterRects(this.ClientWidth - (w << 1), this.ClientWidth - (w << 1), FRender.Data.TextSize.cy, this.ClientHeight - (w << 1), ref ar);

                    Borland.Vcl.Types.Unit.OffsetRect(ref ar, w, w);
                }
                else if (Layout == TTextLayout.tlBottom)
                {
                    ar = this.ClientRect;
                    Borland.Vcl.Windows.Unit.InflateRect(ref ar, -w, -w);
                    ar.Top = ar.Bottom - 1 - FRender.Data.TextSize.cy;
                }
                else
                {
                    ar = this.ClientRect;
                    Borland.Vcl.Windows.Unit.InflateRect(ref ar, -w, -w);
                }

                if (Alignment == TAlignment.taRightJustify)
                {
                    // X has to be calculated because the text might be bigger than the product of
                    // LeftMargin + 1 + RightMargin
                    ar.Right = this.ClientWidth - w;
                    ar.Left = ar.Right - FRender.Data.TextSize.cx;
                }
                else if (Alignment == TAlignment.taCenter)
                {
                    // Horizontal centering uses the full client width without the bevel inset, the
                    // same as in CalcTextRect.
                    ar.Left = (this.ClientWidth - FRender.Data.TextSize.cx) / 2;
                    ar.Right = ar.Left + FRender.Data.TextSize.cx;
                }

                // paint caption on temporary bitmap and then blit it onto the control
                // Weird things happened when painting directly on the canvas
                b = new TBitmap();
                try
                {
                    // Bitmap sized to the text rectangle. When the text is wider than the control,
                    // part of the rectangle falls outside the client area.
                    b.Handle = Borland.Vcl.Windows.Unit.CreateCompatibleBitmap(this.Canvas.Handle, ar.Right - ar.Left, ar.Bottom - ar.Top);

                    // Copies the background already on the control into the bitmap so that text
                    // drawn with a clear brush keeps it visible.
                    Borland.Vcl.Windows.Unit.BitBlt(b.Canvas.Handle, 0, 0, ar.Right - ar.Left, ar.Bottom - ar.Top,
                         this.Canvas.Handle, ar.Left, ar.Top, SRCCOPY);

                    r2 = ar;
                    // Moves the rectangle to the bitmap origin, because the renderer draws in
                    // bitmap coordinates.
                    Borland.Vcl.Types.Unit.OffsetRect(ref r2, -r2.Left, -r2.Top);
                    b.Canvas.Brush.Color = this.Color;
                    FRender.DrawText(b.Canvas, Borland.Vcl.Types.Unit.Point(0, 0), r2, TColor.clNone);

                    // Copies the composed text and background back to the same spot on the
                    // control.
                    Borland.Vcl.Windows.Unit.BitBlt(this.Canvas.Handle, ar.Left, ar.Top, ar.Right - ar.Left, ar.Bottom - ar.Top,
                         b.Canvas.Handle, 0, 0, SRCCOPY);
                }
                finally
                {
                    // Freed in finally so the bitmap and its GDI handle are released even when
                    // drawing throws.
                    b.Free();
                }
            }
        }

        /// <summary>
        /// Does nothing when no handler is assigned, so a link click without a handler is swallowed
        /// and OnClick does not fire.
        /// </summary>
        protected internal void TriggerLinkClickEvent([ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string HRef)
        {
            if (FOnLinkClick!=null)
                FOnLinkClick(this, HRef);
        }

        /// <summary>
        /// The renderer's own Sender is replaced by the label, so handlers see the control as the
        /// sender. When no handler is assigned, Image is left as it was.
        /// </summary>
        protected internal void TriggerImageNeededEvent(object Sender, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string Src, ref TPicture Image)
        {
            if (FOnImageNeeded!=null)
                FOnImageNeeded(this, Src, ref Image);
        }

        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="AOwner">Component owner</param>
        public TLMDHTMLLabel(Component AOwner) : base(AOwner)
        {
            // The renderer must exist before any property setter runs; the image callback is wired
            // up at once so the first layout can request images.
            FRender = new TLMDHTMLRender();
            FRender.set_OnImageNeededEx(TriggerImageNeededEvent);
            FWordWrap = true;
            FAlreadyInSetBounds = false;
            // Setting the size here can already trigger Resize and DoUpdate, which FRender being
            // assigned first allows.
            Width = 100;
            Height = 100;
        }

        /// <summary>
        /// React on clicks over links
        /// </summary>
        protected internal override void Click()
        {
            int w;
            TPoint p;
            TRect r;

            // Click carries no coordinates, so the current cursor position is read and converted
            // to client coordinates.
            Borland.Vcl.Windows.Unit.GetCursorPos(out p);
            p = ScreenToClient(p);
            r = CalcTextRect();
            string[] _prms = { "" };
            w = (int)Bevel.BorderWidth + (int)Bevel.WidthInner + (int)Bevel.WidthOuter + (int)Bevel.BorderInnerWidth;
            p.X = p.X - (r.Left + w);
            p.Y = p.Y - (r.Top + w);

            // A hit on a link fires only OnLinkClick; OnClick is raised only when the click misses
            // every link.
            if (FRender.IsCursorOverLink(p, Borland.Vcl.Types.Unit.Point(0, 0), r, ref _prms[0]))
                TriggerLinkClickEvent(_prms[0]);
            else
                base.Click();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        public override void Destroy()
        {
            // Guards against running more than once, so the renderer is freed and the base
            // destroyed a single time.
            if (!Disposed_)
            {
                // FreeAndNil takes an object ref, so the renderer goes through a temporary and the
                // result is written back, leaving FRender null for later DoUpdate calls.
                object o = FRender;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref o);
                FRender = o as TLMDHTMLRender;
                base.Destroy();
                Disposed_ = true;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// <para>
        /// Indicates whether a control is visible.
        /// </para><para>
        /// Sichtbarkeit eines Controls
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  //Make the control visible
        ///  LMDHTMLLabel1.Visible = true;
        ///  //Hide it
        ///  LMDHTMLLabel1.Visible = false;
        ///</code>
        ///</example>
        [Browsable(true)]
        public new bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        /// <summary>
        /// <para>
        /// Returns True if the Visible property should be streamed and False if
        /// Visible still has its default property.
        /// </para><para>
        /// Visible property should be streamed for speed
        /// </para>
        /// </summary>
        /// <returns>
        /// Visible property should be streamed for speed
        /// </returns>
        public new bool stored_Visible()
        {
            return base.stored_Visible();
        }

        /// <summary>
        /// <para>
        /// Indicates whether a control has hints enabled or not.
        /// </para><para>
        /// Anzeige von Control Hints
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  //Make the control to show hints
        ///  LMDHTMLLabel1.ShowHint = true;
        ///  //Hide it
        ///  LMDHTMLLabel1.ShowHint = false;
        ///</code>
        ///</example>
        [Browsable(true)]
        //if True then the hint will be displayed
        public new bool ShowHint
        {
            get { return base.ShowHint; }
            set { base.ShowHint = value; }
        }

        /// <summary>
        /// <para>
        /// Returns True if the ShowHint property should be streamed and False if
        /// ShowHint still has its default property.
        /// </para>
        /// </summary>
        /// <returns>
        /// ShowHint property should be streamed for speed
        /// </returns>
        public new bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        }

        /// <summary>
        /// <para>
        /// Indicates whether a control is enabled or not.
        /// </para><para>
        /// Status eines Controls
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  //Make the control to be enabled
        ///  LMDHTMLLabel1.Enabled = true;
        ///  //Disable it
        ///  LMDHTMLLabel1.Enabled = false;
        ///</code>
        ///</example>
        [Browsable(true)]
        public new bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        /// <summary>
        /// <para>
        /// Returns True if the Enabled property should be streamed and False if
        /// Enabled still has its default property.
        /// </para><para>
        /// Enabled property should be streamed for speed
        /// </para>
        /// </summary>
        /// <returns>
        /// Enabled property should be streamed for speed
        /// </returns>
        public new bool stored_Enabled()
        {
            return base.stored_Enabled();
        }

        /// <summary>
        /// <para>
        /// Specifies the mode that dragging is started in (automatic or
        /// manual).
        /// </para><para>
        /// Kontrolle des Modus für Drag &amp; Drop
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  //Set the dragmode
        ///  LMDHTMLLabel1.DragMode = dmManual;
        ///</code>
        ///</example>
        [Browsable(true), DefaultValue(TDragMode.dmManual)]
        public new TDragMode DragMode
        {
            get { return base.DragMode; }
            set { base.DragMode = value; }
        }

        /// <summary>
        /// <para>
        /// This property allows the developer to specify the cursor that is
        /// displayed when the control is being dragged.
        /// </para><para>
        /// Eigenschaft des Cursors, der während des Drag &amp; Drop
        /// angezeigt wird.
        /// </para>
        /// </summary>
        /// <example>
        /// use the standard drag-and-drop cursor
        /// </example>
        /// <code lang="C#">
        ///  //Define the drag-and-drop cursor
        ///  LMDHTMLLabel1.DragCursor = crDrag;
        /// </code>
        [Browsable(true), DefaultValue(TCursor.crDrag)]
        public new TCursor DragCursor
        {
            get { return base.DragCursor; }
            set { base.DragCursor = value; }
        }

        /// <summary>
        /// <para>
        /// Get the font of a control.
        /// </para><para>
        /// Lesen der Schriftart eines Controls
        /// </para>
        /// </summary>
        /// <example>
        /// Read the Font the object
        /// </example>
        /// <code lang="C#">
        ///  //Obtain the font of the control
        ///  TFont V = LMDHTMLLabel1.Font;
        /// </code>
        public new TFont Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }

        /// <summary>
        /// <para>
        /// Returns True if the Font property should be streamed and False if
        /// Font still has its default property.
        /// </para><para>
        /// Zugriff auf Font Eigenschaft
        /// </para>
        /// </summary>
        /// <returns>
        /// Font property should be streamed for speed
        /// </returns>
        public new bool stored_Font()
        {
            return base.stored_Font();
        }

        /// <summary>
        /// <para>
        /// get/set the color of a control.
        /// </para><para>
        /// Lesen/Setzen der Farbe einer Control-Oberfläche
        /// </para>
        /// </summary>
        /// <example>
        /// Set the color of the object to lightyellow
        /// </example>
        /// <code lang="C#">
        ///  //Make the color of the control lightyellow
        ///  LMDHTMLLabel1.Color = clLightyellow;
        /// </code>
        public new TColor Color
        {
            get { return base.Color; }
            set { base.Color = value; }
        }

        /// <summary>
        /// <para>
        /// Returns True if the Color property should be streamed and False if
        /// Color still has its default property.
        /// </para><para>
        /// Zugriff auf Color Eigenschaft
        /// </para>
        /// </summary>
        /// <returns>
        /// Color property should be streamed for speed
        /// </returns>
        public new bool stored_Color()
        {
            return base.stored_Color();
        }

        /// <summary>
        /// <para>
        /// Forces the control adopt the parent's ShowHint.
        /// </para><para>
        /// Hint Zuweisung vom Programm an den Benutzer anzeigen
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  //Use the ShowHint of the Parent control
        ///  LMDHTMLLabel1.ParentShowHint = true;
        ///</code>
        ///</example>
        [Browsable(true), DefaultValue(true)]
        public new bool ParentShowHint
        {
            get { return base.ParentShowHint; }
            set { base.ParentShowHint = value; }
        }

        /// <summary>
        /// <para>
        /// Forces the control adopt the parent's Color.
        /// </para><para>
        /// Benutzen der Farbe des Parent Controls
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  //Use the color of the Parent control
        ///  LMDHTMLLabel1.ParentColor = true;
        ///</code>
        ///</example>
        [Browsable(true), DefaultValue(true)]
        public new bool ParentColor
        {
            get { return base.ParentColor; }
            set { base.ParentColor = value; }
        }

        /// <summary>
        /// <para>
        /// Forces the control adopt the parent's Font.
        /// </para><para>
        /// Benutzen der Schriftart des Parent Controls
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  //Use the font of the Parent control
        ///  LMDHTMLLabel1.ParentFont = true;
        ///</code>
        ///</example>
        [Browsable(true), DefaultValue(true)]
        public new bool ParentFont
        {
            get { return base.ParentFont; }
            set { base.ParentFont = value; }
        }

        /// <summary>
        /// <para>
        /// Get the contextmenu of a control.
        /// </para><para>
        /// Lesen/Setzen der PopupMenu-Eigenschaft eines Controls
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  //Attach the popup menu to the control
        ///  LMDHTMLLabel1.PopupMenu = some_popup_menu;
        ///</code>
        ///</example>
        [Browsable(true)]
        public new TPopupMenu PopupMenu
        {
            get { return base.PopupMenu; }
            set { base.PopupMenu = value; }
        }

        /// <summary>
        /// <para>
        /// Sets the anchoring of a control.
        /// </para><para>
        /// Einstellung des anchoring
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  //Anchors a control to parent and left, top
        ///  LMDHTMLLabel1.Anchors = [akLeft, akTop];
        ///  //The control will be stretched horizontally, if the parent is resized
        ///  LMDHTMLLabel1.Anchors = [akLeft, akTop, akRight];
        ///  //The control will slide right, if the form is resized at its right border
        ///  LMDHTMLLabel1.Anchors = [akLeft, akRight];
        ///</code>
        ///</example>
        public new TAnchors Anchors
        {
            get { return base.Anchors; }
            set { base.Anchors = value; }
        }

        /// <summary>
        /// <para>
        /// Returns True if the Anchors property should be streamed and False if
        /// Anchors still has its default property.
        /// </para><para>
        /// Anchors property should be streamed for speed
        /// </para>
        /// </summary>
        /// <returns>
        /// Anchors property should be streamed for speed
        /// </returns>
        public new bool stored_Anchors()
        {
            return base.stored_Anchors();
        }

        /// <summary>
        /// <para>
        /// Keeps earlier versions compatible
        /// </para><para>
        /// Kompatibilität zu früheren Versionen erhalten
        /// </para>
        /// </summary>
        [Browsable(true), DefaultValue(TAlign.alNone)]
        public new TAlign Align
        {
            get { return base.Align; }
            set { base.Align = value; }
        }

        /// <summary><para>
        /// Defines the aligment of the caption.
        /// </para><para>
        /// Textausrichtung im Label
        /// </para></summary>
        /// <include file='LMDHTMLLabeldoc.xml' path='//member[@name="P:ZALNETOR.Vcl.LMDHTMLLabel.TLMDHTMLLabel.Alignment"]'/>
        [Browsable(true)]
        public TAlignment Alignment
        {
            get{ return FAlignment;}
            [param: In]set{SetAlignment(value);}
        }

        /// <summary>
        /// <para>
        /// Automatically size itself to avoid cutting of the caption.
        /// </para><para>
        /// Automatische Anpassung der Größe, um Beschnitt des Textes
        /// zu vermeiden
        /// </para>
        /// </summary>
        /// <example>
        /// the object will automatically resize itself.
        /// </example>
        /// <code lang="C#">
        ///  //Enable automatic resizing
        ///  LMDHTMLLabel1.AutoSize = true;
        /// </code>
        [Browsable(true), DefaultValue(false)]
        public bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        /// <summary>
        /// <para>
        /// Decorates the bounds of a control with a 3D border that can appear
        /// inset, raised, or outlined. Modified this property via the Object Inspector.
        /// </para><para>
        /// Dekoriert ein Control mit einer 3D artigen Grenze
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  using (ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel Bevel = new ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel(nil)) {
        ///    //Change some settings of the border.
        ///    Bevel.UpColorInner = clBlue;
        ///    Bevel.WidthInner = 2;
        ///    //Transfer these settings to the control.
        ///    LMDHTMLLabel1.Bevel = Bevel;
        ///  }
        ///</code>
        ///</example>
        [Browsable(true)]
        public ZALNETOR.Vcl.ZALNETORBevel.TLMDBevel Bevel
        {
            get { return base.Bevel; }
            set { base.Bevel = value; }
        }

        /// <summary><para>
        /// The caption that should be shown. You may use HTML tags in it.
        /// </para><para>
        /// Der Anzuzeigende Text. Es kann HTML darin enthalten sein.
        /// </para></summary>
        /// <include file='LMDHTMLLabeldoc.xml' path='//member[@name="P:ZALNETOR.Vcl.LMDHTMLLabel.TLMDHTMLLabel.Caption"]'/>
        [Browsable(true)]
        [ZALNETOR.Vcl.ZALNETORClass.TLMDHTMLString]
        public string Caption
        {
            [return: ZALNETOR.Vcl.ZALNETORClass.TLMDHTMLString]
            get{ return FCaption;}
            [param: In]
            [param: ZALNETOR.Vcl.ZALNETORClass.TLMDHTMLString]set{SetCaption(value);}
        }

        /// <summary><para>
        /// Defines how the text is positioned vertically inside its control
        /// boundaries.
        /// </para><para>
        /// Legt die Position des Textes im Label fest.
        /// </para></summary>
        /// <include file='LMDHTMLLabeldoc.xml' path='//member[@name="P:ZALNETOR.Vcl.LMDHTMLLabel.TLMDHTMLLabel.Layout"]'/>
        [Browsable(true)]
        public TTextLayout Layout
        {
            get { return FTextLayout; }
            [param: In]set { SetTextLayout(value); }
        }

        /// <summary><para>
        /// Gives the line gap. HTML also uses the space character to define a
        /// line gap. But specifying a value that is greater than 0 gets a line
        /// gap for lines that exceed the visible width.
        /// </para><para>
        /// Legt den Zeilenabstand fest. HTML nutzt das Leerzeichen, um einen
        /// Zeilenabsatz zu erreichen. Zusätzlich kann aber auch Pixelweise ein
        /// Abstand eingestellt werden (nur für Zeilen, die zu lang für den
        /// zur Verfügung stehenden Platz sind.)
        /// </para></summary>
        /// <include file='LMDHTMLLabeldoc.xml' path='//member[@name="P:ZALNETOR.Vcl.LMDHTMLLabel.TLMDHTMLLabel.LineGap"]'/>
        [Browsable(true)]
        [DefaultValue(0)]
        public int LineGap
        {
            get{ return FLineGap;}
            [param: In]set{SetLineGap(value);}
        }

        /// <summary><para>
        /// Decides whether the caption will be wrapped if it gets to wide.
        /// If not the label will be resized to fit the whole caption.
        /// </para><para>
        /// Legt fest, ob, wenn der Text zu breit wird, ein Umbruch erfolgen
        /// soll. Andernfalls wird das Label einfach Vergrößert, um den
        /// gesammten Text zu beherbergen.
        /// </para></summary>
        /// <include file='LMDHTMLLabeldoc.xml' path='//member[@name="P:ZALNETOR.Vcl.LMDHTMLLabel.TLMDHTMLLabel.WordWrap"]'/>
        [Browsable(true), DefaultValue(true)]
        public bool WordWrap
        {
            get { return FWordWrap; }
            set { SetWordWrap(value); }
        }

        /// <summary>
        /// <para>
        /// Constrains of a control.
        /// </para><para>
        /// Zuweisung von min- und max- Konstanten
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  using (ZALNETOR.Vcl.TSizeConstraints SizeConstraints = new ZALNETOR.Vcl.TSizeConstraints(nil)) {
        ///     //Define some constraints on the Minimal Height and Width
        ///     SizeConstraints.MinHeight = 64;
        ///     SizeConstraints.MinWidth = 64;
        ///     LMDHTMLLabel1.Constraints = SizeConstraints;
        ///  }
        ///</code>
        ///</example>
        [Browsable(true)]
        public TSizeConstraints Constraints
        {
            get { return base.Constraints; }
            [param: In]
            set { base.Constraints = value; }
        }

        /// <summary>
        /// <para>
        /// Indicates whether a control reverses its text direction when used to
        /// display right-to-left text.
        /// </para><para>
        /// Anzeigemodus von Control Text bei Rechts--Links Schreiben
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  //Set the BiDiMode to lefttoright
        ///  LMDHTMLLabel1.BiDiMode = bdLeftToRight;
        ///</code>
        ///</example>
        [Browsable(true)]
        public TBiDiMode BiDiMode
        {
            get { return base.BiDiMode; }
            set { base.BiDiMode = value; }
        }

        /// <summary>
        /// <para>
        /// Returns True if the BiDiMode property should be streamed and False if
        /// BiDiMode still has its default property.
        /// </para><para>
        /// BiDiMode property should be streamed for speed
        /// </para>
        /// </summary>
        /// <returns>
        /// BiDiMode property should be streamed for speed
        /// </returns>
        public new bool stored_BiDiMode()
        {
            return base.stored_BiDiMode();
        }

        /// <summary>
        /// <para>
        /// Forces the control adopt the parent's BiDiMode.
        /// </para><para>
        /// Benutze BiDiMode Einstellung des Parent Controls
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  //Use the parent's BiDiMode
        ///  LMDHTMLLabel1.ParentBiDiMode = true;
        ///</code>
        ///</example>
        [Browsable(true), DefaultValue(true)]
        public new bool ParentBiDiMode
        {
            get { return base.ParentBiDiMode; }
            set { base.ParentBiDiMode = value; }
        }

        /// <summary>
        /// <para>
        /// Use Transparent to flag whether underlying controls and graphics 
        /// show through a control's empty areas.
        /// </para><para>
        /// Flag ob unterliegende Controls und Grafikobjekte durch ein Control
        /// durchscheinen sollen
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  LMDHTMLLabel1.Transparent = true;
        ///</code>
        ///</example>
        [Browsable(true), DefaultValue(true)]
        public new bool Transparent
        {
            get { return base.Transparent; }
            set { base.Transparent = value; }
        }

        /// <summary>
        /// <para>
        /// Get OnClick
        /// </para><para>
        /// Lesen der OnClick Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnClick()
        {
            return base.OnClick;
        }

        /// <summary>
        /// <para>
        /// Set OnClick
        /// </para><para>
        /// Setzen der OnClick Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnClick_handler(object sender)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnClick = OnClick_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnClick(TNotifyEvent Value)
        {
            base.OnClick = Value;
        }

        /// <summary>
        /// <para>
        /// Returns True if the OnClick property should be streamed and False if
        /// OnClick still has its default property.
        /// </para>
        /// </summary>
        /// <returns>
        /// OnClick property should be streamed for speed
        /// </returns>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new bool stored_OnClick()
        {
            return base.stored_OnClick();
        }

        /// <summary>
        /// <para>
        /// Get OnContextPopup
        /// </para><para>
        /// Lesen der OnContextPopup Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TContextPopupEvent get_OnContextPopup()
        {
            return base.OnContextPopup;
        }

        /// <summary>
        /// <para>
        /// Set OnContextPopup
        /// </para><para>
        /// Setzen der OnContextPopup Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnContextPopup_handler(object sender, TPoint MousePos, ref bool Handled)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnContextPopup = OnContextPopup_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnContextPopup(TContextPopupEvent Value)
        {
            base.OnContextPopup = Value;
        }

        /// <summary>
        /// <para>
        /// Get OnDblClick
        /// </para><para>
        /// Lesen der OnDblClick Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnDblClick()
        {
            return base.OnDblClick;
        }

        /// <summary>
        /// <para>
        /// Set OnDblClick
        /// </para><para>
        /// Setzen der OnDblClick Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnDblClick_handler(object sender)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnDblClick = OnDblClick_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnDblClick(TNotifyEvent Value)
        {
            base.OnDblClick = Value;
        }

        /// <summary>
        /// <para>
        /// Get OnDragDrop
        /// </para><para>
        /// Lesen der OnDragDrop Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TDragDropEvent get_OnDragDrop()
        {
            return base.OnDragDrop;
        }

        /// <summary>
        /// <para>
        /// Set OnDragDrop
        /// </para><para>
        /// Setzen der OnDragDrop Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnDragDrop_handler(object sender, TObject Source, int X, int Y)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnDragDrop = OnDragDrop_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnDragDrop(TDragDropEvent Value)
        {
            base.OnDragDrop = Value;
        }

        /// <summary>
        /// <para>
        /// Get OnDragOver
        /// </para><para>
        /// Lesen der OnDragOver Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TDragOverEvent get_OnDragOver()
        {
            return base.OnDragOver;
        }

        /// <summary>
        /// <para>
        /// Set OnDragOver
        /// </para><para>
        /// Setzen der OnDragOver Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnDragOver(TDragOverEvent Value)
        {
            base.OnDragOver = Value;
        }

        /// <summary>
        /// <para>
        /// Get OnEndDock
        /// </para><para>
        /// Lesen der OnEndDock Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TEndDragEvent get_OnEndDock()
        {
            return base.OnEndDock;
        }

        /// <summary>
        /// <para>
        /// Set OnEndDock
        /// </para><para>
        /// Setzen der OnEndDock Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnEndDock_handler(object sender, TObject Target, int X, int Y)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnEndDock = OnEndDock_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnEndDock(TEndDragEvent Value)
        {
            base.OnEndDock = Value;
        }

        /// <summary>
        /// <para>
        /// Get OnEndDrag
        /// </para><para>
        /// Lesen der OnEndDrag Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TEndDragEvent get_OnEndDrag()
        {
            return base.OnEndDrag;
        }

        /// <summary>
        /// <para>
        /// Set OnEndDrag
        /// </para><para>
        /// Setzen der OnEndDrag Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnEndDrag_handler(object sender, TObject Target, int X, int Y)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnEndDrag = OnEndDrag_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnEndDrag(TEndDragEvent Value)
        {
            base.OnEndDrag = Value;
        }

        /// <summary>
        /// <para>
        /// Get OnMouseDown
        /// </para><para>
        /// Lesen der OnMouseDown Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TMouseEvent get_OnMouseDown()
        {
            return base.OnMouseDown;
        }

        /// <summary>
        /// <para>
        /// Set OnMouseDown
        /// </para><para>
        /// Setzen der OnMouseDown Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnMouseDown_handler(object sender, ref TMouseButton Button, ref TShiftState Shift, int X, int Y)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnMouseDown = OnMouseDown_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnMouseDown(TMouseEvent Value)
        {
            base.OnMouseDown = Value;
        }

        /// <summary>
        /// <para>
        /// Get OnMouseEnter
        /// </para><para>
        /// Lesen der OnMouseEnter Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnMouseEnter()
        {
            return FOnMouseEnter;
        }

        /// <summary>
        /// <para>
        /// Set OnMouseEnter
        /// </para><para>
        /// Setzen der OnMouseEnter Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnMouseEnter_handler(object sender)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnMouseEnter = OnMouseEnter_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnMouseEnter(TNotifyEvent Value)
        {
            FOnMouseEnter = Value;
        }

        /// <summary>
        /// <para>
        /// Get OnMouseExit
        /// </para><para>
        /// Lesen der OnMouseExit Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnMouseExit()
        {
            return FOnMouseExit;
        }

        /// <summary>
        /// <para>
        /// Set OnMouseExit
        /// </para><para>
        /// Setzen der OnMouseExit Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnMouseExit_handler(object sender)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnMouseExit = OnMouseExit_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnMouseExit(TNotifyEvent Value)
        {
            FOnMouseExit = Value;
        }

        /// <summary>
        /// <para>
        /// Get OnMouseMove
        /// </para><para>
        /// Lesen der OnMouseMove Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TMouseMoveEvent get_OnMouseMove()
        {
            return base.OnMouseMove;
        }

        /// <summary>
        /// <para>
        /// Set OnMouseMove
        /// </para><para>
        /// Setzen der OnMouseMove Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnMouseMove_handler(object sender, TShiftState Shift, int X, int Y)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnMouseMove = OnMouseMove_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnMouseMove(TMouseMoveEvent Value)
        {
            base.OnMouseMove = Value;
        }

        /// <summary>
        /// <para>
        /// Get OnMouseUp
        /// </para><para>
        /// Lesen der OnMouseUp Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TMouseEvent get_OnMouseUp()
        {
            return base.OnMouseUp;
        }

        /// <summary>
        /// <para>
        /// Set OnMouseUp
        /// </para><para>
        /// Setzen der OnMouseUp Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnMouseUp_handler(object sender, ref TMouseButton Button, ref TShiftState Shift, int X, int Y)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnMouseUp = OnMouseUp_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnMouseUp(TMouseEvent Value)
        {
            base.OnMouseUp = Value;
        }

        /// <summary>
        /// <para>
        /// Get OnStartDock
        /// </para><para>
        /// Lesen der OnStartDock Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TStartDockEvent get_OnStartDock()
        {
            return base.OnStartDock;
        }

        /// <summary>
        /// <para>
        /// Set OnStartDock
        /// </para><para>
        /// Setzen der OnStartDock Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnStartDock_handler(object sender, ref TDragObject DragObject)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnStartDock = OnStartDock_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnStartDock(TStartDockEvent Value)
        {
            base.OnStartDock = Value;
        }

        /// <summary>
        /// <para>
        /// Get OnStartDrag
        /// </para><para>
        /// Lesen der OnStartDrag Eigenschaft
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TStartDragEvent get_OnStartDrag()
        {
            return base.OnStartDrag;
        }

        /// <summary>
        /// <para>
        /// Set OnStartDrag
        /// </para><para>
        /// Setzen der OnStartDrag Eigenschaft
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnStartDrag_handler(object sender, ref TDragObject DragObject)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnStartDrag = OnStartDrag_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnStartDrag(TStartDragEvent Value)
        {
            base.OnStartDrag = Value;
        }

        /// <summary>
        /// <para>
        /// Specifies what circumstances will cause dragging and docking to begin.
        /// </para><para>
        /// Spezifiziert die Situationen, die den Beginn von Drag&amp;Drop und Docking
        /// anzeigen
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///  //Only drag and do not dock the control
        ///  LMDHTMLLabel1.DragKind = dkDrag;
        ///  //Drag and dock the control
        ///  LMDHTMLLabel1.DragKind = dkDock;
        ///</code>
        ///</example>
        [Browsable(true), DefaultValue(TDragKind.dkDrag)]
        public TDragKind DragKind
        {
            get { return base.DragKind; }
            set { base.DragKind = value; }
        }

        /// <summary>
        /// <para>
        /// URL Catcher: Get notification if the user clicks on links
        /// </para><para>
        /// URL Catcher: Lesen bestimmter Eigenschaften
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDHTMLLinkClickEvent get_OnLinkClick()
        {
            return FOnLinkClick;
        }

        /// <summary>
        /// <para>
        /// URL Catcher: Get notification if the user clicks on links
        /// </para><para>
        /// URL Catcher: Setzen bestimmter Eigenschaften
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnLinkClick_handler(object sender, String HRef)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnLinkClick = OnLinkClick_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnLinkClick(TLMDHTMLLinkClickEvent Value)
        {
            FOnLinkClick = Value;
        }

        /// <summary><para>
        /// URL Catcher: Get notification if the user clicks on links
        /// </para><para>
        /// URL Catcher: Die Klasse nachrichtenfähig machen
        /// </para></summary>
        /// <include file='LMDHTMLLabeldoc.xml' path='//member[@name="E:ZALNETOR.Vcl.LMDHTMLLabel.TLMDHTMLLabel.OnLinkClick"]'/>
        public event ZALNETOR.Vcl.LMDHTMLUnit.TLMDHTMLLinkClickEvent OnLinkClick
        {
            // Only one handler is kept: adding replaces the previous handler instead of chaining
            // it.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.set_OnLinkClick(value); }
            // Removing clears the handler only when it is the one currently assigned; any other
            // delegate is ignored.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (this.get_OnLinkClick() == value) this.set_OnLinkClick(null); }
        }

        /// <summary>
        /// <para>
        /// Called if the control needs to paint an image that is not available at that moment.
        /// Inside this event you may pass a TPicture object with the image that
        /// should be painted via TLMDHTMLRender.Snap. Passing a null reference will be ignored.
        /// </para><para>
        /// Bilderhandling: Bitmaps "on the fly" laden
        /// </para>
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDHTMLImageNeededEvent get_OnImageNeeded()
        {
            return FOnImageNeeded;
        }

        /// <summary>
        /// <para>
        /// Called if the control needs to paint an image that is not available at that moment.
        /// Inside this event you may pass a TPicture object with the image that
        /// should be painted via TLMDHTMLRender.Snap. Passing a null reference will be ignored.
        /// </para><para>
        /// Bilderhandling: Bitmaps "on the fly" laden eintragen
        /// </para>
        /// </summary>
        ///<example>
        ///<code lang="C#">
        ///void OnImageNeeded_handler(object sender, String Src, ref TPicture V)
        ///{
        /// //Some code
        ///}
        ///---
        ///LMDHTMLLabel1.OnImageNeeded = OnImageNeeded_handler;
        ///</code>
        ///</example>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnImageNeeded(TLMDHTMLImageNeededEvent Value)
        {
            FOnImageNeeded = Value;
        }

        /// <summary><para>
        /// Called if the control needs to paint an image that is not available at that moment.
        /// Inside this event you may pass a TPicture object with the image that
        /// should be painted via TLMDHTMLRender.Snap. Passing a null reference will be ignored.
        /// </para><para>
        /// Bilderhandling
        /// </para></summary>
        /// <include file='LMDHTMLLabeldoc.xml' path='//member[@name="E:ZALNETOR.Vcl.LMDHTMLLabel.TLMDHTMLLabel.OnImageNeeded"]'/>
        public event ZALNETOR.Vcl.LMDHTMLUnit.TLMDHTMLImageNeededEvent OnImageNeeded
        {
            // Same single-handler rule as OnLinkClick: a new handler replaces the old one.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnImageNeeded(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (get_OnImageNeeded() == value) set_OnImageNeeded(null); }
        }

        /// <summary>
        /// <para>
        /// Die About Property:
        /// </para><para>
        /// Dies zeigt Informationen über das Package
        /// </para>
        /// </summary>
        [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
        public string get_About()
        {
            return base.About;
        }

        /// <summary>
        /// <para>
        /// Die About Property:
        /// </para><para>
        /// Dies zeigt Informationen über das Package
        /// </para>
        /// </summary>
        public void set_About([ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]string Value)
        {
            base.About = Value;
        }

        /// <summary>
        /// <para>
        /// Die About Property:
        /// </para><para>
        /// Dies muss für das Streaming/Laden stored_About sein
        /// </para>
        /// </summary>
        public bool stored_About()
        {
            return base.stored_About();
        }
        #endregion
    }
}
