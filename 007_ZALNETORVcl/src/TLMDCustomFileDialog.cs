/*
 * Wraps the Windows Vista-style common file dialog as a component. Callers set plain fields
 * through the properties. Execute then asks the subclass to build the native dialog, and copies
 * every non-empty setting, the option bits, the favourite places and the file types onto the
 * IFileDialog. It then shows the dialog and reads the chosen item back into FileName and Files.
 * When there is no native dialog, or the system is older than Vista, Execute passes control to
 * ExecuteOldDialog instead, and DestroyDialog runs after either path. SelectionChange and the
 * Trigger methods are virtual hooks that turn dialog notifications into calls on the assigned
 * OnXxx handlers.
 */
namespace ZALNETOR.Vcl
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.Units;

    /// <summary>Ancestor for the Vista-style file dialog components.</summary>
    /// <remarks><note><title>Used by.</title></note><list type="bullet">
    ///   <item>
    ///     <description>
    ///                             <see cref="T:ZALNETOR.Vcl.TLMDCustomFileOpenDialog">T:ZALNETOR.Vcl.TLMDCustomFileOpenDialog</see>
    ///                           </description>
    ///   </item>
    /// </list></remarks>
    [TUnitName("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
    public abstract partial class TLMDCustomFileDialog : TLMDCustomComponent, IDisposable
    {
        static TLMDCustomFileDialog()
        {
            // Forces the static constructor of ZALNETORVistaDialogs to run before this type is
            // used, so unit-level data such as the CDialogOptions table is initialised first.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORVistaDialogs).TypeHandle);
        }

        /// <summary>Creates the native dialog object.</summary>
        protected internal abstract void CreateNativeDialog();

        /// <summary>Releases the native dialog object.</summary>
        protected internal abstract void DestroyDialog();

        /// <summary>Shows the dialog used on systems older than Windows Vista.</summary>
        /// <param name="AParent"></param>
        /// <returns></returns>
        protected internal abstract bool ExecuteOldDialog([THandle] IntPtr AParent);

        /// <summary>Sets the Client GUID guid property.</summary>
        /// <param name="Value"></param>
        internal void SetClientGuid(
            [In] string Value)
        {
            // Stored exactly as given. Execute skips it when null or empty and otherwise parses it
            // with StringToGUID, so a non-empty value must be GUID text by the time Execute runs.
            this.FClientGuid = Value;
        }

        /// <summary>Sets the Extension for default file</summary>
        /// <param name="Value"></param>
        internal void SetDefaultExt(
            [In, TLMDString] string Value)
        {
            // Execute reads it back through DefaultExtension and sends it to SetDefaultExtension
            // only when non-empty. In the subclass the classic dialog also receives it as
            // DefaultExt.
            this.FDefaultExt = Value;
        }

        /// <summary>Sets the Default folder property.</summary>
        /// <remarks>The default folder corresponds to the InitialDir property of the VCL dialog.</remarks><param name="Value"></param>
        internal void SetDefaultFolder(
            [In, TLMDString] string Value)
        {
            // Nothing is checked here. Execute later turns the path into a shell item with
            // SHCreateItemFromParsingName, and if that call fails the dialog opens without a
            // starting folder and no error is raised.
            this.FDefaultFolder = Value;
        }

        /// <summary>Sets the file-name</summary>
        /// <param name="Value"></param>
        /// <see cref="M:ZALNETOR.Vcl.TLMDCustomFileDialog.SetFileNameLable(System.String)">SetFileNameLable</see>
        internal void SetFileName(
            [In, TLMDString] string Value)
        {
            // The same field also carries the result. Execute sends it as the initial name when
            // non-empty, and GetResults, SelectionChange and the subclass enumeration overwrite it
            // with the chosen item's name.
            this.FFileName = Value;
        }

        /// <summary>Sets the file name lable</summary>
        /// <remarks>
        /// Specifies the text in the "File name" box of the standard file dialog.
        /// </remarks><param name="Value"></param>
        internal void SetFileNameLable(
            [In, TLMDString] string Value)
        {
            // Sent to SetFileNameLabel only when non-empty. An empty value leaves the dialog's own
            // label in place.
            this.FFileNameLabel = Value;
        }

        /// <summary>Filetype index</summary>
        /// <param name="Value"></param>
        internal void SetFileTypeIndex(
            [In] int Value)
        {
            // Stored without any range check against FileTypes. It reaches the native dialog only
            // when FileTypes has at least one entry.
            this.FFileTypeIndex = Value;
        }

        /// <summary>Sets the caption of the ok-button</summary>
        /// <param name="Value"></param>
        internal void SetOKButtonLabel(
            [In, TLMDString] string Value)
        {
            // Only a non-empty caption replaces the native OK button text during Execute.
            this.FOKButtonLabel = Value;
        }

        /// <summary>Sets the dialog-options this property corresponds to the Options-Property of the VCL <see cref="T:ZALNETOR.Vcl.TLMDFileDialogOptions">T:ZALNETOR.Vcl.TLMDFileDialogOptions</see>.</summary>
        /// <param name="Value"></param>
        internal void SetOptions(
            [In] TLMDFileDialogOptions Value)
        {
            // Kept as a bit set. Execute maps its low 21 bits through CDialogOptions, while the
            // subclass's older dialog converts it with OptionsConverter instead.
            this.FOptions = Value;
        }

        /// <summary>Sets the title text of the dialog</summary>
        /// <param name="Value"></param>
        internal void SetTitle(
            [In, TLMDString] string Value)
        {
            // Sent to SetTitle only when non-empty; otherwise the dialog keeps its default title.
            this.FTitle = Value;
        }

        /// <summary>Returns the Customizable API or nil if this API not more supported.</summary>
        /// <returns></returns>
        internal IFileDialogCustomize GetFileDialogCustomize()
        {
            // Returns null whenever FDialog is null. Otherwise the native dialog object is cast
            // straight to the customize interface.
            IFileDialogCustomize Result = null;
            if (this.FDialog != null)
            {
                Result = (IFileDialogCustomize)this.FDialog;
            }

            return Result;
        }

        /// <summary>Sets the favorite places.</summary>
        /// <param name="Value"></param>
        internal void SetFavoriteLinks(
            [In] TLMDFavoritePlaces Value)
        {
            // The field keeps its own collection object. Value goes through Assign rather than
            // replacing the reference, so the instance freed in Dispose is the one created in the
            // constructor.
            this.FFavoriteLinks.Assign(Value);
        }

        /// <summary>Sets the FileTypes (without setting the selected FileTypeIndex property).</summary>
        /// <param name="Value"></param>
        internal void SetFileTypes(
            [In] TLMDFileTypeItems Value)
        {
            // As with SetFavoriteLinks, the collection object stays the one created in the
            // constructor. FileTypeIndex is left untouched, so an index beyond the new list's end
            // is not corrected here.
            this.FFileTypes.Assign(Value);
        }

        /// <summary>Triggers the selection-change.</summary>
        /// <remarks>Inherited classes may override this method for handling the selection-change.</remarks>
        protected internal virtual void TriggerSelectionChange()
        {
            // Without a handler the selection change has no effect beyond the fields
            // SelectionChange already updated.
            if (this.FOnSelectionChange != null)
            {
                this.FOnSelectionChange.Invoke(this);
            }
        }

        /// <remarks>
        /// Tries SIGDN_FILESYSPATH first and falls back to SIGDN_NORMALDISPLAY.
        /// </remarks><param name="AShellItem"></param>
        /// <param name="AFileName"></param>
        /// <returns></returns>
        protected internal bool GetItemName(
            IShellItem AShellItem,
            [TLMDString] ref string AFileName)
        {
            // A local buffer is used so that AFileName is written only once a name was obtained.
            // When both GetDisplayName calls fail, the caller's string keeps its earlier value and
            // the method returns false.
            string LFileName = default(string);

            bool Result = true;
            // The && evaluates the display-name request only when the file-system path request
            // failed. An item without a file-system path therefore still yields its normal display
            // name and a true result.
            if (Borland.Vcl.Units.ActiveX.Failed(AShellItem.GetDisplayName(SIGDN.SIGDN_FILESYSPATH, ref LFileName)) && Borland.Vcl.Units.ActiveX.Failed(AShellItem.GetDisplayName(SIGDN.SIGDN_NORMALDISPLAY, ref LFileName)))
            {
                Result = false;
            }
            else
            {
                AFileName = LFileName;
            }

            return Result;
        }

        /// <summary>Checks if the selected file/directory is changed.</summary>
        /// <returns></returns>
        [return: HRESULT]
        protected internal virtual int SelectionChange()
        {
            // Cleared first so that FileName is empty, not stale, whenever the selection cannot be
            // read or named.
            this.FFileName = string.Empty;
            // The HRESULT from GetCurrentSelection is returned unchanged. The handler runs only
            // when both the selection and its name were obtained.
            int Result = this.FDialog.GetCurrentSelection(ref this.FShellItem);
            if (Borland.Vcl.Units.ActiveX.Succeeded(Result) && this.GetItemName(this.FShellItem, ref this.FFileName))
            {
                this.TriggerSelectionChange();
            }

            // FShellItem is dropped after each notification, so in this path ShellItem is null
            // between selection changes.
            this.FShellItem = null;
            return Result;
        }

        /// <summary>Gets the results from the Vista-Dialog.</summary>
        /// <returns></returns>
        protected internal virtual bool GetResults()
        {
            int LHResult;
            bool Result = false;
            // The confirmed choice lands in FShellItem, which this method does not clear, so
            // ShellItem still refers to it after Execute returns.
            LHResult = this.FDialog.GetResult(ref this.FShellItem);
            if (Borland.Vcl.Units.ActiveX.Succeeded(LHResult))
            {
                // On success Files is rebuilt to exactly one entry equal to FileName. A failed
                // GetResult leaves both Files and FileName as they were and returns false.
                Result = this.GetItemName(this.FShellItem, ref this.FFileName);
                FFiles.Clear();
                FFiles.Add(FFileName);
            }
            return Result;
        }

        /// <summary>Triggers the dialog execute.</summary>
        /// <remarks>Inherited classes may override this method for handling the dialog execute.</remarks>
        protected internal virtual void TriggerExecute()
        {
            // Execute calls this after the native dialog is fully configured and before it is
            // shown, so a handler can still change it through Dialog or DialogCustomize.
            if (this.FOnExecute != null)
            {
                this.FOnExecute.Invoke(this);
            }
        }

        /// <summary>Triggers the OnButtonClicked event.</summary>
        /// <param name="dwIDCtl"></param>
        /// <returns></returns>
        protected internal virtual bool TriggerButtonClicked(int dwIDCtl)
        {
            // The return value reports only whether a handler was assigned, not anything the
            // handler decided. The other Trigger methods below follow the same rule.
            bool Result = false;
            if (this.FOnButtonClicked != null)
            {
                this.FOnButtonClicked(this, dwIDCtl);
                Result = true;
            }

            return Result;
        }

        /// <summary>Triggers the <see cref="E:ZALNETOR.Vcl.TLMDCustomFileDialog.OnItemSelected">TLMDCustomFileDialog.OnItemSelected</see> event.</summary>
        /// <param name="dwIDCtl"></param>
        /// <param name="dwIDItem"></param>
        /// <returns>True if event was handled otherwise false</returns>
        protected internal virtual bool TriggerItemSelected(int dwIDCtl, int dwIDItem)
        {
            // Passes both the control id and the chosen item id to the handler, and returns true
            // whenever one is assigned.
            bool Result = false;
            if (this.FOnItemSelected != null)
            {
                this.FOnItemSelected(this, dwIDCtl, dwIDItem);
                Result = true;
            }

            return Result;
        }

        /// <summary>Triggers the <see cref="E:ZALNETOR.Vcl.TLMDCustomFileDialog.OnControlActivating">TLMDCustomFileDialog.OnControlActivating</see> event.</summary>
        /// <param name="dwIDCtl"></param>
        /// <returns>True if event was handled otherwise false</returns>
        protected internal virtual bool TriggerControlActivating(int dwIDCtl)
        {
            // Returns false when no handler is assigned, so the notification counts as unhandled.
            bool Result = false;
            if (this.FOnControlActivating != null)
            {
                this.FOnControlActivating(this, dwIDCtl);
                Result = true;
            }

            return Result;
        }

        /// <summary>Triggers the <see cref="E:ZALNETOR.Vcl.TLMDCustomFileDialog.OnCheckButtonToggled">TLMDCustomFileDialog.OnCheckButtonToggled</see> event.</summary>
        /// <param name="dwIDCtl"></param>
        /// <param name="AChecked"></param>
        /// <returns>True if event was handled, otherwise false.</returns>
        protected internal virtual bool TriggerCheckButtonToogled(int dwIDCtl, bool AChecked)
        {
            // AChecked carries the check button's new state straight to the handler.
            bool Result = false;
            if (this.FOnCheckButtonToggled != null)
            {
                this.FOnCheckButtonToggled(this, dwIDCtl, AChecked);
                Result = true;
            }

            return Result;
        }

        /// <summary>
        /// Text form of a GUID; it is parsed only at Execute time.
        /// </summary>
        internal string FClientGuid;

        /// <summary>
        /// Cast to a byte and passed to AddPlace for every favourite place. The constructor
        /// defaults it to fdapBottom.
        /// </summary>
        internal TLMDFileDialogAddPlace FFavoriteLinksPlace;

        /// <summary>
        /// 0-based. Both the native and the classic dialog receive this value plus 1.
        /// </summary>
        internal int FFileTypeIndex;

        /// <summary>
        /// Set at the end of Dispose so that later Dispose calls do nothing.
        /// </summary>
        protected internal bool Disposed_;

        /// <summary>
        /// Each event field holds at most one handler: the add accessors replace it and the remove
        /// accessors clear it.
        /// </summary>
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

        /// <summary>
        /// Serves as both input and output: the initial name before Execute and the chosen name
        /// after it.
        /// </summary>
        internal string FFileName;

        internal string FDefaultExt;

        /// <summary>
        /// Set by CreateNativeDialog. Execute treats null as the signal to use the older dialog.
        /// </summary>
        internal IFileDialog FDialog;

        /// <summary>
        /// A string list owned by the component, created in the constructor and freed in Dispose.
        /// After a successful Execute it holds one name per chosen item.
        /// </summary>
        internal Borland.Vcl.Classes.TStrings FFiles;

        /// <summary>
        /// Parent window handle from the last Execute call. It is kept after that call returns.
        /// </summary>
        internal IntPtr FHandle;

        /// <summary>
        /// Working slot for the current or chosen shell item. The base SelectionChange resets it to
        /// null, while GetResults leaves it set.
        /// </summary>
        internal IShellItem FShellItem;

        /// <summary>
        /// Assigned only by subclass code that reads multi-item selections.
        /// </summary>
        internal IShellItemArray FShellItems;

        internal TLMDFileDialogItemSelected FOnItemSelected;

        internal TLMDFileDialogItemNotify FOnButtonClicked;

        internal TLMDFileDialogCheckButtonToggled FOnCheckButtonToggled;

        internal TLMDFileDialogItemNotify FOnControlActivating;

        public TLMDCustomFileDialog(Component AOwner) : base(AOwner)
        {
            // Favourite places are added at the bottom unless FavoriteLinksPlace is changed before
            // Execute.
            this.FFavoriteLinksPlace = TLMDFileDialogAddPlace.fdapBottom;
            // The three collections created here belong to the component and are freed in Dispose.
            this.FFavoriteLinks = new TLMDFavoritePlaces(TLMDFavoritePlace.fo.pz);
            this.FFileTypes = new TLMDFileTypeItems(TLMDFileTypeItem.fq.qb);
            this.FFiles = new Borland.Vcl.Classes.TStringList();
            // No native dialog exists until Execute calls CreateNativeDialog.
            this.FDialog = null;
            this.FShellItem = null;
            this.FShellItems = null;
        }

        /// <remarks><note type="implement">Override the inherited <see cref="M:ZALNETOR.Vcl.TLMDCustomFileDialog.Dispose">Dispose</see> to cleanup the fields and properties of this class.</note></remarks>
        public virtual void Dispose()
        {
            // The Disposed_ guard turns a second call into a no-op, so the owned collections are
            // not freed twice.
            if (!this.Disposed_)
            {
                this.FFavoriteLinks.Free();
                this.FFileTypes.Free();
                // The interface references are only set to null here.
                this.FDialog = null;
                this.FShellItem = null;
                this.FShellItems = null;
                this.FFiles.Free();
                base.Dispose();
                this.Disposed_ = true;
            }
        }

        /// <param name="AParent"></param>
        public virtual bool Execute(
            [THandle] IntPtr AParent)
        {
            int I;
            int K;
            uint LOptions;
            TLMDFileDialogEvents LEvents;
            bool Result;
            // Handle is recorded first, so it holds this call's parent window throughout the call,
            // including inside ExecuteOldDialog.
            FHandle = AParent;
            // The subclass decides which dialog to build. The surrounding try/finally makes
            // DestroyDialog run even if configuration or Show throws.
            this.CreateNativeDialog();
            try
            {
                // Both conditions are required, so a missing native object falls back to the older
                // dialog even on Vista or later.
                if ((FDialog != null) && global::ZALNETOR.Vcl.Units.ZALNETORSysIn.LMDSIWindowsVistaUp)
                {
                    // Each string setting below is sent only when non-empty, so properties left
                    // unset keep the native defaults.
                    if (!string.IsNullOrEmpty(this.FClientGuid))
                    {
                        this.FDialog.SetClientGuid(Borland.Vcl.SysUtils.Unit.StringToGUID(this.FClientGuid));
                    }

                    if (!string.IsNullOrEmpty(this.FDefaultExt))
                    {
                        this.FDialog.SetDefaultExtension(this.DefaultExtension);
                    }

                    if (!string.IsNullOrEmpty(this.FFileName))
                    {
                        this.FDialog.SetFileName(this.FFileName);
                    }

                    if (!string.IsNullOrEmpty(this.FFileNameLabel))
                    {
                        this.FDialog.SetFileNameLabel(this.FFileNameLabel);
                    }

                    if (!string.IsNullOrEmpty(this.FOKButtonLabel))
                    {
                        this.FDialog.SetOkButtonLabel(this.FOKButtonLabel);
                    }

                    if (!string.IsNullOrEmpty(this.FTitle))
                    {
                        this.FDialog.SetTitle(this.FTitle);
                    }

                    if (!string.IsNullOrEmpty(this.FDefaultFolder))
                    {
                        object LItem;
                        LItem = default(object);
                        // The folder path is parsed into a shell item. If the HRESULT reports
                        // failure, SetFolder is skipped and no error is raised.
                        int LHResult = ZALNETOR.Vcl.Units.intfZALNETORFileDialog.SHCreateItemFromParsingName(this.FDefaultFolder, null, ZALNETOR.Vcl.Units.intfZALNETORFileDialog.CLSID_IShellItem, out LItem);
                        IShellItem LShellItem = (LItem as IShellItem);
                        if (Borland.Vcl.Units.ActiveX.Succeeded(LHResult))
                        {
                            this.FDialog.SetFolder(LShellItem);
                        }
                    }

                    LOptions = 0;
                    I = 0;
                    do
                    {
                        // TLMDFileDialogOption
                        if ((((uint)this.FOptions) & (1u << I)) != 0)
                        {
                            LOptions = LOptions | ((uint)global::ZALNETOR.Vcl.Units.ZALNETORVistaDialogs.CDialogOptions[I]);
                        }
                        I++;
                    }
                    while (I != 21);
                    // Options are applied before the places and file types, and all of them before
                    // Show.
                    this.FDialog.SetOptions(LOptions);
                    if (this.FFavoriteLinks.Count > 0)
                    {
                        // The loop visits indexes 0 to Count - 1. With 3 places, K becomes 2, then
                        // 3 after the increment, and AddPlace is called for indexes 0, 1 and 2,
                        // each at FFavoriteLinksPlace.
                        K = this.FFavoriteLinks.Count - 1;
                        I = 0;
                        if (K >= I)
                        {
                            K++;
                            do
                            {
                                this.FDialog.AddPlace(this.FFavoriteLinks[I].GetIShellItem(), (byte)this.FFavoriteLinksPlace);
                                I++;
                            }
                            while (I != K);
                        }
                    }

                    if (this.FFileTypes.Count > 0)
                    {
                        // The count is passed as an unsigned number together with the collection's
                        // native buffer.
                        this.FDialog.SetFileTypes(((uint)this.FFileTypes.Count), this.FFileTypes.GetNativeBuffer());
                        // Sent after the types, as it selects among them. FileTypeIndex is 0-based
                        // and the native index 1-based, so 1 is added, as the classic dialog does.
                        // Runs only when types exist. With no types, FileTypeIndex is never sent.
                        this.FDialog.SetFileTypeIndex(((uint)this.FFileTypeIndex + 1));
                    }

                    LEvents = new TLMDFileDialogEvents(this);
                    this.TriggerExecute();
                    // Show's HRESULT is reduced to a bool. A failed Show, including a user cancel,
                    // skips GetResults and leaves FileName and Files unchanged.
                    Result =
                            Borland.Vcl.Units.ActiveX.Succeeded(
                                    this.Dialog.Show(AParent));
                    if (Result)
                    {
                        Result = this.GetResults();
                    }
                }
                else
                {
                    // Reached both on pre-Vista systems and when CreateNativeDialog produced no
                    // native object.
                    Result = this.ExecuteOldDialog(AParent);
                }
            }
            finally
            {
                // Runs on every path, including the older-dialog branch, so DestroyDialog has to
                // cope with either kind of dialog.
                this.DestroyDialog();
            }

            return Result;
        }

        /// <summary>Gets the VistaDialog or nil if this API not more supported.</summary>
        [Browsable(false)]
        public IFileDialog Dialog
        {
            get
            {
                // This is the same object Execute configures and shows. Its value follows FDialog
                // as CreateNativeDialog and DestroyDialog change it.
                IFileDialog Result = this.FDialog;
                return Result;
            }
        }

        /// <summary>Gets the customization interface.</summary>
        [Browsable(false)]
        public IFileDialogCustomize DialogCustomize
        {
            get
            {
                // Goes through GetFileDialogCustomize, so it is null whenever Dialog is null.
                IFileDialogCustomize Result = this.GetFileDialogCustomize();
                return Result;
            }
        }

        /// <summary>Identifies the calling application</summary>
        [Browsable(false)]
        public string ClientGuid
        {
            get
            {
                string Result = this.FClientGuid;
                return Result;
            }
            [param: In]
            set
            {
                // The GUID text is not validated until Execute parses it.
                this.SetClientGuid(value);
            }
        }

        /// <summary>Gets or sets the Extension for default file</summary>
        [Browsable(false)]
        [TLMDString]
        public string DefaultExtension
        {
            [return: TLMDString]
            get
            {
                string Result = this.FDefaultExt;
                return Result;
            }
            [param: In]
            [param: TLMDString]
            set
            {
                this.SetDefaultExt(value);
            }
        }

        /// <summary>Gets or sets the inital folder,</summary>
        [Browsable(false)]
        [TLMDString]
        public string DefaultFolder
        {
            [return: TLMDString]
            get
            {
                string Result = this.FDefaultFolder;
                return Result;
            }
            [param: In]
            [param: TLMDString]
            set
            {
                // Stored unchecked; path parsing happens only during Execute.
                this.SetDefaultFolder(value);
            }
        }

        /// <summary>Gets or sets the favorite places.</summary>
        [Browsable(false)]
        public TLMDFavoritePlaces FavoriteLinks
        {
            get
            {
                TLMDFavoritePlaces Result = this.FFavoriteLinks;
                return Result;
            }
            [param: In]
            set
            {
                // Goes through Assign, so the component keeps its own collection.
                this.SetFavoriteLinks(value);
            }
        }

        /// <summary>Gets or sets where the favorite places are added.</summary>
        [Browsable(false)]
        public TLMDFileDialogAddPlace FavoriteLinksPlace
        {
            get
            {
                TLMDFileDialogAddPlace Result = this.FFavoriteLinksPlace;
                return Result;
            }
            set
            {
                // Unlike the other properties, this one writes its field directly. The new
                // position is used at the next Execute.
                FFavoriteLinksPlace = value;
            }
        }

        /// <summary>Holds the filename of the selected file or directory.</summary>
        [Browsable(false)]
        [TLMDString]
        public string FileName
        {
            [return: TLMDString]
            get
            {
                string Result = this.FFileName;
                return Result;
            }
            [param: In]
            [param: TLMDString]
            set
            {
                // Setting this before Execute pre-fills the name box, and Execute may overwrite it
                // with the user's choice.
                this.SetFileName(value);
            }
        }

        /// <summary>Specifies the text in the "File name" box of the standard file dialog.</summary>
        [Browsable(false)]
        [TLMDString]
        public string FileNameLabel
        {
            [return: TLMDString]
            get
            {
                string Result = this.FFileNameLabel;
                return Result;
            }
            [param: In]
            [param: TLMDString]
            set
            {
                this.SetFileNameLable(value);
            }
        }

        /// <summary>Gets or sets the selceted filetype-index.</summary>
        [Browsable(false)]
        public int FileTypeIndex
        {
            get
            {
                int Result = this.FFileTypeIndex;
                return Result;
            }
            [param: In]
            set
            {
                // No range check is made against FileTypes.Count at this point.
                this.SetFileTypeIndex(value);
            }
        }

        /// <summary>Gets or sets the file type collection.</summary>
        [Browsable(false)]
        public TLMDFileTypeItems FileTypes
        {
            get
            {
                TLMDFileTypeItems Result = this.FFileTypes;
                return Result;
            }
            [param: In]
            set
            {
                // Goes through Assign, leaving FileTypeIndex as it was.
                this.SetFileTypes(value);
            }
        }

        /// <summary>List of selected files</summary>
        [Browsable(false)]
        public Borland.Vcl.Classes.TStrings Files
        {
            get
            {
                // Returns the component's own list, not a copy of it. It is refilled by Execute
                // and by multi-select changes in subclasses.
                Borland.Vcl.Classes.TStrings Result = this.FFiles;
                return Result;
            }
        }

        /// <summary>Parent window handle</summary>
        [Browsable(false)]
        [THandle]
        public IntPtr Handle
        {
            [return: THandle]
            get
            {
                // Zero until the first Execute assigns it.
                IntPtr Result = this.FHandle;
                return Result;
            }
        }

        /// <summary>Gets or sets thecaption of the ok-button</summary>
        [TLMDString]
        [Browsable(false)]
        public string OkButtonLabel
        {
            [return: TLMDString]
            get
            {
                string Result = this.FOKButtonLabel;
                return Result;
            }
            [param: In]
            [param: TLMDString]
            set
            {
                this.SetOKButtonLabel(value);
            }
        }

        /// <summary>Gets or sets the dialog-options</summary>
        [Browsable(false)]
        public TLMDFileDialogOptions Options
        {
            get
            {
                TLMDFileDialogOptions Result = this.FOptions;
                return Result;
            }
            [param: In]
            set
            {
                this.SetOptions(value);
            }
        }

        /// <summary>Gets or sets the  title-section of the Dialog</summary>
        [TLMDString]
        [Browsable(false)]
        public string Title
        {
            [return: TLMDString]
            get
            {
                string Result = this.FTitle;
                return Result;
            }
            [param: In]
            [param: TLMDString]
            set
            {
                this.SetTitle(value);
            }
        }

        /// <summary>
        /// Holds the item from the last GetResults or from the current selection, depending on
        /// which code set FShellItem last.
        /// </summary>
        [Browsable(false)]
        public IShellItem ShellItem
        {
            get
            {
                IShellItem Result = this.FShellItem;
                return Result;
            }
        }

        /// <summary>
        /// Stays null unless a subclass stores a selected item array.
        /// </summary>
        [Browsable(false)]
        public IShellItemArray ShellItems
        {
            get
            {
                IShellItemArray Result = this.FShellItems;
                return Result;
            }
        }

        /// <summary>
        /// Synchronized on an instance method locks this object, so accessor calls from different
        /// threads run one at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnExecute()
        {
            Borland.Vcl.Classes.TNotifyEvent Result = this.FOnExecute;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnExecute(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            this.FOnExecute = Value;
        }

        /// <summary>Fired before the dialog is shown.</summary>
        [Browsable(false)]
        public event Borland.Vcl.Classes.TNotifyEvent OnExecute
        {
            // add replaces any existing handler instead of combining with it, and remove clears
            // the handler whatever delegate is passed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnExecute(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnExecute(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogCloseEvent get_OnFileOkClick()
        {
            TLMDFileDialogCloseEvent Result = this.FOnFileOkClick;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnFileOkClick(TLMDFileDialogCloseEvent Value)
        {
            this.FOnFileOkClick = Value;
        }

        /// <summary>Occurs when the user chooses the dialog box's OK button</summary>
        [Browsable(false)]
        public event TLMDFileDialogCloseEvent OnFileOkClick
        {
            // Same single-handler rule as OnExecute. The subclass's older dialog wraps this
            // handler as its OnCanClose.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnFileOkClick(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnFileOkClick(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnFolderChange()
        {
            Borland.Vcl.Classes.TNotifyEvent Result = this.FOnFolderChange;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnFolderChange(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            this.FOnFolderChange = Value;
        }

        /// <summary>Fired after the directory was changed.</summary>
        [Browsable(false)]
        public event Borland.Vcl.Classes.TNotifyEvent OnFolderChange
        {
            // Same single-handler rule. The subclass's older dialog receives this delegate
            // directly as its OnFolderChange.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnFolderChange(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnFolderChange(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogFolderChangingEvent get_OnFolderChanging()
        {
            TLMDFileDialogFolderChangingEvent Result = this.FOnFolderChanging;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnFolderChanging(TLMDFileDialogFolderChangingEvent Value)
        {
            this.FOnFolderChanging = Value;
        }

        /// <summary>Occurs when the user selects a folder.</summary>
        [Browsable(false)]
        public event TLMDFileDialogFolderChangingEvent OnFolderChanging
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnFolderChanging(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnFolderChanging(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogOverwriteEvent get_OnOverwrite()
        {
            TLMDFileDialogOverwriteEvent Result = this.FOnOverwrite;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnOverwrite(TLMDFileDialogOverwriteEvent Value)
        {
            this.FOnOverwrite = Value;
        }

        /// <summary>Using this event handler the programmer can allow the user to overwrite the old file.</summary>
        [Browsable(false)]
        public event TLMDFileDialogOverwriteEvent OnOverwrite
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnOverwrite(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnOverwrite(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnSelectionChange()
        {
            Borland.Vcl.Classes.TNotifyEvent Result = this.FOnSelectionChange;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnSelectionChange(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            this.FOnSelectionChange = Value;
        }

        /// <summary>Fired when the selection in the dialog changes.</summary>
        [Browsable(false)]
        public event Borland.Vcl.Classes.TNotifyEvent OnSelectionChange
        {
            // Same single-handler rule. TriggerSelectionChange invokes it after FileName, and in
            // multi-select Files, have been refreshed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnSelectionChange(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnSelectionChange(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogShareViolationEvent get_OnShareViolation()
        {
            TLMDFileDialogShareViolationEvent Result = this.FOnShareViolation;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnShareViolation(TLMDFileDialogShareViolationEvent Value)
        {
            this.FOnShareViolation = Value;
        }

        /// <summary>Fired when the user tries to write the file and this file can not write by  the operation system.</summary>
        [Browsable(false)]
        public event TLMDFileDialogShareViolationEvent OnShareViolation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnShareViolation(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnShareViolation(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnTypeChange()
        {
            Borland.Vcl.Classes.TNotifyEvent Result = this.FOnTypeChange;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnTypeChange(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            this.FOnTypeChange = Value;
        }

        /// <summary>Fired when the user changed the filter type.</summary>
        [Browsable(false)]
        public event Borland.Vcl.Classes.TNotifyEvent OnTypeChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnTypeChange(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnTypeChange(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogItemSelected get_OnItemSelected()
        {
            TLMDFileDialogItemSelected Result = this.FOnItemSelected;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnItemSelected(TLMDFileDialogItemSelected Value)
        {
            this.FOnItemSelected = Value;
        }

        /// <summary>
        /// TriggerItemSelected invokes this handler and reports true whenever one is assigned here.
        /// </summary>
        [Browsable(false)]
        public event TLMDFileDialogItemSelected OnItemSelected
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnItemSelected(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnItemSelected(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogItemNotify get_OnButtonClicked()
        {
            TLMDFileDialogItemNotify Result = this.FOnButtonClicked;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnButtonClicked(TLMDFileDialogItemNotify Value)
        {
            this.FOnButtonClicked = Value;
        }

        /// <summary>
		/// <para>Occurs on the owner-window of the dialog is a button clicked.</para>
		/// <para>Can also be used when a Dialog button is clicked.</para>
		/// </summary>
        [Browsable(false)]
        public event TLMDFileDialogItemNotify OnButtonClicked
        {
            // Same single-handler rule; TriggerButtonClicked invokes it with the control id.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnButtonClicked(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnButtonClicked(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogCheckButtonToggled get_OnCheckButtonToggled()
        {
            TLMDFileDialogCheckButtonToggled Result = this.FOnCheckButtonToggled;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnCheckButtonToggled(TLMDFileDialogCheckButtonToggled Value)
        {
            this.FOnCheckButtonToggled = Value;
        }

        /// <summary>
		/// <para>Occurs on the owner-window of the dialog is a Checkbutton clicked.</para>
		/// <para>Can also be used when a Radiobutton or checkbutton is clicked.</para>
		/// </summary>
        [Browsable(false)]
        public event TLMDFileDialogCheckButtonToggled OnCheckButtonToggled
        {
            // Same single-handler rule; TriggerCheckButtonToogled passes the new checked state.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnCheckButtonToggled(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnCheckButtonToggled(null);
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDFileDialogItemNotify get_OnControlActivating()
        {
            TLMDFileDialogItemNotify Result = this.FOnControlActivating;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnControlActivating(TLMDFileDialogItemNotify Value)
        {
            this.FOnControlActivating = Value;
        }

        /// <summary>
        /// TriggerControlActivating invokes this handler with the control id and returns true when
        /// it is assigned.
        /// </summary>
        [Browsable(false)]
        public event TLMDFileDialogItemNotify OnControlActivating
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.set_OnControlActivating(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.set_OnControlActivating(null);
            }
        }
    }
}
