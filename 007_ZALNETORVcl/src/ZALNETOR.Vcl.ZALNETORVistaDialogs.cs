namespace ZALNETOR.Vcl
{
    using Borland.Delphi;
    using Borland.Delphi.System;
    using Borland.Vcl;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Forms;
    using ZALNETOR.Vcl.Units;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Save-dialog component with two paths. When ZALNETORSysIn.LMDSIWindowsVistaUp is true, it
    /// works through a COM IFileDialog held in FDialog. Otherwise it falls back to a TLMDSaveDialog
    /// that the caller may have supplied or that this class creates and later frees.
    /// CreateNativeDialog, ExecuteOldDialog and DestroyDialog share FSaveDialog and FExternalDialog
    /// to keep those two cases apart.
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
    public class TLMDCustomFileSaveDialog : TLMDCustomFileDialog
    {
        /// <summary>
        /// Fallback dialog used by ExecuteOldDialog. It is non-null before CreateNativeDialog only
        /// when it was assigned from outside, and it stays null on the COM path.
        /// </summary>
        internal TLMDSaveDialog FSaveDialog;
        /// <summary>
        /// True when FSaveDialog existed before CreateNativeDialog ran. In that case
        /// ExecuteOldDialog keeps that dialog's own settings and DestroyDialog does not free it.
        /// </summary>
        internal bool FExternalDialog;

        /// <summary>
        /// Forces the static constructor of the ZALNETORVistaDialogs unit type to run before this
        /// class is first used, so unit-level setup is in place.
        /// </summary>
        static TLMDCustomFileSaveDialog()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORVistaDialogs).TypeHandle);
        }

        /// <summary>
        /// Prepares the dialog for the platform path chosen by LMDSIWindowsVistaUp. Exactly one of
        /// FDialog or FSaveDialog is set up by each call.
        /// </summary>
        protected internal override void CreateNativeDialog()
        {
            if (ZALNETOR.Vcl.Units.ZALNETORSysIn.LMDSIWindowsVistaUp)
            {
                object obj;
                // The value 1 is CLSCTX_INPROC_SERVER, and num receives the HRESULT. Because of
                // the "as" cast, FDialog ends up null if creation yields no object or an object
                // without IFileDialog.
                int num = Borland.Vcl.Units.ActiveX.CoCreateInstance(intfZALNETORFileDialog.CLSID_FileSaveDialog, null, 1, intfZALNETORFileDialog.IID_FileSaveDialog, out obj);
                this.FDialog = obj as IFileDialog;
            }
            else if (this.FSaveDialog != null)
            {
                // A dialog assigned before this call is treated as owned by someone else, so its
                // properties and lifetime are left to that owner.
                this.FExternalDialog = true;
            }
            else
            {
                // The new dialog gets this component's Owner as its owner, not this component.
                // DestroyDialog later frees it and clears the field, so the next
                // CreateNativeDialog builds a fresh one instead of mistaking it for an external
                // dialog.
                this.FSaveDialog = new TLMDSaveDialog(Borland.Vcl.Classes.TComponentHelper.get_Owner(this));
                this.FExternalDialog = false;
            }
        }

        /// <summary>
        /// Runs the fallback dialog parented to AParent and returns whether the user confirmed. The
        /// result is false without showing anything when FSaveDialog is null. Settings are pushed
        /// into the dialog only when this class created it.
        /// </summary>
        protected internal override bool ExecuteOldDialog([Borland.Vcl.Windows.THandle] IntPtr AParent)
        {
            bool flag = false;
            TLMDSaveDialog dialog2;
            if (this.FSaveDialog != null)
            {
                if (!this.FExternalDialog)
                {
                    dialog2 = this.FSaveDialog;
                    // Filter takes the string built by FFileTypes.GetOldFilter, the form the
                    // fallback dialog expects.
                    dialog2.Filter = base.FFileTypes.GetOldFilter();
                    // The VCL dialog's FilterIndex counts from 1, so the stored index is shifted
                    // by one. For example, FFileTypeIndex 0 selects the first filter as
                    // FilterIndex 1, and 2 becomes 3.
                    dialog2.FilterIndex = base.FFileTypeIndex + 1;
                    dialog2.Title = this.Title;
                    dialog2.DefaultExt = this.DefaultExtension;
                    dialog2.InitialDir = this.DefaultFolder;
                    dialog2.FileName = this.FileName;
                    // The option set is translated by OptionsConverter, because the fallback
                    // dialog uses its own options type.
                    dialog2.Options = ZALNETOR.Vcl.Units.ZALNETORVistaDialogs.OptionsConverter(this.Options);
                    // Each handler is copied only when it is non-null, so an unset handler leaves
                    // the dialog's existing one untouched.
                    if (base.FOnFileOkClick != null)
                    {
                        // The OK-click handler is wired to OnCanClose through its Invoke method
                        // wrapped in a TCloseQueryEvent. The fallback dialog's close query
                        // therefore reaches the same handler, which requires the two delegate
                        // signatures to match.
                        dialog2.OnCanClose = new TCloseQueryEvent(base.FOnFileOkClick.Invoke);
                    }
                    if (base.FOnFolderChange != null)
                    {
                        dialog2.OnFolderChange = base.FOnFolderChange;
                    }
                    if (base.FOnSelectionChange != null)
                    {
                        dialog2.OnSelectionChange = base.FOnSelectionChange;
                    }
                    if (base.FOnTypeChange != null)
                    {
                        dialog2.OnTypeChange = base.FOnTypeChange;
                    }
                }
                // This runs for both external and self-created dialogs. Only a confirmed result
                // copies FileName and the Files list back, so after a cancel this component keeps
                // its previous FileName and Files.
                flag = this.FSaveDialog.Execute(AParent);
                if (flag)
                {
                    this.FileName = this.FSaveDialog.FileName;
                    this.Files.Assign(this.FSaveDialog.Files);
                }
            }
            return flag;
        }

        /// <summary>
        /// Releases what CreateNativeDialog set up. On the COM path it only drops the FDialog
        /// reference. On the fallback path it frees FSaveDialog only when this class created it, so
        /// an external dialog survives and stays assigned.
        /// </summary>
        protected internal override void DestroyDialog()
        {
            if (ZALNETOR.Vcl.Units.ZALNETORSysIn.LMDSIWindowsVistaUp)
            {
                this.FDialog = null;
            }
            else if (!this.FExternalDialog)
            {
                // FreeAndNil takes an object by reference, so the field goes through a local
                // variable. The local is nil after the call, and the cast then writes null back
                // into FSaveDialog.
                object obj = this.FSaveDialog;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref obj);
                this.FSaveDialog = obj as TLMDSaveDialog;
            }
        }

        public TLMDCustomFileSaveDialog(Component AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Exposes the fallback dialog for derived classes. It is null on the COM path and before
        /// CreateNativeDialog has created or found one.
        /// </summary>
        protected internal TLMDSaveDialog SaveDialog
        {
            get
            {
                return this.FSaveDialog;
            }
        }
    }

    /// <summary>
    /// Open-dialog component that republishes its base class's properties and events with
    /// Browsable(true) so they show in designers. Every member here forwards straight to the
    /// matching base member and adds no behavior of its own.
    /// </summary>
    [Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
    public class TLMDFileOpenDialog : TLMDCustomFileOpenDialog
    {
        /// <summary>
        /// As in the save dialog, the ZALNETORVistaDialogs unit type is initialized before this
        /// class is first used.
        /// </summary>
        static TLMDFileOpenDialog()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORVistaDialogs).TypeHandle);
        }

        public TLMDFileOpenDialog(Component AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// The About accessors and stored_About pass straight through to the base, keeping the
        /// TLMDAboutVar attribute on the value.
        /// </summary>
        [return: TLMDAboutVar]
        public string get_About()
        {
            return base.About;
        }

        public void set_About([TLMDAboutVar] string Value)
        {
            base.About = Value;
        }

        public bool stored_About()
        {
            return base.stored_About();
        }

        /// <summary>
        /// Republished so the client GUID can be set at design time; both accessors use the base
        /// storage.
        /// </summary>
        [Browsable(true)]
        public string ClientGuid
        {
            get
            {
                return base.ClientGuid;
            }
            [param: In]
            set
            {
                base.ClientGuid = value;
            }
        }

        [TLMDString, Browsable(true)]
        public string DefaultExtension
        {
            [return: TLMDString]
            get
            {
                return base.DefaultExtension;
            }
            [param: In, TLMDString]
            set
            {
                base.DefaultExtension = value;
            }
        }

        [TLMDString, Browsable(true)]
        public string DefaultFolder
        {
            [return: TLMDString]
            get
            {
                return base.DefaultFolder;
            }
            [param: In, TLMDString]
            set
            {
                base.DefaultFolder = value;
            }
        }

        [Browsable(true)]
        public TLMDFavoritePlaces FavoriteLinks
        {
            get
            {
                return base.FavoriteLinks;
            }
            [param: In]
            set
            {
                base.FavoriteLinks = value;
            }
        }

        /// <summary>
        /// DefaultValue tells the designer that a value of 0 is the default and need not be stored.
        /// </summary>
        [DefaultValue((short)0), Browsable(true)]
        public TLMDFileDialogAddPlace FavoriteLinksPlace
        {
            get
            {
                return base.FavoriteLinksPlace;
            }
            set
            {
                base.FavoriteLinksPlace = value;
            }
        }

        [TLMDString, Browsable(true)]
        public string FileName
        {
            [return: TLMDString]
            get
            {
                return base.FileName;
            }
            [param: In, TLMDString]
            set
            {
                base.FileName = value;
            }
        }

        [TLMDString, Browsable(true)]
        public string FileNameLabel
        {
            [return: TLMDString]
            get
            {
                return base.FileNameLabel;
            }
            [param: In, TLMDString]
            set
            {
                base.FileNameLabel = value;
            }
        }

        /// <summary>
        /// Setting FileTypes replaces the base collection via base.FileTypes, and FileTypeIndex
        /// selects an entry from that collection.
        /// </summary>
        [Browsable(true)]
        public TLMDFileTypeItems FileTypes
        {
            get
            {
                return base.FileTypes;
            }
            [param: In]
            set
            {
                base.FileTypes = value;
            }
        }

        [Browsable(true)]
        public int FileTypeIndex
        {
            get
            {
                return base.FileTypeIndex;
            }
            [param: In]
            set
            {
                base.FileTypeIndex = value;
            }
        }

        [TLMDString, Browsable(true)]
        public string OkButtonLabel
        {
            [return: TLMDString]
            get
            {
                return base.OkButtonLabel;
            }
            [param: In, TLMDString]
            set
            {
                base.OkButtonLabel = value;
            }
        }

        /// <summary>
        /// Options go to the base unchanged; any conversion for a fallback dialog happens
        /// elsewhere, as OptionsConverter does in the save dialog.
        /// </summary>
        [Browsable(true)]
        public TLMDFileDialogOptions Options
        {
            get
            {
                return base.Options;
            }
            [param: In]
            set
            {
                base.Options = value;
            }
        }

        /// <summary>
        /// The assigned TLMDOpenDialog is handed to the base as is; this class does not check or
        /// own it.
        /// </summary>
        [Browsable(true)]
        public TLMDOpenDialog OpenDialog
        {
            get
            {
                return base.OpenDialog;
            }
            set
            {
                base.OpenDialog = value;
            }
        }

        [TLMDString, Browsable(true)]
        public string Title
        {
            [return: TLMDString]
            get
            {
                return base.Title;
            }
            [param: In, TLMDString]
            set
            {
                base.Title = value;
            }
        }

        /// <summary>
        /// Synchronized locks on this instance, so the get/set pairs and the event add/remove
        /// accessors for the same object never run at the same time on two threads.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnExecute()
        {
            return base.get_OnExecute();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnExecute(TNotifyEvent Value)
        {
            base.set_OnExecute(Value);
        }

        /// <summary>
        /// Subscribing through this event adds to the base OnExecute, so handlers set through
        /// either route end up in one place.
        /// </summary>
        public event TNotifyEvent OnExecute
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnExecute += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnExecute -= value;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogCloseEvent get_OnFileOkClick()
        {
            return base.get_OnFileOkClick();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnFileOkClick(TLMDFileDialogCloseEvent Value)
        {
            base.set_OnFileOkClick(Value);
        }

        /// <summary>
        /// Handlers added here go to the base OnFileOkClick, the same field that the save dialog's
        /// fallback path wraps into OnCanClose.
        /// </summary>
        public event TLMDFileDialogCloseEvent OnFileOkClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnFileOkClick += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnFileOkClick -= value;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnFolderChange()
        {
            return base.get_OnFolderChange();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnFolderChange(TNotifyEvent Value)
        {
            base.set_OnFolderChange(Value);
        }

        public event TNotifyEvent OnFolderChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnFolderChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnFolderChange -= value;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogFolderChangingEvent get_OnFolderChanging()
        {
            return base.get_OnFolderChanging();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnFolderChanging(TLMDFileDialogFolderChangingEvent Value)
        {
            base.set_OnFolderChanging(Value);
        }

        /// <summary>
        /// OnFolderChanging uses its own delegate type, unlike OnFolderChange, which is a plain
        /// TNotifyEvent.
        /// </summary>
        public event TLMDFileDialogFolderChangingEvent OnFolderChanging
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnFolderChanging += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnFolderChanging -= value;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnSelectionChange()
        {
            return base.get_OnSelectionChange();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnSelectionChange(TNotifyEvent Value)
        {
            base.set_OnSelectionChange(Value);
        }

        public event TNotifyEvent OnSelectionChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnSelectionChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnSelectionChange -= value;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogShareViolationEvent get_OnShareViolation()
        {
            return base.get_OnShareViolation();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnShareViolation(TLMDFileDialogShareViolationEvent Value)
        {
            base.set_OnShareViolation(Value);
        }

        /// <summary>
        /// The share-violation handler is stored only in the base; this wrapper adds no default
        /// response.
        /// </summary>
        public event TLMDFileDialogShareViolationEvent OnShareViolation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnShareViolation += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnShareViolation -= value;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnTypeChange()
        {
            return base.get_OnTypeChange();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnTypeChange(TNotifyEvent Value)
        {
            base.set_OnTypeChange(Value);
        }

        public event TNotifyEvent OnTypeChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnTypeChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnTypeChange -= value;
            }
        }
        /// <summary>
        /// Here the event is declared before its get/set pair, but it forwards to the base in the
        /// same way as the events above.
        /// </summary>
        public event TLMDFileDialogItemSelected OnItemSelected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnItemSelected += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnItemSelected -= value;
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogItemSelected get_OnItemSelected()
        {
            return base.get_OnItemSelected();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnItemSelected(TLMDFileDialogItemSelected Value)
        {
            base.set_OnItemSelected(Value);
        }


        /// <summary>
        /// OnButtonClicked and OnControlActivating share the TLMDFileDialogItemNotify delegate type
        /// but are stored as separate base events.
        /// </summary>
        public event TLMDFileDialogItemNotify OnButtonClicked
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnButtonClicked += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnButtonClicked -= value;
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogItemNotify get_OnButtonClicked()
        {
            return base.get_OnButtonClicked();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnButtonClicked(TLMDFileDialogItemNotify Value)
        {
            base.set_OnButtonClicked(Value);
        }


        /// <summary>
        /// Toggle notifications use TLMDFileDialogCheckButtonToggled and forward to the base like
        /// the other events.
        /// </summary>
        public event TLMDFileDialogCheckButtonToggled OnCheckButtonToggled
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnCheckButtonToggled += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnCheckButtonToggled -= value;
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogCheckButtonToggled get_OnCheckButtonToggled()
        {
            return base.get_OnCheckButtonToggled();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnCheckButtonToggled(TLMDFileDialogCheckButtonToggled Value)
        {
            base.set_OnCheckButtonToggled(Value);
        }


        public event TLMDFileDialogItemNotify OnControlActivating
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnControlActivating += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnControlActivating -= value;
            }
        }
        /// <summary>
        /// The getter returns whatever the base holds for OnControlActivating, including null when
        /// no handler is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogItemNotify get_OnControlActivating()
        {
            return base.get_OnControlActivating();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnControlActivating(TLMDFileDialogItemNotify Value)
        {
            base.set_OnControlActivating(Value);
        }
    }
}
