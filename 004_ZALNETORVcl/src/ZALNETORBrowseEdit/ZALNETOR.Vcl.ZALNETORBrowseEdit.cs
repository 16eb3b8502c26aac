/*
 * A folder-path edit box whose button opens a folder browse dialog, and which can show a shortened
 * path while it does not have focus. FFullText holds the full path, while Text may hold the
 * shortened form. UpdateText copies Text into FFullText and then shortens Text to the width of the
 * text rect. DoEnter puts the full path back for editing, and DoExit shortens it again. DoBrowse
 * builds a dialog from Options, StartFolder and, if StartWithLast is set, the current Text. It
 * then runs the handlers and writes the chosen folder into Text. The labeled subclass only turns
 * on the bound label and republishes its label properties.
 */
namespace ZALNETOR.Vcl.ZALNETORBrowseEdit
{
    public partial class TLMDBrowseEdit : ZALNETOR.Vcl.ZALNETORCustomBrowseEdit.TLMDCustomBrowseEdit
    {
        internal ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDBrowseDlgOptions FOptions;
        internal ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDSystemFolders FStartFolder;
        /// <summary>
        /// Backs MinimizeName; while true and the control is unfocused, Text holds the shortened
        /// path and FFullText the full one.
        /// </summary>
        internal bool FEllipse;
        internal bool FStartWithLast;
        internal TLMDBrowseExecuteEvent FOnExecute;
        /// <summary>
        /// The full path behind a possibly shortened Text; UpdateText and SetNewText refresh it,
        /// and Path and FullText read it.
        /// </summary>
        internal string FFullText;
        /// <summary>
        /// When focused, the new value stays in full until DoExit shortens it; when unfocused,
        /// UpdateText records it in FFullText and shortens it at once.
        /// </summary>
        internal void SetPath([System.Runtime.InteropServices.In()] string aValue)
        {
            Text = aValue;
            if ((!this.Focused()))
                UpdateText();
        }

        /// <summary>
        /// Text is the full path while focused or while shortening is off; otherwise Text may be
        /// the shortened form, so the saved full path is returned.
        /// </summary>
        internal string GetPath()
        {
            if ((this.Focused() || !MinimizeName))
            {
                return Text;
            }
            else
            {
                return FFullText;
            }
        }

        /// <summary>
        /// Turning shortening on while focused takes effect at the next DoExit; turning it on while
        /// unfocused shortens Text at once.
        /// </summary>
        internal void SetEllipse([System.Runtime.InteropServices.In()] bool Value)
        {
            if ((FEllipse != Value))
            {
                // The full path is put back before the flag is cleared; otherwise Text would keep
                // the shortened form with nothing to expand it later.
                if (FEllipse)
                    Text = FFullText;
                FEllipse = Value;
                if (FEllipse && !this.Focused())
                    UpdateText();
            }
        }

        protected internal override void DoBrowse()
        {
            // Taking focus puts the control in the state in which Text is treated as the full
            // path, before Text is read as the starting folder below.
            if ((!this.Focused()))
                this.SetFocus();
            // The dialog belongs to this edit's owner and is freed in the finally block, even when
            // a handler or Execute throws.
            ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDBrowseDlg aDlg = new ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDBrowseDlg(Borland.Vcl.Classes.TComponentHelper.get_Owner(this));
            try
            {
                aDlg.StartFolder = FStartFolder;
                aDlg.Options = FOptions;
                // An empty Text leaves the dialog's own starting selection unchanged.
                if ((FStartWithLast && !string.IsNullOrEmpty(Text)))
                    aDlg.SelectedFolder = Text;
                // OnExecute receives both the edit and the dialog and runs before OnBeforeBrowse,
                // so both can change the dialog after StartFolder and Options are set.
                if ((FOnExecute != null))
                    FOnExecute(this, aDlg);
                if ((get_OnBeforeBrowse() != null))
                    get_OnBeforeBrowse()(aDlg);
                // Text and OnDlgChange change only when the dialog is accepted, but OnBrowse below
                // fires in both cases.
                if (aDlg.Execute())
                {
                    Text = aDlg.SelectedFolder;
                    if ((get_OnDlgChange() != null))
                        get_OnDlgChange()(this);
                }

                if ((get_OnBrowse() != null))
                    get_OnBrowse()(aDlg);
            }
            finally
            {
                aDlg.Free();
            }
        }

        /// <summary>
        /// Shows the full path while the user edits; with shortening off, Text already holds it.
        /// </summary>
        protected internal override void DoEnter()
        {
            {
                base.DoEnter();
                if (FEllipse)
                    Text = FFullText;
            }
        }

        protected internal override void DoExit()
        {
            // The base edit's FHiddenLeft and CurrentChar are reset to their start values before
            // UpdateText rewrites Text.
            FHiddenLeft = 0;
            CurrentChar = 1;
            UpdateText();
            base.DoExit();
        }

        protected internal void UpdateText()
        {
            // FFullText is refreshed even when shortening is off, so FullText follows Text in that
            // case too.
            FFullText = Text;
            if (FEllipse)
                Text = Borland.Vcl.FileCtrl.Unit.MinimizeName(Text, this.Canvas, (FTextRect.Right - FTextRect.Left));
        }

        protected internal override void SetNewText()
        {
            if ((!this.Focused()))
            {
                // FFullText is replaced only by a new value: when it is empty, or when Text is
                // neither the full path nor its shortened form. This keeps the full path when Text
                // is just the output of UpdateText.
                if ((string.IsNullOrEmpty(FFullText) || ((FFullText != Text) && (Text != Borland.Vcl.FileCtrl.Unit.MinimizeName(FullText, this.Canvas, (FTextRect.Right - FTextRect.Left))))))
                    FFullText = Text;
            }

            base.SetNewText();
        }

        protected internal override void Loaded()
        {
            base.Loaded();
        }

        public TLMDBrowseEdit(System.ComponentModel.Component aOwner) : 
                base(aOwner)
        {
            // CustomButtons[0] is the button added by the base constructor, so it already exists
            // here.
            ZALNETOR.Vcl.ZALNETORBase.Unit.ZALNETORGetGlyphKind(CustomButtons[0].Glyph, ZALNETOR.Vcl.ZALNETORButtonBase.TLMDGlyphKind.gkFolder);
            // Matches the DefaultValue of 272 on Options, so a new control streams no change for
            // this property.
            FOptions = (ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDBrowseDlgOptions)272;
            // StartFolder's DefaultValue is 1, so bfoDesktopExpanded must keep ordinal 1 or the designer
            // will stream this default as a change.
            FStartFolder = ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDSystemFolders.bfoDesktopExpanded;
            FStartWithLast = false;
        }

        /// <summary>
        /// Read-only and hidden in the designer; it returns the saved full path even while Text
        /// shows the shortened one.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public string FullText
        {
            get
            {
                return FFullText;
            }

        }

        [System.ComponentModel.DefaultValueAttribute((short)272)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDBrowseDlgOptions Options
        {
            get
            {
                return FOptions;
            }

            set
            {
                FOptions = ((ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDBrowseDlgOptions)(value));
            }

        }

        /// <summary>
        /// Unlike Text, this always yields the full path, whether or not Text is currently
        /// shortened.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(true)]
        public string Path
        {
            get
            {
                return GetPath();
            }

            [param: System.Runtime.InteropServices.In]
            set
            {
                SetPath(value);
            }

        }

        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute((short)1)]
        public ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDSystemFolders StartFolder
        {
            get
            {
                return FStartFolder;
            }

            set
            {
                FStartFolder = ((ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDSystemFolders)(value));
            }

        }

        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        public bool StartWithLast
        {
            get
            {
                return FStartWithLast;
            }

            set
            {
                FStartWithLast = value;
            }

        }

        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public bool MinimizeName
        {
            get
            {
                return FEllipse;
            }

            [param: System.Runtime.InteropServices.In]
            set
            {
                SetEllipse(value);
            }

        }

        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        public bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }

            set
            {
                base.ReadOnly = value;
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TLMDBrowseExecuteEvent get_OnExecute()
        {
            return FOnExecute;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnExecute(TLMDBrowseExecuteEvent Value)
        {
            FOnExecute = ((TLMDBrowseExecuteEvent)(Value));
        }

        /// <summary>
        /// Adding replaces any handler already set, so DoBrowse calls only the last one added.
        /// </summary>
        public event TLMDBrowseExecuteEvent OnExecute
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnExecute(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if ((object.Equals(get_OnExecute(), value)))
                    this.set_OnExecute(null);
            }

        }
    }

    public partial class TLMDLabeledBrowseEdit : TLMDBrowseEdit
    {
        /// <summary>
        /// Creates a bound label for the edit; the properties below only republish the inherited
        /// label settings.
        /// </summary>
        public TLMDLabeledBrowseEdit(System.ComponentModel.Component AOwner) : 
                base(AOwner)
        {
            HasBoundLabel = true;
        }

        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        public Borland.Vcl.ExtCtrls.TLabelPosition LabelPosition
        {
            get
            {
                return base.LabelPosition;
            }

            [param: System.Runtime.InteropServices.In]
            set
            {
                base.LabelPosition = ((Borland.Vcl.ExtCtrls.TLabelPosition)(value));
            }

        }

        [System.ComponentModel.DefaultValueAttribute(3)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public int LabelSpacing
        {
            get
            {
                return base.LabelSpacing;
            }

            [param: System.Runtime.InteropServices.In]
            set
            {
                base.LabelSpacing = value;
            }

        }

        [System.ComponentModel.BrowsableAttribute(true)]
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        public bool LabelSync
        {
            get
            {
                return base.LabelSync;
            }

            [param: System.Runtime.InteropServices.In]
            set
            {
                base.LabelSync = value;
            }

        }

        [System.ComponentModel.BrowsableAttribute(true)]
        public ZALNETOR.Vcl.ZALNETORBoundLabel.TLMDBoundLabel EditLabel
        {
            get
            {
                return base.EditLabel;
            }

        }
    }
}
