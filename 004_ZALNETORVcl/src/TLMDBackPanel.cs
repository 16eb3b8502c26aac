using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Publishes members inherited from TLMDCustomParentPanel. Every accessor and stored test only
    /// forwards to the base and adds no state. The only behavior of its own is the control style
    /// set in the constructor and the unit initialization in the static constructor. The unit name
    /// here matches the unit type whose class constructor runs in the static constructor.
    /// </summary>
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBackPanel")]
	public class TLMDBackPanel : TLMDCustomParentPanel
	{
		/// <summary>
		/// Always reports support, whatever the panel's current settings.
		/// </summary>
		protected internal override bool ControlSupportsXP()
		{
			return true;
		}
	
		/// <summary>
		/// AOwner becomes the component's owner in the usual VCL sense, which frees the panel when
		/// the owner is freed.
		/// </summary>
		public TLMDBackPanel(Component AOwner) : base(AOwner)
		{
			// Adds csOpaque and clears csParentBackground, so the panel starts out filling its own
			// client area rather than showing its parent through it. This matches the false
			// default declared for ParentBackground. If the flag were left set, a designer-created
			// panel would differ from its declared default, and that difference would never be
			// written to the form.
			ControlStyle = (ControlStyle | TControlStyle.csOpaque) & ~(TControlStyle.csParentBackground);
		}
		
		/// <summary>
		/// Provide read/write access to the docking manager used by the panel. (Available at runtime only.)
		/// </summary>
		[Browsable(false)]
		public IDockManager DockManager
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
		/// Uses parent graphic.
		/// </summary>
		/// <decl>
		///property ParentBackground: Boolean default False</decl>
		[Browsable(true)]
		[DefaultValue(false)]
		public bool ParentBackground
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
		/// DefaultValue never assigns a value. It only tells the designer when to skip writing the
		/// property, so it must equal what the base sets at creation. If they differ, a changed
		/// value can be left out of the form and lost on reload.
		/// </summary>
		[DefaultValue(false)]
		[Browsable(true)]
		public bool NoHandleUpdate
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
		/// Support for design control in non-LM product
		/// </summary>
		[Browsable(true)]
		[DefaultValue(false)]
		public bool FDSupport
		{
			get
			{
				return base.FDSupport;
			}
			set
			{
				base.FDSupport = value;
			}
		}
		
		public TAnchors Anchors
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
		/// Exposes the base's stored test next to Anchors, so the decision whether Anchors is
		/// written to the form stays with the base. The other stored_ methods follow the same
		/// pattern for their properties.
		/// </summary>
		public bool stored_Anchors()
		{
			return base.stored_Anchors();
		}
		
		/// <summary>
		/// Enables self-sizing of controls.
		/// </summary>
		/// <decl>
		///property AutoSize: Boolean default False</decl>
		[DefaultValue(false)]
		[Browsable(true)]
		public bool AutoSize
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
		/// Sets the maximum/minimum width/height when resizing the control.
		/// </summary>
		/// <decl>
		///property Constraints: TSizeConstraints</decl>
		[Browsable(true)]
		public TSizeConstraints Constraints
		{
			get
			{
				return base.Constraints;
			}
			set
			{
				base.Constraints = value;
			}
		}

		/// <summary>
		/// Sets the corresponding control docking behavior. Dock manger will be created for the
		/// panel when this property is set. However this property will not be stored into the
		/// .dfm file when it's set to True.
		/// </summary>
		/// <decl>
		///property UseDockManager: Boolean default False</decl>
		[DefaultValue(false)]
		[Browsable(true)]
		public bool UseDockManager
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
		
		/// <summary>
		/// Controls whether the control will accept docking entry or not.
		/// </summary>
		/// <decl>
		///property DockSite: Boolean default False</decl>
		[Browsable(true)]
		[DefaultValue(false)]
		public bool DockSite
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
		/// Determines whether the control is dragged using the standard drag-and-drop mechanism or
		/// using docking manner.
		/// </summary>
		/// <decl>
		///property DragKind: TDragKind default dkDrag</decl>
		[Browsable(true)]
		[DefaultValue(TDragKind.dkDrag)]
		public TDragKind DragKind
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
		
		public TBiDiMode BiDiMode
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
		
		public bool stored_BiDiMode()
		{
			return base.stored_BiDiMode();
		}

		/// <summary>
		/// Specifies whether a control should use its parent's BiDiMode property.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(true)]
		public bool ParentBiDiMode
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
		/// Determines whether a control can be resized.
		/// </summary>
		/// <decl>
		///property OnCanResize: TCanResizeEvent</decl>
		public TCanResizeEvent OnCanResize
		{
			get
			{
				return base.OnCanResize;
			}
			set
			{
				base.OnCanResize = value;
			}
		}
		
		public TConstrainedResizeEvent OnConstrainedResize
		{
			get
			{
				return base.OnConstrainedResize;
			}
			set
			{
				base.OnConstrainedResize = value;
			}
		}
		
		/// <summary>
		/// See Also: UseDockManager, DockSite
		/// </summary>
		/// <decl>
		///property OnDockDrop: TDockDropEvent</decl>
		public TDockDropEvent OnDockDrop
		{
			get
			{
				return base.OnDockDrop;
			}
			set
			{
				base.OnDockDrop = value;
			}
		}
		
		/// <summary>
		/// See Also: UseDockManager, DockSite
		/// </summary>
		/// <decl>
		///property OnDockOver: TDockOverEvent</decl>
		public TDockOverEvent OnDockOver
		{
			get
			{
				return base.OnDockOver;
			}
			set
			{
				base.OnDockOver = value;
			}
		}
		
		/// <summary>
		/// See Also: UseDockManager, DockSite
		/// </summary>
		/// <decl>
		///property OnEndDock: TEndDragEvent</decl>
		public TEndDragEvent OnEndDock
		{
			get
			{
				return base.OnEndDock;
			}
			set
			{
				base.OnEndDock = value;
			}
		}
		
		/// <summary>
		/// See Also: UseDockManager, DockSite
		/// </summary>
		/// <decl>
		///property OnGetSiteInfo: TGetSiteInfoEvent</decl>
		public TGetSiteInfoEvent OnGetSiteInfo
		{
			get
			{
				return base.OnGetSiteInfo;
			}
			set
			{
				base.OnGetSiteInfo = value;
			}
		}

		/// <summary>
		/// See Also: UseDockManager, DockSite
		/// </summary>
		/// <decl>
		///property OnStartDock: TStartDockEvent</decl>
		public TStartDockEvent OnStartDock
		{
			get
			{
				return base.OnStartDock;
			}
			set
			{
				base.OnStartDock = value;
			}
		}
		
		/// <summary>
		/// See Also: UseDockManager, DockSite
		/// </summary>
		/// <decl>
		///property OnUnDock: TUnDockEvent</decl>
		public TUnDockEvent OnUnDock
		{
			get
			{
				return base.OnUnDock;
			}
			set
			{
				base.OnUnDock = value;
			}
		}
		
		[TLMDAboutVar()]
		public string About
		{
			get
			{
				return base.About;
			}
			set
			{
				base.About = value;
			}
		}
		
		public bool stored_About()
		{
			return base.stored_About();
		}
		
		[DefaultValue(TAlign.alNone)]
		[Browsable(true)]
		public TAlign Align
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
		/// Controls the front bevel style.
		/// </summary>
		/// <decl>
		///property Bevel: TLMDBevel</decl>
		[Browsable(true)]
		public TLMDBevel Bevel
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
		
		public TColor Color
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
		
		public bool stored_Color()
		{
			return base.stored_Color();
		}
		
		/// <summary>
		/// The default is typed as short so the attribute holds exactly the value the designer
		/// compares against. Changing the base's initial drag cursor without changing this would
		/// make the designer skip or write the value wrongly.
		/// </summary>
		[DefaultValue((short)(-12))]
		[Browsable(true)]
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
		
		[Browsable(true)]
		[DefaultValue(TDragMode.dmManual)]
		public TDragMode DragMode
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
		/// new hides the base member instead of overriding it. Because both accessors only forward
		/// to base, code reaching the panel through a base-typed reference still reads and writes
		/// the same value.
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
		
		public bool stored_Enabled()
		{
			return base.stored_Enabled();
		}
		
		public TFont Font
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
		
		public bool stored_Font()
		{
			return base.stored_Font();
		}
		
		/// <summary>
		/// See description in the parent class.
		/// </summary>
		public new TCustomImageList ImageList
		{
			get
			{
				return base.ImageList;
			}
			set
			{
				base.ImageList = value;
			}
		}
		
		public bool stored_ImageList()
		{
			return base.stored_ImageList();
		}
		
		/// <summary>
		/// DefaultValue of 0 means index 0 is never written to the form. A panel reloaded from the
		/// form therefore relies on the base starting at 0.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(0)]
		public int ImageIndex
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
		
		[DefaultValue(0)]
		[Browsable(true)]
		public int ListIndex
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
		/// Protects from resizing/moving on the runtime.
		/// </summary>
		/// <decl>
		///property Locked: Boolean default False</decl>
		[DefaultValue(false)]
		[Browsable(true)]
		public bool Locked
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
		/// Returns whether the panel uses the parent's color.
		/// </summary>
		/// <decl>
		///property ParentColor: Boolean default False</decl>
		[DefaultValue(false)]
		[Browsable(true)]
		public bool ParentColor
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
		
		[Browsable(true)]
		[DefaultValue(true)]
		public bool ParentFont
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
		
		[Browsable(true)]
		[DefaultValue(true)]
		public bool ParentShowHint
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
		
		[Browsable(true)]
		public TPopupMenu PopupMenu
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
		/// Set this property to False if the panel is used to display other controls.
		/// This property speed up the appearance painting.
		/// </summary>
		/// <example>
		/// ZALNETORBackPanel1.QuickDraw:=True;
		/// </example>
		/// <decl>
		///property QuickDraw: Boolean default False</decl>
		[Browsable(true)]
		[DefaultValue(false)]
		public bool QuickDraw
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

		public bool ShowHint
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
		
		public bool stored_ShowHint()
		{
			return base.stored_ShowHint();
		}
		
		[Browsable(true)]
		[DefaultValue(-1)]
		public TTabOrder TabOrder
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
		
		/// <summary>
		/// Enables the tab stop, so the user can tab to this panel.
		/// </summary>
		/// <decl>
		///property TabStop: Boolean default False</decl>
		[DefaultValue(false)]
		[Browsable(true)]
		public bool TabStop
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
		/// Determines whether the panel should be transparent.
		/// </summary>
		/// <decl>
		///property Transparent: Boolean default False</decl>
		[Browsable(true)]
		[DefaultValue(false)]
		public bool Transparent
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
		
		public bool stored_Visible()
		{
			return base.stored_Visible();
		}
		
		public TNotifyEvent OnClick
		{
			get
			{
				return base.OnClick;
			}
			set
			{
				base.OnClick = value;
			}
		}
		
		/// <summary>
		/// Synchronized takes a lock on this panel instance for the length of the call. Any other
		/// code holding a lock on the same object blocks this stored test until that lock is
		/// released. None of the other stored tests here lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public bool stored_OnClick()
		{
			return base.stored_OnClick();
		}
		
		public TNotifyEvent OnDblClick
		{
			get
			{
				return base.OnDblClick;
			}
			set
			{
				base.OnDblClick = value;
			}
		}
		
		public TDragDropEvent OnDragDrop
		{
			get
			{
				return base.OnDragDrop;
			}
			set
			{
				base.OnDragDrop = value;
			}
		}
		
		public TDragOverEvent OnDragOver
		{
			get
			{
				return base.OnDragOver;
			}
			set
			{
				base.OnDragOver = value;
			}
		}
		
		public TEndDragEvent OnEndDrag
		{
			get
			{
				return base.OnEndDrag;
			}
			set
			{
				base.OnEndDrag = value;
			}
		}
		
		public TNotifyEvent OnEnter
		{
			get
			{
				return base.OnEnter;
			}
			set
			{
				base.OnEnter = value;
			}
		}
		
		public TNotifyEvent OnExit
		{
			get
			{
				return base.OnExit;
			}
			set
			{
				base.OnExit = value;
			}
		}
		
		public TMouseEvent OnMouseDown
		{
			get
			{
				return base.OnMouseDown;
			}
			set
			{
				base.OnMouseDown = value;
			}
		}
		
		public TMouseMoveEvent OnMouseMove
		{
			get
			{
				return base.OnMouseMove;
			}
			set
			{
				base.OnMouseMove = value;
			}
		}

		/// <summary>
		/// See description in the parent class.
		/// </summary>
		public new TNotifyEvent OnMouseEnter
		{
			get
			{
				return base.OnMouseEnter;
			}
			set
			{
				base.OnMouseEnter = value;
			}
		}
		
		/// <summary>
		/// See description in the parent class.
		/// </summary>
		public new TNotifyEvent OnMouseExit
		{
			get
			{
				return base.OnMouseExit;
			}
			set
			{
				base.OnMouseExit = value;
			}
		}
		
		public TMouseEvent OnMouseUp
		{
			get
			{
				return base.OnMouseUp;
			}
			set
			{
				base.OnMouseUp = value;
			}
		}
		
		public TNotifyEvent OnResize
		{
			get
			{
				return base.OnResize;
			}
			set
			{
				base.OnResize = value;
			}
		}
		
		public TStartDragEvent OnStartDrag
		{
			get
			{
				return base.OnStartDrag;
			}
			set
			{
				base.OnStartDrag = value;
			}
		}
		
		public TContextPopupEvent OnContextPopup
		{
			get
			{
				return base.OnContextPopup;
			}
			set
			{
				base.OnContextPopup = value;
			}
		}
		
		public TMouseActivateEvent OnMouseActivate
		{
			get
			{
				return base.OnMouseActivate;
			}
			set
			{
				base.OnMouseActivate = value;
			}
		}

		static TLMDBackPanel()
		{
			// Forces the class constructor of the ZALNETORBackPanel unit type to run before this
			// type is first used. Unit-level initialization then completes before any panel is
			// created or any static member here is touched. It runs once per application domain,
			// no matter how many panels exist.
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORBackPanel).TypeHandle);
		}
	}
}
