/*
 * Publishes the members of the custom fill panel base class: most properties and events are
 * redeclared with new and forward their getter and setter straight to the inherited member, adding
 * BrowsableAttribute and DefaultValueAttribute metadata on the way. The constructor turns on FXP
 * and makes the control opaque instead of drawing its parent's background, and ControlSupportsXP
 * reports true. Event-handler accessors are marked Synchronized, so reads and writes of a handler
 * lock on the panel instance. The stored_ methods make the base predicates paired with their
 * properties public. A static constructor forces the Unit class initializer to run before this
 * class is used.
 */
using System;using System.Collections;using System.ComponentModel;using System.Diagnostics;using System.Threading;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;using Borland.Vcl;using Borland.Vcl.Consts;using ZALNETOR.Vcl;using Borland.Vcl.Classes;using Borland.Vcl.Controls;using Borland.Vcl.ActnList;using Borland.Vcl.Contnrs;using Borland.Vcl.Graphics;using Borland.Vcl.ImgList;using Borland.Vcl.Menus;using Borland.Vcl.StdCtrls;using Borland.Vcl.Forms;using Borland.Vcl.Dialogs;using Borland.Vcl.Types;namespace ZALNETOR.Vcl.ZALNETORPanelFill {
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
public partial class TLMDPanelFill : ZALNETORCustomPanelFill.TLMDCustomPanelFill
{

/// <summary>
/// Overrides the base hook to report support for XP-style drawing unconditionally, regardless of
/// any property value on the instance.
/// </summary>
protected internal override bool ControlSupportsXP()
{
	return true;
}

public TLMDPanelFill(Component AOwner) : base(AOwner)
{
	// Set after the base constructor has run, so this value replaces whatever the base constructor
	// left in FXP.
	FXP = true;
	// ControlStyle is a flag set, so it is cast to int to add csOpaque with a bitwise OR and drop
	// csParentBackground with AND NOT, leaving every other flag as the base constructor set it.
	// With csOpaque the VCL treats the control as covering its whole client area, and without
	// csParentBackground the parent's background is not painted behind it.
	ControlStyle = (TControlStyle)((int)(ControlStyle | TControlStyle.csOpaque) & ~(int)(TControlStyle.csParentBackground));
}

/// <summary>
/// Hidden from the property browser; the getter and setter only pass the dock manager through to
/// the inherited member.
/// </summary>
[BrowsableAttribute(false)]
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
/// The DefaultValueAttribute values on this and the following bool properties are short numbers (0,
/// or -1 on ParentBiDiMode, ParentFont and ParentShowHint) rather than bool literals; the accessors
/// themselves only forward to the base ParentBackground.
/// </summary>
[DefaultValueAttribute((short)(0))]
[BrowsableAttribute(true)]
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

[DefaultValueAttribute((short)(0))]
[BrowsableAttribute(true)]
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
/// The In attribute on the setter's value parameter is marshalling metadata only; the value is
/// still handed unchanged to the base FDSupport.
/// </summary>
[DefaultValueAttribute((short)(0))]
[BrowsableAttribute(true)]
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
/// Declared without new, yet it still hides the inherited Anchors; reads and writes reach the base
/// value unchanged.
/// </summary>
[BrowsableAttribute(true)]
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
/// Makes the base stored_Anchors check reachable from outside the class, alongside the Anchors
/// property it belongs to.
/// </summary>
public bool stored_Anchors()
{
	return base.stored_Anchors();
}

[DefaultValueAttribute((short)(0))]
[BrowsableAttribute(true)]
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

[BrowsableAttribute(true)]
public new TSizeConstraints Constraints
{
	get
	{
		return base.Constraints;
	}
	[param: In]
	set
	{
		base.Constraints = value;
	}
}

[DefaultValueAttribute((short)(0))]
[BrowsableAttribute(true)]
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

[DefaultValueAttribute((short)(0))]
[BrowsableAttribute(true)]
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
/// The default is the dkDrag enum value cast to short, matching the short form used by the other
/// default attributes.
/// </summary>
[DefaultValueAttribute((short) TDragKind.dkDrag)]
[BrowsableAttribute(true)]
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

[BrowsableAttribute(true)]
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

public bool stored_BiDiMode()
{
	return base.stored_BiDiMode();
}

[DefaultValueAttribute((short)(-1))]
[BrowsableAttribute(true)]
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
/// Synchronized on an instance accessor holds the lock on this panel for the whole call, so a get
/// and a set of the same handler from two threads cannot overlap; each event property in this class
/// follows the same pattern.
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
/// Carries only the TLMDAboutVarAttribute, with no Browsable or DefaultValue setting, and is paired
/// with stored_About below.
/// </summary>
[ZALNETORTypes.TLMDAboutVarAttribute()]
public new string About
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

[BrowsableAttribute(true)]
[DefaultValueAttribute((short)(0))]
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
/// The default is given as the number 4 cast to short, not as a named TLMDAlignment value.
/// </summary>
[DefaultValueAttribute((short)(4))]
[BrowsableAttribute(true)]
public new ZALNETORGraph.TLMDAlignment Alignment
{
	get
	{
		return base.Alignment;
	}
	set
	{
		base.Alignment = value;
	}
}

[BrowsableAttribute(true)]
public new ZALNETORFaceController.TLMDFaceController FaceController
{
	get
	{
		return base.FaceController;
	}
	set
	{
		base.FaceController = value;
	}
}

[BrowsableAttribute(true)]
public new ZALNETORBitmapEffectObject.TLMDBitmapEffectObject BackFX
{
	get
	{
		return base.BackFX;
	}
	set
	{
		base.BackFX = value;
	}
}

[BrowsableAttribute(true)]
[DefaultValueAttribute((short)(0))]
public new bool BackFXPass
{
	get
	{
		return base.BackFXPass;
	}
	set
	{
		base.BackFXPass = value;
	}
}

[BrowsableAttribute(true)]
public new ZALNETORBevel.TLMDBevel Bevel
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

[TCaptionAttribute()]
public new string Caption
{
	get
	{
		return base.Caption;
	}
	set
	{
		base.Caption = value;
	}
}

public bool stored_Caption()
{
	return base.stored_Caption();
}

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

public bool stored_Color()
{
	return base.stored_Color();
}

[DefaultValueAttribute((short)(-12))]
[BrowsableAttribute(true)]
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

[BrowsableAttribute(true)]
[DefaultValueAttribute((short) TDragMode.dmManual)]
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

[BrowsableAttribute(true)]
public new ZALNETORFillObject.TLMDFillObject FillObject
{
	get
	{
		return base.FillObject;
	}
	set
	{
		base.FillObject = value;
	}
}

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

public bool stored_Font()
{
	return base.stored_Font();
}

[BrowsableAttribute(true)]
public new LMDFXCaption.TLMDFxCaption FontFX
{
	get
	{
		return base.FontFX;
	}
	set
	{
		base.FontFX = value;
	}
}

/// <summary>
/// Unlike the other forwarders, this goes through the base get_ImageList and set_ImageList accessor
/// methods instead of an inherited property.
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

public bool stored_ImageList()
{
	return base.stored_ImageList();
}

/// <summary>
/// Here and on ListIndex the default is an int 0, not the short form used elsewhere.
/// </summary>
[BrowsableAttribute(true)]
[DefaultValueAttribute((int)(0))]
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

[BrowsableAttribute(true)]
[DefaultValueAttribute((int)(0))]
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

[BrowsableAttribute(true)]
[DefaultValueAttribute((short)(0))]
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

[DefaultValueAttribute((short)(0))]
[BrowsableAttribute(true)]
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

[DefaultValueAttribute((short)(-1))]
[BrowsableAttribute(true)]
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

[BrowsableAttribute(true)]
[DefaultValueAttribute((short)(-1))]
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

[BrowsableAttribute(true)]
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

public bool stored_ShowHint()
{
	return base.stored_ShowHint();
}

[DefaultValueAttribute((short)(-1))]
[BrowsableAttribute(true)]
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

[DefaultValueAttribute((short)(0))]
[BrowsableAttribute(true)]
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

[BrowsableAttribute(true)]
[DefaultValueAttribute((short)(0))]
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

[BrowsableAttribute(true)]
[DefaultValueAttribute((short)(0))]
public new bool TransparentBorder
{
	get
	{
		return base.TransparentBorder;
	}
	set
	{
		base.TransparentBorder = value;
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
/// The only stored_ method that is marked Synchronized, so it takes the same instance lock as the
/// OnClick accessors.
/// </summary>
[MethodImpl(MethodImplOptions.Synchronized)]
public bool stored_OnClick()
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
/// Unlike the other event properties, this reads and writes the FOnMouseEnter field directly
/// instead of forwarding to an inherited property.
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
/// Like OnMouseEnter, backed directly by the FOnMouseExit field.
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
/// Forces the static initializer of the Unit type resolved in this namespace to run before the
/// first use of TLMDPanelFill.
/// </summary>
static TLMDPanelFill()
{
	RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
}
}
}
