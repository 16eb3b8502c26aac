/*
 * Implements a label that can act as a hyperlink. Depending on JumpMode, a click either opens the
 * Jump text (or the label text when Jump is blank) through a URL helper, starts it with
 * ShellExecute, or falls back to the normal click. The mouse handlers, Execute, ResetCounter and
 * SetJumpMode share the active and inactive colours, the underline flag and a press counter, and
 * they switch the font colour as a link is pressed or reset. In internet mode the label can also
 * show the target as its hint and, when no other menu is set, build a popup whose open and copy
 * entries route back to Click and CopyURL. Paint and CorrectBounds draw and measure the text
 * through the 3D caption helpers, and most remaining members just re-expose base-class properties
 * and events.
 */
namespace ZALNETOR.Vcl {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Menus;
    using Borland.Vcl.Types;
    using ZALNETOR.Vcl.Units;
    using Borland.Vcl.Clipbrd;
    
    
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomSimpleLabel")]
    public class TLMDCustomSimpleLabel : TLMDBaseLabel {
        
        /// <summary>
        /// 3D caption settings handed to every draw and measure call. The constructor creates it
        /// with no owner and wires its OnChange to FontChange, and Destroy frees it.
        /// </summary>
        internal TLMD3DCaption FFont3D;
        
        /// <summary>
        /// Link target read by Click, CMHintShow and CopyURL. When it trims to an empty string,
        /// those methods use GetLabelText instead.
        /// </summary>
        internal string FJump;
        
        /// <summary>
        /// Font colour applied on each left press in a jump mode, by both MouseDown and Execute.
        /// </summary>
        internal Borland.Vcl.Graphics.TColor FActiveColor;
        
        /// <summary>
        /// Font colour shown while a link is idle. ResetCounter, MouseUp and SetColor apply it.
        /// </summary>
        internal Borland.Vcl.Graphics.TColor FInActiveColor;
        
        /// <summary>
        /// Filled only from a streamed UseAsJump value. Loaded converts it to internet mode, while
        /// MouseUp, SetColor and SetJumpUnderLine still test it directly rather than the mode.
        /// </summary>
        internal bool FUseAsJump;
        
        internal bool FShowURLInHint;
        
        internal bool FShowURLMenu;
        
        internal bool FJumpUnderline;
        
        /// <summary>
        /// Selects what Click does. The application, internet and custom modes count as jump modes
        /// throughout the class; every other value behaves as a plain label.
        /// </summary>
        internal TLMDJumpModes FJumpMode;
        
        /// <summary>
        /// Number of left presses or Execute calls in a jump mode since the last ResetCounter.
        /// </summary>
        internal int FCounter;
        
        internal int GetCounter() {
            int result = this.FCounter;
            return result;
        }
        
        /// <summary>
        /// Index 0 writes the active colour and index 1 the inactive colour; any other index is
        /// ignored. Only an inactive colour change reaches the font at once, and only while
        /// FUseAsJump is set, because the active colour is applied on the next press.
        /// </summary>
        internal void SetColor(int Index, TColor aValue) {
            switch (Index) {
                case 0:
                    if ((aValue != this.FActiveColor)) {
                        this.FActiveColor = aValue;
                    }
                    break;
                case 1:
                    if ((aValue != this.FInActiveColor)) {
                        this.FInActiveColor = aValue;
                        if (this.FUseAsJump) {
                            base.Font.Color = this.FInActiveColor;
                        }
                    }
                    break;
            }
        }
        
        internal void SetFont3D(TLMD3DCaption aValue) {
            // Copies the values into the existing caption object instead of replacing the
            // reference, so the OnChange wiring made in the constructor stays attached.
            this.FFont3D.Assign(aValue);
        }
        
        /// <summary>
        /// Stores the flag when it changes, and while FUseAsJump is set it ORs the underline into
        /// the font style. Removing the underline is handled by SetJumpMode when leaving a jump
        /// mode.
        /// </summary>
        internal void SetJumpUnderLine(bool aValue) {
            if ((aValue != this.FJumpUnderline)) {
                this.FJumpUnderline = aValue;
                if (this.FUseAsJump) {
                    base.Font.Style = (base.Font.Style | TFontStyles.fsUnderline);
                }
            }
        }
        
        /// <summary>
        /// Reader for the streamed UseAsJump property registered in DefineProperties. It only
        /// records the value; Loaded acts on it after streaming completes.
        /// </summary>
        internal void ReadBoolean(TReader Reader) {
            this.FUseAsJump = Reader.ReadBoolean();
        }
        
        /// <summary>
        /// The field is stored before any other check, so even the early return below leaves the
        /// new mode in place. Entering a jump mode resets the counter and look; leaving one
        /// restores a plain label look.
        /// </summary>
        internal void SetJumpMode(TLMDJumpModes aValue) {
            if ((aValue != this.FJumpMode)) {
                this.FJumpMode = aValue;
                // True for the three modes that behave as links; jmNone and any other value give
                // false.
                bool IsJump = (((this.FJumpMode == TLMDJumpModes.jmApplication) 
                            || (this.FJumpMode == TLMDJumpModes.jmInternet)) 
                            || (this.FJumpMode == TLMDJumpModes.jmCustom));
                // While component-state bit 1 is set, switching to a non-jump mode stops here and
                // skips the cursor and font reset below.
                if (((((int)TComponentHelper.get_ComponentState(this)) & 1) != 0) && !IsJump) {
                    return ;
                }
                if (IsJump) {
                    // Clears the counter and applies the inactive colour and, if enabled, the
                    // underline, so a newly activated link starts idle.
                    this.ResetCounter();
                    // The cursor is changed only while component-state bit 16 is clear;
                    // GetPopupMenu and CorrectBounds test bits of the same state.
                    if (((((int)TComponentHelper.get_ComponentState(this)) & 16) == 0)) {
                        base.Cursor = TCursor.crHandPoint;
                    }
                }
                else {
                    if (((((int)TComponentHelper.get_ComponentState(this)) & 16) == 0)) {
                        base.Cursor = TCursor.crDefault;
                    }
                    // Leaving a jump mode sets the font to black rather than to a stored colour,
                    // so any earlier custom font colour is not restored.
                    base.Font.Color = TColor.clBlack;
                    if (this.FJumpUnderline) {
                        base.Font.Style = (base.Font.Style & ~TFontStyles.fsUnderline);
                    }
                }
            }
        }
        
        /// <summary>
        /// Handler for the popup's open entry. It fetches the menu through GetPopupMenu, runs Click
        /// to follow the link, then frees that menu with FreeAndNil.
        /// </summary>
        internal void OnOpen(object Sender) {
            TPopupMenu Popup = this.GetPopupMenu();
            this.Click();
            object tempvar = Popup;
            Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tempvar);
            Popup = ((TPopupMenu)(tempvar));
        }
        
        /// <summary>
        /// Handler for the popup's copy entry. It follows the same pattern as OnOpen but runs
        /// CopyURL instead of Click.
        /// </summary>
        internal void OnCopy(object Sender) {
            TPopupMenu Popup = this.GetPopupMenu();
            this.CopyURL();
            object tempvar = Popup;
            Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tempvar);
            Popup = ((TPopupMenu)(tempvar));
        }
        
        /// <summary>
        /// Runs the inherited hint handling first, then may replace the hint text with the link
        /// target.
        /// </summary>
        [MessageMethod(45360)]
        public virtual void CMHintShow(ref TCMHintInfo Message) {
            base.CMHintShow(ref Message);
            // The hint is only replaced when no explicit Hint is set, ShowURLInHint is on and the
            // mode is internet; otherwise the inherited result stands.
            if ((base.Hint != "") || !this.ShowURLInHint || (this.FJumpMode != TLMDJumpModes.jmInternet)) {
                return ;
            }
            THintInfo Info = Message.HintInfo;
            // Only the hint for this control is changed. The text follows the same rule as Click:
            // a Jump that trims to empty falls back to the label text.
            if (object.Equals(Info.HintControl, this)) {
                Info.HintStr = (ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiTrim(this.FJump) != "")? this.FJump : this.GetLabelText();
            }
        }
        
        /// <summary>
        /// Action updates reach the base class only in custom mode; in every other mode changes
        /// from a linked action are ignored.
        /// </summary>
        protected internal override void ActionChange(object Sender, bool CheckDefaults) {
            if ((this.FJumpMode == TLMDJumpModes.jmCustom)) {
                base.ActionChange(Sender, CheckDefaults);
            }
        }
        
        /// <summary>
        /// Registers UseAsJump with a reader but no writer and false for has-data, so the value can
        /// be read from a stream but is never written back.
        /// </summary>
        protected internal override void DefineProperties(TFiler Filer) {
            base.DefineProperties(Filer);
            Filer.DefineProperty("UseAsJump", new TReaderProc(this.ReadBoolean), null, false);
        }
        
        /// <summary>
        /// Builds a fresh two-entry menu only when ShowURLMenu is on, the mode is internet, the
        /// base class returned no menu and component-state bit 16 is clear. Otherwise the inherited
        /// result, possibly null, is returned unchanged.
        /// </summary>
        protected internal override TPopupMenu GetPopupMenu() {
            TPopupMenu result = base.GetPopupMenu();
            if (((this.FShowURLMenu == true) 
                        && ((this.FJumpMode == TLMDJumpModes.jmInternet) 
                        && ((result == null) 
                        && ((((int)TComponentHelper.get_ComponentState(this)) & 16) == 0))))) {
                result = new TPopupMenu(this);
                // Both items are owned by the label, and their handlers call GetPopupMenu again
                // before acting.
                AddMenuItem(result, this, ZALNETOR.Vcl.Units.ZALNETORConst.IDS_OPENURL, new TNotifyEvent(this.OnOpen));
                AddMenuItem(result, this, ZALNETOR.Vcl.Units.ZALNETORConst.IDS_COPYURL, new TNotifyEvent(this.OnCopy));
            }
            return result;
        }
        
        /// <summary>
        /// Applies a streamed UseAsJump by writing the mode field directly. SetJumpMode is
        /// bypassed, so no counter reset, cursor or colour change happens here.
        /// </summary>
        protected internal override void Loaded() {
            base.Loaded();
            if (this.FUseAsJump) {
                this.FJumpMode = TLMDJumpModes.jmInternet;
            }
        }
        
        /// <summary>
        /// In a jump mode, each left press increments the counter and applies the active colour
        /// before the inherited handling runs. For example, two left presses after a reset leave
        /// Counter at 2; other buttons leave both untouched.
        /// </summary>
        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y) {
            if ((((this.FJumpMode == TLMDJumpModes.jmApplication) 
                        || (this.FJumpMode == TLMDJumpModes.jmInternet)) 
                        || (this.FJumpMode == TLMDJumpModes.jmCustom))) {
                if ((Button == TMouseButton.mbLeft)) {
                    this.FCounter = (this.FCounter + 1);
                    base.Font.Color = this.FActiveColor;
                }
            }
            base.MouseDown(Button, Shift, X, Y);
        }
        
        /// <summary>
        /// Restores the inactive colour on left release, but only for labels flagged through
        /// UseAsJump; labels set to a jump mode another way keep the active colour until
        /// ResetCounter or SetJumpMode.
        /// </summary>
        protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y) {
            if ((this.FUseAsJump && (Button == TMouseButton.mbLeft))) {
                base.Font.Color = this.FInActiveColor;
            }
            base.MouseUp(Button, Shift, X, Y);
        }
        
        /// <summary>
        /// Draws the label text with the 3D caption settings. Painting guards against re-entry and
        /// is cleared in finally even if drawing throws.
        /// </summary>
        protected internal override void Paint() {
            // Nothing is drawn while a paint is already running or while component-state bit 1 is
            // set.
            if ((this.Painting || ((((int)TComponentHelper.get_ComponentState(this)) & 1) != 0))) {
                return ;
            }
            // An empty label draws nothing except a dashed frame when component-state bit 16 is
            // set.
            if (this.GetEmpty()) {
                if (((((int)TComponentHelper.get_ComponentState(this)) & 16) != 0)) {
                    this.DrawDashedFrame();
                }
                return ;
            }
            ushort TextFlags;
            TRect Rect;
            string S = this.GetLabelText();
            this.Painting = true;
            try {
                Rect = this.ClientRect;
                if (!base.Transparent) {
                    // The background is filled only for an opaque label; a transparent one leaves
                    // what lies behind it.
                    this.FillControl();
                }
                TextFlags = 0;
                TextFlags = ((ushort)(this.DrawTextBiDiModeFlags(TextFlags)));
                if (base.MultiLine) {
                    // Multi-line text is repositioned by the helper only for alignment values at
                    // or above agCenterLeft; lower values keep the full client rectangle.
                    if ((this.Alignment >= TLMDAlignment.agCenterLeft)) {
                        Rect = ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORAlignTextRect(base.Alignment, S, this.FFont3D, Rect, base.Font, base.MultiLine, base.ShowAccelChar, TextFlags);
                    }
                }
                else {
                    // Single-line labels get flag 32 instead of the rectangle adjustment.
                    TextFlags = ((ushort)((TextFlags | 32)));
                }
                // TLMDALIGNFLAGS is indexed by the alignment's ordinal, so each alignment value
                // must have a matching entry in that table.
                TextFlags = ((ushort)(TextFlags | (64 | (16 | (ZALNETOR.Vcl.Units.ZALNETORGraph.TLMDALIGNFLAGS[((int)(this.Alignment))] | this.GetOptionsFlag())))));
                if (!base.ShowAccelChar) {
                    // Flag 2048 is added only when ShowAccelChar is off.
                    TextFlags = ((ushort)((TextFlags | 2048)));
                }
                base.Canvas.Brush.@Color = base.Color;
                base.Canvas.Font.@Color = base.Font.Color;
                // The draw style is 1 shifted by the enabled state: an enabled label passes 2 and
                // a disabled one passes 1. While the twinkle flag is set, the text uses the font
                // colour.
                if (this.FTwinkleFlag) {
                    ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextExt(base.Canvas, S, this.FFont3D, Rect, TextFlags, (TLMDDrawTextStyles)(1 << (base.Enabled ? 1 : 0)), IntPtr.Zero);
                }
                else {
                    // With the twinkle flag clear, text is drawn in TwinkleColor unless that is
                    // clNone, in which case nothing is drawn and the label shows only its
                    // background.
                    if ((this.TwinkleColor != TColor.clNone)) {
                        base.Canvas.Font.@Color = this.TwinkleColor;
                        ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextExt(base.Canvas, S, this.FFont3D, Rect, TextFlags, (TLMDDrawTextStyles)(1 << (base.Enabled ? 1 : 0)), IntPtr.Zero);
                    }
                }
            }
            finally {
                this.Painting = false;
            }
        }
        
        [SpecialName()]
        [return: TCaption()]
        protected internal new string get_Caption() {
            string result = base.Caption;
            return result;
        }
        
        [SpecialName()]
        protected internal new void set_Caption([System.Runtime.InteropServices.InAttribute()] [TCaption()] string Value) {
            base.Caption = Value;
        }
        
        protected internal new bool stored_Caption() {
            bool result = base.stored_Caption();
            return result;
        }
        
        /// <summary>
        /// Writes go through SetColor index 0, so changing this colour never repaints the font
        /// until the next press.
        /// </summary>
        protected internal TColor ActiveColor {
            get {
                TColor result = this.FActiveColor;
                return result;
            }
            set {
                this.SetColor(0, value);
            }
        }
        
        /// <summary>
        /// The setter stores the text directly; hints, clicks and copies read it when they run.
        /// </summary>
        protected internal string Jump {
            get {
                string result = this.FJump;
                return result;
            }
            set {
                this.FJump = value;
            }
        }
        
        /// <summary>
        /// Writes go through SetColor index 1, which updates the font at once for labels flagged
        /// through UseAsJump.
        /// </summary>
        protected internal TColor InActiveColor {
            get {
                TColor result = this.FInActiveColor;
                return result;
            }
            set {
                this.SetColor(1, value);
            }
        }
        
        /// <summary>
        /// Writes go through SetJumpUnderLine; reading returns the stored flag even when the font
        /// style differs.
        /// </summary>
        protected internal bool JumpUnderline {
            get {
                bool result = this.FJumpUnderline;
                return result;
            }
            set {
                this.SetJumpUnderLine(value);
            }
        }
        
        /// <summary>
        /// Writes go through SetJumpMode, which adjusts counter, cursor, colour and underline.
        /// </summary>
        protected internal TLMDJumpModes JumpMode {
            get {
                TLMDJumpModes result = this.FJumpMode;
                return result;
            }
            set {
                this.SetJumpMode(value);
            }
        }
        
        protected internal bool ShowURLInHint {
            get {
                bool result = this.FShowURLInHint;
                return result;
            }
            set {
                this.FShowURLInHint = value;
            }
        }
        
        protected internal bool ShowURLMenu {
            get {
                bool result = this.FShowURLMenu;
                return result;
            }
            set {
                this.FShowURLMenu = value;
            }
        }
        
        /// <summary>
        /// Creates the 3D caption before any other setup so that FontChange is wired to it from the
        /// start. Defaults are a blue idle colour, a purple active colour, underline enabled, no
        /// jump mode and a zero counter.
        /// </summary>
        public TLMDCustomSimpleLabel(System.ComponentModel.Component AOwner) : 
                base(AOwner) {
            this.FFont3D = new TLMD3DCaption(null);
            ((TLMDObject)(this.FFont3D)).OnChange = this.FontChange;
            this.FInActiveColor = TColor.clBlue;
            this.FActiveColor = TColor.clPurple;
            this.FJumpUnderline = true;
            this.FJumpMode = TLMDJumpModes.jmNone;
            this.FUseAsJump = false;
            this.FCounter = 0;
        }
        
        /// <summary>
        /// Guarded by Disposed_, so a second call does nothing. OnChange is cleared before the
        /// caption is freed, so freeing it cannot call back into this label, and base.Destroy runs
        /// before the flag is set.
        /// </summary>
        public override void Destroy() {
            if (!this.Disposed_) {
                ((TLMDObject)(this.FFont3D)).OnChange = null;
                ((TLMDObject)(this.FFont3D)).Free();
                base.Destroy();
                this.Disposed_ = true;
            }
        }
        
        /// <summary>
        /// Chooses the action by mode. Internet and application modes follow the link text; every
        /// other mode, custom included, runs the inherited click.
        /// </summary>
        public override void Click() {
            string S;
            switch (FJumpMode) {
                case TLMDJumpModes.jmInternet:
                    S = (ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiTrim(this.FJump) != "")? this.FJump : this.GetLabelText();
                    // If the URL helper reports failure, the label drops to jmNone by writing the
                    // field directly and disables itself, so later clicks fall through to the
                    // inherited click.
                    if (!ZALNETOR.Vcl.Units.ZALNETORProcs.ZALNETORFireURL(S, false)) {
                        FJumpMode = TLMDJumpModes.jmNone;
                        Enabled = false;
                    }
                    break;
                case TLMDJumpModes.jmApplication:
                    S = (ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiTrim(this.FJump) != "")? this.FJump : this.GetLabelText();
                    // The value LaunchApplication returns is discarded, so a launch failure does
                    // not change the mode.
                    LaunchApplication(S);
                    break;
                default:
                    base.Click();
                    break;
            }
        }
        
        /// <summary>
        /// Resizes the label to fit its text, but only when unaligned, AutoSize is on, no update is
        /// in progress and neither of component-state bits 1 and 2 is set.
        /// </summary>
        public override void CorrectBounds() {
            TRect R;
            int Flags;
            if (((base.Align == TAlign.alNone) 
                        && (base.AutoSize 
                        && (!this.IsUpdating() 
                        && ((3 & ((int)TComponentHelper.get_ComponentState(this))) == 0))))) {
                R = this.GetClientRect();
                Flags = base.GetOptionsFlag();
                Flags = (Flags | this.DrawTextBiDiModeFlags(Flags));
                // The measuring call writes the needed text extent back into R through the ref
                // parameter.
                ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawTextCalcExt(this.Canvas, this.GetLabelText(), this.FFont3D, ref R, this.Font, base.MultiLine, base.ShowAccelChar, 0, Flags);
                // R.Right and R.Bottom of the measured rectangle become the new width and height,
                // while Left and Top stay where they are.
                this.SetBounds(base.Left, base.Top, R.Right, R.Bottom);
            }
        }
        
        /// <summary>
        /// Returns a link to its idle state: the counter goes to zero, the inactive colour is
        /// applied and, if enabled, the underline is added. SetJumpMode calls it whenever a jump
        /// mode is chosen.
        /// </summary>
        public void ResetCounter() {
            this.FCounter = 0;
            base.Font.Color = this.FInActiveColor;
            if (this.FJumpUnderline) {
                base.Font.Style = (base.Font.Style | TFontStyles.fsUnderline);
            }
        }
        
        /// <summary>
        /// Triggers the link from code. It counts and colours the same way as a left press in
        /// MouseDown, then calls Click.
        /// </summary>
        public void Execute() {
            if ((((this.FJumpMode == TLMDJumpModes.jmApplication) 
                        || (this.FJumpMode == TLMDJumpModes.jmInternet)) 
                        || (this.FJumpMode == TLMDJumpModes.jmCustom))) {
                this.FCounter = (this.FCounter + 1);
                base.Font.Color = this.FActiveColor;
            }
            this.Click();
        }
        
        /// <summary>
        /// Puts the link target on the clipboard using the same fallback to the label text as
        /// Click. The clipboard object is freed in finally, even if opening or writing fails.
        /// </summary>
        public void CopyURL() {
            TClipboard CB = new TClipboard();
            try {
                CB.Open();
                if ((ZALNETOR.Vcl.Units.ZALNETORStrings.ZALNETORAnsiTrim(this.FJump) != "")) {
                    CB.AsText = this.FJump;
                }
                else {
                    CB.AsText = this.GetLabelText();
                }
                CB.Close();
            }
            finally {
                CB.Free();
            }
        }
        
        /// <summary>
        /// Read-only view of FCounter, hidden from the designer through Browsable(false).
        /// </summary>
        [Browsable(false)]
        public new int Counter {
            get {
                int result = this.GetCounter();
                return result;
            }
        }
        
        /// <summary>
        /// This and the following properties republish base-class members with designer attributes;
        /// getters and setters pass straight through to the base.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(((short)(0)))]
        public new TLMDAlignment Alignment {
            get {
                TLMDAlignment result = base.Alignment;
                return result;
            }
            set {
                base.Alignment = value;
            }
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(-1)))]
        public new bool AutoSize {
            get {
                bool result = base.AutoSize;
                return result;
            }
            set {
                base.AutoSize = value;
            }
        }
        
        /// <summary>
        /// Explicit accessor pairs like this one, with their stored_ methods, forward to the base
        /// class, so any storage and default rules come from there.
        /// </summary>
        [SpecialName()]
        public TColor get_Color() {
            TColor result = base.Color;
            return result;
        }
        
        [SpecialName()]
        public void set_Color(TColor Value) {
            base.Color = Value;
        }
        
        public new bool stored_Color() {
            bool result = base.stored_Color();
            return result;
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(-12)))]
        public new TCursor DragCursor {
            get {
                TCursor result = base.DragCursor;
                return result;
            }
            set {
                base.DragCursor = value;
            }
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(0)))]
        public new TDragMode DragMode {
            get {
                TDragMode result = base.DragMode;
                return result;
            }
            set {
                base.DragMode = value;
            }
        }
        
        [SpecialName()]
        public new bool get_Enabled() {
            bool result = base.Enabled;
            return result;
        }
        
        [SpecialName()]
        public new void set_Enabled(bool Value) {
            base.Enabled = Value;
        }
        
        public new bool stored_Enabled() {
            bool result = base.stored_Enabled();
            return result;
        }
        
        [Browsable(true)]
        public new TWinControl FocusControl {
            get {
                TWinControl result = base.FocusControl;
                return result;
            }
            set {
                base.FocusControl = value;
            }
        }
        
        [SpecialName()]
        public new TFont get_Font() {
            TFont result = base.Font;
            return result;
        }
        
        [SpecialName()]
        public new void set_Font(TFont Value) {
            base.Font = Value;
        }
        
        public new bool stored_Font() {
            bool result = base.stored_Font();
            return result;
        }
        
        /// <summary>
        /// Reading returns the owned caption object itself; assigning copies values into it through
        /// SetFont3D.
        /// </summary>
        [Browsable(true)]
        public TLMD3DCaption Font3D {
            get {
                TLMD3DCaption result = this.FFont3D;
                return result;
            }
            set {
                this.SetFont3D(value);
            }
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(0)))]
        public new bool MultiLine {
            get {
                bool result = base.MultiLine;
                return result;
            }
            set {
                base.MultiLine = value;
            }
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(-1)))]
        public new bool ParentColor {
            get {
                bool result = base.ParentColor;
                return result;
            }
            set {
                base.ParentColor = value;
            }
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(-1)))]
        public new bool ParentFont {
            get {
                bool result = base.ParentFont;
                return result;
            }
            set {
                base.ParentFont = value;
            }
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(-1)))]
        public new bool ParentShowHint {
            get {
                bool result = base.ParentShowHint;
                return result;
            }
            set {
                base.ParentShowHint = value;
            }
        }
        
        [Browsable(true)]
        public new TPopupMenu PopupMenu {
            get {
                TPopupMenu result = base.PopupMenu;
                return result;
            }
            set {
                base.PopupMenu = value;
            }
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(-1)))]
        public new bool ShowAccelChar {
            get {
                bool result = base.ShowAccelChar;
                return result;
            }
            set {
                base.ShowAccelChar = value;
            }
        }
        
        [SpecialName()]
        public new bool get_ShowHint() {
            bool result = base.ShowHint;
            return result;
        }
        
        [SpecialName()]
        public new void set_ShowHint(bool Value) {
            base.ShowHint = Value;
        }
        
        public new bool stored_ShowHint() {
            bool result = base.stored_ShowHint();
            return result;
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(-1)))]
        public new bool Transparent {
            get {
                bool result = base.Transparent;
                return result;
            }
            set {
                base.Transparent = value;
            }
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(0)))]
        public new bool Twinkle {
            get {
                bool result = base.Twinkle;
                return result;
            }
            set {
                base.Twinkle = value;
            }
        }
        
        /// <summary>
        /// Paint compares this value against clNone to decide whether anything is drawn while the
        /// twinkle flag is clear.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0x1FFFFFFF)]
        public new TColor TwinkleColor {
            get {
                TColor result = base.TwinkleColor;
                return result;
            }
            set {
                base.TwinkleColor = value;
            }
        }
        
        [Browsable(true)]
        [DefaultValue(700)]
        public new int TwinkleVisible {
            get {
                int result = base.TwinkleVisible;
                return result;
            }
            set {
                base.TwinkleVisible = value;
            }
        }
        
        [Browsable(true)]
        [DefaultValue(700)]
        public new int TwinkleInVisible {
            get {
                int result = base.TwinkleInVisible;
                return result;
            }
            set {
                base.TwinkleInVisible = value;
            }
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(0)))]
        public new bool UseGlobalTimer {
            get {
                bool result = base.UseGlobalTimer;
                return result;
            }
            set {
                base.UseGlobalTimer = value;
            }
        }
        
        [SpecialName()]
        public new bool get_Visible() {
            bool result = base.Visible;
            return result;
        }
        
        [SpecialName()]
        public new void set_Visible(bool Value) {
            base.Visible = Value;
        }
        
        public new bool stored_Visible() {
            bool result = base.stored_Visible();
            return result;
        }
        
        /// <summary>
        /// The event accessors from here on are marked Synchronized, so calls on the same instance
        /// are serialised by a lock on that instance before reaching the base event.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnClick() {
            TNotifyEvent result = base.OnClick;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnClick(TNotifyEvent Value) {
            base.OnClick = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new bool stored_OnClick() {
            bool result = base.stored_OnClick();
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnDblClick() {
            TNotifyEvent result = base.OnDblClick;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnDblClick(TNotifyEvent Value) {
            base.OnDblClick = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TDragDropEvent get_OnDragDrop() {
            TDragDropEvent result = base.OnDragDrop;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnDragDrop(TDragDropEvent Value) {
            base.OnDragDrop = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TDragOverEvent get_OnDragOver() {
            TDragOverEvent result = base.OnDragOver;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnDragOver(TDragOverEvent Value) {
            base.OnDragOver = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TEndDragEvent get_OnEndDrag() {
            TEndDragEvent result = base.OnEndDrag;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnEndDrag(TEndDragEvent Value) {
            base.OnEndDrag = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TMouseEvent get_OnMouseDown() {
            TMouseEvent result = base.OnMouseDown;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnMouseDown(TMouseEvent Value) {
            base.OnMouseDown = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnMouseEnter() {
            TNotifyEvent result = base.OnMouseEnter;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnMouseEnter(TNotifyEvent Value) {
            base.OnMouseEnter = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnMouseExit() {
            TNotifyEvent result = base.OnMouseExit;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnMouseExit(TNotifyEvent Value) {
            base.OnMouseExit = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TMouseMoveEvent get_OnMouseMove() {
            TMouseMoveEvent result = base.OnMouseMove;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnMouseMove(TMouseMoveEvent Value) {
            base.OnMouseMove = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TMouseEvent get_OnMouseUp() {
            TMouseEvent result = base.OnMouseUp;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnMouseUp(TMouseEvent Value) {
            base.OnMouseUp = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TStartDragEvent get_OnStartDrag() {
            TStartDragEvent result = base.OnStartDrag;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnStartDrag(TStartDragEvent Value) {
            base.OnStartDrag = Value;
        }
        
        [SpecialName()]
        public new TAnchors get_Anchors() {
            TAnchors result = base.Anchors;
            return result;
        }
        
        [SpecialName()]
        public new void set_Anchors(TAnchors Value) {
            base.Anchors = Value;
        }
        
        public new bool stored_Anchors() {
            bool result = base.stored_Anchors();
            return result;
        }
        
        [SpecialName()]
        public new TBiDiMode get_BiDiMode() {
            TBiDiMode result = base.BiDiMode;
            return result;
        }
        
        [SpecialName()]
        public new void set_BiDiMode(TBiDiMode Value) {
            base.BiDiMode = Value;
        }
        
        public new bool stored_BiDiMode() {
            bool result = base.stored_BiDiMode();
            return result;
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(0)))]
        public new TDragKind DragKind {
            get {
                TDragKind result = base.DragKind;
                return result;
            }
            set {
                base.DragKind = value;
            }
        }
        
        [Browsable(true)]
        public new TSizeConstraints Constraints {
            get {
                TSizeConstraints result = base.Constraints;
                return result;
            }
            [param: System.Runtime.InteropServices.In()]
            set {
                base.Constraints = value;
            }
        }
        
        [Browsable(true)]
        [DefaultValue(((short)(-1)))]
        public new bool ParentBiDiMode {
            get {
                bool result = base.ParentBiDiMode;
                return result;
            }
            set {
                base.ParentBiDiMode = value;
            }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TEndDragEvent get_OnEndDock() {
            TEndDragEvent result = base.OnEndDock;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnEndDock(TEndDragEvent Value) {
            base.OnEndDock = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TStartDockEvent get_OnStartDock() {
            TStartDockEvent result = base.OnStartDock;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnStartDock(TStartDockEvent Value) {
            base.OnStartDock = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TContextPopupEvent get_OnContextPopup() {
            TContextPopupEvent result = base.OnContextPopup;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnContextPopup(TContextPopupEvent Value) {
            base.OnContextPopup = Value;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TMouseActivateEvent get_OnMouseActivate() {
            TMouseActivateEvent result = base.OnMouseActivate;
            return result;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnMouseActivate(TMouseActivateEvent Value) {
            base.OnMouseActivate = Value;
        }
        
        /// <summary>
        /// Forces the class constructor of the unit type to run before this class is used.
        /// </summary>
        static TLMDCustomSimpleLabel() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomSimpleLabel).TypeHandle);
        }
        
        /// <summary>
        /// Adds one entry to the given menu. The item is owned by the label, and its click handler
        /// is the supplied event.
        /// </summary>
        private static void AddMenuItem([System.Runtime.InteropServices.In()] TPopupMenu Menu, [System.Runtime.InteropServices.In()] TLMDCustomSimpleLabel Self, [System.Runtime.InteropServices.In()] string Caption, TNotifyEvent OnClick) {
            TMenuItem Item = new TMenuItem(Self);
            Item.Caption = Caption;
            Item.OnClick = OnClick;
            Menu.Items.Add(Item);
        }
        
        private static int LaunchApplication([System.Runtime.InteropServices.In()] string URL) {
            // Passes the text to ShellExecute with the application window handle and null
            // operation, parameters and directory, then returns the shell result cast to int.
            int Result = (int)(Borland.Vcl.Units.ShellAPI.ShellExecute(Borland.Vcl.Forms.Unit.Application.Handle, IntPtr.Zero, ZALNETOR.Vcl.Units.ZALNETORProcs.int_Ref(URL), IntPtr.Zero, IntPtr.Zero, 1));
            return Result;
        }
    }
}
