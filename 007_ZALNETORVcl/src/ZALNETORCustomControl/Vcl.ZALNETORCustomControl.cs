/*
 * A base windowed control that adds transparency, flat borders, themed drawing, mouse-driven
 * moving and sizing, an image list link and an optional face controller to its base control class.
 * Property setters update their fields and then repaint, recreate the window or send a
 * notification message. Windows messages for hit testing, focus, size, move and erasing are
 * handled here and read that same state. When a face controller is assigned, the Get* accessors
 * ask it first and fall back to the control's own properties, so FillControl and the border
 * routines draw from whichever source answers. Transparency and parent background feed
 * CheckOpaqueState, which sets or clears the opaque style bit and reports whether it changed, so
 * the window is recreated only when needed.
 */
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Classes = Borland.Vcl.Classes;
using Controls = Borland.Vcl.Controls;
using Graphics = Borland.Vcl.Graphics;
using ImgList = Borland.Vcl.ImgList;
using Messages = Borland.Vcl.Messages;
using Types = Borland.Vcl.Types;
using Windows = Borland.Vcl.Windows;
namespace ZALNETOR.Vcl.ZALNETORCustomControl
{
/// Types
public partial class TLMDCustomControl : ZALNETORControl.TLMDBaseCustomControl, intfZALNETORControlPosSize.ILMDControlPosSize, intfZALNETORBackGround.ILMDBackground, intfZALNETORFaceController.ILMDFaceController, intfZALNETORThemes.ILMDThemes
{
    /// <summary>
    /// Bit masks tested against ComponentState (the first four) and ControlStyle (the last two)
    /// after casting those sets to int, so each value must match the bit position of the flag it is
    /// tested for.
    /// </summary>
    private const int csLoading = 1;
    private const int csReading = 2;
    private const int csDestroying = 8;
    private const int csDesigning = 16;
    private const int csOpaque = 64;
    private const int csParentBackground = 262144;
    internal bool FAutoBring;
    /// <summary>
    /// Set and cleared only on the face-controller branches of MouseEnter and MouseExit, so the
    /// controller is refreshed once per entry and once per exit; FMouseAbove changes on every enter
    /// and exit.
    /// </summary>
    internal bool FInternalMouseAbove;
    internal bool FFwdBackFX;
    internal bool FMouseAbove;
    internal bool FEntered;
    internal bool FFlat;
    internal bool FTransparent;
    internal ImgList.TCustomImageList FImageList;
    internal int FIndex;
    internal int FListIndex;
    internal ImgList.TChangeLink FChangeLink;
    internal Classes.TNotifyEvent FOnAfterEnter;
    internal Classes.TNotifyEvent FOnAfterExit;
    internal bool FAllowMove;
    internal bool FAllowSize;
    internal bool FShowGrip;
    /// <summary>
    /// Set when WMNCHitTest turns a click into a caption drag, and read and cleared by WMMOVE,
    /// which then raises OnMove once.
    /// </summary>
    internal bool FMoving;
    internal bool FWindowed;
    internal ZALNETORFaceController.TLMDFaceController FFaceController;
    internal ZALNETORBitmapEffectObject.TLMDBitmapEffectObject FBackFX;
    internal bool FLocked;
    /// <summary>
    /// Passed to the sizing hit test as the border sensitivity; the constructor sets it to 4.
    /// </summary>
    internal byte FBorderSense;
    /// <summary> OnMove property </summary>
    internal Classes.TNotifyEvent FOnMove;
    internal protected bool FXP;
    /// <summary>
    /// Casts the component state set to int so the cs* masks above can be tested with bitwise AND.
    /// </summary>
    private int ComponentStateFlags {
        get {
            return (int)Classes.TComponentHelper.get_ComponentState(this);
            }
        }
    /// <summary>
    /// The change link is unregistered from the old list before the swap, so the old list no longer
    /// calls GetIMLChange. FreeNotification lets Notification clear the reference when the new list
    /// is removed. GetIMLChange(null) runs on every call, even when the value is unchanged or null.
    /// </summary>
    internal void SetImageList(ImgList.TCustomImageList aValue) {
        if (FImageList != null)
            FImageList.UnRegisterChanges(FChangeLink);
        FImageList = aValue;
        if (FImageList != null) {
            FImageList.RegisterChanges(FChangeLink);
            FImageList.FreeNotification((System.ComponentModel.Component)(this));
            }
        GetIMLChange(null);
        }
    /// <summary>
    /// Index 0 stores ImageIndex and index 1 stores ListIndex. A negative or unchanged value
    /// returns early; for example, setting ImageIndex to -1 leaves FIndex as it was. Any other
    /// index changes nothing but still refreshes when a list is set.
    /// </summary>
    internal void SetIndex(int index, int aValue) {
        switch (index) {
            case 0: 
                if (aValue == FIndex || aValue < 0) return;
                FIndex = aValue;
                break;
            case 1: 
                if (aValue == FListIndex || aValue < 0) return;
                FListIndex = aValue;
                break;
            }
        if (FImageList != null) GetIMLChange(null);
        }
    /// <summary>
    /// The transparency message is sent only when CheckOpaqueState reports that the opaque bit
    /// flipped; its handler then recreates the window.
    /// </summary>
    internal void SetTransparent(bool aValue) {
        if (aValue != FTransparent) {
            FTransparent = aValue;
            if (CheckOpaqueState()) Perform(ZALNETORClass.Unit.CM_TRANSPARENTCHANGED,0,0);
            }
        }
    /// <summary>
    /// DoFlatChanged runs before the border is redrawn. Leaving flat mode draws the front border;
    /// entering it draws the back border, which paints only when the control is unfocused and the
    /// mouse is outside.
    /// </summary>
    internal void SetFlat(bool aValue) {
        if (aValue != FFlat) {
            FFlat = aValue;
            DoFlatChanged();
            if (!FFlat)
        RestoreBorderFront();
    else RestoreBorderBack();
    }
}
/// <summary>
/// Backs the Entered property. When the control stops being entered, the back border is redrawn
/// only in flat mode.
/// </summary>
internal void SetBoolean(bool aValue) {
    if (FEntered != aValue) {FEntered = aValue;
        if (!FEntered && FFlat)
            RestoreBorderBack();
        }
    }
internal void SetPassBackFX(bool aValue) {
    if (FFwdBackFX != aValue) {FFwdBackFX = aValue;
        DoForwardBackFX();
        }
    }
/// <summary>
/// Copies the settings into the owned FBackFX with Assign instead of replacing the reference, so
/// the OnChange hookup made in the constructor stays in place.
/// </summary>
internal void SetBackFXObject(ZALNETORBitmapEffectObject.TLMDBitmapEffectObject aValue) {
    FBackFX.Assign(aValue);
    }
/// <summary>
/// All three conditions must hold before GetCtlXP is consulted, and GetCtlXP prefers the face
/// controller's answer. The base ControlSupportsXP returns false, so UseXP stays false unless a
/// descendant overrides it.
/// </summary>
internal bool GetUseXP() {
    bool  Result = false;
    if (ControlSupportsXP() && ZALNETORClass.Unit.ZALNETORApplication.UseXPThemes 
            && ZALNETORClass.Unit.ZALNETORApplication.XPThemesSupported) {
        Result = GetCtlXP();
        }
    return Result;
    }
/// <summary>
/// ReadIdent and WriteIdent are the streaming procedures for the "Internal" property registered in
/// DefineProperties; reading it assigns the image list through SetImageList.
/// </summary>
internal void ReadIdent(Classes.TReader Reader) {
    SetImageList(ZALNETORCont.Unit.ZALNETORReadGlobalIdent(Reader));
    }
internal void WriteIdent(Classes.TWriter Writer) {
    ZALNETORCont.Unit.ZALNETORWriteGlobalIdent(Writer, FImageList);
    }
internal bool CheckCont() {
    return ZALNETORCont.Unit.ZALNETORIsGlobalIdent(FImageList);
    }
/// <summary>
/// True when a list is set and its owner is not the global container. It serves as
/// stored_ImageList, so a list held in the container is streamed through "Internal" instead.
/// </summary>
internal bool HasControl() {
    return !((FImageList == null) || object.Equals(Classes.TComponentHelper.get_Owner(FImageList), 
        ZALNETORCont.Unit.ZALNETORContainer));
    }
/// <summary>
/// WMSETFOCUS posts this message, so OnAfterEnter runs after the focus message has been fully
/// processed; WMKILLFOCUS does the same for the exit message.
/// </summary>
[MessageMethod(ZALNETORClass.Unit.CM_LMDAFTERENTER)]
public virtual void CMLMDAfterEnter(ref Messages.TMessage Message) {
    if (FOnAfterEnter != null) FOnAfterEnter(this);
    }
[MessageMethod(ZALNETORClass.Unit.CM_LMDAFTEREXIT)]
public virtual void CMLMDAfterExit(ref Messages.TMessage Message) {
    if (FOnAfterExit != null) FOnAfterExit(this);
    }
///     CMLMDThemeChanged message handler
[MessageMethod(ZALNETORClass.Unit.CM_LMDTHEMECHANGED)]
public virtual void CMLMDThemeChanged(ref Messages.TMessage Message) {
    DoThemeChanged();
    }
///     WMThemeChanged message handler
[MessageMethod(Messages.Unit.WM_THEMECHANGED)]
public virtual void WMThemeChanged(ref Messages.TMessage Msg) {
    // DefaultHandler takes its message by ref object, so the struct is boxed, passed and copied
    // back before the theme refresh.
    object tempMsg = Msg;
    this.DefaultHandler(ref tempMsg);
        Msg = (Messages.TMessage)(tempMsg);
    DoThemeChanged();
    }
///     WMNCHitTest message handler
[MessageMethod(Messages.Unit.WM_NCHITTEST)]
public virtual void WMNCHitTest(ref Messages.TWMPosition Message) {
    // The base handler sets the first result; the code below overrides it only where that result
    // is HTCLIENT. None of it runs when the control is locked or in the designer.
    base.WMNCHitTest(ref Message);
    if (!FLocked && (ComponentStateFlags & csDesigning)
        == 0) {
    uint  HitTestResult = 0;
    Types.TRect  WorkRect;
    Types.TPoint  dPos = ScreenToClient(Types.Unit.Point((int)Message.XPos, 
            (int)(Message.YPos)));
    // Without a grip, the helper tests closeness to the edges within FBorderSense. With a grip,
    // only points right of and below GetSizeRect's top-left corner count. GetSizeRect returns
    // ClientRect by default, so with a 100x40 client every client point passes, unless a
    // descendant narrows the rectangle.
    if ((FAllowSize) && (Message.Result == (System.IntPtr)Windows.Unit.HTCLIENT)){
    if (!FShowGrip) HitTestResult = intfZALNETORControlPosSize.Unit.ZALNETORControlSizingHitTest
    ((uint)this.Handle, dPos, this.ClientRect, FBorderSense);
    else {WorkRect = this.GetSizeRect();
             if (dPos.X >= WorkRect.Left && dPos.Y >= WorkRect.Top) 
             HitTestResult = Windows.Unit.HTBOTTOMRIGHT;
             }
    // A nonzero sizing code wins over moving. With AutoBring, SetWindowPos with insert-after 0 and
    // no move or size raises the window to the top of the Z-order.
    if (HitTestResult>0){
    if (FAutoBring) Windows.Unit.SetWindowPos((uint)this.Handle, 0, 0, 0, 0, 0, 
            Windows.Unit.SWP_NOMOVE | Windows.Unit.SWP_NOSIZE);
     Message.Result = (System.IntPtr)HitTestResult;return;
     }
    }
    // Moving is offered only to unaligned controls; aligned controls are positioned by their
    // parent.
    if (Align == Controls.TAlign.alNone) {WorkRect = this.GetMoveRect();
   if (FAllowMove && Types.Unit.PtInRect(WorkRect, dPos) && 
            (Message.Result == (System.IntPtr)Windows.Unit.HTCLIENT)){
   // With HandleNonWinControls set, a point over a child control does not start a drag, so the
   // child keeps the mouse. Returning HTCAPTION makes Windows drag the window as if by its
   // caption, and FMoving tells WMMOVE to raise OnMove.
   if ((FWindowed == false) || (ControlAtPos(dPos,false,false) == null))
   {FMoving = true;MouseMove(0,dPos.X,dPos.Y);Message.Result = 
             (System.IntPtr)Windows.Unit.HTCAPTION;
   if (FAutoBring) Windows.Unit.SetWindowPos((uint)Handle, 0, 0, 0, 0, 0, 
            Windows.Unit.SWP_NOMOVE | Windows.Unit.SWP_NOSIZE);
   }
   }
   }
   }
   }
/// <summary>
/// RecreateWnd is skipped while loading so streaming does not rebuild the window once per property.
/// </summary>
internal void SetShowGrip([In] bool aValue) {
    if (FShowGrip != aValue){FShowGrip = aValue;
    if ((ComponentStateFlags & csLoading) == 0)
          RecreateWnd();
    }
    }
/// <summary>
/// The old controller is unregistered before the swap; the new one is registered and asked for free
/// notification. Repainting is skipped while the control is destroying, reading or loading.
/// </summary>
internal void SetFaceController(ZALNETORFaceController.TLMDFaceController aValue) {
    if (FFaceController != null) 
            FFaceController.UnregisterControl(this);
    FFaceController = aValue;
    if (FFaceController != null) {
    FFaceController.FreeNotification((System.ComponentModel.Component)(this));
    FFaceController.RegisterControl(this);
    }
    if ((ComponentStateFlags & (csDestroying | 
           csReading | csLoading)) == 0)
        Invalidate();
    }
[MessageMethod(ZALNETORClass.Unit.CM_TRANSPARENTCHANGED)]
public virtual void CMTRANSPARENTCHANGED(ref Messages.TMessage Message) {
    // Recreating the window applies the new opaque style; the call is skipped when the control is
    // hidden or has no handle yet.
    if (Visible && HandleAllocated()) RecreateWnd();
    }
[MessageMethod(ZALNETORClass.Unit.CM_LMDSCROLLBOXSCROLLEVENT)]
public virtual void CMLMDSCROLLBOXSCROLLEVENT(ref Messages.TMessage Message) {
    // Children are told that the background changed only in optimized mode, where they draw from
    // the parent's back bitmap.
    if (CheckOptimized())  NotifyControls(ZALNETORClass.Unit.CM_LMDBACKCHANGED);
    }
[MessageMethod(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
public virtual void CMEnabledChanged(ref Messages.TMessage Message) {
    // The controller refreshes its state before the base handler processes the enabled change.
    if (FFaceController != null) FFaceController.StateChanged(this);
    base.CMEnabledChanged(ref Message);
    }
[MessageMethod(Borland.Vcl.Controls.Unit.CM_SYSCOLORCHANGE)]
public virtual void CMSYSCOLORCHANGE(ref Messages.TMessage Message) {
    base.CMSysColorChange(ref Message);
    if (!FTransparent) Invalidate();
    }
///     WMEraseBkgnd message handler
[MessageMethod(Messages.Unit.WM_ERASEBKGND)]
public virtual void WMERASEBKGND(ref Messages.TWMEraseBkgnd Message) {
    // When themed and not opaque, the parent's background is painted into the erase DC, through
    // the VCL erase path if the parent is double buffered. Result 1 tells Windows the background
    // is erased. Optimized mode also returns 1 without drawing, because painting takes its
    // background from the back bitmap.
    if (UseXP && IsNotOpaque()) {
    if ((Parent != null) && (Parent.DoubleBuffered))
    Borland.Vcl.Controls.Unit.PerformEraseBackground(this, Message.DC);
    else {
            Types.TRect R = this.ClientRect;
            LMDXPStyles.Unit.DrawThemeParentBackground((uint)Handle, (uint)Message.DC, R);
    }
    Message.Result = (System.IntPtr)1;
    }
    else if (CheckOptimized()) Message.Result = (System.IntPtr)1;
    else base.WMEraseBkgnd(ref Message);
    }
[MessageMethod(Messages.Unit.WM_KILLFOCUS)]
public virtual void WMKILLFOCUS(ref Messages.TWMKillFocus Message) {
    base.WMKillFocus(ref Message);
    // Posted rather than sent, so OnAfterExit runs after the focus change completes.
    Windows.Unit.PostMessage((uint)Handle, ZALNETORClass.Unit.CM_LMDAFTEREXIT, 0, 0);
    if (FFaceController != null) {
    FFaceController.StateChanged(this);GetChange(null);
    }
    }
[MessageMethod(Messages.Unit.WM_MOVE)]
public virtual void WMMOVE(ref Messages.TWMPosition Message) {
    base.WMMove(ref Message);
    // In optimized mode the background under the control has changed, so the cached effect buffer
    // is dropped and the control and its non-windowed children are repainted.
    if (CheckOptimized()) {
    if (GetBackFX() != null)
    GetBackFX().DestroyBuffer();
    Repaint();
    PaintControls(Canvas.Handle,null);
    }
    // Only moves started by the caption drag in WMNCHitTest raise OnMove; moves made from code
    // leave FMoving false.
    if (FMoving == true) {
    FMoving = false;
    DoMove();
    }
    }
[MessageMethod(Messages.Unit.WM_SETFOCUS)]
public virtual void WMSETFOCUS(ref Messages.TWMSetFocus Message) {
    base.WMSetFocus(ref Message);
    Windows.Unit.PostMessage((uint)Handle,ZALNETORClass.Unit.CM_LMDAFTERENTER,0,0);
    if (FFaceController != null) {
    FFaceController.StateChanged(this);
    GetChange(null);
    }
    }
[MessageMethod(Messages.Unit.WM_SIZE)]
public virtual void WMSIZE(ref Messages.TWMSize Message) {
    base.WMSize(ref Message);
    // The effect buffer is dropped on every resize. Optimized mode then rebuilds the background;
    // otherwise the control is only invalidated.
    if (GetBackFX() != null) GetBackFX().DestroyBuffer();
    if (CheckOptimized()) BackUpdate();
    else Invalidate();
    }
[MessageMethod(Messages.Unit.WM_MOUSEMOVE)]
public virtual void WMMOUSEMOVE(ref Messages.TWMMouse Message) {
    base.WMMouseMove(ref Message);
    }
////  CtlXP property 
[System.ComponentModel.Browsable(false)]
public bool CtlXP { set  {
    if (value != FXP)
      {FXP = value;
      DoThemeChanged();
      }
    }
get {
    return FXP;
    } }
/// <summary>
/// CheckOpaqueState reads ParentBackground, so the style bit is changed first. The transparency
/// message is sent only when the opaque state flipped and no update is in progress.
/// </summary>
internal protected override void SetParentBackground(bool Value) {
    if (ParentBackground != Value) {
    if (Value) ControlStyle = (Controls.TControlStyle)((int)ControlStyle | csParentBackground);
    else ControlStyle = (Controls.TControlStyle)((int)ControlStyle & ~csParentBackground);
    if (CheckOpaqueState() && !IsUpdating()) Perform(ZALNETORClass.Unit.CM_TRANSPARENTCHANGED, 0, 0);
    }
    }
/// <summary>
/// Has the side effect of rewriting the opaque bit, and returns whether it changed. For example, if
/// Transparent goes from false to true, the bit was set, is now cleared, and the call returns true;
/// a second call with nothing changed returns false.
/// </summary>
internal protected bool CheckOpaqueState() {
    bool  WasOpaque = ((int)ControlStyle & csOpaque) != 0;
    if (FTransparent || (UseXP && ParentBackground))
        ControlStyle = (Controls.TControlStyle)((int)ControlStyle & ~csOpaque);
    else ControlStyle = (Controls.TControlStyle)((int)ControlStyle | csOpaque);
    return (((int)ControlStyle & csOpaque) != 0) != WasOpaque;
    }
internal protected bool IsNotOpaque() {
    return ((int)ControlStyle & csOpaque) == 0;
    }
////  AutoBringToFront property 
////  AllowMoving property 
[System.ComponentModel.Browsable(false)]
internal protected bool AllowMoving { get {
    return FAllowMove;
    }
set {
    FAllowMove = value;
    } }
bool intfZALNETORControlPosSize.ILMDControlPosSize.AllowMoving { get { return AllowMoving; } set { AllowMoving = value; } }
////  AllowSizing property 
[System.ComponentModel.Browsable(false)]
internal protected bool AllowSizing { get {
    return FAllowSize;
    }
set {
    FAllowSize = value;
    } }
bool intfZALNETORControlPosSize.ILMDControlPosSize.AllowSizing { get { return AllowSizing; } set { AllowSizing = value; } }
////  ControlLocked property 
[System.ComponentModel.Browsable(false)]
internal protected bool ControlLocked { get {
    return FLocked;
    }
set {
    FLocked = value;
    } }
bool intfZALNETORControlPosSize.ILMDControlPosSize.ControlLocked { get { return ControlLocked; } set { ControlLocked = value; } }
/// <summary>
/// Recomputes the opaque bit without recreating the window, repaints, and passes the theme change
/// on to the children.
/// </summary>
internal protected virtual void DoThemeChanged() {
    CheckOpaqueState();
    Invalidate();
    NotifyControls(ZALNETORClass.Unit.CM_LMDTHEMECHANGED);
    }
    internal protected bool UseXP  { get {
        return GetUseXP(); 
        } }
    /// <summary>
    /// Descendants override this to opt into themed drawing.
    /// </summary>
    internal protected virtual bool ControlSupportsXP() {
        return false;
        }
    bool intfZALNETORThemes.ILMDThemes.ControlSupportsXP() { return ControlSupportsXP(); }

    internal protected bool AutoBringToFront {get {
        return FAutoBring; 
        } set { 
        FAutoBring = value; 
        }}
        /// OnMove event
    internal protected virtual void DoMove() {
    if (FOnMove != null) FOnMove(this);
    }
/// GetMoveRect
    internal protected virtual Types.TRect GetMoveRect() {
    // The whole client area is draggable by default; descendants can return a smaller drag region.
    return ClientRect;
    }
    Types.TRect intfZALNETORControlPosSize.ILMDControlPosSize.GetMoveRect() { return GetMoveRect(); }

    internal protected virtual Types.TRect GetSizeRect() {
    return ClientRect;
    }
    /// <summary>
    /// HandleNonWinControls is stored in FWindowed and is read by WMNCHitTest to keep child
    /// controls from starting a drag.
    /// </summary>
    internal protected bool HandleNonWinControls {get {
        return FWindowed; 
        } set { 
        FWindowed = value; 
        }}
    internal protected bool SizeGrip {get {
        return FShowGrip; 
        } set { 
        SetShowGrip(value); 
        }}
    [System.ComponentModel.Browsable(false)]
    internal protected Classes.TNotifyEvent OnMove {
        get { return FOnMove; }
        set { FOnMove = value; }
    }
    Classes.TNotifyEvent intfZALNETORControlPosSize.ILMDControlPosSize.OnMove { get { return OnMove; } set { OnMove = value; } }
    internal protected byte BorderSensitivity {
        get  { return FBorderSense; }
        set { FBorderSense = value; }
    }
    /// <summary>
    /// The fc* methods give the face controller this control's own values through the interface;
    /// they read the plain properties, not the Get* accessors that ask the controller.
    /// </summary>
    internal protected virtual bool fcGetFocused() {
        return this.Focused();
        }
    bool intfZALNETORFaceController.ILMDFaceController.fcGetFocused() { return fcGetFocused(); }

    internal protected virtual bool fcGetMouseAbove() {
        return MouseAbove;
        }
    bool intfZALNETORFaceController.ILMDFaceController.fcGetMouseAbove() { return fcGetMouseAbove(); }

    internal protected virtual bool fcGetTransparent() {
        return Transparent;
        }
    bool intfZALNETORFaceController.ILMDFaceController.fcGetTransparent() { return fcGetTransparent(); }

    internal protected virtual bool fcGetCtlXP() {
        return CtlXP;
        }
    bool intfZALNETORFaceController.ILMDFaceController.fcGetCtlXP() { return fcGetCtlXP(); }

    internal protected virtual bool fcGetBorderCtl3D() {
        return Ctl3D;
        }
    bool intfZALNETORFaceController.ILMDFaceController.fcGetBorderCtl3D() { return fcGetBorderCtl3D(); }

    internal protected virtual bool fcGetEnabled() {
        return Enabled;
        }
    bool intfZALNETORFaceController.ILMDFaceController.fcGetEnabled() { return fcGetEnabled(); }

    internal protected virtual Graphics.TColor fcGetBackColor() {
        return Color;
        }
    Graphics.TColor intfZALNETORFaceController.ILMDFaceController.fcGetBackColor() { return fcGetBackColor(); }

    /// <summary>
    /// The as-cast turns any component that is not a face controller into null, which detaches the
    /// current controller.
    /// </summary>
    internal protected void fcSetFaceController(System.ComponentModel.Component aComponent) {
        FaceController = aComponent as ZALNETORFaceController.TLMDFaceController;
        }
    void intfZALNETORFaceController.ILMDFaceController.fcSetFaceController(System.ComponentModel.Component aComponent) { fcSetFaceController(aComponent); }

    /// <summary>
    /// Asks the controller for a font and uses the control's own Font when there is no controller
    /// or it returns null.
    /// </summary>
    internal protected virtual Graphics.TFont GetFont() {
        Graphics.TFont  Result = null;
        if (FFaceController != null) Result = FFaceController.GetFont(this);
        if (Result == null) Result = Font;
        return Result;
        }
    /// <summary>
    /// Without a controller, or when the controller returns null, the result is null.
    /// </summary>
    internal protected virtual ZALNETOR3DCaption.TLMD3DCaption GetFont3D() {
        ZALNETOR3DCaption.TLMD3DCaption  Result = null; 
        if (FFaceController != null) 
                    Result = FFaceController.GetFont3D(this);
        if (Result == null) Result = null;
        return Result;
        }
    internal protected virtual bool GetTransparent() {
        if (FFaceController != null) 
                return FFaceController.GetTransparent(this);
            else return Transparent;
        }
    internal protected virtual bool GetCtlXP() {
        if (FFaceController != null) 
                return FFaceController.GetBorderCtlXP(this);
            else return CtlXP;
        }
    internal protected virtual Graphics.TColor GetBackColor() {
        if (FFaceController != null) 
                return FFaceController.GetBackColor(this);
            else return Color;
        }
    internal protected virtual ZALNETORFillObject.TLMDFillObject GetFillObject() {
        ZALNETORFillObject.TLMDFillObject  Result = null; 
        if (FFaceController != null) Result = FFaceController.GetFillObject(this);
        if (Result == null) Result = null;
        return Result;
        }
    /// <summary>
    /// Falls back to the owned FBackFX when there is no controller or it supplies none.
    /// </summary>
    internal protected virtual ZALNETORBitmapEffectObject.TLMDBitmapEffectObject GetBackFX() {
        ZALNETORBitmapEffectObject.TLMDBitmapEffectObject  Result = null; 
        if (FFaceController != null) Result = FFaceController.GetBackFX(this);
        if (Result == null) Result = FBackFX;
        return Result;
        }
    internal protected virtual bool GetBorderCtl3D() {
        if (FFaceController != null) 
                return FFaceController.GetBorderCtl3D(this);
            else return Ctl3D;
        }
    /// <summary>
    /// Returns null when no face controller is assigned.
    /// </summary>
    internal protected virtual ZALNETORBevel.TLMDBevel GetBevel() {
        ZALNETORBevel.TLMDBevel  Result = null;
        if (FFaceController != null) Result = FFaceController.GetBevel(this);
        return Result;
        }
    internal protected void ForceMouseAbove() {
        FMouseAbove = true;
        }
    internal protected void ForceMouseNotAbove() {
        FMouseAbove = false;
        }
    internal protected virtual void DoForwardBackFX() {
    }
    internal protected virtual void DoFlatChanged() {
    }
    internal protected void SetMouseAbove(bool aValue) {
        FMouseAbove = aValue;
        }
    internal protected override void AlignControls(Controls.TControl AControl, 
            ref Types.TRect Rect) {
        base.AlignControls(AControl, ref Rect);
        }
    /// <summary>
    /// WS_CLIPCHILDREN stops painting from drawing over children. Removing the redraw-on-resize
    /// class styles leaves repainting after a resize to WMSIZE.
    /// </summary>
    internal protected override void CreateParams(ref Controls.TCreateParams Params) {
        base.CreateParams(ref Params);
        Params.Style = Params.Style | Windows.Unit.WS_CLIPCHILDREN;
        Params.WindowClass.style = Params.WindowClass.style & 
                 ~(Windows.Unit.CS_VREDRAW | Windows.Unit.CS_HREDRAW);
        }
    /// <summary>
    /// Optimized mode means the control is transparent, as decided by the controller if one is set,
    /// and a background bitmap is available.
    /// </summary>
    internal protected virtual bool CheckOptimized() {
        return (GetTransparent() == true) && (BackBitmapCheck() == true);
        }
    /// <summary>
    /// "Internal" is written only when CheckCont finds that the image list is a global ident.
    /// </summary>
    internal protected override void DefineProperties(Classes.TFiler Filer) 
            { base.DefineProperties(Filer); 
    Filer.DefineProperty("Internal",new Classes.TReaderProc(ReadIdent),
            new Classes.TWriterProc(WriteIdent),CheckCont());
    }
/// <summary>
/// Draws a dashed outline over the full bounds, as a design-time placeholder for an empty control.
/// </summary>
internal protected void DrawDashedFrame() {
    Graphics.TCanvas  CanvasObj = Canvas;
    CanvasObj.Pen.Color = Graphics.Unit.clBlack;
    CanvasObj.Pen.Style = Graphics.TPenStyle.psDash;
    CanvasObj.Brush.Style = Graphics.TBrushStyle.bsClear;
    CanvasObj.Rectangle(0,0,Width,Height);
    }
/// <summary>
/// Does nothing in themed mode. Otherwise it tries the back bitmap first; the base BackDrawArea
/// returns false, so the area is filled with Color unless a descendant draws it.
/// </summary>
internal protected void RepBack(Types.TRect aRect) {
    if (UseXP == false) {
    if ((CheckOptimized() == false) || (BackDrawArea(Canvas,aRect,
            Types.Unit.Point(0,0), 0) == false)) {
        Canvas.Brush.Color = Color;
        Canvas.Brush.Style = Graphics.TBrushStyle.bsSolid;
        Canvas.FillRect(aRect);
        }
    }
    }
/// <summary>
/// Skipped only when themed with parent background, because WMERASEBKGND has already drawn the
/// parent. The solid fill uses GetBackColor, so a face controller's colour takes precedence.
/// </summary>
internal protected virtual void FillControl() {
    if ((UseXP == false) || (ParentBackground == false)) {
    if ((CheckOptimized() == false) || (BackDrawArea(Canvas,this.ClientRect,
            Types.Unit.Point(0,0), 0) == false)) {
        Graphics.TCanvas  CanvasObj = Canvas;
        CanvasObj.Brush.Color = GetBackColor();
        CanvasObj.Brush.Style = Graphics.TBrushStyle.bsSolid;
        CanvasObj.FillRect(this.GetClientRect());
        }
    }
    }
/// <summary>
/// The base reports empty, so in the designer Paint draws the dashed frame unless a descendant
/// overrides this.
/// </summary>
internal protected virtual bool GetEmpty() {
    return true;
    }
internal protected virtual bool GetReadOnly() {
    return false;
    }
    internal protected virtual void GetIMLChange(object Sender) {
    GetChange(Sender);
    }
    /// <summary>
    /// Converts the top-left and bottom-right corners separately from client to screen coordinates.
    /// </summary>
    internal protected Types.TRect GetScreenRect(Types.TRect aRect) {
    Types.TRect  Result = new Types.TRect();
    Result.TopLeft = ClientToScreen(Types.Unit.Point(aRect.Left, 
                 aRect.Top));
    Result.BottomRight = ClientToScreen(Types.Unit.Point(aRect.Right, 
                 aRect.Bottom));
    return Result;
    }
/// <summary>
/// True when no list is set or the helper rejects the FListIndex and FIndex pair.
/// </summary>
internal protected virtual bool IMLEmpty() {
    return !((FImageList != null) && 
            ZALNETORCont.Unit.LMDIMLIsValidItem(FImageList,FListIndex,FIndex));
            }
/// <summary>
/// Invalidates the parent's area under BoundsRect so the border is repainted too; this needs a
/// non-null Parent.
/// </summary>
internal protected void InvalidateFrame() {
    Types.TRect  Rect = this.BoundsRect;
    ZALNETORUtils.Unit.ZALNETORInvalidateRect((uint)Parent.Handle, Rect, true);
    }
/// <summary>
/// After streaming, refreshes when the list is a collection list or a global ident, whose contents
/// are resolved during loading.
/// </summary>
internal protected override void Loaded() {
    base.Loaded();
    if (ZALNETORCont.Unit.ZALNETORIsCollectionImageList(get_ImageList()) || 
            ZALNETORCont.Unit.ZALNETORIsGlobalIdent(get_ImageList())) 
            GetIMLChange(null);
    }
/// <summary>
/// Drops references to removed components through the setters, so change links and registrations
/// are undone. The effect's image list is cleared only when the control is not being destroyed.
/// </summary>
internal protected override void Notification(System.ComponentModel.Component AComponent,
            Classes.TOperation Operation) {
    base.Notification(AComponent, Operation);
    if (Operation == Classes.TOperation.opRemove) {
    if (object.Equals(AComponent, FImageList))
                SetImageList(null);
    if (object.Equals(AComponent, FFaceController)) 
                SetFaceController(null);
    if (((ComponentStateFlags & csDestroying) == 0) && 
            object.Equals(AComponent,FBackFX.AlphaBlend.ImageList))
            FBackFX.AlphaBlend.ImageList = null;
    }
    }
/// <summary>
/// Nothing is painted while loading. In the designer an empty control gets the dashed frame; at run
/// time the back border is drawn over the fill.
/// </summary>
internal protected override void Paint() {
    if ((ComponentStateFlags & csLoading) == 0) {
    FillControl();
    if ((ComponentStateFlags & csDesigning) != 0) {
        if (GetEmpty() == true) DrawDashedFrame();
    }
    else RestoreBorderBack();
    }
    }
[return: Windows.HPALETTE]
internal protected override uint GetPalette() {
    return base.GetPalette();
    }
/// <summary>
/// The controller branch runs once per entry because of FInternalMouseAbove. FMouseAbove is set
/// only after the controller refresh, realign and background update.
/// </summary>
internal protected override void MouseEnter() {
    base.MouseEnter();
    if ((FFaceController != null) && !FInternalMouseAbove)
    {FFaceController.StateChanged(this);
    FInternalMouseAbove = true;
    Realign();
    GetChange(null);
    BackUpdate();
    }
    FMouseAbove = true;
    }
/// <summary>
/// FMouseAbove is cleared first so RestoreBorderBack can draw. The cursor is checked because this
/// can arrive while the cursor is still inside the client area, in which case the controller state
/// is kept.
/// </summary>
internal protected override void MouseExit() {
    FMouseAbove = false;
    if ((FEntered == false) && Flat && !FInternalMouseAbove)
    RestoreBorderBack();
    Types.TPoint  Pos;
    Windows.Unit.GetCursorPos(out Pos);
    Pos = ScreenToClient(Pos);
    if ((FFaceController != null) && !(Types.Unit.PtInRect(this.ClientRect, Pos)))
    {FFaceController.StateChanged(this);
    FInternalMouseAbove = false;
    Realign();
    GetChange(null);
    BackUpdate();
    }
    base.MouseExit();
    }
/// <summary>
/// FEntered is set before StateChanged so the controller sees the new state; the front border is
/// drawn for flat controls or controlled ones.
/// </summary>
internal protected override void DoEnter() {
    base.DoEnter();
    FEntered = true;
    if (FFaceController != null) FFaceController.StateChanged(this);
    if (FFlat || (FFaceController != null)) RestoreBorderFront();
    }
/// <summary>
/// The exit state and back border are updated before the base DoExit runs.
/// </summary>
internal protected override void DoExit() {
    FEntered = false;
    if (FFaceController != null) FFaceController.StateChanged(this);
    RestoreBorderBack();
    base.DoExit();
    }
/// <summary>
/// Draws only when flat, unfocused and with the mouse outside. The non-themed path paints over the
/// window border with the button-face brush, twice when 3D, at the outer pixel and one pixel in.
/// </summary>
internal protected virtual void RestoreBorderBack() {
    if (!(this.Focused()) && FFlat && !FMouseAbove) {
    if (UseXP) BevelXP(Canvas,this.ClientRect);
    else {
    uint  BackBrush = Windows.Unit.CreateSolidBrush(Windows.Unit.GetSysColor(Windows.Unit.COLOR_BTNFACE));
    uint  FrameBrush = Windows.Unit.CreateSolidBrush(Windows.Unit.GetSysColor(Windows.Unit.COLOR_WINDOW));
    uint  DC = Windows.Unit.GetWindowDC((uint)Handle);
    try {
    Types.TRect  Rect;
    Windows.Unit.GetWindowRect(Handle, out Rect);
    // Moves the screen rectangle to window-DC coordinates; for example (200,150,300,190) becomes
    // (0,0,100,40).
    Types.Unit.OffsetRect(ref Rect, -Rect.Left, -Rect.Top);
    if (GetBorderCtl3D()) {
        Windows.Unit.FrameRect(DC, ref Rect, BackBrush);
        Windows.Unit.InflateRect(ref Rect, -1, -1);
        Windows.Unit.FrameRect(DC, ref Rect, BackBrush);
        }
    else Windows.Unit.FrameRect(DC, ref Rect, BackBrush);
    }
    finally {
    // The DC and brushes are released in finally, so a failed draw does not leak GDI handles.
    Windows.Unit.ReleaseDC((uint)this.Handle, DC);
    Windows.Unit.DeleteObject(FrameBrush);
    Windows.Unit.DeleteObject(BackBrush);
    }
    }
    }
    }
/// <summary>
/// Unlike the back border, this draws without checking flat, focus or mouse state.
/// </summary>
internal protected virtual void RestoreBorderFront() {
    if (UseXP) BevelXP(Canvas,this.ClientRect);
    else {
    uint  DC;
    uint  BackBrush = Windows.Unit.CreateSolidBrush(Windows.Unit.GetSysColor
            (Windows.Unit.COLOR_BTNFACE));
    uint  WindowBrush = Windows.Unit.CreateSolidBrush(Windows.Unit.GetSysColor
            (Windows.Unit.COLOR_WINDOW));
    uint  FrameBrush = Windows.Unit.CreateSolidBrush(Windows.Unit.GetSysColor
            (Windows.Unit.COLOR_WINDOWFRAME));
    uint  DarkBrush = Windows.Unit.CreateSolidBrush(Windows.Unit.GetSysColor
            (Windows.Unit.COLOR_BTNSHADOW));
    DC = Windows.Unit.GetWindowDC((uint)Handle);
    try {
    Types.TRect  Rect;
    Windows.Unit.GetWindowRect(Handle, out Rect);
    Types.Unit.OffsetRect(ref Rect, -Rect.Left, -Rect.Top);
    // For 3D, a window-frame frame is inset one pixel at the top-left, a button-face frame is
    // shrunk one pixel at the bottom-right, and a sunken outer edge is drawn on the restored full
    // rectangle.
    if (Ctl3D)
    {Rect.Left = Rect.Left+1;
    Rect.Top  = Rect.Top+1;
    Windows.Unit.FrameRect(DC, ref Rect, FrameBrush);
    Rect.Top  = Rect.Top-1;
    Rect.Left = Rect.Left-1;
    Rect.Bottom = Rect.Bottom-1;
    Rect.Right = Rect.Right-1;
    Windows.Unit.FrameRect(DC, ref Rect, BackBrush);
    Rect.Right = Rect.Right+1;
    Rect.Bottom = Rect.Bottom+1;
    Windows.Unit.DrawEdge(DC, ref Rect, Windows.Unit.BDR_SUNKENOUTER , 
         Windows.Unit.BF_RECT|Windows.Unit.BF_ADJUST);
    }
    else Windows.Unit.FrameRect(DC, ref Rect, FrameBrush);
    }
    finally {
    Windows.Unit.ReleaseDC((uint)Handle, DC);
    Windows.Unit.DeleteObject(WindowBrush);
    Windows.Unit.DeleteObject(BackBrush);
    Windows.Unit.DeleteObject(FrameBrush);
    Windows.Unit.DeleteObject(DarkBrush);
    }
    }
    }
/// <summary>
/// The themed item, part and state BevelXP draws with; descendants set them (the base leaves the
/// caller's values).
/// </summary>
internal protected virtual void GetXPBevelParams(ref LMDXPThemeManager.TLMDThemedItem aItem, ref int aPartId, ref int aStateId) {
    }
/// <summary>
/// The item, part and state start at their defaults and descendants fill them in. ItemState goes in
/// as the part id and ButtonState as the state id.
/// </summary>
internal protected void BevelXP(Graphics.TCanvas aCanvas, Types.TRect aRect) {
    int  ButtonState = 0;
    int  ItemState = 0;
    LMDXPThemeManager.TLMDThemedItem  Item = default(LMDXPThemeManager.TLMDThemedItem);
    GetXPBevelParams(ref Item, ref ItemState, ref ButtonState);
    LMDXPStyles.Unit.DrawThemeBackground(LMDXPThemeManager.Unit.ZALNETORThemeService()[Item], aCanvas.Handle, 
            ItemState, ButtonState, aRect, System.IntPtr.Zero);
    }
    /// <summary>
    /// The setter copies through SetBackFXObject and never replaces the owned object.
    /// </summary>
    internal protected ZALNETORBitmapEffectObject.TLMDBitmapEffectObject BackFX {
        get {
            return FBackFX; 
            }
        set { 
            SetBackFXObject(value); 
        }}
    internal protected bool Entered {
        get {
            return FEntered; 
            }
        set { 
            SetBoolean(value); 
        }}
    internal protected bool Flat {
        get {
            return FFlat; 
            }
        set { 
            SetFlat(value); 
        }}
    internal protected ImgList.TCustomImageList get_ImageList() {
        return FImageList;
        }
    internal protected void set_ImageList(ImgList.TCustomImageList aValue) {
        SetImageList(aValue);
        }
    internal protected bool stored_ImageList() { return HasControl(); }

    internal protected int ImageIndex {
        get {
            return FIndex; 
            }
        set { 
            SetIndex(0, value); 
        }}
    internal protected int ListIndex {
        get {
            return FListIndex; 
            }
        set { 
            SetIndex(1, value); 
        }}
    internal protected bool Transparent {
        get {
            return FTransparent; 
            }
        set { 
            SetTransparent(value); 
        }}
    internal protected bool BackFXPass {
        get {
            return FFwdBackFX; 
            }
        set { 
            SetPassBackFX(value); 
        }}
////  AfterEnter property 
internal protected Classes.TNotifyEvent get_OnAfterEnter() {
    return FOnAfterEnter;
    }
internal protected void set_OnAfterEnter(Classes.TNotifyEvent Value)  {
    FOnAfterEnter = Value;
    }
[System.ComponentModel.Browsable(false)]
internal protected event  Classes.TNotifyEvent OnAfterEnter {
    add { set_OnAfterEnter(value); }
    remove { if (get_OnAfterEnter() == value) set_OnAfterEnter(null); }
}
////  AfterExit property 
internal protected Classes.TNotifyEvent get_OnAfterExit() {
    return FOnAfterExit;
    }
internal protected void set_OnAfterExit(Classes.TNotifyEvent Value)  {
    FOnAfterExit = Value;
    }
[System.ComponentModel.Browsable(false)]
internal protected event  Classes.TNotifyEvent OnAfterExit {
    add { set_OnAfterExit(value); }
    remove { if (get_OnAfterExit() == value) set_OnAfterExit(null); }
}
    internal protected bool TabStop {
        get {
            return base.TabStop; 
            }
        set { 
            base.TabStop = value; 
        }}
    internal protected bool ParentBackground {
        get {
            return base.ParentBackground; 
            }
        set { 
            base.ParentBackground = value; 
        }}
/// <summary>
/// Colour and size are set inside BeginUpdate and EndUpdate(false). The control starts non-opaque
/// with parent background enabled. Image list changes reach GetIMLChange through the change link,
/// and effect changes reach GetChange.
/// </summary>
public TLMDCustomControl(System.ComponentModel.Component AOwner) : base(AOwner) {
    this.BeginUpdate();
    Color = Graphics.Unit.clBtnFace;
    Width = 100;
    Height = 40;
    TabStop = false;
    this.EndUpdate(false);
    FAutoBring = true;
    FTransparent = false;
    FListIndex = 0;
    FIndex = 0; FImageList = null;
    FChangeLink = new ImgList.TChangeLink();
    FChangeLink.OnChange = (Classes.TNotifyEvent)GetIMLChange;
    FFlat = false;
    FEntered = false;
    FMouseAbove = false;
    FFwdBackFX = false;
    FBackFX = new ZALNETORBitmapEffectObject.TLMDBitmapEffectObject(null);
    FBackFX.set_OnChange(GetChange);
    FXP = true;
    FBorderSense = 4;
    ControlStyle = (Controls.TControlStyle)((int)ControlStyle & ~csOpaque);
    ControlStyle = (Controls.TControlStyle)((int)ControlStyle | csParentBackground);
    }
/// <summary>
/// Disposed_ makes repeated calls do nothing. The controller and change handlers are detached
/// before their objects are freed, so no callback reaches a freed object.
/// </summary>
public override void Destroy() {
    if (!Disposed_) {
        SetFaceController(null);
        FBackFX.set_OnChange(null);
        FBackFX.Free();
        FChangeLink.OnChange = null;
        FChangeLink.Free();
            base.Destroy();
        Disposed_ = true;
    }
    }
/// <summary>
/// Returns null unless BackBitmapCheck succeeds.
/// </summary>
public virtual Graphics.TBitmap BackBitmap() {
    Graphics.TBitmap  Result = null; 
    if (this.BackBitmapCheck() == true) 
            Result = intfZALNETORBackGround.Unit.ZALNETORBackBitmap(this);
    return Result;
    }
public virtual bool BackBitmapCheck() {
    return intfZALNETORBackGround.Unit.ZALNETORBackBitmapCheck(this);
    }
/// <summary>
/// The base draws nothing and returns false, so RepBack and FillControl fall back to a solid fill.
/// </summary>
public virtual bool BackDrawArea(Graphics.TCanvas Canvas, [In] Types.TRect dest,
            [In] Types.TPoint src, ushort flags = 0) {
    return false;
    }
public virtual bool isTransparentSet() {
    return FTransparent;
    }
public virtual Types.TPoint BackMapPoint([In] Types.TPoint aValue) {
    return aValue;
    }
[return: Windows.HPALETTE]
public virtual uint BackBitmapPalette() {
    return intfZALNETORBackGround.Unit.ZALNETORBackBitmapPalette(this);
    }
/// <summary>
/// Skipped while loading or destroying. It drops the effect buffer, repaints, and then lets the
/// helper pass the update on.
/// </summary>
public virtual void BackUpdate() {
    if (((ComponentStateFlags & csLoading) == 0) && 
            ((ComponentStateFlags & csDestroying) == 0)) {
    if (GetBackFX() != null) GetBackFX().DestroyBuffer();
    Repaint();
    intfZALNETORBackGround.Unit.ZALNETORBackUpdate(this);
    }
    }
/// <summary>
/// Exposes every child control to the background interface, windowed or not.
/// </summary>
public virtual Controls.TControl BackControl(int index) {
    return get_Controls(index);
    }
public virtual int BackControlCount() {
    return ControlCount;
    }
    /// <summary> Describe whether or not the mouse is above of the control</summary>
    [System.ComponentModel.Browsable(false)]
    public bool MouseAbove {
        get {
            return FMouseAbove; 
            }}
    [System.ComponentModel.Browsable(false)]
    public ZALNETORFaceController.TLMDFaceController FaceController {
        get {
            return FFaceController; 
            }
        set { 
            SetFaceController(value); 
        }}
/// <summary>
/// Runs the Unit type's class constructor before this class is used.
/// </summary>
static TLMDCustomControl() {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
}

}
}
