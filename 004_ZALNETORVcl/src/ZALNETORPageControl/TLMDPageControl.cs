/*
 * Presents a set of TLMDTabSheet pages as tabs and lets the control act as a dock site where each
 * docked control gets its own page. Tab text, colour, enabled state, count and index come from the
 * sheets, and selection changes go through DoPageChange, which asks the user handlers before a
 * change is allowed. DockClient creates a sheet and stores it in FNewDockSheet, so that
 * DoAddDockClient, which runs during Control.Dock, can put the client on that sheet. On undock,
 * UndockClient remembers the page in FUndockingPage, and DoRemoveDockClient frees it and then
 * activates a neighbouring page. The mouse handlers let a docked client be dragged out from its
 * tab, either by a double-click or by moving the mouse 5 pixels after a press.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.ZALNETORCustomSheetControl;

namespace ZALNETOR.Vcl.ZALNETORPageControl
{

    public partial class TLMDPageControl : TLMDCustomTabControl
    {
        /// <summary>
        /// The notification id for a change to a docked window's text; CMDockNotification copies
        /// the first line of the new text to the page caption.
        /// </summary>
        private const int WmSetText = 0x000C;
        /// <summary>
        /// CMDockNotification uses this notification's WParam to show the tab when it is nonzero
        /// and to hide it when it is zero.
        /// </summary>
        private const int CmVisibleChanged = 0xB00B;

        /// <summary>
        /// This single handler backs OnChangingEx; when it is set, DoPageChange uses it in place of
        /// FOnChanging.
        /// </summary>
        internal TLMDPageChangeEvent FOnPageChanging;
        internal TLMDPageCloseEvent FOnPageClose;
        /// <summary>
        /// Backs FreeClosedPages and is true after construction; DoPageClose frees the page when it
        /// is true and only hides the tab when it is false.
        /// </summary>
        internal bool FXPages;
        internal TLMDTabSheet FDefaultPage;
        /// <summary>
        /// Non-null only while DockClient runs, so DoAddDockClient attaches a client only during
        /// that window.
        /// </summary>
        internal TLMDTabSheet FNewDockSheet;
        /// <summary>
        /// UndockClient sets this, and DoRemoveDockClient frees the page it holds and then clears
        /// it.
        /// </summary>
        internal TLMDTabSheet FUndockingPage;
        /// <summary>
        /// True from a press on a tab whose sheet holds a docked client until the next release or
        /// mouse exit; FDockMousePos keeps the press point for measuring the drag distance.
        /// </summary>
        internal bool FDockMouseDown;
        internal TPoint FDockMousePos;

        internal void SetActivePage(TLMDTabSheet aValue)
        {
            ActiveSheet = aValue;
        }

        internal TLMDTabSheet GetPage(int /*Integer*/ Index)
        {
            // The 'as' cast gives null when the sheet at Index is not a TLMDTabSheet.
            return ((base[Index] as TLMDTabSheet)); /* Implicit 'as' cast. */
        }

        internal TLMDTabSheet GetActivePage()
        {
            return ((ActiveSheet as TLMDTabSheet)); /* Implicit 'as' cast. */
        }

        internal int /*Integer*/ GetActivePageIndex()
        {
            return TabIndex;
        }

        internal void SetActivePageIndex([In] int /*Integer*/ Value)
        {
            TabIndex = Value;
        }

        /// <summary>
        /// 
        /// This is the default PageChange method dispatcher which invokes
        /// the OnChanging and OnPageChanging event handlers when blocking
        /// or allowing tabsheet selection changes.
        /// </summary>
        protected internal override void DoPageChange(TLMDCustomSheet NewPage, ref bool /*Boolean*/ Cancel)
        {
            // No user handler runs while the component is loading, reading or being destroyed, but
            // the tab-scrolling step at the end still runs.
            if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading | TComponentState.csDestroying)) == 0)
            {
                // OnChangingEx takes precedence, so FOnChanging is not called at all when it is
                // assigned.
                if (FOnPageChanging != null)
                    FOnPageChanging(this, (NewPage as TLMDTabSheet), ref Cancel); /* Implicit 'as' cast. */
                else
                {
                    if (FOnChanging != null)
                    {
                        // FOnChanging works in the opposite sense, so the flag is inverted on the
                        // way in and on the way out; for example, Cancel false passes AllowChange
                        // true, and a handler that sets it to false returns Cancel true.
                        bool AllowChange = !(Cancel);
                        FOnChanging(this, ref AllowChange);
                        Cancel = !(AllowChange);
                    }
                }
            }

            // In single-line mode an accepted change scrolls the tab strip so that the new page's
            // tab can be seen.
            if (!(Cancel) && !(FMultiline))
                MakeTabVisible((Sheets.IndexOf(NewPage)));
        }

        protected internal override void DoPageClose(int /*Integer*/ PageIndex)
        {
            // The handler sets PageClosed to true to take over the close itself; otherwise the
            // default action below runs.
            bool /*Boolean*/ PageClosed = false;
            if (FOnPageClose != null)
                FOnPageClose(this, this[PageIndex], ref PageClosed);
            if (!(PageClosed))
            {
                if (FXPages)
                    FreePage(this[PageIndex]);
                else
                    this[PageIndex].TabVisible = false;
            }
        }

        protected internal override int /*Integer*/ GetTabIndex()
        {
            // -1 stands for no active sheet.
            int /*Integer*/ Result = -1;
            if (ActiveSheet != null)
                Result = ActiveSheet.PageIndex;
            return Result;
        }

        protected internal override int /*Integer*/ GetTabCount()
        {
            return Count;
        }

        protected internal override TColor GetTabColor(int /*Integer*/ Index)
        {
            // With XP styling and a page that uses its parent's background, the tab takes the
            // control's own Color.
            if ((UseXP) && (this[Index].ParentBackground))
                return Color;
            else
                return this[Index].Color;
        }

        protected internal override string GetTabText(int /*Integer*/ Index)
        {
            return this[Index].Caption;
        }

        protected internal override bool /*Boolean*/ GetTabEnabled(int /*Integer*/ Index)
        {
            return this[Index].TabEnabled;
        }

        protected internal override void SetTabIndex([In] int /*Integer*/ Value)
        {
            set_PageIndex(Value);
        }

        /// <summary>
        /// 
        /// CMDockNotification is used to trap windows messages coming from a dropped
        /// TCustomForm dockable control.
        /// Changing the Caption property must be forwarded to the given page so that
        /// it will display the owner forms caption and Visibility setting must be applied
        /// to the TabVisible property of the container page.
        /// </summary>
        /// <param name="Message"></param>
        [Borland.Delphi.System.MessageMethod(45378)]
        public virtual void CMDockNotification(ref TCMDockNotification Message)
        {
            // Only notifications from clients docked on one of this control's pages change a page;
            // every message still reaches DefaultHandler below.
            TLMDTabSheet Page;
            Page = GetPageFromDockClient(Message.Client);
            if (Page != null)
                switch (Message.NotifyRec.ClientMsg)
                {
                    case WmSetText:
                        // LParam points to the new window text, and a zero pointer gives null.
                        string Text = Marshal.PtrToStringAuto((IntPtr)Message.NotifyRec.MsgLParam);
                        if (Text != null)
                        {
                            // Only the text before the first CR or LF becomes the caption, so
                            // "Report\r\nDraft" gives "Report"; a null text is assigned unchanged.
                            int /*Integer*/ LineEnd = Text.IndexOfAny(new[] { '\r', '\n' });
                            if (LineEnd >= 0)
                                Text = Text.Substring(0, LineEnd);
                        }
                        Page.Caption = Text;
                        break;
                    case CmVisibleChanged:
                        Page.TabVisible = (Message.NotifyRec.MsgWParam != 0);
                        break;
                }

            // The message is boxed so that DefaultHandler can take it by ref, and the value that
            // comes back is copied into Message.
            object Msg = Message;
            DefaultHandler(ref Msg);
            Message = Msg as TCMDockNotification;
        }

        protected internal override bool /*Boolean*/ UndockClient(TControl NewTarget, TControl Client)
        {
            TLMDTabSheet Page;
            // The base undock runs first, and the page is only remembered here; DoRemoveDockClient
            // frees it once the client has left. Align is reset from the alClient that DockClient
            // set.
            bool /*Boolean*/ Result = base.UndockClient(NewTarget, Client);
            Page = GetPageFromDockClient(Client);
            if (Page != null)
            {
                FUndockingPage = Page;
                Client.Align = TAlign.alNone;
            }
            return Result;
        }

        protected internal override int /*Integer*/ DockClient(TDragDockObject DockSource, TPoint MousePos)
        {
            TControl Control;
            bool /*Boolean*/ Visible;
            int /*Integer*/ Result = 0;
            // A new dock cancels any tab drag that MouseDown has armed.
            FDockMouseDown = false;
            // The sheet must exist before Control.Dock, because DoAddDockClient, called during the
            // dock, parents the client through FNewDockSheet.
            FNewDockSheet = new TLMDTabSheet(this);
            try
            {
                try
                {
                    Control = DockSource.Control;
                    if (Control is TCustomForm)
                        FNewDockSheet.Caption = (Control as TCustomForm).Caption; /* Implicit 'as' cast. */
                    FNewDockSheet.PageControl = this;
                    Control.Dock(this, DockSource.DockRect);
                }
                catch
                {
                    // If docking throws, the half-built sheet is freed and the exception rethrown,
                    // so no empty tab is left behind.
                    FNewDockSheet.Free();
                    throw;
                }
                // The tab's visibility follows the client's, and only a visible client becomes the
                // active page.
                Visible = Control.Visible;
                FNewDockSheet.TabVisible = Visible;
                // A control that is not a form has no caption, so its Name is shown instead.
                // Later WM_SETTEXT notifications update the caption again through
                // CMDockNotification.
                if (!(Control is TCustomForm))
                    FNewDockSheet.Caption = Control.Name;
                if (Visible)
                    ActivePage = FNewDockSheet;
                // The client fills the whole sheet; UndockClient undoes this.
                Control.Align = TAlign.alClient;
            }
            finally
            {
                // Cleared on success and on failure, so DoAddDockClient ignores any client added
                // outside DockClient.
                FNewDockSheet = null;
            }
            // The result is always 0.
            return Result;
        }

        protected internal override void DockOver(TDragDockObject Source, int /*Integer*/ X, int /*Integer*/ Y, TDragState State, ref bool Accept)
        {
            TRect R;
            // The dock preview always covers the whole control's screen rectangle, wherever the
            // mouse is.
            Borland.Vcl.Windows.Unit.GetWindowRect(Handle, out R);
            Source.DockRect = R;
            DoDockOver(Source, X, Y, State, ref Accept);
        }

        protected internal override void DoAddDockClient(TControl Client, [In] TRect ARect)
        {
            if (FNewDockSheet != null)
                Client.Parent = FNewDockSheet;
        }

        protected internal override void DoRemoveDockClient(TControl Client)
        {
            // Nothing is done while the control is being destroyed or when no undock is pending.
            if ((FUndockingPage != null) && ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0))
            {
                TLMDTabSheet OldPage;
                // The replacement page is found before the page is freed: the next page when the
                // active index is not the last, otherwise the previous one. For example, with 3
                // pages, active index 1 picks the next page and active index 2 picks the previous
                // one.
                if (ActivePageIndex < (PageCount - 1))
                    OldPage = (FindNextPage(ActivePage, true, true) as TLMDTabSheet); /* Implicit 'as' cast. */
                else
                    OldPage = (FindNextPage(ActivePage, false, true) as TLMDTabSheet); /* Implicit 'as' cast. */
                FUndockingPage.Free();
                FUndockingPage = null;
                ActivePage = OldPage;
            }
        }

        protected internal TControl GetDockClientFromMousePos(TPoint MousePos)
        {
            TLMDTabSheet TC;
            TControl Result = null;
            // Gives the first child of the sheet under the point, but only when docking is on and
            // that child is docked into this control; otherwise it gives null.
            if (DockSite)
            {
                TC = PageAt(MousePos.X, MousePos.Y);
                if (TC?.ControlCount > 0)
                {
                    Result = (TC.get_Controls(0));
                    if (!(object.Equals(Result.HostDockSite, this)))
                        Result = null;
                }
            }
            return Result;
        }

        protected internal TLMDTabSheet GetPageFromDockClient(TControl Client)
        {
            int /*Integer*/ I;
            TLMDTabSheet Result = null;
            if (Client == null)
                Result = null;
            else
            {
                // A page matches only when the client is a direct child of the sheet and also
                // docked here; a control that is merely placed on a sheet gives null.
                for (I = 0; I <= (PageCount - 1); I++)
                    if (object.Equals(Client.Parent, this[I]) && (object.Equals(Client.HostDockSite, this)))
                    {
                        Result = this[I];
                        break;
                    }
            }
            return Result;
        }

        protected internal override void GetSiteInfo(TControl Client, ref TRect InfluenceRect, TPoint MousePos, ref bool CanDock)
        {
            // A client that is already on one of this control's pages is refused, and the base
            // call may still change CanDock.
            CanDock = (GetPageFromDockClient(Client) == null);
            base.GetSiteInfo(Client, ref InfluenceRect, MousePos, ref CanDock);
        }

        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int /*Integer*/ X, int /*Integer*/ Y)
        {
            TControl Dock;
            // A double-click starts the drag at once, while a single press only arms it for
            // MouseMove.
            base.MouseDown(Button, Shift, X, Y);
            Dock = GetDockClientFromMousePos(Borland.Vcl.Types.Unit.Point(X, Y));
            if (Dock != null)
            {
                if ((Shift & TShiftState.ssDouble) != 0)
                    Dock.BeginDrag(true, -1);
                FDockMouseDown = true;
                FDockMousePos = Borland.Vcl.Types.Unit.Point(X, Y);
            }
        }

        private static int /*Integer*/ PointDistance(TPoint AFirstPoint, TPoint ASecondPoint)
        {
            int DX = ASecondPoint.X - AFirstPoint.X;
            int DY = ASecondPoint.Y - AFirstPoint.Y;
            // Gives the Euclidean distance rounded to an integer; for example, (0,0) to (3,4)
            // gives 5.
            return (int)checked((long)Math.Round(Math.Sqrt(DX * DX + DY * DY)));
        }

        protected internal override void MouseMove(TShiftState Shift, int /*Integer*/ X, int /*Integer*/ Y)
        {
            TControl Dock;
            base.MouseMove(Shift, X, Y);
            if (FDockMouseDown)
            {
                Dock = GetDockClientFromMousePos(Borland.Vcl.Types.Unit.Point(X, Y));
                // The drag starts only once the mouse is at least 5 pixels from the press point,
                // so a move of (3,4) starts it and a move of (3,3), about 4.24 and rounded to 4,
                // does not.
                if ((Dock != null) && (PointDistance(FDockMousePos, Borland.Vcl.Types.Unit.Point(X, Y)) >= 5))
                    Dock.BeginDrag(false, -1);
            }
        }

        protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int /*Integer*/ X, int /*Integer*/ Y)
        {
            base.MouseUp(Button, Shift, X, Y);
            // Any release disarms the pending tab drag.
            FDockMouseDown = false;
        }

        protected internal override void MouseExit()
        {
            base.MouseExit();
            // Leaving the control also disarms the drag, so a later move cannot start one.
            if (FDockMouseDown)
                FDockMouseDown = false;
        }

        public TLMDPageControl(Component AOwner) : base(AOwner)
        {
            // Double clicks must be on so that MouseDown sees ssDouble.
            ControlStyle |= TControlStyle.csDoubleClicks;
            FXPages = true;
            FDockMouseDown = false;
            if (FDefaultPage != null)
                ActivePage = FDefaultPage;
            // The sheet class is registered once, guarded by the shared flag, however many
            // controls are created.
            if (!(Unit.tsRegistered)) /* unit register variable */
            {
                Borland.Vcl.Classes.Unit.RegisterClass(TLMDTabSheet.TabSheetClass.Instance);
                Unit.tsRegistered = true;
            }
        }

        public override void Destroy()
        {
            // Disposed_ keeps the base teardown from running twice.
            if (!Disposed_)
            {
                base.Destroy();
                Disposed_ = true;
            }
        }

        [return: Borland.Delphi.System.TAliasType(typeof(TLMDSheetClass))]
        public override TLMDCustomSheet.SheetFactory GetSheetClass()
        {
            return (TLMDTabSheet.TabSheetClass.Instance);
        }

        public override void MovePage(int /*Integer*/ OldIndex, int /*Integer*/ NewIndex)
        {
            base.MovePage(OldIndex, NewIndex);
            GetChange(null);
        }

        public override bool /*Boolean*/ NextTab()
        {
            TLMDCustomSheet ts;
            bool /*Boolean*/ Result = false;
            // The page found from the active sheet becomes the current tab; when none is found,
            // nothing changes and the result is false.
            ts = FindNextPage(ActiveSheet, true, true);
            if (ts != null)
            {
                TabIndex = ts.PageIndex;
                Result = true;
            }
            return Result;
        }

        public override bool /*Boolean*/ PrevTab()
        {
            TLMDCustomSheet ts;
            bool /*Boolean*/ Result = false;
            ts = FindNextPage(ActiveSheet, false, true);
            if (ts != null)
            {
                TabIndex = ts.PageIndex;
                Result = true;
            }
            return Result;
        }

        public TLMDTabSheet PageAt([In] int /*Integer*/ X, [In] int /*Integer*/ Y)
        {
            int /*Integer*/ I;
            TLMDTabSheet Result = null;
            I = IndexOfTabAt(X, Y);
            // IndexOfTabAt gives -1 off the tabs, and the range check also rejects indexes past
            // the last page, so the result is null in those cases.
            if ((I > -1) && I < PageCount)
                Result = this[I];
            return Result;
        }

        [Browsable(false)]
        public int /*Integer*/ ActivePageIndex
        {
            get
            {
                return GetActivePageIndex();
            }

            [param: In]
            set
            {
                SetActivePageIndex(value);
            }
        }

        [Browsable(false)]
        public int /*read_only Integer*/ PageCount
        {
            get
            {
                return GetTabCount();
            }
        }

        [IndexerName("Pages")]
        [Browsable(false)]
        public TLMDTabSheet this[int /*Integer*/ Index]  /* default */
        {
            get
            {
                return GetPage(Index);
            }
        }

        /// <summary>
        /// Re-declared only to show the property in the designer; the getter and setter pass
        /// straight to the base.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        new
        public bool /*Boolean*/ DockSite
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

        [Browsable(true)]
        new
        public TDockOrientation DockOrientation
        {
            get
            {
                return base.DockOrientation;
            }

            set
            {
                base.DockOrientation = value;
            }
        }

        [Browsable(true)]
        public TLMDTabSheet DefaultPage
        {
            get
            {
                return FDefaultPage;
            }

            set
            {
                FDefaultPage = value;
            }
        }

        [Browsable(true)]
        public TLMDTabSheet ActivePage
        {
            get
            {
                return GetActivePage();
            }

            set
            {
                SetActivePage(value);
            }
        }

        /// <summary>
        /// Shares its field with FXPages, so DoPageClose frees closed pages when this is true and
        /// only hides their tabs when it is false.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public bool /*Boolean*/ FreeClosedPages
        {
            get
            {
                return FXPages;
            }

            set
            {
                FXPages = value;
            }
        }

        public event TLMDPageChangeEvent OnChangingEx
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Adding replaces any earlier handler instead of combining with it, so at most one
                // handler is held.
                FOnPageChanging = value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removal only clears the handler when it equals the one that was last added
                // (the same method on the same object).
                if (object.Equals(FOnPageChanging, value))
                    FOnPageChanging = null;
            }
        }

        public event TLMDPageCloseEvent OnPageClose
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                FOnPageClose = value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // The same rule as OnChangingEx applies: the handler is cleared only when the
                // value equals the stored one.
                if (object.Equals(FOnPageClose, value))
                    FOnPageClose = null;
            }
        }
    }

}
