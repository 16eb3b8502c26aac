/*
 * Hosts a collection of speed buttons on a fillable panel, lays them out as a grid of equal cells,
 * and resizes the panel to fit that grid. SetBorders does the layout. It runs after loading, on
 * WM_SIZE, when the button size or the base appearance changes, and after AddButton or
 * InsertButton. The FSetBorders flag stops the resize that SetBorders performs from starting
 * another pass. Changes to the Buttons collection come back through GetBtnsChange, which copies
 * the panel's XP flag onto each button while ButtonParentCtlXP is on. Clicks reach OnButtonClick
 * through DoBtnClick, which the layout pass wires to each button only when a handler is set.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.LMDSBtn;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using ZALNETOR.Vcl.ZALNETORCustomPanelFill;
using ZALNETOR.Vcl.ZALNETORCustomSpeedButton;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORFillObject;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Buttons;
using Borland.Vcl.Variants;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.CheckLst;

namespace ZALNETOR.Vcl.ZALNETORButtonPanel
{
	public partial class TLMDButtonPanel : TLMDCustomPanelFill
	{
		/// <summary>
		/// The panel owns this collection: the constructor creates it and Destroy frees it, and the
		/// Buttons setter copies into it instead of replacing it.
		/// </summary>
		internal TLMDSpecialButtons FButtons;
		/// <summary>
		/// Cell size for every button, with X as the width (index 1) and Y as the height (index 0);
		/// both start at 20, matching the DefaultValue of ButtonWidth and ButtonHeight.
		/// </summary>
		internal TPoint FBtnSize;
		internal TLMDUserButtonStyle FBtnStyle;
		internal TLMDBtnClickEvent FOnBtnClick;
		/// <summary>
		/// Reentrancy flag for SetBorders, true only while a layout pass is running.
		/// </summary>
		internal bool FSetBorders;
		/// <summary>
		/// When true, buttons follow the panel's XP mode through SetCustomButtonsXPMode; backs
		/// ButtonParentCtlXP.
		/// </summary>
		internal bool FCustomXP;
		/// <summary>
		/// Only switching on pushes the panel's XP mode to the buttons; switching off leaves each
		/// button's current CtlXP unchanged.
		/// </summary>
		internal void SetCustomButtonXP([In] bool Value) { if (Value != FCustomXP) {FCustomXP = Value; if (FCustomXP) SetCustomButtonsXPMode(FXP);} }
		/// <summary>
		/// Assign copies the given collection's contents into the owned FButtons, so the caller
		/// keeps ownership of aValue.
		/// </summary>
		internal void SetButtons(TLMDSpecialButtons aValue) { FButtons.Assign(aValue); }
		/// <summary>
		/// A new style is applied to every button through InitBtnStyle, but no layout pass follows,
		/// because cell size does not depend on style.
		/// </summary>
		internal void SetBtnStyle(TLMDUserButtonStyle aValue) { if (aValue != FBtnStyle) {FBtnStyle = aValue; InitBtnStyle();} }
		/// <summary>
		/// Index 0 sets the height and index 1 sets the width; any other index is ignored. A real
		/// change goes through GetChange, which ends in SetBorders, so the grid is rebuilt at the
		/// new cell size.
		/// </summary>
		internal void SetBtnSize(int index, int aValue)
		{
			switch (index) {
				case 0: if (aValue != FBtnSize.Y) {FBtnSize.Y = aValue; GetChange(null);}
						break;
				case 1: if (aValue != FBtnSize.X) {FBtnSize.X = aValue; GetChange(null);} 
						break;
			}
		}
		internal int GetBtnSize(int index)
		{
			// Returns 0 for any index other than 0 or 1.
			int dGetBtnSize=0;
			switch (index) {
				case 0: dGetBtnSize = FBtnSize.Y; 
						break;
				case 1: dGetBtnSize = FBtnSize.X; 
						break;
			}
			return dGetBtnSize;
		}
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_SIZE)]
		public virtual void WMSize(ref TWMSize Msg)
		{
			base.WMSIZE( ref Msg);
			// Relayout is skipped while ComponentState has any bit of mask 9 set. When SetBorders
			// itself resizes the panel, this handler re-enters it and the FSetBorders flag makes
			// that nested call return at once.
			if ((9 & (int)TComponentHelper.get_ComponentState(this)) == 0) SetBorders();
		}
		protected internal override void Loaded()
		{
			// SetBorders skips work while some ComponentState bits are set, so Loaded applies the
			// XP mode and runs one layout pass once the properties have been read.
			base.Loaded();
			if (FCustomXP) SetCustomButtonsXPMode(FXP);
			SetBorders();
		}
		protected internal override void DoThemeChanged()
		{
			base.DoThemeChanged();
			// A theme change can alter the panel's XP state, so it is pushed to the buttons again
			// when they follow the panel.
			if (FCustomXP) SetCustomButtonsXPMode(FXP);
		}
		protected internal void InitBtnStyle()
		{
			// Each button gets the panel style and has its hint enabled; CtlXP is copied from the
			// panel only while ButtonParentCtlXP is on.
			for(int i = 0, stop = FButtons.Count - 1; i <= stop; i++)
			{
				FButtons[i].Btn.Style = FBtnStyle;
				if (ButtonParentCtlXP) FButtons[i].Btn.CtlXP = CtlXP; 
				FButtons[i].Btn.HideHint = false;
			}
		}
		/// <summary>
		/// The panel reports itself empty to the base class exactly when it holds no buttons.
		/// </summary>
		protected internal override bool GetEmpty() { return FButtons.Count == 0; }
		/// <summary>
		/// OnChange handler of the collection: it only re-pushes the XP mode (skipped while
		/// ComponentState has any bit of mask 11 set) and does no layout, which AddButton and
		/// InsertButton run themselves.
		/// </summary>
		protected internal void GetBtnsChange(object Sender) { if (0 == (11 & (int)TComponentHelper.get_ComponentState(this)) && FCustomXP ) SetCustomButtonsXPMode(FXP); }
		protected internal override void GetChange(object Sender)
		{
			// After the base handling, every appearance change also rebuilds the grid; SetBtnSize
			// relies on this path.
			base.GetChange(Sender);
			SetBorders();
		}
		/// <summary>
		/// Reports the clicked button through OnButtonClick, passing its present index in Buttons as
		/// the third argument (its Tag keeps the index it was created at).
		/// </summary>
		protected internal void DoBtnClick(object Sender)
		{
			TLMDCustomSpeedButton Btn = Sender as TLMDCustomSpeedButton;
			// Scans from the last button down, so i ends at -1 when Sender is not one of the
			// panel's buttons, and the handler receives -1.
			int i = FButtons.Count - 1;
			while (i >= 0 && FButtons[i].Btn != Btn) i--;
			if (FOnBtnClick != null) FOnBtnClick(this, Sender, i);
		}
		protected internal void SetCustomButtonsXPMode(bool Value)
		{
			// Slots whose Btn is still null are skipped. BeginUpdate and EndUpdate bracket each
			// change so a button handles it as one update, and EndUpdate receives whether the
			// panel is showing.
			for (int i = 0, stop = FButtons.Count - 1; i <= stop; i++)
			{
				if (FButtons[i].Btn != null) 
				{
					FButtons[i].Btn.BeginUpdate();
					try
					{ 
						FButtons[i].Btn.CtlXP = Value;
					}
					finally
					{
						FButtons[i].Btn.EndUpdate(Showing);
					}
				}
			}
		}
		public TLMDButtonPanel(Component aOwner) : base(aOwner)
		{
			// Makes the panel opaque and removes csAcceptsControls, csSetCaption, csReplicatable
			// and csParentBackground, so the VCL won't parent dropped controls to it and it paints
			// its own background.
			ControlStyle = (ControlStyle | TControlStyle.csOpaque) & ~(TControlStyle.csAcceptsControls | TControlStyle.csSetCaption | TControlStyle.csReplicatable | TControlStyle.csParentBackground);
			FButtons = new TLMDSpecialButtons(this, true);
			// Collection changes are routed to GetBtnsChange from the start; AddButton,
			// InsertButton and Destroy detach this hook for a while.
			FButtons.set_OnChange(GetBtnsChange);
			FBtnSize = Borland.Vcl.Types.Unit.Point(20, 20);
			FBtnStyle = TLMDUserButtonStyle.ubsWin40;
			FSetBorders = false;
			FCustomXP = true;
		}
		public override void Destroy()
		{
			// Disposed_ makes repeated Destroy calls do nothing.
			if (!Disposed_)
			{
				// The hook is removed before freeing so that tearing down the collection cannot
				// call GetBtnsChange on a panel that is half destroyed.
				FButtons.set_OnChange(null);
				// FreeAndNil takes an object by reference, so the field passes through a temporary
				// and is cast back, leaving FButtons null.
				object tempVar = FButtons;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tempVar);
				FButtons = tempVar as TLMDSpecialButtons;
				base.Destroy();
				Disposed_ = true;
			}
		}
		public void SetBorders()
		{
			// Runs only when no pass is already active and ComponentState has no bit of mask 3
			// set.
			if (!FSetBorders && (3 & (int)TComponentHelper.get_ComponentState(this)) == 0)
			{
				FSetBorders = true;
				try
				{
					TRect r = ClientRect;
					// Outside bmCustom mode the usable area is the client rectangle shrunk by
					// BevelExtend on every side.
					if (Bevel.Mode != TLMDBevelMode.bmCustom) Borland.Vcl.Windows.Unit.InflateRect(ref r, -Bevel.BevelExtend, -Bevel.BevelExtend);
					int btnCount = FButtons.Count;
					// Column count is how many whole cells fit across, capped at the button count
					// and at least 1. With no buttons this gives W = 1 and H = 1, so the panel
					// keeps room for one cell. Example: width 70 with 20-pixel cells gives 3
					// columns.
					int W = (r.Right - r.Left) / FBtnSize.X;
					if (W > btnCount) W = btnCount;
					if (W == 0) W = 1;
					int H;
					// With more buttons than columns, the two loops settle H on the smallest row
					// count that holds every button, ceil(btnCount / W). Example: 7 buttons in 3
					// columns with room for 2 rows gives 6 < 7, so H rises to 3.
					if (W < btnCount)
					{
						H = (r.Bottom - r.Top) / FBtnSize.Y;
						if (W == 1 && H > btnCount) H = btnCount;
						if (H == 0 || W >= btnCount) H = 1;
						while (W * H > btnCount) H--;
						while (W * H < btnCount) H++;
					}
					else H = 1;
					// The panel is resized to exactly fit W by H cells plus BevelExtend on each
					// side, and one extra pixel of height. Example: 3 by 3 cells of 20 with
					// BevelExtend 2 gives 64 by 65. This resize triggers WM_SIZE, which the
					// FSetBorders flag absorbs.
					SetBounds(Left, Top, W * FBtnSize.X + (Bevel.BevelExtend << 1), H * FBtnSize.Y + (Bevel.BevelExtend << 1) + 1 );
					for (int i = 0, stop = btnCount - 1; i <= stop; i++)
					{
						// Stops at the first slot without a button, so buttons after it keep their
						// old bounds.
						if (FButtons[i].Btn == null) break;
						// Buttons fill row by row: index i sits in column i % W and row i / W.
						// Example: with W = 3, button 4 lands in column 1, row 1.
						FButtons[i].Btn.SetBounds(r.Left + (i % W) * FBtnSize.X, r.Top + (i / W % H) * FBtnSize.Y, FBtnSize.X, FBtnSize.Y);
						// Buttons are wired to DoBtnClick only during a layout pass when a handler
						// is present, so a handler set later takes effect at the next pass.
						if (FOnBtnClick != null) FButtons[i].Btn.OnClick = DoBtnClick;
					}
				}
				finally
				{
					FSetBorders = false;
				}
			}
		}
		public int AddButton()
		{
			// OnChange is detached so that Add does not trigger GetBtnsChange while the new item
			// is incomplete. The XP push and layout are then run once by hand, and the finally
			// block reattaches the hook even if Add throws.
			FButtons.set_OnChange(null);
			try
			{
				// The returned value is the new item's position in the collection.
				int dAddButton = FButtons.Add().Index;
				GetBtnsChange(null);
				SetBorders();
				return dAddButton;
			}
			finally
			{
				FButtons.set_OnChange(GetBtnsChange);
			}
		}
		public void InsertButton(int index)
		{
			// Same detach, update, layout and reattach sequence as AddButton, for a button
			// inserted at index.
			FButtons.set_OnChange(null);
			try
			{
				FButtons.Insert(index);
				GetBtnsChange(null);
				SetBorders();
			}
			finally
			{
				FButtons.set_OnChange(GetBtnsChange);
			}
		}
		/// <summary>
		/// The members from here on mostly forward to the base class and redeclare its members with
		/// new, adding Browsable and DefaultValue attributes for the designer.
		/// </summary>
		[Browsable(false)]
		public new IDockManager DockManager { get { return base.DockManager; } set { base.DockManager = value; } }
		public new TAnchors get_Anchors() { return base.Anchors; }
		public new void set_Anchors(TAnchors Value) { base.Anchors = Value; }
		public new bool stored_Anchors() { return base.stored_Anchors(); }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool AutoSize { get { return base.AutoSize; } set { base.AutoSize = value; } }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool CtlXP { get { return base.CtlXP; } set { base.CtlXP = value; } }
		[Browsable(true)]
		public new TSizeConstraints Constraints { get { return base.Constraints; } [param: In] set { base.Constraints = value; } }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool UseDockManager { get { return base.UseDockManager; } set { base.UseDockManager = value; } }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool DockSite { get { return base.DockSite; } set { base.DockSite = value; } }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new TDragKind DragKind { get { return base.DragKind; } set { base.DragKind = value; } }
		public new TBiDiMode get_BiDiMode() { return base.BiDiMode; }
		public new void set_BiDiMode(TBiDiMode Value) { base.BiDiMode = Value; }
		public new bool stored_BiDiMode() { return base.stored_BiDiMode(); }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool ParentBackground { get { return base.ParentBackground; } set { base.ParentBackground = value; } }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool ParentColor { get { return base.ParentColor; } set { base.ParentColor = value; } }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool ParentBiDiMode { get { return base.ParentBiDiMode; } set { base.ParentBiDiMode = value; } }
		/// <summary>
		/// Synchronized makes each accessor lock on the panel instance while it runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TCanResizeEvent get_OnCanResize() { return base.OnCanResize; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnCanResize(TCanResizeEvent Value) { base.OnCanResize = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TConstrainedResizeEvent get_OnConstrainedResize() { return base.OnConstrainedResize; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnConstrainedResize(TConstrainedResizeEvent Value) { base.OnConstrainedResize = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDockDropEvent get_OnDockDrop() { return base.OnDockDrop; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDockDrop(TDockDropEvent Value) { base.OnDockDrop = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TDockOverEvent get_OnDockOver() { return base.OnDockOver; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDockOver(TDockOverEvent Value) { base.OnDockOver = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TEndDragEvent get_OnEndDock() { return base.OnEndDock; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEndDock(TEndDragEvent Value) { base.OnEndDock = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TGetSiteInfoEvent get_OnGetSiteInfo() { return base.OnGetSiteInfo; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnGetSiteInfo(TGetSiteInfoEvent Value) { base.OnGetSiteInfo = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDockEvent get_OnStartDock() { return base.OnStartDock; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDock(TStartDockEvent Value) { base.OnStartDock = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TUnDockEvent get_OnUnDock() { return base.OnUnDock; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnUnDock(TUnDockEvent Value) { base.OnUnDock = Value; }
		[return: TLMDAboutVar]
		public new String get_About() { return base.About; }
		public new void set_About([TLMDAboutVar] String Value) { base.About = Value; }
		public new bool stored_About() { return base.stored_About(); }
		[Browsable(true)]
		public TLMDSpecialButtons Buttons { get { return FButtons; } set { SetButtons(value); } }
		[DefaultValue(20)]
		[Browsable(true)]
		public int ButtonHeight { get { return GetBtnSize(0); } set { SetBtnSize(0, value); } }
		[DefaultValue(20)]
		[Browsable(true)]
		public int ButtonWidth { get { return GetBtnSize(1); } set { SetBtnSize(1, value); } }
		[DefaultValue((short)1)]
		[Browsable(true)]
		public TLMDUserButtonStyle ButtonStyle { get { return FBtnStyle; } set { SetBtnStyle(value); } }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public bool ButtonParentCtlXP { get { return FCustomXP; } [param: In] set { SetCustomButtonXP(value); } }
		public new TColor get_Color() { return base.Color; }
		public new void set_Color(TColor Value) { base.Color = Value; }
		public new bool stored_Color() { return base.stored_Color(); }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new TAlign Align { get { return base.Align; } set { base.Align = value; } }
		[Browsable(true)]
		public new TLMDBitmapEffectObject BackFX { get { return base.BackFX; } set { base.BackFX = value; } }
		[Browsable(true)]
		public new TLMDBevel Bevel { get { return base.Bevel; } set { base.Bevel = value; } }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new TDragMode DragMode { get { return base.DragMode; } set { base.DragMode = value; } }
		[DefaultValue((short)(-12))]
		[Browsable(true)]
		public new TCursor DragCursor { get { return base.DragCursor; } set { base.DragCursor = value; } }
		public new bool get_Enabled() { return base.Enabled; }
		public new void set_Enabled(bool Value) { base.Enabled = Value; }
		public new bool stored_Enabled() { return base.stored_Enabled(); }
		[Browsable(true)]
		public new TLMDFillObject FillObject { get { return base.FillObject; } set { base.FillObject = value; } }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool Flat { get { return base.Flat; } set { base.Flat = value; } }
		[DefaultValue(0)]
		[Browsable(true)]
		public new int ImageIndex { get { return base.ImageIndex; } set { base.ImageIndex = value; } }
		public new TCustomImageList get_ImageList() { return base.get_ImageList(); }
		public new void set_ImageList(TCustomImageList aValue) { base.set_ImageList(aValue); }
		public new bool stored_ImageList() { return base.stored_ImageList(); }
		[DefaultValue(0)]
		[Browsable(true)]
		public new int ListIndex { get { return base.ListIndex; } set { base.ListIndex = value; } }
		public new bool get_Visible() { return base.Visible; }
		public new void set_Visible(bool Value) { base.Visible = Value; }
		public new bool stored_Visible() { return base.stored_Visible(); }
		[Browsable(true)]
		public new TPopupMenu PopupMenu { get { return base.PopupMenu; } set { base.PopupMenu = value; } }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool TabStop { get { return base.TabStop; } set { base.TabStop = value; } }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new TTabOrder TabOrder { get { return base.TabOrder; } set { base.TabOrder = value; } }
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool Transparent { get { return base.Transparent; } set { base.Transparent = value; } }
		public new bool get_ShowHint() { return base.ShowHint; }
		public new void set_ShowHint(bool Value) { base.ShowHint = Value; }
		public new bool stored_ShowHint() { return base.stored_ShowHint(); }
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool ParentShowHint { get { return base.ParentShowHint; } set { base.ParentShowHint = value; } }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TLMDBtnClickEvent get_OnButtonClick() { return FOnBtnClick; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnButtonClick(TLMDBtnClickEvent Value) { FOnBtnClick = Value; }
		/// <summary>
		/// The event holds a single handler: adding replaces the current one, and removing clears
		/// it only when the same delegate is passed.
		/// </summary>
		public event TLMDBtnClickEvent OnButtonClick { [MethodImpl(MethodImplOptions.Synchronized)] add {set_OnButtonClick(value);} [MethodImpl(MethodImplOptions.Synchronized)] remove {if (get_OnButtonClick() == value) set_OnButtonClick(null);} }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnClick() { return base.OnClick; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnClick(TNotifyEvent Value) { base.OnClick = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new bool stored_OnClick() { return base.stored_OnClick(); }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnDblClick() { return base.OnDblClick; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnDblClick(TNotifyEvent Value) { base.OnDblClick = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnEnter() { return base.OnEnter; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnEnter(TNotifyEvent Value) { base.OnEnter = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnExit() { return base.OnExit; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnExit(TNotifyEvent Value) { base.OnExit = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnResize() { return base.OnResize; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnResize(TNotifyEvent Value) { base.OnResize = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseDown() { return base.OnMouseDown; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseDown(TMouseEvent Value) { base.OnMouseDown = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseEvent get_OnMouseUp() { return base.OnMouseUp; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseUp(TMouseEvent Value) { base.OnMouseUp = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseMoveEvent get_OnMouseMove() { return base.OnMouseMove; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseMove(TMouseMoveEvent Value) { base.OnMouseMove = Value; }
		/// <summary>
		/// Mouse enter and exit read and write the inherited FOnMouseEnter and FOnMouseExit fields
		/// directly, not base properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseEnter() { return FOnMouseEnter; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseEnter(TNotifyEvent Value) { FOnMouseEnter = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TNotifyEvent get_OnMouseExit() { return FOnMouseExit; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseExit(TNotifyEvent Value) { FOnMouseExit = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TKeyEvent get_OnKeyDown() { return base.OnKeyDown; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnKeyDown(TKeyEvent Value) { base.OnKeyDown = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TKeyEvent get_OnKeyUp() { return base.OnKeyUp; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnKeyUp(TKeyEvent Value) { base.OnKeyUp = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TStartDragEvent get_OnStartDrag() { return base.OnStartDrag; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnStartDrag(TStartDragEvent Value) { base.OnStartDrag = Value; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new TMouseWheelEvent get_OnMouseWheel() { return base.OnMouseWheel; }
		[MethodImpl(MethodImplOptions.Synchronized)]
		public new void set_OnMouseWheel(TMouseWheelEvent Value) { base.OnMouseWheel = Value; }
	}
}
