/*
 * Wraps the shell's file open and save dialogs, and falls back to the classic open and save dialog
 * components when LMDSIWindowsVistaUp is false. CreateNativeDialog either creates the shell COM
 * object into FDialog, or picks the classic dialog, recording whether it came in from outside.
 * DestroyDialog mirrors that choice: it drops the COM reference, or frees the classic dialog only
 * when this component created it. ExecuteOldDialog copies the wrapper's settings and handlers into
 * the classic dialog, shows it, and copies the chosen names back. For the open dialog with
 * multi-select, both the final results and live selection changes are read by enumerating shell
 * items into FFiles. TLMDFileOpenDialog republishes the inherited properties and events as
 * browsable members that forward straight to the base class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.ActiveX;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.intfZALNETORFileDialog;

namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
    /// <summary>
    /// Base file open dialog.
    /// </summary>
    public class TLMDCustomFileOpenDialog : TLMDCustomFileDialog
    {
        /// <summary>
        /// Classic open dialog dwindow.
        /// </summary>
        internal ZALNETORUnicodeDialogs.TLMDOpenDialog FOpenDialog;

        /// <summary>
        /// True if open dialog is destayned by owner form.
        /// </summary>
        internal bool FExteranlDialog;

        /// <summary>
        /// Creates the wrapper only; no dialog object exists until CreateNativeDialog runs.
        /// </summary>
        public TLMDCustomFileOpenDialog(Component AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Enumerate shell items.
        /// </summary>
        /// <param name="LShellItems"> List of shell items to enumerate. </param>
        /// <returns> HRESULT. </returns>
        [return: HRESULT]
        internal int EnumShellItems(IShellItemArray LShellItems)
        {
            // Walks a shell item array one item at a time, appending each item's name to FFiles,
            // and returns the HRESULT of the first fetch.
            int Result;
            int LResult;
            IShellItem LShellItem;
            uint LCount = default(uint);
            IEnumShellItems LEnumerator = default(IEnumShellItems);
            // EnumItems fills LEnumerator, and the loop below pulls items from it until none are
            // left.
            LShellItems.EnumItems(ref LEnumerator);
            // Asks for one item; LCount receives how many were actually fetched, so it is 1 while
            // items remain and 0 once the array is used up.
            LResult = LEnumerator.Next(1, out LShellItem, ref LCount);
            Result = LResult;
            // The loop stops on a failing HRESULT or when a fetch returns no item. At the end of a
            // standard COM enumeration, Next returns S_FALSE, which counts as success, so LCount
            // is what ends the loop.
            while (Borland.Vcl.Windows.Unit.Succeeded(Result) && LCount > 0)
            {
                // GetItemName writes into the shared FFileName field, so after the loop FFileName
                // holds the last item's name as well as the list.
                GetItemName(LShellItem, ref FFileName);
                FFiles.Add(FFileName);
                Result = LEnumerator.Next(1, out LShellItem, ref LCount);
            }
            ;
            // Callers receive the first fetch's code. GetResults counts only 0 (S_OK) as success,
            // so an empty array, whose first fetch gives S_FALSE (1), yields false there.
            return LResult;
        }

        /// <summary>
        /// Retrive results from shell object.
        /// </summary>
        /// <returns> True if results are retrived. </returns>
        protected internal override bool GetResults()
        {
            bool Result;
            IShellItemArray LShellItems;
            // Cleared first, so repeated calls never stack names from earlier runs.
            FFiles.Clear();
            // Only multi-select needs the whole item array; a single result is read by the base
            // class.
            if ((Options & TLMDFileDialogOptions.fdoAllowMultiSelect) != 0)
            {
                (FDialog as IFileOpenDialog).GetResults(out LShellItems);
                // Success means EnumShellItems returned exactly 0. With two selected files, the
                // first Next gives S_OK, the loop adds both names, and the result is true.
                Result = EnumShellItems(LShellItems) == 0;
            }
            else
            {
                Result = base.GetResults();
            }
            ;
            return Result;
        }

        /// <summary>
        /// Create native dialog.
        /// </summary>
        protected internal override void CreateNativeDialog()
        {
            // On newer Windows the shell dialog object is used. Otherwise a classic dialog is
            // used.
            if (ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVistaUp)
            {
                int LInst;
                object LDialog;
                // Creates the in-process file open dialog object. The interface it returns is kept
                // in LDialog.
                LInst = Borland.Vcl.ActiveX.Unit.CoCreateInstance(ZALNETOR.Vcl.intfZALNETORFileDialog.Unit.CLSID_FileOpenDialog, null, Borland.Vcl.ActiveX.Unit.CLSCTX_INPROC_SERVER, ZALNETOR.Vcl.intfZALNETORFileDialog.Unit.IID_FileOpenDialog, out LDialog);
                // The as cast leaves FDialog null if the object does not implement IFileDialog.
                FDialog = LDialog as IFileDialog;
            }
            else if (FOpenDialog != null)
            {
                // A classic dialog that was already assigned, such as through the OpenDialog
                // property, is marked external, so DestroyDialog will not free it and
                // ExecuteOldDialog will not overwrite its settings.
                FExteranlDialog = true;
            }
            else
            {
                // With no dialog supplied, one is created with this component's owner as its
                // owner, and it is marked as owned here.
                FOpenDialog = new ZALNETORUnicodeDialogs.TLMDOpenDialog(TComponentHelper.get_Owner(this));
                FExteranlDialog = false;
            }
            ;
        }

        /// <summary>
        /// Destroy native dialog.
        /// </summary>
        protected internal override void DestroyDialog()
        {
            // Must test the same condition as CreateNativeDialog, so each branch undoes what that
            // branch made.
            if (ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVistaUp)
            {
                // Dropping the reference ends use of this shell object; the next
                // CreateNativeDialog makes a fresh one.
                FDialog = null;
            }
            else if (!FExteranlDialog)
            {
                object LDialog;
                LDialog = FOpenDialog;
                // FreeAndNil takes an object by reference, so the field goes through a local and
                // is copied back below.
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref LDialog);
                // This leaves FOpenDialog null. Without that, the next CreateNativeDialog would
                // see a non-null dialog, treat the freed object as external and never recreate it.
                FOpenDialog = LDialog as ZALNETORUnicodeDialogs.TLMDOpenDialog;
            }
            ;
        }

        /// <summary>
        /// Executes dialog with older Op dialog classic Windows components.
        /// </summary>
        /// <param name="AParent"> Parent window. </param>
        /// <returns> True if the dialog was executed and confirmed, otherwise false. </returns>
        protected internal override bool ExecuteOldDialog([HWND] uint AParent)
        {
            // Runs the classic open dialog and copies its results into FileName and Files. AParent
            // is not passed to the classic dialog.
            ZALNETORUnicodeDialogs.TLMDOpenDialog LDialog;
            bool Result = false;
            // With no classic dialog, nothing is shown and the result stays false.
            if (FOpenDialog != null)
            {
                // An external dialog keeps the settings and handlers its provider gave it; only an
                // owned one is configured from this wrapper.
                if (!FExteranlDialog)
                {
                    LDialog = FOpenDialog;
                    // GetOldFilter turns the file type items into the classic filter string.
                    LDialog.Filter = FFileTypes.GetOldFilter();
                    // Adds one to match the classic dialog's one-based FilterIndex, so an
                    // FFileTypeIndex of 0 selects the first filter, index 1.
                    LDialog.FilterIndex = FFileTypeIndex + 1;
                    LDialog.Title = Title;
                    LDialog.DefaultExt = DefaultExtension;
                    LDialog.InitialDir = DefaultFolder;
                    LDialog.FileName = FileName;
                    // OptionsConverter maps this wrapper's option flags onto the classic dialog's
                    // options.
                    LDialog.Options = Unit.OptionsConverter(Options);
                    // A handler is copied only when it is assigned. An unassigned one leaves
                    // whatever the classic dialog already holds, including a handler copied on an
                    // earlier run.
                    if (!(FOnFileOkClick == null))
                    {
                        // Wraps the file-OK handler as the classic dialog's close-query event, so
                        // it can decide whether the dialog may close.
                        LDialog.OnCanClose = new Borland.Vcl.Forms.TCloseQueryEvent(FOnFileOkClick);
                    }
                    ;
                    if (!ReferenceEquals(FOnFolderChange, null))
                    {
                        LDialog.OnFolderChange = FOnFolderChange;
                    }
                    ;
                    if (!ReferenceEquals(FOnSelectionChange, null))
                    {
                        LDialog.OnSelectionChange = FOnSelectionChange;
                    }
                    ;
                    if (!ReferenceEquals(FOnTypeChange, null))
                    {
                        LDialog.OnTypeChange = FOnTypeChange;
                    }
                    ;
                }
                ;
                // Shows the dialog modally; true means the user confirmed a choice.
                Result = FOpenDialog.Execute();
                if (Result)
                {
                    // Results are copied only on confirmation; after a cancel, FileName and Files
                    // keep their earlier values.
                    FileName = FOpenDialog.FileName;
                    // Assign copies the classic dialog's list into Files, so both dialogs use the
                    // same file names in their own lists.
                    Files.Assign(FOpenDialog.Files);
                }
                ;
            }
            ;
            return Result;
        }

        /// <summary>
        /// Executed when selection change is detected by native dialog.
        /// </summary>
        /// <returns> HRESULT. </returns>
        [return: HRESULT]
        protected internal override int SelectionChange()
        {
            // Refreshes FFiles and FShellItem from the live selection before raising the
            // selection-change notification.
            int Result;
            if ((Options & TLMDFileDialogOptions.fdoAllowMultiSelect) != 0)
            {
                // The selected items are kept in the FShellItems field, not in a local.
                Result = (FDialog as IFileOpenDialog).GetSelectedItems(out FShellItems);
                if (Borland.Vcl.Windows.Unit.Succeeded(Result))
                {
                    // Files is cleared first, so it holds only the current selection.
                    FFiles.Clear();
                    // An empty selection still succeeds here, because the first fetch gives
                    // S_FALSE, so handlers are notified with an empty list.
                    Result = EnumShellItems(FShellItems);
                    if (Borland.Vcl.Windows.Unit.Succeeded(Result))
                    {
                        // The current selection is read after the list is rebuilt, so both are
                        // current when the handler runs.
                        FDialog.GetCurrentSelection(ref FShellItem);
                        // Runs last, so handlers see the updated FFiles, FFileName and FShellItem.
                        TriggerSelectionChange();
                    }
                    ;
                }
                ;
            }
            else
            {
                // Without multi-select, the base class handles the change.
                Result = base.SelectionChange();
            }
            ;
            return Result;
        }

        /// <summary>
        /// Gives access to the classic dialog. One assigned here before CreateNativeDialog runs is
        /// treated as external.
        /// </summary>
        protected internal ZALNETORUnicodeDialogs.TLMDOpenDialog OpenDialog
        {
            get
            {
                return FOpenDialog;
            }

            set
            {
                // Assigning does not change the external flag; that flag is set at the next
                // CreateNativeDialog.
                FOpenDialog = value;
            }
        }
    }

    /// <summary>
    /// Base file save dialog.
    /// </summary>
    public class TLMDCustomFileSaveDialog : TLMDCustomFileDialog
    {
        /// <summary>
        /// Classic save dialog dwindow.
        /// </summary>
        internal ZALNETORUnicodeDialogs.TLMDSaveDialog FSaveDialog;

        /// <summary>
        /// True if save dialog is destayned by owner form.
        /// </summary>
        internal bool FExternalDialog;

        /// <summary>
        /// As with the open dialog, nothing native is created until CreateNativeDialog runs.
        /// </summary>
        public TLMDCustomFileSaveDialog(Component AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Create native dialog.
        /// </summary>
        protected internal override void CreateNativeDialog()
        {
            // Uses the same platform test as DestroyDialog and ExecuteOldDialog, so creation and
            // cleanup follow the same branch.
            if (ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVistaUp)
            {
                int LInst;
                object LDialog;
                // Creates the in-process file save dialog object, kept through the IFileDialog
                // interface below.
                LInst = Borland.Vcl.ActiveX.Unit.CoCreateInstance(ZALNETOR.Vcl.intfZALNETORFileDialog.Unit.CLSID_FileSaveDialog, null, Borland.Vcl.ActiveX.Unit.CLSCTX_INPROC_SERVER, ZALNETOR.Vcl.intfZALNETORFileDialog.Unit.IID_FileSaveDialog, out LDialog);
                // Null if the created object lacks IFileDialog.
                FDialog = LDialog as IFileDialog;
            }
            else if (FSaveDialog != null)
            {
                // A save dialog already present in the field is left to its provider: it is not
                // configured or freed here.
                FExternalDialog = true;
            }
            else
            {
                // Owned by this component's owner and marked internal, so DestroyDialog frees it.
                FSaveDialog = new ZALNETORUnicodeDialogs.TLMDSaveDialog(TComponentHelper.get_Owner(this));
                FExternalDialog = false;
            }
            ;
        }

        /// <summary>
        /// Destroy native dialog.
        /// </summary>
        protected internal override void DestroyDialog()
        {
            if (ZALNETOR.Vcl.ZALNETORSysIn.Unit.LMDSIWindowsVistaUp)
            {
                // Only the reference is dropped; a new object is created on the next
                // CreateNativeDialog.
                FDialog = null;
            }
            else if (!FExternalDialog)
            {
                object LDialog;
                LDialog = FSaveDialog;
                // FreeAndNil needs an object reference, so the typed field goes through a local.
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref LDialog);
                // Leaves FSaveDialog null, so the next CreateNativeDialog creates a new dialog
                // instead of treating the freed one as external.
                FSaveDialog = LDialog as ZALNETORUnicodeDialogs.TLMDSaveDialog;
            }
            ;
        }

        /// <summary>
        /// Executes dialog with older Op dialog classic Windows components.
        /// </summary>
        /// <param name="AParent"> Parent window. </param>
        /// <returns> True if the dialog was executed and confirmed, otherwise false. </returns>
        protected internal override bool ExecuteOldDialog([HWND] uint AParent)
        {
            // Same steps as the open side: configure an owned dialog, show it, copy the results
            // back on confirmation.
            ZALNETORUnicodeDialogs.TLMDSaveDialog LDialog;
            bool Result = false;
            // A missing classic dialog returns false without showing anything.
            if (FSaveDialog != null)
            {
                if (!FExternalDialog)
                {
                    LDialog = FSaveDialog;
                    LDialog.Filter = FFileTypes.GetOldFilter();
                    // Shifts the zero-based type index to the classic one-based FilterIndex: 2
                    // becomes 3.
                    LDialog.FilterIndex = FFileTypeIndex + 1;
                    LDialog.Title = Title;
                    LDialog.DefaultExt = DefaultExtension;
                    LDialog.InitialDir = DefaultFolder;
                    LDialog.FileName = FileName;
                    LDialog.Options = Unit.OptionsConverter(Options);
                    // Handlers are copied only when set, so unassigned ones leave the classic
                    // dialog's handlers unchanged.
                    if (!(FOnFileOkClick == null))
                    {
                        LDialog.OnCanClose = new Borland.Vcl.Forms.TCloseQueryEvent(FOnFileOkClick);
                    }
                    ;
                    if (!ReferenceEquals(FOnFolderChange, null))
                    {
                        LDialog.OnFolderChange = FOnFolderChange;
                    }
                    ;
                    if (!ReferenceEquals(FOnSelectionChange, null))
                    {
                        LDialog.OnSelectionChange = FOnSelectionChange;
                    }
                    ;
                    if (!ReferenceEquals(FOnTypeChange, null))
                    {
                        LDialog.OnTypeChange = FOnTypeChange;
                    }
                    ;
                }
                ;
                // True only when the user confirms a name.
                Result = FSaveDialog.Execute();
                if (Result)
                {
                    // On cancel, FileName and Files are not touched.
                    FileName = FSaveDialog.FileName;
                    Files.Assign(FSaveDialog.Files);
                }
                ;
            }
            ;
            return Result;
        }

        /// <summary>
        /// This property has no setter, unlike OpenDialog, so a classic save dialog cannot be
        /// supplied through it.
        /// </summary>
        protected internal ZALNETORUnicodeDialogs.TLMDSaveDialog SaveDialog
        {
            get
            {
                return FSaveDialog;
            }
        }
    }
}

namespace ZALNETOR.Vcl.ZALNETORVistaDialogs
{
    public partial class TLMDFileOpenDialog : TLMDCustomFileOpenDialog
    {
        /// <summary>
        /// Adds no state of its own; every member below forwards to the inherited implementation.
        /// </summary>
        public TLMDFileOpenDialog(Component AOwner) : base(AOwner)
        {
        }

        /// <summary>
        /// Forwards to the base About value.
        /// </summary>
        public string About
        {
            [return: ZALNETORTypes.TLMDAboutVar]
            get
            {
                return base.About;
            }
            [param: ZALNETORTypes.TLMDAboutVar]
            set
            {
                base.About = value;
            }
        }

        /// <summary>
        /// Reports whether About is streamed, as decided by the base class.
        /// </summary>
        public bool stored_About()
        {
            return base.stored_About();
        }

        [Browsable(true)]
        public string ClientGuid
        {
            get
            {
                return base.ClientGuid;
            }
            set
            {
                base.ClientGuid = value;
            }
        }

        /// <summary>
        /// On the classic path, this value becomes the dialog's DefaultExt.
        /// </summary>
        [Browsable(true), ZALNETORTypes.TLMDString]
        public string DefaultExtension
        {
            [return: ZALNETORTypes.TLMDString]
            get
            {
                return base.DefaultExtension;
            }
            [param: ZALNETORTypes.TLMDString]
            set
            {
                base.DefaultExtension = value;
            }
        }

        /// <summary>
        /// On the classic path, this value becomes the dialog's InitialDir.
        /// </summary>
        [Browsable(true), ZALNETORTypes.TLMDString]
        public string DefaultFolder
        {
            [return: ZALNETORTypes.TLMDString]
            get
            {
                return base.DefaultFolder;
            }
            [param: ZALNETORTypes.TLMDString]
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
            set
            {
                base.FavoriteLinks = value;
            }
        }

        /// <summary>
        /// The DefaultValue attribute marks 0 as the value the designer treats as default.
        /// </summary>
        [DefaultValue((short) 0), Browsable(true)]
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

        /// <summary>
        /// Set from the classic dialog after a confirmed run, and seeds that dialog's FileName
        /// beforehand.
        /// </summary>
        [Browsable(true), ZALNETORTypes.TLMDString]
        public string FileName
        {
            [return: ZALNETORTypes.TLMDString]
            get
            {
                return base.FileName;
            }
            [param: ZALNETORTypes.TLMDString]
            set
            {
                base.FileName = value;
            }
        }

        /// <summary>
        /// Forwards the label text to the base class.
        /// </summary>
        [ZALNETORTypes.TLMDString, Browsable(true)]
        public string FileNameLabel
        {
            [return: ZALNETORTypes.TLMDString]
            get
            {
                return base.FileNameLabel;
            }
            [param: ZALNETORTypes.TLMDString]
            set
            {
                base.FileNameLabel = value;
            }
        }

        /// <summary>
        /// On the classic path, these items are turned into the dialog's filter string.
        /// </summary>
        [Browsable(true)]
        public TLMDFileTypeItems FileTypes
        {
            get
            {
                return base.FileTypes;
            }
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
            set
            {
                base.FileTypeIndex = value;
            }
        }

        [Browsable(true), ZALNETORTypes.TLMDString]
        public string OkButtonLabel
        {
            [return: ZALNETORTypes.TLMDString]
            get
            {
                return base.OkButtonLabel;
            }
            [param: ZALNETORTypes.TLMDString]
            set
            {
                base.OkButtonLabel = value;
            }
        }

        /// <summary>
        /// The fdoAllowMultiSelect flag decides whether results and selection changes are read by
        /// enumerating shell items.
        /// </summary>
        [Browsable(true)]
        public TLMDFileDialogOptions Options
        {
            get
            {
                return base.Options;
            }
            set
            {
                base.Options = value;
            }
        }

        /// <summary>
        /// Gets and sets classic open dialog wrapper.
        /// </summary>
        [Browsable(true)]
        public ZALNETORUnicodeDialogs.TLMDOpenDialog OpenDialog
        {
            // Returns the classic dialog that ExecuteOldDialog runs when the shell dialog is not
            // used.
            get
            {
                return base.OpenDialog;
            }
            // A dialog assigned before CreateNativeDialog is treated as external: this component
            // will neither configure nor free it.
            set
            {
                base.OpenDialog = value;
            }
        }

        [Browsable(true), ZALNETORTypes.TLMDString]
        public string Title
        {
            [return: ZALNETORTypes.TLMDString]
            get
            {
                return base.Title;
            }
            [param: ZALNETORTypes.TLMDString]
            set
            {
                base.Title = value;
            }
        }

        /// <summary>
        /// MethodImplOptions.Synchronized makes each accessor lock on this instance for the length
        /// of the call.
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
        /// Add and remove also lock on the instance and pass the handler to the base event.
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

        /// <summary>
        /// On the classic path, ExecuteOldDialog wraps the stored file-OK handler as the dialog's
        /// close-query event.
        /// </summary>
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

        /// <summary>
        /// On the classic path, an assigned folder-change handler is copied to the classic dialog.
        /// </summary>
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

        /// <summary>
        /// ExecuteOldDialog copies only the file-OK, folder-change, selection-change and
        /// type-change handlers. A handler for this event therefore gets nothing from that path.
        /// </summary>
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

        /// <summary>
        /// On the multi-select shell path, the notification runs after FFiles and FShellItem are
        /// refreshed.
        /// </summary>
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

        /// <summary>
        /// Like folder-changing, this handler is not copied into the classic dialog.
        /// </summary>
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

        /// <summary>
        /// On the classic path, an assigned type-change handler is copied to the classic dialog.
        /// </summary>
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
        /// Not among the handlers ExecuteOldDialog copies to the classic dialog.
        /// </summary>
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

        /// <summary>
        /// Not among the handlers ExecuteOldDialog copies; accessors lock on the instance like the
        /// others.
        /// </summary>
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

        /// <summary>
        /// Forwards to the base class under the same instance lock, and is not copied to the
        /// classic dialog.
        /// </summary>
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

        /// <summary>
        /// Forwards to the base class; the classic path does not copy this handler.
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
    }
}
