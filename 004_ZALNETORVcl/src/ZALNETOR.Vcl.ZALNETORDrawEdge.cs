/*
 * Draws one of three things across the control's client area, chosen by the Style property: a
 * frame on selected sides, a diagonal line, or a standard border. Each property setter stores its
 * field and calls Invalidate only when the value changes. The next Paint then reads the fields
 * again and builds two flag words for the Windows DrawEdge call, or hands the flags to the
 * library's standard-frame routine. The constructor sets every drawing field before the control is
 * first painted. The remaining properties and events only pass through to the inherited members so
 * they appear on this control.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;
using System.ComponentModel;

namespace ZALNETOR.Vcl {
  [TUnitName("ZALNETOR.Vcl.ZALNETORDrawEdge")]
  public class TLMDDrawEdge : TLMDBaseGraphicControl {
    /// <summary>
    /// Picks the diagonal flag combination Paint adds. It is read only when Style is esDiagonal,
    /// and FrameSides is then ignored.
    /// </summary>
    internal TLMDDiagonalStyle FDiagonal;
    /// <summary>
    /// Mapped to the border word E in Paint. It has no effect under esStandard, because the mapping
    /// switch is skipped for that style.
    /// </summary>
    internal TLMDEdgeStyle FEdgeStyle;
    /// <summary>
    /// When true, Paint ORs in BF_MIDDLE, so DrawEdge fills the interior as well as drawing the
    /// edge.
    /// </summary>
    internal bool FFilled;
    /// <summary>
    /// Treated as a bit set that Paint tests one bit at a time. It is used only in the esEdge
    /// branch.
    /// </summary>
    internal TLMDFrameSides FFrame;
    /// <summary>
    /// Border style handed to ZALNETORDrawStdFrame. It is used only in the esStandard branch.
    /// </summary>
    internal TLMDBorderStyle FShape;
    /// <summary>
    /// When true, Paint starts F with BF_SOFT. Under esStandard this bit also reaches the
    /// standard-frame routine.
    /// </summary>
    internal bool FSoft;
    /// <summary>
    /// Selects the drawing branch in Paint. It also decides whether an edge style is computed at
    /// all.
    /// </summary>
    internal TLMDDrawEdgeStyle FStyle;
    
    /// <summary>
    /// Windows border values passed as DrawEdge's edge argument. The EDGE_ values combine two BDR_
    /// bits: EDGE_ETCHED 6 = BDR_SUNKENOUTER 2 | BDR_RAISEDINNER 4, and EDGE_BUMP 9 =
    /// BDR_RAISEDOUTER 1 | BDR_SUNKENINNER 8.
    /// </summary>
    private const uint BDR_RAISEDOUTER = 1;
    private const uint BDR_SUNKENOUTER = 2;
    private const uint BDR_RAISEDINNER = 4;
    private const uint BDR_SUNKENINNER = 8;
    private const uint EDGE_RAISED = 5;
    private const uint EDGE_ETCHED = 6;
    private const uint EDGE_BUMP = 9;
    private const uint EDGE_SUNKEN = 10;
    /// <summary>
    /// Single-side flags for DrawEdge's flags argument. Paint ORs in one of these for each side set
    /// in FrameSides.
    /// </summary>
    private const uint BF_LEFT = 1;
    private const uint BF_TOP = 2;
    private const uint BF_RIGHT = 4;
    private const uint BF_BOTTOM = 8;
    /// <summary>
    /// Each diagonal value is the Windows diagonal bit 16 plus two side bits naming the corner. For
    /// example, 19 = 16 | BF_TOP 2 | BF_LEFT 1, and 28 = 16 | BF_BOTTOM 8 | BF_RIGHT 4.
    /// </summary>
    private const uint BF_DIAGONAL_ENDTOPLEFT = 19;
    private const uint BF_DIAGONAL_ENDTOPRIGHT = 22;
    private const uint BF_DIAGONAL_ENDBOTTOMLEFT = 25;
    private const uint BF_DIAGONAL_ENDBOTTOMRIGHT = 28;
    /// <summary>
    /// These two bits sit above all side and diagonal bits, so ORing them in never overlaps a side
    /// or diagonal flag.
    /// </summary>
    private const uint BF_MIDDLE = 2048;
    private const uint BF_SOFT = 4096;
    
    /// <summary>
    /// Shared setter for the two Boolean properties: Filled passes index 0 and Soft passes index 1.
    /// An unchanged value returns before Invalidate, so no repaint is requested.
    /// </summary>
    internal void SetBoolean(int Index, bool aValue) {
      switch (Index) 
      {
        case 0 : 
        {
          if (aValue == FFilled) return;
          FFilled = aValue;
          break;
        }
        case 1 : 
        {
          if (aValue == FSoft) return;
          FSoft = aValue;
          break;
        }
      }
      // Reached after a field has changed, or for an index other than 0 or 1, in which case
      // nothing is stored.
      Invalidate();
    }
    
    /// <summary>
    /// Each setter below follows the same rule: it stores the value and repaints only on a change,
    /// so assigning the current value costs no repaint.
    /// </summary>
    internal void SetDiagonal(TLMDDiagonalStyle aValue) {
      if (aValue != FDiagonal) 
      {
        FDiagonal = aValue;
        Invalidate();
      }
    }
    
    internal void SetEdgeStyle(TLMDEdgeStyle aValue) {
      if (aValue != FEdgeStyle) 
      {
        FEdgeStyle = aValue;
        Invalidate();
      }
    }
    
    internal void SetFrame(TLMDFrameSides aValue) {
      if (aValue != FFrame) 
      {
        FFrame = aValue;
        Invalidate();
      }
    }
    
    internal void SetStyle(TLMDDrawEdgeStyle aValue) {
      if (aValue != FStyle) 
      {
        FStyle = aValue;
        Invalidate();
      }
    }
    
    internal void SetShape(TLMDBorderStyle aValue) {
      if (aValue != FShape) 
      {
        FShape = aValue;
        Invalidate();
      }
    }
    
    /// <summary>
    /// Builds two words for the Windows call: E holds the border kind, and F holds the soft,
    /// middle, side or diagonal flags. With the constructor defaults (esEdge, esEtched, all four
    /// sides), E = 6 and F = 8 | 2 | 4 | 1 = 15.
    /// </summary>
    protected internal override void Paint() {
      uint F;
      uint E;
      TRect R;
      F = 0;
      E = 0;
      R = ClientRect;
      // Plain assignment works here because F is still 0. With both Soft and Filled set, F becomes
      // 4096 | 2048 = 6144 before any side or diagonal bits are added.
      if (FSoft) F = BF_SOFT;
      if (FFilled) F |= BF_MIDDLE;
      // The standard branch draws with its own border style, so E stays 0 there and is never
      // passed on.
      if (FStyle != TLMDDrawEdgeStyle.esStandard) 
      {
        // An edge style outside the eight listed cases leaves E at 0.
        switch (FEdgeStyle) 
        {
          case TLMDEdgeStyle.esRaisedInner : 
          {
            E = BDR_RAISEDINNER;
            break;
          }
          case TLMDEdgeStyle.esRaisedOuter : 
          {
            E = BDR_RAISEDOUTER;
            break;
          }
          case TLMDEdgeStyle.esSunkenInner : 
          {
            E = BDR_SUNKENINNER;
            break;
          }
          case TLMDEdgeStyle.esSunkenOuter : 
          {
            E = BDR_SUNKENOUTER;
            break;
          }
          case TLMDEdgeStyle.esBump : 
          {
            E = EDGE_BUMP;
            break;
          }
          case TLMDEdgeStyle.esEtched : 
          {
            E = EDGE_ETCHED;
            break;
          }
          case TLMDEdgeStyle.esRaised : 
          {
            E = EDGE_RAISED;
            break;
          }
          case TLMDEdgeStyle.esSunken : 
          {
            E = EDGE_SUNKEN;
            break;
          }
        }
      }
      switch (FStyle) 
      {
        case TLMDDrawEdgeStyle.esEdge : 
        {
          // Bit 1 of FrameSides adds the bottom side, 8 adds the top, 4 the right and 2 the left.
          // The default value 15 sets all four, so F gains 15.
          if (((int)FFrame & 1) != 0) F |= BF_BOTTOM;
          if (((int)FFrame & 8) != 0) F |= BF_TOP;
          if (((int)FFrame & 4) != 0) F |= BF_RIGHT;
          if (((int)FFrame & 2) != 0) F |= BF_LEFT;
          Borland.Vcl.Units.Windows.DrawEdge(Canvas.Handle, ref R, E, F);
          break;
        }
        case TLMDDrawEdgeStyle.esDiagonal : 
        {
          // FrameSides is not consulted here. A diagonal style outside the four handled cases adds
          // no diagonal bits, so DrawEdge then receives only the soft and middle flags.
          switch (FDiagonal) 
          {
            case TLMDDiagonalStyle.dsEndBottomLeft : 
            {
              // 25 = 16 | BF_BOTTOM 8 | BF_LEFT 1.
              F |= BF_DIAGONAL_ENDBOTTOMLEFT;
              break;
            }
            case TLMDDiagonalStyle.dsEndBottomRight : 
            {
              F |= BF_DIAGONAL_ENDBOTTOMRIGHT;
              break;
            }
            case TLMDDiagonalStyle.dsEndTopLeft : 
            {
              F |= BF_DIAGONAL_ENDTOPLEFT;
              break;
            }
            case TLMDDiagonalStyle.dsEndTopRight : 
            {
              F |= BF_DIAGONAL_ENDTOPRIGHT;
              break;
            }
          }
          Borland.Vcl.Units.Windows.DrawEdge(Canvas.Handle, ref R, E, F);
          break;
        }
        case TLMDDrawEdgeStyle.esStandard : 
        {
          // In this branch F can hold only BF_SOFT and BF_MIDDLE, at most 6144, so narrowing it to
          // ushort keeps both bits. E and FrameSides play no part here.
          ZALNETOR.Vcl.Units.ZALNETORGraphUtils.ZALNETORDrawStdFrame(Canvas, ref R, FShape, (ushort)F);
          break;
        }
      }
    }
    
    /// <summary>
    /// Sets every drawing field, so Paint has complete state before the first paint. The control
    /// starts at 40 by 40 pixels.
    /// </summary>
    public TLMDDrawEdge(Component AOwner) : base(AOwner) {
      // ORs the flag into the inherited control style instead of replacing it.
      ControlStyle |= TControlStyle.csReplicatable;
      FDiagonal = TLMDDiagonalStyle.dsEndBottomLeft;
      FEdgeStyle = TLMDEdgeStyle.esEtched;
      // 15 sets all four bits that Paint tests, so by default the edge is drawn on every side.
      FFrame = (TLMDFrameSides)15;
      FShape = TLMDBorderStyle.bsRaised;
      FStyle = TLMDDrawEdgeStyle.esEdge;
      FSoft = false;
      FFilled = false;
      Width = 40;
      Height = 40;
    }
    
    
    /// <summary>
    /// Keeps the TLMDAboutVar attribute on both accessors while reading and writing the base value.
    /// </summary>
    public string About {
      [return: TLMDAboutVar()]
      get {
        string Result = base.About;
        return Result;
      }
      [param: TLMDAboutVar()]
      set {
        base.About = value;
      }
    }
    
    /// <summary>
    /// Returns the base class answer unchanged, as stored_Enabled, stored_ShowHint, stored_Visible,
    /// stored_Anchors and stored_OnClick also do.
    /// </summary>
    public bool stored_About() {
      bool Result = base.stored_About();
      return Result;
    }
    
    /// <summary>
    /// Align, Enabled, ParentShowHint, ShowHint, Visible, Anchors and Constraints only forward to
    /// the inherited members. What differs is the Browsable attribute: Enabled and Visible are
    /// hidden from property browsers.
    /// </summary>
    [DefaultValue((short)0)]
    [Browsable(true)]
    public TAlign Align {
      get {
        TAlign Result = base.Align;
        return Result;
      }
      set {
        base.Align = value;
      }
    }
    
    /// <summary>
    /// DiagonalStyle, EdgeStyle, Filled, FrameSides, StandardStyle, Soft and Style read their
    /// fields directly and write through the setters, so a change made here triggers a repaint.
    /// </summary>
    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLMDDiagonalStyle DiagonalStyle {
      get {
        TLMDDiagonalStyle Result = FDiagonal;
        return Result;
      }
      set {
        SetDiagonal(value);
      }
    }
    
    [DefaultValue((short)5)]
    [Browsable(true)]
    public TLMDEdgeStyle EdgeStyle {
      get {
        TLMDEdgeStyle Result = FEdgeStyle;
        return Result;
      }
      set {
        SetEdgeStyle(value);
      }
    }
    
    [DefaultValue(true)]
    [Browsable(false)]
    public bool Enabled {
      get {
        bool Result = base.Enabled;
        return Result;
      }
      set {
        base.Enabled = value;
      }
    }
    
    public bool stored_Enabled() {
      bool Result = base.stored_Enabled();
      return Result;
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool Filled {
      get {
        bool Result = FFilled;
        return Result;
      }
      set {
        // Index 0 selects the Filled branch of SetBoolean.
        SetBoolean(0, value);
      }
    }
    
    [DefaultValue((short)15)]
    [Browsable(true)]
    public TLMDFrameSides FrameSides {
      get {
        TLMDFrameSides Result = FFrame;
        return Result;
      }
      set {
        SetFrame(value);
      }
    }
    
    [DefaultValue((short)(-1))]
    [Browsable(true)]
    public bool ParentShowHint {
      get {
        bool Result = base.ParentShowHint;
        return Result;
      }
      set {
        base.ParentShowHint = value;
      }
    }
    
    [DefaultValue((short)12)]
    [Browsable(true)]
    public TLMDBorderStyle StandardStyle {
      get {
        TLMDBorderStyle Result = FShape;
        return Result;
      }
      set {
        SetShape(value);
      }
    }
    
    [DefaultValue(true)]
    [Browsable(true)]
    public bool ShowHint {
      get {
        bool Result = base.ShowHint;
        return Result;
      }
      set {
        base.ShowHint = value;
      }
    }
    
    public bool stored_ShowHint() {
      bool Result = base.stored_ShowHint();
      return Result;
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool Soft {
      get {
        bool Result = FSoft;
        return Result;
      }
      set {
        // Index 1 selects the Soft branch of SetBoolean.
        SetBoolean(1, value);
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLMDDrawEdgeStyle Style {
      get {
        TLMDDrawEdgeStyle Result = FStyle;
        return Result;
      }
      set {
        SetStyle(value);
      }
    }
    
    [DefaultValue(true)]
    [Browsable(false)]
    public bool Visible {
      get {
        bool Result = base.Visible;
        return Result;
      }
      set {
        base.Visible = value;
      }
    }
    
    public bool stored_Visible() {
      bool Result = base.stored_Visible();
      return Result;
    }
    
    
    [Browsable(true)]
    [DefaultValue(10)]
    public TAnchors Anchors {
      get {
        TAnchors Result = base.Anchors;
        return Result;
      }
      set {
        base.Anchors = value;
      }
    }
    
    public bool stored_Anchors() {
      bool Result = base.stored_Anchors();
      return Result;
    }
    
    
    [Browsable(true)]
    public TSizeConstraints Constraints { get { TSizeConstraints Result = base.Constraints; return Result; } set { base.Constraints = value; } }
    
    /// <summary>
    /// Every event accessor from here down forwards to the matching base event. Each is marked
    /// Synchronized, so the runtime holds a lock on this instance for the duration of each get or
    /// set.
    /// </summary>
    public TNotifyEvent OnClick {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TNotifyEvent Result = base.OnClick; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnClick = value; }
    }
    
    /// <summary>
    /// Synchronized like the event accessors, so it takes the same instance lock.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public bool stored_OnClick() {
      bool Result = base.stored_OnClick();
      return Result;
    }
    
    public TNotifyEvent OnDblClick {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TNotifyEvent Result = base.OnDblClick; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnDblClick = value; }
    }
    
    public TDragDropEvent OnDragDrop {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TDragDropEvent Result = base.OnDragDrop; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnDragDrop = value; }
    }
    
    public TDragOverEvent OnDragOver {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TDragOverEvent Result = base.OnDragOver; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnDragOver = value; }
    }
    
    public TEndDragEvent OnEndDrag {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TEndDragEvent Result = base.OnEndDrag; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnEndDrag = value; }
    }
    
    public TMouseEvent OnMouseDown {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TMouseEvent Result = base.OnMouseDown; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnMouseDown = value; }
    }
    
    public TNotifyEvent OnMouseEnter {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TNotifyEvent Result = base.OnMouseEnter; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnMouseEnter = value; }
    }
    
    public TNotifyEvent OnMouseExit {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TNotifyEvent Result = base.OnMouseExit; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnMouseExit = value; }
    }
    
    public TMouseMoveEvent OnMouseMove {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TMouseMoveEvent Result = base.OnMouseMove; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnMouseMove = value; }
    }
    
    public TMouseEvent OnMouseUp {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TMouseEvent Result = base.OnMouseUp; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnMouseUp = value; }
    }
    
    public TStartDragEvent OnStartDrag {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TStartDragEvent Result = base.OnStartDrag; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnStartDrag = value; }
    }
    
    public TEndDragEvent OnEndDock {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TEndDragEvent Result = base.OnEndDock; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnEndDock = value; }
    }
    
    public TStartDockEvent OnStartDock {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TStartDockEvent Result = base.OnStartDock; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnStartDock = value; }
    }
    
    public TContextPopupEvent OnContextPopup {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TContextPopupEvent Result = base.OnContextPopup; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnContextPopup = value; }
    }
    
    public TMouseActivateEvent OnMouseActivate {
      [MethodImpl(MethodImplOptions.Synchronized)]
      get { TMouseActivateEvent Result = base.OnMouseActivate; return Result; }
      [MethodImpl(MethodImplOptions.Synchronized)]
      set { base.OnMouseActivate = value; }
    }
    
    /// <summary>
    /// Forces the ZALNETORDrawEdge unit's class constructor to run before this type is first used,
    /// so unit-level setup is done by then.
    /// </summary>
    static TLMDDrawEdge() {
      // Uses the type handle, so the run is requested whether or not the unit type has been
      // touched yet.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORDrawEdge).TypeHandle);
    }
  }
}
