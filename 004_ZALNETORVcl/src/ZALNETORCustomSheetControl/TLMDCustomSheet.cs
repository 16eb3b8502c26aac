/*
 * A page that lives inside a sheet control: assigning SheetControl removes it from the old
 * container's page list and inserts it into the new one, and PageIndex is read from that list and
 * changed by asking the container to move it. The Included flag decides whether the container
 * treats the page as a candidate; outside design time, excluding the active page makes the
 * container pick another. Theme state is copied from the container on load and on theme change,
 * then broadcast to child controls. Most remaining members re-expose inherited properties and
 * events with designer attributes.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System;

using Borland.Delphi.System;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Menus;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl;


using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORCustomPanel;
using ZALNETOR.Vcl.ZALNETORCustomPanelFill;
using ZALNETOR.Vcl.ZALNETORCustomSheetControl;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORThemes;

namespace ZALNETOR.Vcl.ZALNETORCustomSheetControl
{
	public class TLMDCustomSheet : TLMDCustomPanelFill
	{
		/// <summary>
		/// Message number broadcast to child controls by DoThemeChanged after this sheet has taken
		/// over its container's theme setting.
		/// </summary>
		private const ushort ThemeChangedMessage = 45270;

		/// <summary>
		/// Owning container, null while detached; it stays in step with the container's page list
		/// only when it is set through SetSheetControl.
		/// </summary>
		internal TLMDCustomSheetControl FSheetControl = null;
		/// <summary>
		/// Starts true in the constructor, so a new sheet is included until cleared.
		/// </summary>
		internal bool FInclude;
		internal TNotifyEvent FOnBeforeShowPage;
		internal TNotifyEvent FOnAfterShowPage;
		internal TLMDStandardEvent FOnNextPage;
		/// <summary>
		/// Only held and returned by Description; nothing in this class reads it.
		/// </summary>
		internal string FDescription;
		/// <summary>
		/// Detaches before attaching, so the sheet is never in two page lists at once; assigning
		/// the same container again is a no-op, and null only detaches.
		/// </summary>
		internal void SetSheetControl(TLMDCustomSheetControl aValue)
		{
			if (!Equals(FSheetControl, aValue))
			{
				if (FSheetControl != null)
					FSheetControl.RemovePage(this);
				if (aValue != null)
					aValue.InsertPage(this, true);
				// Assigned last, so while RemovePage and InsertPage run, FSheetControl still
				// refers to the old container.
				FSheetControl = aValue;
			}
		}

		/// <summary>
		/// The flag is always stored, but at design time or without a container nothing else
		/// happens.
		/// </summary>
		internal void SetInclude(bool aValue)
		{
			if (FInclude != aValue)
			{
				FInclude = aValue;
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0 && FSheetControl != null)
				{
					// Including lets the container refresh through DoChange; excluding only
					// matters when this is the active sheet, which would otherwise stay active
					// while excluded.
					if (FInclude)
						FSheetControl.DoChange();
					else if (Equals(FSheetControl.ActiveSheet, this) && !FInclude)
						FSheetControl.ActiveSheet = FSheetControl.FindNewActiveSheet(this);
				}
			}
		}

		/// <summary>
		/// Moves from the current index to the requested one; with no container the call is ignored
		/// and PageIndex stays -1.
		/// </summary>
		internal void SetPageIndex(int aValue)
		{
			if (FSheetControl != null)
				FSheetControl.MovePage(PageIndex, aValue);
		}

		/// <summary>
		/// Index in the container's page list, e.g. the third entry of FPages gives 2; -1 when
		/// detached or not found by IndexOf.
		/// </summary>
		internal int GetPageIndex()
		{
			int b = -1;

			if (FSheetControl != null)
				b = FSheetControl.FPages.IndexOf(this);
			return b;
		}

		/// <summary>
		/// The container's XP setting is copied before CheckOpaqueState, so the opacity check sees
		/// the container's setting, and the children are told only after both steps.
		/// </summary>
		protected internal override void DoThemeChanged()
		{
			if (FSheetControl != null)
				FXP = FSheetControl.CtlXP;
			CheckOpaqueState();
			NotifyControls(ThemeChangedMessage);
		}

		/// <summary>
		/// Always true, so theme handling applies to every sheet.
		/// </summary>
		protected internal override bool ControlSupportsXP()
		{
			return true;
		}

		/// <summary>
		/// By now ReadState may already have attached the sheet, so the container's XP setting can
		/// be taken over once loading ends.
		/// </summary>
		protected internal override void Loaded()
		{
			base.Loaded();
			if (FSheetControl != null)
				FXP = FSheetControl.CtlXP;
		}

		protected internal override void ReadState(TReader Reader)
		{
			base.ReadState(Reader);
			// Goes through the SheetControl property so the container's InsertPage runs; a sheet
			// read under any other parent stays detached.
			if (Reader.Parent is TLMDCustomSheetControl)
				SheetControl = Reader.Parent as TLMDCustomSheetControl;
		}

        /// <summary>
        /// Visible is narrowed to protected internal; the constructor starts each sheet hidden.
        /// </summary>
        protected internal new bool Visible { get { return base.Visible; } set { base.Visible = value; } }
        protected internal bool stored_Visible() { return base.stored_Visible(); }
        [BrowsableAttribute(false)]
        public TLMDCustomSheetControl SheetControl { get { return FSheetControl; } set { SetSheetControl(value); } }
        [BrowsableAttribute(false)]
        public TAlign Align { get { return base.Align; } set { base.Align = value; } }
        [BrowsableAttribute(false)]
        public bool Included { get { return FInclude; } set { SetInclude(value); } }
        public new string About { [return: TLMDAboutVar] get { return base.About; } [param: TLMDAboutVar] set { base.About = value; } }
        public bool stored_About() { return base.stored_About(); }
        [BrowsableAttribute(true)]
        public new TLMDBevel Bevel { get { return base.Bevel; } set { base.Bevel = value; } }
        public new string Caption { [return: TCaption] get { return base.Caption; } [param: In] [param: TCaption] set { base.Caption = value; } }
        public bool stored_Caption() { return base.stored_Caption(); }
        [BrowsableAttribute(true)]
        public string Description { get { return FDescription; } set { FDescription = value; } }
        /// <summary>
        /// Not a stored value: reading asks the container's list, and writing asks the container to
        /// reorder.
        /// </summary>
        public int PageIndex { get { return GetPageIndex(); } set { SetPageIndex(value); } }
        /// <summary>
        /// Always false, so PageIndex is never streamed; the position comes from the container's
        /// page list.
        /// </summary>
        public bool stored_PageIndex() { return false; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnBeforeShowPage() { return FOnBeforeShowPage; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnBeforeShowPage(TNotifyEvent Value) { FOnBeforeShowPage = Value; }
        /// <summary>
        /// Holds one handler, not a multicast list: adding replaces any earlier handler, and
        /// removing clears the field only when the given handler is the stored one.
        /// </summary>
        public event TNotifyEvent OnBeforeShowPage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnBeforeShowPage(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (object.Equals(get_OnBeforeShowPage(), value)) set_OnBeforeShowPage(null); }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnAfterShowPage() { return FOnAfterShowPage; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnAfterShowPage(TNotifyEvent Value) { FOnAfterShowPage = Value; }
        /// <summary>
        /// Same single-handler rule as OnBeforeShowPage: a second add overwrites the first.
        /// </summary>
        public event TNotifyEvent OnAfterShowPage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { set_OnAfterShowPage(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { if (object.Equals(get_OnAfterShowPage(), value)) set_OnAfterShowPage(null); }
        }

        public TColor Color { get { return base.Color; } set { base.Color = value; } }
        public bool stored_Color() { return base.stored_Color(); }
        [BrowsableAttribute(true), DefaultValueAttribute((short)(-12))]
        public TCursor DragCursor { get { return base.DragCursor; } set { base.DragCursor = value; } }
        [BrowsableAttribute(true), DefaultValueAttribute((short)(0))]
        public TDragMode DragMode { get { return base.DragMode; } set { base.DragMode = value; } }
        public bool Enabled { get { return base.Enabled; } set { base.Enabled = value; } }
        public bool stored_Enabled() { return base.stored_Enabled(); }
        public TFont Font { get { return base.Font; } set { base.Font = value; } }
        public bool stored_Font() { return base.stored_Font(); }
        [BrowsableAttribute(true), DefaultValueAttribute((short)(-1))]
        public bool ParentBackground { get { return base.ParentBackground; } set { base.ParentBackground = value; } }
        [BrowsableAttribute(true), DefaultValueAttribute((short)(0))]
        public bool ParentColor { get { return base.ParentColor; } set { base.ParentColor = value; } }
        [BrowsableAttribute(true), DefaultValueAttribute((short)(-1))]
        public bool ParentFont { get { return base.ParentFont; } set { base.ParentFont = value; } }
        [BrowsableAttribute(true), DefaultValueAttribute((short)(-1))]
        public bool ParentShowHint { get { return base.ParentShowHint; } set { base.ParentShowHint = value; } }
        [BrowsableAttribute(true)]
        public TPopupMenu PopupMenu { get { return base.PopupMenu; } set { base.PopupMenu = value; } }
        public bool ShowHint { get { return base.ShowHint; } set { base.ShowHint = value; } }
        public bool stored_ShowHint() { return base.stored_ShowHint(); }
        /// <summary>
        /// Inherited events are re-exposed with synchronized accessors that only pass values to the
        /// base class.
        /// </summary>
        public TNotifyEvent OnClick { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnClick; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnClick = value; } }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool stored_OnClick() { return base.stored_OnClick(); }
        public TNotifyEvent OnDblClick { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnDblClick; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnDblClick = value; } }
        public TDragDropEvent OnDragDrop { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnDragDrop; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnDragDrop = value; } }
        public TDragOverEvent OnDragOver { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnDragOver; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnDragOver = value; } }
        public TEndDragEvent OnEndDrag { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnEndDrag; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnEndDrag = value; } }
        public TNotifyEvent OnEnter { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnEnter; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnEnter = value; } }
        public TNotifyEvent OnExit { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnExit; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnExit = value; } }
        public TMouseEvent OnMouseDown { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnMouseDown; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnMouseDown = value; } }
        public TMouseMoveEvent OnMouseMove { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnMouseMove; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnMouseMove = value; } }
        public TMouseEvent OnMouseUp { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnMouseUp; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnMouseUp = value; } }
        public TStartDragEvent OnStartDrag { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnStartDrag; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnStartDrag = value; } }
        public TContextPopupEvent OnContextPopup { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnContextPopup; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnContextPopup = value; } }
        [BrowsableAttribute(true), DefaultValueAttribute((short)(0))]
        public TDragKind DragKind { get { return base.DragKind; } set { base.DragKind = value; } }
        public TBiDiMode BiDiMode { get { return base.BiDiMode; } set { base.BiDiMode = value; } }
        public bool stored_BiDiMode() { return base.stored_BiDiMode(); }
        [BrowsableAttribute(true), DefaultValueAttribute((short)(-1))]
        public bool ParentBiDiMode { get { return base.ParentBiDiMode; } set { base.ParentBiDiMode = value; } }
        public TEndDragEvent OnEndDock { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnEndDock; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnEndDock = value; } }
        public TStartDockEvent OnStartDock { [MethodImpl(MethodImplOptions.Synchronized)] get { return base.OnStartDock; } [MethodImpl(MethodImplOptions.Synchronized)] set { base.OnStartDock = value; } }
        public TLMDCustomSheet(Component AOwner) : base(AOwner)
		{
			// csAcceptsControls lets child controls be placed on the sheet; csNoDesignVisible
			// keeps it hidden at design time.
			ControlStyle |= TControlStyle.csAcceptsControls | TControlStyle.csDoubleClicks | TControlStyle.csNoDesignVisible;
			// Client alignment makes each sheet fill the area its container gives it.
			Align = TAlign.alClient;
			FInclude = true;
			// Hidden until something makes it visible.
			Visible = false;
		}

		/// <summary>
		/// The Disposed_ guard turns a second call into a no-op.
		/// </summary>
		public override void Destroy()
		{
			if (!Disposed_)
			{
				// Detaching first goes through SetSheetControl, so the container drops the page
				// from its list before the base teardown runs.
				SheetControl = null;
				base.Destroy();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// The class reference of the sheets, which a sheet control's GetSheetClass gives.
		/// </summary>
		public partial class SheetFactory : TClass
		{
			/// <summary>
			/// Shared class reference handed out for this sheet type.
			/// </summary>
			public static readonly SheetFactory Instance = new SheetFactory();
			public SheetFactory()
			{
				// Points the class reference at TLMDCustomSheet, so it describes this class.
				FInstanceTypeHandle = typeof(TLMDCustomSheet).TypeHandle;
			}
		}
	}
}
