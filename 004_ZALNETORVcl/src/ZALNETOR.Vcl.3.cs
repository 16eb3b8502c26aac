/*
 * Declares a panel control that republishes the properties and events of its fill-panel base for
 * the designer, and a list of points packed into integers that reports changes. TLMDPanelFill
 * keeps no state of its own. Its constructor switches on the XP flag and opaque painting, and
 * every other member forwards to the inherited member of the same name, while attributes decide
 * what the property browser shows and which value counts as default. TLMDPointList keeps each
 * point as one boxed integer in the underlying TList and unpacks it on read. After an add, a
 * delete or an in-range write it calls OnChange, unless a BeginUpdate is still open.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using Microsoft.Win32;
using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl
{
	/// <summary>
	///  This component provides support for rich user interface organizing sections of data.
	/// <p/>
	///  Aligns components inside it. Beveled presentation. Allows aligning of caption. Drag'n'Drop support.
	/// </summary>
	[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORPanelFill")]
	public class TLMDPanelFill : TLMDCustomPanelFill
	{
		/// <summary>
		/// Returns true in every case. Besides the constructor, this is the only member here that
		/// overrides behaviour; all the others hide base members with new and forward to them.
		/// </summary>
		protected internal   override   bool ControlSupportsXP()
		{
			bool result = default(bool);
			result = true;
			return result;
		}

		/// <summary>
		/// Runs after the base constructor, so the assignments below overwrite whatever the base
		/// set up for FXP and ControlStyle.
		/// </summary>
		public TLMDPanelFill(System.ComponentModel.Component AOwner) : base(AOwner)
		{
			FXP = true;
			// Adds csOpaque and removes csParentBackground in one expression. The parentheses make
			// the OR happen first, so the clear still applies even if the base style already held
			// csParentBackground. The ParentBackground default of false below matches this cleared
			// flag.
			ControlStyle = (TControlStyle)(ControlStyle | TControlStyle.csOpaque) & ~(TControlStyle.csParentBackground);
		}

		/// <summary>
		/// Browsable(false) hides DockManager from the property browser, while code can still read
		/// and assign it. Both accessors pass straight through to the base.
		/// </summary>
		[Browsable(false)]
		public new IDockManager DockManager
		{
			get
			{
				IDockManager result = default(IDockManager);
				result = base.DockManager;
				return result;
			}

			set
			{
				base.DockManager = value;
			}

		}

		/// <summary>
		/// Each new property like this one only re-declares the base property with designer
		/// attributes. Code that holds the control as a TLMDCustomPanelFill reaches the base member
		/// directly and gets the same value. DefaultValue does not set anything; it only tells the
		/// designer which value counts as unchanged.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public new bool ParentBackground
		{
			get
			{
				bool result = default(bool);
				result = base.ParentBackground;
				return result;
			}

			set
			{
				base.ParentBackground = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public new bool NoHandleUpdate
		{
			get
			{
				bool result = default(bool);
				result = base.NoHandleUpdate;
				return result;
			}

			set
			{
				base.NoHandleUpdate = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public new bool FDSupport
		{
			get
			{
				bool result = default(bool);
				result = base.FDSupport;
				return result;
			}

			set
			{
				base.FDSupport = value;
			}

		}

		/// <summary>
		/// Anchors is exposed as a get_/set_/stored_ triple rather than a C# property.
		/// stored_Anchors returns the base's stored_ decision unchanged, so this class adds no rule
		/// of its own about when the value is streamed.
		/// </summary>
		public new TAnchors get_Anchors()
		{
			TAnchors result = default(TAnchors);
			result = base.Anchors;
			return result;
		}

		public new void set_Anchors(TAnchors Value)
		{
			base.Anchors = Value;
		}

		public new bool stored_Anchors()
		{
			bool result = default(bool);
			result = base.stored_Anchors();
			return result;
		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public new bool AutoSize
		{
			get
			{
				bool result = default(bool);
				result = base.AutoSize;
				return result;
			}

			set
			{
				base.AutoSize = value;
			}

		}

		[Browsable(true)]
		public new TSizeConstraints Constraints
		{
			get
			{
				TSizeConstraints result = default(TSizeConstraints);
				result = base.Constraints;
				return result;
			}

			set
			{
				base.Constraints = value;
			}

		}

		/// <summary>
		/// The default here is written as "False" with a capital letter, while most others use
		/// "false". Both strings convert to the same bool, so the designer treats them alike.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(bool), "False")]
		public new bool UseDockManager
		{
			get
			{
				bool result = default(bool);
				result = base.UseDockManager;
				return result;
			}

			set
			{
				base.UseDockManager = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public new bool DockSite
		{
			get
			{
				bool result = default(bool);
				result = base.DockSite;
				return result;
			}

			set
			{
				base.DockSite = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(TDragKind), "dkDrag")]
		public new TDragKind DragKind
		{
			get
			{
				TDragKind result = default(TDragKind);
				result = base.DragKind;
				return result;
			}

			set
			{
				base.DragKind = value;
			}

		}

		/// <summary>
		/// BiDiMode uses the same forwarding triple as Anchors, with the stored_ result taken from
		/// the base.
		/// </summary>
		public new TBiDiMode get_BiDiMode()
		{
			TBiDiMode result = default(TBiDiMode);
			result = base.BiDiMode;
			return result;
		}

		public new void set_BiDiMode(TBiDiMode Value)
		{
			base.BiDiMode = Value;
		}

		public new bool stored_BiDiMode()
		{
			bool result = default(bool);
			result = base.stored_BiDiMode();
			return result;
		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "True")]
		public new bool ParentBiDiMode
		{
			get
			{
				bool result = default(bool);
				result = base.ParentBiDiMode;
				return result;
			}

			set
			{
				base.ParentBiDiMode = value;
			}

		}

		/// <summary>
		/// Synchronized on an instance method locks the panel object for the call. Reads and writes
		/// of event handlers are therefore serialized with every other Synchronized member of the
		/// same panel. Each accessor only copies the delegate to or from the base.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TCanResizeEvent get_OnCanResize()
		{
			TCanResizeEvent result = default(TCanResizeEvent);
			result = base.OnCanResize;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnCanResize(TCanResizeEvent Value)
		{
			base.OnCanResize = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TConstrainedResizeEvent get_OnConstrainedResize()
		{
			TConstrainedResizeEvent result = default(TConstrainedResizeEvent);
			result = base.OnConstrainedResize;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnConstrainedResize(TConstrainedResizeEvent Value)
		{
			base.OnConstrainedResize = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDockDropEvent get_OnDockDrop()
		{
			TDockDropEvent result = default(TDockDropEvent);
			result = base.OnDockDrop;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDockDrop(TDockDropEvent Value)
		{
			base.OnDockDrop = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDockOverEvent get_OnDockOver()
		{
			TDockOverEvent result = default(TDockOverEvent);
			result = base.OnDockOver;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDockOver(TDockOverEvent Value)
		{
			base.OnDockOver = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDock()
		{
			TEndDragEvent result = default(TEndDragEvent);
			result = base.OnEndDock;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDock(TEndDragEvent Value)
		{
			base.OnEndDock = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TGetSiteInfoEvent get_OnGetSiteInfo()
		{
			TGetSiteInfoEvent result = default(TGetSiteInfoEvent);
			result = base.OnGetSiteInfo;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnGetSiteInfo(TGetSiteInfoEvent Value)
		{
			base.OnGetSiteInfo = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDockEvent get_OnStartDock()
		{
			TStartDockEvent result = default(TStartDockEvent);
			result = base.OnStartDock;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDock(TStartDockEvent Value)
		{
			base.OnStartDock = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TUnDockEvent get_OnUnDock()
		{
			TUnDockEvent result = default(TUnDockEvent);
			result = base.OnUnDock;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnUnDock(TUnDockEvent Value)
		{
			base.OnUnDock = Value;
		}

		/// <summary>
		/// The TLMDAboutVar attribute sits on both the return value and the setter parameter, so
		/// tools that look for it find it in either direction. The text itself is kept by the base.
		/// </summary>
		[return: TLMDAboutVar()]
		public new string get_About()
		{
			string result = default(string);
			result = base.About;
			return result;
		}

		public new void set_About([TLMDAboutVar()] string Value)
		{
			base.About = Value;
		}

		public new bool stored_About()
		{
			bool result = default(bool);
			result = base.stored_About();
			return result;
		}

		[Browsable(true)]
		[DefaultValue(typeof(TAlign), "alNone")]
		public new TAlign Align
		{
			get
			{
				TAlign result = default(TAlign);
				result = base.Align;
				return result;
			}

			set
			{
				base.Align = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(TLMDAlignment), "agCenter")]
		public new TLMDAlignment Alignment
		{
			get
			{
				TLMDAlignment result = default(TLMDAlignment);
				result = base.Alignment;
				return result;
			}

			set
			{
				base.Alignment = value;
			}

		}

		[Browsable(true)]
		public new TLMDFaceController FaceController
		{
			get
			{
				TLMDFaceController result = default(TLMDFaceController);
				result = base.FaceController;
				return result;
			}

			set
			{
				base.FaceController = value;
			}

		}

		[Browsable(true)]
		public new TLMDBitmapEffectObject BackFX
		{
			get
			{
				TLMDBitmapEffectObject result = default(TLMDBitmapEffectObject);
				result = base.BackFX;
				return result;
			}

			set
			{
				base.BackFX = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public new bool BackFXPass
		{
			get
			{
				bool result = default(bool);
				result = base.BackFXPass;
				return result;
			}

			set
			{
				base.BackFXPass = value;
			}

		}

		[Browsable(true)]
		public new TLMDBevel Bevel
		{
			get
			{
				TLMDBevel result = default(TLMDBevel);
				result = base.Bevel;
				return result;
			}

			set
			{
				base.Bevel = value;
			}

		}

		/// <summary>
		/// The TCaption attribute marks the string as a caption for designer tooling. The [In] on
		/// the setter parameter only states the marshaling direction and has no effect on this
		/// plain assignment.
		/// </summary>
		[return: TCaption()]
		public new string get_Caption()
		{
			string result = default(string);
			result = base.Caption;
			return result;
		}

		public new void set_Caption([In()] [TCaption()] string Value)
		{
			base.Caption = Value;
		}

		public new bool stored_Caption()
		{
			bool result = default(bool);
			result = base.stored_Caption();
			return result;
		}

		public new TColor get_Color()
		{
			TColor result = default(TColor);
			result = base.Color;
			return result;
		}

		public new void set_Color(TColor Value)
		{
			base.Color = Value;
		}

		public new bool stored_Color()
		{
			bool result = default(bool);
			result = base.stored_Color();
			return result;
		}

		/// <summary>
		/// The default is given as a short constant so the attribute matches the numeric TCursor
		/// type rather than going through a string conversion.
		/// </summary>
		[Browsable(true)]
		[DefaultValue((short)(-12))]
		public new TCursor DragCursor
		{
			get
			{
				TCursor result = default(TCursor);
				result = base.DragCursor;
				return result;
			}

			set
			{
				base.DragCursor = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(TDragMode), "dmManual")]
		public new TDragMode DragMode
		{
			get
			{
				TDragMode result = default(TDragMode);
				result = base.DragMode;
				return result;
			}

			set
			{
				base.DragMode = value;
			}

		}

		public new bool get_Enabled()
		{
			bool result = default(bool);
			result = base.Enabled;
			return result;
		}

		public new void set_Enabled(bool Value)
		{
			base.Enabled = Value;
		}

		public new bool stored_Enabled()
		{
			bool result = default(bool);
			result = base.stored_Enabled();
			return result;
		}

		[Browsable(true)]
		public new TLMDFillObject FillObject
		{
			get
			{
				TLMDFillObject result = default(TLMDFillObject);
				result = base.FillObject;
				return result;
			}

			set
			{
				base.FillObject = value;
			}

		}

		public new TFont get_Font()
		{
			TFont result = default(TFont);
			result = base.Font;
			return result;
		}

		public new void set_Font(TFont Value)
		{
			base.Font = Value;
		}

		public new bool stored_Font()
		{
			bool result = default(bool);
			result = base.stored_Font();
			return result;
		}

		[Browsable(true)]
		public new TLMDFxCaption FontFX
		{
			get
			{
				TLMDFxCaption result = default(TLMDFxCaption);
				result = base.FontFX;
				return result;
			}

			set
			{
				base.FontFX = value;
			}

		}

		/// <summary>
		/// ImageList is passed through unchanged. ImageIndex and ListIndex, which follow, are plain
		/// ints with a designer default of 0 and are not checked against the list here.
		/// </summary>
		public new TCustomImageList get_ImageList()
		{
			TCustomImageList result = default(TCustomImageList);
			result = base.ImageList;
			return result;
		}

		public new void set_ImageList(TCustomImageList aValue)
		{
			base.ImageList = aValue;
		}

		public new bool stored_ImageList()
		{
			bool result = default(bool);
			result = base.stored_ImageList();
			return result;
		}

		[Browsable(true)]
		[DefaultValue(typeof(int), "0")]
		public new int ImageIndex
		{
			get
			{
				int result = default(int);
				result = base.ImageIndex;
				return result;
			}

			set
			{
				base.ImageIndex = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(int), "0")]
		public new int ListIndex
		{
			get
			{
				int result = default(int);
				result = base.ListIndex;
				return result;
			}

			set
			{
				base.ListIndex = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public new bool Locked
		{
			get
			{
				bool result = default(bool);
				result = base.Locked;
				return result;
			}

			set
			{
				base.Locked = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public new bool ParentColor
		{
			get
			{
				bool result = default(bool);
				result = base.ParentColor;
				return result;
			}

			set
			{
				base.ParentColor = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "True")]
		public new bool ParentFont
		{
			get
			{
				bool result = default(bool);
				result = base.ParentFont;
				return result;
			}

			set
			{
				base.ParentFont = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "True")]
		public new bool ParentShowHint
		{
			get
			{
				bool result = default(bool);
				result = base.ParentShowHint;
				return result;
			}

			set
			{
				base.ParentShowHint = value;
			}

		}

		[Browsable(true)]
		public new TPopupMenu PopupMenu
		{
			get
			{
				TPopupMenu result = default(TPopupMenu);
				result = base.PopupMenu;
				return result;
			}

			set
			{
				base.PopupMenu = value;
			}

		}

		public new bool get_ShowHint()
		{
			bool result = default(bool);
			result = base.ShowHint;
			return result;
		}

		public new void set_ShowHint(bool Value)
		{
			base.ShowHint = Value;
		}

		public new bool stored_ShowHint()
		{
			bool result = default(bool);
			result = base.stored_ShowHint();
			return result;
		}

		/// <summary>
		/// TabOrder's default is written as an int string, although the property type is TTabOrder.
		/// The designer compares against that converted value to decide whether to mark the
		/// property as changed.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(int), "-1")]
		public new TTabOrder TabOrder
		{
			get
			{
				TTabOrder result = default(TTabOrder);
				result = base.TabOrder;
				return result;
			}

			set
			{
				base.TabOrder = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public new bool TabStop
		{
			get
			{
				bool result = default(bool);
				result = base.TabStop;
				return result;
			}

			set
			{
				base.TabStop = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public new bool Transparent
		{
			get
			{
				bool result = default(bool);
				result = base.Transparent;
				return result;
			}

			set
			{
				base.Transparent = value;
			}

		}

		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public new bool TransparentBorder
		{
			get
			{
				bool result = default(bool);
				result = base.TransparentBorder;
				return result;
			}

			set
			{
				base.TransparentBorder = value;
			}

		}

		public new bool get_Visible()
		{
			bool result = default(bool);
			result = base.Visible;
			return result;
		}

		public new void set_Visible(bool Value)
		{
			base.Visible = Value;
		}

		public new bool stored_Visible()
		{
			bool result = default(bool);
			result = base.stored_Visible();
			return result;
		}

		/// <summary>
		/// Unlike the other event accessors, OnClick also has a stored_ method. It is Synchronized
		/// as well and returns the base's answer on whether the handler is streamed.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnClick()
		{
			TNotifyEvent result = default(TNotifyEvent);
			result = base.OnClick;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnClick(TNotifyEvent Value)
		{
			base.OnClick = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick()
		{
			bool result = default(bool);
			result = base.stored_OnClick();
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnDblClick()
		{
			TNotifyEvent result = default(TNotifyEvent);
			result = base.OnDblClick;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDblClick(TNotifyEvent Value)
		{
			base.OnDblClick = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragDropEvent get_OnDragDrop()
		{
			TDragDropEvent result = default(TDragDropEvent);
			result = base.OnDragDrop;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragDrop(TDragDropEvent Value)
		{
			base.OnDragDrop = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDragOverEvent get_OnDragOver()
		{
			TDragOverEvent result = default(TDragOverEvent);
			result = base.OnDragOver;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDragOver(TDragOverEvent Value)
		{
			base.OnDragOver = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDrag()
		{
			TEndDragEvent result = default(TEndDragEvent);
			result = base.OnEndDrag;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDrag(TEndDragEvent Value)
		{
			base.OnEndDrag = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnEnter()
		{
			TNotifyEvent result = default(TNotifyEvent);
			result = base.OnEnter;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEnter(TNotifyEvent Value)
		{
			base.OnEnter = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnExit()
		{
			TNotifyEvent result = default(TNotifyEvent);
			result = base.OnExit;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnExit(TNotifyEvent Value)
		{
			base.OnExit = Value;
		}

		/// <summary>
		/// Mouse handlers follow the same locked pass-through pattern. OnMouseEnter and OnMouseExit
		/// use TNotifyEvent, while down, up and move take their own delegate types.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseDown()
		{
			TMouseEvent result = default(TMouseEvent);
			result = base.OnMouseDown;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseDown(TMouseEvent Value)
		{
			base.OnMouseDown = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseMoveEvent get_OnMouseMove()
		{
			TMouseMoveEvent result = default(TMouseMoveEvent);
			result = base.OnMouseMove;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseMove(TMouseMoveEvent Value)
		{
			base.OnMouseMove = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseEnter()
		{
			TNotifyEvent result = default(TNotifyEvent);
			result = base.OnMouseEnter;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseEnter(TNotifyEvent Value)
		{
			base.OnMouseEnter = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseExit()
		{
			TNotifyEvent result = default(TNotifyEvent);
			result = base.OnMouseExit;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseExit(TNotifyEvent Value)
		{
			base.OnMouseExit = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseUp()
		{
			TMouseEvent result = default(TMouseEvent);
			result = base.OnMouseUp;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseUp(TMouseEvent Value)
		{
			base.OnMouseUp = Value;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnResize()
		{
			TNotifyEvent result = default(TNotifyEvent);
			result = base.OnResize;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnResize(TNotifyEvent Value)
		{
			base.OnResize = Value;
		}

		/// <summary>
		/// The last forwarding pair in the class. The drag and dock events use their own delegate
		/// types, and OnEndDock shares TEndDragEvent with OnEndDrag.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDragEvent get_OnStartDrag()
		{
			TStartDragEvent result = default(TStartDragEvent);
			result = base.OnStartDrag;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDrag(TStartDragEvent Value)
		{
			base.OnStartDrag = Value;
		}
	}

	/// <summary>
	///  Holds a list of points
	/// </summary>
	[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORPointList")]
	public class TLMDPointList : TList
	{
		/// <summary>
		/// Holds the single handler, if any. There is no multicast list, so the last handler set
		/// replaces any earlier one.
		/// </summary>
		internal TNotifyEvent FOnChange;
		/// <summary>
		/// Counts open BeginUpdate calls. Notifications are held back while it is above zero.
		/// </summary>
		internal int FUpdateCount;
		/// <summary>
		/// Unpacks a point stored by AddPoint or PutPoint. The low 16 bits give X and the high 16
		/// bits give Y, so 1310730 becomes (10, 20). An Index at or past Count returns (0, 0)
		/// instead of reading the list.
		/// </summary>
		internal TPoint GetPoint(int Index)
		{
			TPoint result = default(TPoint);
			int i = 0;
			result = Borland.Vcl.Types.Unit.Point(0, 0);
			if (Index <= Count - 1)
			{
				i = ZALNETORProcs.UnboxingInteger(get_Items(Index));
				// The cast keeps only the low 16 bits, so each coordinate comes back in the range
				// 0..65535.
				result.X = (ushort)(i);
				result.Y = Borland.Vcl.Units.Windows.HiWord((uint)(i));
			}
			return result;
		}
		/// <summary>
		/// Fires OnChange only when no update is open and a handler is set; Sender is passed
		/// through as given. Every mutator below calls this after changing the list.
		/// </summary>
		protected internal void GetChange(object Sender)
		{
			if (FUpdateCount <= 0 && FOnChange != null)
			{
				FOnChange(Sender);
			}
		}
		/// <summary>
		///  Disables notification events
		/// </summary>
		public void BeginUpdate()
		{
			// Calls nest: each BeginUpdate needs its own EndUpdate before notifications resume.
			FUpdateCount++;
		}
		/// <summary>
		///  Re-enables notification events
		/// </summary>
		public void EndUpdate(bool change)
		{
			// At zero an extra EndUpdate does nothing, not even the requested notification, so the
			// count cannot go negative.
			if (FUpdateCount != 0)
			{
				FUpdateCount--;
				if (change)
				{
					GetChange((object)this);
				}
			}
		}
		/// <summary>
		/// Packs X into the low word and Y into the high word. For example, (10, 20) is stored as
		/// 20 * 65536 + 10 = 1310730. An Index at or past Count is ignored without a change event.
		/// </summary>
		public void PutPoint(int Index, [In()] TPoint aValue)
		{
			if (Index <= Count - 1)
			{
				set_Items(Index, (object)(Borland.Vcl.Units.Windows.MakeLong((ushort)(aValue.X), (ushort)(aValue.Y))));
				GetChange((object)this);
			}
		}
		/// <summary>
		/// Delegates to the int overload, so both ways of adding pack and notify in the same way.
		/// </summary>
		public void AddPoint([In()] TPoint aValue)
		{
			AddPoint(aValue.X, aValue.Y);
		}
		public void AddPoint(int X, int Y)
		{
			// The packed value is boxed before it goes into the untyped TList. GetPoint reverses
			// this with UnboxingInteger.
			this.Add((object)ZALNETORProcs.BoxingInteger(Borland.Vcl.Units.Windows.MakeLong((ushort)(X), (ushort)(Y))));
			GetChange((object)this);
		}
		/// <summary>
		/// Notifies only after Delete returns, so a failing Delete raises no change event.
		/// </summary>
		public void DeletePoint(int Index)
		{
			this.Delete(Index);
			GetChange((object)this);
		}
		/// <summary>
		/// Copies this list into aValue, the target, not the other way round. With a null target it
		/// does nothing. The target's OnChange runs once for each added point, unless the target is
		/// inside BeginUpdate.
		/// </summary>
		public void Clone(TLMDPointList aValue)
		{
			int i = 0;
			int _Countx = 0;
			if (aValue != null)
			{
				aValue.Clear();
				_Countx = 0;
				// Count is read after aValue.Clear(). Passing the list itself therefore leaves it
				// empty, because the loop bound becomes -1.
				i = this.Count - 1;
				int forLimit1 = i;
				for (i = _Countx; i <= forLimit1; i++)
				{
					// Goes through the indexer and AddPoint, so each point is unpacked and then
					// repacked, and the 16-bit range applies to the copy too.
					aValue.AddPoint(this[i]);
				}
			}
		}
		/// <summary>
		///  Allows iteration over the items in the list
		/// </summary>
		[IndexerName("Points")]
		[Browsable(false)]
		public TPoint this[int Index]
		{
			get
			{
				TPoint result = default(TPoint);
				result = GetPoint(Index);
				return result;
			}

			set
			{
				PutPoint(Index, value);
			}

		}

		/// <summary>
		/// The get and set methods lock the instance, like the event accessors below, so setting
		/// and clearing the handler are serialized.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnChange()
		{
			TNotifyEvent result = default(TNotifyEvent);
			result = FOnChange;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnChange(TNotifyEvent Value)
		{
			FOnChange = Value;
		}

		/// <summary>
		/// Single-handler event. Add replaces any existing handler instead of combining with it.
		/// Remove clears the handler only when the given delegate equals the current one; otherwise
		/// it leaves the handler as it is.
		/// </summary>
		[Browsable(false)]
		public event TNotifyEvent OnChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnChange(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				if (FOnChange == value)
				{
					set_OnChange(null);
				}
			}
		}
	}
}
