/*
 * Defines a panel control that derives from TLMDCustomParentPanel, paints itself opaquely, and
 * re-publishes many inherited members with their own designer attributes. The constructor adds
 * csOpaque and removes csParentBackground from ControlStyle after the base constructor has run.
 * Almost every property and every stored_ predicate is redeclared with `new` and forwards straight
 * to the matching base member. So the visible change is in the Browsable and DefaultValue metadata
 * a designer reads, not in behaviour. Event accessors are marked Synchronized, and the
 * OnMouseEnter and OnMouseExit accessors use the FOnMouseEnter and FOnMouseExit fields instead of
 * base properties.
 */
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORCustomParentPanel;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Menus;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl.ZALNETORGraph;
using Borland.Vcl.Types;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Delphi.System;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORBackPanel
{
    public partial class TLMDBackPanel : TLMDCustomParentPanel
    {
        /// <summary>
        /// Always answers true, whatever the base class reports, so code that checks this override
        /// treats the panel as supporting XP styling.
        /// </summary>
        protected internal override bool ControlSupportsXP()
        {
        	return true;
        }

        /// <summary>
        /// The base constructor runs first, so the style flags set below replace whatever opaque
        /// and parent-background settings the base chose.
        /// </summary>
        public TLMDBackPanel(Component AOwner)
        : base(AOwner)
        {
            // The flags are ORed in first and then masked out, but the two flags differ, so the
            // order has no effect. If ControlStyle held csParentBackground before, it is cleared;
            // csOpaque is set either way, and all other flags stay as they were.
            ControlStyle = ((TControlStyle)(ControlStyle | TControlStyle.csOpaque) &
                ~TControlStyle.csParentBackground);
        }

        /// <summary>
        /// Hidden from the property browser but still public in code. The getter and setter forward
        /// directly to the base DockManager.
        /// </summary>
        [Browsable(false)]
        public new IDockManager DockManager
        {
            get
            {
                return base.DockManager;
            }
            set
            {
                base.DockManager = value;
            }
        }

        /// <summary>
        /// Re-exposed as browsable with a declared default. The value itself lives in the base
        /// class, so reading or writing here is the same as using the base property.
        /// </summary>
        [DefaultValueAttribute((short)0), Browsable(true)]
        public new bool ParentBackground
        {
            get
            {
                return base.ParentBackground;
            }
            set
            {
                base.ParentBackground = value;
            }
        }

        /// <summary>
        /// Forwards to the base NoHandleUpdate. The `new` redeclaration only changes the attributes
        /// a designer sees for this class.
        /// </summary>
        [DefaultValueAttribute((short)0), Browsable(true)]
        public new bool NoHandleUpdate
        {
            get
            {
                return base.NoHandleUpdate;
            }
            set
            {
                base.NoHandleUpdate = value;
            }
        }

        /// <summary>
        /// Forwarding property; the setter's value parameter carries InAttribute, which only
        /// matters for interop marshaling and not for an ordinary managed assignment.
        /// </summary>
        [Browsable(true), DefaultValueAttribute((short)0)]
        public new bool FDSupport
        {
            get
            {
                return base.FDSupport;
            }
            [param: In]
            set
            {
                base.FDSupport = value;
            }
        }

        /// <summary>
        /// No attributes are declared here. Whether Anchors is streamed is decided by
        /// stored_Anchors below rather than by a default value.
        /// </summary>
        public new TAnchors Anchors
        {
            get
            {
                return base.Anchors;
            }
            set
            {
                base.Anchors = value;
            }
        }

        /// <summary>
        /// Storage predicate for Anchors. It returns the base class's answer unchanged, so this
        /// redeclaration does not alter which anchor settings get saved.
        /// </summary>
        public new bool stored_Anchors()
        {
            return base.stored_Anchors();
        }

        /// <summary>
        /// Forwards to the base AutoSize. Any resizing that follows a change happens inside the
        /// base setter.
        /// </summary>
        [Browsable(true), DefaultValueAttribute((short)0)]
        public new bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        /// <summary>
        /// Browsable but with no DefaultValue. The setter hands the given object straight to the
        /// base Constraints setter.
        /// </summary>
        [Browsable(true)]
        public new TSizeConstraints Constraints
        {
            get
            {
                return base.Constraints;
            }
            // InAttribute on the value parameter affects marshaling only. A managed caller sees a
            // plain forwarding setter.
            [param: In]
            set
            {
                base.Constraints = value;
            }
        }

        /// <summary>
        /// UseDockManager and DockSite below are separate flags; each only forwards to the base
        /// property of the same name.
        /// </summary>
        [DefaultValueAttribute((short)0), Browsable(true)]
        public new bool UseDockManager
        {
            get
            {
                return base.UseDockManager;
            }
            set
            {
                base.UseDockManager = value;
            }
        }

        [DefaultValueAttribute((short)0), Browsable(true)]
        public new bool DockSite
        {
            get
            {
                return base.DockSite;
            }
            set
            {
                base.DockSite = value;
            }
        }

        /// <summary>
        /// Forwards to the base DragKind. The docking events further down are re-exposed next to
        /// it.
        /// </summary>
        [Browsable(true), DefaultValueAttribute((short)0)]
        public new TDragKind DragKind
        {
            get
            {
                return base.DragKind;
            }
            set
            {
                base.DragKind = value;
            }
        }

        /// <summary>
        /// Has no DefaultValue, so streaming is left to the stored_BiDiMode predicate.
        /// </summary>
        public new TBiDiMode BiDiMode
        {
            get
            {
                return base.BiDiMode;
            }
            set
            {
                base.BiDiMode = value;
            }
        }

        /// <summary>
        /// Returns the base predicate's result, which decides whether BiDiMode is saved.
        /// </summary>
        public new bool stored_BiDiMode()
        {
            return base.stored_BiDiMode();
        }

        /// <summary>
        /// Unlike most flags here, its declared default differs from the (short)0 used on the other
        /// booleans. The value still comes only from the base property.
        /// </summary>
        [Browsable(true), DefaultValueAttribute((short)(-1))]
        public new bool ParentBiDiMode
        {
            get
            {
                return base.ParentBiDiMode;
            }
            set
            {
                base.ParentBiDiMode = value;
            }
        }

        /// <summary>
        /// Each event property below locks on this instance in its getter and setter through
        /// MethodImplOptions.Synchronized. A read and a write of a handler on the same panel
        /// therefore cannot overlap, and they also wait on any other synchronized instance member
        /// of the same object.
        /// </summary>
        public new TCanResizeEvent OnCanResize
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnCanResize;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnCanResize = value;
            }
        }

        /// <summary>
        /// Synchronized pass-through to the base OnConstrainedResize handler.
        /// </summary>
        public new TConstrainedResizeEvent OnConstrainedResize
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnConstrainedResize;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnConstrainedResize = value;
            }
        }

        /// <summary>
        /// The docking events from here to OnUnDock follow the same pattern: a locked getter and
        /// setter that forward to the base event property.
        /// </summary>
        public new TDockDropEvent OnDockDrop
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnDockDrop;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnDockDrop = value;
            }
        }

        public new TDockOverEvent OnDockOver
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnDockOver;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnDockOver = value;
            }
        }

        /// <summary>
        /// OnEndDock uses the TEndDragEvent type, the same delegate type OnEndDrag uses further
        /// down, but it forwards to a different base property.
        /// </summary>
        public new TEndDragEvent OnEndDock
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnEndDock;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnEndDock = value;
            }
        }

        /// <summary>
        /// Synchronized pass-through for the site-info query handler.
        /// </summary>
        public new TGetSiteInfoEvent OnGetSiteInfo
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnGetSiteInfo;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnGetSiteInfo = value;
            }
        }

        /// <summary>
        /// Synchronized pass-through to base OnStartDock.
        /// </summary>
        public new TStartDockEvent OnStartDock
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnStartDock;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnStartDock = value;
            }
        }

        /// <summary>
        /// Synchronized pass-through to base OnUnDock.
        /// </summary>
        public new TUnDockEvent OnUnDock
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnUnDock;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnUnDock = value;
            }
        }

        /// <summary>
        /// Both accessors forward to the base About. The return value and the parameter carry
        /// TLMDAboutVar, which only code reading attributes by reflection would see.
        /// </summary>
        public new string About
        {
            // The attribute is placed on the getter's return value, not on the property itself.
            [return: TLMDAboutVar]
            get
            {
                return base.About;
            }
            [param: TLMDAboutVar]
            set
            {
                base.About = value;
            }
        }

        /// <summary>
        /// Storage predicate that returns the base class's answer for About.
        /// </summary>
        public new bool stored_About()
        {
            return base.stored_About();
        }

        /// <summary>
        /// Forwards to the base Align. Layout changes that follow an assignment happen in the base
        /// setter.
        /// </summary>
        [Browsable(true), DefaultValueAttribute((short)0)]
        public new TAlign Align
        {
            get
            {
                return base.Align;
            }
            set
            {
                base.Align = value;
            }
        }

        /// <summary>
        /// The getter returns the base Bevel object itself. The setter passes the new object to the
        /// base setter, which decides how it is taken over.
        /// </summary>
        [Browsable(true)]
        public new TLMDBevel Bevel
        {
            get
            {
                return base.Bevel;
            }
            set
            {
                base.Bevel = value;
            }
        }

        /// <summary>
        /// Color, Enabled, Font, ShowHint and Visible carry no attributes here; their streaming is
        /// governed by their stored_ predicates.
        /// </summary>
        public new TColor Color
        {
            get
            {
                return base.Color;
            }
            set
            {
                base.Color = value;
            }
        }

        /// <summary>
        /// Returns the base predicate for Color unchanged.
        /// </summary>
        public new bool stored_Color()
        {
            return base.stored_Color();
        }

        /// <summary>
        /// Declares a negative default for the designer; the value read and written is the base
        /// DragCursor.
        /// </summary>
        [Browsable(true), DefaultValueAttribute((short)(-12))]
        public new TCursor DragCursor
        {
            get
            {
                return base.DragCursor;
            }
            set
            {
                base.DragCursor = value;
            }
        }

        [Browsable(true), DefaultValueAttribute((short)0)]
        public new TDragMode DragMode
        {
            get
            {
                return base.DragMode;
            }
            set
            {
                base.DragMode = value;
            }
        }

        /// <summary>
        /// Forwards to the base Enabled.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        public new bool stored_Enabled()
        {
            return base.stored_Enabled();
        }

        /// <summary>
        /// The setter passes the font object to the base property and does not copy it here.
        /// </summary>
        public new TFont Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        public new bool stored_Font()
        {
            return base.stored_Font();
        }

        /// <summary>
        /// Unlike the other properties, this one calls the base get_ImageList and set_ImageList
        /// methods instead of a base property.
        /// </summary>
        public new TCustomImageList ImageList
        {
            get
            {
                return base.get_ImageList();
            }
            set
            {
                base.set_ImageList(value);
            }
        }

        /// <summary>
        /// Returns the base predicate for ImageList.
        /// </summary>
        public new bool stored_ImageList()
        {
            return base.stored_ImageList();
        }

        /// <summary>
        /// ImageIndex and ListIndex are separate integers, each forwarding to its base property.
        /// Both declare an int default of 0 rather than a short.
        /// </summary>
        [Browsable(true), DefaultValueAttribute(0)]
        public new int ImageIndex
        {
            get
            {
                return base.ImageIndex;
            }
            set
            {
                base.ImageIndex = value;
            }
        }

        [Browsable(true), DefaultValueAttribute(0)]
        public new int ListIndex
        {
            get
            {
                return base.ListIndex;
            }
            set
            {
                base.ListIndex = value;
            }
        }

        /// <summary>
        /// Forwards to the base Locked; any effect of locking is in the base class.
        /// </summary>
        [DefaultValueAttribute((short)0), Browsable(true)]
        public new bool Locked
        {
            get
            {
                return base.Locked;
            }
            set
            {
                base.Locked = value;
            }
        }

        /// <summary>
        /// Forwards to the base ParentColor. Its declared default differs from the one on
        /// ParentFont below.
        /// </summary>
        [DefaultValueAttribute((short)0), Browsable(true)]
        public new bool ParentColor
        {
            get
            {
                return base.ParentColor;
            }
            set
            {
                base.ParentColor = value;
            }
        }

        [Browsable(true), DefaultValueAttribute((short)(-1))]
        public new bool ParentFont
        {
            get
            {
                return base.ParentFont;
            }
            set
            {
                base.ParentFont = value;
            }
        }

        /// <summary>
        /// Forwards to the base ParentShowHint.
        /// </summary>
        [DefaultValueAttribute((short)(-1)), Browsable(true)]
        public new bool ParentShowHint
        {
            get
            {
                return base.ParentShowHint;
            }
            set
            {
                base.ParentShowHint = value;
            }
        }

        /// <summary>
        /// Browsable and forwarded; the menu object is handed to the base setter as is.
        /// </summary>
        [Browsable(true)]
        public new TPopupMenu PopupMenu
        {
            get
            {
                return base.PopupMenu;
            }
            set
            {
                base.PopupMenu = value;
            }
        }

        /// <summary>
        /// Forwards to the base QuickDraw; what the flag changes in painting lives in the base
        /// class.
        /// </summary>
        [DefaultValueAttribute((short)0), Browsable(true)]
        public new bool QuickDraw
        {
            get
            {
                return base.QuickDraw;
            }
            set
            {
                base.QuickDraw = value;
            }
        }

        public new bool ShowHint
        {
            get
            {
                return base.ShowHint;
            }
            set
            {
                base.ShowHint = value;
            }
        }

        public new bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        }

        /// <summary>
        /// TabOrder and TabStop are forwarded unchanged; only their designer defaults are declared
        /// here.
        /// </summary>
        [DefaultValueAttribute((short)(-1)), Browsable(true)]
        public new TTabOrder TabOrder
        {
            get
            {
                return base.TabOrder;
            }
            set
            {
                base.TabOrder = value;
            }
        }

        [Browsable(true), DefaultValueAttribute((short)0)]
        public new bool TabStop
        {
            get
            {
                return base.TabStop;
            }
            set
            {
                base.TabStop = value;
            }
        }

        /// <summary>
        /// Forwards to the base Transparent. It sits alongside the csOpaque style set in the
        /// constructor, and the interaction is handled in the base class.
        /// </summary>
        [DefaultValueAttribute((short)0), Browsable(true)]
        public new bool Transparent
        {
            get
            {
                return base.Transparent;
            }
            set
            {
                base.Transparent = value;
            }
        }

        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        /// <summary>
        /// Returns the base predicate for Visible.
        /// </summary>
        public new bool stored_Visible()
        {
            return base.stored_Visible();
        }

        /// <summary>
        /// The mouse, drag and focus events from here to the end use the same locked pass-through
        /// pattern as the docking events.
        /// </summary>
        public new TNotifyEvent OnClick
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnClick;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnClick = value;
            }
        }

        /// <summary>
        /// The predicate itself is marked Synchronized, so it takes the same instance lock as the
        /// OnClick accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new bool stored_OnClick()
        {
            return base.stored_OnClick();
        }

        public new TNotifyEvent OnDblClick
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnDblClick;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnDblClick = value;
            }
        }

        /// <summary>
        /// Synchronized pass-through for drag-drop handling.
        /// </summary>
        public new TDragDropEvent OnDragDrop
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnDragDrop;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnDragDrop = value;
            }
        }

        public new TDragOverEvent OnDragOver
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnDragOver;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnDragOver = value;
            }
        }

        public new TEndDragEvent OnEndDrag
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnEndDrag;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnEndDrag = value;
            }
        }

        /// <summary>
        /// OnEnter and OnExit forward to the base focus events.
        /// </summary>
        public new TNotifyEvent OnEnter
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnEnter;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnEnter = value;
            }
        }

        public new TNotifyEvent OnExit
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnExit;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnExit = value;
            }
        }

        /// <summary>
        /// OnMouseDown and OnMouseUp share the TMouseEvent type but forward to different base
        /// properties.
        /// </summary>
        public new TMouseEvent OnMouseDown
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnMouseDown;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnMouseDown = value;
            }
        }

        public new TMouseMoveEvent OnMouseMove
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnMouseMove;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnMouseMove = value;
            }
        }

        /// <summary>
        /// Unlike its neighbours, this property reads and writes the FOnMouseEnter field directly
        /// rather than a base property, so no base setter runs on assignment.
        /// </summary>
        public new TNotifyEvent OnMouseEnter
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return FOnMouseEnter;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                FOnMouseEnter = value;
            }
        }

        /// <summary>
        /// Same as OnMouseEnter: it stores the handler in FOnMouseExit directly instead of going
        /// through a base property.
        /// </summary>
        public new TNotifyEvent OnMouseExit
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return FOnMouseExit;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                FOnMouseExit = value;
            }
        }

        /// <summary>
        /// Synchronized pass-through to base OnMouseUp.
        /// </summary>
        public new TMouseEvent OnMouseUp
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnMouseUp;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnMouseUp = value;
            }
        }

        /// <summary>
        /// Synchronized pass-through to base OnResize; raising the event is left to the base class.
        /// </summary>
        public new TNotifyEvent OnResize
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnResize;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnResize = value;
            }
        }

        /// <summary>
        /// Synchronized pass-through to base OnStartDrag.
        /// </summary>
        public new TStartDragEvent OnStartDrag
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnStartDrag;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnStartDrag = value;
            }
        }

        /// <summary>
        /// The final event property, following the same locked forwarding pattern as the rest.
        /// </summary>
        public new TContextPopupEvent OnContextPopup
        {
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return base.OnContextPopup;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                base.OnContextPopup = value;
            }
        }
    }
}
