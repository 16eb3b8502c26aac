/*
 * Specialises the Vista-style dialog for opening files. On Vista or later, CreateNativeDialog
 * creates a COM FileOpenDialog. On older systems it either uses an open dialog assigned through
 * OpenDialog or creates its own TLMDOpenDialog, and FExteranlDialog records which case applies so
 * that DestroyDialog frees only what was created here. When fdoAllowMultiSelect is set, GetResults
 * and SelectionChange read item arrays, and EnumShellItems adds one name per item to Files.
 * Otherwise the single-item logic of the base class is used.
 */
namespace ZALNETOR.Vcl
{
    using System;
    using System.ComponentModel;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Delphi.System;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.Units;

    /// <summary>Base component for opening files (<see cref="T:ZALNETOR.Vcl.TLMDCustomFileDialog">T:ZALNETOR.Vcl.TLMDCustomFileDialog</see>)</summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
    public class TLMDCustomFileOpenDialog : TLMDCustomFileDialog
    {
        static TLMDCustomFileOpenDialog()
        {
            // Forces the ZALNETORVistaDialogs static constructor to run first, as the base class
            // does, so unit-level tables are ready before any open dialog is created.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORVistaDialogs).TypeHandle);
        }

        public TLMDCustomFileOpenDialog(Component AOwner) : base(AOwner)
        {
        }

        [return: HRESULT]
        internal int EnumShellItems(IShellItemArray LShellItems)
        {
            int Result;
            IShellItem LShellItem = default(IShellItem);
            IEnumShellItems LShellEnum = default(IEnumShellItems);
            uint i = default(uint);
            int LHResult = 0;
            // The enumerator is created anew for every call. Each call appends to FFiles; only
            // GetResults and SelectionChange clear it first.
            LShellItems.EnumItems(ref LShellEnum);
            // Next is asked for one item at a time. The loop stops on a failed HRESULT or when i
            // reports that no item was fetched, which marks the end of the list.
            LHResult = LShellEnum.Next(1, out LShellItem, ref i);
            Result = LHResult;
            while (Borland.Vcl.Units.ActiveX.Succeeded(Result) && (i > 0))
            {
                // FileName is overwritten on each pass, so it ends holding the last enumerated
                // item's name.
                this.GetItemName(LShellItem, ref this.FFileName);
                this.FFiles.Add(this.FFileName);
                Result = LShellEnum.Next(1, out LShellItem, ref i);
            }

            return LHResult;
        }

        protected internal override bool GetResults()
        {
            // Files is cleared up front for both branches.
            FFiles.Clear();
            bool Result;
            if ((this.Options & TLMDFileDialogOptions.fdoAllowMultiSelect) != 0)
            {
                IShellItemArray LShellItems;
                ((IFileOpenDialog) FDialog).GetResults(out LShellItems);
                // Success means EnumShellItems returned exactly 0. Any other code, even another
                // success code, gives false.
                Result = (this.EnumShellItems(LShellItems) == 0);
            }
            else
            {
                Result = base.GetResults();
            }

            return Result;
        }

        protected internal override void CreateNativeDialog()
        {
            // On Vista or later, a failed CoCreateInstance leaves FDialog null. Execute then takes
            // the older-dialog path, which returns false unless OpenDialog was assigned.
            if (ZALNETOR.Vcl.Units.ZALNETORSysIn.LMDSIWindowsVistaUp)
            {
                object LOpenDialogObj;
                int LHResult = Borland.Vcl.Units.ActiveX.CoCreateInstance(ZALNETOR.Vcl.Units.intfZALNETORFileDialog.CLSID_FileOpenDialog, null, Borland.Vcl.Units.ActiveX.CLSCTX_INPROC_SERVER, ZALNETOR.Vcl.Units.intfZALNETORFileDialog.IID_FileOpenDialog, out LOpenDialogObj);
                this.FDialog = (LOpenDialogObj as IFileDialog);
            }
            else if (this.FOpenDialog != null)
            {
                this.FExteranlDialog = true;
            }
            else
            {
                // Created with this component's owner as its owner, and freed again in
                // DestroyDialog.
                this.FOpenDialog = new TLMDOpenDialog(Borland.Vcl.Classes.TComponentHelper.get_Owner(this));
                this.FExteranlDialog = false;
            }
        }

        protected internal override void DestroyDialog()
        {
            if (ZALNETOR.Vcl.Units.ZALNETORSysIn.LMDSIWindowsVistaUp)
            {
                // On Vista or later, only the native reference is dropped.
                this.FDialog = null;
            }
            else if (!this.FExteranlDialog)
            {
                object LOpenDialogObj;
                LOpenDialogObj = this.FOpenDialog;
                // FreeAndNil leaves the field null, so the next Execute creates a fresh dialog
                // instead of treating the old one as external.
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref LOpenDialogObj);
                this.FOpenDialog = (LOpenDialogObj as TLMDOpenDialog);
            }
        }

        protected internal override bool ExecuteOldDialog([THandle] IntPtr AParent)
        {
            TLMDOpenDialog LOldDialog;
            bool Result = false;
            // Returns false when no older dialog exists.
            if (this.FOpenDialog != null)
            {
                if (!this.FExteranlDialog)
                {
                    LOldDialog = this.FOpenDialog;
                    LOldDialog.Filter = FFileTypes.GetOldFilter();
                    // Example: FileTypeIndex 0 becomes FilterIndex 1, the first filter.
                    LOldDialog.FilterIndex = FFileTypeIndex + 1;
                    LOldDialog.Title = Title;
                    LOldDialog.DefaultExt = DefaultExtension;
                    LOldDialog.InitialDir = DefaultFolder;
                    LOldDialog.FileName = FileName;
                    LOldDialog.Options = ZALNETOR.Vcl.Units.ZALNETORVistaDialogs.OptionsConverter(Options);
                    // Handlers are copied only when assigned, so an unassigned event leaves the
                    // dialog's own handler untouched.
                    if (this.FOnFileOkClick != null)
                    {
                        LOldDialog.OnCanClose = new Borland.Vcl.Forms.TCloseQueryEvent(this.FOnFileOkClick.Invoke);
                    }

                    if (this.FOnFolderChange != null)
                    {
                        LOldDialog.OnFolderChange = this.FOnFolderChange;
                    }

                    if (this.FOnSelectionChange != null)
                    {
                        LOldDialog.OnSelectionChange = this.FOnSelectionChange;
                    }

                    if (this.FOnTypeChange != null)
                    {
                        LOldDialog.OnTypeChange = this.FOnTypeChange;
                    }
                }

                Result = this.FOpenDialog.Execute(AParent);
                // FileName and Files are copied back only when the dialog reports success.
                if (Result)
                {
                    this.FileName = this.FOpenDialog.FileName;
                    this.Files.Assign(this.FOpenDialog.Files);
                }
            }

            return Result;
        }

        [return: HRESULT]
        protected internal override int SelectionChange()
        {
            int Result;
            if ((this.Options & TLMDFileDialogOptions.fdoAllowMultiSelect) != 0)
            {
                // FShellItems keeps the selected array after this call, and ShellItems returns it.
                Result = ((IFileOpenDialog)this.FDialog).GetSelectedItems(out FShellItems);
                if (Borland.Vcl.Units.ActiveX.Succeeded(Result))
                {
                    // Files is cleared first, so it holds only the current selection.
                    this.FFiles.Clear();
                    Result = this.EnumShellItems(this.FShellItems);
                    if (Borland.Vcl.Units.ActiveX.Succeeded(Result))
                    {
                        // Unlike the base path, FShellItem is not reset to null afterwards, so
                        // ShellItem keeps the current selection.
                        this.FDialog.GetCurrentSelection(ref FShellItem);
                        this.TriggerSelectionChange();
                    }
                }
            }
            else
            {
                Result = base.SelectionChange();
            }

            return Result;
        }

        /// <summary>Open dialog used on systems older than Windows Vista.</summary>
        protected internal TLMDOpenDialog OpenDialog
        {
            get
            {
                TLMDOpenDialog Result = this.FOpenDialog;
                return Result;
            }
            set
            {
                this.FOpenDialog = value;
            }
        }

        internal TLMDOpenDialog FOpenDialog;

        internal bool FExteranlDialog;
    }
}
