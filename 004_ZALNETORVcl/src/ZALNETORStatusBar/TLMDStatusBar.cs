/*
 * Turns the custom status bar into a ready-to-use component by redeclaring inherited members with
 * new and forwarding each getter and setter unchanged to the base class. The redeclarations carry
 * designer metadata: Browsable and DefaultValue attributes on properties, and stored_ companions
 * that defer to the base class's own stored_ checks. Event properties forward in the same way, but
 * their accessors are marked Synchronized, so each get or set holds the lock on this instance. No
 * field or behaviour is added, and the constructor passes the owner straight to the base.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomStatusBar;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORStatusBar;

namespace ZALNETOR.Vcl.ZALNETORStatusBar
{
    #region TLMDStatusBar

    /// <summary>
    /// Public class ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar
    /// </summary>
    public partial class TLMDStatusBar : ZALNETOR.Vcl.ZALNETORCustomStatusBar.TLMDCustomStatusBar
    {
        /// <summary>
        /// The base class keeps the actual value of Alignment and the flags below; DefaultValue
        /// only tells the designer which value counts as the default and does not set it.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public new TLMDAlignment Alignment
        {
            get => base.Alignment;
            set => base.Alignment = value;
        }

        /// <summary>
        /// Font3D, Panels, Bevel and Constraints hold objects rather than simple values and carry
        /// no DefaultValue; the setter hands the object to the base, which decides how it is kept.
        /// </summary>
        [Browsable(true)]
        public new TLMD3DCaption Font3D
        {
            get => base.Font3D;
            set => base.Font3D = value;
        }

        [Browsable(true)]
        public new string SimpleText
        {
            get => base.SimpleText;
            set => base.SimpleText = value;
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new Boolean SimplePanel
        {
            get => base.SimplePanel;
            set => base.SimplePanel = value;
        }

        /// <summary>
        /// The In attribute on the setter parameter is interop marshalling metadata; in a managed
        /// call the value is passed as usual.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public new Boolean SizeGrip
        {
            get => base.SizeGrip;
            [param: System.Runtime.InteropServices.In]
            set => base.SizeGrip = value;
        }

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public new Boolean OldStyle
        {
            get => base.OldStyle;
            set => base.OldStyle = value;
        }

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public new Boolean AutoSizeLastPanel
        {
            get => base.AutoSizeLastPanel;
            set => base.AutoSizeLastPanel = value;
        }

        [Browsable(true)]
        [DefaultValue(0)]
        public new int ControlGap
        {
            get => base.ControlGap;
            set => base.ControlGap = value;
        }

        [Browsable(true)]
        public new TLMDStatusPanels Panels
        {
            get => base.Panels;
            set => base.Panels = value;
        }

        /// <summary>
        /// Unlike the other events, OnOwnerDrawPanel and OnPanelClick call the base class's
        /// explicit get_ and set_ accessor methods instead of a base property.
        /// </summary>
        public new TLMDOwnerDrawPanel OnOwnerDrawPanel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.get_OnOwnerDrawPanel();
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.set_OnOwnerDrawPanel(value);
        }

        public new TLMDOnPanelClick OnPanelClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.get_OnPanelClick();
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.set_OnPanelClick(value);
        }

        /// <summary>
        /// ValidationPanelNumber has no DefaultValue, so designers have no default to compare it
        /// with or reset it to.
        /// </summary>
        [Browsable(true)]
        public new int ValidationPanelNumber
        {
            get => base.ValidationPanelNumber;
            set => base.ValidationPanelNumber = value;
        }

        [Browsable(true)]
        public new TLMDBevel Bevel
        {
            get => base.Bevel;
            set => base.Bevel = value;
        }

        /// <summary>
        /// CtlXP is redeclared only to attach its own default marker; reads and writes still reach
        /// the same base property.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public new Boolean CtlXP
        {
            get => base.CtlXP;
            set => base.CtlXP = value;
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new TAlign Align
        {
            get => base.Align;
            set => base.Align = value;
        }


        /// <summary>
        /// Color, Font, HelpContext, Hint, ShowHint, Visible, Anchors and BiDiMode use stored_
        /// methods instead of DefaultValue, and each of these returns the base class's answer, so
        /// the rule for whether a value counts as stored stays in the base class.
        /// </summary>
        public new TColor Color { get => base.Color;
            set => base.Color = value; }

        public bool stored_Color() => base.stored_Color();

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new TCursor Cursor
        {
            get => base.Cursor;
            set => base.Cursor = value;
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new TDragMode DragMode
        {
            get => base.DragMode;
            set => base.DragMode = value;
        }

        [Browsable(true)]
        [DefaultValue((short)(-12))]
        public new TCursor DragCursor
        {
            get => base.DragCursor;
            set => base.DragCursor = value;
        }

        public new TFont Font { get => base.Font;
            set => base.Font = value; }

        public bool stored_Font() => base.stored_Font();

        /// <summary>
        /// Height, Left, Top and Width are browsable but have neither a DefaultValue nor a stored_
        /// companion here.
        /// </summary>
        [Browsable(true)]
        public new int Height { get => base.Height;
            set => base.Height = value; }

        public new THelpContext HelpContext
        {
            get => base.HelpContext;
            [param: System.Runtime.InteropServices.In]
            set => base.HelpContext = value;
        }

        public bool stored_HelpContext() => base.stored_HelpContext();

        public new string Hint { get => base.Hint;
            set => base.Hint = value; }

        public bool stored_Hint() => base.stored_Hint();

        [Browsable(true)]
        public new int Left { get => base.Left;
            set => base.Left = value; }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new Boolean ParentColor { get => base.ParentColor;
            set => base.ParentColor = value; }

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public new Boolean ParentFont
        {
            get => base.ParentFont;
            set => base.ParentFont = value;
        }

        [Browsable(true)]
        public new TPopupMenu PopupMenu
        {
            get => base.PopupMenu;
            set => base.PopupMenu = value;
        }

        public new Boolean ShowHint { get => base.ShowHint;
            set => base.ShowHint = value; }

        public bool stored_ShowHint() => base.stored_ShowHint();

        [Browsable(true)]
        public new int Top { get => base.Top;
            set => base.Top = value; }

        public new Boolean Visible { get => base.Visible;
            set => base.Visible = value; }

        public bool stored_Visible() => base.stored_Visible();

        [Browsable(true)]
        public new int Width { get => base.Width;
            set => base.Width = value; }

        /// <summary>
        /// Synchronized accessors take the lock on this instance around each get and set, so reads
        /// and writes of a handler made through this class are serialized with one another.
        /// </summary>
        public new TNotifyEvent OnClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnClick;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnClick = value; }

        /// <summary>
        /// Unlike the other stored_ methods, stored_OnClick is synchronized too, so it waits on the
        /// same instance lock as the event accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool stored_OnClick() => base.stored_OnClick();

        public new TNotifyEvent OnDblClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnDblClick;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnDblClick = value; }

        public new TDragDropEvent OnDragDrop {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnDragDrop;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnDragDrop = value; }

        public new TDragOverEvent OnDragOver {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnDragOver;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnDragOver = value; }

        public new TEndDragEvent OnEndDrag {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnEndDrag;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnEndDrag = value; }

        public new TMouseEvent OnMouseDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnMouseDown;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnMouseDown = value; }

        public new TMouseMoveEvent OnMouseMove {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnMouseMove;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnMouseMove = value; }

        public new TMouseEvent OnMouseUp {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnMouseUp;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnMouseUp = value; }

        public new TNotifyEvent OnResize {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnResize;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnResize = value; }

        public new TStartDragEvent OnStartDrag {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnStartDrag;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnStartDrag = value; }

        public new TAnchors Anchors { get => base.Anchors;
            set => base.Anchors = value; }

        public bool stored_Anchors() => base.stored_Anchors();

        [Browsable(true)]
        public new TSizeConstraints Constraints
        {
            get => base.Constraints;
            [param: System.Runtime.InteropServices.In]
            set => base.Constraints = value;
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public new TDragKind DragKind
        {
            get => base.DragKind;
            set => base.DragKind = value;
        }

        /// <summary>
        /// BiDiMode has no Browsable attribute here, while ParentBiDiMode below is marked Browsable
        /// and given a DefaultValue.
        /// </summary>
        public new TBiDiMode BiDiMode
        {
            get => base.BiDiMode;
            set => base.BiDiMode = value;
        }

        public bool stored_BiDiMode() => base.stored_BiDiMode();

        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public new Boolean ParentBiDiMode
        {
            get => base.ParentBiDiMode;
            set => base.ParentBiDiMode = value;
        }

        /// <summary>
        /// OnEndDock uses TEndDragEvent, the same delegate type as OnEndDrag.
        /// </summary>
        public new TEndDragEvent OnEndDock {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnEndDock;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnEndDock = value; }

        public new TStartDockEvent OnStartDock
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnStartDock;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnStartDock = value;
        }

        public new TContextPopupEvent OnContextPopup
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => base.OnContextPopup;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => base.OnContextPopup = value;
        }

        /// <summary>
        /// Forces the Unit class constructor to run before this type is first used.
        /// </summary>
        static TLMDStatusBar()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        /// <summary>
        /// No initialization is done here; it is all left to the base constructor.
        /// </summary>
        public TLMDStatusBar(System.ComponentModel.Component aOwner)
            : base(aOwner)
        {
        }
    }

    #endregion TLMDStatusBar
}
