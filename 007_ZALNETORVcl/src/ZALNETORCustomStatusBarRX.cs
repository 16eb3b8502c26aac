/*
 * Implements a bottom-aligned status bar that draws either one simple text line or a row of
 * bevelled panels, each showing text, owner-drawn content or a child control, plus a size grip.
 * TLMDStatusPanels holds the panels and sends each item change back to the bar, so one panel is
 * redrawn or the whole bar is repainted. Paint measures the panels from left to right, stores the
 * inner area in InnerRect, and UpdatePanel later reuses that area to redraw a single panel. The
 * OldStyle flag switches between the classic layout and the panel layout used by painting, hit
 * testing and single-panel updates.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl {

[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomStatusBar")]
public class TLMDCustomStatusBar : TLMDCustomBevelPanel, ILMDValidatingMsgControl {
  private const Int32 WM_LBUTTONDOWN = 0x0201;
  private const Int32 WM_SIZE = 0x0005;
  private const Int32 ICC_BAR_CLASSES = 0x0004;
  private const UInt32 SBARS_SIZEGRIP = 0x0100;
  private const UInt32 CCS_TOP = 0x0001;
  private const UInt32 CS_HREDRAW = 0x0002;
  private const Int32 DT_EXPANDTABS = 0x0040;
  private const Int32 DT_SINGLELINE = 0x0020;
  private const Int32 DT_NOPREFIX = 0x0800;
  private const Int32 SBP_SIZEBOX = 3;
  private const Int32 SZB_RIGHTALIGN = 1;

  /// <summary>
  /// Holds the rectangle that Paint and DrawSizeGrip share by reference, so DrawSizeGrip and the
  /// caller both see the area as it shrinks.
  /// </summary>
  private struct TPaintArea {
    public TRect aRect;
  }

  internal TLMDAlignment FAlignment;
  internal String FSimpleText;
  internal Boolean FAutoSizeLastPanel;
  internal Boolean FOldStyle;
  internal Boolean FSimplePanel;
  internal TLMD3DCaption FFont3D;
  internal TLMDStatusPanels FPanels;
  internal Int32 FGap;
  internal TLMDOwnerDrawPanel FOnOwnerDrawPanel;
  internal TLMDOnPanelClick FOnPanelClick;
  /// <summary>
  /// Area left inside the bar's bevel by the last Paint. UpdatePanel starts from it, so a
  /// single-panel update is only placed correctly after at least one full Paint.
  /// </summary>
  internal protected TRect InnerRect;
  internal protected Int32 FValidationPanelNumber;
  internal void SetAlignment(TLMDAlignment aValue) {
    if (this.FAlignment != aValue) {
      this.FAlignment = aValue;
      GetChange(null);
    }
  }
  
  internal void SetFont3D(TLMD3DCaption aValue) {
    this.FFont3D.Assign(aValue);
  }
  
  internal void SetSimpleText(String aValue) {
    if (this.FSimpleText != aValue) {
      this.FSimpleText = aValue;
      this.Invalidate();
    }
  }
  
  /// <summary>
  /// Setter shared by several boolean properties, chosen by index: 0 is SimplePanel, 2 is OldStyle
  /// and 3 is AutoSizeLastPanel. Any other index does nothing.
  /// </summary>
  internal void SetBoolean(Int32 index, Boolean aValue) {
    switch (index) {
      case 0 : 
        if (this.FSimplePanel != aValue) {
          this.FSimplePanel = aValue;
          GetChange(null);
        }
        break;
      case 2 : 
        if (this.FOldStyle != aValue) {
          // The design-time message appears only when switching from false to true, and the value
          // is still applied afterwards.
          if (!this.FOldStyle && (TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0) Borland.Vcl.Dialogs.Unit.ShowMessage("Switching to OldStyle is not recommended. It's only implemented for being compatible to our old ZALNETORStatusBar!");
          this.FOldStyle = aValue;
          GetChange(null);
        }
        break;
      case 3 : 
        if (this.FAutoSizeLastPanel != aValue) {
          this.FAutoSizeLastPanel = aValue;
          GetChange(null);
        }
        break;
    }
  }
  
  /// <summary>
  /// FGap is set before the loop, so anything the child labels read through ControlGap or
  /// GetControlGap during CorrectBounds already returns the new value. Only labels flagged as
  /// StatusBarControl are moved.
  /// </summary>
  internal void SetGap(Int32 aValue) {
    Int32 i = 0;
    if (this.FGap != aValue) {
      this.FGap = aValue;
      for (i = 0; i <= ControlCount - 1; i++) {
        if ((get_Controls(i) as TLMDBaseLabel) != null) {
          if ((get_Controls(i) as TLMDBaseLabel).StatusBarControl) (get_Controls(i) as TLMDBaseLabel).CorrectBounds();
        }
      }
      GetChange(null);
    }
  }
  
  internal void SetPanels(TLMDStatusPanels aValue) {
    this.FPanels.Assign(aValue);
    this.Invalidate();
  }
  
  [MessageMethod(WM_LBUTTONDOWN)]
  virtual public void WMLButtonDown(ref TWMMouse Msg) {
    Int32 index = 0;
    Int32 position = 0;
    if (!this.FOldStyle) {
      index = 0;
      position = 0;
      while (index < this.FPanels.Count && position + this.FPanels[index].Size <= Msg.XPos) position = position + this.FPanels[index++].Size;
      if (index < this.FPanels.Count && this.FOnPanelClick != null) this.FOnPanelClick(this, index);
    }
  }
  
  [MessageMethod(WM_SIZE)]
  virtual public void WMSize(ref TWMSize Msg) {
    // Skips Resize while the component is still loading, but always repaints.
    if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) Resize();
    Repaint();
  }
  
  /// <summary>
  /// Redraws one panel without a full Paint. It is skipped in OldStyle, and the last panel goes
  /// through Paint because AutoSizeLastPanel and the size grip can change its width.
  /// </summary>
  internal protected void UpdatePanel(Int32 Nr) {
    Int32 i = 0;
    TRect panelRect = new TRect();
    TLMDStatusPanel panel = null;
    if (!this.FOldStyle) {
      if (Nr == this.Panels.Count - 1) Paint();
      else {
        panelRect = this.InnerRect;
        // Walks the same layout as Paint, adding each earlier panel's Left offset and Size. For
        // example, with InnerRect.Left 2 and panels (Left 0, Size 50) and (Left 2, Size 80), panel
        // 1 spans 54 to 134.
        for (i = 0; i <= Nr - 1; i++) panelRect.Left = panelRect.Left + this.FPanels[i].Left + this.FPanels[i].Size;
        panelRect.Left = panelRect.Left + this.FPanels[Nr].Left;
        panelRect.Right = panelRect.Left + this.FPanels[Nr].Size;
        panel = this.FPanels[Nr];
        panelRect = panel.Bevel.PaintBevel(Canvas, panelRect, false);
        Canvas.Font = panel.Font;
        switch (panel.Style) {
          case TLMDStatusPanelStyle.spText : 
            // The background is filled only here, because a full Paint clears the whole control
            // first with FillControl, while this path draws over the old text.
            Canvas.Brush.Style = TBrushStyle.bsSolid;
            Canvas.Brush.Color = Color;
            Canvas.FillRect(panelRect);
            ZALNETORGraphUtils.ZALNETORDrawTextExt(Canvas, panel.Text, panel.Font3D, panelRect, DT_EXPANDTABS | ZALNETORGraph.TLMDALIGNFLAGS[ (Int32)(this.FPanels[Nr].Alignment) ] | DT_SINGLELINE | DT_NOPREFIX, (Enabled ? TLMDDrawTextStyles.ctsEnabled : TLMDDrawTextStyles.ctsDisabled) | TLMDDrawTextStyles.ctsOwnerRect, IntPtr.Zero);
          break;
          case TLMDStatusPanelStyle.spOwnerDraw : 
            if (this.FOnOwnerDrawPanel != null) this.FOnOwnerDrawPanel(this, Nr, panelRect, Canvas);
          break;
          case TLMDStatusPanelStyle.spPanel : 
            // As in Paint, Control is checked for null here.
            if (panel.Control != null) {
              panel.Control.SetBounds(panelRect.Left, panelRect.Top, panelRect.Right - panelRect.Left, panelRect.Bottom - panelRect.Top);
              panel.Control.Visible = true;
            }
          break;
        }
      }
    }
  }
  
  internal protected override void AlignControls(TControl AControl, ref TRect Rect) {
    // Keeps aligned child controls out of the 12 pixels at the right edge where the grip is drawn.
    if (SizeGrip) Rect.Right = Rect.Right - 12;
    base.AlignControls(AControl, ref Rect);
  }
  
  internal protected override void CreateParams(ref TCreateParams Params) {
    // The common-control bar classes must be initialised before the window is subclassed from the
    // native status bar class.
    Borland.Vcl.ComCtrls.Unit.InitCommonControl(ICC_BAR_CLASSES);
    base.CreateParams(ref Params);
    CreateSubClass(ref Params, "msctls_statusbar32");
    if (SizeGrip) {
      Params.Style = Params.Style | SBARS_SIZEGRIP;
      // Removing CS_HREDRAW stops the window class from invalidating the whole client area on
      // every horizontal resize.
      Params.WindowClass.style = Params.WindowClass.style & ~CS_HREDRAW;
    }
    else {
      Params.Style = Params.Style | CCS_TOP;
    }
  }
  
  internal protected override Boolean ControlSupportsXP() {
    Boolean result = false;
    result = true;
    return result;
  }
  
  internal protected override void Resize() {
    base.Resize();
    Realign();
  }
  
  /// <summary>
  /// Draws the grip at the bottom-right corner of area.aRect. With themes, it draws a themed box 19
  /// pixels wide. Without themes, it clears a 13x13 square and draws three diagonal stripes spaced
  /// 4 pixels apart.
  /// </summary>
  private void DrawSizeGrip(ref TPaintArea area) {
    Int32 i = 0;
    if (UseXP) {
      TRect gripRect = new TRect();
      gripRect = area.aRect;
      gripRect.Left = gripRect.Right - 18 - 1;
      gripRect.Bottom = gripRect.Bottom - 1;
      ZALNETOR.Vcl.Units.LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.twStatus), Canvas.Handle, SBP_SIZEBOX, SZB_RIGHTALIGN, gripRect, IntPtr.Zero);
    }
    else {
      Canvas.Pen.Color = Color;
      Canvas.Brush.Style = TBrushStyle.bsSolid;
      Canvas.Brush.Color = Color;
      Canvas.Rectangle(area.aRect.Right - 13, area.aRect.Bottom - 13, area.aRect.Right, area.aRect.Bottom);
      Canvas.Pen.Color = Borland.Vcl.Graphics.Unit.clBtnShadow;
      Canvas.Pen.Width = 2;
      for (i = 0; i <= 2; i++) {
        // For i = 0 the shadow runs from (Right-2, Bottom-12) to (Right-12, Bottom-2). For i = 1
        // it runs from (Right-2, Bottom-8) to (Right-8, Bottom-2), and for i = 2 from (Right-2,
        // Bottom-4) to (Right-4, Bottom-2).
        Canvas.MoveTo(area.aRect.Right - 1 - 1, area.aRect.Bottom - 1 - 13 + (i << 2) + 1 + 1);
        Canvas.LineTo(area.aRect.Right - 1 - 13 + (i << 2) + 1 + 1, area.aRect.Bottom - 1 - 1);
      }
      Canvas.Pen.Color = Borland.Vcl.Graphics.Unit.clWhite;
      Canvas.Pen.Width = 1;
      for (i = 0; i <= 2; i++) {
        // The white highlight sits one pixel above and left of each 2-pixel shadow stripe. The
        // next loop then draws a line in the background colour just below each stripe to give it a
        // crisp edge.
        Canvas.MoveTo(area.aRect.Right - 1 - 1, area.aRect.Bottom - 1 - 13 + (i << 2) + 1);
        Canvas.LineTo(area.aRect.Right - 1 - 13 + (i << 2), area.aRect.Bottom - 1);
      }
      Canvas.Pen.Color = Color;
      for (i = 0; i <= 2; i++) {
        Canvas.MoveTo(area.aRect.Right - 1, area.aRect.Bottom - 1 - 13 + (i << 2) + 2 + 1);
        Canvas.LineTo(area.aRect.Right - 1 - 13 + (i << 2) + 2 + 1, area.aRect.Bottom - 1);
      }
      // When the bar has a bevel, this repaints the grip's right and bottom border in button-face
      // colour so the grip blends with the bevel.
      if (Bevel.BevelExtend > 0) {
        Canvas.Pen.Color = Borland.Vcl.Graphics.Unit.clBtnFace;
        Canvas.MoveTo(area.aRect.Right - 1, area.aRect.Bottom - 1 - 13 + 1);
        Canvas.LineTo(area.aRect.Right - 1, area.aRect.Bottom - 1);
        Canvas.LineTo(area.aRect.Right - 1 - 13, area.aRect.Bottom - 1);
        Canvas.set_Pixels(area.aRect.Right - 1, area.aRect.Bottom - 1, Borland.Vcl.Graphics.Unit.clBtnFace);
      }
    }
  }
  
  /// <summary>
  /// Paints the background, then the bar bevel, then either the simple text or each panel in order.
  /// In OldStyle the grip is drawn first and the area is inset by 1 pixel, and panels are not
  /// drawn.
  /// </summary>
  internal protected override void Paint() {
    TPaintArea area = new TPaintArea();
    Int32 i = 0;
    TLMDStatusPanel panel = null;
    TRect panelRect = new TRect();
    Int32 right = 0;
    FillControl();
    area.aRect = Bevel.PaintBevel(Canvas, GetClientRect(), CheckOptimized());
    try {
      if (FOldStyle) {
        if (SizeGrip) {
          DrawSizeGrip(ref area);
          // The 13 pixels taken off the right match the width of the classic grip square.
          area.aRect.Right = area.aRect.Right - 13;
        }
        area.aRect.Left = area.aRect.Left + 1;
        area.aRect.Top = area.aRect.Top + 1;
        area.aRect.Right = area.aRect.Right - 1;
        area.aRect.Bottom = area.aRect.Bottom - 1;
      }
      InnerRect = area.aRect;
      if (FSimplePanel) {
        Canvas.Font.Assign(Font);
        ZALNETORGraphUtils.ZALNETORDrawTextExt(Canvas, FSimpleText, FFont3D, area.aRect, DT_EXPANDTABS | ZALNETORGraph.TLMDALIGNFLAGS[ (Int32)(FAlignment) ] | DT_SINGLELINE | DT_NOPREFIX, (Enabled ? TLMDDrawTextStyles.ctsEnabled : TLMDDrawTextStyles.ctsDisabled) | TLMDDrawTextStyles.ctsOwnerRect, IntPtr.Zero);
        // Returning here leaves out both the panels and the panel-layout grip.
        return;
      }
      if (!FOldStyle) {
        for (i = 0; i <= FPanels.Count - 1; i++) {
          panel = FPanels[i];
          area.aRect.Left = area.aRect.Left + panel.Left;
          right = area.aRect.Left + panel.Size;
          // The last panel only grows to fill the remaining width. A panel already wider than the
          // space is left at its own Size.
          if (FAutoSizeLastPanel && i == FPanels.Count - 1 && right < area.aRect.Right) right = area.aRect.Right;
          panelRect = panel.Bevel.PaintBevel(Canvas, Borland.Vcl.Types.Unit.Rect(area.aRect.Left, area.aRect.Top, right, area.aRect.Bottom), CheckOptimized());
          Canvas.Font = panel.Font;
          switch (panel.Style) {
            case TLMDStatusPanelStyle.spText : 
              ZALNETORGraphUtils.ZALNETORDrawTextExt(Canvas, panel.Text, panel.Font3D, panelRect, DT_EXPANDTABS | ZALNETORGraph.TLMDALIGNFLAGS[ (Int32)(FPanels[i].Alignment) ] | DT_SINGLELINE | DT_NOPREFIX, (Enabled ? TLMDDrawTextStyles.ctsEnabled : TLMDDrawTextStyles.ctsDisabled) | TLMDDrawTextStyles.ctsOwnerRect, IntPtr.Zero);
            break;
            case TLMDStatusPanelStyle.spOwnerDraw : 
              if (FOnOwnerDrawPanel != null) FOnOwnerDrawPanel(this, i, panelRect, Canvas);
            break;
            case TLMDStatusPanelStyle.spPanel : 
              if (panel.Control != null) {
                // Keeps a control in the last panel from covering the size grip.
                if (i == Panels.Count - 1 && SizeGrip) panelRect.Right = panelRect.Right - 13;
                panel.Control.SetBounds(panelRect.Left, panelRect.Top, panelRect.Right - panelRect.Left, panelRect.Bottom - panelRect.Top);
                panel.Control.Visible = true;
              }
            break;
          }
          // Advances past this panel's declared Size even when the auto-sized last panel drew
          // wider, which matches the offsets that UpdatePanel recomputes.
          area.aRect.Left = area.aRect.Left + panel.Size;
        }
      }
      // In the panel layout, the grip is drawn only when the owner is a form that is not
      // maximized. OldStyle draws it whatever the owner is.
      if (!FOldStyle && SizeGrip && (TComponentHelper.get_Owner(this) is TForm) && Borland.Vcl.Units.Windows.IsZoomed(((TForm)TComponentHelper.get_Owner(this)).Handle) == false) {
        DrawSizeGrip(ref area);
        area.aRect.Right = area.aRect.Right - 13;
      }
    }
    catch (System.Exception) {
    }
  }
  
  internal protected override void Loaded() {
    base.Loaded();
  }
  
  /// <summary>
  /// When a panel control is removed, the first panel that hosts it is cleared and reverted to text
  /// style, so painting does not touch the removed control. Only that one matching panel is
  /// changed.
  /// </summary>
  internal protected override void Notification(System.ComponentModel.Component AComponent, TOperation Operation) {
    Int32 i = 0;
    base.Notification(AComponent, Operation);
    if (Operation == TOperation.opRemove && (AComponent as TLMDStatusCustomPanel) != null) {
      for (i = 0; i <= Panels.Count - 1; i++) {
        if (Panels[i].Style == TLMDStatusPanelStyle.spPanel && object.Equals(Panels[i].Control, AComponent)) {
          Panels[i].Control = null;
          Panels[i].Style = TLMDStatusPanelStyle.spText;
          break;
        }
      }
    }
  }
  
  internal protected TLMDAlignment Alignment {
    get {
      return FAlignment;
    }
    set {
      SetAlignment(value);
    }
  }
  
  internal protected TLMD3DCaption Font3D {
    get {
      return FFont3D;
    }
    set {
      SetFont3D(value);
    }
  }
  
  internal protected String SimpleText {
    get {
      return FSimpleText;
    }
    set {
      SetSimpleText(value);
    }
  }
  
  internal protected Boolean SimplePanel {
    get {
      return FSimplePanel;
    }
    set {
      SetBoolean(0, value);
    }
  }
  
  /// <summary>
  /// Re-exposes the inherited SizeGrip, which CreateParams, AlignControls and Paint all read.
  /// </summary>
  internal protected new Boolean SizeGrip {
    get {
      return base.SizeGrip;
    }
    set {
      base.SizeGrip = value;
    }
  }
  
  internal protected Boolean OldStyle {
    get {
      return FOldStyle;
    }
    set {
      SetBoolean(2, value);
    }
  }
  
  internal protected Boolean AutoSizeLastPanel {
    get {
      return FAutoSizeLastPanel;
    }
    set {
      SetBoolean(3, value);
    }
  }
  
  internal protected Int32 ControlGap {
    get {
      return FGap;
    }
    set {
      SetGap(value);
    }
  }
  
  internal protected TLMDStatusPanels Panels {
    get {
      return FPanels;
    }
    set {
      SetPanels(value);
    }
  }
  
  public TLMDCustomStatusBar(System.ComponentModel.Component aOwner) : base (aOwner) {
    // Makes the bar opaque, mouse-capturing and clickable, turns off parent-background drawing,
    // and stops it from accepting child controls at design time.
    this.ControlStyle = ((this.ControlStyle | TControlStyle.csOpaque) & ~TControlStyle.csParentBackground | TControlStyle.csCaptureMouse | TControlStyle.csClickEvents | TControlStyle.csDoubleClicks) & ~TControlStyle.csAcceptsControls;
    this.FPanels = new TLMDStatusPanels(this);
    this.FFont3D = new TLMD3DCaption(null);
    // Changes to the owned 3D font settings go through the same GetChange path as the property
    // setters.
    this.FFont3D.OnChange = GetChange;
    this.SizeGrip = true;
    this.FSimplePanel = false;
    this.FAutoSizeLastPanel = true;
    this.FOldStyle = true;
    this.FAlignment = TLMDAlignment.agTopLeft;
    this.Align = TAlign.alBottom;
    this.FGap = 3;
    this.Height = 19;
    // The unit-level flag makes sure TLMDStatusCustomPanel is registered only once per process,
    // however many bars are created.
    if (!ZALNETORCustomStatusBar.Registered) {
      Borland.Vcl.Classes.Unit.RegisterClass(typeof(TLMDStatusCustomPanel));
      ZALNETORCustomStatusBar.Registered = true;
    }
  }
  
  static TLMDCustomStatusBar() {
    // Runs the unit class's static initialisation before any instance is built, so the Registered
    // flag and other unit state are ready.
    RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomStatusBar).TypeHandle);
  }
  
  /// <summary>
  /// The Disposed_ guard turns repeated calls into no-ops. OnChange is detached before the font
  /// object is freed, so freeing it cannot call back into this bar.
  /// </summary>
  public override void Destroy() {
    if (!Disposed_) {
      this.FFont3D.OnChange = null;
      this.FFont3D.Free();
      this.FPanels.Free();
      base.Destroy();
      Disposed_ = true;
    }
  }
  
  public virtual Int32 GetControlGap() {
    Int32 result = 0;
    result = this.FGap;
    return result;
  }
  
  /// <summary>
  /// Validation messages go to SimpleText when the bar is in simple mode, otherwise to the panel at
  /// ValidationPanelNumber. An index out of range silently drops the message.
  /// </summary>
  public void SetErrorMessage(String val, Int32 ErrorLevel) {
    if (SimplePanel) SimpleText = val;
    else if (ValidationPanelNumber >= 0 && ValidationPanelNumber < Panels.Count) Panels[ValidationPanelNumber].Text = val;
  }
  
  /// <summary>
  /// Mirrors SetErrorMessage, and returns null when no panel matches ValidationPanelNumber.
  /// </summary>
  public String GetLastErrorMessage() {
    String result = null;
    if (SimplePanel) result = SimpleText;
    else if (ValidationPanelNumber >= 0 && ValidationPanelNumber < Panels.Count) result = Panels[ValidationPanelNumber].Text;
    return result;
  }
  
  [return: TLMDAboutVar]
  public new String get_About() {
    String result;
    result = base.About;
    return result;
  }
  
  public new void set_About([TLMDAboutVar] String Value) {
    base.About = Value;
  }
  
  public new Boolean stored_About() {
    Boolean result;
    result = base.stored_About();
    return result;
  }
  
  [MethodImpl(MethodImplOptions.Synchronized)]
  internal protected TLMDOwnerDrawPanel get_OnOwnerDrawPanel() {
    TLMDOwnerDrawPanel result;
    result = this.FOnOwnerDrawPanel;
    return result;
  }
  
  [MethodImpl(MethodImplOptions.Synchronized)]
  internal protected void set_OnOwnerDrawPanel(TLMDOwnerDrawPanel Value) {
    this.FOnOwnerDrawPanel = Value;
  }
  
  [System.ComponentModel.Browsable(false)]
  internal protected event TLMDOwnerDrawPanel OnOwnerDrawPanel {
    // The bar keeps one handler. Adding replaces the current handler, and removing clears it
    // whichever delegate is passed.
    [MethodImpl(MethodImplOptions.Synchronized)] add{set_OnOwnerDrawPanel(value);}
    [MethodImpl(MethodImplOptions.Synchronized)] remove{set_OnOwnerDrawPanel(null);}
  }
  
  [MethodImpl(MethodImplOptions.Synchronized)]
  internal protected TLMDOnPanelClick get_OnPanelClick() {
    TLMDOnPanelClick result;
    result = this.FOnPanelClick;
    return result;
  }
  
  [MethodImpl(MethodImplOptions.Synchronized)]
  internal protected void set_OnPanelClick(TLMDOnPanelClick Value) {
    this.FOnPanelClick = Value;
  }
  
  [System.ComponentModel.Browsable(false)]
  internal protected event TLMDOnPanelClick OnPanelClick {
    // Same single-handler rule as OnOwnerDrawPanel. The locks are taken on the bar instance.
    [MethodImpl(MethodImplOptions.Synchronized)] add{set_OnPanelClick(value);}
    [MethodImpl(MethodImplOptions.Synchronized)] remove{set_OnPanelClick(null);}
  }
  
  internal protected Int32 ValidationPanelNumber {
    get {
      return FValidationPanelNumber;
    }
    set {
      this.FValidationPanelNumber = value;
    }
  }
}

[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomStatusBar")]
public class TLMDStatusPanels : TCollection {
  internal TLMDCustomStatusBar FStatusBar;
  internal TLMDStatusPanel GetItem(Int32 Index) {
    TLMDStatusPanel result = null;
    // The collection is created with TLMDStatusPanel as its item class, so the cast succeeds for
    // items added through Add.
    result = base.GetItem(Index) as TLMDStatusPanel;
    return result;
  }
  
  internal void SetItem(Int32 Index, TLMDStatusPanel Value) {
    base.SetItem(Index, Value);
  }
  
  /// <summary>
  /// Reports the status bar as the owner of the collection, in the owner chain the base collection
  /// uses.
  /// </summary>
  internal protected override System.MarshalByRefObject GetOwner() {
    System.MarshalByRefObject result = null;
    result = FStatusBar;
    return result;
  }
  
  /// <summary>
  /// A change to one item redraws only that panel through UpdatePanel. A null item, meaning a
  /// change to the whole collection, repaints the bar.
  /// </summary>
  internal protected override void Update(TCollectionItem Item) {
    if (Item != null) {
      FStatusBar.UpdatePanel(Item.Index);
    }
    else {
      FStatusBar.Repaint();
    }
  }
  
  public TLMDStatusPanels(TLMDCustomStatusBar StatusBar) : base (typeof(TLMDStatusPanel)) {
    this.FStatusBar = StatusBar;
  }
  
  /// <summary>
  /// Only the back-reference is cleared. The bar itself stays owned by its own parent.
  /// </summary>
  public override void Destroy() {
    if (!Disposed_) {
      this.FStatusBar = null;
      base.Destroy();
      Disposed_ = true;
    }
  }
  
  public new TLMDStatusPanel Add() {
    TLMDStatusPanel result = null;
    result = base.Add() as TLMDStatusPanel;
    return result;
  }
  
  [IndexerName("Items")]
  [System.ComponentModel.Browsable(false)]
  new public TLMDStatusPanel this[Int32 Index] {
    get{return GetItem(Index);}
    set{SetItem(Index, value);}
  }
  
  static TLMDStatusPanels() {
    RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomStatusBar).TypeHandle);
  }
}

}
