namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Types;
    using Borland.Vcl.Variants;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl;
    using ZALNETOR.Vcl.intfZALNETORFileDialog;
    using ZALNETOR.Vcl.ZALNETORCustomComponent;
    using ZALNETOR.Vcl.ZALNETORSysIn;
    using ZALNETOR.Vcl.ZALNETORTypes;

    public abstract partial class TLMDCustomFileDialog : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent, IDisposable
    {
        /// <summary>
        /// Display name used when an item has no file-system path, so virtual items still yield a
        /// name.
        /// </summary>
        private const uint SIGDN_NORMALDISPLAY = 0x00000000U;
        /// <summary>
        /// Requests the full file-system path; GetItemName tries this first and falls back to the
        /// normal display name.
        /// </summary>
        private const uint SIGDN_FILESYSPATH = 0x80058000U;

        /// <summary>
        /// Defaults to fdapBottom in the constructor; its byte value is passed unchanged as the
        /// place position to AddPlace.
        /// </summary>
        internal TLMDFileDialogAddPlace FFavoriteLinksPlace;
        internal TLMDFavoritePlaces FFavoriteLinks;
        internal TLMDFileTypeItems FFileTypes;
        /// <summary>
        /// Zero-based; passed plus one to the one-based SetFileTypeIndex, and only when at least one
        /// file type exists.
        /// </summary>
        internal int FFileTypeIndex;
        /// <summary>
        /// Must be text that StringToGUID can parse, because Execute converts it before showing the
        /// dialog; empty means no client GUID is set.
        /// </summary>
        internal string FClientGuid;
        internal TLMDFileDialogCloseEvent FOnFileOkClick;
        internal TLMDFileDialogFolderChangingEvent FOnFolderChanging;
        internal TLMDFileDialogOptions FOptions;
        internal TLMDFileDialogOverwriteEvent FOnOverwrite;
        internal TLMDFileDialogShareViolationEvent FOnShareViolation;
        internal Borland.Vcl.Classes.TNotifyEvent FOnExecute;
        internal Borland.Vcl.Classes.TNotifyEvent FOnFolderChange;
        internal Borland.Vcl.Classes.TNotifyEvent FOnSelectionChange;
        internal Borland.Vcl.Classes.TNotifyEvent FOnTypeChange;
        internal string FFileNameLabel;
        internal string FDefaultFolder;
        internal string FTitle;
        internal string FOKButtonLabel;
        internal string FFileName;
        internal string FDefaultExt;
        /// <summary>
        /// Non-null only between CreateNativeDialog and DestroyDialog, which Execute always calls
        /// in its finally block.
        /// </summary>
        internal IFileDialog FDialog;
        internal Borland.Vcl.Classes.TStrings FFiles;
        /// <summary>
        /// Parent window of the last Execute call; it is kept after the dialog closes.
        /// </summary>
        internal uint FHandle;
        /// <summary>
        /// Filled by GetResult or GetCurrentSelection; SelectionChange clears it again, but a
        /// successful GetResults leaves it holding the chosen item.
        /// </summary>
        internal IShellItem FShellItem;
        internal IShellItemArray FShellItems;
        internal TLMDFileDialogItemSelected FOnItemSelected;
        internal TLMDFileDialogItemNotify FOnButtonClicked;
        internal TLMDFileDialogCheckButtonToggled FOnCheckButtonToggled;
        internal TLMDFileDialogItemNotify FOnControlActivating;

        /// <summary>
        /// Guards Dispose so the owned lists are freed only once.
        /// </summary>
        protected internal bool Disposed_;

        /// <summary>
        /// Must assign FDialog when the modern dialog can be used, or leave it null so Execute
        /// takes the older dialog path.
        /// </summary>
        protected internal abstract void CreateNativeDialog();

        /// <summary>
        /// Runs in Execute's finally block, so it must tolerate a dialog that was never created or
        /// that failed part way.
        /// </summary>
        protected internal abstract void DestroyDialog();

        /// <summary>
        /// Fallback used when FDialog is null or the system is older than Vista.
        /// </summary>
        protected internal abstract bool ExecuteOldDialog([Borland.Vcl.Windows.HWND] uint AParent);

        /// <summary>
        /// Used by the properties to set the ClientGuid.
        /// </summary>
        internal void SetClientGuid([System.Runtime.InteropServices.In] string Value)
        {
            FClientGuid = Value;
        }

        /// <summary>
        /// Used by the properties to set the DefaultExtension.
        /// </summary>
        internal void SetDefaultExt([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string Value)
        {
            FDefaultExt = Value;
        }

        /// <summary>
        /// Used by the properties to set the DefaultFolder.
        /// </summary>
        internal void SetDefaultFolder([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string Value)
        {
            FDefaultFolder = Value;
        }

        /// <summary>
        /// Used by the properties to set the Filename.
        /// </summary>
        internal void SetFileName([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string Value)
        {
            FFileName = Value;
        }

        /// <summary>
        /// Used by the properties to set the FileNameLabel.
        /// </summary>
        internal void SetFileNameLable([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string Value)
        {
            FFileNameLabel = Value;
        }

        /// <summary>
        /// Used by the properties to set the FileTypeIndex.
        /// </summary>
        internal void SetFileTypeIndex([System.Runtime.InteropServices.In] int Value)
        {
            FFileTypeIndex = Value;
        }

        /// <summary>
        /// Used by the properties to set the OKButtonLabel.
        /// </summary>
        internal void SetOKButtonLabel([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string Value)
        {
            FOKButtonLabel = Value;
        }

        /// <summary>
        /// Used by the properties to set the Options.
        /// </summary>
        internal void SetOptions([System.Runtime.InteropServices.In] TLMDFileDialogOptions Value)
        {
            FOptions = Value;
        }

        /// <summary>
        /// Used by the properties to set the Title.
        /// </summary>
        internal void SetTitle([System.Runtime.InteropServices.In] [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] string Value)
        {
            FTitle = Value;
        }

        /// <summary>
        /// Returns the IFileDialogCustomize interface from a native dialog
        /// </summary>
        internal IFileDialogCustomize GetFileDialogCustomize()
        {
            // Null before Execute has created the dialog, and after it has been destroyed.
            IFileDialogCustomize Result = null;
            // The cast is a COM QueryInterface; it yields null when the native dialog does not
            // support customization.
            if (FDialog != null) Result = FDialog as IFileDialogCustomize;
            return Result;
        }

        /// <summary>
        /// Used by the FavoriteLinks property to set FavoriteLinks.
        /// </summary>
        internal void SetFavoriteLinks([System.Runtime.InteropServices.In] TLMDFavoritePlaces Value)
        {
            // Copies the items into the owned list rather than taking the caller's instance, so
            // the caller keeps ownership of Value.
            FFavoriteLinks.Assign(Value);
        }

        /// <summary>
        /// Used by the FileTypes property to set FileTypes.
        /// </summary>
        internal void SetFileTypes([System.Runtime.InteropServices.In] TLMDFileTypeItems Value)
        {
            // Copies the items into the owned list, as SetFavoriteLinks does.
            FFileTypes.Assign(Value);
        }

        /// <summary>
        /// Forwards the OnSelectionChange event. Subclasses may want to override this method
        /// </summary>
        protected internal virtual void TriggerSelectionChange()
        {
            if (FOnSelectionChange != null) FOnSelectionChange.Invoke(this);
        }

        /// <summary>
        /// Retrieves the file name form an shell item
        /// </summary>
        protected internal bool GetItemName(IShellItem AShellItem, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] ref string AFileName)
        {
            bool Result = true;
            string FN = default(string);
            // The second call runs only if the first one fails, so a real path always wins over a
            // display name.
            if (Borland.Vcl.Windows.Unit.Failed(AShellItem.GetDisplayName(SIGDN_FILESYSPATH, ref FN))
                && Borland.Vcl.Windows.Unit.Failed(AShellItem.GetDisplayName(SIGDN_NORMALDISPLAY, ref FN)))
                Result = false;
            else
                AFileName = FN;
            return Result;
        }

        /// <summary>
        /// Event handler for  selection changes in folder drop down lists and other controls
        /// </summary>
        [return: Borland.Vcl.Windows.HRESULT]
        protected internal virtual int SelectionChange()
        {
            FFileName = "";
            int I = FDialog.GetCurrentSelection(ref FShellItem);
            if (Borland.Vcl.Windows.Unit.Succeeded(I) && GetItemName(FShellItem, ref FFileName)) TriggerSelectionChange();
            // Releases the selection reference so that ShellItem does not keep a stale item
            // between events.
            FShellItem = null;
            return (int)I;
        }

        /// <summary>
        /// Event handler for results
        /// </summary>
        protected internal virtual bool GetResults()
        {
            int Res = 0;
            bool Result = false;
            Res = FDialog.GetResult(ref FShellItem);
            if (Borland.Vcl.Windows.Unit.Succeeded(Res))
            {
                // Files is cleared and refilled even when no name could be read, in which case it
                // holds the previous FileName.
                Result = GetItemName(FShellItem, ref FFileName);
                FFiles.Clear();
                FFiles.Add(FFileName);
            }
            return Result;
        }

        /// <summary>
        /// Forwards the OnExecute event. Subclasses may want to override this method.
        /// </summary>
        protected internal virtual void TriggerExecute()
        {
            if (FOnExecute != null) FOnExecute.Invoke(this);
        }

        /// <summary>
        /// Returns whether a handler was assigned, which lets the caller know the notification was
        /// consumed. The other Trigger methods below follow the same rule.
        /// </summary>
        protected internal virtual bool TriggerButtonClicked(int dwIDCtl)
        {
            bool Result = false;
            if (FOnButtonClicked != null)
            {
                FOnButtonClicked(this, dwIDCtl);
                Result = true;
            }
            return Result;
        }

        protected internal virtual bool TriggerItemSelected(int dwIDCtl, int dwIDItem)
        {
            bool Result = false;
            if (FOnItemSelected != null)
            {
                FOnItemSelected(this, dwIDCtl, dwIDItem);
                Result = true;
            }
            return Result;
        }

        protected internal virtual bool TriggerControlActivating(int dwIDCtl)
        {
            bool Result = false;
            if (FOnControlActivating != null)
            {
                FOnControlActivating(this, dwIDCtl);
                Result = true;
            }
            return Result;
        }

        protected internal virtual bool TriggerCheckButtonToogled(int dwIDCtl, bool AChecked)
        {
            bool Result = false;
            if (FOnCheckButtonToggled != null)
            {
                FOnCheckButtonToggled(this, dwIDCtl, AChecked);
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// Constructs the component
        /// </summary>
        public TLMDCustomFileDialog(System.ComponentModel.Component AOwner) : base(AOwner)
        {
            // Defaults: places go at the bottom, both collections are owned by this component, and
            // no native dialog exists until Execute runs.
            FFavoriteLinksPlace = TLMDFileDialogAddPlace.fdapBottom;
            FFavoriteLinks = new TLMDFavoritePlaces(TLMDFavoritePlace.fc.me);
            FFileTypes = new TLMDFileTypeItems(TLMDFileTypeItem.ff.mg);
            FFiles = new Borland.Vcl.Classes.TStringList();
            FDialog = null;
            FShellItem = null;
            FShellItems = null;
        }

        /// <summary>
        /// Method used for destroying dialog objects if they haven't been already.
        /// </summary>
        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                FFavoriteLinks.Free();
                FFileTypes.Free();
                FDialog = null;
                FShellItem = null;
                FShellItems = null;
                // Lists are freed before base.Dispose, and the flag is set last, so a repeat call
                // does nothing.
                FFiles.Free();
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// This is the execute function that is called by the UI.
        /// </summary>
        public virtual bool Execute()
        {
            // Uses the application window as the owner of the dialog.
            uint Result = (uint)Borland.Vcl.Forms.Unit.Application.Handle;
            return Execute(Result);
        }

        /// <summary>
        /// This is the execute function that is called by the UI.
        /// </summary>
        public virtual bool Execute([Borland.Vcl.Windows.HWND] uint AParent)
        {
            // Stored before the dialog is created, so that the Handle property is valid during the
            // events raised while it is shown.
            FHandle = AParent;
            CreateNativeDialog();
            try
            {
                // CreateNativeDialog may leave FDialog null; in that case, or before Vista, the
                // older dialog is shown instead.
                if (FDialog != null && ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVistaUp)
                {
                    int i = 0;
                    uint Options = default(uint);
                    // Only non-empty settings are pushed to the dialog, so empty values keep the
                    // native defaults.
                    if (!string.IsNullOrEmpty(FClientGuid))
                        FDialog.SetClientGuid(Borland.Vcl.SysUtils.Unit.StringToGUID(FClientGuid));
                    if (!string.IsNullOrEmpty(FDefaultExt))
                        FDialog.SetDefaultExtension(DefaultExtension);
                    if (!string.IsNullOrEmpty(FFileName))
                        FDialog.SetFileName(FFileName);
                    if (!string.IsNullOrEmpty(FFileNameLabel))
                        FDialog.SetFileNameLabel(FFileNameLabel);
                    if (!string.IsNullOrEmpty(FOKButtonLabel))
                        FDialog.SetOkButtonLabel(FOKButtonLabel);
                    if (!string.IsNullOrEmpty(FTitle))
                        FDialog.SetTitle(FTitle);
                    IShellItem FolderItem = default(IShellItem);
                    object FolderObject = default(object);
                    int Hr = default(int);
                    if (!string.IsNullOrEmpty(FDefaultFolder))
                    {
                        // A default folder that cannot be parsed is ignored silently; the dialog
                        // then opens at its own starting folder.
                        Hr = ZALNETOR.Vcl.intfZALNETORFileDialog.Unit.SHCreateItemFromParsingName(FDefaultFolder, null, ZALNETOR.Vcl.intfZALNETORFileDialog.Unit.CLSID_IShellItem, out FolderObject);
                        FolderItem = FolderObject as IShellItem;
                        if (Borland.Vcl.Windows.Unit.Succeeded(Hr)) FDialog.SetFolder(FolderItem);
                    }
                    // Each set bit i of FOptions, for i from 0 to 20, maps to CDialogOptions[i].
                    // For example, bits 0 and 2 give 2 | 8 = 10.
                    Options = 0U;
                    for (i = 0; i <= 20; i++)
                        if (((uint)FOptions & (1U << i)) != 0)
                            Options |= at.CDialogOptions[i];
                    FDialog.SetOptions(Options);
                    // Every favourite place gets the same FavoriteLinksPlace position.
                    if (FFavoriteLinks.Count > 0)
                    {
                        for (i = 0; i <= FFavoriteLinks.Count - 1; i++)
                            FDialog.AddPlace(FFavoriteLinks[i].GetIShellItem(), (byte)FFavoriteLinksPlace);
                    }
                    if (FFileTypes.Count > 0)
                    {
                        // The index is set after the file types, as it selects among them, and is
                        // one-based there; both calls are skipped when the list is empty.
                        FDialog.SetFileTypes((uint)FFileTypes.Count, FFileTypes.GetNativeBuffer());
                        FDialog.SetFileTypeIndex((uint)FFileTypeIndex + 1);
                    }
                    // The sink receives the dialog events for this component while Show runs.
                    TLMDFileDialogEvents Sink = new TLMDFileDialogEvents(this);
                    // Raised after all settings are applied, so handlers can still adjust Dialog
                    // before it appears.
                    TriggerExecute();
                    // Show fails when the user cancels, so Result is false and the earlier
                    // FileName is left unchanged.
                    bool Result = Borland.Vcl.Windows.Unit.Succeeded(Dialog.Show(AParent));
                    if (Result) Result = GetResults();
                    return Result;
                }
                else
                    return ExecuteOldDialog(AParent);
            }
            finally
            {
                DestroyDialog();
            }
        }

        /// <summary>
        /// Exposes the Native Dialog class to the user of this component. User must call Execute to create this dialog.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IFileDialog Dialog
        {
            // Null outside Execute, because DestroyDialog runs when Execute ends.
            get
            {
                return FDialog;
            }
        }

        /// <summary>
        /// Exposes the native file dialog customizer, user must call execute to create this dialog
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IFileDialogCustomize DialogCustomize
        {
            get
            {
                return GetFileDialogCustomize();
            }
        }

        /// <summary>
        /// Guid to be assigned to the file dialog for client identification
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string ClientGuid
        {
            get
            {
                return FClientGuid;
            }

            [param: System.Runtime.InteropServices.In]
            set
            {
                SetClientGuid(value);
            }
        }

        /// <summary>
        /// Sets the default file extension used when a user does not supply any extensions.
        /// UnicodeString in c++
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string DefaultExtension
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get
            {
                return FDefaultExt;
            }

            [param: System.Runtime.InteropServices.In]
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            set
            {
                SetDefaultExt(value);
            }
        }

        /// <summary>
        /// Sets the default folder for the dialog.
        /// UnicodeString in c++
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string DefaultFolder
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get
            {
                return FDefaultFolder;
            }

            [param: System.Runtime.InteropServices.In]
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            set
            {
                SetDefaultFolder(value);
            }
        }

        /// <summary>
        /// Favorite places to appear in the file dialog.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TLMDFavoritePlaces FavoriteLinks
        {
            get
            {
                return FFavoriteLinks;
            }

            [param: System.Runtime.InteropServices.In]
            set
            {
                SetFavoriteLinks(value);
            }
        }

        /// <summary>
        /// Favorite paths placement in the file dialog.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TLMDFileDialogAddPlace FavoriteLinksPlace
        {
            get
            {
                return FFavoriteLinksPlace;
            }

            set
            {
                FFavoriteLinksPlace = value;
            }
        }

        /// <summary>
        /// Change the default filename which is initially displayed when the dialog box appears.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string FileName
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get
            {
                return FFileName;
            }

            [param: System.Runtime.InteropServices.In]
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            set
            {
                SetFileName(value);
            }
        }

        /// <summary>
        /// Change the title of the file name. Pass Null to revert to the default text.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string FileNameLabel
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get
            {
                return FFileNameLabel;
            }

            [param: System.Runtime.InteropServices.In]
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            set
            {
                SetFileNameLable(value);
            }
        }

        /// <summary>
        /// Index of the file type that is selected when the dialog is displayed.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int FileTypeIndex
        {
            get
            {
                return FFileTypeIndex;
            }

            [param: System.Runtime.InteropServices.In]
            set
            {
                SetFileTypeIndex(value);
            }
        }

        /// <summary>
        /// An array of COMDLG_FILETYPE structures that identify the file types that a user can choose from.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TLMDFileTypeItems FileTypes
        {
            get
            {
                return FFileTypes;
            }

            [param: System.Runtime.InteropServices.In]
            set
            {
                SetFileTypes(value);
            }
        }

        /// <summary>
        /// The selected file(s) of the Dialog. This list should only be used when single file selection.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Borland.Vcl.Classes.TStrings Files
        {
            get
            {
                return FFiles;
            }
        }

        /// <summary>
        /// To be used in the execute method.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public uint Handle
        {
            [return: Borland.Vcl.Windows.HWND]
            get
            {
                return FHandle;
            }
        }

        /// <summary>
        /// Change the label of the OK button.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string OkButtonLabel
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get
            {
                return FOKButtonLabel;
            }

            [param: System.Runtime.InteropServices.In]
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            set
            {
                SetOKButtonLabel(value);
            }
        }

        /// <summary>
        /// Options to configure the behaviour of the dialog.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public TLMDFileDialogOptions Options
        {
            get
            {
                return FOptions;
            }

            [param: System.Runtime.InteropServices.In]
            set
            {
                SetOptions(value);
            }
        }

        /// <summary>
        /// Change the default title of the dialog.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string Title
        {
            [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            get
            {
                return FTitle;
            }

            [param: System.Runtime.InteropServices.In]
            [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
            set
            {
                SetTitle(value);
            }
        }

        /// <summary>
        /// The shell item that is referenced by the selected item in the dialog.
        /// This pointer should only be used for a single file selection dialog.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IShellItem ShellItem
        {
            get
            {
                return FShellItem;
            }
        }

        /// <summary>
        /// The shell item that is referenced by the selected item in the dialog. This pointer should only be used for a multiple file selection dialog.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public IShellItemArray ShellItems
        {
            get
            {
                return FShellItems;
            }
        }

        /// <summary>
        /// Occurs when the dialog is executed.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnExecute()
        {
            return FOnExecute;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnExecute(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnExecute = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public event Borland.Vcl.Classes.TNotifyEvent OnExecute
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnExecute(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Each event holds one handler: add replaces any handler already set, and remove
                // clears it only when the same handler is given. All the events below follow this
                // rule.
                if (get_OnExecute() == value) set_OnExecute(null);
            }
        }

        /// <summary>
        /// Forwards the OnFileOK event
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogCloseEvent get_OnFileOkClick()
        {
            return FOnFileOkClick;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnFileOkClick(TLMDFileDialogCloseEvent Value)
        {
            FOnFileOkClick = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public event TLMDFileDialogCloseEvent OnFileOkClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnFileOkClick(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnFileOkClick() == value) set_OnFileOkClick(null);
            }
        }

        /// <summary>
        /// Event handler for the OnFolderChange event
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnFolderChange()
        {
            return FOnFolderChange;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnFolderChange(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnFolderChange = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public event Borland.Vcl.Classes.TNotifyEvent OnFolderChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnFolderChange(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnFolderChange() == value) set_OnFolderChange(null);
            }
        }

        /// <summary>
        /// Forwards the OnFolderChanging event
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogFolderChangingEvent get_OnFolderChanging()
        {
            return FOnFolderChanging;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnFolderChanging(TLMDFileDialogFolderChangingEvent Value)
        {
            FOnFolderChanging = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public event TLMDFileDialogFolderChangingEvent OnFolderChanging
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnFolderChanging(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnFolderChanging() == value) set_OnFolderChanging(null);
            }
        }

        /// <summary>
        /// Forwards the OnOverwrite event
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogOverwriteEvent get_OnOverwrite()
        {
            return FOnOverwrite;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnOverwrite(TLMDFileDialogOverwriteEvent Value)
        {
            FOnOverwrite = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public event TLMDFileDialogOverwriteEvent OnOverwrite
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnOverwrite(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnOverwrite() == value) set_OnOverwrite(null);
            }
        }

        /// <summary>
        /// Event handler for the OnSelectionChange event
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnSelectionChange()
        {
            return FOnSelectionChange;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnSelectionChange(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnSelectionChange = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public event Borland.Vcl.Classes.TNotifyEvent OnSelectionChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnSelectionChange(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnSelectionChange() == value) set_OnSelectionChange(null);
            }
        }

        /// <summary>
        /// Forwards the OnShareViolationEvent
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogShareViolationEvent get_OnShareViolation()
        {
            return FOnShareViolation;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnShareViolation(TLMDFileDialogShareViolationEvent Value)
        {
            FOnShareViolation = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public event TLMDFileDialogShareViolationEvent OnShareViolation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnShareViolation(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnShareViolation() == value) set_OnShareViolation(null);
            }
        }

        /// <summary>
        /// Forwards the OnTypeChange event
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnTypeChange()
        {
            return FOnTypeChange;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnTypeChange(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnTypeChange = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public event Borland.Vcl.Classes.TNotifyEvent OnTypeChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnTypeChange(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnTypeChange() == value) set_OnTypeChange(null);
            }
        }

        /// <summary>
        /// Forwards the OnItemSelected event
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogItemSelected get_OnItemSelected()
        {
            return FOnItemSelected;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnItemSelected(TLMDFileDialogItemSelected Value)
        {
            FOnItemSelected = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public event TLMDFileDialogItemSelected OnItemSelected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnItemSelected(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnItemSelected() == value) set_OnItemSelected(null);
            }
        }

        /// <summary>
        /// Forwards the OnButtonClicked event
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogItemNotify get_OnButtonClicked()
        {
            return FOnButtonClicked;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnButtonClicked(TLMDFileDialogItemNotify Value)
        {
            FOnButtonClicked = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public event TLMDFileDialogItemNotify OnButtonClicked
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnButtonClicked(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnButtonClicked() == value) set_OnButtonClicked(null);
            }
        }

        /// <summary>
        /// Forwards the OnCheckButtonToggled event
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogCheckButtonToggled get_OnCheckButtonToggled()
        {
            return FOnCheckButtonToggled;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnCheckButtonToggled(TLMDFileDialogCheckButtonToggled Value)
        {
            FOnCheckButtonToggled = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public event TLMDFileDialogCheckButtonToggled OnCheckButtonToggled
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnCheckButtonToggled(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnCheckButtonToggled() == value) set_OnCheckButtonToggled(null);
            }
        }

        /// <summary>
        /// Forwards the OnControlActivating event
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogItemNotify get_OnControlActivating()
        {
            return FOnControlActivating;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnControlActivating(TLMDFileDialogItemNotify Value)
        {
            FOnControlActivating = Value;
        }

        [System.ComponentModel.Browsable(false)]
        public event TLMDFileDialogItemNotify OnControlActivating
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnControlActivating(value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnControlActivating() == value) set_OnControlActivating(null);
            }
        }
    }
}
