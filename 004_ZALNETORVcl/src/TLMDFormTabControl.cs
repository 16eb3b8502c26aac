/*
 * Shows a list of forms inside a tab control, one tab per form, with only the active form visible
 * as a borderless child window in the control's client area. FList and the inherited Tabs strings
 * are kept index-aligned, and FActiveIndex (-1 for none) names the form on show. Each switch to
 * another form goes through SetActiveFormIndex, which lets the OnChanging handler veto it, hides
 * the old form via HideForm, re-parents and aligns the new one, moves focus and raises OnChange.
 * Tab clicks reach it through Change, and keyboard cycling reaches it through CMDialogKey and
 * SelectNextForm. The rest of the class republishes inherited tab control properties and events as
 * plain pass-throughs.
 */
namespace ZALNETOR.Vcl
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.ComCtrls;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.ImgList;
    using Borland.Vcl.Menus;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Types;
    using ZALNETOR.Vcl.Units;

    [TUnitName("ZALNETOR.Vcl.ZALNETORFormTabControl")]
    public class TLMDFormTabControl : TLMDCustomFormTabControl
    {
        /// <summary>
        /// When true, AddFormExt leaves the form's Parent unchanged and sizes it to DisplayRect
        /// instead of giving it default positioning; set through UseResForms.
        /// </summary>
        internal bool FUseRes;
        /// <summary>
        /// When true, a form hidden by HideForm, or added without being displayed, is passed to
        /// ZALNETORFreeResources.
        /// </summary>
        internal bool FSaveResources;
        /// <summary>
        /// Backing value for get_About and set_About; stored_About reports it as not to be stored.
        /// </summary>
        internal string FAbout;
        /// <summary>
        /// Forms in tab order; item i pairs with Tabs line i because AddFormExt, MoveForm and
        /// RemoveForm update both lists at the same position.
        /// </summary>
        internal TList FList;
        /// <summary>
        /// Index into FList of the form on show, or -1 when none is shown, as after construction or
        /// after HideForm.
        /// </summary>
        internal int FActiveIndex;
        /// <summary>
        /// Single handler consulted before each switch; setting its ref flag to true cancels the
        /// switch.
        /// </summary>
        internal TLMDFormDisplayChangeEvent FOnChanging;

        /// <summary>
        /// Looks the form up by reference, so a form not held in FList is ignored rather than
        /// raising.
        /// </summary>
        internal void SetActiveForm(TCustomForm aValue)
        {
            int num;
            num = FList.IndexOf(aValue);
            if (num != -1)
            {
                SetActiveFormIndex(num);
            }
        }

        /// <summary>
        /// Switching to the index already active is a no-op, and no events fire. The handler
        /// receives the target form as this[aValue], which is null for an index outside FList.
        /// </summary>
        internal void SetActiveFormIndex(int aValue)
        {
            TCustomForm form;
            bool flag;
            if (aValue != FActiveIndex)
            {
                // The flag starts false, so with no handler, or a handler that leaves it alone,
                // the switch goes ahead.
                flag = false;
                if (FOnChanging != null)
                {
                    FOnChanging(this, this[aValue], ref flag);
                }
                if (!flag)
                {
                    // HideForm resets FActiveIndex to -1, so the assignment below must follow it;
                    // with no active form there is nothing to hide.
                    if (FActiveIndex != -1)
                    {
                        HideForm(this[FActiveIndex]);
                    }
                    FActiveIndex = aValue;
                    // Keeps the selected tab in step with the form on show when the switch starts
                    // from code rather than from a tab click.
                    TabIndex = FActiveIndex;
                    if (FActiveIndex != -1)
                    {
                        form = this[FActiveIndex];
                        // The window handle must exist before SetWindowLong and SetParent can act
                        // on it.
                        if (!form.HandleAllocated())
                        {
                            form.HandleNeeded();
                        }
                        try
                        {
                            // Replaces the form's window style with a fixed value and clears the
                            // style at index -20, then makes the form a child of this control's
                            // window so it draws inside the tab area, where alClient fills the
                            // client space.
                            Windows.SetWindowLong(form.Handle, Windows.GWL_STYLE, new IntPtr(1174405120));
                            Windows.SetWindowLong(form.Handle, -20, IntPtr.Zero);
                            Windows.SetParent(form.Handle, Handle);
                            form.Align = TAlign.alClient;
                            form.BringToFront();
                        }
                        finally
                        {
                            // Runs even if the window calls above raise, so the form is made
                            // visible whichever way the try block ends.
                            form.Visible = true;
                            // Focus moves only when this control has a handle, its window is
                            // visible and the ComponentState bit with value 1 is clear; the form's
                            // ActiveControl takes focus when set, otherwise the form itself.
                            if ((HandleAllocated() && (Windows.IsWindowVisible(Handle) != 0)) && ((((int)TComponentHelper.get_ComponentState(this) & 1) == 0) && (form.ActiveControl != null)))
                            {
                                form.ActiveControl.SetFocus();
                            }
                            else if ((HandleAllocated() && (Windows.IsWindowVisible(Handle) != 0)) && (((int)TComponentHelper.get_ComponentState(this) & 1) == 0))
                            {
                                form.SetFocus();
                            }
                        }
                        // OnChange is raised only after a form is actually shown, not when the
                        // target is -1 and not when the handler vetoes.
                        if (OnChange != null)
                        {
                            OnChange(this);
                        }
                    }
                }
            }
        }

        internal int GetCount()
        {
            int result;
            result = FList.Count;
            return result;
        }

        /// <summary>
        /// Returns null when no form is active; the as cast also yields null if the stored item is
        /// not a TCustomForm.
        /// </summary>
        internal TCustomForm GetActiveForm()
        {
            TCustomForm result;
            result = null;
            if (FActiveIndex != -1)
            {
                result = FList.get_Items(FActiveIndex) as TCustomForm;
            }
            return result;
        }

        /// <summary>
        /// Bounds-checks the index so out-of-range reads, including -1, return null instead of
        /// raising; the handler argument in SetActiveFormIndex comes from here.
        /// </summary>
        internal TCustomForm GetForms(int Index)
        {
            TCustomForm result;
            result = null;
            if (Index >= 0 && Index < FList.Count)
            {
                result = FList.get_Items(Index) as TCustomForm;
            }
            return result;
        }

        /// <summary>
        /// Returns -1 for a form that is not in FList.
        /// </summary>
        internal int GetFormIndex(TCustomForm Index)
        {
            int result;
            result = FList.IndexOf(Index);
            return result;
        }

        /// <summary>
        /// When the key code is 9 while key 17 is held (GetKeyState returns a negative value for a
        /// pressed key), moves to the neighbouring form: forward unless key 16 is also held,
        /// backward if it is. The message Result is set to 1 for that key, and every other key
        /// falls through to the base handler.
        /// </summary>
        [MessageMethod(45061)]
        public virtual void CMDialogKey(ref TWMKey Message)
        {
            if ((Message.CharCode == 9) && (Windows.GetKeyState(17) < 0))
            {
                SelectNextForm((Windows.GetKeyState(16) >= 0));
                Message.Result = new IntPtr(1);
            }
            else
            {
                base.CMDialogKey(ref Message);
            }
        }

        /// <summary>
        /// Lets DefaultHandler process the message first; it takes a ref object, so the message is
        /// boxed into m and read back afterwards. Only when the ComponentState bit with value 16 is
        /// clear are the active form's controls told through DoThemeChanged and Result set to 1.
        /// </summary>
        [MessageMethod(794)]
        public virtual void WMThemeChanged(ref TWMKey Message)
        {
            object m;
            m = Message;
            DefaultHandler(ref m);
            Message = m as TWMKey;
            if (((int)TComponentHelper.get_ComponentState(this) & 16) == 0)
            {
                DoThemeChanged();
                Message.Result = new IntPtr(1);
            }
        }

        /// <summary>
        /// Always allows the tab control to change tabs; vetoing is left to the OnChanging check in
        /// SetActiveFormIndex, reached from Change.
        /// </summary>
        protected internal override bool CanChange()
        {
            bool result;
            result = true;
            return result;
        }

        /// <summary>
        /// Runs after the tab selection changes. If the switch succeeds, FActiveIndex equals
        /// TabIndex and the second test does nothing; if OnChanging vetoed it, TabIndex is set
        /// back. Example: with form 0 shown and tab 2 clicked, a veto leaves FActiveIndex at 0 and
        /// TabIndex returns from 2 to 0, so the highlighted tab matches the form still visible.
        /// </summary>
        protected internal override void Change()
        {
            if (TabIndex != FActiveIndex)
            {
                SetActiveFormIndex(TabIndex);
            }
            if (TabIndex != FActiveIndex)
            {
                TabIndex = FActiveIndex;
            }
        }

        /// <summary>
        /// Acts only while the control is Showing, the ComponentState bits with values 1 and 2
        /// (mask 3) are clear and a form is active. Each direct child control of the active form
        /// receives message 794 with zero parameters through Perform; hidden forms are not visited.
        /// </summary>
        protected internal void DoThemeChanged()
        {
            if ((base.Showing && (((int)TComponentHelper.get_ComponentState(this) & 3) == 0)) && (ActiveForm != null))
            {
                for (int i0 = 0, n0 = ActiveForm.ControlCount - 1; i0 <= n0; ++i0)
                {
                    ActiveForm.get_Controls(i0).Perform(794, IntPtr.Zero, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Starts empty with no active form (-1) and SaveResources off; FUseRes keeps its default
        /// of false.
        /// </summary>
        public TLMDFormTabControl(Component AOwner)
            : base(AOwner)
        {
            this.FSaveResources = false;
            this.FList = new TList();
            this.FActiveIndex = -1;
        }

        /// <summary>
        /// Guarded by Disposed_, so a second call does nothing. Only the FList container is freed
        /// here; this method does not free the forms it referenced.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                this.FList.Free();
                base.Destroy();
                this.Disposed_ = true;
            }
        }

        /// <summary>
        /// Appends the form and its caption as a new tab at the same index, so the returned index
        /// serves both FList and Tabs. The form is hidden, cast to TForm, and stripped of its
        /// border and border icons. With Display it becomes active at once through ActiveFormIndex.
        /// Otherwise, when SaveResources is on, ZALNETORFreeResources is called on the still-hidden
        /// form.
        /// </summary>
        public override int AddFormExt(TCustomForm aValue, bool Display)
        {
            TForm form;
            int result;
            result = this.FList.Add(aValue);
            // A result of -1 skips all setup and is returned as it is.
            if (result != -1)
            {
                if (!this.FUseRes)
                {
                    aValue.Parent = this;
                }
                aValue.Visible = false;
                form = ((TCustomForm)(aValue)) as TForm;
                this.Tabs.Add(form.Caption);
                form.BorderStyle = TFormBorderStyle.bsNone;
                form.BorderIcons = 0;
                // With UseResForms the form takes DisplayRect as its bounds; otherwise it gets
                // poDefault positioning, and alClient is applied only when SetActiveFormIndex
                // shows it.
                if (this.FUseRes)
                {
                    form.BoundsRect = this.DisplayRect;
                }
                else
                {
                    form.Position = TPosition.poDefault;
                }
                if (Display)
                {
                    this.ActiveFormIndex = result;
                }
                else if (this.FSaveResources)
                {
                    ZALNETORResWinControl.ZALNETORFreeResources(aValue);
                }
            }
            return result;
        }

        /// <summary>
        /// Creates the form with this control as owner, then adds it through AddFormExt; the tab
        /// text is the new form's own Caption.
        /// </summary>
        public int AddFormClass(TForm.__n5b1e0a34e8ae09a62a0eb5a3 aValue, bool Display)
        {
            int result;
            result = this.AddFormExt((TCustomForm)(aValue.Create(this) as TForm), Display);
            return result;
        }

        /// <summary>
        /// A null or empty Caption keeps the form's own caption; otherwise the caption is
        /// overwritten before AddFormExt reads it for the tab text.
        /// </summary>
        public int AddFormClassExt(TForm.__n5b1e0a34e8ae09a62a0eb5a3 aValue, bool Display, string Caption)
        {
            TCustomForm form;
            int result;
            if (string.IsNullOrEmpty(Caption))
            {
                result = this.AddFormExt((TCustomForm)(aValue.Create(this) as TForm), Display);
            }
            else
            {
                form = aValue.Create(this) as TForm;
                form.Caption = Caption;
                result = this.AddFormExt(form, Display);
            }
            return result;
        }

        /// <summary>
        /// Searches from CurForm's position in the given direction and returns the first non-null
        /// entry, skipping null slots. There is no wrap-around: past either end the result is null,
        /// as it is for a null or unknown CurForm. Example: with three forms and CurForm at index 2
        /// going forward, the loop starts at 3, which equals Count, so it returns null.
        /// </summary>
        public TCustomForm FindNextForm(TCustomForm CurForm, bool GoForward)
        {
            int index;
            TCustomForm result;
            result = null;
            index = this.FList.IndexOf(CurForm);
            if ((CurForm != null) && (index != -1))
            {
                if (GoForward)
                {
                    for (++index; index < this.FList.Count; ++index)
                    {
                        if (this.FList.get_Items(index) != null)
                        {
                            result = this.FList.get_Items(index) as TCustomForm;
                            break;
                        }
                    }
                }
                else
                {
                    for (--index; index >= 0; --index)
                    {
                        if (this.FList.get_Items(index) != null)
                        {
                            result = this.FList.get_Items(index) as TCustomForm;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Acts only when aValue's index equals FActiveIndex, so a hosted form that is not active
        /// is left alone. Dropping alClient before hiding releases the client-area alignment, and
        /// FActiveIndex becomes -1, so no form is active until a later SetActiveFormIndex.
        /// </summary>
        public void HideForm(TCustomForm aValue)
        {
            int i;
            i = this.FList.IndexOf(aValue);
            if (this.FActiveIndex == i)
            {
                aValue.Align = TAlign.alNone;
                aValue.Visible = false;
                if (this.FSaveResources)
                {
                    ZALNETORResWinControl.ZALNETORFreeResources(aValue);
                }
                this.FActiveIndex = -1;
            }
        }

        /// <summary>
        /// Hides the active form, moves the matching FList item and tab together so they stay
        /// aligned, then reactivates by the saved index number. The form shown afterwards is the
        /// one now at that index. Example: with A, B, C and A active at 0, moving A to 2 gives B,
        /// C, A and shows B. A form not in FList is ignored.
        /// </summary>
        public void MoveForm(TCustomForm aValue, int NewIndex)
        {
            int i;
            int lActiveIndex;
            i = this.FList.IndexOf(aValue);
            if (i != -1)
            {
                lActiveIndex = this.FActiveIndex;
                if (this.FActiveIndex != -1)
                {
                    this.HideForm(this.ActiveForm);
                }
                this.FList.Move(i, NewIndex);
                this.Tabs.Move(i, NewIndex);
                this.SetActiveFormIndex(lActiveIndex);
                // Resyncs the tab selection; if OnChanging vetoed the reactivation, FActiveIndex
                // stays -1 and the tab index follows it.
                this.TabIndex = this.FActiveIndex;
            }
        }

        /// <summary>
        /// Removes the tab and the list item at the same position, then shows the form at the
        /// removed position, clamped to the new last index. Example: with A, B, C and B active,
        /// removing B shows C at index 1; removing an active C clamps i from 2 to 1 and shows B;
        /// removing the only form leaves i at -1, so nothing is shown.
        /// </summary>
        public void RemoveForm(TCustomForm aValue, bool FreeForm)
        {
            int i;
            i = this.FList.IndexOf(aValue);
            if (i != -1)
            {
                if (this.FActiveIndex == i)
                {
                    this.HideForm(aValue);
                }
                this.Tabs.Delete(i);
                this.FList.Remove(aValue);
                // Keeps FActiveIndex pointing at the same form when an earlier item is removed.
                if (i < this.FActiveIndex)
                {
                    this.FActiveIndex = this.FActiveIndex - 1;
                }
                if (i >= this.FList.Count)
                {
                    i = this.FList.Count - 1;
                }
                this.SetActiveFormIndex(i);
                this.TabIndex = this.FActiveIndex;
                // The form is freed only after it has left both FList and Tabs.
                if (FreeForm)
                {
                    aValue.Free();
                }
            }
        }

        /// <summary>
        /// At either end FindNextForm returns null, and SetActiveForm finds no index for it in a
        /// list of non-null forms, so the active form stays as it is.
        /// </summary>
        public void SelectNextForm(bool GoForward)
        {
            this.SetActiveForm(this.FindNextForm(this.ActiveForm, GoForward));
        }

        /// <summary>
        /// Matches on Caption, not on the component name, with a case-sensitive ordinal comparison
        /// that treats null as empty; the first match wins. It returns true once a match is found,
        /// even if OnChanging then vetoes the switch.
        /// </summary>
        public bool SetActiveFormByName(string aValue)
        {
            int index;
            bool result;
            result = false;
            for (index = 0; index <= (this.FList.Count - 1); ++index)
            {
                if (string.CompareOrdinal((this.FList.get_Items(index) as TCustomForm).Caption ?? "", aValue ?? "") == 0)
                {
                    this.ActiveFormIndex = index;
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Setting goes through SetActiveFormIndex, so OnChanging and OnChange fire as they do for
        /// a tab click; Browsable(false) keeps it out of the designer's property list.
        /// </summary>
        [Browsable(false)]
        public int ActiveFormIndex
        {
            get
            {
                int result;
                result = this.FActiveIndex;
                return result;
            }
            set { this.SetActiveFormIndex(value); }
        }

        /// <summary>
        /// Null when no form is active; assigning a form not in FList does nothing.
        /// </summary>
        [Browsable(false)]
        public TCustomForm ActiveForm
        {
            get
            {
                TCustomForm result;
                result = this.GetActiveForm();
                return result;
            }
            set { this.SetActiveForm(value); }
        }

        /// <summary>
        /// Equals the tab count as long as Tabs is changed only through this class's add, move and
        /// remove methods.
        /// </summary>
        [Browsable(false)]
        public int FormCount
        {
            get
            {
                int result;
                result = this.GetCount();
                return result;
            }
        }

        /// <summary>
        /// Exposed under the name Forms; out-of-range indexes return null.
        /// </summary>
        [Browsable(false)]

        [IndexerName("Forms")]
        public TCustomForm this[int Index]
        {
            get
            {
                TCustomForm result;
                result = this.GetForms(Index);
                return result;
            }
        }

        /// <summary>
        /// Reverse lookup of the indexer: returns -1 for a form that is not hosted.
        /// </summary>
        [SpecialName]
        public int get_FormIndex(TCustomForm Index)
        {
            int result;
            result = this.GetFormIndex(Index);
            return result;
        }

        /// <summary>
        /// Area inside the tabs; AddFormExt uses it as the form's bounds when UseResForms is on.
        /// </summary>
        [Browsable(false)]
        public TRect DisplayRect
        {
            get
            {
                TRect result;
                result = base.DisplayRect;
                return result;
            }
        }

        /// <summary>
        /// Assigning new strings replaces the tab captions without touching FList, so the pairing
        /// with the hosted forms holds only if count and order match.
        /// </summary>
        [Browsable(false)]
        public TStrings Tabs
        {
            get
            {
                TStrings result;
                result = base.Tabs;
                return result;
            }
            set { base.Tabs = value; }
        }

        /// <summary>
        /// Change compares this with FActiveIndex to tell a new user selection from a state already
        /// in sync.
        /// </summary>
        [Browsable(false)]
        public int TabIndex
        {
            get
            {
                int result;
                result = base.TabIndex;
                return result;
            }
            set { base.TabIndex = value; }
        }

        [SpecialName]
        [return: TLMDAboutVar]
        public string get_About()
        {
            string result;
            result = this.FAbout;
            return result;
        }

        [SpecialName]

        public void set_About([TLMDAboutVar] string Value)
        {
            this.FAbout = Value;
        }

        /// <summary>
        /// Always false, so About is reported as never needing to be stored.
        /// </summary>
        public bool stored_About()
        {
            bool result;
            result = false;
            return result;
        }

        /// <summary>
        /// Read by AddFormExt and HideForm at the moment a form is hidden; changing it does not
        /// affect forms already hidden.
        /// </summary>
        [DefaultValue((short)0), Browsable(true)]
        public bool SaveResources
        {
            get
            {
                bool result;
                result = this.FSaveResources;
                return result;
            }
            set { this.FSaveResources = value; }
        }

        /// <summary>
        /// MethodImplOptions.Synchronized makes this accessor lock on the instance, as do the other
        /// Synchronized event accessors in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]

        public TLMDFormDisplayChangeEvent get_OnChanging()
        {
            TLMDFormDisplayChangeEvent result;
            result = this.FOnChanging;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnChanging(TLMDFormDisplayChangeEvent Value)
        {
            this.FOnChanging = Value;
        }

        /// <summary>
        /// add replaces any handler already set rather than combining with it, so only the latest
        /// subscriber is called; remove subtracts the given delegate from the stored one.
        /// </summary>
        public event TLMDFormDisplayChangeEvent OnChanging
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.set_OnChanging(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.set_OnChanging(this.get_OnChanging() - value); }
        }

        /// <summary>
        /// Affects only forms added after it is set, since AddFormExt reads it once for each form.
        /// </summary>
        [DefaultValue((short)0), Browsable(true)]
        public bool UseResForms
        {
            get
            {
                bool result;
                result = this.FUseRes;
                return result;
            }
            set { this.FUseRes = value; }
        }

        /// <summary>
        /// Republished from the base class unchanged; the same holds for the pass-through
        /// properties and accessor pairs that follow.
        /// </summary>
        [DefaultValue((short)0), Browsable(true)]
        public TAlign Align
        {
            get
            {
                TAlign result;
                result = base.Align;
                return result;
            }
            set { base.Align = value; }
        }

        [DefaultValue((short)(-12)), Browsable(true)]
        public TCursor DragCursor
        {
            get
            {
                TCursor result;
                result = base.DragCursor;
                return result;
            }
            set { base.DragCursor = value; }
        }

        [DefaultValue((short)0), Browsable(true)]
        public TDragMode DragMode
        {
            get
            {
                TDragMode result;
                result = base.DragMode;
                return result;
            }
            set { base.DragMode = value; }
        }

        [SpecialName]
        public bool get_Enabled()
        {
            bool result;
            result = base.Enabled;
            return result;
        }

        [SpecialName]

        public void set_Enabled(bool Value)
        {
            base.Enabled = Value;
        }

        /// <summary>
        /// Defers the storage decision to the base class, as the other stored_ methods here do.
        /// </summary>
        public bool stored_Enabled()
        {
            bool result;
            result = base.stored_Enabled();
            return result;
        }

        [SpecialName]
        public TFont get_Font()
        {
            TFont result;
            result = base.Font;
            return result;
        }

        [SpecialName]

        public void set_Font(TFont Value)
        {
            base.Font = Value;
        }

        public bool stored_Font()
        {
            bool result;
            result = base.stored_Font();
            return result;
        }

        [DefaultValue((short)0), Browsable(true)]
        public bool HotTrack
        {
            get
            {
                bool result;
                result = base.HotTrack;
                return result;
            }
            set { base.HotTrack = value; }
        }

        [DefaultValue((short)0), Browsable(true)]
        public bool MultiLine
        {
            get
            {
                bool result;
                result = base.MultiLine;
                return result;
            }
            set { base.MultiLine = value; }
        }

        [DefaultValue((short)(-1)), Browsable(true)]
        public bool ParentFont
        {
            get
            {
                bool result;
                result = base.ParentFont;
                return result;
            }
            set { base.ParentFont = value; }
        }

        [DefaultValue((short)(-1)), Browsable(true)]
        public bool ParentShowHint
        {
            get
            {
                bool result;
                result = base.ParentShowHint;
                return result;
            }
            set { base.ParentShowHint = value; }
        }

        [Browsable(true)]
        public TPopupMenu PopupMenu
        {
            get
            {
                TPopupMenu result;
                result = base.PopupMenu;
                return result;
            }
            set { base.PopupMenu = value; }
        }

        [DefaultValue((short)0), Browsable(true)]
        public bool ScrollOpposite
        {
            get
            {
                bool result;
                result = base.ScrollOpposite;
                return result;
            }
            set { base.ScrollOpposite = value; }
        }

        [SpecialName]
        public bool get_ShowHint()
        {
            bool result;
            result = base.ShowHint;
            return result;
        }

        [SpecialName]

        public void set_ShowHint(bool Value)
        {
            base.ShowHint = Value;
        }

        public bool stored_ShowHint()
        {
            bool result;
            result = base.stored_ShowHint();
            return result;
        }

        [DefaultValue((short)0), Browsable(true)]
        public short TabHeight
        {
            get
            {
                short result;
                result = base.TabHeight;
                return result;
            }
            set { base.TabHeight = value; }
        }

        [DefaultValue((short)(-1)), Browsable(true)]
        public TTabOrder TabOrder
        {
            get
            {
                TTabOrder result;
                result = base.TabOrder;
                return result;
            }
            set { base.TabOrder = value; }
        }

        [DefaultValue((short)0), Browsable(true)]
        public TTabPosition TabPosition
        {
            get
            {
                TTabPosition result;
                result = base.TabPosition;
                return result;
            }
            set { base.TabPosition = value; }
        }

        [DefaultValue((short)(-1)), Browsable(true)]
        public bool TabStop
        {
            get
            {
                bool result;
                result = base.TabStop;
                return result;
            }
            set { base.TabStop = value; }
        }

        [DefaultValue((short)0), Browsable(true)]
        public short TabWidth
        {
            get
            {
                short result;
                result = base.TabWidth;
                return result;
            }
            set { base.TabWidth = value; }
        }

        /// <summary>
        /// Visibility of the tab control itself; the hosted forms are shown and hidden separately
        /// by SetActiveFormIndex and HideForm.
        /// </summary>
        [SpecialName]
        public bool get_Visible()
        {
            bool result;
            result = base.Visible;
            return result;
        }

        [SpecialName]

        public void set_Visible(bool Value)
        {
            base.Visible = Value;
        }

        public bool stored_Visible()
        {
            bool result;
            result = base.stored_Visible();
            return result;
        }

        /// <summary>
        /// SetActiveFormIndex raises the handler stored here after each completed switch to a form.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]

        public TNotifyEvent get_OnChange()
        {
            TNotifyEvent result;
            result = base.OnChange;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnChange(TNotifyEvent Value)
        {
            base.OnChange = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TDragDropEvent get_OnDragDrop()
        {
            TDragDropEvent result;
            result = base.OnDragDrop;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnDragDrop(TDragDropEvent Value)
        {
            base.OnDragDrop = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TDragOverEvent get_OnDragOver()
        {
            TDragOverEvent result;
            result = base.OnDragOver;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnDragOver(TDragOverEvent Value)
        {
            base.OnDragOver = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TEndDragEvent get_OnEndDrag()
        {
            TEndDragEvent result;
            result = base.OnEndDrag;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnEndDrag(TEndDragEvent Value)
        {
            base.OnEndDrag = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TNotifyEvent get_OnEnter()
        {
            TNotifyEvent result;
            result = base.OnEnter;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnEnter(TNotifyEvent Value)
        {
            base.OnEnter = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TNotifyEvent get_OnExit()
        {
            TNotifyEvent result;
            result = base.OnExit;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnExit(TNotifyEvent Value)
        {
            base.OnExit = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TMouseEvent get_OnMouseDown()
        {
            TMouseEvent result;
            result = base.OnMouseDown;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnMouseDown(TMouseEvent Value)
        {
            base.OnMouseDown = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TMouseMoveEvent get_OnMouseMove()
        {
            TMouseMoveEvent result;
            result = base.OnMouseMove;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnMouseMove(TMouseMoveEvent Value)
        {
            base.OnMouseMove = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TMouseEvent get_OnMouseUp()
        {
            TMouseEvent result;
            result = base.OnMouseUp;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnMouseUp(TMouseEvent Value)
        {
            base.OnMouseUp = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TStartDragEvent get_OnStartDrag()
        {
            TStartDragEvent result;
            result = base.OnStartDrag;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnStartDrag(TStartDragEvent Value)
        {
            base.OnStartDrag = Value;
        }

        [SpecialName]
        public TAnchors get_Anchors()
        {
            TAnchors result;
            result = base.Anchors;
            return result;
        }

        [SpecialName]

        public void set_Anchors(TAnchors Value)
        {
            base.Anchors = Value;
        }

        public bool stored_Anchors()
        {
            bool result;
            result = base.stored_Anchors();
            return result;
        }

        [SpecialName]
        public TBiDiMode get_BiDiMode()
        {
            TBiDiMode result;
            result = base.BiDiMode;
            return result;
        }

        [SpecialName]

        public void set_BiDiMode(TBiDiMode Value)
        {
            base.BiDiMode = Value;
        }

        public bool stored_BiDiMode()
        {
            bool result;
            result = base.stored_BiDiMode();
            return result;
        }

        [Browsable(true)]
        public TSizeConstraints Constraints
        {
            get
            {
                TSizeConstraints result;
                result = base.Constraints;
                return result;
            }
            set { base.Constraints = value; }
        }

        [DefaultValue((short)0), Browsable(true)]
        public bool DockSite
        {
            get
            {
                bool result;
                result = base.DockSite;
                return result;
            }
            set { base.DockSite = value; }
        }

        [DefaultValue((short)0), Browsable(true)]
        public TDragKind DragKind
        {
            get
            {
                TDragKind result;
                result = base.DragKind;
                return result;
            }
            set { base.DragKind = value; }
        }

        [Browsable(true)]
        public TCustomImageList Images
        {
            get
            {
                TCustomImageList result;
                result = base.Images;
                return result;
            }
            set { base.Images = value; }
        }

        [DefaultValue((short)0), Browsable(true)]
        public bool MultiSelect
        {
            get
            {
                bool result;
                result = base.MultiSelect;
                return result;
            }
            set { base.MultiSelect = value; }
        }

        [DefaultValue((short)0), Browsable(true)]
        public bool OwnerDraw
        {
            get
            {
                bool result;
                result = base.OwnerDraw;
                return result;
            }
            set { base.OwnerDraw = value; }
        }

        [DefaultValue((short)(-1)), Browsable(true)]
        public bool ParentBiDiMode
        {
            get
            {
                bool result;
                result = base.ParentBiDiMode;
                return result;
            }
            set { base.ParentBiDiMode = value; }
        }

        [DefaultValue((short)0), Browsable(true)]
        public bool RaggedRight
        {
            get
            {
                bool result;
                result = base.RaggedRight;
                return result;
            }
            set { base.RaggedRight = value; }
        }

        [DefaultValue((short)0), Browsable(true)]
        public TTabStyle Style
        {
            get
            {
                TTabStyle result;
                result = base.Style;
                return result;
            }
            set { base.Style = value; }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TDockDropEvent get_OnDockDrop()
        {
            TDockDropEvent result;
            result = base.OnDockDrop;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnDockDrop(TDockDropEvent Value)
        {
            base.OnDockDrop = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TDockOverEvent get_OnDockOver()
        {
            TDockOverEvent result;
            result = base.OnDockOver;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnDockOver(TDockOverEvent Value)
        {
            base.OnDockOver = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TDrawTabEvent get_OnDrawTab()
        {
            TDrawTabEvent result;
            result = base.OnDrawTab;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnDrawTab(TDrawTabEvent Value)
        {
            base.OnDrawTab = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TEndDragEvent get_OnEndDock()
        {
            TEndDragEvent result;
            result = base.OnEndDock;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnEndDock(TEndDragEvent Value)
        {
            base.OnEndDock = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TTabGetImageEvent get_OnGetImageIndex()
        {
            TTabGetImageEvent result;
            result = base.OnGetImageIndex;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnGetImageIndex(TTabGetImageEvent Value)
        {
            base.OnGetImageIndex = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TGetSiteInfoEvent get_OnGetSiteInfo()
        {
            TGetSiteInfoEvent result;
            result = base.OnGetSiteInfo;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnGetSiteInfo(TGetSiteInfoEvent Value)
        {
            base.OnGetSiteInfo = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TNotifyEvent get_OnResize()
        {
            TNotifyEvent result;
            result = base.OnResize;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnResize(TNotifyEvent Value)
        {
            base.OnResize = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TStartDockEvent get_OnStartDock()
        {
            TStartDockEvent result;
            result = base.OnStartDock;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnStartDock(TStartDockEvent Value)
        {
            base.OnStartDock = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TUnDockEvent get_OnUnDock()
        {
            TUnDockEvent result;
            result = base.OnUnDock;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnUnDock(TUnDockEvent Value)
        {
            base.OnUnDock = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public TContextPopupEvent get_OnContextPopup()
        {
            TContextPopupEvent result;
            result = base.OnContextPopup;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnContextPopup(TContextPopupEvent Value)
        {
            base.OnContextPopup = Value;
        }

        /// <summary>
        /// The docking, drawing and mouse events republished here are plain accessor pairs; none of
        /// them take part in the form-switching logic above.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]

        public TMouseActivateEvent get_OnMouseActivate()
        {
            TMouseActivateEvent result;
            result = base.OnMouseActivate;
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]

        public void set_OnMouseActivate(TMouseActivateEvent Value)
        {
            base.OnMouseActivate = Value;
        }
    }
}
