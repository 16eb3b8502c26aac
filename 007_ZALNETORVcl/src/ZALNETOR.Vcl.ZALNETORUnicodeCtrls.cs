/*
 * A label control that shows its Caption either as plain Unicode text drawn through
 * ZALNETORDrawTextW or, when IsHTML is set, as markup laid out and drawn by a TLMDHTMLRender it
 * owns. The caption is kept in FCaption and mirrored into the inherited Caption. Changes of
 * caption, font, size or the HTML flag all run PrepareText, which refreshes the renderer's
 * defaults and layout, may call AdjustBounds to resize the control, and invalidates it so Paint
 * redraws. Mouse moves and mouse releases hit-test the rendered text for links, switching the
 * cursor and raising OnLinkClick. Sizing and text preparation are skipped while the component is
 * loading.
 */
using Borland.Delphi;


using Borland.Vcl;

using Borland.Vcl.Units;




using ZALNETOR.Vcl.intfZALNETORBase;

using ZALNETOR.Vcl.LMDHTMLUnit;

using System;

using System.ComponentModel;

using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl {
[global::Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORUnicodeCtrls")]

    /// <summary>
    /// Delphi class:  TLMDWideLabel
    /// (TCustomLabel, ILMDComponent)
    /// </summary>
    public class TLMDWideLabel : Borland.Vcl.StdCtrls.TCustomLabel, ILMDComponent {
        /// <summary>
        /// Masks for the ComponentState bits that the code treats as loading and reading; sizing
        /// and text preparation are skipped while they are set, because property values are not
        /// final yet.
        /// </summary>
        private const int csLoadingFlag = 1;
        private const int csReadingFlag = 2;
        /// <summary>
        /// Win32 DrawText flags: DT_EXPANDTABS expands tab characters, and DT_CALCRECT makes the
        /// call only measure the text, growing the rectangle to fit instead of drawing.
        /// </summary>
        private const int DT_EXPANDTABS = 0x40;
        private const int DT_CALCRECT = 0x400;
        /// <summary>
        /// Message numbers bound to the handlers below through MessageMethodAttribute.
        /// </summary>
        private const int WM_SIZE = 5;
        private const int CM_FONTCHANGED = 45070;
        private const int CM_TEXTCHANGED = 45074;
        /// <summary>
        /// Cursor values used by MouseMove: the default cursor, and the VCL hand-point cursor shown
        /// over links.
        /// </summary>
        private const int crDefault = 0;
        private const int crHandPoint = -21;

        internal string FAbout;
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar()]
        public string About {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar()]
            get {
                return FAbout;
            }
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar()]
            set {
                FAbout = value;
            }
        }
        /// <summary>
        /// Acts as the stored test for About; returning false means About is never reported as
        /// needing to be saved.
        /// </summary>
        public bool stored_About() {
          return false;
        }

        [System.ComponentModel.DefaultValue(((short)(-1)))]
        [System.ComponentModel.Browsable(true)]
        public bool AutoSize {
            get {
                return base.AutoSize;
            }
            set {
                base.AutoSize = value;
            }
        }
        public Borland.Vcl.Graphics.TFont Font {
            get {
                return base.Font;
            }
            set {
                base.Font = value;
            }
        }
        /// <summary>
        /// Leaves the stored decision for Font to the inherited label, as stored_Color and
        /// stored_Transparent do below.
        /// </summary>
        public bool stored_Font() {
          return base.stored_Font();
        }

        /// <summary>
        /// Set by PrepareText around its own AdjustBounds call, so that AdjustBounds does not call
        /// PrepareText again and recurse.
        /// </summary>
        internal bool FAlreadyInSetBounds;
        [System.ComponentModel.Browsable(true)]
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
        public string Caption {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            get {
                return FCaption;
            }
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString()]
            set {
                SetCaption(value);
            }
        }
        public Borland.Vcl.Graphics.TColor Color {
            get {
                return base.Color;
            }
            set {
                base.Color = value;
            }
        }
        public bool stored_Color() {
          return base.stored_Color();
        }

        protected internal bool FUseXPThemes;
        protected internal string FCaption;
        [System.ComponentModel.Browsable(true)]
        public bool IsHTML {
            get {
                return FIsHTML;
            }
            set {
                SetIsHTML(value);
            }
        }
        public bool Transparent {
            get {
                return base.Transparent;
            }
            set {
                base.Transparent = value;
            }
        }
        public bool stored_Transparent() {
          return base.stored_Transparent();
        }

        protected internal bool FEndEllipsis;
        protected internal bool FIsHTML;
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        public Borland.Vcl.Controls.TBorderWidth BorderWidth {
            get {
                return FBorderWidth;
            }
            set {
                SetBorderWidth(value);
            }
        }
        protected internal TLMDHTMLRender FRender;
        protected internal TLMDHTMLLinkClickEvent FOnLinkClick;
        /// <summary>
        /// Synchronized locks on this label instance, so reading and replacing the handler do not
        /// interleave with other synchronized members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDHTMLLinkClickEvent get_OnLinkClick() {
            return FOnLinkClick;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnLinkClick(TLMDHTMLLinkClickEvent Value) {
            FOnLinkClick = Value;
        }
        /// <summary>
        /// Holds a single handler: adding replaces whatever was set, and removing clears the field
        /// only when the given delegate equals the stored one.
        /// </summary>
        public event TLMDHTMLLinkClickEvent OnLinkClick {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                set_OnLinkClick(value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                if (get_OnLinkClick() == value) {
                    set_OnLinkClick(null);
                }
            }
        }
        protected internal TLMDHTMLImageNeededEvent FOnImageNeeded;
        /// <summary>
        /// The image-needed handler is kept on the renderer's Ex event rather than in a field of
        /// the label, so FRender must exist; the constructor creates it.
        /// </summary>
        internal TLMDHTMLImageNeededEvent GetOnImageNeeded() {
            TLMDHTMLImageNeededEvent result = default;
            result = FRender.get_OnImageNeededEx();
            return result;
        }
        internal void SetOnImageNeeded([global::System.Runtime.InteropServices.InAttribute()] TLMDHTMLImageNeededEvent Value) {
            FRender.set_OnImageNeededEx(Value);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDHTMLImageNeededEvent get_OnImageNeeded() {
            return GetOnImageNeeded();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnImageNeeded([global::System.Runtime.InteropServices.InAttribute()] TLMDHTMLImageNeededEvent Value) {
            SetOnImageNeeded(Value);
        }
        public event TLMDHTMLImageNeededEvent OnImageNeeded {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                set_OnImageNeeded(value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                if (get_OnImageNeeded() == value) {
                    set_OnImageNeeded(null);
                }
            }
        }
        [System.ComponentModel.DefaultValue(((short)(0)))]
        [System.ComponentModel.Browsable(true)]
        public bool WordWrap {
            get {
                return base.WordWrap;
            }
            set {
                base.WordWrap = value;
            }
        }
        protected internal Borland.Vcl.Controls.TBorderWidth FBorderWidth;
        /// <summary>
        /// Resizes the control to fit its text when AutoSize is on. HTML captions use the
        /// renderer's measured TextSize plus the border on each side, e.g. BorderWidth 3 and a
        /// 100x20 text give a 106x26 control; plain captions are measured by DoDrawText with
        /// DT_CALCRECT.
        /// </summary>
        protected override void AdjustBounds() {
            int left;
            uint dc;
            Borland.Vcl.Types.TRect textRect;
            if (FIsHTML) {
                if (( ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csLoadingFlag) == 0 )) {
                    if (AutoSize) {
                        // A zero width means no layout has been measured yet, so PrepareText lays
                        // it out, unless this call already comes from PrepareText, where
                        // FAlreadyInSetBounds is true.
                        if (FRender.Data.TextSize.cx == 0) {
                            if (!FAlreadyInSetBounds) {
                                PrepareText();
                            }
                        }
                        // Shifting BorderWidth left by one doubles it, adding the border on both
                        // sides.
                        SetBounds(Left, Top, FRender.Data.TextSize.cx + ((int)BorderWidth << 1), FRender.Data.TextSize.cy + ((int)BorderWidth << 1));
                    }
                }
            }
            else {
                if (( ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csReadingFlag) == 0 )) {
                    if (( ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csLoadingFlag) == 0 )) {
                        if (AutoSize) {
                            textRect = ClientRect;
                            // The screen device context (window 0) is attached to the canvas just
                            // for measuring, then detached from the canvas and released.
                            dc = Borland.Vcl.Windows.Unit.GetDC(0);
                            Canvas.Handle = dc;
                            // With DT_CALCRECT the text is measured, not drawn, and the Right and
                            // Bottom of textRect become the needed size.
                            DoDrawText(ref textRect, DT_EXPANDTABS | DT_CALCRECT | ZALNETOR.Vcl.ZALNETORUnicodeCtrls.Unit.WordWraps[WordWrap ? 1 : 0]);
                            if ((int)BorderWidth != 0) {
                                textRect.Right += ((int)BorderWidth << 1);
                                textRect.Bottom += ((int)BorderWidth << 1);
                            }
                            Canvas.Handle = 0;
                            Borland.Vcl.Windows.Unit.ReleaseDC(0, dc);
                            left = Left;
                            // For right-justified text the left edge moves so that the right edge
                            // stays put: Left 10, Width 120 and a measured width of 80 give a new
                            // Left of 50.
                            if (Alignment == Borland.Vcl.Classes.TAlignment.taRightJustify) {
                                left += Width - textRect.Right;
                            }
                            SetBounds(left, Top, textRect.Right, textRect.Bottom);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Passes only real changes on to the inherited setter.
        /// </summary>
        protected override void SetAutoSize(bool newValue) {
            if (AutoSize != newValue) {
                base.SetAutoSize(newValue);
            }
        }
        protected internal void SetUseXPThemes(bool Value) {
            if (FUseXPThemes != Value) {
                FUseXPThemes = Value;
                Invalidate();
            }
        }
        /// <summary>
        /// Switching between plain and HTML text lays out the caption again and repaints at once.
        /// </summary>
        protected internal void SetIsHTML(bool Value) {
            if (FIsHTML != Value) {
                FIsHTML = Value;
                PrepareText();
                Repaint();
            }
        }
        /// <summary>
        /// Shows the hand cursor while the pointer is over a link; the origin (0,0) and ClientRect
        /// match what Paint passes to the renderer, so hit testing agrees with the drawn layout.
        /// </summary>
        protected internal override void MouseMove(Borland.Vcl.Classes.TShiftState Shift, int X, int Y) {
            string linkRef = default;
            base.MouseMove(Shift, X, Y);
            if (FRender.IsCursorOverLink(Borland.Vcl.Types.Unit.Point(X, Y), Borland.Vcl.Types.Unit.Point(0, 0), ClientRect, ref linkRef)) {
                Cursor = unchecked((Borland.Vcl.Controls.TCursor)(crHandPoint));
            }
            else {
                Cursor = (Borland.Vcl.Controls.TCursor)(crDefault);
            }
        }
        [global::Borland.Delphi.System.MessageMethodAttribute(CM_TEXTCHANGED)]
        public virtual void CMTextChanged(ref Borland.Vcl.Messages.TMessage Message) {
            // Catches changes made directly to the inherited Caption. Assigning Caption goes
            // through SetCaption, which sends this message again; on that nested call both
            // captions match, so it falls through to the base handler.
            if ((Caption ?? string.Empty) != (base.Caption ?? string.Empty)) {
                Caption = base.Caption;
                PrepareText();
            }
            base.CMTextChanged(ref Message);
        }
        protected internal override void Loaded() {
            base.Loaded();
            // Setting ParentColor to false and back to true makes the setter see a change each
            // time, so after loading the parent's colour is taken again.
            if (ParentColor) {
                ParentColor = false;
                ParentColor = true;
            }
        }
        protected internal void SetCaption([ZALNETOR.Vcl.ZALNETORTypes.TLMDString()] string Value) {
            // Null and empty strings compare equal here, so switching between them does nothing.
            if ((FCaption ?? string.Empty) != (Value ?? string.Empty)) {
                FCaption = Value;
                base.Caption = Value;
                // CMTextChanged finds FCaption already set and so skips PrepareText; the new text is
                // prepared here.
                PrepareText();
                // Sending CM_TEXTCHANGED runs CMTextChanged, which finds the captions equal and
                // only calls the base handler.
                Perform((uint)(CM_TEXTCHANGED), global::System.IntPtr.Zero, global::System.IntPtr.Zero);
            }
        }
        protected internal void SetEndEllipsis(bool Value) {
            if (FEndEllipsis != Value) {
                FEndEllipsis = Value;
                Invalidate();
            }
        }
        /// <summary>
        /// A new border width changes the space the text needs, so the bounds are recomputed at
        /// once.
        /// </summary>
        protected internal virtual void SetBorderWidth(Borland.Vcl.Controls.TBorderWidth Value) {
            if (FBorderWidth != Value) {
                FBorderWidth = Value;
                AdjustBounds();
            }
        }
        /// <summary>
        /// Fills the background unless Transparent, then draws the caption inside ClientRect shrunk
        /// by BorderWidth on every side, with wrap and alignment flags taken from the WordWraps and
        /// Alignments tables.
        /// </summary>
        protected internal override void Paint() {
            uint dc;
            Borland.Vcl.Types.TRect textRect;
            System.String text = default;
            Borland.Vcl.Graphics.TCanvas canvas;
            canvas = Canvas;
            if (!Transparent) {
                canvas.Brush.Color = Color;
                canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
                canvas.FillRect(ClientRect);
            }
            canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsClear;
            int flags;
            textRect = ClientRect;
            Windows.InflateRect(ref textRect, -(int)BorderWidth, -(int)BorderWidth);
            flags = DT_EXPANDTABS | ZALNETOR.Vcl.ZALNETORUnicodeCtrls.Unit.WordWraps[WordWrap ? 1 : 0] | ZALNETOR.Vcl.ZALNETORUnicodeCtrls.Unit.Alignments[(int)Alignment];
            // For bottom or centre layout the text height is measured first: with an inner
            // rectangle from 0 to 50 and a text height of 20, tlBottom gives Top 30, and centring
            // gives Top 15 and Bottom 35.
            if (Layout != Borland.Vcl.StdCtrls.TTextLayout.tlTop) {
                Borland.Vcl.Types.TRect calcRect = ClientRect;
                DoDrawText(ref calcRect, flags | DT_CALCRECT);
                if (Layout == Borland.Vcl.StdCtrls.TTextLayout.tlBottom) {
                    textRect.Top = textRect.Bottom - calcRect.Bottom;
                }
                else {
                    textRect.Top = (textRect.Top + (((textRect.Bottom - textRect.Top) - calcRect.Bottom) / 2));
                    textRect.Bottom = textRect.Top + calcRect.Bottom;
                }
            }
            // HTML text is drawn by the renderer from the layout PrepareText made; plain text goes
            // through ZALNETORDrawTextW with the computed flags.
            if (FIsHTML) {
                FRender.DrawText(canvas, Borland.Vcl.Types.Unit.Point(0, 0), ClientRect, unchecked((Borland.Vcl.Graphics.TColor)(255)));
            }
            else {
                dc = canvas.Handle;
                text = Caption;
                ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextW(dc, Caption, text?.Length ?? 0, ref textRect, unchecked((uint)(flags)));
            }
        }
        protected internal bool EndEllipsis {
            get {
                return FEndEllipsis;
            }
            set {
                SetEndEllipsis(value);
            }
        }
        protected internal bool UseXPThemes {
            get {
                return FUseXPThemes;
            }
            set {
                SetUseXPThemes(value);
            }
        }
        protected internal override void MouseUp(Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y) {
            string linkRef = default;
            base.MouseUp(Button, Shift, X, Y);
            if (FRender.IsCursorOverLink(Borland.Vcl.Types.Unit.Point(X, Y), Borland.Vcl.Types.Unit.Point(0, 0), ClientRect, ref linkRef)) {
                if (FOnLinkClick != null) {
                    FOnLinkClick(this, linkRef);
                }
            }
        }
        /// <summary>
        /// Does nothing while loading. For HTML it copies the label's colour and font into the
        /// renderer's defaults and lays out Caption for the width left after both borders, e.g.
        /// Width 200 and BorderWidth 4 give 192, then resizes if word wrap or AutoSize is on. In
        /// both modes it invalidates so Paint redraws.
        /// </summary>
        protected internal virtual void PrepareText() {
            if (( ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csLoadingFlag) == 0 )) {
                if (FIsHTML) {
                    FRender.Data.DefaultBgColor = Color;
                    FRender.Data.DefaultColor = Font.Color;
                    FRender.Data.DefaultStyle = Font.Style;
                    FRender.Data.DefaultHeight = Font.Height;
                    FRender.Data.DefaultFont = Font.Name;
                    FRender.Data.Charset = Font.Charset;
                    FRender.PrepareText(Caption, Width - ((int)BorderWidth << 1), WordWrap);
                    FAlreadyInSetBounds = true;
                    if ((WordWrap || AutoSize)) {
                        AdjustBounds();
                    }
                    FAlreadyInSetBounds = false;
                }
                Invalidate();
            }
        }
        [global::Borland.Delphi.System.MessageMethodAttribute(CM_FONTCHANGED)]
        public virtual void CMFontchanged(ref Borland.Vcl.Messages.TMessage Message) {
            base.CMFontChanged(ref Message);
            PrepareText();
        }
        [global::Borland.Delphi.System.MessageMethodAttribute(WM_SIZE)]
        public virtual void WMSize(ref Borland.Vcl.Messages.TWMSize Message) {
            object message = Message;
            DefaultHandler(ref message);
            Message = message as Borland.Vcl.Messages.TWMSize;
            PrepareText();
        }
        /// <summary>
        /// Runs the Unit type's class constructor so that its static members, including the
        /// WordWraps and Alignments tables read by Paint and AdjustBounds, are set up before any
        /// label uses them.
        /// </summary>
        static TLMDWideLabel () {
          global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.ZALNETORUnicodeCtrls.Unit).TypeHandle);
        }
        /// <summary>
        /// Creates the renderer that the other members use, and starts the label transparent with
        /// FUseXPThemes on.
        /// </summary>
        public TLMDWideLabel(System.ComponentModel.Component AOwner) : 
                base(AOwner) {
            Transparent = true;
            FUseXPThemes = true;
            FRender = new TLMDHTMLRender();
        }
        /// <summary>
        /// Disposed_ turns repeated calls into no-ops; the renderer is freed after the inherited
        /// destruction.
        /// </summary>
        public override void Destroy() {
            if (!Disposed_) {
                base.Destroy();
                FRender.Free();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// Always reports the same package identifier, pi_ZALNETOR_RTLX.
        /// </summary>
        public ZALNETOR.Vcl.ZALNETORTypes.TLMDPackageID getZALNETORPackage() {
            ZALNETOR.Vcl.ZALNETORTypes.TLMDPackageID result = default;
            result = ZALNETOR.Vcl.ZALNETORTypes.TLMDPackageID.pi_ZALNETOR_RTLX;
            return result;
        }
    }
}
