/*
 * Provides two VCL graphic-control base classes: a general control that manages transparency, an
 * attached image list, a background-effect object, theme messages, batched updates and
 * bounds-change events, and a label control built on it. Most state changes go through GetChange,
 * which in the base class checks the update counter and component state before calling
 * InvalidateControl; the label overrides GetChange to recompute its bounds first. Image-list
 * changes arrive through a change link that calls GetIMLChange, and effect-object changes call
 * GetChange directly. Free notifications are registered on the image list and focus control so
 * that Notification can drop those references when the components are removed.
 */
namespace ZALNETOR.Vcl {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.ImgList;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Types;
    using Borland.Vcl.Windows;


    [TUnitName("ZALNETOR.Vcl.ZALNETORBaseGraphicControl")]
    public class TLMDBaseGraphicControl : TLMDBaseControl, ILMDBackground, ILMDThemes {
        private const int CM_TRANSPARENTCHANGED = 45261;
        private const int CM_LMDTHEMECHANGED = 45270;
        private const int WM_THEMECHANGED = 794;

        /// <summary>
        /// Holds at most one handler, because the OnBoundsChange event's add accessor replaces it
        /// rather than combining handlers.
        /// </summary>
        internal TLMDOnBoundsChangeEvent FOnBoundsChange;
        /// <summary>
        /// Nesting depth of BeginUpdate/EndUpdate pairs; while it is above zero, GetChange and
        /// InvalidateControl do not repaint.
        /// </summary>
        internal int FUpdateCount;


        /// <summary>
        /// Kept in step with csOpaque: true means csOpaque is cleared. SetTransparent keeps both in
        /// step; DisableTransMode sets them directly without a repaint.
        /// </summary>
        internal bool FTransparent;

        internal TCustomImageList FImageList;


        /// <summary>
        /// FIndex backs ImageIndex and FListIndex backs ListIndex; IMLEmpty checks the pair against
        /// the image list.
        /// </summary>
        internal int FIndex;

        internal int FListIndex;

        /// <summary>
        /// Registered with whichever image list is current, so that list's changes call
        /// GetIMLChange.
        /// </summary>
        internal TChangeLink FChangeLink;


        internal TLMDBitmapEffectObject FBackFX;

        internal protected bool FXP;

        protected internal bool Painting;



        /// <summary>
        /// Changing the value flips csOpaque to match and then sends the transparency-changed
        /// message, whose handler repaints when the control is visible. Setting the current value
        /// again does nothing.
        /// </summary>
        internal void SetTransparent(bool aValue) {
            if (FTransparent != aValue) {
                if (aValue) {
                    ControlStyle = ControlStyle & ~TControlStyle.csOpaque;
                } else {
                    ControlStyle |= TControlStyle.csOpaque;
                }
                FTransparent = aValue;
                Perform(CM_TRANSPARENTCHANGED, IntPtr.Zero, IntPtr.Zero);
            }
        }


        /// <summary>
        /// The link must be unregistered from the old list before the field is overwritten, or the
        /// old list would keep calling back into this control. FreeNotification makes Notification
        /// run when the new list is removed, so the field can be cleared. The final GetIMLChange
        /// runs even when aValue is null, so removing the list also triggers a repaint.
        /// </summary>
        internal void SetImageList(TCustomImageList aValue) {
            if (FImageList != null) {
                FImageList.UnRegisterChanges(FChangeLink);
            }
            FImageList = aValue;
            if (FImageList != null) {
                FImageList.RegisterChanges(FChangeLink);
                FImageList.FreeNotification(this);
            }
            GetIMLChange(null);
        }


        /// <summary>
        /// index selects the field: 0 is ImageIndex and 1 is ListIndex. Negative or unchanged
        /// values are ignored; for example, setting ImageIndex to -1 leaves FIndex as it is. A
        /// repaint is requested only when an image list is attached.
        /// </summary>
        internal void SetIndex(int index, int aValue) {
            switch (index) {
                case 0:
                    if ((aValue == FIndex) || (aValue < 0)) {
                        return;
                    }
                    FIndex = aValue;
                    break;
                case 1:
                    if ((aValue == FListIndex) || (aValue < 0)) {
                        return;
                    }
                    FListIndex = aValue;
                    break;
            }
            if (FImageList != null) {
                GetIMLChange(null);
            }
        }


        /// <summary>
        /// Copies the settings of aValue into the existing effect object, so the object created in
        /// the constructor, and its OnChange handler, stay in place.
        /// </summary>
        internal void SetBackFX(TLMDBitmapEffectObject aValue) {
            FBackFX.Assign(aValue);
        }


        /// <summary>
        /// ReadIdent and WriteIdent stream the image-list reference through the helpers in
        /// ZALNETORCont under the "Internal" property set up in DefineProperties.
        /// </summary>
        internal void ReadIdent(TReader Reader) {
            SetImageList(ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORReadGlobalIdent(Reader));
        }


        internal void WriteIdent(TWriter Writer) {
            ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORWriteGlobalIdent(Writer, FImageList);
        }


        /// <summary>
        /// Decides whether DefineProperties writes the "Internal" property: only when
        /// ZALNETORIsGlobalIdent accepts the current image list.
        /// </summary>
        internal bool CheckCont() {
            bool Result = ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsGlobalIdent(FImageList);
            return Result;
        }


        /// <summary>
        /// The ImageList property is stored only when a list is set and its owner is not the shared
        /// ZALNETORContainer.
        /// </summary>
        internal bool HasControl() {
            bool Result = ((FImageList != null) && TComponentHelper.get_Owner(FImageList) != ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORContainer);
            return Result;
        }


        /// <summary>
        /// Repaints only a visible control; a hidden control is redrawn when it is shown again.
        /// </summary>
        [MessageMethod(CM_TRANSPARENTCHANGED)]
        public virtual void CMTRANSPARENTCHANGED(ref TMessage Message) {
            if (Visible) {
                InvalidateControl();
            }
        }


        [MessageMethod(CM_LMDTHEMECHANGED)]
        public virtual void CMLMDThemeChanged(ref TMessage Message) {
            DoThemeChanged();
        }


        /// <summary>
        /// At design time the message is ignored and Result stays unchanged. At run time the theme
        /// is refreshed and Result is set to 1.
        /// </summary>
        [MessageMethod(WM_THEMECHANGED)]
        public virtual void WMThemeChanged(ref TMessage Message) {
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) {
                DoThemeChanged();
                Message.Result = new IntPtr(1);
            }
        }


        /// <summary>
        /// Setting a new value calls DoThemeChanged, which repaints only when ControlSupportsXP
        /// returns true. The base class returns false there, so in this class the change only
        /// stores the flag.
        /// </summary>
        protected internal bool CtlXP {
            get {
                bool Result = FXP;
                return Result;
            }
            set {
                if (value != FXP) {
                    FXP = value;
                    DoThemeChanged();
                }
            }
        }


        /// <summary>
        /// True only when the control is transparent and the background bitmap check passes.
        /// BackUpdate uses this to decide whether a background change needs a repaint.
        /// </summary>
        protected internal virtual bool CheckOptimized() {
            bool Result = (FTransparent && ZALNETOR.Vcl.Units.intfZALNETORBackGround.ZALNETORBackBitmapCheck(this));
            return Result;
        }


        /// <summary>
        /// Unlike SetTransparent, this sends no transparency message and requests no repaint.
        /// </summary>
        protected internal void DisableTransMode() {
            FTransparent = false;
            ControlStyle |= TControlStyle.csOpaque;
        }


        /// <summary>
        /// Does nothing while an update is pending, with no parent, or while the parent has no
        /// window handle. A transparent control is invalidated so that it is redrawn later together
        /// with what lies behind it; an opaque control calls Paint at once.
        /// </summary>
        protected internal void InvalidateControl() {
            if (IsUpdating() || (Parent == null) || (!Parent.HandleAllocated())) {
            } else if (FTransparent) {
                Invalidate();
            } else {
                Paint();
            }
        }


        protected internal virtual void DoThemeChanged() {
            if (ControlSupportsXP()) {
                Invalidate();
            }
        }


        /// <summary>
        /// Returns true only when all three hold: the control supports themes, the application's
        /// UseXPThemes is on, and CtlXP is set.
        /// </summary>
        protected internal bool UseXP() {
            bool Result = false;
            if ((ControlSupportsXP() == false) || (ZALNETOR.Vcl.Units.ZALNETORClass.ZALNETORApplication.UseXPThemes == false)) {
            } else {
                Result = CtlXP;
            }
            return Result;
        }


        protected internal virtual bool ControlSupportsXP() {
            bool Result = false;
            return Result;
        }


        bool ILMDThemes.ControlSupportsXP() {
            return ControlSupportsXP();
        }


        protected internal virtual void BoundsChange(TLMDBoundsChangeStates State) {
            if (FOnBoundsChange != null) {
                FOnBoundsChange(this, State);
            }
        }


        /// <summary>
        /// Skipped inside BeginUpdate/EndUpdate and while the component is loading, reading or
        /// being destroyed; otherwise it repaints through InvalidateControl.
        /// </summary>
        protected internal virtual void GetChange(object Sender) {
            if ((FUpdateCount > 0) || ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) != 0)) {
            } else {
                InvalidateControl();
            }
        }


        /// <summary>
        /// The "Internal" property is written only when CheckCont returns true at write time;
        /// ReadIdent restores the list through SetImageList.
        /// </summary>
        protected internal override void DefineProperties(TFiler Filer) {
            base.DefineProperties(Filer);
            Filer.DefineProperty("Internal", new TReaderProc(ReadIdent), new TWriterProc(WriteIdent), CheckCont());
        }


        protected internal virtual void GetIMLChange(object Sender) {
            GetChange(Sender);
        }


        /// <summary>
        /// Converts the top-left and bottom-right corners separately, so the result keeps the size
        /// of aRect and is moved by the control's screen offset.
        /// </summary>
        protected internal TRect GetScreenRect(TRect aRect) {
            TRect Result = default(TRect);
            Result.TopLeft = ClientToScreen(Borland.Vcl.Types.Unit.Point(aRect.Left, aRect.Top));
            Result.BottomRight = ClientToScreen(Borland.Vcl.Types.Unit.Point(aRect.Right, aRect.Bottom));
            return Result;
        }


        /// <summary>
        /// After streaming, image lists of the two kinds tested here get one refresh, because
        /// GetChange skipped the repaints requested while the component was loading.
        /// </summary>
        protected internal override void Loaded() {
            base.Loaded();
            if (ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsCollectionImageList(ImageList) || ZALNETOR.Vcl.Units.ZALNETORCont.ZALNETORIsGlobalIdent(ImageList)) {
                GetIMLChange(null);
            }
        }


        /// <summary>
        /// Only the removal of an image list is handled. The control's own list is cleared through
        /// SetImageList, which also unregisters the change link. The effect object's alpha-blend
        /// list is cleared only while this control is not being destroyed.
        /// </summary>
        protected internal override void Notification(Component AComponent, TOperation Operation) {
            base.Notification(AComponent, Operation);
            if (Operation == TOperation.opRemove && AComponent is TCustomImageList) {
                if (AComponent.Equals(FImageList)) {
                    SetImageList(null);
                }
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0 && AComponent.Equals(FBackFX.AlphaBlend.ImageList)) {
                    FBackFX.AlphaBlend.ImageList = null;
                }
            }
        }


        /// <summary>
        /// Writes FIndex directly, skipping the range check and the repaint that the ImageIndex
        /// setter does.
        /// </summary>
        protected internal void SetImageIndex(int aValue) {
            FIndex = aValue;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected internal TLMDOnBoundsChangeEvent get_OnBoundsChange() {
            TLMDOnBoundsChangeEvent Result = FOnBoundsChange;
            return Result;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        protected internal void set_OnBoundsChange(TLMDOnBoundsChangeEvent Value) {
            FOnBoundsChange = Value;
        }


        /// <summary>
        /// add replaces any existing handler instead of combining handlers; remove clears the
        /// handler only when the given delegate is the one stored.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        protected internal event TLMDOnBoundsChangeEvent OnBoundsChange{[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]add{set_OnBoundsChange(value);}[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]remove{if (FOnBoundsChange == value) {set_OnBoundsChange(null);}}}


        protected internal bool Transparent {
            get {
                bool Result = FTransparent;
                return Result;
            }
            set {
                SetTransparent(value);
            }
        }


        protected internal TLMDBitmapEffectObject BackFX {
            get {
                TLMDBitmapEffectObject Result = FBackFX;
                return Result;
            }
            set {
                SetBackFX(value);
            }
        }


        protected internal TCustomImageList ImageList{get{TCustomImageList Result = FImageList;return Result;}set{SetImageList(value);}}


        protected internal bool stored_ImageList() {
            bool Result = HasControl();
            return Result;
        }


        protected internal int ImageIndex {
            get {
                int Result = FIndex;
                return Result;
            }
            set {
                SetIndex(0, value);
            }
        }


        protected internal int ListIndex {
            get {
                int Result = FListIndex;
                return Result;
            }
            set {
                SetIndex(1, value);
            }
        }

        /// <summary>
        /// Operator precedence makes this (style without csOpaque) plus csReplicatable, which
        /// matches FTransparent starting as true.
        /// </summary>
        public TLMDBaseGraphicControl(Component aOwner) : base(aOwner) {
            ControlStyle = ControlStyle & ~TControlStyle.csOpaque | TControlStyle.csReplicatable;
            FXP = false;
            FUpdateCount = 0;


            FTransparent = true;


            FImageList = null;


            // Wiring: image-list changes go through the link to GetIMLChange, and effect changes
            // call GetChange, so both end in the same repaint path.
            FChangeLink = new TChangeLink();
            FBackFX = new TLMDBitmapEffectObject(null);
            FChangeLink.OnChange = GetIMLChange;
            FBackFX.OnChange = GetChange;

            Height = 30;
            Width = 30;

            FListIndex = 0;
            FIndex = 0;
        }


        /// <summary>
        /// The handlers are detached before the objects are freed, so freeing them cannot call back
        /// into a half-destroyed control. The Disposed_ flag makes a second Destroy call do
        /// nothing.
        /// </summary>
        public override void Destroy() {
            if (!this.Disposed_) {
                FChangeLink.OnChange = null;
                FBackFX.OnChange = null;
                FBackFX.Free();
                FChangeLink.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }


        public override void SetBounds(int ALeft, int ATop, int AWidth, int AHeight) {
            TLMDBoundsChangeStates Tmp;
            // The Rect helper stores Width in Right and Height in Bottom here, which is why the
            // size check below compares Width with PrevBounds.Right.
            TRect PrevBounds = Borland.Vcl.Types.Unit.Rect(this.Left, this.Top, this.Width, this.Height);
            base.SetBounds(ALeft, ATop, AWidth, AHeight);
            // Example: moving from (10,10) to (20,10) with the same size gives stPosChange only;
            // also changing the width adds stSizeChange. No event fires when nothing changed or
            // while the component is loading.
            Tmp = 0;
            if (Left != PrevBounds.Left || Top != PrevBounds.Top) {
                Tmp = TLMDBoundsChangeStates.stPosChange;
            }
            if (Width != PrevBounds.Right || Height != PrevBounds.Bottom) {
                Tmp = Tmp | TLMDBoundsChangeStates.stSizeChange;
            }
            if ((Tmp != 0) && ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)) {
                BoundsChange(Tmp);
            }
        }


        public void BeginUpdate() {
            FUpdateCount += 1;
        }


        public bool IsUpdating() {
            bool Result = FUpdateCount > 0;
            return Result;
        }


        /// <summary>
        /// Each call must match one BeginUpdate. The repaint runs only when the count comes back to
        /// zero and repaint is true; inner calls of a nested batch just lower the count.
        /// </summary>
        public void EndUpdate(bool repaint) {
            FUpdateCount -= 1;
            if ((FUpdateCount == 0) && repaint) {
                GetChange(null);
            }
        }


        public override void Click() {
            base.Click();
        }


        public virtual TBitmap BackBitmap() {
            TBitmap Result = ZALNETOR.Vcl.Units.intfZALNETORBackGround.ZALNETORBackBitmap(this);
            return Result;
        }


        public virtual bool BackBitmapCheck() {
            bool Result = ZALNETOR.Vcl.Units.intfZALNETORBackGround.ZALNETORBackBitmapCheck(this);
            return Result;
        }


        /// <summary>
        /// The source rectangle has the size of dest and starts at the mapped point; for example,
        /// dest (0,0,50,20) with src mapped to (5,5) copies Bounds(5,5,50,20) from the background
        /// bitmap. Returns true even when there is no bitmap and nothing is drawn.
        /// </summary>
        public virtual bool BackDrawArea(TCanvas Canvas, [In] TRect dest, [In] TPoint src, ushort flags = 0) {
            bool Result;
            TPoint RealSrc;
            if (BackBitmap() != null) {
                RealSrc = BackMapPoint(src);
                Canvas.CopyRect(dest, BackBitmap().Canvas, Borland.Vcl.Types.Unit.Bounds(RealSrc.X, RealSrc.Y, dest.Right - dest.Left, dest.Bottom - dest.Top));
            }
            Result = true;
            return Result;
        }


        public virtual bool isTransparentSet() {
            bool Result = FTransparent;
            return Result;
        }


        /// <summary>
        /// When the background bitmap check fails, the point is returned unchanged.
        /// </summary>
        public virtual TPoint BackMapPoint([In] TPoint aValue) {
            TPoint Result;
            if (BackBitmapCheck()) {
                Result = ZALNETOR.Vcl.Units.intfZALNETORBackGround.ZALNETORBackMapPoint(this, aValue);
            } else {
                Result = aValue;
            }
            return Result;
        }


        public virtual IntPtr BackBitmapPalette() {
            IntPtr Result = IntPtr.Zero;
            return Result;
        }


        /// <summary>
        /// Only a visible control reacts. Outside loading, it repaints when CheckOptimized is true.
        /// The effect buffer is dropped on every call, whether or not a repaint was requested.
        /// </summary>
        public virtual void BackUpdate() {
            if (Visible) {
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0 && CheckOptimized()) {
                    GetChange(null);
                }
                FBackFX.DestroyBuffer();
            }
        }


        public virtual TControl BackControl(int index) {
            TControl Result = null;
            return Result;
        }


        public virtual int BackControlCount() {
            int Result = 0;
            return Result;
        }


        /// <summary>
        /// True when ZALNETORCont.LMDIMLIsValidItem rejects the current list together with
        /// ListIndex and ImageIndex, for example when no list is attached.
        /// </summary>
        public bool IMLEmpty() {
            bool Result = !ZALNETOR.Vcl.Units.ZALNETORCont.LMDIMLIsValidItem(ImageList, ListIndex, ImageIndex);
            return Result;
        }
    }


    [TUnitName("ZALNETOR.Vcl.ZALNETORBaseLabel")]
    public partial class TLMDBaseLabel : TLMDBaseGraphicControl, ILMDValidatingMsgControl {
        private const int CM_DIALOGCHAR = 45062;
        private const int CM_FONTCHANGED = 45070;
        private const int CM_TEXTCHANGED = 45074;
        private const int CM_HINTSHOW = 45360;

        internal bool FAccelChar;

        internal bool FDBControl;

        internal bool FTwinkle;

        internal bool FMultiLine;

        internal TLMDAlignment FAlignment;

        internal TLMDLabelOptions FOptions;

        internal TLMDTimer FTwinkleTimerId;

        internal int FTwinkleVisible;

        internal int FTwinkleInVisible;

        internal TColor FTwinkleColor;

        internal bool FAntialiased;

        internal bool FUseGlobalTimer;

        /// <summary>
        /// FControl is the control that gets focus when the caption's accelerator key is pressed.
        /// </summary>
        internal protected TWinControl FControl;


        internal protected bool FAutoSize;


        /// <summary>
        /// Current twinkle phase: true means the text is in its shown phase. Turning Twinkle off
        /// sets it back to true.
        /// </summary>
        internal protected bool FTwinkleFlag;


        /// <summary>
        /// While set, CMFontChanged skips FontChange.
        /// </summary>
        internal protected bool FCChange;


        internal void SetAlignment(TLMDAlignment aValue) {
            if (aValue != FAlignment) {
                FAlignment = aValue;
                GetChange(null);
            }
        }


        internal void SetOptions(TLMDLabelOptions aValue) {
            if (aValue != FOptions) {
                FOptions = aValue;
                GetChange(null);
            }
        }


        /// <summary>
        /// index 0 sets TwinkleVisible and index 1 sets TwinkleInVisible. A running timer is not
        /// changed here; OnTwinkleTimer reads the new value at its next tick.
        /// </summary>
        internal void SetInteger(int index, int aValue) {
            switch (index) {
                case 0:
                    if (aValue != FTwinkleVisible) {
                        FTwinkleVisible = aValue;
                    }
                    break;
                case 1:
                    if (aValue != FTwinkleInVisible) {
                        FTwinkleInVisible = aValue;
                    }
                    break;
            }
        }


        /// <summary>
        /// index selects the property: 0 AutoSize, 1 MultiLine, 2 ShowAccelChar, 3 Twinkle. Each
        /// case acts only when the value changes.
        /// </summary>
        internal void SetBool(int index, bool aValue) {
            switch (index) {
                case 0:
                    if (aValue != FAutoSize) {
                        FAutoSize = aValue;
                        CorrectBounds();
                    }
                    break;
                case 1:
                    if (aValue != FMultiLine) {
                        FMultiLine = aValue;
                        GetChange(null);
                    }
                    break;
                case 2:
                    if (aValue != FAccelChar) {
                        FAccelChar = aValue;
                        InvalidateControl();
                    }
                    break;
                case 3:
                    if (aValue != FTwinkle) {
                        FTwinkle = aValue;
                        // At run time, turning twinkle on frees any old timer and starts a new one
                        // with the shown-phase interval. At design time, turning it on takes the
                        // else branch, so no timer runs in the designer.
                        if (FTwinkle && ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)) {
                            if (FTwinkleTimerId != null) {
                                object x = FTwinkleTimerId;
                                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref x);
                                FTwinkleTimerId = x as TLMDTimer;
                            }
                            FTwinkleTimerId = new TLMDTimer((ushort)FTwinkleVisible, OnTwinkleTimer, Enabled, FUseGlobalTimer);
                        } else {
                            object x = FTwinkleTimerId;
                            Borland.Vcl.SysUtils.Unit.FreeAndNil(ref x);
                            FTwinkleTimerId = x as TLMDTimer;
                            FTwinkleFlag = true;
                            InvalidateControl();
                        }
                    }
                    break;
            }
        }


        /// <summary>
        /// FreeNotification lets Notification clear FControl when the focus control is removed. A
        /// null value clears the field without registering anything.
        /// </summary>
        internal void SetControl(TWinControl aValue) {
            FControl = aValue;
            aValue?.FreeNotification(this);
        }


        internal void SetAntialised([In] bool Value) {
            if (Value != FAntialiased) {
                FAntialiased = Value;
                CheckAntiAliasedState();
            }
        }


        /// <summary>
        /// A label hint is produced only when the control's own Hint is empty and loShowLabelHint
        /// is set; the hint text is then GetLabelText, for the hint shown for this control.
        /// </summary>
        [MessageMethod(CM_HINTSHOW)]
        public virtual void CMHintShow(ref TCMHintInfo Message) {
            base.CMHintShow(ref Message);

            if ((Hint != "") || ((FOptions & TLMDLabelOptions.loShowLabelHint) == 0)) {
            } else {
                THintInfo HintInfo = Message.HintInfo;
                if (HintInfo.HintControl.Equals(this)) {
                    HintInfo.HintStr = GetLabelText();
                }
            }
        }


        /// <summary>
        /// Focus moves only when all of these hold: accelerators are on, a focus control is set and
        /// can take focus, the label is enabled, and the key matches the caption's accelerator.
        /// Result 1 then marks the key as handled.
        /// </summary>
        [MessageMethod(CM_DIALOGCHAR)]
        public virtual void CMDialogChar(ref TWMKey Message) {
            if (FAccelChar && (FControl != null) && Enabled && Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, Caption) && FControl.CanFocus()) {
                FControl.SetFocus();
                ((TWMNoParams)Message).Result = new IntPtr(1);
            }
        }


        [MessageMethod(CM_FONTCHANGED)]
        public virtual void CMFontChanged(ref TMessage Message) {
            // The smoothing state is checked before the base handler, so the base handler and
            // FontChange see the font as it will be drawn.
            CheckAntiAliasedState();
            base.CMFontChanged(ref Message);
            if (!FCChange) {
                FontChange(Font);
            }
        }


        [MessageMethod(CM_TEXTCHANGED)]
        public virtual void CMTextChanged(ref TMessage Message) {
            CorrectBounds();
            InvalidateControl();
        }


        /// <summary>
        /// Reads the LOGFONT of the current font handle. If its quality differs from what
        /// FAntialiased requires (4 when on, 0 when off), a new font with the changed quality is
        /// created and assigned. Returns true only when the font was replaced.
        /// </summary>
        protected internal bool CheckAntiAliasedState() {
            bool Result = false;
            tagLOGFONT LogFont;
            Windows.GetObject(Font.Handle, Marshal.SizeOf(typeof(tagLOGFONT)), out LogFont);
            if (FAntialiased != (LogFont.lfQuality == 4)) {
                if (FAntialiased) {
                    LogFont.lfQuality = 4;
                } else {
                    LogFont.lfQuality = 0;
                }
                Font.Handle = Windows.CreateFontIndirect(ref LogFont);
                Result = true;
            }
            return Result;
        }


        protected internal void OnTwinkleTimer(object Sender) {
            if (FTwinkleTimerId != null) {
                // The flag flips on each tick and the next interval follows the new phase: when
                // the flag turns true (text shown) the timer uses TwinkleVisible, otherwise
                // TwinkleInVisible. Both are cast to ushort, so values above 65535 wrap around.
                FTwinkleFlag = !FTwinkleFlag;
                if (FTwinkleFlag) {
                    FTwinkleTimerId.Interval = (ushort)FTwinkleVisible;
                } else {
                    FTwinkleTimerId.Interval = (ushort)FTwinkleInVisible;
                }
                if (Visible) {
                    InvalidateControl();
                }
            }
        }


        /// <summary>
        /// Unlike the base version, this one does not check the update counter or the component
        /// state; InvalidateControl still skips the paint while an update is pending.
        /// </summary>
        protected internal override void GetChange(object Sender) {
            CorrectBounds();
            InvalidateControl();
        }


        /// <summary>
        /// A transparent label with no text counts as empty; an opaque one never does, since it
        /// still paints its background.
        /// </summary>
        protected internal override bool GetEmpty() {
            bool Result = Transparent && (GetLabelText() == "");
            return Result;
        }


        protected internal virtual string GetLabelText() {
            string Result = Caption;
            return Result;
        }


        protected internal virtual bool GetStatusControl() {
            bool Result = false;
            return Result;
        }


        /// <summary>
        /// Goes through option ordinals from loPathEllipsis up to 3 and ORs in the v.OPTFLAGS entry
        /// for each option bit that is set. For example, if the bits for ordinals 0 and 2 are set,
        /// the result is OPTFLAGS[0] | OPTFLAGS[2] before the final step.
        /// </summary>
        protected internal ushort GetOptionsFlag() {
            TLMDLabelOption i;
            ushort Result = 0;
            for (i = TLMDLabelOption.loPathEllipsis;(int)i <= 3; i++) {
                if (((int)FOptions & (1 << (int)i)) != 0) {
                    Result = (ushort)(Result | v.OPTFLAGS[(int)i]);
                }
            }
            if (Result != 0) {
                Result = (ushort)(Result | 0x10000);
            }
            return Result;
        }


        /// <summary>
        /// Does nothing while loading. If the sender is the label's own Font, ParentFont is
        /// switched off. The canvas font is synced only when not reading, and GetChange then
        /// recalculates bounds and repaints.
        /// </summary>
        protected internal virtual void FontChange(object Sender) {
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) {
                if (Sender.Equals(Font)) {
                    ParentFont = false;
                }
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csReading) == 0) {
                    Canvas.Font = Font;
                }
                GetChange(null);
            }
        }


        /// <summary>
        /// FontChange is skipped while loading, so the canvas font and the bounds are synced here
        /// once streaming has finished.
        /// </summary>
        protected internal override void Loaded() {
            base.Loaded();
            Canvas.Font = Font;
            CorrectBounds();
        }


        protected internal override void Notification(Component AComponent, TOperation Operation) {
            base.Notification(AComponent, Operation);
            if (Operation == TOperation.opRemove && AComponent.Equals(FControl)) {
                FControl = null;
            }
        }


        /// <summary>
        /// Both twinkle intervals start at 700 and the phase starts as shown; no timer exists until
        /// Twinkle is turned on.
        /// </summary>
        public TLMDBaseLabel(Component AOwner) : base(AOwner) {
            FAlignment = TLMDAlignment.agTopLeft;
            FAutoSize = true;
            FAccelChar = true;
            FMultiLine = false;
            FDBControl = false;
            FTwinkle = false;
            FTwinkleVisible = 700;
            FTwinkleInVisible = 700;
            FTwinkleFlag = true;
            FTwinkleColor = TColor.clNone;
            FTwinkleTimerId = null;
        }


        /// <summary>
        /// The twinkle timer is freed before base.Destroy, so no tick reaches the control during
        /// teardown.
        /// </summary>
        public override void Destroy() {
            if (!this.Disposed_) {
                if (FTwinkleTimerId != null) {
                    object x = FTwinkleTimerId;
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref x);
                    FTwinkleTimerId = x as TLMDTimer;
                }
                base.Destroy();
                Disposed_ = true;
            }
        }


        /// <summary>
        /// Returns the system's font-smoothing setting from ZALNETORSysIn, regardless of this
        /// label's own FontSmoothing value.
        /// </summary>
        [TMethod(4u)]
        public static bool SystemFontSmoothingState(MetaTLMDBaseLabel Self) {
            bool Result = ZALNETOR.Vcl.Units.ZALNETORSysIn.LMDSIFontSmoothing();
            return Result;
        }


        /// <summary>
        /// Setting this goes through SetAntialised, which may replace the font handle through
        /// CheckAntiAliasedState.
        /// </summary>
        [Browsable(false)]
        public bool FontSmoothing {
            get {
                bool Result = FAntialiased;
                return Result;
            }
            [param: In]
            set {
                SetAntialised(value);
            }
        }


        public TWinControl GetControl() {
            TWinControl Result = FControl;
            return Result;
        }


        /// <summary>
        /// Does nothing here. It is called on every GetChange and on AutoSize, text and load
        /// changes, so subclasses that size themselves override it.
        /// </summary>
        public virtual void CorrectBounds() {
        }


        [Browsable(false)]
        public TLMDAlignment Alignment {
            get {
                TLMDAlignment Result = FAlignment;
                return Result;
            }
            set {
                SetAlignment(value);
            }
        }


        [Browsable(false)]
        public bool AutoSize {
            get {
                bool Result = FAutoSize;
                return Result;
            }
            set {
                SetBool(0, value);
            }
        }


        [return: TCaption]
        public string get_Caption() {
            string Result = base.Caption;
            return Result;
        }


        public void set_Caption([In][TCaption]string Value) {
            base.Caption = Value;
        }


        public bool stored_Caption() {
            bool Result = base.stored_Caption();
            return Result;
        }


        public TColor get_Color() {
            TColor Result = base.Color;
            return Result;
        }


        public void set_Color(TColor Value) {
            base.Color = Value;
        }


        public bool stored_Color() {
            bool Result = base.stored_Color();
            return Result;
        }


        [Browsable(false)]
        public bool DBControl {
            get {
                bool Result = FDBControl;
                return Result;
            }
            set {
                FDBControl = value;
            }
        }


        [Browsable(false)]
        public bool StatusBarControl {
            get {
                bool Result = GetStatusControl();
                return Result;
            }
        }


        [Browsable(false)]
        public TWinControl FocusControl {
            get {
                TWinControl Result = FControl;
                return Result;
            }
            set {
                SetControl(value);
            }
        }


        public TFont get_Font() {
            TFont Result = base.Font;
            return Result;
        }


        public void set_Font(TFont Value) {
            base.Font = Value;
        }


        public bool stored_Font() {
            bool Result = base.stored_Font();
            return Result;
        }


        [Browsable(false)]
        public bool MultiLine {
            get {
                bool Result = FMultiLine;
                return Result;
            }
            set {
                SetBool(1, value);
            }
        }


        [Browsable(false)]
        public TLMDLabelOptions Options {
            get {
                TLMDLabelOptions Result = FOptions;
                return Result;
            }
            set {
                SetOptions(value);
            }
        }


        [Browsable(false)]
        public bool ShowAccelChar {
            get {
                bool Result = FAccelChar;
                return Result;
            }
            set {
                SetBool(2, value);
            }
        }


        [Browsable(false)]
        public bool Transparent {
            get {
                bool Result = base.Transparent;
                return Result;
            }
            set {
                base.Transparent = value;
            }
        }


        [Browsable(false)]
        public bool Twinkle {
            get {
                bool Result = FTwinkle;
                return Result;
            }
            set {
                SetBool(3, value);
            }
        }


        [Browsable(false)]
        public int TwinkleVisible {
            get {
                int Result = FTwinkleVisible;
                return Result;
            }
            set {
                SetInteger(0, value);
            }
        }


        [Browsable(false)]
        public int TwinkleInVisible {
            get {
                int Result = FTwinkleInVisible;
                return Result;
            }
            set {
                SetInteger(1, value);
            }
        }


        [Browsable(false)]
        public TColor TwinkleColor {
            get {
                TColor Result = FTwinkleColor;
                return Result;
            }
            set {
                FTwinkleColor = value;
            }
        }


        [Browsable(false)]
        public bool UseGlobalTimer {
            get {
                bool Result = FUseGlobalTimer;
                return Result;
            }
            set {
                FUseGlobalTimer = value;
            }
        }


        /// <summary>
        /// Stores the message as the control's Text, which GetLastErrorMessage reads back;
        /// errorLevel plays no part in the result.
        /// </summary>
        public void SetErrorMessage(string val, int errorLevel) {
            base.Text = val;
        }


        public string GetLastErrorMessage() {
            string Result = base.Text;
            return Result;
        }


        public TBiDiMode get_BiDiMode() {
            TBiDiMode Result = base.BiDiMode;
            return Result;
        }


        public void set_BiDiMode(TBiDiMode Value) {
            base.BiDiMode = Value;
        }


        public bool stored_BiDiMode() {
            bool Result = base.stored_BiDiMode();
            return Result;
        }


        [DefaultValue((short)-1)]
        [Browsable(true)]
        public bool ParentBiDiMode {
            get {
                bool Result = base.ParentBiDiMode;
                return Result;
            }
            set {
                base.ParentBiDiMode = value;
            }
        }
    }
}
