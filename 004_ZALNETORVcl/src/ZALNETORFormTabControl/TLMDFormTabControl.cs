/*
 * Hosts a list of forms as pages of a tab control, one tab per form, with at most one form shown
 * at a time inside the control. FList holds the forms in the same order as the Tabs strings, and
 * FActiveIndex names the shown page, or -1 when none is shown; the add, move and remove methods
 * update all three together. Switching goes through SetActiveFormIndex, which asks OnChanging
 * first, hides the old form, reparents and shows the new one, then raises OnChange. Tab clicks
 * reach it through Change, and Ctrl+Tab reaches it through CMDialogKey. The rest of the class
 * republishes inherited properties and events of the base tab control.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORFormDisplay;
using ZALNETOR.Vcl.ZALNETORFormTabControl;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORFormTabControl
{
    public partial class TLMDFormTabControl : TLMDCustomFormTabControl
    {
        /// <summary>
        /// Message ids for the handlers marked with MessageMethod below, and the key code read by
        /// GetKeyState in CMDialogKey.
        /// </summary>
        private const int CM_DIALOGKEY = 45061;
        private const int WM_THEMECHANGED = 794;
        private const int VK_CONTROL = 17;
        /// <summary>
        /// Bits tested against ComponentState: focus and theme forwarding are skipped while the
        /// component is loading or reading.
        /// </summary>
        private const int csLoading = 1;
        private const int csReading = 2;

        /// <summary>
        /// When true, added forms are not parented to this control but are given DisplayRect as
        /// bounds; it is read only when a form is added.
        /// </summary>
        internal bool FUseRes;
        /// <summary>
        /// When true, a page's resources are released through ZALNETORFreeResources when it is
        /// hidden, or when it is added without being displayed.
        /// </summary>
        internal bool FSaveResources;
        internal string FAbout;
        /// <summary>
        /// Forms in tab order; entry i here pairs with Tabs[i]. Destroy frees this list but not the
        /// forms in it.
        /// </summary>
        internal Borland.Vcl.Classes.TList FList;
        /// <summary>
        /// Index into FList of the shown page, -1 for none. GetActiveForm reads it without a range
        /// check, so it must stay within FList or be -1.
        /// </summary>
        internal int FActiveIndex;
        /// <summary>
        /// A single handler, not a multicast list; see the OnChanging event accessors.
        /// </summary>
        internal TLMDFormDisplayChangeEvent FOnChanging;

        /// <summary>
        /// Starts with no pages and no shown page; FUseRes keeps its default of false.
        /// </summary>
        public TLMDFormTabControl(Component AOwner)
            : base(AOwner)
        {
            FSaveResources = false;
            FList = new Borland.Vcl.Classes.TList();
            FActiveIndex = -1;
        }

        /// <summary>
        /// Disposed_ guards against a second call; only the list is freed here, and the forms it
        /// referred to are not freed by this method.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                FList.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        internal int GetCount()
        {
            return FList.Count;
        }

        /// <summary>
        /// Returns null when no page is shown.
        /// </summary>
        internal TCustomForm GetActiveForm()
        {
            TCustomForm result;
            result = null;
            if (FActiveIndex != -1)
                result = (FList.get_Items(FActiveIndex) as TCustomForm);
            return result;
        }

        /// <summary>
        /// A form that is not in the list is ignored; otherwise the switch goes through
        /// SetActiveFormIndex and its OnChanging check.
        /// </summary>
        internal void SetActiveForm(TCustomForm aValue)
        {
            int index;
            index = FList.IndexOf(aValue);
            if (index != -1)
                this.SetActiveFormIndex(index);
        }

        /// <summary>
        /// Asking for the current index does nothing. Passing -1 hides the shown page and sets
        /// TabIndex to -1 without raising OnChange; OnChanging then receives null as the new form,
        /// since the indexer returns null outside the list.
        /// </summary>
        internal void SetActiveFormIndex(int aValue)
        {
            TCustomForm form;
            bool cancel;

            if (aValue != FActiveIndex)
            {
                // cancel starts false; the OnChanging handler sets it true to veto the switch, leaving
                // the current page and TabIndex untouched.
                cancel = false;

                if (FOnChanging != null)
                    FOnChanging(this, this[aValue], ref cancel);

                if (!cancel)
                {
                    // The old page is hidden before FActiveIndex moves, because HideForm acts only
                    // on the form at FActiveIndex.
                    if (FActiveIndex != -1)
                        HideForm(this[FActiveIndex]);
                    FActiveIndex = aValue;
                    // Keeps the highlighted tab equal to the shown page.
                    this.TabIndex = FActiveIndex;

                    if (FActiveIndex != -1)
                    {
                        form = this[FActiveIndex];
                        // The handle must exist before the Win32 calls below use it.
                        if (!form.HandleAllocated())
                            form.HandleNeeded();

                        try
                        {
                            // Replaces the form's window style with a fixed value, clears its
                            // extended style and makes it a child window of this control, then
                            // lets it fill the client area on top of other children.
                            Borland.Vcl.Windows.Unit.SetWindowLong(form.Handle, Borland.Vcl.Windows.Unit.GWL_STYLE, 1174405120);
                            Borland.Vcl.Windows.Unit.SetWindowLong(form.Handle, Borland.Vcl.Windows.Unit.GWL_EXSTYLE, 0);
                            Borland.Vcl.Windows.Unit.SetParent(form.Handle, this.Handle);
                            form.Align = Borland.Vcl.Controls.TAlign.alClient;
                            form.BringToFront();
                        }
                        finally
                        {
                            // Placed in finally, so the page is made visible even if the
                            // reparenting steps throw.
                            form.Visible = true;
                            // Focus moves to the page only when this control has a visible window
                            // and is not loading; the form's own ActiveControl is preferred over
                            // the form itself.
                            if ((this.HandleAllocated()) && (Borland.Vcl.Windows.Unit.IsWindowVisible((uint)this.Handle)) && 
                                ((((int)TComponentHelper.get_ComponentState(this)) & csLoading) == 0))
                                if (form.ActiveControl != null)
                                    form.ActiveControl.SetFocus();
                                else
                                    form.SetFocus();
                        }

                        // OnChange fires only after a page has been shown, never for -1 or for a
                        // vetoed switch.
                        if (this.get_OnChange() != null)
                            this.get_OnChange()(this);
                    }
                }
            }
        }

        /// <summary>
        /// Out-of-range indexes, including -1, give null rather than an exception.
        /// </summary>
        internal TCustomForm GetForms(int Index)
        {
            TCustomForm result;
            result = null;
            if ((Index >= 0) && (Index < FList.Count))
                result = FList.get_Items(Index) as TCustomForm;
            return result;
        }

        /// <summary>
        /// Ctrl+Tab selects the next page and Ctrl+Shift+Tab the previous one; GetKeyState is
        /// negative while a key is held. Result 1 marks the key as handled, and every other dialog
        /// key goes to the base handler.
        /// </summary>
        [Borland.Delphi.System.MessageMethod(CM_DIALOGKEY)]
        public virtual void CMDialogKey(ref TWMKey Message)
        {
            if ((Message.CharCode == 9) && (Borland.Vcl.Windows.Unit.GetKeyState(VK_CONTROL) < 0))
            {
                this.SelectNextForm(Borland.Vcl.Windows.Unit.GetKeyState(Borland.Vcl.Windows.Unit.VK_SHIFT) >= 0);
                Message.Result = (IntPtr)1;
            }
            else
                base.CMDialogKey(ref Message);
        }

        /// <summary>
        /// Returns -1 for a form not in the list.
        /// </summary>
        internal int GetFormIndex(TCustomForm Index)
        {
            return FList.IndexOf(Index);
        }

        /// <summary>
        /// Appends the form as the last page, adds its Caption as the matching tab, strips its
        /// border and border icons, and returns the new index. Example: with two pages, adding a
        /// third returns 2; with Display true it is then shown through ActiveFormIndex, so
        /// OnChanging can still veto it.
        /// </summary>
        public override int AddFormExt(Borland.Vcl.Forms.TCustomForm aValue, bool Display)
        {
            int index;
            TForm form;

            index = FList.Add(aValue);
            if (index != -1)
            {

                // Without UseResForms the form becomes a child control here; with it, only its
                // bounds are set below, and SetActiveFormIndex parents it by handle when it is
                // shown.
                if (!(FUseRes))
                    aValue.Parent = this;

                // Pages start hidden; SetActiveFormIndex is what shows them.
                aValue.Visible = false;
                // The cast assumes aValue is a TForm; any other TCustomForm makes form null and the
                // next line throws.
                form = aValue as TForm;
                // Tabs gets the caption at the same index FList used, which keeps the two lists
                // paired.
                Tabs.Add(form.Caption);
                form.BorderStyle = TFormBorderStyle.bsNone;
                form.BorderIcons = default(TBorderIcons);

                if (FUseRes)
                    form.BoundsRect = this.DisplayRect;
                else
                    form.Position = TPosition.poDefault;

                // A page added without being displayed may have its resources released at once
                // when SaveResources is set.
                if (Display)
                    ActiveFormIndex = index;
                else
                    if (FSaveResources)
                        ZALNETOR.Vcl.ZALNETORResWinControl.Unit.ZALNETORFreeResources(aValue);
            }
            return index;
        }

        /// <summary>
        /// Creates the form with this control passed to CreateInstance, then adds it as a page.
        /// </summary>
        public int AddFormClass([Borland.Delphi.System.TAliasType(typeof(TFormClass))] TForm.FormClassRef aValue, bool Display)
        {
            return AddFormExt((aValue.CreateInstance(this) as TForm), Display);
        }

        /// <summary>
        /// An empty Caption keeps the caption the form class gives. Any other text replaces it
        /// before the tab is added, so the tab shows that text.
        /// </summary>
        public int AddFormClassExt([Borland.Delphi.System.TAliasType(typeof(TFormClass))] TForm.FormClassRef aValue, bool Display, string Caption)
        {
            TCustomForm form;
            if (String.CompareOrdinal(Caption, "") == 0)
                return AddFormExt((aValue.CreateInstance(this) as TForm), Display);
            else
            {
                form = (aValue.CreateInstance(this) as TForm);
                form.Caption = Caption;
                return AddFormExt(form, Display);
            }
        }

        /// <summary>
        /// Returns the nearest non-null neighbour after or before CurForm. It returns null when
        /// CurForm is null, is not in the list, or sits at the end being moved towards, so the
        /// search does not wrap. Example: pages A, B, C with C current; going forward gives null,
        /// going back gives B.
        /// </summary>
        public TCustomForm FindNextForm(TCustomForm CurForm, bool GoForward)
        {
            int index;
            TCustomForm form;
            form = null;
            index = FList.IndexOf(CurForm);

            if (((CurForm != null) && (index != -1)))
                if (GoForward)
                {
                    index = index + 1;
                    while (index < FList.Count)
                    {
                        if (FList.get_Items(index) != null)
                        {
                            form = (FList.get_Items(index) as TCustomForm);
                            break;
                        }
                        index = index + 1;
                    }
                }
                else
                {
                    // The backward search stops after index 0, so a current form at 0 gives null.
                    index = index - 1;
                    if (index >= 0)
                        while (true)
                        {
                            if (FList.get_Items(index) != null)
                            {
                                form = (FList.get_Items(index) as TCustomForm);
                                break;
                            }
                            index = index - 1;
                            if (index < 0)
                                break;
                        }
                }
            return form;
        }

        /// <summary>
        /// Acts only when aValue is the shown page; any other form, or one not in the list, is left
        /// alone. FActiveIndex becomes -1 but TabIndex is left as it is; SetActiveFormIndex,
        /// MoveForm and RemoveForm set it afterwards.
        /// </summary>
        public void HideForm(TCustomForm aValue)
        {
            int index;
            index = FList.IndexOf(aValue);
            if (FActiveIndex == index)
            {
                // Alignment is dropped before hiding, so the form no longer fills this control.
                aValue.Align = TAlign.alNone;
                aValue.Visible = false;
                if (FSaveResources)
                    ZALNETOR.Vcl.ZALNETORResWinControl.Unit.ZALNETORFreeResources(aValue);
                FActiveIndex = -1;
            }
        }

        /// <summary>
        /// The shown page is hidden and shown again at its new index after the move, so the same
        /// page stays shown. Example: three pages, page 0 shown, page 0 moved to 2: page 0 is then
        /// at index 2 and is shown there.
        /// </summary>
        public void MoveForm(TCustomForm aValue, int NewIndex)
        {
            int oldIndex, activeIndex;
            oldIndex = FList.IndexOf(aValue);
            if (oldIndex != -1)
            {
                activeIndex = FActiveIndex;
                // The shown form is captured before HideForm resets FActiveIndex, so its new
                // position can be found after the move.
                TCustomForm shownForm = ActiveForm;
                if (FActiveIndex != -1)
                    HideForm(ActiveForm);
                // FList and Tabs are moved by the same indexes to stay paired.
                FList.Move(oldIndex, NewIndex);
                Tabs.Move(oldIndex, NewIndex);
                if (activeIndex != -1)
                    activeIndex = FList.IndexOf(shownForm);
                // With no page shown before the move, activeIndex is -1 and equals FActiveIndex,
                // so nothing is shown. If OnChanging vetoes the re-show, no page stays shown and
                // TabIndex becomes -1.
                this.SetActiveFormIndex(activeIndex);
                this.TabIndex = FActiveIndex;
            }
        }

        /// <summary>
        /// Removes the page and its tab, then asks to show the page now at the removed position, or
        /// the last page when the removed one was last. The request is made whether or not the
        /// removed page was shown. Example: pages A, B, C with B shown; removing B shows C at index
        /// 1. With C shown, removing C clamps index 2 to 1 and shows B.
        /// </summary>
        public void RemoveForm(TCustomForm aValue, bool FreeForm)
        {
            int index;
            index = FList.IndexOf(aValue);
            if (index != -1)
            {
                // Removing the shown page hides it first. Removing an earlier page shifts
                // FActiveIndex down by one, so it still names the same form after the delete.
                // Example: A, B, C with C shown at 2; removing A makes FActiveIndex 1, then index
                // 0 asks for B.
                if (FActiveIndex == index)
                    HideForm(aValue);
                else if (index < FActiveIndex)
                    FActiveIndex = FActiveIndex - 1;
                Tabs.Delete(index);
                FList.Remove(aValue);
                // When the list becomes empty, Count - 1 gives -1, so no page is requested.
                if (index >= FList.Count)
                    index = FList.Count - 1;
                SetActiveFormIndex(index);
                this.TabIndex = FActiveIndex;
                // The form is freed only after it has left FList and Tabs.
                if (FreeForm)
                    aValue.Free();
            }
        }

        /// <summary>
        /// At either end FindNextForm returns null, which SetActiveForm ignores unless FList holds
        /// a null entry.
        /// </summary>
        public void SelectNextForm(bool GoForward)
        {
            this.SetActiveForm(FindNextForm(ActiveForm, GoForward));
        }

        /// <summary>
        /// Shows the first page whose form Caption matches aValue exactly, with case counting. The
        /// form's current Caption is compared, not the tab text copied when the page was added. It
        /// returns false and leaves the shown page as it was when nothing matches; it returns true
        /// on a match even if OnChanging vetoes the switch.
        /// </summary>
        public bool SetActiveFormByName(string aValue)
        {
            int index;
            bool found;
            found = false;

            for (index = 0; index <= FList.Count - 1; index++)
            {
                if (String.CompareOrdinal((FList.get_Items(index) as TCustomForm).Caption, aValue) == 0)
                {
                    ActiveFormIndex = index;
                    found = true;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Default processing runs first on a boxed copy that is then cast back. The shown page's
        /// controls are then told of the theme change, and Result 1 is set.
        /// </summary>
        [Borland.Delphi.System.MessageMethod(WM_THEMECHANGED)]
        public virtual void WMThemeChanged(ref TWMKey Message)
        {
            object msgObject = Message;
            this.DefaultHandler(ref msgObject);
            Message = msgObject as TWMKey;
            DoThemeChanged();
            Message.Result = (IntPtr)1;
        }

        /// <summary>
        /// The tab strip may always change; vetoing is left to OnChanging inside
        /// SetActiveFormIndex, and Change reverts the tab when that happens.
        /// </summary>
        protected override bool CanChange()
        {
            return true;
        }

        /// <summary>
        /// Called by the base control on a tab change. Example: page 0 shown, tab 2 clicked, and
        /// OnChanging sets cancel; FActiveIndex stays 0, so the second check sets TabIndex back to
        /// 0.
        /// </summary>
        protected override void Change()
        {
            if (this.TabIndex != FActiveIndex)
                this.SetActiveFormIndex(this.TabIndex);
            if (this.TabIndex != FActiveIndex)
                this.TabIndex = FActiveIndex;
        }

        /// <summary>
        /// Forwards the theme message to each direct child of the shown page, not to deeper
        /// descendants. It does this only while the control is showing and is neither reading nor
        /// loading.
        /// </summary>
        protected internal void DoThemeChanged()
        {
            if ((this.Showing) && ((((int)TComponentHelper.get_ComponentState(this)) & (csReading | csLoading)) == 0) && (ActiveForm != null))
                for (int a = 0; a <= ActiveForm.ControlCount - 1; a++)
                    ActiveForm.get_Controls(a).Perform((uint)WM_THEMECHANGED, 0, 0);
        }

        /// <summary>
        /// Read-only page lookup that gives null out of range.
        /// </summary>
        [IndexerName("Forms")]
        [Browsable(false)]
        public TCustomForm this[int Index]
        {
            get
            {
                return GetForms(Index);
            }
        }

        /// <summary>
        /// Returns -1 for a form that is not a page.
        /// </summary>
        public int get_FormIndex(TCustomForm Index)
        {
            return GetFormIndex(Index);
        }

        [Browsable(false)]
        public int FormCount
        {
            get
            {
                return GetCount();
            }
        }

        /// <summary>
        /// Setting a form that is not in the list does nothing.
        /// </summary>
        [Browsable(false)]
        public TCustomForm ActiveForm
        {
            get
            {
                return GetActiveForm();
            }
            set
            {
                SetActiveForm(value);
            }
        }

        /// <summary>
        /// The setter goes through SetActiveFormIndex, so OnChanging may veto the change.
        /// </summary>
        [Browsable(false)]
        public int ActiveFormIndex
        {
            get
            {
                return FActiveIndex;
            }
            set
            {
                SetActiveFormIndex(value);
            }
        }

        /// <summary>
        /// Synchronized accessors lock on this instance for each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFormDisplayChangeEvent get_OnChanging()
        {
            return FOnChanging;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnChanging(TLMDFormDisplayChangeEvent Value)
        {
            FOnChanging = Value;
        }

        /// <summary>
        /// Holds one handler: adding replaces any previous one, and removing clears it only when
        /// the same handler is passed.
        /// </summary>
        public event TLMDFormDisplayChangeEvent OnChanging
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnChanging(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnChanging() == value)
                    set_OnChanging(null);
            }
        }

        /// <summary>
        /// Re-exposes the base storage checks for these published properties.
        /// </summary>
        public bool stored_Font()
        {
            return base.stored_Font();
        }

        public bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        }

        public bool stored_Anchors()
        {
            return base.stored_Anchors();
        }

        public bool stored_BiDiMode()
        {
            return base.stored_BiDiMode();
        }

        public bool stored_Enabled()
        {
            return base.stored_Enabled();
        }

        public bool stored_Visible()
        {
            return base.stored_Visible();
        }

        /// <summary>
        /// Kept only in FAbout; stored_About returns false, so the value is not marked for storing.
        /// </summary>
        public string About
        {
            [return: TLMDAboutVar]
            get
            {
                return FAbout;
            }
            [param: TLMDAboutVar]
            set
            {
                FAbout = value;
            }
        }

        public bool stored_About()
        {
            return false;
        }

        /// <summary>
        /// Re-declared so the inherited value shows in the designer.
        /// </summary>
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
        /// Read when a page is hidden or added without being displayed; changing it later does not
        /// affect pages already handled.
        /// </summary>
        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool SaveResources
        {
            get
            {
                return FSaveResources;
            }
            set
            {
                FSaveResources = value;
            }
        }

        /// <summary>
        /// AddFormExt gives this area to forms as their bounds when UseResForms is set.
        /// </summary>
        [Browsable(false)]
        public TRect DisplayRect
        {
            get
            {
                return base.DisplayRect;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)(-1))]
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

        [Browsable(true)]
        [DefaultValue((short)(-1))]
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
        /// Read only by AddFormExt, so pages keep the parenting they got when they were added.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool UseResForms
        {
            get
            {
                return FUseRes;
            }
            set
            {
                FUseRes = value;
            }
        }

        /// <summary>
        /// Its entries pair with FList by index; changes made through it are not reflected in
        /// FList.
        /// </summary>
        [Browsable(false)]
        public TStrings Tabs
        {
            get
            {
                return base.Tabs;
            }
            set
            {
                base.Tabs = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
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

        public bool Enabled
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

        [DefaultValue((short)(-12))]
        [Browsable(true)]
        public TCursor DragCursor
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

        [DefaultValue((short)0)]
        [Browsable(true)]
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

        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool HotTrack
        {
            get
            {
                return base.HotTrack;
            }
            set
            {
                base.HotTrack = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool MultiLine
        {
            get
            {
                return base.MultiLine;
            }
            set
            {
                base.MultiLine = value;
            }
        }

        [DefaultValue((short)(-1))]
        [Browsable(true)]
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
        [DefaultValue((short)(-1))]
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

        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool ScrollOpposite
        {
            get
            {
                return base.ScrollOpposite;
            }
            set
            {
                base.ScrollOpposite = value;
            }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public short TabHeight
        {
            get
            {
                return base.TabHeight;
            }
            set
            {
                base.TabHeight = value;
            }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public TTabPosition TabPosition
        {
            get
            {
                return base.TabPosition;
            }
            set
            {
                base.TabPosition = value;
            }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public short TabWidth
        {
            get
            {
                return base.TabWidth;
            }
            set
            {
                base.TabWidth = value;
            }
        }

        /// <summary>
        /// Kept equal to FActiveIndex by SetActiveFormIndex, MoveForm, RemoveForm and Change.
        /// </summary>
        [Browsable(false)]
        public int TabIndex
        {
            get
            {
                return base.TabIndex;
            }
            set
            {
                base.TabIndex = value;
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

        public bool Visible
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

        /// <summary>
        /// SetActiveFormIndex reads OnChange through this getter to raise it after a page is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnChange()
        {
            return base.OnChange;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnChange(TNotifyEvent Value)
        {
            base.OnChange = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDragDropEvent get_OnDragDrop()
        {
            return base.OnDragDrop;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDragDrop(TDragDropEvent Value)
        {
            base.OnDragDrop = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDragOverEvent get_OnDragOver()
        {
            return base.OnDragOver;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDragOver(TDragOverEvent Value)
        {
            base.OnDragOver = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDrag()
        {
            return base.OnEndDrag;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDrag(TEndDragEvent Value)
        {
            base.OnEndDrag = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnEnter()
        {
            return base.OnEnter;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEnter(TNotifyEvent Value)
        {
            base.OnEnter = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnExit()
        {
            return base.OnExit;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnExit(TNotifyEvent Value)
        {
            base.OnExit = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseDown()
        {
            return base.OnMouseDown;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseDown(TMouseEvent Value)
        {
            base.OnMouseDown = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseMoveEvent get_OnMouseMove()
        {
            return base.OnMouseMove;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseMove(TMouseMoveEvent Value)
        {
            base.OnMouseMove = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseUp()
        {
            return base.OnMouseUp;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseUp(TMouseEvent Value)
        {
            base.OnMouseUp = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TStartDragEvent get_OnStartDrag()
        {
            return base.OnStartDrag;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDrag(TStartDragEvent Value)
        {
            base.OnStartDrag = Value;
        }

        /// <summary>
        /// Further published pass-throughs to the base tab control; only their designer attributes
        /// differ from the inherited members.
        /// </summary>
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

        [Browsable(true)]
        [DefaultValue((short)0)]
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

        [Browsable(true)]
        [DefaultValue((short)0)]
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

        [Browsable(true)]
        public TCustomImageList Images
        {
            get
            {
                return base.Images;
            }
            set
            {
                base.Images = value;
            }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public bool MultiSelect
        {
            get
            {
                return base.MultiSelect;
            }
            set
            {
                base.MultiSelect = value;
            }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool OwnerDraw
        {
            get
            {
                return base.OwnerDraw;
            }
            set
            {
                base.OwnerDraw = value;
            }
        }

        [DefaultValue((short)(-1))]
        [Browsable(true)]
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

        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool RaggedRight
        {
            get
            {
                return base.RaggedRight;
            }
            set
            {
                base.RaggedRight = value;
            }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public TTabStyle Style
        {
            get
            {
                return base.Style;
            }
            set
            {
                base.Style = value;
            }
        }

        /// <summary>
        /// Docking, drawing and image events pass straight to the base, and each accessor pair is
        /// synchronized like those above.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDockDropEvent get_OnDockDrop()
        {
            return base.OnDockDrop;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDockDrop(TDockDropEvent Value)
        {
            base.OnDockDrop = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDockOverEvent get_OnDockOver()
        {
            return base.OnDockOver;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDockOver(TDockOverEvent Value)
        {
            base.OnDockOver = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDrawTabEvent get_OnDrawTab()
        {
            return base.OnDrawTab;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDrawTab(TDrawTabEvent Value)
        {
            base.OnDrawTab = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDock()
        {
            return base.OnEndDock;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDock(TEndDragEvent Value)
        {
            base.OnEndDock = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TTabGetImageEvent get_OnGetImageIndex()
        {
            return base.OnGetImageIndex;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnGetImageIndex(TTabGetImageEvent Value)
        {
            base.OnGetImageIndex = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TGetSiteInfoEvent get_OnGetSiteInfo()
        {
            return base.OnGetSiteInfo;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnGetSiteInfo(TGetSiteInfoEvent Value)
        {
            base.OnGetSiteInfo = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnResize()
        {
            return base.OnResize;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnResize(TNotifyEvent Value)
        {
            base.OnResize = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TStartDockEvent get_OnStartDock()
        {
            return base.OnStartDock;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDock(TStartDockEvent Value)
        {
            base.OnStartDock = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TUnDockEvent get_OnUnDock()
        {
            return base.OnUnDock;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnUnDock(TUnDockEvent Value)
        {
            base.OnUnDock = Value;
        }

        /// <summary>
        /// The context-popup event, passed through to the base like the other events.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TContextPopupEvent get_OnContextPopup()
        {
            return base.OnContextPopup;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnContextPopup(TContextPopupEvent Value)
        {
            base.OnContextPopup = Value;
        }
    }
}
