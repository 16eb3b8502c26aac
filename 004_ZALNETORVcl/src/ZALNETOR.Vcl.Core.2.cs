/*
 * Implements an abstract container that keeps an ordered list of sheet pages in FPages and shows
 * at most one of them, held in FActivePage. Pages join through InsertPage and leave through
 * RemovePage or FreePage. Every change of the active page goes through SetActiveSheet, which asks
 * DoPageChange for a veto, shows the new page, hides the old one, raises the sheets' show events
 * and OnChange, and then notifies through GetChange. The navigation helpers (FirstPage, LastPage,
 * NextPage, PrevPage, and lookup by caption or name) scan FPages for Included sheets and then
 * assign ActiveSheet. Painting draws a themed tab body when UseXP is on, and at design time with
 * no pages it draws a dashed frame and a hint. Most members after StartFirstPage only re-expose
 * inherited properties and events.
 */
namespace ZALNETOR.Vcl {
    /// <summary>
    /// Abstract base for sheet containers. A subclass must implement DoPageChange, which is
    /// consulted before every switch to a non-null page.
    /// </summary>
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomSheetControl")]
    public abstract class TLMDCustomSheetControl : TLMDCustomPanel {
        /// <summary>
        /// Defaults to true in the constructor. When it is set, SetActiveSheet calls SelectFirst
        /// after showing a page that can take focus, unless component-state bit 16 is set.
        /// </summary>
        internal bool FAutoFocus;
        
        /// <summary>
        /// The sheet currently shown, or null. It is assigned only inside SetActiveSheet, which
        /// refuses non-null values that are not in FPages.
        /// </summary>
        internal TLMDCustomSheet FActivePage;
        
        /// <summary>
        /// Holds a single handler, because the OnChange add accessor replaces it rather than
        /// combining delegates. It is raised only after a successful switch to a non-null page.
        /// </summary>
        internal Borland.Vcl.Classes.TNotifyEvent FOnChange;
        
        /// <summary>
        /// Defines page order. That order gives the indices, the direction of navigation and the
        /// order reported by GetChildren. It is created in the constructor and freed in Destroy;
        /// the sheets in it are not freed there.
        /// </summary>
        internal Borland.Vcl.Classes.TList FPages;
        
        /// <summary>
        /// When true, CleanResources runs after every successful page switch and after Loaded.
        /// </summary>
        internal bool FSaveResources;
        
        /// <summary>
        /// Defaults to true. Loaded reads it to activate the first Included page when
        /// component-state bit 16 is clear.
        /// </summary>
        internal bool FStartFirstPage;
        
        /// <summary>
        /// Called before a switch to a non-null page. Setting Cancel to true aborts the switch
        /// before any visibility, focus or event changes. It is not called when the active sheet is
        /// set to null.
        /// </summary>
        protected internal abstract void DoPageChange(TLMDCustomSheet NewPage, ref bool Cancel);
        
        /// <summary>
        /// Index -1 means "no page" and clears the active sheet. Any other value is looked up in
        /// FPages; for example, 2 with three pages selects FPages[2].
        /// </summary>
        internal void SetPageIndex(int aValue) {
            TLMDCustomSheet a;
            if ((aValue == -1)) {
                a = null;
            }
            else {
                a = (FPages[aValue] as TLMDCustomSheet);
            }
            // The setter is skipped when the sheet is already active, unless component-state bit 1
            // or 2 is set. In that case SetActiveSheet still runs, finds the same sheet, and only
            // requests a refresh.
            if ((!object.Equals(ActiveSheet, a) || (0 
                        != (3 & ((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this))))))) {
                ActiveSheet = a;
            }
        }
        
        /// <summary>
        /// Switches the visible page. A null value clears the selection; a member sheet goes
        /// through the veto, show, hide and event sequence below.
        /// </summary>
        internal void SetActiveSheet(TLMDCustomSheet aValue) {
            if ((aValue == null)) {
                // When clearing, the outgoing page gets its after-show event and is hidden only if
                // it exists and its own state lacks bit 8. FActivePage is cleared in every case.
                if (((FActivePage != null) 
                            && (0 == (8 & ((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(FActivePage))))))) {
                    if ((FActivePage.FOnAfterShowPage != null)) {
                        FActivePage.FOnAfterShowPage(FActivePage);
                    }
                    FActivePage.Visible = false;
                }
                FActivePage = null;
                if (this.NeedInvalidate) {
                    this.GetChange(null);
                }
                return;
            }
            // No-op cases are the same sheet, a sheet not in FPages, or IsUpdating. They still
            // request a refresh with a null argument when NeedInvalidate is set.
            if ((object.Equals(aValue, FActivePage) 
                        || ((FPages.IndexOf(aValue) == -1) 
                        || this.IsUpdating()))) {
                if (this.NeedInvalidate) {
                    this.GetChange(null);
                }
                return;
            }
            // Cancel starts as false. Only a DoPageChange that sets it true stops the switch, and
            // then even no refresh is requested.
            bool a = false;
            this.DoPageChange(aValue, ref a);
            if (a) {
                return;
            }
            // DisableAlign here is paired with EnableAlign after FActivePage is updated, so
            // realignment of the sheet's children waits until the new page is fully in place.
            aValue.DisableAlign();
            aValue.Visible = true;
            aValue.BringToFront();
            // Focus moves only when component-state bit 16 is clear, AutoFocus is on and the new
            // sheet reports CanFocus. SelectFirst acts on the container, not on the sheet.
            if ((0 
                        == (16 & ((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(aValue)))))) {
                if ((aValue.CanFocus() && FAutoFocus)) {
                    this.SelectFirst();
                }
            }
            // The old page is hidden only after the new one is already visible and in front, and
            // it receives FOnAfterShowPage just before it is hidden.
            if ((FActivePage != null)) {
                if ((FActivePage.FOnAfterShowPage != null)) {
                    FActivePage.FOnAfterShowPage(FActivePage);
                }
                FActivePage.Visible = false;
            }
            // FOnBeforeShowPage runs while FActivePage still holds the previous page, so a handler
            // that reads ActiveSheet sees the old value.
            if ((aValue.FOnBeforeShowPage != null)) {
                aValue.FOnBeforeShowPage(aValue);
            }
            FActivePage = aValue;
            aValue.EnableAlign();
            // Runs after FActivePage is updated, because CleanResources skips whichever sheet is
            // active at that moment, which here is the new page.
            if (FSaveResources) {
                this.CleanResources();
            }
            if ((FOnChange != null)) {
                FOnChange(this);
            }
            // A completed switch passes this control to GetChange; the no-op and clearing paths
            // pass null.
            if (this.NeedInvalidate) {
                this.GetChange(this);
            }
        }
        
        /// <summary>
        /// Uses an 'as' cast, so an entry that is not a TLMDCustomSheet comes back as null.
        /// Out-of-range indices are left to TList.
        /// </summary>
        internal TLMDCustomSheet GetSheet(int Index) {
            TLMDCustomSheet a = (FPages[Index] as TLMDCustomSheet);
            return a;
        }
        
        /// <summary>
        /// Returns -1 when FActivePage matches no entry, for example when no page is active.
        /// </summary>
        internal int GetPageIndex() {
            int a;
            a = FPages.IndexOf(FActivePage);
            return a;
        }
        
        [Borland.Delphi.System.MessageMethodAttribute(45068)]
        public virtual void CMEnabledChanged(ref Borland.Vcl.Messages.TMessage Message) {
            base.CMEnabledChanged(ref Message);
        }
        
        /// <summary>
        /// With UseXP, the themed tab body is painted over the client rectangle grown by 4 pixels
        /// on each side, for example (0,0,200,100) becomes (-4,-4,204,104). Result is set to 1 to
        /// report the background as erased. Without UseXP the inherited handler runs.
        /// </summary>
        [Borland.Delphi.System.MessageMethodAttribute(20)]
        public virtual void WMERASEBKGND(ref Borland.Vcl.Messages.TWMEraseBkgnd Message) {
            if (this.UseXP) {
                Borland.Vcl.Types.TRect r = this.ClientRect;
                Borland.Vcl.Units.Windows.InflateRect(ref r, 4, 4);
                ZALNETOR.Vcl.Units.LMDXPStyles.DrawThemeBackground(ZALNETOR.Vcl.Units.LMDXPThemeManager.ZALNETORThemeService().get_Theme(ZALNETOR.Vcl.Units.LMDXPStyles.TLMDThemedItem.ttTab), Message.DC, ((int)(ZALNETOR.Vcl.Units.LMDXPStyles.TLMDThemedTab.ttTabBody)), 0, r, System.IntPtr.Zero);
                ((Borland.Vcl.Messages.TWMNoParams)(Message)).Result = Borland.Vcl.Windows.THandleHelper.op_Implicit(((byte)(1)));
            }
            else {
                base.WMERASEBKGND(ref Message);
            }
        }
        
        protected internal override void AlignControls(Borland.Vcl.Controls.TControl aControl, ref Borland.Vcl.Types.TRect Rect) {
            base.AlignControls(aControl, ref Rect);
        }
        
        /// <summary>
        /// These flags are read when the window handle is created. The code ORs 33554432 into the
        /// window style and clears the two lowest bits of the window-class style.
        /// </summary>
        protected internal override void CreateParams(ref Borland.Vcl.Controls.TCreateParams Params) {
            base.CreateParams(ref Params);
            Params.Style = (Params.Style | 33554432u);
            Params.WindowClass.style = (Params.WindowClass.style & (~3u));
        }
        
        /// <summary>
        /// Calls ZALNETORFreeResources on every sheet that has a window handle and is not the
        /// active sheet. The guard last &gt;= first keeps the do-while from running on an empty
        /// list.
        /// </summary>
        protected internal void CleanResources() {
            int I;
            I = 0;
            System.Int32 last = (FPages.Count - 1);
            System.Int32 first = I;
            if ((last >= first)) {
                last++;
                do {
                    if ((!object.Equals(ActiveSheet, this[I]) 
                                && this[I].HandleAllocated())) {
                        ZALNETOR.Vcl.Units.ZALNETORResWinControl.ZALNETORFreeResources(this[I]);
                    }
                    I++;
                } while ((I != last));
            }
        }
        
        /// <summary>
        /// Requests the same refresh, with a null argument, that the no-op paths of SetActiveSheet
        /// use.
        /// </summary>
        protected internal void DoChange() {
            this.GetChange(null);
        }
        
        /// <summary>
        /// Scans strictly after (forward) or strictly before (backward) CurPage, without wrapping
        /// around. With CheckInclude, pages whose Included is false are skipped. For example, with
        /// four pages, current index 1 and page 2 excluded, a forward scan returns index 3. From
        /// the last page, a forward scan returns null.
        /// </summary>
        protected internal TLMDCustomSheet FindNextPage(TLMDCustomSheet CurPage, bool GoForward, bool CheckInclude) {
            int i;
            TLMDCustomSheet result = null;
            i = FPages.IndexOf(CurPage);
            // A null or unknown current page yields null, so NextPage and PrevPage do nothing when
            // no page is active.
            if (((CurPage == null) 
                        || (i == -1))) {
                return result;
            }
            if (GoForward) {
                i = (i + 1);
                for (; (i < FPages.Count); i++) {
                    if ((CheckInclude == false) 
                                || ((FPages[i] as TLMDCustomSheet).Included == true)) {
                        result = (FPages[i] as TLMDCustomSheet);
                        return result;
                    }
                }
            }
            else {
                i = (i - 1);
                if ((i >= 0)) {
                    do {
                        if ((CheckInclude == false) 
                                    || ((FPages[i] as TLMDCustomSheet).Included == true)) {
                            result = (FPages[i] as TLMDCustomSheet);
                            return result;
                        }
                        i = (i - 1);
                    } while ((i >= 0));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Chooses the page to show when CurPage goes away: the next Included page after it,
        /// otherwise the previous one. For pages A, B, C, removing C gives B. It returns null for
        /// an empty list or a CurPage not in FPages.
        /// </summary>
        protected internal TLMDCustomSheet FindNewActiveSheet(TLMDCustomSheet CurPage) {
            TLMDCustomSheet result = null;
            int Idx;
            if ((FPages.Count > 0)) {
                Idx = FPages.IndexOf(CurPage);
            }
            else {
                return result;
            }
            if ((Idx != -1)) {
                result = FindNextPage(CurPage, true, true);
                if ((result == null)) {
                    result = FindNextPage(CurPage, false, true);
                }
                if (object.Equals(result, CurPage)) {
                    result = null;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Runs after the inherited Loaded. It activates the first Included page when
        /// StartFirstPage is set and component-state bit 16 is clear, and then trims resources if
        /// SaveResources is on.
        /// </summary>
        protected internal override void Loaded() {
            base.Loaded();
            if ((FStartFirstPage && (0 
                        == (16 & ((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this))))))) {
                this.InitPages();
            }
            if (FSaveResources) {
                this.CleanResources();
            }
        }
        
        /// <summary>
        /// Nothing is painted while IsUpdating. An opaque XP-style control first fills its canvas
        /// with the themed tab body through rf.
        /// </summary>
        protected internal override void Paint() {
            if (this.IsUpdating()) {
                return;
            }
            if (this.UseXP) {
                if (!this.IsNotOpaque()) {
                    rf(this);
                }
            }
            // With component-state bit 16 set, the inherited paint runs for non-XP or transparent
            // controls. An empty page list adds a dashed frame and a hint text at (5,5).
            if ((0 
                        != (16 & ((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)))))) {
                if ((!this.UseXP || this.Transparent)) {
                    base.Paint();
                }
                if ((FPages.Count == 0)) {
                    this.DrawDashedFrame();
                    this.Canvas.TextOut(5, 5, "No Pages available (use Context Menu to add pages).");
                }
            }
            else if (((this.GetVisibleCount() == 0) 
                        && !this.UseXP)) {
                base.Paint();
            }
        }
        
        /// <summary>
        /// Always reports XP styling as supported, which lets UseXP take effect for this control.
        /// </summary>
        protected internal override bool ControlSupportsXP() {
            bool result = true;
            return result;
        }
        
        protected internal int GetCount() {
            int result = FPages.Count;
            return result;
        }
        
        protected internal override System.ComponentModel.Component GetChildOwner() {
            System.ComponentModel.Component result = base.GetChildOwner();
            return result;
        }
        
        /// <summary>
        /// With component-state bit 16 set, every page counts as visible. Otherwise a page's
        /// Included flag decides.
        /// </summary>
        protected internal virtual bool GetVisible(int Index) {
            bool result;
            if ((0 
                        != (16 & ((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)))))) {
                result = true;
            }
            else {
                result = this[Index].Included;
            }
            return result;
        }
        
        /// <summary>
        /// Counts the pages for which GetVisible is true, and returns 0 for an empty list. Three
        /// pages with Included true, false, true give 2, or 3 when bit 16 is set.
        /// </summary>
        protected internal virtual int GetVisibleCount() {
            System.Int32 last;
            System.Int32 i;
            int result = 0;
            int Index = 0;
            last = (FPages.Count - 1);
            i = Index;
            if ((last >= i)) {
                last++;
                do {
                    result = (result + ((System.SByte)(this.GetVisible(i) == true ? 1 : 0)));
                    i++;
                } while ((i != last));
            }
            return result;
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        protected internal int get_PageIndex() {
            int result = this.GetPageIndex();
            return result;
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        protected internal void set_PageIndex(int aValue) {
            this.SetPageIndex(aValue);
        }
        
        /// <summary>
        /// Always false, so PageIndex is reported as a property not to be stored.
        /// </summary>
        protected internal bool stored_PageIndex() {
            bool result = false;
            return result;
        }
        
        /// <summary>
        /// Clears bits 0 and 19 (mask 524289) from the inherited ControlStyle. FPages is created
        /// here, so InsertPage and the other list users need the constructor to have run.
        /// SaveResources starts false.
        /// </summary>
        public TLMDCustomSheetControl(System.ComponentModel.Component AnOwner) : 
                base(AnOwner) {
            this.ControlStyle = ((Borland.Vcl.Controls.TControlStyle)(((int)(base.ControlStyle)) & (~524289)));
            FAutoFocus = true;
            FStartFirstPage = true;
            FPages = new Borland.Vcl.Classes.TList();
        }

        /// <summary>
        /// Disposed_ makes repeated calls do nothing. Only the FPages list object is freed here,
        /// not the sheets it refers to.
        /// </summary>
        public override void Destroy() {
            if (!this.Disposed_) {
                FPages.Free();
                base.Destroy();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Hidden from the property browser. It reads and writes FAutoFocus directly.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool AutoFocus {
            get {
                bool result = FAutoFocus;
                return result;
            }
            set {
                FAutoFocus = value;
            }
        }

        /// <summary>
        /// Passes each entry of FPages to Proc in list order and ignores Root. The inherited
        /// GetChildren is not called, so only the pages are reported.
        /// </summary>
        public override void GetChildren(Borland.Vcl.Classes.TGetChildProc Proc, System.ComponentModel.Component Root) {
            System.Int32 last;
            System.Int32 I;
            last = (FPages.Count - 1);
            I = 0;
            if ((last >= I)) {
                last++;
                do {
                    Proc(FPages[I] as System.ComponentModel.Component);
                    I++;
                } while ((I != last));
            }
        }
        
        /// <summary>
        /// Activates the first Included sheet whose Caption equals aValue under an ordinal,
        /// case-sensitive comparison. With no match, or an empty list, the active sheet stays as it
        /// is.
        /// </summary>
        public void ActivePageByCaption([System.Runtime.InteropServices.In()] string aValue) {
            System.Int32 last;
            int i;
            if ((FPages.Count > 0)) {
                last = (this.Count - 1);
                i = 0;
                if ((last >= i)) {
                    last++;
                    do {
                        if ((this[i].Included 
                                    && ((string.CompareOrdinal(aValue, this[i].Caption) == 0) == true))) {
                            ActiveSheet = this[i];
                            break;
                        }
                        i++;
                    } while ((i != last));
                }
            }
        }
        
        /// <summary>
        /// Same search as ActivePageByCaption, but it compares the component Name ordinally and
        /// stops at the first Included match.
        /// </summary>
        public void ActivePageByName([System.Runtime.InteropServices.In()] string aValue) {
            System.Int32 last;
            int i;
            if ((FPages.Count > 0)) {
                last = (this.Count - 1);
                i = 0;
                if ((last >= i)) {
                    last++;
                    do {
                        if ((this[i].Included 
                                    && ((string.CompareOrdinal(aValue, this[i].Name) == 0) == true))) {
                            ActiveSheet = this[i];
                            break;
                        }
                        i++;
                    } while ((i != last));
                }
            }
        }
        
        /// <summary>
        /// Activates the lowest-index Included sheet. When no sheet is Included, nothing changes.
        /// </summary>
        public virtual void FirstPage() {
            System.Int32 last;
            int i;
            if ((FPages.Count > 0)) {
                last = (this.Count - 1);
                i = 0;
                if ((last >= i)) {
                    last++;
                    do {
                        if (this[i].Included) {
                            ActiveSheet = this[i];
                            break;
                        }
                        i++;
                    } while ((i != last));
                }
            }
        }
        
        /// <summary>
        /// Delegates to FirstPage. Loaded calls it when StartFirstPage is set.
        /// </summary>
        public void InitPages() {
            this.FirstPage();
        }
        
        /// <summary>
        /// A null value is ignored, and a sheet already in FPages is not appended again, though its
        /// Parent and FSheetControl are still reassigned. New sheets go to the end of the list.
        /// </summary>
        public void InsertPage(TLMDCustomSheet aValue, [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool Active) {
            if ((aValue == null)) {
                return;
            }
            if ((FPages.IndexOf(aValue) == -1)) {
                FPages.Add(aValue);
            }
            aValue.Parent = this;
            aValue.FSheetControl = this;
            // Activation happens only when Active is true and none of component-state bits 1, 2
            // and 8 (mask 11) is set. Inserting during those states leaves the active sheet alone.
            if ((Active && ((11 & ((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)))) == 0))) {
                ActiveSheet = aValue;
            }
        }
        
        /// <summary>
        /// Scans from the highest index down and activates the first Included sheet it meets. An
        /// all-excluded list leaves the active sheet unchanged.
        /// </summary>
        public void LastPage() {
            if ((FPages.Count > 0)) {
                System.Int32 last;
                int i;
                last = (this.Count - 1);
                i = last;
                if ((last >= 0)) {
                    do {
                        if (this[i].Included) {
                            ActiveSheet = this[i];
                            break;
                        }
                        i = (i - 1);
                    } while ((i >= 0));
                }
            }
        }
        
        /// <summary>
        /// Only reorders FPages. FActivePage keeps pointing at the same sheet, so PageIndex may
        /// change after a move.
        /// </summary>
        public virtual void MovePage(int OldIndex, int NewIndex) {
            FPages.Move(OldIndex, NewIndex);
        }
        
        /// <summary>
        /// The active sheet's FOnNextPage handler can veto by setting the ref flag. The target is
        /// the next Included page, and nothing happens at the end of the list.
        /// </summary>
        public void NextPage() {
            TLMDCustomSheet NextPage;
            bool DummyCancel = false;
            if (((ActiveSheet != null) && (ActiveSheet.FOnNextPage != null))) {
                ActiveSheet.FOnNextPage(this, ref DummyCancel);
            }
            if (!DummyCancel) {
                NextPage = FindNextPage(ActiveSheet, true, true);
                if ((NextPage != null)) {
                    ActiveSheet = NextPage;
                }
            }
        }
        
        /// <summary>
        /// Moves to the previous Included page. Unlike NextPage, it has no veto hook.
        /// </summary>
        public void PrevPage() {
            TLMDCustomSheet PrevPage;
            PrevPage = FindNextPage(ActiveSheet, false, true);
            if ((PrevPage != null)) {
                ActiveSheet = PrevPage;
            }
        }
        
        /// <summary>
        /// The replacement is computed before Delete, because FindNewActiveSheet needs aValue still
        /// in FPages to find its neighbours.
        /// </summary>
        public void RemovePage(TLMDCustomSheet aValue) {
            int idx;
            if ((FPages.Count > 0)) {
                idx = FPages.IndexOf(aValue);
            }
            else {
                idx = -1;
            }
            if ((idx != -1)) {
                TLMDCustomSheet NewActiveSheet;
                NewActiveSheet = this.FindNewActiveSheet(aValue);
                FPages.Delete(idx);
                aValue.FSheetControl = null;
                // The chosen neighbour is assigned only when component-state bit 8 is clear. While
                // that bit is set, the active sheet is not changed here.
                if ((0 
                            == (8 & ((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)))))) {
                    ActiveSheet = NewActiveSheet;
                }
            }
            // When the list has just become empty, a remaining active sheet is cleared, again only
            // while bit 8 is clear.
            if (((((FPages != null) 
                        && (0 
                        == (8 & ((int)(Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this)))))) 
                        && (FPages.Count == 0)) 
                        && (ActiveSheet != null))) {
                ActiveSheet = null;
            }
        }
        
        /// <summary>
        /// Frees only sheets found in FPages. RemovePage runs first so the sheet is out of the list
        /// and detached before FreeAndNil destroys it. Assigning aValue afterwards affects only the
        /// local parameter.
        /// </summary>
        public void FreePage(TLMDCustomSheet aValue) {
            System.Int32 idx;
            if ((aValue != null)) {
                idx = FPages.IndexOf(aValue);
                if ((idx != -1)) {
                    this.RemovePage(aValue);
                    System.Object o = aValue;
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref o);
                    aValue = (o as TLMDCustomSheet);
                }
            }
        }
        
        /// <summary>
        /// Frees sheets from the tail, so each FreePage finds its sheet at the last index.
        /// BeginUpdate and EndUpdate(true) sit in try/finally so the update state is closed even if
        /// a free throws.
        /// </summary>
        public void FreePages() {
            this.BeginUpdate();
            try {
                while ((FPages.Count > 0)) {
                    this.FreePage(this[(FPages.Count - 1)]);
                }
            }
            finally {
                this.EndUpdate(true);
            }
        }
        
        /// <summary>
        /// Returns the live FPages list, not a copy. Items added through it skip the Parent and
        /// FSheetControl setup that InsertPage performs.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Borland.Vcl.Classes.TList Sheets {
            get {
                Borland.Vcl.Classes.TList result = FPages;
                return result;
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        public int Count {
            get {
                int result = this.GetCount();
                return result;
            }
        }

        /// <summary>
        /// Exposed to .NET as the indexer "Sheet". It returns null for entries that are not sheets,
        /// through GetSheet's cast.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Sheet")]
        [System.ComponentModel.Browsable(false)]
        public TLMDCustomSheet this[int Index] {
            get {
                TLMDCustomSheet result = this.GetSheet(Index);
                return result;
            }
        }
        
        /// <summary>
        /// Every assignment runs SetActiveSheet, so assigning the current sheet still requests a
        /// refresh when NeedInvalidate is set.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TLMDCustomSheet ActiveSheet {
            get {
                TLMDCustomSheet result = FActivePage;
                return result;
            }
            set {
                this.SetActiveSheet(value);
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        public bool CtlXP {
            get {
                bool result = base.CtlXP;
                return result;
            }
            set {
                base.CtlXP = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        [return: TLMDAboutVar()]
        public string get_About() {
            string result;
            result = base.About;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void set_About([TLMDAboutVar()] string Value) {
            base.About = Value;
        }

        public bool stored_About() {
            bool result = base.stored_About();
            return result;
        }
        
        [System.ComponentModel.DefaultValue((short)(0))]
        [System.ComponentModel.Browsable(true)]
        public bool Transparent {
            get {
                bool result = base.Transparent;
                return result;
            }
            set {
                base.Transparent = value;
            }
        }
        
        /// <summary>
        /// Read in SetActiveSheet and Loaded to decide whether CleanResources runs.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(0))]
        public bool SaveResources {
            get {
                bool result = FSaveResources;
                return result;
            }
            set {
                FSaveResources = value;
            }
        }
        
        /// <summary>
        /// Read only by Loaded, so changing it after loading has no effect on the first page shown.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public bool StartFirstPage {
            get {
                bool result = FStartFirstPage;
                return result;
            }
            set {
                FStartFirstPage = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnChange() {
            Borland.Vcl.Classes.TNotifyEvent result = FOnChange;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnChange(Borland.Vcl.Classes.TNotifyEvent Value) {
            FOnChange = Value;
        }

        /// <summary>
        /// Add replaces the stored handler instead of combining delegates, and remove clears it
        /// only when the same delegate is passed. For example, adding A and then B leaves only B,
        /// and removing A afterwards keeps B.
        /// </summary>
        public event Borland.Vcl.Classes.TNotifyEvent OnChange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.set_OnChange(value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                if ((FOnChange == value)) {
                    this.set_OnChange(null);
                }
            }
        }
        
        /// <summary>
        /// This property and the members after it up to rf only forward to the inherited members.
        /// They re-declare them with designer attributes and add no behaviour of their own.
        /// </summary>
        [System.ComponentModel.DefaultValue((short)(0))]
        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.Controls.TAlign Align {
            get {
                Borland.Vcl.Controls.TAlign result;
                result = base.Align;
                return result;
            }
            set {
                base.Align = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public Borland.Vcl.Graphics.TColor get_Color() {
            Borland.Vcl.Graphics.TColor result;
            result = base.Color;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void set_Color(Borland.Vcl.Graphics.TColor Value) {
            base.Color = Value;
        }

        /// <summary>
        /// Streaming decisions for Color stay with the base class, because the stored_ method
        /// returns the inherited result unchanged. The same holds for the other stored_ methods
        /// below.
        /// </summary>
        public bool stored_Color() {
            bool result = base.stored_Color();
            return result;
        }
        
        [System.ComponentModel.DefaultValue((short)(-12))]
        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.Controls.TCursor DragCursor {
            get {
                Borland.Vcl.Controls.TCursor result;
                result = base.DragCursor;
                return result;
            }
            set {
                base.DragCursor = value;
            }
        }
        
        [System.ComponentModel.DefaultValue((short)(0))]
        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.Controls.TDragMode DragMode {
            get {
                Borland.Vcl.Controls.TDragMode result;
                result = base.DragMode;
                return result;
            }
            set {
                base.DragMode = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public bool get_Enabled() {
            bool result;
            result = base.Enabled;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void set_Enabled(bool Value) {
            base.Enabled = Value;
        }

        public bool stored_Enabled() {
            bool result = base.stored_Enabled();
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public Borland.Vcl.Graphics.TFont get_Font() {
            Borland.Vcl.Graphics.TFont result;
            result = base.Font;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void set_Font(Borland.Vcl.Graphics.TFont Value) {
            base.Font = Value;
        }

        public bool stored_Font() {
            bool result = base.stored_Font();
            return result;
        }
        
        [System.ComponentModel.DefaultValue((short)(0))]
        [System.ComponentModel.Browsable(true)]
        public bool ParentColor {
            get {
                bool result;
                result = base.ParentColor;
                return result;
            }
            set {
                base.ParentColor = value;
            }
        }
        
        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public bool ParentFont {
            get {
                bool result;
                result = base.ParentFont;
                return result;
            }
            set {
                base.ParentFont = value;
            }
        }
        
        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public bool ParentShowHint {
            get {
                bool result;
                result = base.ParentShowHint;
                return result;
            }
            set {
                base.ParentShowHint = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.Menus.TPopupMenu PopupMenu {
            get {
                Borland.Vcl.Menus.TPopupMenu result;
                result = base.PopupMenu;
                return result;
            }
            set {
                base.PopupMenu = value;
            }
        }
        
        [System.Runtime.CompilerServices.SpecialName()]
        public bool get_ShowHint() {
            bool result;
            result = base.ShowHint;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void set_ShowHint(bool Value) {
            base.ShowHint = Value;
        }

        public bool stored_ShowHint() {
            bool result = base.stored_ShowHint();
            return result;
        }
        
        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.Controls.TTabOrder TabOrder {
            get {
                Borland.Vcl.Controls.TTabOrder result;
                result = base.TabOrder;
                return result;
            }
            set {
                base.TabOrder = value;
            }
        }
        
        [System.ComponentModel.DefaultValue((short)(0))]
        [System.ComponentModel.Browsable(true)]
        public bool TabStop {
            get {
                bool result;
                result = base.TabStop;
                return result;
            }
            set {
                base.TabStop = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public bool get_Visible() {
            bool result;
            result = base.Visible;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void set_Visible(bool Value) {
            base.Visible = Value;
        }

        public bool stored_Visible() {
            bool result = base.stored_Visible();
            return result;
        }

        /// <summary>
        /// MethodImplOptions.Synchronized makes each of these event accessors lock on the instance
        /// while it reads or writes the inherited handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TDragDropEvent get_OnDragDrop() {
            Borland.Vcl.Controls.TDragDropEvent result;
            result = base.OnDragDrop;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnDragDrop(Borland.Vcl.Controls.TDragDropEvent Value) {
            base.OnDragDrop = Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TDragOverEvent get_OnDragOver() {
            Borland.Vcl.Controls.TDragOverEvent result;
            result = base.OnDragOver;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnDragOver(Borland.Vcl.Controls.TDragOverEvent Value) {
            base.OnDragOver = Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TEndDragEvent get_OnEndDrag() {
            Borland.Vcl.Controls.TEndDragEvent result;
            result = base.OnEndDrag;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnEndDrag(Borland.Vcl.Controls.TEndDragEvent Value) {
            base.OnEndDrag = Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnEnter() {
            Borland.Vcl.Classes.TNotifyEvent result;
            result = base.OnEnter;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnEnter(Borland.Vcl.Classes.TNotifyEvent Value) {
            base.OnEnter = Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnExit() {
            Borland.Vcl.Classes.TNotifyEvent result;
            result = base.OnExit;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnExit(Borland.Vcl.Classes.TNotifyEvent Value) {
            base.OnExit = Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TMouseEvent get_OnMouseDown() {
            Borland.Vcl.Controls.TMouseEvent result;
            result = base.OnMouseDown;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseDown(Borland.Vcl.Controls.TMouseEvent Value) {
            base.OnMouseDown = Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TMouseMoveEvent get_OnMouseMove() {
            Borland.Vcl.Controls.TMouseMoveEvent result;
            result = base.OnMouseMove;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseMove(Borland.Vcl.Controls.TMouseMoveEvent Value) {
            base.OnMouseMove = Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TMouseEvent get_OnMouseUp() {
            Borland.Vcl.Controls.TMouseEvent result;
            result = base.OnMouseUp;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseUp(Borland.Vcl.Controls.TMouseEvent Value) {
            base.OnMouseUp = Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TStartDragEvent get_OnStartDrag() {
            Borland.Vcl.Controls.TStartDragEvent result;
            result = base.OnStartDrag;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnStartDrag(Borland.Vcl.Controls.TStartDragEvent Value) {
            base.OnStartDrag = Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TContextPopupEvent get_OnContextPopup() {
            Borland.Vcl.Controls.TContextPopupEvent result;
            result = base.OnContextPopup;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnContextPopup(Borland.Vcl.Controls.TContextPopupEvent Value) {
            base.OnContextPopup = Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TMouseActivateEvent get_OnMouseActivate() {
            Borland.Vcl.Controls.TMouseActivateEvent result;
            result = base.OnMouseActivate;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnMouseActivate(Borland.Vcl.Controls.TMouseActivateEvent Value) {
            base.OnMouseActivate = Value;
        }

        /// <summary>
        /// Anchors keeps the inherited getter, setter and stored_ decision unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        public Borland.Vcl.Controls.TAnchors get_Anchors() {
            Borland.Vcl.Controls.TAnchors result;
            result = base.Anchors;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void set_Anchors(Borland.Vcl.Controls.TAnchors Value) {
            base.Anchors = Value;
        }

        public bool stored_Anchors() {
            bool result = base.stored_Anchors();
            return result;
        }

        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.Controls.TSizeConstraints Constraints {
            get {
                Borland.Vcl.Controls.TSizeConstraints result;
                result = base.Constraints;
                return result;
            }
            [param: System.Runtime.InteropServices.In()]
            set {
                base.Constraints = value;
            }
        }
        
        [System.ComponentModel.DefaultValue((short)(0))]
        [System.ComponentModel.Browsable(true)]
        public Borland.Vcl.Controls.TDragKind DragKind {
            get {
                Borland.Vcl.Controls.TDragKind result;
                result = base.DragKind;
                return result;
            }
            set {
                base.DragKind = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public Borland.Vcl.Classes.TBiDiMode get_BiDiMode() {
            Borland.Vcl.Classes.TBiDiMode result;
            result = base.BiDiMode;
            return result;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public void set_BiDiMode(Borland.Vcl.Classes.TBiDiMode Value) {
            base.BiDiMode = Value;
        }

        public bool stored_BiDiMode() {
            bool result = base.stored_BiDiMode();
            return result;
        }
        
        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public bool ParentBiDiMode {
            get {
                bool result;
                result = base.ParentBiDiMode;
                return result;
            }
            set {
                base.ParentBiDiMode = value;
            }
        }

        /// <summary>
        /// The docking events forward in the same way, with instance-synchronized accessors.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TEndDragEvent get_OnEndDock() {
            Borland.Vcl.Controls.TEndDragEvent result;
            result = base.OnEndDock;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnEndDock(Borland.Vcl.Controls.TEndDragEvent Value) {
            base.OnEndDock = Value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Controls.TStartDockEvent get_OnStartDock() {
            Borland.Vcl.Controls.TStartDockEvent result;
            result = base.OnStartDock;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnStartDock(Borland.Vcl.Controls.TStartDockEvent Value) {
            base.OnStartDock = Value;
        }

        /// <summary>
        /// Fills the control's canvas with the themed tab body over the client rectangle inflated
        /// by 4 pixels per side. It uses the same drawing as WMERASEBKGND, but targets
        /// Canvas.Handle instead of the message's DC.
        /// </summary>
        private static void rf([System.Runtime.InteropServices.In()] TLMDCustomSheetControl Self) {
            Borland.Vcl.Types.TRect r = Self.ClientRect;
            Borland.Vcl.Units.Windows.InflateRect(ref r, 4, 4);
            ZALNETOR.Vcl.Units.LMDXPStyles.DrawThemeBackground(ZALNETOR.Vcl.Units.LMDXPThemeManager.ZALNETORThemeService().get_Theme(ZALNETOR.Vcl.Units.LMDXPStyles.TLMDThemedItem.ttTab), Self.Canvas.Handle, ((int)(ZALNETOR.Vcl.Units.LMDXPStyles.TLMDThemedTab.ttTabBody)), 0, r, System.IntPtr.Zero);
        }
        
        /// <summary>
        /// Forces the static initializer of the ZALNETORCustomSheetControl unit type to run before
        /// this class is first used.
        /// </summary>
        static TLMDCustomSheetControl() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomSheetControl).TypeHandle);
        }
    }
}
