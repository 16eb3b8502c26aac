/*
 * Paints a frame or a line in the client area in one of three ways chosen by Style: the Windows
 * DrawEdge call with chosen sides, DrawEdge with a diagonal, or the library's standard frame
 * routine. Each setter stores the new value and invalidates only when it changed, so Paint alone
 * turns the fields into drawing flags. The remaining properties and events only forward to the
 * base class to publish them.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using ZALNETOR.Vcl;
using Borland.Vcl.Graphics;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORDrawEdge;
using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
using Windows = Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.ZALNETORDrawEdge
{
    public partial class TLMDDrawEdge : TLMDBaseGraphicControl
    {
        //ZALNETOR-Declarations START
        internal TLMDDiagonalStyle FDiagonal;
        /// <summary>
        /// Which 3D edge DrawEdge draws; not used in standard style.
        /// </summary>
        internal TLMDEdgeStyle FEdgeStyle;
        internal bool FFilled;
        /// <summary>
        /// Set of sides drawn in edge style; ignored for diagonals and standard frames.
        /// </summary>
        internal TLMDFrameSides FFrame;
        /// <summary>
        /// Border shape passed to the standard frame routine, used only when Style is esStandard.
        /// </summary>
        internal TLMDBorderStyle FShape;               // standard-style
        internal bool FSoft;
        internal TLMDDrawEdgeStyle FStyle;

        /// <summary>
        /// Index 0 is Filled and 1 is Soft. An unchanged value returns before Invalidate, while an
        /// index outside these still invalidates without changing anything.
        /// </summary>
        internal void SetBoolean(int Index, bool aValue)
        {
            switch (Index)
            {
                case 0:
                    if (aValue == FFilled)
                        return;
                    FFilled = aValue;
                    break;
                case 1:
                    if (aValue == FSoft)
                        return;
                    FSoft = aValue;
                    break;
            }
            // Any changed value is repainted.
            Invalidate();
        }

        internal void SetDiagonal(TLMDDiagonalStyle aValue)
        {
            if (aValue != FDiagonal)
            {
                FDiagonal = aValue;
                Invalidate();
            }
        }

        internal void SetEdgeStyle(TLMDEdgeStyle aValue)
        {
            if (aValue != FEdgeStyle)
            {
                FEdgeStyle = aValue;
                Invalidate();
            }
        }

        internal void SetFrame(TLMDFrameSides aValue)
        {
            if (aValue != FFrame)
            {
                FFrame = aValue;
                Invalidate();
            }
        }

        internal void SetStyle(TLMDDrawEdgeStyle aValue)
        {
            if (aValue != FStyle)
            {
                FStyle = aValue;
                Invalidate();
            }
        }

        internal void SetShape(TLMDBorderStyle aValue)
        {
            if (aValue != FShape)
            {
                FShape = aValue;
                Invalidate();
            }

        }
        /// <summary>
        /// Builds two flag sets: f collects BF_ options (soft, filled, sides or diagonal direction)
        /// and g the BDR_ edge type. Example with the constructor defaults: esEdge with etEtched
        /// gives g = BDR_RAISEDINNER | BDR_SUNKENOUTER, and all four frame sides give f = BF_BOTTOM
        /// | BF_TOP | BF_RIGHT | BF_LEFT. The result is a full etched rectangle drawn over
        /// ClientRect.
        /// </summary>
        protected internal override void Paint()
        {
            uint f = 0;
            uint g = 0;
            TRect r = ClientRect;
            // The soft and middle bits apply in every style, including the standard frame.
            if (FSoft)
                f = Windows.Unit.BF_SOFT;
            if (FFilled)
                f |= Windows.Unit.BF_MIDDLE;
            // Standard style leaves g at zero, because the standard frame routine takes no edge
            // type.
            if (FStyle != TLMDDrawEdgeStyle.esStandard)
                switch (FEdgeStyle)
                {
                    case TLMDEdgeStyle.etRaisedInner:
                        g = Windows.Unit.BDR_RAISEDINNER;
                        break;
                    case TLMDEdgeStyle.etRaisedOuter:
                        g = Windows.Unit.BDR_RAISEDOUTER;
                        break;
                    case TLMDEdgeStyle.etSunkenInner:
                        g = Windows.Unit.BDR_SUNKENINNER;
                        break;
                    case TLMDEdgeStyle.etSunkenOuter:
                        g = Windows.Unit.BDR_SUNKENOUTER;
                        break;
                    case TLMDEdgeStyle.etBump:
                        // Bump and etched combine an inner and an outer edge of opposite kinds;
                        // raised and sunken combine both edges of the same kind.
                        g = Windows.Unit.BDR_SUNKENINNER | Windows.Unit.BDR_RAISEDOUTER;
                        break;
                    case TLMDEdgeStyle.etEtched:
                        g = Windows.Unit.BDR_RAISEDINNER | Windows.Unit.BDR_SUNKENOUTER;
                        break;
                    case TLMDEdgeStyle.etRaised:
                        g = Windows.Unit.BDR_RAISEDINNER | Windows.Unit.BDR_RAISEDOUTER;
                        break;
                    case TLMDEdgeStyle.etSunken:
                        g = Windows.Unit.BDR_SUNKENINNER | Windows.Unit.BDR_SUNKENOUTER;
                        break;
                }
            switch (FStyle)
            {
                case TLMDDrawEdgeStyle.esEdge:
                    // Each frame side adds its own BF_ bit, so any subset of sides can be drawn.
                    if ((FFrame & TLMDFrameSides.fsBottom) != 0)
                        f |= Windows.Unit.BF_BOTTOM;
                    if ((FFrame & TLMDFrameSides.fsTop) != 0)
                        f |= Windows.Unit.BF_TOP;
                    if ((FFrame & TLMDFrameSides.fsRight) != 0)
                        f |= Windows.Unit.BF_RIGHT;
                    if ((FFrame & TLMDFrameSides.fsLeft) != 0)
                        f |= Windows.Unit.BF_LEFT;
                    Windows.Unit.DrawEdge(Canvas.Handle, ref r, (uint)g, (uint)f);
                    break;
                case TLMDDrawEdgeStyle.esDiagonal:
                    // Diagonal mode ignores the frame sides and adds one BF_DIAGONAL direction
                    // bit, so DrawEdge draws a line across r instead of a border.
                    switch (FDiagonal)
                    {
                        case TLMDDiagonalStyle.dsEndBottomLeft:
                            f |= Windows.Unit.BF_DIAGONAL_ENDBOTTOMLEFT;
                            break;
                        case TLMDDiagonalStyle.dsEndBottomRight:
                            f |= Windows.Unit.BF_DIAGONAL_ENDBOTTOMRIGHT;
                            break;
                        case TLMDDiagonalStyle.dsEndTopLeft:
                            f |= Windows.Unit.BF_DIAGONAL_ENDTOPLEFT;
                            break;
                        case TLMDDiagonalStyle.dsEndTopRight:
                            f |= Windows.Unit.BF_DIAGONAL_ENDTOPRIGHT;
                            break;
                    }
                    Windows.Unit.DrawEdge(Canvas.Handle, ref r, (uint)g, (uint)f);
                    break;
                case TLMDDrawEdgeStyle.esStandard:
                    // The same f flags are narrowed to ushort and passed to the standard frame
                    // routine together with the shape.
                    ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrame(Canvas, ref r, FShape, (ushort)f);
                    break;
            }
        }

        /// <summary>
        /// Adds csReplicatable to the control style. The default look is an etched edge on all four
        /// sides, 40 by 40 pixels, neither soft nor filled.
        /// </summary>
        public TLMDDrawEdge(Component AOwner)
            : base(AOwner)
        {
            ControlStyle |= TControlStyle.csReplicatable;
            FDiagonal = TLMDDiagonalStyle.dsEndBottomLeft;
            FEdgeStyle = TLMDEdgeStyle.etEtched;
            FFrame = TLMDFrameSides.fsBottom | TLMDFrameSides.fsLeft | TLMDFrameSides.fsRight | TLMDFrameSides.fsTop;
            FShape = TLMDBorderStyle.lsLowered;
            FStyle = TLMDDrawEdgeStyle.esEdge;
            FSoft = false;
            FFilled = false;
            Width = 40;
            Height = 40;
        }

        //ZALNETOR-Properties START
        [ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
        public string About { get { return base.About; } set { base.About = value; } }
        /// <summary>
        /// The stored_ methods leave the choice of whether to stream each property to the base
        /// class.
        /// </summary>
        public bool stored_About()
        {
            return base.stored_About();
        }
        /// <summary>
        /// Align is published as in the base class.
        /// </summary>
        [Browsable(true), DefaultValueAttribute((short)0)]
        public TAlign Align { get { return base.Align; } set { base.Align = value; } }

        /// <summary>
        /// Properties backed by this class's fields go through setters, so a change repaints the
        /// control; the others forward to the base class.
        /// </summary>
        [DefaultValueAttribute((short)0), Browsable(true)]
        public TLMDDiagonalStyle DiagonalStyle { get { return FDiagonal; } set { SetDiagonal(value); } }

        [DefaultValueAttribute((short)5), Browsable(true)]
        public TLMDEdgeStyle EdgeStyle { get { return FEdgeStyle; } set { SetEdgeStyle(value); } }
        public bool Enabled { get { return base.Enabled; } set { base.Enabled = value; } }
        public bool stored_Enabled()
        {
            return base.stored_Enabled();
        }
        [DefaultValueAttribute((short)0), Browsable(true)]
        public bool Filled { get { return FFilled; } set { SetBoolean(0, value); } }

        /// <summary>
        /// The constructor sets all four sides.
        /// </summary>
        [Browsable(true), DefaultValueAttribute((short)15)]
        public TLMDFrameSides FrameSides { get { return FFrame; } set { SetFrame(value); } }

        [Browsable(true), DefaultValueAttribute((short)-1)]
        public bool ParentShowHint { get { return base.ParentShowHint; } set { base.ParentShowHint = value; } }

        [Browsable(true), DefaultValueAttribute((short)12)]
        public TLMDBorderStyle StandardStyle { get { return FShape; } set { SetShape(value); } }

        public bool ShowHint { get { return base.ShowHint; } set { base.ShowHint = value; } }
        public bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        }
        [DefaultValueAttribute((short)0), Browsable(true)]
        public bool Soft { get { return FSoft; } set { SetBoolean(1, value); } }

        [DefaultValueAttribute((short)0), Browsable(true)]
        public TLMDDrawEdgeStyle Style { get { return FStyle; } set { SetStyle(value); } }

        public bool Visible { get { return base.Visible; } set { base.Visible = value; } }
        public bool stored_Visible()
        {
            return base.stored_Visible();
        }
        //ZALNETOR-Properties END

        //Redeclared properties START
        public TAnchors Anchors { get { return base.Anchors; } set { base.Anchors = value; } }
        /// <summary>
        /// Anchors and its stored_ method forward to the base class like the other redeclared
        /// members.
        /// </summary>
        public bool stored_Anchors()
        {
            return base.stored_Anchors();
        }
        /// <summary>
        /// Constraints is published as in the base class.
        /// </summary>
        [Browsable(true)]
        public TSizeConstraints Constraints { get { return base.Constraints; } set { base.Constraints = value; } }
        /// <summary>
        /// The events below only forward subscriptions to the base class events, which makes them
        /// available on this control.
        /// </summary>
        public event TNotifyEvent OnClick
        {
            add { base.OnClick += value; }
            remove { base.OnClick -= value; }
        }
        public bool stored_OnClick()
        {
            return base.stored_OnClick();
        }
        public event TNotifyEvent OnDblClick
        {
            add { base.OnDblClick += value; }
            remove { base.OnDblClick -= value; }
        }
        public event TDragDropEvent OnDragDrop
        {
            add { base.OnDragDrop += value; }
            remove { base.OnDragDrop -= value; }
        }
        public event TDragOverEvent OnDragOver
        {
            add { base.OnDragOver += value; }
            remove { base.OnDragOver -= value; }
        }
        public event TEndDragEvent OnEndDrag
        {
            add { base.OnEndDrag += value; }
            remove { base.OnEndDrag -= value; }
        }
        public event TMouseEvent OnMouseDown
        {
            add { base.OnMouseDown += value; }
            remove { base.OnMouseDown -= value; }
        }
        public event TNotifyEvent OnMouseEnter
        {
            add { base.OnMouseEnter += value; }
            remove { base.OnMouseEnter -= value; }
        }
        public event TNotifyEvent OnMouseExit
        {
            add { base.OnMouseExit += value; }
            remove { base.OnMouseExit -= value; }
        }
        public event TMouseMoveEvent OnMouseMove
        {
            add { base.OnMouseMove += value; }
            remove { base.OnMouseMove -= value; }
        }
        public event TMouseEvent OnMouseUp
        {
            add { base.OnMouseUp += value; }
            remove { base.OnMouseUp -= value; }
        }
        public event TStartDragEvent OnStartDrag
        {
            add { base.OnStartDrag += value; }
            remove { base.OnStartDrag -= value; }
        }
        public event TEndDragEvent OnEndDock
        {
            add { base.OnEndDock += value; }
            remove { base.OnEndDock -= value; }
        }
        public event TStartDockEvent OnStartDock
        {
            add { base.OnStartDock += value; }
            remove { base.OnStartDock -= value; }
        }
        public event TContextPopupEvent OnContextPopup
        {
            add { base.OnContextPopup += value; }
            remove { base.OnContextPopup -= value; }
        }        

        //Redeclared properties END
    }
}
